using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Returns to the title from the Easy mode game-over screen.
/// </summary>
public class GModeSelect2 : MonoBehaviour
{
    public void SelectMbutton2 (){

        // Time.timeScale stays 0 here too; the mode buttons reset it.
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
