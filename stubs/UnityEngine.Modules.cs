// A plain stand-in for the Unity engine's audio, UI and scene modules.
using System;
using System.Collections.Generic;

namespace UnityEngine.Audio
{
    public class AudioMixer
    {
        public readonly Dictionary<string, float> exposed = new();

        public bool SetFloat(string name, float value)
        {
            if (exposed.ContainsKey(name))
            {
                exposed[name] = value;
            }
            return exposed.ContainsKey(name);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }
    /// <summary>
    /// Image has no members here, unlike Unity's UI Image, which carries a sprite, a color and fill
    /// settings.
    /// </summary>
    public class Image : Component
    {
    }
    public class Button : Component
    {
        public readonly ButtonClickedEvent onClick = new();
    }
    public class ButtonClickedEvent
    {
        Action calls;
        public void AddListener(Action call) => calls += call;
        public void Invoke() => calls?.Invoke();
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string loading;
        public static void LoadScene(string sceneName) => loading = sceneName;
    }
}
