using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneStart : MonoBehaviour
{
    public void Startbutton(){
        // The title button opens mode selection; time is not reset here.
        SceneManager.LoadScene("SelectScene");
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
