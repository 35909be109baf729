using System;
using System.IO;
using System.Linq;
using UnityEditor;
using UnityEngine;
using Xunit;

// The scene, the input and the selection are shared by the whole process, so tests run one by one.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Does the host's part for each test: it starts from an empty scene and no input, and builds
// objects as the engine would.
public abstract class SceneTest
{
    protected SceneTest()
    {
        foreach (var old in Scene())
            old.SetActiveRecursively(false);
        Selection.activeGameObject = null;
        Time.deltaTime = 0.02f;
        GUI.click = null;
        foreach (var axis in new[] { "Mouse X", "Mouse Y", "Mouse ScrollWheel" }) Input.SetAxis(axis, 0);
        foreach (var key in new[] { "[+]", "[-]", "F1" }) Input.SetKey(key, false);
        Input.SetButton("Fire1", false);
    }

    protected static GameObject Make(string name, Vector3 position, GameObject parent = null)
    {
        var obj = new GameObject(name);
        obj.transform.position = position;
        if (parent) obj.transform.parent = parent.transform;
        return obj;
    }

    protected static GameObject[] Scene() =>
        UnityEngine.Object.FindObjectsOfType(typeof(GameObject)).Cast<GameObject>().ToArray();

    protected static GameObject[] Named(string name) => Scene().Where(g => g.name == name).ToArray();

    protected static string Output(Action action)
    {
        var writer = new StringWriter();
        var console = Console.Out;
        Console.SetOut(writer);
        try { action(); } finally { Console.SetOut(console); }
        return writer.ToString();
    }

    protected static void Near(Vector3 expected, Vector3 actual, int precision = 3)
    {
        Assert.Equal(expected.x, actual.x, precision);
        Assert.Equal(expected.y, actual.y, precision);
        Assert.Equal(expected.z, actual.z, precision);
    }
}
