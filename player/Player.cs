// Stand-in for the Unity player (Unity is not available here): it loads scene 0, runs the frames and turns typed lines into the user's mouse and keyboard.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The player's part: set the data folders, register the scenes, load scene 0 and run frames; then
/// one typed action per line (see Help). Tests use Start and Run as the console does.
/// </summary>
public static class Player
{
    /// <summary>
    /// One frame is a sixtieth of a second of game time; every command that acts on the scene steps
    /// at least one frame afterwards, so the game's per-frame code sees the change before the
    /// command returns.
    /// </summary>
    const float Frame = 1f / 60f;
    const string Help = "commands: call Class.Method [args] | click path | type path text | toggle path on|off | slider path value | pick path index | " +
        "key NAME [down|up] | clickat x y | clickworld x y z | moveworld x y z | mouse down|up | frames N | hours N | show | buttons | quit";

    /// <summary>Exceptions the game logged since Start (Unity logs them and goes on; so does the player).</summary>
    public static readonly List<string> Errors = new List<string>();

    /// <summary>
    /// Reads commands from the file after "--script" or from the console; the first other argument
    /// names the data folder and defaults to "data".
    /// </summary>
    public static int Main(string[] args)
    {
        int script = Array.IndexOf(args, "--script");
        // Drops "--script" and the word after it, so ["--script", "run.txt", "saves"] leaves
        // ["saves"] as the data folder.
        string[] rest = args.Where((a, i) => script < 0 || (i != script && i != script + 1)).ToArray();
        Start(rest.Length > 0 ? rest[0] : "data");
        Console.WriteLine(Help);
        TextReader input = script >= 0 ? new StringReader(File.ReadAllText(args[script + 1])) : Console.In;
        for (string line; (line = input.ReadLine()) != null;)
        {
            // Scripted input echoes each non-blank line with "> " so the output reads as a
            // transcript.
            if (script >= 0 && line.Trim().Length > 0) Console.WriteLine("> " + line);
            string output = Run(line);
            if (output.Length > 0) Console.WriteLine(output);
            // The loop ends once a command such as "quit" has asked the application to quit, even
            // if more lines follow.
            if (Application.quitRequested) break;
        }
        // A last "show" always prints the final state, whether the input ran out or a quit stopped
        // it.
        Console.WriteLine(Run("show"));
        return 0;
    }

    /// <summary>Starts the player afresh: data folders, scenes, prefabs, scene 0 and its first frames.</summary>
    public static void Start(string dataDir)
    {
        Engine.Reset();
        // Errors only counts what was logged since this Start.
        Errors.Clear();
        // The error stream is wrapped only once; a second Start would otherwise nest wrappers and
        // record each exception line twice.
        if (!(Console.Error is ErrorLog)) Console.SetError(new ErrorLog(Console.Error));
        Application.persistentDataPath = Path.GetFullPath(dataDir);
        Directory.CreateDirectory(Application.persistentDataPath);
        Application.streamingAssetsPath = FindStreamingAssets();
        Scenes.Register();
        SceneManager.LoadScene(0);
        // Two frames run before the first command is read.
        Engine.Step(2, Frame);
    }

    /// <summary>The repository's StreamingAssets folder, looked for upward from the executable and from the current folder.</summary>
    static string FindStreamingAssets()
    {
        // The executable's folder and its parents are searched first, then the current folder and
        // its parents; the first folder holding StreamingAssets wins.
        foreach (string start in new[] { AppContext.BaseDirectory, Directory.GetCurrentDirectory() })
            for (DirectoryInfo d = new DirectoryInfo(start); d != null; d = d.Parent)
                if (Directory.Exists(Path.Combine(d.FullName, "StreamingAssets"))) return Path.Combine(d.FullName, "StreamingAssets");
        // With no match, the path under the current folder is returned whether or not it exists.
        return Path.Combine(Directory.GetCurrentDirectory(), "StreamingAssets");
    }

