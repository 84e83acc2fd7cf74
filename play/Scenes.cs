/*
 * Builds each scene's objects when SceneManager loads it: labels and buttons under the names the
 * scripts look up, the rocket and walls as bodies in the scene, and prefabs kept out of it. A
 * prefab is reachable only through the field it is assigned to, on a scene script or on another
 * prefab's script. Each load runs its builder again on an emptied scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Builds the four scenes in code, in place of Unity's scene and prefab files: only the objects
/// that the scripts find, look up or instantiate.
/// </summary>
public static class Scenes
{
    public static void Register()
    {
        // Names must match those passed to LoadScene, which throws for any name not registered
        // here.
        SceneManager.Register("TitleScene", () => Button<SceneStart>("Startbutton"));
        SceneManager.Register("SelectScene", () => { Button<SceneSelect>("Easybutton"); Button<SceneSelect2>("Hardbutton"); });
        SceneManager.Register("GameEasy", GameEasy);
        SceneManager.Register("GameHard", GameHard);
    }

    static void GameEasy()
    {
        new GameObject("Canvas").AddComponent<UIController>();
        Label("Score", "");
        Label("GameOver2", "Game Over");
        Button<GRetry2>("Retrybutton2");
        Button<GModeSelect2>("SelectMbutton2");
        Body<RocketController>(new GameObject("Rocket"), "RocketCollider2", 0, -8).BulletPrefab = Prefab<BulletController>("Bullet", "Untagged", 0.4f);
        new GameObject("RockGenerator").AddComponent<RockGenerator>().RockPrefab = Prefab<RockController>("Rock", "RockCollider");
        new GameObject("Fan2Generator").AddComponent<Fan2Generator>().Fan2Prefab = Prefab<Fan2Controller>("Fan2", "Fan2Collider");
        var enemy = Prefab<Ene2Controller>("Ene2", "Untagged");
        // The bullet prefab goes on the enemy prefab's script; Instantiate makes shallow copies of
        // scripts, so each enemy copy keeps that reference.
        enemy.GetComponent<Ene2Controller>().BulletPrefab = Prefab<Bullet2Controller>("Bullet2", "Untagged", 0.4f);
        new GameObject("Ene2Generator").AddComponent<Ene2Generator>().EnePrefab = enemy;
        // Walls 1 wide at x = -10 and 10 touch the 1-wide rocket once its centre passes -9 or 9.
        Body<WallController>(new GameObject("Wall"), "Untagged", -10, 0, 1, 40);
        Body<WallController2>(new GameObject("Wall2"), "Untagged", 10, 0, 1, 40);
    }

    static void GameHard()
    {
        var canvas = new GameObject("Canvas2");
        canvas.AddComponent<UIController2>();
        canvas.AddComponent<UIController2G>();
        Label("Score", "");
        Label("GameOver", "Game Over");
        Button<GRetry>("Retrybutton");
        Button<GModeSelect>("SelectMbutton");
        var shot = Prefab<BulletController2>("Bullet", "Untagged", 0.4f);
        // The explosion prefab has no collider, sound or script, so its copies take part in no
        // trigger check.
        shot.GetComponent<BulletController2>().explosionPrefab = GameObject.Prefab("Explosion");
        Body<RocketController2>(new GameObject("Rocket"), "RocketCollider", 0, -10).bulletPrefab = shot;
        new GameObject("FanGenerator").AddComponent<FanGenerator>().fanPrefab = Prefab<FanController>("Fan", "FanCollider");
        new GameObject("LifeGenerator").AddComponent<LifeGenerator>().LifePrefab = Prefab<LifeController>("Life", "LifeCollider");
        var enemy = Prefab<EneController>("Ene", "Untagged");
        enemy.GetComponent<EneController>().BulletPrefab = Prefab<BulletController3>("Bullet3", "Untagged", 0.4f);
        new GameObject("EneController2").AddComponent<EneController2>().EnePrefab = enemy;
        Body<WallController3>(new GameObject("Wall3"), "Untagged", -11, 0, 1, 40);
        Body<WallController4>(new GameObject("Wall4"), "Untagged", 11, 0, 1, 40);
        // Wall5 and Wall6, 40 wide, close the top and bottom at y = 16 and -16, so the hard field
        // is walled on four sides.
        Body<Wallcontroller5>(new GameObject("Wall5"), "Untagged", 0, 16, 40, 1);
        Body<WallController6>(new GameObject("Wall6"), "Untagged", 0, -16, 40, 1);
    }

    static void Button<T>(string name) where T : MonoBehaviour, new() => new GameObject(name).AddComponent<T>();

    static void Label(string name, string text) => new GameObject(name).AddComponent<Text>().text = text;

    /// <summary>
    /// Prefab bodies sit at the origin with a square box of the given size; Instantiate moves each
    /// copy.
    /// </summary>
    static GameObject Prefab<T>(string name, string tag, float size = 1) where T : MonoBehaviour, new() =>
        Body<T>(GameObject.Prefab(name), tag, 0, 0, size, size).gameObject;

    /// <summary>A scripted body that touches: a box collider of the given size and a sound.</summary>
    static T Body<T>(GameObject body, string tag, float x, float y, float width = 1, float height = 1) where T : MonoBehaviour, new()
    {
        // Tag, position and box are set before the script is added, and the script's Start runs
        // only at the next StartNew, so it sees them already set.
        body.tag = tag;
        body.transform.position = new Vector3(x, y, 0);
        body.AddComponent<Collider2D>().size = new Vector3(width, height, 0);
        body.AddComponent<AudioSource>();
        return body.AddComponent<T>();
    }
}
