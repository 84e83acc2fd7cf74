using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Restarts GameEasy after game over.
/// </summary>
public class GRetry2 : MonoBehaviour
{
    public void Retrybutton2(){
        SceneManager.LoadScene("GameEasy");
        // Resets the timeScale of 0 that GameOver left behind.
        Time.timeScale =1;
    }

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
