// Stand-in for the Unity engine (not Unity's code): Mathf with the members src/ calls.
namespace UnityEngine
{
	public static class Mathf
	{
		public static float Clamp01(float value)
		{
			if (value < 0f) return 0f;
			if (value > 1f) return 1f;
			return value;
		}
	}
}
