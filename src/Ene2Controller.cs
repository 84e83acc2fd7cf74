/*
 * Fires BulletPrefab from the object's position every 4 seconds after a startInterval delay, until
 * shootTime seconds have passed since Start.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Ene2Controller : MonoBehaviour
{
    public float shootTime = 10.0f;
    public GameObject BulletPrefab;
    public float startInterval = 1.8f;
    IEnumerator ShootBullets()
    {
        float startTime = Time.time;
        yield return new WaitForSeconds(startInterval);

        // With the defaults, shots fire at 1.8, 5.8 and 9.8 seconds; at 13.8 this check fails and
        // firing stops.
        while (Time.time < startTime + shootTime)
        {
            Instantiate(BulletPrefab, transform.position, Quaternion.identity);

            yield return new WaitForSeconds(4);
        }
        
        
    }

    void Start()
    {
        StartCoroutine(ShootBullets());
    }
}
