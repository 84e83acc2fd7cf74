using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Restarts GameHard after game over.
/// </summary>
public class GRetry : MonoBehaviour
{
    public void Retrybutton(){
        SceneManager.LoadScene("GameHard");
        // Needed because GameOver set timeScale to 0 and scene loads do not reset it.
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
