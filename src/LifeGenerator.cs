using UnityEngine;

/// <summary>
/// Spawns a life pickup every second after a 5 s delay.
/// </summary>
public class LifeGenerator : MonoBehaviour
{
    public GameObject LifePrefab;    

    // Start is called before the first frame update
    void Start()
    {
        InvokeRepeating("GenLife", 5.0f, 1.0f);
    }

    void GenLife()
    {
        // X is random in -5..5 at y = 17.
        Instantiate(LifePrefab, new Vector3(-5 + 10 * Random.value, 17, 0), Quaternion.identity); 
        
    }
}
