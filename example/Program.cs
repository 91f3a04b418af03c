/*
 * Builds a track from command-line points written x,y,z, then steps a car for 10000 frames and
 * prints each change of target waypoint.
 */
using UnityEngine;

var track = new TRack();
track.trackWaypoints = System.Array.ConvertAll(args, a =>
{
	var p = System.Array.ConvertAll(a.Split(','), float.Parse);
	return new Transform { position = new Vector3(p[0], p[1], p[2]) };
});
var car = new Car { track = track, targetWaypoint = track.trackWaypoints[0] };
car.Start();
for (var frame = 1; frame <= 10000; frame++)
{
	var target = car.targetWaypoint;
	car.Update();
	if (car.targetWaypoint != target)
	{
		// Elapsed time is frame times deltaTime, so frame 50 prints 1.00s with a deltaTime of
		// 0.02.
		System.Console.WriteLine($"{frame * Time.deltaTime:F2}s at {car.transform.position}: waypoint {System.Array.IndexOf(track.trackWaypoints, car.targetWaypoint)}");
	}
}
