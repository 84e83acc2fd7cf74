using UnityEngine;

/// <summary>
/// Falling spinning obstacle in GameEasy; shooting it scores, touching it ends the run.
/// </summary>
public class Fan2Controller : MonoBehaviour
{
    private float fallSpeed;
    private float rotSpeed;

    

    // Start is called before the first frame update
    void Start()
    {
        // Per-frame fall is 0.01..0.11 units at timeScale 1, so speed depends on the frame rate.
        fallSpeed = 0.01f + 0.1f * Random.value;
        rotSpeed = 5f + 3f * Random.value;
    }

    // Update is called once per frame
    void Update()
    {

        transform.Translate(0, -fallSpeed * Time.timeScale, 0, Space.World);
        transform.Rotate(0, 0, rotSpeed * Time.timeScale);

        // Objects below -18 are off screen and removed.
        if (transform.position.y < -18)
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
