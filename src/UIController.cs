using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Score and game-over UI for GameEasy; the Start lookups require objects named Score, GameOver2,
/// Retrybutton2 and SelectMbutton2.
/// </summary>
public class UIController : MonoBehaviour
{
    //スコア
    private int score;
    //スコア用のテキスト
    private GameObject scoreText;



    //GameOverテキスト
    private GameObject gameOverText;
    //リトライボタンを追加
    private GameObject retryButton;
    //セレクトボタンを追加
    private GameObject selectMButton;



    //GameOver時に表示するテキストボタン
    public void GameOver()
    {
        
        // Fields are filled in Start, so a GameOver call before Start has run would find them
        // unset.
        gameOverText.SetActive(true);
        retryButton.SetActive(true);
        selectMButton.SetActive(true);
        //時間停止
        Time.timeScale = 0;
    }

    //ポイントを加算するメソッド
    public void AddScore()
    {
        // Fixed 10 points per hit; D4 shows 4 digits, for example 30 becomes "0030".
        score += 10;
    }
    


    // Start is called before the first frame update
    void Start()
    {
        //テキストを取得
        scoreText = GameObject.Find("Score");
        //GameOvertextを取得
        gameOverText = GameObject.Find("GameOver2");
        //リトライボタンを取得
        retryButton = GameObject.Find("Retrybutton2");
        //セレクトボタン取得
        selectMButton=GameObject.Find("SelectMbutton2");
        //GameOverテキストボタンを非表示
        gameOverText.SetActive(false);
        //リトライボタン非表示
        retryButton.SetActive(false);
        //セレクトボタン非表示
        selectMButton.SetActive(false);
        

    }

    // Update is called once per frame
    void Update()
    {
        //Scoreを更新
        scoreText.GetComponent<Text>().text = "Score;" + score.ToString("D4");                
        
    }

    
            
    
}
