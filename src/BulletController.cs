using UnityEngine;

/// <summary>
/// Player shot in the GameEasy mode; it clears rocks and scores on Fan2 objects.
/// </summary>
public class BulletController : MonoBehaviour
{
    void Start()
    {

    }
    void Update()
    {
        // The step is a fixed 0.2 units per frame at timeScale 1, so the shot's speed follows the frame rate.
        transform.Translate(0, 0.2f * Time.timeScale, 0);
        if (transform.position.y > 12)
        {
            Destroy(gameObject);
        }
    }
    void OnTriggerEnter2D(Collider2D coll)
    {
        
        if (coll.gameObject.CompareTag("RockCollider"))
        {
            Destroy(coll.gameObject);
            Destroy(gameObject);
        }
        if (coll.gameObject.CompareTag("Fan2Collider"))
        {
            // Assumes a GameObject named "Canvas" carrying UIController exists in the scene; each
            // hit adds 10.
            GameObject.Find("Canvas").GetComponent<UIController>().AddScore();
            Destroy(coll.gameObject);
            Destroy(gameObject);
        }
    }
}
