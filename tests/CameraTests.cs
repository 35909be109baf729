/*
 * Drives MouseOrbit one LateUpdate at a time and checks where it puts the camera. Every test
 * starts with a target at (1, 2, 3) and a camera at (-1, 0, 0) turned to (10, 30, 0) that has a
 * Rigidbody and has already run Start. A test sets mouse axes or held keys on Input, then calls
 * LateUpdate, which reads them. Expected positions come from Orbit, which places the camera a
 * given distance back from the target along the orbit angles.
 */
using System;
using UnityEngine;
using Xunit;

public class CameraTests : SceneTest
{
    readonly GameObject target = Make("Target", new Vector3(1, 2, 3));
    readonly MouseOrbit orbit;

    public CameraTests()
    {
        var camera = Make("Camera", Vector3.left);
        camera.transform.eulerAngles = new Vector3(10, 30, 0);
        // The Rigidbody is there so that Start can set freezeRotation, which the first test
        // checks.
        camera.AddComponent<Rigidbody>();
        orbit = camera.AddComponent<MouseOrbit>();
        orbit.target = target.transform;
        orbit.Start();
    }

    /// <summary>
    /// Writes out the forward of Quaternion.Euler(x, y, 0): x tilts it down by sin x, and y turns
    /// it from +z towards +x. With x = 0 and y = 90 the forward is (1, 0, 0), so a distance of 10
    /// puts the camera at target - (10, 0, 0).
    /// </summary>
    static Vector3 Orbit(float x, float y, float distance, Vector3 target)
    {
        float rx = x * MathF.PI / 180, ry = y * MathF.PI / 180;
        var forward = new Vector3(MathF.Sin(ry) * MathF.Cos(rx), -MathF.Sin(rx), MathF.Cos(ry) * MathF.Cos(rx));
        return target - forward * distance;
    }

    [Fact]
    public void MouseTurnsTheCameraAroundTheTarget()
    {
        Assert.True(orbit.rigidbody.freezeRotation);
        Input.SetAxis("Mouse X", 1);
        Input.SetAxis("Mouse Y", 0.5f);
        orbit.LateUpdate();

        // x = 30 + 1 * 250 * 0.02, y = 10 - 0.5 * 120 * 0.02
        Near(new Vector3(8.8f, 35, 0), orbit.transform.eulerAngles);
        // Distance 10 is the distance Start leaves, as the zoom test also shows before any step.
        Near(Orbit(8.8f, 35, 10, target.transform.position), orbit.transform.position);
        // The camera looks straight at the target after moving.
        Near((target.transform.position - orbit.transform.position).normalized, orbit.transform.rotation * Vector3.forward);
    }

    [Fact]
    public void WithoutTargetNothingMoves()
    {
        orbit.target = null;
        Input.SetAxis("Mouse X", 1);
        orbit.LateUpdate();
        Near(Vector3.left, orbit.transform.position);
        Near(new Vector3(10, 30, 0), orbit.transform.eulerAngles);
    }

    [Fact]
    public void PitchIsKeptInsideTheLimits()
    {
        // Mouse Y of -100 drives the pitch to 10 + 100 * 120 * 0.02 = 250, far above the upper
        // limit, so the result must be exactly yMaxLimit.
        Input.SetAxis("Mouse Y", -100);
        orbit.LateUpdate();
        Assert.Equal(orbit.yMaxLimit, orbit.transform.eulerAngles.x, 3);
    }

    [Fact]
    public void ZoomKeysShowOnTheNextFrameAndF1MovesTheTarget()
    {
        Input.SetKey("[+]", true);
        // While the key is held, the first LateUpdate still leaves the camera at 10. The 0.5 step
        // only appears on the frame after that, even though the key is released by then.
        orbit.LateUpdate();
        Assert.Equal(10, Vector3.Distance(orbit.transform.position, target.transform.position), 3);
        Input.SetKey("[+]", false);
        orbit.LateUpdate();
        Assert.Equal(9.5f, Vector3.Distance(orbit.transform.position, target.transform.position), 3);

        Input.SetKey(KeyCode.F1.ToString(), true);
        orbit.LateUpdate();
        // F1 sets the target's x to 10 and keeps its y and z.
        Near(new Vector3(10, 2, 3), target.transform.position);
    }

    [Fact]
    public void ZoomStaysBetweenMinimumAndMaximumDistance()
    {
        // One + step from 1.2 would go below the minimum. Likewise, one - step from 49.8 would go
        // above the maximum.
        orbit.distance = 1.2f;
        Input.SetKey("[+]", true);
        orbit.LateUpdate();
        Assert.Equal(orbit.MinDistance, orbit.distance);

        orbit.distance = 49.8f;
        Input.SetKey("[+]", false);
        Input.SetKey("[-]", true);
        orbit.LateUpdate();
        Assert.Equal(orbit.MaxDistance, orbit.distance);
    }

    [Theory]
    [InlineData(-370, -10)] // wrapped up once, inside the limits
    [InlineData(370, 10)]   // wrapped down once
    [InlineData(-400, -20)] // wrapped, still below the minimum
    [InlineData(100, 80)]   // no wrap, above the maximum
    public void ClampAngleWrapsOnceThenClamps(float angle, float expected)
    {
        Assert.Equal(expected, MouseOrbit.ClampAngle(angle, -20, 80));
    }
}
