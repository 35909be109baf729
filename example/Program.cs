// The host's part, which the engine and its editor would do: builds the scene that the editor
// tools expect, runs the menu items and window clicks named on the command line, then lets the
// car drive the waypoints that were placed.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEditor;
using UnityEngine;
using Object = UnityEngine.Object;

static class Program
{
    /// <summary>
    /// Main makes one object named code + "_Master" for each entry before any command runs, the
    /// same naming the editor tests use for a button's template.
    /// </summary>
    static readonly string[] Templates =
    {
        "C8205", "C8207", "C7036", "C8202R", "C8202L", "C8206R", "C8206L", "C8204R", "C8204L",
        "C8235R", "C8235L", "C7018", "C8200", "C8240R", "C8240L", "C8228R", "C8228L", "C8224R",
        "C8224L", "C8238R", "C8238L", "C8223R", "C8223L", "C8223RH", "C8223LH", "WP",
    };

    static void Main(string[] words)
    {
        // The invariant culture keeps "." as the decimal point in the "0.##" output, whatever the
        // machine's locale.
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        foreach (var code in Templates) new GameObject(code + "_Master");
        // The lower-case c8205 gives SelectMySpecificObject something to stack copies of, as the
        // editor tests show. The selected C8205 at the origin is what the first piece button
        // builds on.
        new GameObject("c8205");
        Selection.activeGameObject = new GameObject("C8205");

        // Maps each MenuItem path to its public static method in MyWindow's assembly. Two methods
        // with the same path make ToDictionary throw, and Invoke(null, null) needs methods that
        // take no parameters.
        var menu = typeof(MyWindow).Assembly.GetTypes()
            .SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.Static))
            .Where(m => m.GetCustomAttribute<MenuItem>() != null)
            .ToDictionary(m => m.GetCustomAttribute<MenuItem>().menuItem);
        foreach (var word in words)
        {
            Console.WriteLine("> " + word);
            // Scene() lists only active objects, so the difference afterwards prints the objects
            // this command added.
            var before = Scene();
            if (menu.TryGetValue(word, out var item))
                item.Invoke(null, null);
            else
            {
                // Opens the window through its menu method; an open window stays the same one.
                MyWindow.ShowWindow();
                // GUI.Button is true only for the button whose text equals the click, so one OnGUI
                // pass acts as one click. A word naming no button leaves every Button false.
                GUI.click = word;
                ((MyWindow)EditorWindow.GetWindow(typeof(MyWindow))).OnGUI();
                GUI.click = null;
            }
            foreach (var created in Scene().Except(before))
                Console.WriteLine($"  created {created.name} at {Show(created.transform.position)}, y angle {created.transform.eulerAngles.y:0.##}");
            Console.WriteLine("  selected " + Selection.activeGameObject?.name);
        }

        // Keeps names made of WP plus an integer, which leaves out WP_Master, and sorts them by
        // number. WP2 comes before WP10, which string order would reverse.
        var waypoints = Scene().Where(g => g.name.StartsWith("WP") && int.TryParse(g.name.Substring(2), out _))
            .OrderBy(g => int.Parse(g.name.Substring(2))).ToArray();
        if (waypoints.Length == 0) return;
        Drive(waypoints);
    }

    static void Drive(GameObject[] waypoints)
    {
        var controller = new GameObject("Waypoints");
        foreach (var waypoint in waypoints) waypoint.transform.parent = controller.transform;
        // Parenting only groups the waypoints under Waypoints; it does not move them.
        controller.AddComponent<WaypointScript>().Reset();

        var car = new GameObject("Car");
        // The Rigidbody goes on before Start, since the car tests show that a Player without one
        // only prints a request for it.
        car.AddComponent<Rigidbody>();
        var player = car.AddComponent<Player>();
        var orbit = new GameObject("Camera").AddComponent<MouseOrbit>();
        orbit.target = car.transform;
        player.Start();
        orbit.Start();

        Console.WriteLine($"The car drives {waypoints.Length} waypoints:");
        for (int step = 1; step <= 1000; step++)
        {
            // Scrolling to -1 on the first step only is what the car tests use to bring the car to
            // Speed = 14.
            Input.SetAxis("Mouse ScrollWheel", step == 1 ? -1 : 0);
            player.FixedUpdate();
            // The camera updates after the car has moved in the same step.
            orbit.LateUpdate();
            if (step % 100 != 0) continue;
            Console.WriteLine($"step {step}: car at {Show(car.transform.position)}, camera at {Show(orbit.transform.position)}");
            player.OnGUI();
        }
    }

    static GameObject[] Scene() => Object.FindObjectsOfType(typeof(GameObject)).Cast<GameObject>().ToArray();

    static string Show(Vector3 v) => $"({v.x:0.##}, {v.y:0.##}, {v.z:0.##})";
}
