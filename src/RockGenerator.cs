using UnityEngine;

/// <summary>
/// Spawns one rock per second after a one-second delay.
/// </summary>
public class RockGenerator : MonoBehaviour
{
    public GameObject RockPrefab;

    // Start is called before the first frame update
    void Start()
    {

        
        InvokeRepeating("GenRock", 1.0f, 1.0f);

        

        

    }

    void GenRock()
    {
        // X is random in -5..5 at y = 18, the same band as Fan2.
        Instantiate(RockPrefab, new Vector3(-5 + 10 * Random.value, 18, 0), Quaternion.identity);
       
    }
}