    /// <summary>Runs one typed line and returns what it prints.</summary>
    public static string Run(string line)
    {
        // Empty entries are dropped, so repeated spaces don't count as arguments; "type" then
        // rejoins its text with single spaces.
        string[] w = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        // Blank lines and lines starting with # print nothing and run no frame.
        if (w.Length == 0 || w[0].StartsWith("#")) return "";
        // A missing argument throws here; the catch below turns it into "error: missing argument:
        // " followed by the help text.
        string Arg(int i) => i < w.Length ? w[i] : throw new ArgumentException("missing argument: " + Help);
        try
        {
            switch (w[0])
            {
                case "call": return Call(Arg(1), w.Skip(2).ToArray());
                case "click":
                    Button b = Find<Button>(Arg(1));
                    // The listeners are invoked directly rather than through pointer events, so
                    // the interactable and enabled checks are what stand in for a refused click.
                    if (!b.interactable || !b.enabled) return "refused: " + Arg(1) + " is not interactable";
                    b.onClick.Invoke();
                    Engine.Step(1, Frame);
                    return "";
                case "type":
                    Find<TMP_InputField>(Arg(1)).text = string.Join(" ", w.Skip(2));
                    Engine.Step(1, Frame);
                    return "";
                // Any word other than "on" turns the toggle off.
                case "toggle": Find<Toggle>(Arg(1)).isOn = Arg(2) == "on"; Engine.Step(1, Frame); return "";
                case "slider": Find<Slider>(Arg(1)).value = float.Parse(Arg(2)); Engine.Step(1, Frame); return "";
                case "pick": Find<TMP_Dropdown>(Arg(1)).value = int.Parse(Arg(2)); Engine.Step(1, Frame); return "";
                case "key":
                    KeyCode key = Enum.Parse<KeyCode>(Arg(1), true);
                    // With "down", the key stays held across later commands until a "key NAME up";
                    // any third word other than "down" releases it.
                    if (w.Length > 2) { if (w[2] == "down") Input.PressKey(key); else Input.ReleaseKey(key); Engine.Step(1, Frame); return ""; }
                    // Without a third word the key is held for one frame and released for the
                    // next, two frames in all.
                    Input.PressKey(key);
                    Engine.Step(1, Frame);
                    Input.ReleaseKey(key);
                    Engine.Step(1, Frame);
                    return "";
                case "clickat": return ClickAt(new Vector3(float.Parse(Arg(1)), float.Parse(Arg(2)), 0f));
                case "clickworld": return ClickAt(Camera.main.WorldToScreenPoint(new Vector3(float.Parse(Arg(1)), float.Parse(Arg(2)), float.Parse(Arg(3)))));
                case "moveworld":
                    Input.SetMousePosition(Camera.main.WorldToScreenPoint(new Vector3(float.Parse(Arg(1)), float.Parse(Arg(2)), float.Parse(Arg(3)))));
                    Engine.Step(1, Frame);
                    return "";
                // "mouse down" keeps button 0 held until "mouse up".
                case "mouse": Input.SetMouseButton(0, Arg(1) == "down"); Engine.Step(1, Frame); return "";
                case "frames": Engine.Step(int.Parse(Arg(1)), Frame); return "";
                case "hours": return Hours(int.Parse(Arg(1)));
                case "show": return Show();
                // Lists the paths of interactable buttons on active objects, in the form that
                // "click" accepts.
                case "buttons": return string.Join("\n", Active<Button>().Where(x => x.interactable).Select(x => PathOf(x.transform)));
                case "quit": Application.Quit(); return "";
                default: return "unknown command '" + w[0] + "'. " + Help;
            }
        }
        catch (Exception e) when (!(e is TargetInvocationException))
        {
            return "error: " + e.Message;
        }
        catch (TargetInvocationException e)
        {
            // Exceptions thrown inside a method called by reflection arrive wrapped; the inner one
            // is written with the "Exception:" prefix, so ErrorLog records it as a game error.
            Console.Error.WriteLine("Exception: " + e.InnerException);
            return "error: " + e.InnerException.Message;
        }
    }

