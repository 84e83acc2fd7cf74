using UnityEngine;

/// <summary>
/// Stationary wall in GameEasy that ends the run when the rocket touches it.
/// </summary>
public class WallController : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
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
