using System;
using System.Globalization;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

/// <summary>
/// The start: plays the scenes in the stand-in engine from commands read one a line, and after each
/// prints what the screen shows.
/// </summary>
public static class Program
{
    const string Commands = "commands: click NAME | key KEY [FRAMES] (KEY: UpArrow, DownArrow, LeftArrow, RightArrow, Space) | wait SECONDS";

    public static void Main(string[] args)
    {
        Boot(args.Length > 0 ? int.Parse(args[0]) : Environment.TickCount);
        Console.Write(Screen());
        string line;
        while ((line = Console.ReadLine()) != null) Console.Write(Do(line));
    }

    public static void Boot(int seed)
    {
        Random.InitState(seed);
        Scenes.Register();
        SceneManager.LoadScene("TitleScene");
        // LoadScene only marks the scene as pending; this frame builds it and runs Start on its
        // scripts.
        Engine.Frame();
    }

    public static string Do(string command)
    {
        int frames = 1;
        switch (command.Split(' ', StringSplitOptions.RemoveEmptyEntries))
        {
            case ["click", var name]:
                var button = GameObject.Find(name);
                // A click counts only if the object's first script has a public method named after
                // the object; SendMessage then calls that method on each script the object has.
                if (button?.GetComponent<MonoBehaviour>()?.GetType().GetMethod(name) == null)
                    return $"no button {name} is on screen\n" + Screen();
                button.SendMessage(name);
                Engine.Frame();
                break;
            // The key is held for FRAMES frames, 1 if none is given, and counts as newly pressed
            // only in the first, since each frame clears the pressed set.
            case ["key", var name, .. var rest] when Enum.TryParse(name, out KeyCode key) && (rest is [] || rest is [var count] && int.TryParse(count, out frames)):
                Input.Press(key);
                Frames(frames);
                Input.Release(key);
                break;
            case ["wait", var seconds] when float.TryParse(seconds, CultureInfo.InvariantCulture, out var time):
                // Seconds become whole frames of 1/60 s, rounded: wait 0.1 runs 6 frames and wait
                // 0.5 runs 30.
                Frames((int)Math.Round(time * 60));
                break;
            default:
                return Commands + "\n";
        }
        return Screen();
    }

    static void Frames(int count)
    {
        for (int i = 0; i < count; i++) Engine.Frame();
    }

    static string Screen()
    {
        var screen = new StringBuilder($"{SceneManager.GetActiveScene().name}, time {Time.time:F2} s\n");
        foreach (var shown in Object.FindObjectsOfType<GameObject>())
        {
            Transform at = shown.transform;
            screen.Append($"  {shown.name} ({at.position.x:F2}, {at.position.y:F2})");
            if (at.eulerAngles.z != 0) screen.Append($" turned {at.eulerAngles.z % 360:F0}°");
            if (shown.GetComponent<AudioSource>()?.played == true) screen.Append(" sound played");
            if (shown.GetComponent<Text>() is Text text) screen.Append($" \"{text.text}\"");
            screen.AppendLine();
        }
        return screen.ToString();
    }
}
