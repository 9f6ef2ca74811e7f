// Stand-in for the Unity engine (not the engine itself): the built-in components the scripts use.
// There is no renderer, mixer or animator: what a player would see or hear is written as a line.
using System;
using System.Linq;

namespace UnityEngine
{
  public class Camera : Behaviour
  {
    /// <summary>Vertical field of view in degrees.</summary>
    public float fieldOfView { get; set; } = 60;

    /// <summary>The first enabled camera on an active object tagged MainCamera.</summary>
    public static Camera main => Host.objects.Where(o => o.tag == "MainCamera" && o.activeInHierarchy)
      .Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null && c.enabled);

    // Viewport (0, 0) is the bottom left and (1, 1) the top right; a perspective ray from the camera.
    public Ray ViewportPointToRay(Vector3 position)
    {
      float tan = MathF.Tan(fieldOfView * Mathf.Deg2Rad / 2), aspect = (float)Screen.width / Screen.height;
      Vector3 local = new Vector3((position.x * 2 - 1) * tan * aspect, (position.y * 2 - 1) * tan, 1);
      return new Ray(transform.position, transform.rotation * local);
    }

    public Ray ScreenPointToRay(Vector3 position) =>
      ViewportPointToRay(new Vector3(position.x / Screen.width, position.y / Screen.height, 0));
  }

  public class Collider : Component { }

  public class BoxCollider : Collider
  {
    public Vector3 center { get; set; }
    public Vector3 size { get; set; } = Vector3.one;
  }

  public struct RaycastHit
  {
    public Vector3 point { get; set; }
    public Collider collider { get; internal set; }
    public float distance { get; set; }
  }

  public static class Physics
  {
    public static bool Raycast(Ray ray, out RaycastHit hitInfo) => Raycast(ray, out hitInfo, float.PositiveInfinity);

    // The nearest active box, turned with its transform, that the ray enters in front of its origin.
    public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
    {
      hitInfo = default;
      foreach (GameObject o in Host.objects.Where(o => o.activeInHierarchy))
      {
        BoxCollider box = o.GetComponent<BoxCollider>();
        if (box == null) continue;
        Quaternion toLocal = Quaternion.Inverse(o.transform.rotation);
        Vector3 origin = toLocal * (ray.origin - o.transform.position) - box.center, direction = toLocal * ray.direction;
        float[] froms = { origin.x, origin.y, origin.z }, alongs = { direction.x, direction.y, direction.z };
        float[] halves = { box.size.x / 2, box.size.y / 2, box.size.z / 2 };
        float enter = float.NegativeInfinity, exit = maxDistance;
        for (int axis = 0; axis < 3 && enter <= exit; axis++)
        {
          float from = froms[axis], along = alongs[axis], half = halves[axis];
          if (MathF.Abs(along) < 1e-7f)
          {
            if (from < -half || from > half) enter = float.PositiveInfinity;
            continue;
          }
          float t1 = (-half - from) / along, t2 = (half - from) / along;
          enter = MathF.Max(enter, MathF.Min(t1, t2));
          exit = MathF.Min(exit, MathF.Max(t1, t2));
        }
        if (enter >= 0 && enter <= exit && (hitInfo.collider == null || enter < hitInfo.distance))
          hitInfo = new RaycastHit { collider = box, distance = enter, point = ray.origin + ray.direction * enter };
      }
      return hitInfo.collider != null;
    }
  }

  public class Rigidbody : Component
  {
    public bool freezeRotation { get; set; }
  }

  public class Animation : Behaviour
  {
    string playing;

    // Keeps the clip that plays; a change of clip is written out.
    public bool Play(string animation)
    {
      if (playing != animation) Host.Say($"{gameObject.name} plays {animation}");
      playing = animation;
      return true;
    }

    public bool IsPlaying(string name) => playing == name;
  }

  public class AudioClip : Object { }

  public class AudioSource : Behaviour
  {
    public float volume { get; set; } = 1;

    public static void PlayClipAtPoint(AudioClip clip, Vector3 position) => Host.Say("sound " + clip?.name);
  }

  public class Material : Object
  {
    public Texture mainTexture { get; set; }
  }

  public class Renderer : Component
  {
    Material own;
    /// <summary>A material of this renderer's own.</summary>
    public Material material => own ??= new Material();
  }
}
