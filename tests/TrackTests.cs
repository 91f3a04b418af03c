/*
 * Tests nextWaypoint on a square of four waypoints, and that a car driven 600 frames keeps within
 * maxVelocity per frame, faces its target and takes waypoints in track order.
 */
using UnityEngine;
using Xunit;

public class TrackTests
{
	static TRack Square() => new TRack { trackWaypoints = System.Array.ConvertAll(new[] { new Vector3(0, 0, 20), new Vector3(20, 0, 20), new Vector3(20, 0, 0), Vector3.Zero }, p => new Transform { position = p }) };

	[Fact]
	public void NextWaypointFollowsTheTrackAndWraps()
	{
		var track = Square();
		var waypoints = track.trackWaypoints;
		Assert.Same(waypoints[2], track.nextWaypoint(waypoints[1]));
		Assert.Same(waypoints[0], track.nextWaypoint(waypoints[3]));
		Assert.Null(track.nextWaypoint(new Transform()));
	}

	[Fact]
	public void CarDrivesLapsWithinMaxVelocity()
	{
		var track = Square();
		var car = new Car { track = track, targetWaypoint = track.trackWaypoints[0], maxVelocity = 10 };
		var taken = "";
		car.Start();
		for (var frame = 0; frame < 600; frame++)
		{
			var from = car.transform.position;
			var target = car.targetWaypoint;
			car.Update();
			// The limit is 10 * 0.02 = 0.2 units per frame; the 1.0001 factor allows for float
			// rounding.
			Assert.True(Vector3.Distance(from, car.transform.position) <= car.maxVelocity * Time.deltaTime * 1.0001f);
			Assert.Equal(Vector3.Normalize(target.position - car.transform.position), car.transform.forward);
			if (car.targetWaypoint != target)
			{
				taken += System.Array.IndexOf(track.trackWaypoints, car.targetWaypoint);
			}
		}
		// Each change appends the new target's index, so 12301 means waypoints 1, 2, 3, 0 and then
		// 1 again.
		Assert.StartsWith("12301", taken);
	}
}