    /// <summary>Calls a public method of the one active instance of the class, as a button of the scene does.</summary>
    static string Call(string target, string[] args)
    {
        string[] p = target.Split('.');
        // The class name is looked up in the game's assembly as given.
        Type type = typeof(DeadfallSaloon).Assembly.GetType(p[0]) ?? throw new ArgumentException("no class " + p[0]);
        UnityEngine.Object obj = UnityEngine.Object.FindObjectOfType(type) ?? throw new ArgumentException("no active " + p[0]);
        // The first public method with this name and this number of parameters is taken; overloads
        // with the same count are not told apart.
        MethodInfo m = type.GetMethods().FirstOrDefault(x => x.Name == p[1] && x.GetParameters().Length == args.Length)
            ?? throw new ArgumentException("no method " + p[0] + "." + p[1] + " with " + args.Length + " arguments");
        // Strings pass through, enums parse by name and other types go through Convert.ChangeType:
        // "call ScreenControllerGame.Open 21" calls Open(21).
        object[] values = m.GetParameters().Select((x, i) => x.ParameterType == typeof(string) ? args[i]
            : x.ParameterType.IsEnum ? Enum.Parse(x.ParameterType, args[i]) : Convert.ChangeType(args[i], x.ParameterType)).ToArray();
        object result = m.Invoke(obj, values);
        Engine.Step(1, Frame);
        // Void methods and null results print nothing.
        return result == null || m.ReturnType == typeof(void) ? "" : result.ToString();
    }

    /// <summary>Moves the mouse there and presses and releases the left button over two frames, so the game's raycasts see the click.</summary>
    static string ClickAt(Vector3 screen)
    {
        // Move, press and release each get their own frame, so the game sees the pointer in place
        // before the button goes down and sees the down state for a whole frame.
        Input.SetMousePosition(screen);
        Engine.Step(1, Frame);
        Input.SetMouseButton(0, true);
        Engine.Step(1, Frame);
        Input.SetMouseButton(0, false);
        Engine.Step(1, Frame);
        return "";
    }

    /// <summary>Runs frames until the game clock has advanced that many hours (or stops when it stays paused).</summary>
    static string Hours(int n)
    {
        GameTime clock = DeadfallSaloon.GameTimer;
        if (clock == null || !DeadfallSaloon.instance.gameStarted) return "no game is running";
        // With largeCounter at 100 and n at 3, frames run until it reaches 103.
        int until = clock.largeCounter + n, idle = 0;
        while (clock && clock.largeCounter < until && idle < 600)
        {
            // idle counts consecutive frames at game speed 0 and resets on any running frame; 600
            // of them are ten seconds of a paused clock.
            idle = clock.gameSpeed == 0 ? idle + 1 : 0;
            Engine.Step(1, Frame);
            // The timer is read again every frame because the object behind
            // DeadfallSaloon.GameTimer can change or be destroyed while frames run; the Unity null
            // check in the loop condition then stops the loop.
            clock = DeadfallSaloon.GameTimer;
        }
        return idle >= 600 ? "the clock is paused (a screen is open?)" : "";
    }

    /// <summary>What the screen shows: the open screen and windows, then the texts of the active labels.</summary>
    static string Show()
    {
        var sb = new StringBuilder();
        sb.Append("scene: ").Append(SceneManager.GetActiveScene().name);
        // The date and cash appear only once a game has started.
        if (DeadfallSaloon.GameTimer && DeadfallSaloon.instance && DeadfallSaloon.instance.gameStarted)
        {
            GameTime t = DeadfallSaloon.GameTimer;
            sb.Append($" | {t.GetMonthLabel(t.month)} {t.day}, {t.year} {t.hour}:00 speed {t.gameSpeed}");
            sb.Append($" | cash {DeadfallSaloon.PlayerSaloon.saloonTotalCash:F2}");
        }
        if (ScreenControllerGame.instance) sb.Append(" | screenOpen ").Append(ScreenControllerGame.instance.screenOpen);
        var windows = new List<string>();
        foreach (object holder in new object[] { ScreenController.instance, ScreenControllerGame.instance, ScreenControllerGame.instance ? ScreenControllerGame.instance.MenuWindow : null })
        {
            // Holders that are missing or destroyed are skipped through Unity's null check.
            if (!(holder is UnityEngine.Object h) || !h) continue;
            foreach (FieldInfo f in holder.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                GameObject go = f.GetValue(holder) is Component c && c ? c.gameObject : f.GetValue(holder) as GameObject;
                // A field counts as a window when its name or its type's name ends in Window,
                // Screen or Panel; a field named PricesWindow of type PricesScreen qualifies on
                // both.
                bool window = new[] { "Window", "Screen", "Panel" }.Any(x => f.Name.EndsWith(x) || f.FieldType.Name.EndsWith(x));
                // Only active objects are listed, and not the holder's own object.
                if (window && go && go.activeInHierarchy && go != ((Component)holder).gameObject) windows.Add(f.Name);
            }
        }
        foreach (GameObject go in new[] { OptionsBoxController.instance?.OptionsBox, ProceedBoxController.instance?.ProceedPopup?.gameObject, AnnouncementManager.instance?.BlurbBox })
            if (go && go.activeInHierarchy) windows.Add(go.name);
        // One object can be reached through more than one field, so Distinct lists each name once.
        sb.Append("\nopen: ").Append(windows.Count > 0 ? string.Join(", ", windows.Distinct()) : "-");
        var texts = Active<TMP_Text>().Select(x => (x.transform, x.text)).Concat(Active<Text>().Select(x => (x.transform, x.text)))
            .Concat(Active<TMP_InputField>().Select(x => (x.transform, "[" + x.text + "]")));
        foreach ((Transform t, string text) in texts)
            if (!string.IsNullOrWhiteSpace(text))
                sb.Append("\n  ").Append(t.parent ? t.parent.name + "/" : "").Append(t.name).Append(": ").Append(Regex.Replace(text, "<[^>]*>", "").Replace("\n", " / "));
        return sb.ToString();
    }

