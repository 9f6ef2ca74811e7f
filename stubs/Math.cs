// Stand-in for the Unity engine (not the engine itself): the math types the scripts use, with
// Unity's names and conventions (left-handed, y up, z forward, angles in degrees).
using System;

namespace UnityEngine
{
  public struct Vector2
  {
    public float x, y;
    public Vector2(float x, float y) { this.x = x; this.y = y; }
    public static Vector2 zero => new Vector2(0, 0);
    public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
    public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
  }

  public struct Vector3
  {
    public float x, y, z;
    public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    public static Vector3 zero => new Vector3(0, 0, 0);
    public static Vector3 one => new Vector3(1, 1, 1);
    public static Vector3 up => new Vector3(0, 1, 0);
    public static Vector3 right => new Vector3(1, 0, 0);
    public static Vector3 forward => new Vector3(0, 0, 1);
    public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
    public Vector3 normalized => magnitude > 1e-5f ? this / magnitude : zero;
    public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
    public static Vector3 operator -(Vector3 a) => new Vector3(-a.x, -a.y, -a.z);
    public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
    public static Vector3 operator /(Vector3 a, float d) => new Vector3(a.x / d, a.y / d, a.z / d);
    public static float Distance(Vector3 a, Vector3 b) => (a - b).magnitude;
    public static Vector3 Cross(Vector3 a, Vector3 b) => new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
    /// <summary>
    /// Unity prints a fixed number of decimals; this form drops trailing zeros, so (1, 0.5, 0) is
    /// written rather than, for example, (1.00, 0.50, 0.00).
    /// </summary>
    public override string ToString() => $"({x:0.##}, {y:0.##}, {z:0.##})";
  }

  public struct Quaternion
  {
    public float x, y, z, w;
    public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
    public static Quaternion identity => new Quaternion(0, 0, 0, 1);

    public static Quaternion AngleAxis(float angle, Vector3 axis)
    {
      Vector3 n = axis.normalized;
      float half = angle * Mathf.Deg2Rad / 2, s = MathF.Sin(half);
      return new Quaternion(n.x * s, n.y * s, n.z * s, MathF.Cos(half));
    }

    // Unity's order: z first, then x, then y, each about the world axes.
    public static Quaternion Euler(float x, float y, float z) =>
      AngleAxis(y, Vector3.up) * AngleAxis(x, Vector3.right) * AngleAxis(z, Vector3.forward);

    public static Quaternion Inverse(Quaternion q) => new Quaternion(-q.x, -q.y, -q.z, q.w);

    /// <summary>
    /// The upwards argument has no default here, so unlike Unity, which also offers
    /// LookRotation(forward) with y up, callers must pass it.
    /// </summary>
    public static Quaternion LookRotation(Vector3 forward, Vector3 upwards)
    {
      Vector3 f = forward.normalized, r = Vector3.Cross(upwards, f).normalized;
      if (r.magnitude < 1e-5f) r = Vector3.right;
      Vector3 u = Vector3.Cross(f, r);
      // Rotation matrix with columns r, u, f, turned into a quaternion.
      float trace = r.x + u.y + f.z;
      if (trace > 0)
      {
        float s = MathF.Sqrt(trace + 1) * 2;
        return new Quaternion((u.z - f.y) / s, (f.x - r.z) / s, (r.y - u.x) / s, s / 4);
      }
      if (r.x > u.y && r.x > f.z)
      {
        float s = MathF.Sqrt(1 + r.x - u.y - f.z) * 2;
        return new Quaternion(s / 4, (u.x + r.y) / s, (f.x + r.z) / s, (u.z - f.y) / s);
      }
      if (u.y > f.z)
      {
        float s = MathF.Sqrt(1 + u.y - r.x - f.z) * 2;
        return new Quaternion((u.x + r.y) / s, s / 4, (f.y + u.z) / s, (f.x - r.z) / s);
      }
      float t = MathF.Sqrt(1 + f.z - r.x - u.y) * 2;
      return new Quaternion((f.x + r.z) / t, (f.y + u.z) / t, t / 4, (r.y - u.x) / t);
    }

    public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion(
      a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
      a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
      a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x,
      a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);

    public static Vector3 operator *(Quaternion q, Vector3 v)
    {
      Quaternion p = q * new Quaternion(v.x, v.y, v.z, 0) * Inverse(q);
      return new Vector3(p.x, p.y, p.z);
    }
  }

  public struct Ray
  {
    public Vector3 origin { get; }
    public Vector3 direction { get; }
    public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction.normalized; }
  }

  public struct Rect
  {
    public float x, y, width, height;
    public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
    public float xMax => x + width;
    public float yMax => y + height;
    public bool Contains(Vector2 point) => point.x >= x && point.x < xMax && point.y >= y && point.y < yMax;
    /// <summary>
    /// Unity labels each field, as (x:…, y:…, width:…, height:…), with fixed decimals; this stub
    /// writes bare values with at most one decimal.
    /// </summary>
    public override string ToString() => $"({x:0.#}, {y:0.#}, {width:0.#}, {height:0.#})";
  }

  public struct Color
  {
    public float r, g, b, a;
    public Color(float r, float g, float b, float a = 1) { this.r = r; this.g = g; this.b = b; this.a = a; }
    public static Color red => new Color(1, 0, 0);
  }

  public static class Mathf
  {
    public const float Deg2Rad = MathF.PI / 180;
    public static float Clamp(float value, float min, float max) => value < min ? min : value > max ? max : value;
    public static float Ceil(float f) => MathF.Ceiling(f);
  }

  public static class Random
  {
    /// <summary>
    /// Range hands its bounds to System.Random.Next, which throws when the minimum exceeds the
    /// maximum; Unity's Random.Range does not throw.
    /// </summary>
    static readonly System.Random random = new System.Random();
    public static float value => (float)random.NextDouble();
    // The upper bound is excluded, as in Unity's integer Range.
    public static int Range(int minInclusive, int maxExclusive) => random.Next(minInclusive, maxExclusive);
  }
}
