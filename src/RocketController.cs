using UnityEngine;

/// <summary>
/// GameEasy rocket; it moves only along world X and fires upward shots.
/// </summary>
public class RocketController : MonoBehaviour
{
    //RocketSpeed
    public float RocketSpeed = 0.8f;
    // 弾プレハブ
    public GameObject BulletPrefab;
    // Start is called before the first frame update
    void Start()
    {
        
        
    }

    // Update is called once per frame
    void Update()
    {
        // The down arrow moves right and the up arrow moves left, 0.064 units per frame at the
        // default speed 0.8.
        if (Input.GetKey(KeyCode.DownArrow))
        {
            transform.position += new Vector3((0.08f*RocketSpeed), 0, 0);

        }
        if (Input.GetKey(KeyCode.UpArrow))
        {
            transform.position += new Vector3((-0.08f*RocketSpeed), 0, 0);

        }       
        // GetKeyDown fires once per press, so holding Space does not autofire.
        if (Input.GetKeyDown(KeyCode.Space))
        {
            //効果音発射
            GetComponent<AudioSource>().Play();

            //弾発射
            Instantiate(BulletPrefab, transform.position, Quaternion.identity);
            

        }        

    }
}
