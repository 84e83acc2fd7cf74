using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Game-over UI for GameHard, found by name in Start.
/// </summary>
public class UIController2G : MonoBehaviour
{    
    //gameover text
    private GameObject gameOverText;
    //LetryButton
    private GameObject retryButton;
    //SelectButton
    private GameObject selectMButton;

    //display gameover textbit
    public void GameOver()
    {
        
        // Fields are set in Start, so GameOver relies on Start having run first.
        gameOverText.SetActive(true);
        retryButton.SetActive(true);
        selectMButton.SetActive(true);
        //Gamestop
        Time.timeScale = 0;
    }

    // Start is called before the first frame update
    void Start()
    {
        
        //retial gameover text bit
        gameOverText = GameObject.Find("GameOver");
        //retrive retrybutton
        retryButton = GameObject.Find("Retrybutton");
        //SelectButton
        selectMButton=GameObject.Find("SelectMbutton");
        //Make it invisible
        gameOverText.SetActive(false);
        //Make it invisible
        retryButton.SetActive(false);
        //Make it invisible
        selectMButton.SetActive(false);
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

       
}
