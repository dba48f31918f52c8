// Stand-in for the Unity engine's value types and maths (Unity cannot be had here), with only the
// members the scripts of src/ call.
using System;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero => new Vector3(0, 0, 0);
		public static Vector3 one => new Vector3(1, 1, 1);
		public float magnitude => (float)Math.Sqrt(x * x + y * y + z * z);
		public static float Magnitude(Vector3 v) => v.magnitude;

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
		public static Vector3 operator /(Vector3 a, float d) => new Vector3(a.x / d, a.y / d, a.z / d);
		public override string ToString() => FormattableString.Invariant($"({x:0.##}, {y:0.##}, {z:0.##})");
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public Quaternion(float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion identity => new Quaternion(0, 0, 0, 1);

		/// <summary>Degrees about z, then x, then y, as the engine turns.</summary>
		public static Quaternion Euler(float x, float y, float z) => Axis(0, 1, 0, y) * Axis(1, 0, 0, x) * Axis(0, 0, 1, z);

		static Quaternion Axis(float ax, float ay, float az, float degrees)
		{
			double half = degrees * Math.PI / 360;
			float s = (float)Math.Sin(half);
			return new Quaternion(ax * s, ay * s, az * s, (float)Math.Cos(half));
		}

		public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion(
			a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
			a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
			a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
			a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
	}

	public struct Matrix4x4
	{
		/// <summary>
		/// A default Matrix4x4 holds no array in this stub, so inverse or MultiplyPoint3x4 on it
		/// throws NullReferenceException, whereas Unity's default is the zero matrix.
		/// </summary>
		float[,] m;

		public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s)
		{
			float x = q.x, y = q.y, z = q.z, w = q.w;
			var r = new float[,]
			{
				{ 1 - 2 * (y * y + z * z), 2 * (x * y - z * w), 2 * (x * z + y * w) },
				{ 2 * (x * y + z * w), 1 - 2 * (x * x + z * z), 2 * (y * z - x * w) },
				{ 2 * (x * z - y * w), 2 * (y * z + x * w), 1 - 2 * (x * x + y * y) },
			};
			var t = new Matrix4x4 { m = new float[4, 4] };
			float[] p = { pos.x, pos.y, pos.z }, sc = { s.x, s.y, s.z };
			for (int i = 0; i < 3; i++)
			{
				for (int j = 0; j < 3; j++) t.m[i, j] = r[i, j] * sc[j];
				t.m[i, 3] = p[i];
			}
			t.m[3, 3] = 1;
			return t;
		}

		/// <summary>Gauss-Jordan elimination with partial pivoting.</summary>
		public Matrix4x4 inverse
		{
			get
			{
				var a = (float[,])m.Clone();
				var inv = new float[4, 4];
				for (int i = 0; i < 4; i++) inv[i, i] = 1;
				for (int c = 0; c < 4; c++)
				{
					int p = c;
					for (int r = c + 1; r < 4; r++)
						if (Math.Abs(a[r, c]) > Math.Abs(a[p, c])) p = r;
					for (int k = 0; k < 4; k++)
					{
						(a[c, k], a[p, k]) = (a[p, k], a[c, k]);
						(inv[c, k], inv[p, k]) = (inv[p, k], inv[c, k]);
					}
					float d = a[c, c];
					for (int k = 0; k < 4; k++)
					{
						a[c, k] /= d;
						inv[c, k] /= d;
					}
					for (int r = 0; r < 4; r++)
					{
						if (r == c) continue;
						float f = a[r, c];
						for (int k = 0; k < 4; k++)
						{
							a[r, k] -= f * a[c, k];
							inv[r, k] -= f * inv[c, k];
						}
					}
				}
				return new Matrix4x4 { m = inv };
			}
		}

		public Vector3 MultiplyPoint3x4(Vector3 v) => new Vector3(
			m[0, 0] * v.x + m[0, 1] * v.y + m[0, 2] * v.z + m[0, 3],
			m[1, 0] * v.x + m[1, 1] * v.y + m[1, 2] * v.z + m[1, 3],
			m[2, 0] * v.x + m[2, 1] * v.y + m[2, 2] * v.z + m[2, 3]);
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		internal bool Contains(float px, float py) => px >= x && px < x + width && py >= y && py < y + height;
		public override string ToString() => FormattableString.Invariant($"{x:0.#},{y:0.#},{width:0.#},{height:0.#}");
	}

	public class RectOffset
	{
		public int left, right, top, bottom;

		public RectOffset(int left, int right, int top, int bottom)
		{
			this.left = left;
			this.right = right;
			this.top = top;
			this.bottom = bottom;
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a = 1)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color red => new Color(1, 0, 0);
		public static Color white => new Color(1, 1, 1);
	}

	public static class Mathf
	{
		public static float Abs(float f) => Math.Abs(f);
		public static float Sin(float radians) => (float)Math.Sin(radians);
		public static float Cos(float radians) => (float)Math.Cos(radians);
	}

	public static class Random
	{
		static System.Random generator = new System.Random();

		/// <summary>Seeds the generator, as the engine's Random.seed does.</summary>
		public static int seed { set => generator = new System.Random(value); }

		/// <summary>The upper end is excluded; an empty range gives min.</summary>
		public static int Range(int min, int max) => max <= min ? min : generator.Next(min, max);

		/// <summary>Both ends included.</summary>
		public static float Range(float min, float max) => min + (float)generator.NextDouble() * (max - min);
	}

	public struct Ray
	{
		public Vector3 origin, direction;

		public Ray(Vector3 origin, Vector3 direction)
		{
			this.origin = origin;
			this.direction = direction;
		}
	}

	public struct RaycastHit
	{
		/// <summary>
		/// Only the collider is set in this stub, whereas Unity's RaycastHit also reports point,
		/// normal and distance.
		/// </summary>
		public Collider collider { get; internal set; }
	}

	/// <summary>
	/// Carries no data in this stub, unlike Unity's Touch, which holds position, phase and finger
	/// id.
	/// </summary>
	public struct Touch { }

	public enum KeyCode
	{
		RightArrow = 275,
		LeftArrow = 276,
	}

	public enum AndroidActivityIndicatorStyle
	{
		Large = 0,
		Small = 2,
	}
}
