using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Score display for GameHard; it needs a GameObject named "Score".
/// </summary>
public class UIController2 : MonoBehaviour
{
    //score to produce
    private int score;
    //score text
    private GameObject scoreText;

    //add the given points to the score
    public void AddScore(int points)
    {
        score += points;
    }

    // Start is called before the first frame update
    void Start()
    {
        scoreText = GameObject.Find("Score");
    }

    // Update is called once per frame
    void Update()
    {
        //give score information in the Text
        scoreText.GetComponent<Text>().text = "Score" + score.ToString("D4");
                
    }

    /// <summary>
    /// This is the 3D callback, so it never fires for 2D physics contacts.
    /// </summary>
    void OnCollisionEnter(Collision collision)
    {

        //check collision with LIFE
        if (collision.gameObject.name == "Life")
        {
            AddScore(15);
        }

    }

}
