/*
 * Spawns enemies at the top in waves, with five fixed columns set once in Start. Each cycle waits
 * appearTime, fills four columns and leaves one random gap. It schedules each enemy's removal
 * after that enemy's own shootTime, then waits repeatInterval.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Ene2Generator : MonoBehaviour
{
    public GameObject EnePrefab;
    public float appearTime = 15.0f;
    public int yPosition = 18;
    public float repeatInterval = 15.0f;
    private Vector3[] positions = new Vector3[5];

    void Start()
    {
        positions[0] = new Vector3(-8, yPosition, 0);
        positions[1] = new Vector3(-4, yPosition, 0);
        positions[2] = new Vector3(0, yPosition, 0);
        positions[3] = new Vector3(4, yPosition, 0);
        positions[4] = new Vector3(8, yPosition, 0);

        StartCoroutine(EneControl());
    }

    IEnumerator EneControl()
    {
        while (true)
        {
            yield return new WaitForSeconds(appearTime);

            // Random.Range with ints excludes the upper bound, so gap is 0..4 and exactly one column
            // stays empty.
            int gap = Random.Range(0, 5);
            for (int column = 0; column < 5; column++)
            {
                if (column != gap)
                {
                    GameObject enemy = Instantiate(EnePrefab, positions[column], Quaternion.identity);
                    Ene2Controller enemyController = enemy.GetComponent<Ene2Controller>();
                    // The prefab must carry an Ene2Controller. Its shootTime is read at spawn, so
                    // the enemy is removed about when its firing window closes.
                    StartCoroutine(DestroyAfterShooting(enemyController.shootTime, enemy));
                }
            }            

            // With the defaults a wave starts every 30 seconds: 15 seconds before spawning plus 15
            // after.
            yield return new WaitForSeconds(repeatInterval);
        }

    }
    IEnumerator DestroyAfterShooting(float shootTime, GameObject enemy)
    {
       
        yield return new WaitForSeconds(shootTime);
        
        Destroy(enemy);
    }
}
