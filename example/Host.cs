// The host: does Unity's part for the game's scripts. It registers the scenes and prefabs (Scenes.cs),
// reads a command a line (tap NAME [N], key escape, wait S, show, inspect NAME), runs the frames and
// prints what is on screen.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static partial class Host
{
    public static void Main()
    {
        Start();
        string line;
        while (!Engine.HasQuit && (line = Console.ReadLine()) != null) Run(line);
    }

    /// <summary>A new run, in MenuScene.</summary>
    public static void Start()
    {
        Engine.Reset();
        Register();
        Engine.Load("MenuScene");
    }

    public static void Run(string line)
    {
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        var named = words.Length > 1 ? GameObject.Find(words[1]) : null;
        if (named == null && words.FirstOrDefault() is "tap" or "inspect")
        {
            Engine.Print("nothing active named " + words.ElementAtOrDefault(1));
            return;
        }
        switch (words.FirstOrDefault())
        {
            case "tap":
                Engine.Frame(named, words.Length > 2 ? int.Parse(words[2]) : 1);
                break;
            case "key":
                Engine.Frame(down: Enum.Parse<KeyCode>(words[1], true));
                break;
            case "wait":
                for (var i = (int)Math.Round(float.Parse(words[1], CultureInfo.InvariantCulture) / Engine.FrameTime); i > 0 && !Engine.HasQuit; i--) Engine.Frame();
                break;
            case "show":
                Show();
                break;
            case "inspect":
                foreach (var script in named.GetComponents<MonoBehaviour>())
                    foreach (var field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                        Engine.Print($"{script.GetType().Name}.{field.Name} = {field.GetValue(script)}");
                break;
            case null:
                break;
            default:
                Engine.Print("commands: tap NAME [N], key escape, wait S, show, inspect NAME");
                break;
        }
    }

    /// <summary>The scene, then each active object that shows something.</summary>
    static void Show()
    {
        Engine.Print("scene " + Application.loadedLevelName);
        foreach (var g in Engine.Objects.Where(g => g.activeInHierarchy))
        {
            var shown = g.GetComponent<tk2dTextMesh>() is { } text ? text.text
                : g.GetComponent<tk2dSpriteAnimator>() is { } anim ? (anim.playing ? "anim " + anim.clip : "sprite")
                : g.GetComponent<RawImage>() is { enabled: true } raw ? $"image of {raw.texture?.data.Length ?? 0} bytes"
                : g.GetComponent<Image>() is { enabled: true } ? "image"
                : g.GetComponent<Renderer>() is { enabled: true } ? "sprite" : null;
            if (shown != null) Engine.Print($"{g.name}: {shown}");
        }
    }
}

/// <summary>A UI button as the editor wires it: a tap calls its handler.</summary>
public class UIButton : MonoBehaviour
{
    public Action onClick;

    public void OnMouseDown() => onClick();
}
