using UnityEngine;

/// <summary>
/// Spawns one Fan2 per second after a one-second delay.
/// </summary>
public class Fan2Generator : MonoBehaviour
{
    public GameObject Fan2Prefab;

    // Start is called before the first frame update
    void Start()
    {
        InvokeRepeating("GenFan2", 1.0f, 1.0f);
    }

    void GenFan2()
    {
        // X is random in -5..5 at the top edge, y = 18.
        Instantiate(Fan2Prefab, new Vector3(-5 + 10 * Random.value, 18, 0), Quaternion.identity);
        
    }
}
