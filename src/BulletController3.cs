/*
 * Moves an enemy shot down at bulletSpeed units per second and removes it outside a ±17 by ±10
 * box. On hitting the tagged rocket it plays a sound, destroys the rocket and calls
 * UIController2G.GameOver.
 */
using UnityEngine;

public class BulletController3 : MonoBehaviour
{
    public float speed = 8.0f;
    public float bulletSpeed = 10.0f;
    void Start()
    {

    }
    void Update()
    {
        transform.Translate(Vector3.down * bulletSpeed * Time.deltaTime);
        if (transform.position.y < -17f || transform.position.y > 17f || transform.position.x < -10 || transform.position.x > 10)
        {
            Destroy(gameObject);
        }
    }
    [System.Obsolete]
    void OnTriggerEnter2D(Collider2D coll)
    {
        //ロケットと弾が衝突したら
        if (coll.gameObject.CompareTag("RocketCollider"))
        {
            // Rocket2 との衝突時に音楽を鳴らす
            GetComponent<AudioSource>().Play();
            Destroy(coll.gameObject);
            // The shot itself stays in play after the hit.
            FindObjectOfType<UIController2G>().GameOver();
        }
    }
}
