// The start: plays the Unity engine's part and takes the player's typed commands.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Host
{
    /// <summary>
    /// Static, so the volume outlasts scene loads: each Menu load gives this same mixer to the new
    /// Volume object, and every report reads its Volume entry.
    /// </summary>
    static readonly AudioMixer mixer = new() { exposed = { ["Volume"] = 0 } };
    static string scene;

    public static void Main()
    {
        // This only queues the menu; the first Run, on the empty starting line, builds and prints
        // it before any input is read.
        SceneManager.LoadScene("Menu");
        for (string line = ""; line != null && !Application.hasQuit; line = Console.ReadLine())
        {
            Console.WriteLine(Run(line));
        }
    }

    public static string Run(string line)
    {
        // The added space makes Split always yield two parts, and the limit of two keeps later
        // spaces in the argument: "wait" gives wait with an empty argument.
        string[] words = (line + " ").Split(' ', 2);
        string argument = words[1].Trim();
        // Invariant culture reads "0.5" as a half in any locale; a volume or wait without a number
        // matches no case and only runs the final frame.
        bool isNumber = float.TryParse(argument, CultureInfo.InvariantCulture, out float number);
        switch (words[0])
        {
            case "click":
                GameObject.Find(argument)?.GetComponent<Button>()?.onClick.Invoke();
                break;
            case "key":
                // The key is held for just the one zero-length frame below and then cleared, so
                // GetKeyDown is true in one Update only.
                Input.pressed = Enum.TryParse(argument, true, out KeyCode key) ? key : null;
                break;
            case "volume" when isNumber:
                GameObject.Find("Volume")?.GetComponent<Audio>().AudioVolume(number);
                break;
            case "wait" when isNumber:
                // Quarter-second steps round up: wait 0.5 and wait 0.3 both run two frames, and
                // zero or a negative number runs none.
                for (float waited = 0; waited < number; waited += 0.25f)
                {
                    Frame(0.25f);
                }
                break;
        }
        // A scene loaded by a click is built in this frame, and its behaviours get Start and
        // Update before the report.
        Frame(0);
        Input.pressed = null;
        string shown = $"{scene} speed {Time.timeScale} fullscreen {Screen.fullScreen} volume {mixer.exposed["Volume"]} |";
        foreach (var o in GameObject.objects.Where(o => o.activeSelf))
        {
            string state = o.GetComponent<Text>()?.text ?? o.GetComponent<Animator>()?.trigger ?? (o.GetComponent<AudioSource>()?.isPlaying == false ? "paused" : null);
            // A null state gives empty brackets, which Replace removes, leaving the bare name.
            shown += $" {o.name}({state})".Replace("()", "");
        }
        shown += string.Concat(AudioSource.played.Select(clip => " | heard " + clip.name));
        // Cleared so each clip shows up once, in the report of the command during which it played.
        AudioSource.played.Clear();
        return shown;
    }

    static void Frame(float seconds)
    {
        if (SceneManager.loading != null)
        {
            // A load requested during one frame takes effect at the start of the next.
            Load(SceneManager.loading);
        }
        MonoBehaviour.Frame(seconds);
    }

    static void Load(string name)
    {
        scene = name;
        SceneManager.loading = null;
        GameObject.objects.Clear();
        if (name == "Menu")
        {
            var start = new GameObject("Menu").AddComponent<Start>();
            Button("Play", start.PlayPressed);
            Button("Exit", start.ExitPressed);
            new GameObject("Volume").AddComponent<Audio>().am = mixer;
            Button("FullScreen", new GameObject("Settings").AddComponent<ScreenSettings>().FullScreenToggle);
        }
        else if (name == "MiniGames")
        {
            Button("Back").AddComponent<Backs>();
            Button("Find").AddComponent<Find>();
            Button("Game").AddComponent<MiniGames>();
            var next = new GameObject("Walkthrough").AddComponent<Next>();
            next.mouseClick = KeyCode.Mouse0;
            foreach (string panel in "Panel1 Panel2 Panel3 Panel4 Panel5 Panel6 Panel7 PanelSelect".Split())
            {
                // The first letter is lowered to find the matching Next field, e.g. PanelSelect
                // sets panelSelect; only Panel1 starts visible.
                typeof(Next).GetField(char.ToLower(panel[0]) + panel[1..]).SetValue(next, new GameObject(panel) { activeSelf = panel == "Panel1" });
            }
        }
        else
        {
            // Any other scene name, such as Find or Game, builds this same round.
            var game = new GameObject("Round").AddComponent<GameController>();
            game.time = 10;
            game.timerText = new GameObject("Timer").AddComponent<Text>();
            game.audioMusic = new GameObject("Music").AddComponent<AudioSource>();
            game.WinSound = new AudioClip { name = "WinSound" };
            game.GameOverSound = new AudioClip { name = "GameOverSound" };
            game.wrong = new GameObject("Wrong") { activeSelf = false };
            game.right = Button("Right", game.Winner);
            game.right.SetActive(false);
            game.winI = new GameObject("WinnerImage") { activeSelf = false }.AddComponent<Image>();
            var answer = Button("Answer", game.Win);
            answer.tag = "right";
            answer.AddComponent<Animator>();
            Button("End").AddComponent<GameEnd>();
            Button("Restart").AddComponent<RestartButton>();
        }
    }

    static GameObject Button(string name, Action click = null)
    {
        var button = new GameObject(name);
        button.AddComponent<Button>().onClick.AddListener(click);
        return button;
    }
}
