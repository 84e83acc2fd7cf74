using UnityEngine;

/// <summary>
/// GameHard wall; same rule as WallController3.
/// </summary>
public class WallController4 : MonoBehaviour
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
        if (coll.gameObject.CompareTag("RocketCollider"))
        {
            // Rocket2 との衝突時に音楽を鳴らす
            GetComponent<AudioSource>().Play();
            //Roketを消去
            Destroy(coll.gameObject);
            //ゲームオーバー         
            FindObjectOfType<UIController2G>().GameOver();
        }
    }
}
