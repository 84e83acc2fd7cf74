using UnityEngine;

public class FanGenerator : MonoBehaviour
{
    public GameObject fanPrefab;
   
    // Start is called before the first frame update
    void Start()
    {
        InvokeRepeating("GenFan", 1.0f, 1.0f);
    }

    void GenFan()
    {
        Instantiate(fanPrefab, new Vector3(-5 + 10 * Random.value, 17, 0), Quaternion.identity);
        
    }
}
