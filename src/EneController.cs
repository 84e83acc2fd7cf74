using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// GameHard enemy that fires for a window and then drifts downward until it leaves the screen.
/// </summary>
public class EneController : MonoBehaviour
{
    public float shootTime = 10.0f;
    public GameObject BulletPrefab;
    public float startInterval = 1.0f;
    public float eneMove = 10f;
    IEnumerator ShootBullets()
    {
        float startTime = Time.time;
        yield return new WaitForSeconds(startInterval);       


        // The 1 s delay counts inside the 10 s window, so with 3 s gaps it fires four shots.
        while (Time.time < startTime + shootTime)
        {
            Instantiate(BulletPrefab, transform.position, Quaternion.identity);

            yield return new WaitForSeconds(3);
        }
        // Movement starts only once firing ends; the enemy removes itself below -17.
        StartCoroutine(MoveEnemy());
    }
    IEnumerator MoveEnemy()
    {
        while (true)
        {
            // Moves eneMove units per second downward, 10 by default.
            transform.Translate(Vector3.down * eneMove * Time.deltaTime);
            if (transform.position.y < -17)
            {
                Destroy(gameObject);
            }


            yield return null;
        }
    }

    [System.Obsolete]
    void OnTriggerEnter2D(Collider2D coll)
    {
        if (coll.gameObject.CompareTag("RocketCollider"))
        {
            GetComponent<AudioSource>().Play();
            Destroy(coll.gameObject);
            FindObjectOfType<UIController2G>().GameOver(); 
        }
    }

    void Start()
    {
        StartCoroutine(ShootBullets());
    }
}
