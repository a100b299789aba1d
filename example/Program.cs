using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;

/// <summary>
/// Plays Unity's part: loads the scenes, runs frames and takes the player's input, one command a
/// line on standard input, until the input ends or the app quits.
/// </summary>
public static class Host
{
    static void Main()
    {
        Start();
        string line;
        while (!Engine.quit && (line = Console.ReadLine()) != null) Run(line);
    }

    /// <summary>Starts the app: the managers, the scenes by name, and the stage scene loaded.</summary>
    public static void Start()
    {
        Engine.Reset();
        Application.platform = RuntimePlatform.Android;
        // Unity Ads starts with the app, as the project's service settings have it.
        Advertisement.Initialize("stand-in");
        Scenes.Managers();
        SceneManager.AddScene("stage", Scenes.Stage);
        SceneManager.AddScene("title", Scenes.Title);
        SceneManager.LoadScene("stage");
        Engine.Frame();
    }

    /// <summary>Runs one command, then at least one frame; an error prints one line.</summary>
    public static void Run(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return;
        try
        {
            int frames = 1;
            switch (words[0])
            {
                case "tap": Tap(words[1]); break;
                case "click": Click(words[1]); break;
                case "mouse": Input.PressMouse(0, new Vector3(Number(words[1]), Number(words[2]), 0)); break;
                case "key": Input.PressKey(Enum.Parse<KeyCode>(words[1])); break;
                case "wait": frames = Math.Max(1, (int)Math.Round(Number(words[1]) / Engine.TimeStep)); break;
                case "pause": Engine.Pause(true); break;
                case "resume": Engine.Pause(false); break;
                case "flag": SingletonMonoBehaviour<FlagManager>.Instance.flags[int.Parse(words[1])] = true; break;
                default: throw new ArgumentException("unknown command");
            }
            for (int i = 0; i < frames && !Engine.quit; i++) Engine.Frame();
        }
        catch (Exception e)
        {
            Console.WriteLine($"error: {line}: {e.GetBaseException().Message}");
        }
    }

    /// <summary>A UI button's On Click entry: a public method of the scene's component.</summary>
    static void Tap(string entry)
    {
        string[] names = entry.Split('.');
        Type type = typeof(FlagManager).Assembly.GetTypes().FirstOrDefault(t => t.Name == names[0]);
        UnityEngine.Object component = type == null ? null : UnityEngine.Object.FindObjectOfType(type);
        MethodInfo method = type?.GetMethod(names[^1], Type.EmptyTypes);
        if (component == null || method == null) throw new ArgumentException($"no On Click entry {entry} in the scene");
        ((UnityAction)Delegate.CreateDelegate(typeof(UnityAction), component, method))();
    }

    /// <summary>A pointer click on the named object.</summary>
    static void Click(string name)
    {
        GameObject target = GameObject.Find(name) ?? throw new ArgumentException($"no object {name} in the scene");
        foreach (IPointerClickHandler handler in target.GetComponents<IPointerClickHandler>()) handler.OnPointerClick(new PointerEventData());
    }

    static float Number(string word) => float.Parse(word, CultureInfo.InvariantCulture);
}
