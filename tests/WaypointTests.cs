/*
 * Checks that Reset on a WaypointScript placed on a parent fills its waypoints with that parent's
 * child transforms, in the order the children were made.
 */
using UnityEngine;
using Xunit;

public class WaypointTests : SceneTest
{
    [Fact]
    public void ResetListsTheChildrenInHierarchyOrder()
    {
        var waypoints = Make("Waypoints", Vector3.up);
        var first = Make("A", Vector3.right, waypoints);
        var second = Make("B", Vector3.forward, waypoints);
        var third = Make("C", Vector3.left, waypoints);

        // The script goes on the parent, whose three children are the expected list.
        var script = waypoints.AddComponent<WaypointScript>();
        script.Reset();

        Assert.Equal(new[] { first.transform, second.transform, third.transform }, script.waypoints);
    }
}
