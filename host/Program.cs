/*
 * Plays the game's scenes as a text session. Main registers the scene builders and loads the scene
 * given as the first argument, or 0. It then treats each line of standard input as one command
 * until input ends. Run splits a command into words and drives Engine through frames, messages,
 * input fields, toggles, trigger contacts and pointer events, each aimed at an object found by its
 * slash-joined path. Show and Count report the live objects in creation order. A missing object, a
 * bad number or a missing word prints one line and the session goes on.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// The start: registers the game's scenes with the engine stand-in and plays the player's commands,
// one a line, from standard input (see README.md).
public static class Program
{
    /// <summary>
    /// Each frame adds 1/60 s to Time.time, so frames 60 moves the clock on by about one second.
    /// </summary>
    const float FrameTime = 1f / 60f;

    public static void Main(string[] args)
    {
        Register();
        // Without an argument the session opens scene 0, Menu.
        Run("scene " + (args.Length > 0 ? args[0] : "0"));
        string line;
        while ((line = Console.ReadLine()) != null) Run(line);
    }

    public static void Register()
    {
        Engine.RegisterScene(0, "Menu", Menus.Menu);
        Engine.RegisterScene(1, "CreateCharacter", Menus.CreateCharacter);
        Engine.RegisterScene(2, "HeroHouse", Menus.HeroHouse);
        Engine.RegisterScene(3, "Loading", Menus.Loading);
        // Indices 9 and 12 build the same objects through Levels.Level(false) and differ only in
        // the name Engine keeps as sceneName.
        Engine.RegisterScene(9, "Level", () => Levels.Level(false));
        Engine.RegisterScene(12, "Level2", () => Levels.Level(false));
        Engine.RegisterScene(13, "LevelHIGHSCORE", () => Levels.Level(true));
    }

    // One command; what it shows goes to standard output.
    public static void Run(string line)
    {
        line = line.Trim();
        // Blank lines and lines starting with # are skipped, so a command file can carry comments.
        if (line.Length == 0 || line.StartsWith("#")) return;
        string[] w = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        // rest is everything after the second word, spaces kept: for type Creator/NameField Sir
        // Rob, w is [type, Creator/NameField, Sir, Rob] and rest is Sir Rob. With two words or
        // fewer rest is empty, so type with no text clears the field.
        string rest = w.Length > 2 ? line.Substring(line.IndexOf(w[1]) + w[1].Length).Trim() : "";
        try
        {
            switch (w[0])
            {
                // Engine.LoadScene only records the index and Frame builds a pending scene first,
                // so the frame run here builds the scene and gives its scripts their first Start
                // and Update.
                case "scene": SceneManager.LoadScene(int.Parse(w[1])); Engine.Frame(FrameTime); break;
                // A count of zero or less runs no frame.
                case "frames": for (int i = int.Parse(w[1]); i > 0; i--) Engine.Frame(FrameTime); break;
                case "seed": UnityEngine.Random.InitState(int.Parse(w[1])); break;
                // No argument is passed, so a target method that takes one parameter receives null
                // from Engine.Call.
                case "send": Send(Find(w[1]), w[2], null); break;
                case "type": Find(w[1]).GetComponent<InputField>().text = rest; break;
                case "toggle": Find(w[1]).GetComponent<Toggle>().isOn = w[2] == "on"; break;
                // Enter and Stay are both sent in one command, each object receiving the other's
                // Collider.
                case "touch": Touch(Find(w[1]), Find(w[2]), "OnTriggerEnter"); Touch(Find(w[1]), Find(w[2]), "OnTriggerStay"); break;
                case "leave": Touch(Find(w[1]), Find(w[2]), "OnTriggerExit"); break;
                case "drag": Drag(Find(w[1]), w[2], w[3]); break;
                // release builds a new PointerEventData, so OnPointerUp gets the default position
                // rather than the one drag gave.
                case "release": Pointer(Find(w[1]), new PointerEventData(), (IPointerUpHandler h, PointerEventData e) => h.OnPointerUp(e)); break;
                case "show": Show(w.Length > 1 ? Find(w[1]) : null); break;
                case "count": Count(); break;
                default: Console.WriteLine("unknown command: " + w[0]); break;
            }
        }
        catch (MissingObject e) { Console.WriteLine("no object at " + e.Message); }
        catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException || e is NullReferenceException || e is KeyNotFoundException)
        {
            Console.WriteLine("cannot do: " + line);
        }
    }

    class MissingObject : Exception { public MissingObject(string path) : base(path) { } }

    static GameObject Find(string path)
    {
        GameObject go = GameObject.Find(path);
        // Throwing instead of returning null means a command aimed at a missing path does nothing
        // but print the no object at line.
        if (go == null) throw new MissingObject(path);
        return go;
    }

    static void Send(GameObject go, string method, object arg)
    {
        if (!Engine.SendMessage(go, method, arg)) Console.WriteLine("no script on " + PathOf(go) + " has " + method);
    }

    // Each is given the other's Collider.
    static void Touch(GameObject a, GameObject b, string message)
    {
        // An object with no Collider hands null to the other side, and SendMessage's result is
        // ignored here, so a side with no trigger method gives no notice.
        Engine.SendMessage(a, message, b.GetComponent<Collider>());
        Engine.SendMessage(b, message, a.GetComponent<Collider>());
    }

    static void Drag(GameObject go, string x, string y)
    {
        // InvariantCulture makes 1.5 parse the same whatever the machine's locale. Down and Drag
        // then share one event with that position.
        PointerEventData e = new PointerEventData { position = new Vector2(float.Parse(x, CultureInfo.InvariantCulture), float.Parse(y, CultureInfo.InvariantCulture)) };
        Pointer(go, e, (IPointerDownHandler h, PointerEventData d) => h.OnPointerDown(d));
        Pointer(go, e, (IDragHandler h, PointerEventData d) => h.OnDrag(d));
    }

    static void Pointer<T>(GameObject go, PointerEventData e, Action<T, PointerEventData> call)
    {
        T handler = go.GetComponent<T>();
        if (handler == null) { Console.WriteLine("nothing on " + PathOf(go) + " takes the pointer"); return; }
        // An exception thrown by the handler is printed with its type and message and does not end
        // the command.
        try { call(handler, e); }
        catch (Exception ex) { Console.WriteLine("Exception in " + handler.GetType().Name + ": " + ex.GetType().Name + ": " + ex.Message); }
    }

    static string PathOf(GameObject go)
    {
        string path = go.name;
        // Parent names are prepended up to the root, giving Skills/Warrior/SkillText, the same
        // slash-joined form that commands take as a path.
        for (Transform t = go.transform.parent; t != null; t = t.parent) path = t.name + "/" + path;
        return path;
    }

    static bool Under(GameObject go, GameObject root)
    {
        // The walk starts at go itself, so the root counts as under itself and show root lists the
        // root too.
        for (Transform t = go.transform; t != null; t = t.parent)
            if (t.gameObject == root) return true;
        return false;
    }

    static void Show(GameObject root)
    {
        foreach (GameObject go in Engine.Live())
        {
            if (root != null && !Under(go, root)) continue;
            string line = PathOf(go);
            Text text = go.GetComponent<Text>();
            // Newlines are written as \n so every object stays on one output line.
            if (text != null) line += " text=\"" + text.text.Replace("\n", "\\n") + "\"";
            Image image = go.GetComponent<Image>();
            if (image != null) line += string.Format(CultureInfo.InvariantCulture, " fill={0:0.###} alpha={1:0.##}", image.fillAmount, image.color.a);
            Toggle toggle = go.GetComponent<Toggle>();
            if (toggle != null) line += " on=" + toggle.isOn;
            Outline outline = go.GetComponent<Outline>();
            if (outline != null) line += " outline=" + outline.effectColor;
            Console.WriteLine(line);
        }
    }

    static void Count()
    {
        Dictionary<string, int> counts = new Dictionary<string, int>();
        List<string> order = new List<string>();
        foreach (GameObject go in Engine.Live())
        {
            // Names are counted in first-seen order over live objects only. For HeroHouse, for
            // example, count prints Stage1: 10, as every page has one, and leaves out the inactive
            // Next and Skip.
            if (!counts.ContainsKey(go.name)) { counts[go.name] = 0; order.Add(go.name); }
            counts[go.name]++;
        }
        foreach (string name in order) Console.WriteLine(name + ": " + counts[name]);
    }
}
