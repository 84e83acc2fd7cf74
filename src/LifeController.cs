using UnityEngine;

/// <summary>
/// Falling pickup in GameHard; player shots score on it through BulletController2.
/// </summary>
public class LifeController : MonoBehaviour
{
    private float fallSpeed;
    private float rotSpeed;
    
    // Start is called before the first frame update
    void Start()
    {
        // Fall is 0.02..0.17 units per frame at timeScale 1; spin uses the same small range, so turning is slow.
        fallSpeed = 0.02f + 0.15f * Random.value;
        rotSpeed = 0.02f + 0.15f * Random.value;
    }

    // Update is called once per frame
    void Update()
    {
        transform.Translate(0, -fallSpeed * Time.timeScale, 0, Space.World);
        transform.Rotate(0, 0, rotSpeed * Time.timeScale);

        if (transform.position.y < -17)
        {
            Destroy(gameObject);
        }
    }
    
}
