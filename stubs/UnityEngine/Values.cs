// Stand-in for the Unity engine (not the engine itself): its value types and float helpers.
namespace UnityEngine
{
	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2( float x, float y )
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3( float x, float y, float z )
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect( float x, float y, float width, float height )
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains( Vector2 point )
		{
			return x <= point.x && point.x < x + width && y <= point.y && point.y < y + height;
		}
	}

	/// <summary>
	/// Unlike Unity's Mathf, which has many helpers, this stub offers only a two-float Max.
	/// </summary>
	public static class Mathf
	{
		public static float Max( float a, float b )
		{
			return a > b ? a : b;
		}
	}
}
