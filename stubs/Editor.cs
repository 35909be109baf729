// Stand-in for the game engine's editor (namespace UnityEditor), not the editor: a selection,
// menu item attributes and editor windows, with no hierarchy view to show them.
using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

namespace UnityEditor
{
    [AttributeUsage(AttributeTargets.Method)]
    public class MenuItem : Attribute
    {
        public string menuItem;

        public MenuItem(string itemName) { menuItem = itemName; }
    }

    public static class Selection
    {
        public static GameObject activeGameObject;
        public static Transform activeTransform => activeGameObject?.transform;
    }

    public static class EditorGUIUtility
    {
        public static void PingObject(Object obj) => Console.WriteLine(obj.name);
    }

    public class EditorWindow : ScriptableObject
    {
        static readonly Dictionary<Type, EditorWindow> open = new Dictionary<Type, EditorWindow>();

        // The open window of that type, made with its constructor the first time.
        public static EditorWindow GetWindow(Type windowType)
        {
            if (!open.TryGetValue(windowType, out var window))
                open[windowType] = window = (EditorWindow)Activator.CreateInstance(windowType);
            return window;
        }
    }
}
