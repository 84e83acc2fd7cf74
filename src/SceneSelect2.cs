using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneSelect2 : MonoBehaviour
{
    public void Hardbutton(){
        SceneManager.LoadScene("GameHard");
        // Clears any pause left by an earlier game over.
        Time.timeScale = 1;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
