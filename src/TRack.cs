/*
 * Finds the current waypoint's index in the array and returns the one after it, wrapping from last
 * to first.
 */
using UnityEngine;

[System.Serializable]
public class TRack : MonoBehaviour {
	public Transform[] trackWaypoints;
	
	public virtual Transform nextWaypoint(Transform currentWaypoint)
	{
		var i = 0;
		
		
		foreach (var waypoint in trackWaypoints)
		{
			
			
			if (waypoint == currentWaypoint)
			{
				
				return nextWaypointInArray(i);
			}
			else { i++; }
		}
		
		return null;
		
	}
	
	public virtual Transform nextWaypointInArray(System.Int32 i)
	{
		
		// With 5 waypoints, only index 4 exceeds 3 and wraps to index 0.
		if(i > trackWaypoints.Length-2)
		{
			
			return trackWaypoints[0];
		}
		else{
			
			return trackWaypoints[i+1];
		}
		
	}
	
	
	
	
	public virtual void Main () {}
}
