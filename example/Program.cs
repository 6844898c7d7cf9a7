// The host's part, which Unity plays for the game: it loads the scene and plays it from the
// player's typed input, one line at a time (see README.md).
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The scene: one object for each of the game's MonoBehaviour classes, a blank object for each
/// reference the Inspector would set, and the sounds the scripts find by name.
/// </summary>
public static class Scene
{
    public static readonly Assembly Scripts = typeof(Game).Assembly;

    // Made first, so that GameObject.Find("ClickBttn") finds the tap sound, not the script's object.
    static readonly string[] Sounds = { "ClickAudio", "ClickBttn", "ClickUnlockVideo", "Notification" };

    // The panels, prompt and badges that the game opens or turns on itself.
    static readonly string[] Hidden =
    {
        "ClickOnTVadad.TVad", "Verifications.VerificationInfoPan", "Avatars.ChangeAvatars",
        "Verifications.For100k", "Verifications.For1kk", "Verifications.For10kk"
    };

    /// <summary>Unloads the scene before, builds it and plays its first frame.</summary>
    public static void Load()
    {
        Engine.ClearScene();
        foreach (string sound in Sounds)
            new GameObject(sound).AddComponent<AudioSource>();
        foreach (Type type in Scripts.GetTypes().Where(t => t.IsSubclassOf(typeof(MonoBehaviour))))
        {
            GameObject holder = new GameObject(type.Name);
            Component script = holder.AddComponent(type);
            if (type == typeof(SwipePanel))
                holder.AddComponent<Camera>();
            foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                string name = type.Name + "." + field.Name;
                if (field.FieldType.IsArray && field.GetValue(script) is Array slots)
                {
                    for (int i = 0; i < slots.Length; i++)
                        slots.SetValue(Blank(field.FieldType.GetElementType(), name + "[" + i + "]"), i);
                }
                else if (Blank(field.FieldType, name) is object blank)
                    field.SetValue(script, blank);
            }
        }
        Engine.Step();
    }

    static object Blank(Type type, string name)
    {
        if (type == typeof(Sprite))
            return new Sprite { name = name };
        if (type == typeof(GameObject))
        {
            GameObject blank = new GameObject(name);
            blank.SetActive(!Hidden.Contains(name));
            return blank;
        }
        return typeof(Component).IsAssignableFrom(type) ? new GameObject(name).AddComponent(type) : null;
    }
}

public static class Program
{
    public static void Main()
    {
        AudioSource.Played = sound => Console.WriteLine("sound: " + sound.name);
        Scene.Load();
        for (string line; (line = Console.ReadLine()) != null;)
            Play(line);
    }

    /// <summary>Plays one line of the player's input.</summary>
    public static void Play(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
            return;
        if (words[0] == "wait" && words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
            Engine.Run(seconds);
        else if (words[0] == "mouse" && words.Length == 4 && new[] { "down", "drag", "up" }.Contains(words[1])
            && float.TryParse(words[2], NumberStyles.Float, CultureInfo.InvariantCulture, out float x)
            && float.TryParse(words[3], NumberStyles.Float, CultureInfo.InvariantCulture, out float y))
        {
            Input.SetMouse(new Vector3(x, y, 0f), words[1] == "down", words[1] != "up");
            Engine.Step();
            Input.SetMouse(new Vector3(x, y, 0f), false, false);
        }
        else if (words[0] == "show" && words.Length <= 2)
            Show(words.Length == 2 ? words[1] : "");
        else if (words.Length == 1)
            Press(words[0]);
        else
            Console.WriteLine("not understood: " + line);
    }

    /// <summary>A press of the button wired to Class.Method, or the engine message of that name.</summary>
    static void Press(string target)
    {
        string[] parts = target.Split('.');
        Type type = parts.Length == 2 ? Scene.Scripts.GetType(parts[0]) : null;
        if (type == null || !type.IsSubclassOf(typeof(MonoBehaviour)))
            Console.WriteLine("no such class: " + target);
        else if (type.GetMethod(parts[1], BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) == null)
            Console.WriteLine("no such method: " + target);
        else
        {
            ((Component)UnityEngine.Object.FindObjectOfType(type)).gameObject.SendMessage(parts[1]);
            Engine.Step();
        }
    }

    static void Show(string prefix)
    {
        foreach (GameObject shown in Engine.Objects.Where(o => o.name.StartsWith(prefix, StringComparison.Ordinal)))
        {
            string line = shown.name + (shown.activeSelf ? "" : " (hidden)");
            if (shown.GetComponent<Text>() is Text text)
                line += " \"" + text.text + "\"";
            if (shown.GetComponent<Image>() is Image image)
                line += " sprite=" + (image.sprite == null ? "none" : image.sprite.name);
            if (!shown.transform.position.Equals(new Vector3()))
                line += " position=" + shown.transform.position;
            if (!shown.transform.localScale.Equals(new Vector3(1f, 1f, 1f)))
                line += " scale=" + shown.transform.localScale;
            Console.WriteLine(line);
        }
    }
}
