using UnityEngine;

/// <summary>
/// Falling spinning obstacle in GameEasy; a shot destroys it without scoring.
/// </summary>
public class RockController : MonoBehaviour
{
    private float fallSpeed;
    private float rotSpeed;
    

    // Start is called before the first frame update
    void Start()
    {
        // Fall is 0.01..0.11 units and spin 5..8 degrees per frame at timeScale 1, both frame-rate dependent.
        fallSpeed = 0.01f + 0.1f * Random.value;
        rotSpeed = 5f + 3f * Random.value;
    }

    // Update is called once per frame
    void Update()
    {
        
        transform.Translate(0, -fallSpeed * Time.timeScale, 0, Space.World);
        transform.Rotate(0, 0, rotSpeed * Time.timeScale);

        // Rocks are removed below -14, earlier than Fan2 at -18.
        if (transform.position.y < -14)
        {
            Destroy(gameObject);
        }
    }

    [System.Obsolete]
    void OnTriggerEnter2D(Collider2D coll)
    {
        
        if (coll.gameObject.CompareTag("RocketCollider2"))
        {
           
            // Rocket2 との衝突時に音楽を鳴らす
            GetComponent<AudioSource>().Play();
            //Roketを消去
            Destroy(coll.gameObject);
            //ゲームオーバー         
            FindObjectOfType<UIController>().GameOver();
        }
    }
}
