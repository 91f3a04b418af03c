// Stands in for the Unity engine: only the members that src/ calls.
global using Vector3 = System.Numerics.Vector3;

namespace UnityEngine
{
	public static class Vector3Extensions
	{
		extension(Vector3)
		{
			public static Vector3 zero => Vector3.Zero;

			// A critically damped spring over one frame; the offset is cut to maxSpeed * smoothTime.
			public static Vector3 SmoothDamp(Vector3 current, Vector3 target, ref Vector3 currentVelocity, float smoothTime, float maxSpeed)
			{
				float w = 2 / smoothTime, dt = Time.deltaTime, e = System.MathF.Exp(-w * dt);
				var c = current - target;
				if (c.Length() > maxSpeed * smoothTime)
				{
					c = Vector3.Normalize(c) * maxSpeed * smoothTime;
				}
				var t = (currentVelocity + w * c) * dt;
				currentVelocity = (currentVelocity - w * t) * e;
				return current - c + (c + t) * e;
			}
		}
	}

	public static class Time
	{
		public static float deltaTime = 0.02f;
	}

	public class Transform
	{
		public Vector3 position;
		public Vector3 forward;

		public void LookAt(Vector3 worldPosition)
		{
			forward = Vector3.Normalize(worldPosition - position);
		}
	}

	public class MonoBehaviour
	{
		public Transform transform = new Transform();
	}
}
