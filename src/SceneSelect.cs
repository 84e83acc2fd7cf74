using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneSelect : MonoBehaviour
{
   public void Easybutton(){
    SceneManager.LoadScene("GameEasy");
    // Resets time in case the scene is reached while paused.
    Time.timeScale = 1;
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