    /// <summary>
    /// Starts from root Transforms and searches downward, so only components on active objects are
    /// returned.
    /// </summary>
    static IEnumerable<T> Active<T>() where T : Component =>
        UnityEngine.Object.FindObjectsOfType<Transform>().Where(t => t.parent == null).SelectMany(t => t.GetComponentsInChildren<T>());

    /// <summary>The GameObject names from the root, joined with '/' (with [i] among same-named siblings).</summary>
    public static string PathOf(Transform t)
    {
        if (t.parent == null) return t.name;
        var same = Enumerable.Range(0, t.parent.childCount).Select(t.parent.GetChild).Where(c => c.name == t.name).ToList();
        // The index is zero-based among same-named siblings in child order: the third child named
        // Slot is "Slot[2]", the same numbering that Find reads.
        return PathOf(t.parent) + "/" + t.name + (same.Count > 1 ? "[" + same.IndexOf(t) + "]" : "");
    }

    /// <summary>
    /// The component on the object at a hierarchy path, matched from any root by its last names;
    /// "Name[i]" picks the i-th of same-named siblings.
    /// </summary>
    public static T Find<T>(string path) where T : Component
    {
        string[] parts = path.Split('/');
        var found = new List<T>();
        // Paths are matched from their last name upward at any depth, and the first match wins:
        // "SaveScreen/Button" finds a Button-named object under any SaveScreen.
        foreach (T c in Active<T>()) if (Matches(c.transform, parts, parts.Length - 1)) found.Add(c);
        return found.FirstOrDefault() ?? throw new ArgumentException("no " + typeof(T).Name + " at '" + path + "' (try 'buttons' or 'show')");
    }

    static bool Matches(Transform t, string[] parts, int i)
    {
        // Once every name is used, the match holds even if more ancestors remain above.
        if (i < 0) return true;
        if (t == null) return false;
        string part = parts[i];
        int at = part.EndsWith("]") ? part.LastIndexOf('[') : -1;
        string name = at >= 0 ? part.Substring(0, at) : part;
        if (t.name != name) return false;
        // The index is checked only below a parent; on a root object the name alone decides.
        if (at >= 0 && t.parent != null)
        {
            int index = int.Parse(part.Substring(at + 1, part.Length - at - 2));
            // An index past the number of same-named siblings yields null and fails the match.
            if (Enumerable.Range(0, t.parent.childCount).Select(t.parent.GetChild).Where(c => c.name == name).ElementAtOrDefault(index) != t) return false;
        }
        return Matches(t.parent, parts, i - 1);
    }

    /// <summary>Passes the error stream through and keeps the exceptions the game logs.</summary>
    class ErrorLog : TextWriter
    {
        readonly TextWriter inner;
        public ErrorLog(TextWriter inner) { this.inner = inner; }
        public override Encoding Encoding => inner.Encoding;
        public override void WriteLine(string value)
        {
            // Lines starting with "Exception:" are recorded, including those that Run writes
            // itself; all text still reaches the wrapped stream.
            if (value != null && value.StartsWith("Exception:")) Errors.Add(value);
            inner.WriteLine(value);
        }
    }
}
