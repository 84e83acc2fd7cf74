/*
 * Moves a shot down at a frame-rate-independent speed, removes it off screen, and on hitting the
 * tagged rocket destroys the rocket and calls UIController.GameOver.
 */
using UnityEngine;

public class Bullet2Controller : MonoBehaviour
{
    public float bulletSpeed = 7f;
    void Update()
    {
        {
            transform.Translate(Vector3.down * bulletSpeed * Time.deltaTime);
        }
        // The shot is removed once it leaves a box of ±18 vertically and ±10 horizontally.
        if (transform.position.y < -18f || transform.position.y > 18f || transform.position.x < -10 || transform.position.x > 10)
        {
            Destroy(gameObject);
        }
    }
    [System.Obsolete]

    void OnTriggerEnter2D(Collider2D coll)
    {
        if (coll.gameObject.CompareTag("RocketCollider2"))
        {
            GetComponent<AudioSource>().Play();
            Destroy(coll.gameObject);
            FindObjectOfType<UIController>().GameOver();
        }
    }

}
