/*
 * Spawns enemies in waves along seven fixed x positions at height yPosition. Each cycle waits
 * appearTime, places an enemy in every column except one random gap, then waits repeatInterval.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class EneController2 : MonoBehaviour
{
    public GameObject EnePrefab;
    public float appearTime = 5.0f;
    public int yPosition = 17;
    public float repeatInterval = 10.0f;
    private Vector3[] positions = new Vector3[7];

    // Start is called before the first frame update
    void Start()
    {
        // The columns span -8 to 8 with uneven gaps of 2.4 to 3 units.
        positions[0] = new Vector3(-8, yPosition, 0);
        positions[1] = new Vector3(-5, yPosition, 0);
        positions[2] = new Vector3(-2.4f, yPosition, 0);
        positions[3] = new Vector3(0, yPosition, 0);
        positions[4] = new Vector3(2.5f, yPosition, 0);
        positions[5] = new Vector3(5.2f, yPosition, 0);
        positions[6] = new Vector3(8, yPosition, 0);

        StartCoroutine(EneControl());
    }

    IEnumerator EneControl()
    {
        while (true)
        {
            yield return new WaitForSeconds(appearTime);

            // gap is 0..6 because the int upper bound is excluded, so six enemies spawn.
            int gap = Random.Range(0, 7);
            for (int column = 0; column < 7; column++)
            {
                if (column != gap)
                {                    
                    Instantiate(EnePrefab, positions[column], Quaternion.identity);

                }
            }
            // With the defaults the first wave comes at 5 seconds, and later waves follow every 15
            // seconds.
            yield return new WaitForSeconds(repeatInterval);
        }

    }
}
