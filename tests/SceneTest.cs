using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The game's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from the game's starting state in the example's scene, as a player starts it.
/// </summary>
public abstract class SceneTest
{
    // Every static field of the game's scripts as it stands before any test has played.
    static readonly (FieldInfo field, object value)[] start = Scene.Scripts.GetTypes()
        .Where(t => !t.ContainsGenericParameters)
        .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
        .Where(f => !f.IsLiteral && !f.IsInitOnly)
        .Select(f => (f, f.GetValue(null) is Array a ? a.Clone() : f.GetValue(null)))
        .ToArray();

    protected readonly List<string> sounds = new List<string>();

    protected SceneTest()
    {
        foreach ((FieldInfo field, object value) in start)
            field.SetValue(null, value is Array a ? a.Clone() : value);
        Scene.Load();
        // The first frame's income ticks roll for a critical coin at random; each test starts without it.
        Game.money = Game.AllMoney = 0;
        AudioSource.Played = sound => sounds.Add(sound.name);
    }

    protected static T Get<T>() where T : Component
    {
        return (T)UnityEngine.Object.FindObjectOfType(typeof(T));
    }

    protected static string Label(string name)
    {
        return GameObject.Find(name).GetComponent<Text>().text;
    }

    protected static bool Shown(string name)
    {
        return Engine.Objects.First(o => o.name == name).activeSelf;
    }
}
