/*
 * Drives a rigidbody car along a looping chain of waypoint transforms taken from the scene's
 * WaypointScript. FixedUpdate eases the car toward the current target point, offset sideways by
 * carPosition, and advances the index once within movePadding. Break knocks the car off with
 * impulses; FixedUpdate then waits out breakTime, lifts it above the previous waypoint and lowers
 * it back onto that point.
 */
using UnityEngine;
using System;

[Serializable]
public class Player : MonoBehaviour
{
	public static float trackWidth = 0.75f;
	private Transform[] waypoints;
	public float startSpeed = 0;
	public float accelerationSpeed = 4;
	public float maxAcceleration = 4;
	public float minimumSpeed = 0;
	public float maximumSpeed = 14;
	public float scrollSpeed = 20;
	public float rotationSpeed = 40;
	public float movePadding = 2;
	public float breakForce = 12;
	public float breakRotation = 20;
	public float breakDistance = 4;
	public float breakIncrement = 2;
	public float breakResetSpeed = 0;
	public float fixRaiseHeight = 3;
	public float fixSpeed = 5;
	public int carPosition = 0;
	
	//PRIVATE VARIABLES
	float speed;
	float realSpeed;
	float accel = 0;
	int currentWaypoint = 0;
	float breakTime = 0; 
	Transform tr;                       //transform reference for player object
	bool isBroken = false;
	bool isFixing = false;
	Vector3 fixVector;
	bool bChangedLane = false;
	
	
	public void Start()
	{
		speed = startSpeed;
		tr = transform;

		if(!rigidbody)
		{
			Debug.Log("Please assign a rigidbody to the player object");
		}
		else
		{	
			// Takes the array from the first WaypointScript found, then deactivates the GameObject
			// named Waypoints and its children.
			waypoints = (Transform[])((WaypointScript)FindObjectOfType(typeof(WaypointScript))).waypoints;
			GameObject waypointController = GameObject.Find("Waypoints");
			waypointController.SetActiveRecursively(false);
		}
	}


	public void FixedUpdate()
	{
		// breakTime counts down every step, also while driving normally; Break resets it to
		// breakIncrement.
		breakTime -= Time.deltaTime;
		Quaternion targetRotation = Quaternion.LookRotation(TargetPositionForWaypoint(currentWaypoint) - tr.position);

	//SPEED INPUT
		speed = Mathf.Clamp(speed - Input.GetAxis("Mouse ScrollWheel") * scrollSpeed, minimumSpeed, maximumSpeed);
		
		// Allowed only while heading to waypoint 17 and once per press, since bChangedLane blocks
		// repeats until Fire1 is released; carPosition toggles between 0 and 1.
		if(Input.GetButton("Fire1") && !bChangedLane && currentWaypoint == 17)
		{
			if (carPosition == 1)
				carPosition--;
			else
				carPosition++;
			
			bChangedLane = true;
		}
		
		if(Input.GetButtonUp("Fire1"))
			bChangedLane = false;
		
		
	//Movement
		switch(isBroken)
		{
	//NORMAL GAMEPLAY
			case false:
				rigidbody.isKinematic = true;
				
				if(speed > 0)
					accel = Mathf.Min(maxAcceleration, accel + Time.deltaTime * accelerationSpeed);
				else
					accel = 0;
					
				realSpeed = CalculateRealSpeed();
				tr.rotation = Quaternion.Lerp(tr.rotation, targetRotation, Time.deltaTime * rotationSpeed);
				// realSpeed is speed*accel/dist, so each step covers about speed*accel*dt units,
				// e.g. 14*4*0.02 = 1.12, whatever the distance.
				tr.position = Vector3.Lerp(tr.position, TargetPositionForWaypoint(currentWaypoint), realSpeed * Time.deltaTime);
				break;
				
		//CRASH
			case true:
				if(breakTime <= 0)
				{
					Vector3 angles = tr.eulerAngles;
					angles.z = 0;
					tr.eulerAngles = angles;
					
					if(isFixing)
					{
						// Climb straight up to fixVector's height, then fly toward it; looking
						// back at the current target keeps the car facing forward.
						if(tr.position.y < fixVector.y)
						{
							tr.Translate(Vector3.up * fixSpeed * Time.deltaTime);
						}
						else
						{
							tr.LookAt(fixVector);
							tr.Translate(Vector3.forward * fixSpeed * Time.deltaTime);
							tr.LookAt(TargetPositionForWaypoint(currentWaypoint));
							if(Vector3.Distance(tr.position, fixVector) < .1f)
								isFixing = false;
						}
						
						rigidbody.isKinematic = true;
					}
					else
					{
						// Sink until reaching the previous waypoint's height, then snap onto it
						// and resume normal driving.
						tr.Translate(-Vector3.up * fixSpeed * Time.deltaTime);
						
						if(tr.position.y <= TargetPositionForWaypoint(PreviousWaypoint()).y)
						{
							tr.position = TargetPositionForWaypoint(PreviousWaypoint());
							isBroken = false;
							isFixing = false;
						}
					}
					
					angles = tr.eulerAngles;
					angles.x = 0;
					tr.eulerAngles = angles;
				}
				break;
		}
		
		//Waypoints
		if(Vector3.Distance(tr.position, TargetPositionForWaypoint(currentWaypoint)) < movePadding)
		{
			currentWaypoint = NextWaypoint();
			isBroken = false;
		}
	}
	
