// Plays Unity's part for the game's scripts: boots the first scene, and turns the player's
// commands (taps, touches, contacts, waiting) into what the engine would deliver.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Do picks an action by the first word and the word count, and each action looks its target up in
/// Engine.Objects at the time of the call, so a scene loaded by one command is what the next
/// command sees.
/// </summary>
public static class Host
{
    /// <summary>A new start: the first scene's object, woken and started on a new clock.</summary>
    public static void Boot(int width, int height)
    {
        Engine.Reset();
        Screen.width = width;
        Screen.height = height;
        // Engine.Load calls this after destroying the old scene's objects and before waking the
        // new ones; without it every loaded scene would be empty.
        Engine.SceneBuilder = Scenes.Build;
        var first = new GameObject("GameConfigs");
        first.AddComponent<GameConfigs>();
        first.AddComponent<SoundScript>();
        first.AddComponent<AndroidInApps>();
        first.AddComponent<UnityAdsExample>();
        // Boot loads no scene itself; the first scene comes from what these scripts do or schedule
        // once woken.
        Engine.Awaken();
    }

    /// <summary>An object of the loaded scene or a kept one, active or not.</summary>
    public static GameObject Object(string name) => Engine.Objects.FirstOrDefault(o => o.name == name);

    public static void Do(string line)
    {
        // A blank line gives no words, so the null case does nothing. A known word with the wrong
        // word count, such as "tap" alone, fails its when guard and falls to the unknown-command
        // line.
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        switch (words.FirstOrDefault())
        {
            case null:
                break;
            case "tap" when words.Length == 2:
                Tap(words[1]);
                break;
            case "drag" when words.Length == 2:
                // The pointer goes to the given x at mid-height, so "drag 300" on a 720-high
                // screen gives (300, 360, 0). A word that is not a number throws, and Program's
                // loop prints it as an error.
                Input.mousePosition = new Vector3(float.Parse(words[1], CultureInfo.InvariantCulture), Screen.height / 2f, 0);
                Touch("OnMouseDrag");
                break;
            case "release" when words.Length == 1:
                Touch("OnMouseUp");
                break;
            case "hit" when words.Length == 3:
                Contact(words[1], words[2], "OnCollisionEnter2D");
                break;
            case "enter" when words.Length == 3:
                Contact(words[1], words[2], "OnTriggerEnter2D");
                break;
            case "wait" when words.Length == 2:
                // Engine.Run rounds to whole 0.02 s frames, so "wait 0.5" runs 25 frames.
                Engine.Run(float.Parse(words[1], CultureInfo.InvariantCulture));
                break;
            case "show" when words.Length == 2:
                Show(words[1]);
                break;
            default:
                Console.WriteLine("unknown command: " + line);
                break;
        }
    }

    /// <summary>A button press: the public method of that name on a script of the scene or a kept object.</summary>
    static void Tap(string method)
    {
        // Only the first script with a matching method is called, searching objects in order and
        // then each object's components in order.
        foreach (var script in Engine.Objects.SelectMany(o => o.GetComponents<MonoBehaviour>()).ToList())
        {
            // Inherited methods and overloads that take parameters don't match.
            var found = script.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly,
                Type.EmptyTypes);
            if (found != null)
            {
                // Without DoNotWrapExceptions, the game's exception would arrive wrapped in a
                // TargetInvocationException and hide its own message.
                found.Invoke(script, BindingFlags.DoNotWrapExceptions, null, null, null);
                return;
            }
        }
        Console.WriteLine("no button " + method + " in " + Engine.Scene);
    }

    static void Touch(string message)
    {
        var area = Engine.Objects.FirstOrDefault(o => o.activeSelf && o.GetComponent<TouchDetection>() != null);
        if (area == null)
            Console.WriteLine("no touch area in " + Engine.Scene);
        else
            area.SendMessage(message, null);
    }

    /// <summary>
    /// A trigger passes the other object's Collider2D, adding one if it has none, so that object
    /// keeps the new collider. A collision passes a new Collision2D built on the other object.
    /// </summary>
    static void Contact(string name, string tag, string message)
    {
        var mover = GameObject.Find(name);
        var other = Engine.Objects.FirstOrDefault(o => o.activeSelf && o.tag == tag);
        if (mover == null || other == null)
            Console.WriteLine(mover == null ? "no active object " + name : "no active object tagged " + tag);
        else if (message == "OnTriggerEnter2D")
            mover.SendMessage(message, other.GetComponent<Collider2D>() ?? other.AddComponent<Collider2D>());
        else
            mover.SendMessage(message, new Collision2D(other));
    }

    static void Show(string name)
    {
        var shown = Object(name);
        if (shown == null)
        {
            Console.WriteLine("no object " + name);
            return;
        }
        var t = shown.transform;
        string line = name + " active=" + shown.activeSelf + " position=" + Format(t.localPosition)
            + " rotation=" + Format(t.localEulerAngles) + " scale=" + Format(t.localScale);
        if (shown.GetComponent<Text>() is Text text)
            line += " text=\"" + text.text + "\"";
        if (shown.GetComponent<Image>() is Image image)
            line += " sprite=" + image.sprite?.name + " alpha=" + image.color.a;
        if (shown.GetComponent<SpriteRenderer>() is SpriteRenderer renderer)
            line += " sprite=" + renderer.sprite?.name;
        if (shown.GetComponent<Animator>() is Animator animator)
            line += " animator=" + animator.state + (animator.enabled ? "" : " (disabled)");
        Console.WriteLine(line);
    }

    /// <summary>
    /// Prints at most two decimals and drops trailing zeros, so -0.684 prints as -0.68 and 2.0 as
    /// 2.
    /// </summary>
    static string Format(Vector3 v) => string.Format(CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##})", v.x, v.y, v.z);
}
