/*
 * Orbits this object around target: each LateUpdate, mouse movement turns yaw x and pitch y, pitch
 * is clamped, and the object is placed distance units back from the target along that rotation.
 * Start seeds both angles from the current rotation, and held "[+]" and "[-]" keys step distance
 * within MinDistance..MaxDistance.
 */
using UnityEngine;
using System; //Added for [Serializable] Command

[Serializable]
[AddComponentMenu("Camera-Control/Mouse Orbit")]
public class MouseOrbit : MonoBehaviour
{
	public Transform target;
	public float distance = 10.0f;
	public float DistanceIncrements = 0.5f;
	public int MinDistance = 1;
	public int MaxDistance = 50;
	
	public float xSpeed = 250.0f;
	public float ySpeed = 120.0f;
	
	public int yMinLimit = -20;
	public int yMaxLimit = 80;
	
	float x = 0.0f;
	float y = 0.0f;
	
	public void Start ()
	{
	    x = transform.eulerAngles.y;
		y = transform.eulerAngles.x;
		
	    // Freeze the rotation if attached to a body
		if(rigidbody) rigidbody.freezeRotation = true;
	}
	
	public void LateUpdate ()
	{
	    if(target)
	    {
			x += Input.GetAxis("Mouse X") * xSpeed * 0.02f;
			y -= Input.GetAxis("Mouse Y") * ySpeed * 0.02f;
			
			y = ClampAngle(y, yMinLimit, yMaxLimit);

			Quaternion rotation = Quaternion.Euler(y, x, 0);
			// Position uses the distance from before this frame's key checks, so a zoom step shows
			// up one frame later.
			Vector3 position = rotation * new Vector3(0.0f, 0.0f, -distance) + target.position;

			if (Input.GetKey("[+]"))
				{distance -= DistanceIncrements; if (distance<MinDistance) distance = MinDistance;}
			if (Input.GetKey("[-]"))
				{distance += DistanceIncrements; if (distance>MaxDistance) distance = MaxDistance;}
			if (Input.GetKey(KeyCode.F1)) 
				{
					int  offset = 10;
					Vector3 targetPosition = target.position;
					targetPosition.x = offset;
					target.position = targetPosition;
				}
			
			transform.rotation = rotation;
			transform.position = position;
		}
	}
	
	public static float ClampAngle (float angle, float min, float max)
	{
		// Wraps by 360 at most once before clamping, e.g. -370 becomes -10, which lies inside the
		// default -20..80 range.
		if (angle < -360)
			angle += 360;
		if (angle > 360)
			angle -= 360;
		return Mathf.Clamp(angle, min, max);
	}
}
