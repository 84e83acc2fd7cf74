/*
 * Moves the player's rocket 0.15 units per frame along its local axes for each held arrow key.
 * Each Space press fires one bulletPrefab from the rocket's position and plays the attached
 * AudioSource.
 */
using UnityEngine;

public class RocketController2 : MonoBehaviour
{
    public GameObject bulletPrefab;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Each key is checked on its own, so opposite keys cancel and two directions combine into
        // a diagonal move.
        if (Input.GetKey(KeyCode.LeftArrow))
        {
            transform.Translate(-0.15f, 0, 0);
        }
        if (Input.GetKey(KeyCode.RightArrow))
        {
            transform.Translate(0.15f, 0, 0);
        }
        if (Input.GetKey(KeyCode.UpArrow))
        {
            transform.Translate(0, 0.15f, 0);
        }
        if (Input.GetKey(KeyCode.DownArrow))
        {
            transform.Translate(0, -0.15f, 0);
        }
        //Spaceキーを押下したら弾発射
        if (Input.GetKeyDown(KeyCode.Space))
        {
            Instantiate(bulletPrefab, transform.position, Quaternion.identity);
            GetComponent<AudioSource>().Play();

        }
    }
}
