// Stand-in for the game engine's input, time, log and GUI (namespace UnityEngine), not the
// engine. The host's part sets the input, the frame time and the current GUI click; text that
// the engine would show goes to standard output.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum KeyCode { F1 }

    public static class Input
    {
        static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        static readonly HashSet<string> keys = new HashSet<string>();
        static readonly HashSet<string> buttons = new HashSet<string>();
        static readonly HashSet<string> released = new HashSet<string>();

        public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
        public static bool GetKey(string name) => keys.Contains(name);
        public static bool GetKey(KeyCode key) => keys.Contains(key.ToString());
        public static bool GetButton(string buttonName) => buttons.Contains(buttonName);
        // True after the button was let go, until it is set again.
        public static bool GetButtonUp(string buttonName) => released.Contains(buttonName);

        // The host's part: a key held is named as GetKey(string) reads it, or by its KeyCode name.
        public static void SetAxis(string axisName, float value) => axes[axisName] = value;
        public static void SetKey(string name, bool held)
        {
            if (held) keys.Add(name); else keys.Remove(name);
        }
        public static void SetButton(string buttonName, bool held)
        {
            if (held) { buttons.Add(buttonName); released.Remove(buttonName); }
            else if (buttons.Remove(buttonName)) released.Add(buttonName);
        }
    }

    public static class Time
    {
        public static float deltaTime = 0.02f;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class GUILayout
    {
        public static void Label(string text) => Console.WriteLine(text);
    }

    public static class GUI
    {
        // The host's part: the text of the button that the current click is on, or null.
        public static string click;

        public static bool Button(Rect position, string text) => text == click;
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class AddComponentMenu : Attribute
    {
        public AddComponentMenu(string menuName) { }
    }
}