	//crash physics
	public void Break()
	{
		// The index advances first, so PreviousWaypoint() below is the waypoint the car was
		// heading to.
		currentWaypoint = NextWaypoint();
		isBroken = true;
		isFixing = true;
		breakTime = breakIncrement;
		fixVector = TargetPositionForWaypoint(PreviousWaypoint());
		fixVector.y += fixRaiseHeight;
		
		rigidbody.isKinematic = false;
		// Both impulses scale with realSpeed before it is reset to breakResetSpeed.
		rigidbody.AddForceAtPosition(Vector3.up * realSpeed, tr.position + Vector3.right - Vector3.up, ForceMode.VelocityChange);
		rigidbody.AddRelativeForce(Vector3.forward * realSpeed, ForceMode.VelocityChange);
		speed = breakResetSpeed;
		realSpeed = speed;
		
		return;
	}
	

	//target position
	//ex: position = TargetPositionForWaypoint(index);
	public Vector3 TargetPositionForWaypoint(int index)
	{
		if(carPosition==0)
			return waypoints[index].position;
		else{
			Vector3 pos = waypoints[index].position;
			// b is horizontal and perpendicular to the segment toward the next waypoint; the
			// sideways shift of trackWidth*carPosition (0.75 for lane 1) is applied at the
			// midpoint, then x and z are moved back to this waypoint, keeping the midpoint's
			// height.
			Vector3 b = Vector3.Cross(pos - waypoints[NextWaypoint(index)].position, Vector3.up).normalized;
			Vector3 mid = (waypoints[index].position + waypoints[NextWaypoint(index)].position) / 2;
			Vector3 dest = mid - b * (trackWidth * carPosition);
			dest.x -= (mid.x - waypoints[index].position.x);
			dest.z -= (mid.z - waypoints[index].position.z);
			return dest;
		}
	}
	
	
	/// <summary>
	/// Wraps past the last index to 0; the PreviousWaypoint overloads wrap -1 to the last index.
	/// </summary>
	public int NextWaypoint()
	{
		int r = currentWaypoint + 1;
		return (r < waypoints.Length) ? r : 0;
	}
	
	public int PreviousWaypoint()
	{
		int r = currentWaypoint - 1;
		return (r >= 0) ? r : waypoints.Length - 1;
	}	
	
	public int NextWaypoint(int index)
	{
		int r = index + 1;
		return (r < waypoints.Length) ? r : 0;
	}
	
	public int PreviousWaypoint(int index)
	{
		int r = index - 1;
		return (r >= 0) ? r : waypoints.Length - 1;
	}
	
	//Calculate current speed
	public float CalculateRealSpeed()
	{	
		//Force = (accel / distance to target) * speed
		float dist = Vector3.Distance(tr.position, TargetPositionForWaypoint(currentWaypoint));
		return (speed * (accel / dist));
	}
	
	public void OnGUI()
	{
		GUILayout.Label("Speed = " + speed);
		GUILayout.Label("realSpeed = " + realSpeed);
	}
}
