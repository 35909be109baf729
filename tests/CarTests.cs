/*
 * Runs Player around twenty waypoints and checks the lap order, index wrapping, lane swaps and
 * crash recovery. Each test starts from the constructor's scene: the waypoints parented under a
 * Waypoints object that has WaypointScript.Reset, and a car at the centre with a Rigidbody and a
 * Player. Tests call Start themselves, set Input, and step the car by calling FixedUpdate by hand.
 * Current reads the waypoint the car is heading for, and DriveTo steps until it reaches a given
 * one.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class CarTests : SceneTest
{
    const int Count = 20;
    readonly Transform[] points = new Transform[Count];
    readonly GameObject car = Make("Car", new Vector3());
    readonly Player player;

    // Twenty waypoints on a circle of radius 10 (about 3.1 apart), the car at its centre.
    public CarTests()
    {
        var waypoints = Make("Waypoints", new Vector3());
        for (int i = 0; i < Count; i++)
        {
            float angle = i * 2 * MathF.PI / Count;
            points[i] = Make("WP" + i, new Vector3(10 * MathF.Sin(angle), 0, 10 * MathF.Cos(angle)), waypoints).transform;
        }
        waypoints.AddComponent<WaypointScript>().Reset();
        car.AddComponent<Rigidbody>();
        player = car.AddComponent<Player>();
    }

    /// <summary>
    /// After Start, NextWaypoint() is 1 and PreviousWaypoint(1) is 0, so the car first heads for
    /// WP0 and Current is 0.
    /// </summary>
    int Current => player.PreviousWaypoint(player.NextWaypoint());

    /// <summary>
    /// One step with the scroll wheel at -1 sets the speed, which shows as "Speed = 14". The wheel
    /// is then set back to 0 so later steps keep that speed.
    /// </summary>
    void StartAtFullSpeed()
    {
        player.Start();
        Input.SetAxis("Mouse ScrollWheel", -1);
        player.FixedUpdate();
        Input.SetAxis("Mouse ScrollWheel", 0);
    }

    void DriveTo(int waypoint)
    {
        // Fails after 2000 steps so that a car that never arrives ends the test instead of looping
        // forever.
        for (int step = 0; Current != waypoint; step++)
        {
            Assert.True(step < 2000, "the car did not reach waypoint " + waypoint);
            player.FixedUpdate();
        }
    }

    [Fact]
    public void CarDrivesTheWaypointsInTurnAndWraps()
    {
        StartAtFullSpeed();
        // Find returns only active objects, so Start has turned the Waypoints parent off. Without
        // a Rigidbody it stays on, as CarWithoutRigidbodyAsksForOne checks.
        Assert.Null(GameObject.Find("Waypoints"));
        Assert.Contains("Speed = 14", Output(player.OnGUI));
        Assert.Contains("realSpeed = ", Output(player.OnGUI));

        var reached = new List<int>();
        // Records each waypoint as the car leaves it. Twenty-one records are needed to see the
        // wrap from 19 back to 0.
        for (int step = 0; step < 2000 && reached.Count < Count + 1; step++)
        {
            int before = Current;
            player.FixedUpdate();
            if (Current == before) continue;
            // A waypoint counts as reached only when the car is within movePadding of it.
            Assert.True(Vector3.Distance(car.transform.position, points[before].position) < player.movePadding);
            reached.Add(before);
        }
        var expected = new List<int>();
        // Builds the expected order 0, 1, …, 19, 0.
        for (int i = 0; i <= Count; i++) expected.Add(i % Count);
        Assert.Equal(expected, reached);
        var ahead = (points[Current].position - car.transform.position).normalized;
        var facing = car.transform.rotation * Vector3.forward;
        // The horizontal dot product of 0.9 allows about 26 degrees between the car's heading and
        // the way to its waypoint.
        Assert.True(facing.x * ahead.x + facing.z * ahead.z > 0.9f, "the car does not face its waypoint");
    }

    [Fact]
    public void WaypointIndicesWrapAtBothEnds()
    {
        player.Start();
        Assert.Equal(1, player.NextWaypoint());
        Assert.Equal(Count - 1, player.PreviousWaypoint());
        Assert.Equal(0, player.NextWaypoint(Count - 1));
        Assert.Equal(Count - 1, player.PreviousWaypoint(0));
    }

    [Fact]
    public void CarWithoutRigidbodyAsksForOne()
    {
        var bare = Make("Bare car", new Vector3()).AddComponent<Player>();
        Assert.Contains("Please assign a rigidbody to the player object", Output(bare.Start));
        Assert.NotNull(GameObject.Find("Waypoints"));
    }

    [Fact]
    public void Fire1AtWaypoint17SwapsLanesOncePerPress()
    {
        StartAtFullSpeed();
        DriveTo(17);
        // Scroll 1 stops the car, so the press happens while it is still at waypoint 17.
        Input.SetAxis("Mouse ScrollWheel", 1); // stop here
        Input.SetButton("Fire1", true);
        player.FixedUpdate();
        Assert.Equal(1, player.carPosition);
        // A held button swaps the lane once, not on every step.
        player.FixedUpdate();
        Assert.Equal(1, player.carPosition);

        Input.SetButton("Fire1", false);
        // One step with the button released lets the next press swap back to lane 0.
        player.FixedUpdate();
        Input.SetButton("Fire1", true);
        player.FixedUpdate();
        Assert.Equal(0, player.carPosition);
        Assert.Equal(17, Current);
    }

    [Fact]
    public void Fire1ElsewhereKeepsTheLane()
    {
        StartAtFullSpeed();
        Input.SetButton("Fire1", true);
        player.FixedUpdate();
        // At waypoint 0 the same press leaves the car in lane 0.
        Assert.Equal(0, player.carPosition);
    }

    [Fact]
    public void Lane1TargetLiesTrackWidthBesideTheWaypoint()
    {
        player.Start();
        player.carPosition = 1;
        var offset = player.TargetPositionForWaypoint(17) - points[17].position;
        var along = points[18].position - points[17].position;
        Assert.Equal(Player.trackWidth, Vector3.Distance(offset, new Vector3()), 3);
        // A zero dot product with the direction to waypoint 18 means the lane-1 target lies square
        // to the track.
        Assert.Equal(0, offset.x * along.x + offset.y * along.y + offset.z * along.z, 3);
    }

    [Fact]
    public void CrashThrowsTheCarThenPutsItBackOnThePreviousWaypoint()
    {
        StartAtFullSpeed();
        DriveTo(3);
        player.Break();
        var rigidbody = player.rigidbody;
        Assert.False(rigidbody.isKinematic);
        // After Break the body is no longer kinematic and has a vertical velocity.
        Assert.NotEqual(0f, rigidbody.velocity.y);

        var crashedAt = car.transform.position;
        // Rigidbody never applies its velocity to the transform. So for the steps within
        // breakIncrement seconds, at 0.02 per step, the car stays where it crashed.
        for (int step = 1; step < player.breakIncrement / Time.deltaTime; step++) player.FixedUpdate();
        Near(crashedAt, car.transform.position);

        float highest = float.MinValue;
        // Steps until the car is kinematic again and back down at y 0, and keeps the highest y it
        // reached along the way.
        for (int step = 0; !rigidbody.isKinematic || car.transform.position.y > 0; step++)
        {
            Assert.True(step < 1000, "the car was not put back");
            player.FixedUpdate();
            highest = Math.Max(highest, car.transform.position.y);
        }
        Assert.Equal(player.fixRaiseHeight, highest, 1);
        // The car is put on waypoint 3, the one it was heading for when it crashed, and now heads
        // for 4.
        Near(points[3].position, car.transform.position);
        Assert.Equal(4, Current);

        // Scrolling to -1 again gets the car moving, which shows it can drive on from there.
        Input.SetAxis("Mouse ScrollWheel", -1);
        DriveTo(5);
    }
}
