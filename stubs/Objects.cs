// Stand-in for the Unity engine (not the engine itself): objects, components and transforms, with
// Unity's names. The frame loop that calls their messages is in Host.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
  public class Object
  {
    public string name { get; set; }
    internal bool destroyed;

    // False for null and for a destroyed object, as in Unity.
    public static implicit operator bool(Object exists) => exists is not null && !exists.destroyed;

    /// <summary>
    /// This stub passes the original on as a GameObject and returns the clone as T, so a component
    /// original does not give back a copied component as Unity's Instantiate does, which clones the
    /// component's GameObject and returns the copy.
    /// </summary>
    public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
    {
      GameObject clone = Host.Clone(original as GameObject, null);
      clone.transform.position = position;
      clone.transform.rotation = rotation;
      Host.Say($"spawned {clone.name} at {position}");
      Host.Wake(clone);
      return clone as T;
    }

    public static T FindObjectOfType<T>() where T : Object =>
      Host.objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components).OfType<T>().FirstOrDefault();

    public static void Destroy(Object obj) => Destroy(obj, 0);

    // The object goes at the end of the frame in which t seconds have passed.
    public static void Destroy(Object obj, float t)
    {
      if (obj is not null) Host.destroyAt.Add((obj, Time.time + t));
    }
  }

  public sealed class GameObject : Object
  {
    public string tag = "Untagged";
    public Transform transform { get; }
    internal readonly List<Component> components = new List<Component>();
    internal bool active = true;

    public GameObject(string name)
    {
      this.name = name;
      transform = new Transform { gameObject = this };
      components.Add(transform);
      Host.objects.Add(this);
    }

    public bool activeSelf => active;
    public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

    public void SetActive(bool value)
    {
      if (active == value) return;
      active = value;
      Host.Say((value ? "on " : "off ") + name);
      Host.Wake(this);
    }

    public T GetComponent<T>() => (T)(object)components.Find(c => c is T);
    public Component GetComponent(string type) => components.Find(c => c.GetType().Name == type);

    public T AddComponent<T>() where T : Component
    {
      T component = Activator.CreateInstance<T>();
      component.gameObject = this;
      components.Add(component);
      Host.Wake(this);
      return component;
    }
  }

  public class Component : Object
  {
    public GameObject gameObject { get; internal set; }
    public Transform transform => gameObject.transform;
    public string tag => gameObject.tag;
    internal bool awake, started;

    public T GetComponent<T>() => gameObject.GetComponent<T>();
    internal Component Copy() => (Component)MemberwiseClone();
  }

  public class Behaviour : Component
  {
    public bool enabled { get; set; } = true;
  }

  public class MonoBehaviour : Behaviour
  {
    public Coroutine StartCoroutine(IEnumerator routine) => Host.StartCoroutine(this, routine);
    public static void print(object message) => Debug.Log(message);
  }

  public class Transform : Component
  {
    readonly List<Transform> children = new List<Transform>();
    /// <summary>
    /// position and rotation are stored per transform, so in this stub moving or turning a parent
    /// leaves its children where they were, unlike Unity, where children follow their parent.
    /// </summary>
    public Vector3 position { get; set; }
    public Quaternion rotation { get; set; } = Quaternion.identity;
    public Transform parent { get => parentTransform; set => SetParent(value); }
    Transform parentTransform;
    internal IEnumerable<Transform> Children => children;

    public Quaternion localRotation
    {
      get => parent == null ? rotation : Quaternion.Inverse(parent.rotation) * rotation;
      set => rotation = parent == null ? value : parent.rotation * value;
    }

    public Vector3 forward => rotation * Vector3.forward;

    public void SetParent(Transform newParent)
    {
      parentTransform?.children.Remove(this);
      parentTransform = newParent;
      newParent?.children.Add(this);
    }

    // Moves along the object's own axes.
    public void Translate(float x, float y, float z) => position += rotation * new Vector3(x, y, z);

    public void LookAt(Transform target)
    {
      Vector3 toTarget = target.position - position;
      if (toTarget.magnitude > 1e-5f) rotation = Quaternion.LookRotation(toTarget, Vector3.up);
    }
  }

  public class YieldInstruction { }

  public sealed class WaitForSeconds : YieldInstruction
  {
    internal readonly float seconds;
    public WaitForSeconds(float seconds) { this.seconds = seconds; }
  }

  public sealed class Coroutine : YieldInstruction
  {
    internal MonoBehaviour owner;
    internal IEnumerator routine;
    internal float resumeAt;
  }
}
