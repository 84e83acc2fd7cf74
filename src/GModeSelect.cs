using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Returns to the title from the Hard mode game-over screen.
/// </summary>
public class GModeSelect : MonoBehaviour
{
    public void SelectMbutton (){

        // Time.timeScale is not reset here, so it stays 0 until a later load resets it.
        SceneManager.LoadScene("TitleScene");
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
