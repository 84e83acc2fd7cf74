// A plain stand-in for the Unity engine: scenes and the frame loop.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        static readonly Dictionary<string, System.Action> builders = new Dictionary<string, System.Action>();
        static string pending;
        static Scene active;

        /// <summary>Stand-in for Unity's scene files: the start registers the code that builds each scene.</summary>
        public static void Register(string sceneName, System.Action build) => builders[sceneName] = build;

        public static Scene GetActiveScene() => active;

        public static void LoadScene(string sceneName)
        {
            if (!builders.ContainsKey(sceneName)) throw new System.ArgumentException($"Scene '{sceneName}' is not registered");
            pending = sceneName;
        }

        internal static void LoadPending()
        {
            if (pending == null) return;
            Engine.Clear();
            active = new Scene { name = pending };
            pending = null;
            builders[active.name]();
            Engine.StartNew();
        }
    }
}

namespace UnityEngine
{
    /// <summary>Runs the frames, in Unity's order.</summary>
    public static class Engine
    {
        class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator steps;
            public float until;
            public int frame;
        }

        internal static readonly List<GameObject> scene = new List<GameObject>();
        static readonly List<Routine> routines = new List<Routine>();
        static HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>();
        static int frame;

        internal static void StartCoroutine(MonoBehaviour owner, IEnumerator steps)
        {
            var routine = new Routine { owner = owner, steps = steps };
            routines.Add(routine);
            Step(routine);
        }

        static void Step(Routine routine)
        {
            if (!routine.steps.MoveNext()) { routines.Remove(routine); return; }
            routine.until = routine.steps.Current is WaitForSeconds wait ? Time.time + wait.seconds : 0;
            routine.frame = frame;
        }

        internal static void Clear()
        {
            scene.Clear();
            routines.Clear();
            touching.Clear();
        }

        /// <summary>One frame: Start for new scripts, triggers, Update, coroutines, then destroys and a pending scene load.</summary>
        public static void Frame()
        {
            frame++;
            Time.deltaTime = Time.timeScale / 60;
            Time.time += Time.deltaTime;
            StartNew();
            Triggers();
            foreach (var behaviour in Object.FindObjectsOfType<MonoBehaviour>())
                if (behaviour.started && behaviour.gameObject.activeSelf) behaviour.Call("Update");
            // Coroutines of an inactive object keep stepping here, unlike Unity, which stops them
            // when its object is deactivated.
            foreach (var routine in routines.ToList())
                if (routine.frame < frame && Time.time >= routine.until && !routine.owner.gameObject.destroyed) Step(routine);
            Input.down.Clear();
            scene.RemoveAll(g => g.destroyed);
            routines.RemoveAll(r => r.owner.gameObject.destroyed);
            SceneManagement.SceneManager.LoadPending();
        }

        /// <summary>Start for the scripts that have not started; a loaded scene starts before it is shown.</summary>
        internal static void StartNew()
        {
            foreach (var behaviour in Object.FindObjectsOfType<MonoBehaviour>())
                if (!behaviour.started && behaviour.gameObject.activeSelf) { behaviour.started = true; behaviour.Call("Start"); }
        }

        static void Triggers()
        {
            var colliders = Object.FindObjectsOfType<Collider2D>().Where(c => !c.gameObject.destroyed).ToArray();
            var now = new HashSet<(Collider2D, Collider2D)>();
            for (int i = 0; i < colliders.Length; i++)
                for (int j = i + 1; j < colliders.Length; j++)
                {
                    Collider2D a = colliders[i], b = colliders[j];
                    Vector3 p = a.transform.position, q = b.transform.position;
                    // A pair touches when the centres are closer than half the summed sizes on
                    // both axes, ignoring rotation; unlike Unity, no Rigidbody2D or trigger
                    // setting is needed for the message.
                    if (System.Math.Abs(p.x - q.x) * 2 >= a.size.x + b.size.x || System.Math.Abs(p.y - q.y) * 2 >= a.size.y + b.size.y) continue;
                    now.Add((a, b));
                    if (touching.Contains((a, b))) continue;
                    // Only the enter message exists here; Unity also sends OnTriggerStay2D and
                    // OnTriggerExit2D.
                    a.gameObject.SendMessage("OnTriggerEnter2D", b);
                    b.gameObject.SendMessage("OnTriggerEnter2D", a);
                }
            touching = now;
        }
    }
}
