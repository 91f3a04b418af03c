/*
 * Each frame, eases the object toward its current waypoint with SmoothDamp, turns it to face that
 * waypoint, and once within 4 units asks the assigned track for the following waypoint.
 */
using UnityEngine;

[System.Serializable]
public class Car : MonoBehaviour {
	public TRack track;
	public Transform targetWaypoint;
	/// <summary>
	/// Carries SmoothDamp's speed from one frame to the next.
	/// </summary>
	private Vector3 velocity = Vector3.zero;
	public Vector3 thisPosition;
	public Vector3 targetPosition;
	public System.Single smoothTime = 0.1f;
	public System.Single maxVelocity = 1;
	public System.Single distanceCheck;
	
	public virtual void Start()
	{
		
		thisPosition = transform.position;
		targetPosition = targetWaypoint.position;
	}
	
	public virtual void Update()
	{
		thisPosition = transform.position;
		targetPosition = targetWaypoint.position;
		
		transform.position = Vector3.SmoothDamp(thisPosition, targetPosition, ref velocity, smoothTime, maxVelocity);
		
		transform.LookAt(targetWaypoint.position);
		
		// Measured from the position read before this frame's move, so it trails the real position
		// by one step.
		distanceCheck = Vector3.Distance(thisPosition, targetPosition);
		
		if (distanceCheck < 4)
		{
			getNextWaypoint();
			
		}
	}
	
	public virtual void getNextWaypoint()
	{
		
		targetWaypoint = track.nextWaypoint(targetWaypoint);
		
		
	}
	
	
	public virtual void Main () {}
}
