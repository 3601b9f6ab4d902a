// Does the part of Unity's player, which is not here: it registers and builds the four scenes as
// the editor would have laid them out, runs the frames and clicks the buttons by name.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Player
{
    public bool quit;
    string sceneName;
    Dictionary<string, Action> buttons;
    readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();

    public Player()
    {
        SceneManager.buildSettings["TitleScene"] = TitleScene;
        SceneManager.buildSettings["Chapter1Scene"] = Chapter1Scene;
        SceneManager.buildSettings["Chapter1-2Scene"] = Chapter1_2Scene;
        SceneManager.buildSettings["Chapter1-3Scene"] = Chapter1_3Scene;
        Application.quitting += () => quit = true;
        SceneManager.LoadScene("TitleScene");
    }

    // `wait N` lets N frames pass; any other command clicks the button of that name.
    public void Command(string command)
    {
        var words = command.Split(' ');
        if (words.Length == 2 && words[0] == "wait" && int.TryParse(words[1], out var frames))
        {
            for (var frame = 0; frame < frames; frame++)
            {
                StartNew();
                foreach (var behaviour in Behaviours())
                {
                    Call(behaviour, "Update");
                }
            }
        }
        else if (buttons.TryGetValue(command, out var click))
        {
            StartNew();
            click();
        }
        else
        {
            Console.WriteLine($"{sceneName} has no button {command}");
        }
    }

    // Unity calls Start of each new behaviour before its first Update, and before a click reaches it.
    void StartNew()
    {
        foreach (var behaviour in Behaviours())
        {
            if (started.Add(behaviour))
            {
                Call(behaviour, "Start");
            }
        }
    }

    static IEnumerable<MonoBehaviour> Behaviours() =>
        SceneManager.objects.ToArray().SelectMany(o => o.GetComponents<MonoBehaviour>());

    // Start and Update are private, so Unity finds them by name.
    static void Call(MonoBehaviour behaviour, string method) =>
        behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(behaviour, null);

    void TitleScene()
    {
        var menu = Spawn("Menu").AddComponent<ButtonFunction>();
        Show("TitleScene", ("Start", menu.Chapter1ButtonClick), ("Exit", menu.ExitButtonClick));
    }

    void Chapter1Scene()
    {
        var screen = Spawn("Screen");
        screen.AddComponent<Animator>();
        screen.AddComponent<AudioSource>();
        screen.AddComponent<Chapter1ScreenScript>();
        var serif = Spawn("Serif");
        serif.AddComponent<Animator>();
        var script = serif.AddComponent<SerifScript>();
        Sounds("Hosyokuzyu_se", "c1c5_se", "c1s6_se");
        Show("Chapter1Scene", ("Next", script.NextButtonClick), ("Exit", script.ExitButtonClick));
    }

    void Chapter1_2Scene()
    {
        Spawn("Screen").AddComponent<Animator>();
        Sounds("C1_2S1_se", "C1_2S2_se", "Hosyokuzyu_se", "C1_2S4_se", "Syutsugen_se", "C1_2S5_se", "C1_2S7_se",
            "C1_2S9_se", "s_n2_se", "s_n3_se", "peron_se", "C1_2S12_se", "C1_2S15_se", "s_an1_se", "s_an2_se",
            "s_an3_se", "s_an4_se", "s_an5_se", "s_an6_se", "s_an7_se", "s_an8_se", "s_an10_se", "s_an11_se");
        var script = Spawn("Chapter1_2").AddComponent<Chapter1_2Script>();
        Prefabs(script);
        script.BlackOutScreenPrefab.AddComponent<Animator>();
        Show("Chapter1-2Scene", ("Next", script.c1_2NextButtonClick), ("Exit", script.c1_2ExitButtonClick));
    }

    void Chapter1_3Scene()
    {
        Sounds("Peron2_se", "s_an12_se", "s_an13_se", "s_an14_se", "s_an15_se", "s_an16_se", "s_an17_se",
            "s_an18_se", "s_an19_se", "s_an20_se");
        var script = Spawn("Chapter1_3").AddComponent<C1_3Script>();
        Prefabs(script);
        script.BlackOutScreenPrefab.AddComponent<Animator>();
        Show("Chapter1-3Scene", ("Next", script.C1_3NextButton), ("Exit", script.C1_3ExitButton));
    }

    static GameObject Spawn(string name)
    {
        var gameObject = new GameObject(name);
        SceneManager.objects.Add(gameObject);
        return gameObject;
    }

    static void Sounds(params string[] names)
    {
        foreach (var name in names)
        {
            Spawn(name).AddComponent<AudioSource>();
        }
    }

    // Blank placeholders in the script's public prefab fields, as the inspector sets them.
    static void Prefabs(MonoBehaviour script)
    {
        foreach (var field in script.GetType().GetFields().Where(f => f.FieldType == typeof(GameObject)))
        {
            field.SetValue(script, new GameObject(field.Name));
        }
    }

    // Wires the loaded scene's buttons to their handlers, as Unity's OnClick is, and names them.
    void Show(string scene, params (string name, Action click)[] sceneButtons)
    {
        sceneName = scene;
        buttons = sceneButtons.ToDictionary(b => b.name, b => b.click);
        Console.WriteLine($"{scene}: {string.Join(", ", buttons.Keys)}");
    }
}
