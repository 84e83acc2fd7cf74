/*
 * Moves a shot upward each frame and resolves its hits: a FanCollider target explodes, and a
 * LifeCollider target scores 15 points through UIController2; both cases remove the shot and the
 * target.
 */
using UnityEngine;

public class BulletController2 : MonoBehaviour
{
    public GameObject explosionPrefab;
    void Start()
    {

    }
    void Update()
    {
        // The step is per frame, not per second, and scaling by timeScale halts the shot when time
        // is stopped at 0.
        transform.Translate(0, 0.2f * Time.timeScale, 0);
        if (transform.position.y > 17)
        {
            Destroy(gameObject);
        }
    }
    void OnTriggerEnter2D(Collider2D coll)
    {
        UIController2 uiController2 = GameObject.Find("Canvas2").GetComponent<UIController2>();

        //下降物と衝突した時
        if (coll.gameObject.CompareTag("FanCollider"))
        {
            //爆発発生
            Instantiate(explosionPrefab, transform.position, Quaternion.identity);

            Destroy(coll.gameObject);
            Destroy(gameObject);

        }
        //ハートと衝突した時
        else if (coll.gameObject.CompareTag("LifeCollider"))
        {
            //ポイント獲得
            uiController2.AddScore(15);

            Destroy(coll.gameObject);
            Destroy(gameObject);

        }
    }
}
