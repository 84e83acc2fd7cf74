using UnityEngine;

/// <summary>
/// GameHard falling obstacle that ends the run on contact with the rocket.
/// </summary>
public class FanController : MonoBehaviour
{
    private float fallSpeed;
    private float rotSpeed;
        
    // Start is called before the first frame update
    void Start()
    {
        // Fall is 0.01..0.16 units and spin 3..6 degrees per frame at timeScale 1, faster than in Easy.
        fallSpeed = 0.01f + 0.15f * Random.value;
        rotSpeed = 3f + 3f * Random.value;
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
    [System.Obsolete]
    void OnTriggerEnter2D(Collider2D coll)
    {
        //扇風機とロケットが衝突したら
        if (coll.gameObject.CompareTag("RocketCollider"))
        {
            // Rocket2 との衝突時に音楽を鳴らす
            GetComponent<AudioSource>().Play();            
            Destroy(coll.gameObject);            
            // Requires a UIController2G in the scene.
            FindObjectOfType<UIController2G>().GameOver();

        }
    }
}
