// A plain stand-in for the Unity engine: the components that the scripts use.
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
        internal Component Clone() => (Component)MemberwiseClone();
    }

    public class Transform : Component
    {
        public Vector3 position { get; set; }
        public Vector3 eulerAngles { get; private set; }

        public void Translate(float x, float y, float z, Space relativeTo = Space.Self)
        {
            if (relativeTo == Space.Self)
            {
                double turn = eulerAngles.z * System.Math.PI / 180, cos = System.Math.Cos(turn), sin = System.Math.Sin(turn);
                (x, y) = ((float)(x * cos - y * sin), (float)(x * sin + y * cos));
            }
            position += new Vector3(x, y, z);
        }

        public void Translate(Vector3 translation) => Translate(translation.x, translation.y, translation.z);

        /// <summary>
        /// Only the z angle is used and it is never wrapped, unlike Unity, which turns about all
        /// three axes and keeps eulerAngles within 0 to 360.
        /// </summary>
        public void Rotate(float xAngle, float yAngle, float zAngle) => eulerAngles += new Vector3(0, 0, zAngle);
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        public void StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine);

        public void InvokeRepeating(string methodName, float time, float repeatRate) =>
            StartCoroutine(Repeat(methodName, time, repeatRate));

        IEnumerator Repeat(string methodName, float time, float repeatRate)
        {
            yield return new WaitForSeconds(time);
            while (true)
            {
                Call(methodName);
                yield return new WaitForSeconds(repeatRate);
            }
        }

        internal void Call(string methodName, params object[] args) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, args);
    }

    /// <summary>A plain axis-aligned box of the given size at its object's position.</summary>
    public class Collider2D : Component
    {
        public Vector3 size = new Vector3(1, 1, 0);
    }

    /// <summary>There is no sound device: Play records that it played.</summary>
    public class AudioSource : Component
    {
        public bool played { get; private set; }
        public void Play() => played = true;
    }

    public class Collision
    {
        /// <summary>
        /// Always null in this stub, unlike Unity, which gives the object hit.
        /// </summary>
        public GameObject gameObject { get; }
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }
}
