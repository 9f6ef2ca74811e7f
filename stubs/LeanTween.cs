// Replacement for the LeanTween tweening plug-in, written from the scripts' calls only: the engine
// stand-in's frame loop advances every tween each frame on its ease's curve.
using System;
using System.Collections.Generic;
using UnityEngine;

public enum LeanTweenType { linear, easeOutQuad, easeOutBounce, easeShake }

/// <summary>A GUI rect whose place and alpha tweens can change.</summary>
public class LTRect
{
  public Rect rect { get; set; }
  public float alpha { get; set; } = 1;
  public LTRect(float x, float y, float width, float height) { rect = new Rect(x, y, width, height); }
}

/// <summary>One tween: after its delay it reads its start value, then moves to the end value.</summary>
public class LTDescr
{
  internal float time, delay, passed;
  internal LeanTweenType ease = LeanTweenType.linear;
  internal GameObject owner;
  internal Action begin;
  internal Action<float> apply;
  bool begun;

  public LTDescr setEase(LeanTweenType easeType) { ease = easeType; return this; }
  public LTDescr setDelay(float delay) { this.delay = delay; return this; }

  // False once the tween is over, or its object is gone.
  internal bool Advance(float deltaTime)
  {
    if (owner is not null && !owner) return false;
    passed += deltaTime;
    if (passed < delay) return true;
    if (!begun) { begun = true; begin?.Invoke(); }
    float t = time > 0 ? Mathf.Clamp((passed - delay) / time, 0, 1) : 1;
    apply(Ease(t));
    return t < 1;
  }

  float Ease(float t)
  {
    switch (ease)
    {
      case LeanTweenType.easeOutQuad: return t * (2 - t);
      case LeanTweenType.easeOutBounce:
        if (t < 1 / 2.75f) return 7.5625f * t * t;
        if (t < 2 / 2.75f) { t -= 1.5f / 2.75f; return 7.5625f * t * t + 0.75f; }
        if (t < 2.5f / 2.75f) { t -= 2.25f / 2.75f; return 7.5625f * t * t + 0.9375f; }
        t -= 2.625f / 2.75f;
        return 7.5625f * t * t + 0.984375f;
      case LeanTweenType.easeShake:
        // A curve through (0, 0), (0.25, 1), (0.75, -1) and (1, 0), flat at each key.
        float[] keys = { 0, 0.25f, 0.75f, 1 }, values = { 0, 1, -1, 0 };
        int k = t < 0.25f ? 0 : t < 0.75f ? 1 : 2;
        float s = (t - keys[k]) / (keys[k + 1] - keys[k]);
        return values[k] + (values[k + 1] - values[k]) * s * s * (3 - 2 * s);
      default: return t;
    }
  }
}

public static class LeanTween
{
  static readonly List<LTDescr> tweens = new List<LTDescr>();

  // optional holds name, value pairs; "ease" takes a LeanTweenType.
  public static LTDescr move(LTRect ltRect, Vector2 to, float time, object[] optional)
  {
    Vector2 from = default;
    LTDescr tween = Add(time);
    tween.begin = () => from = new Vector2(ltRect.rect.x, ltRect.rect.y);
    tween.apply = v => ltRect.rect = new Rect(from.x + (to.x - from.x) * v, from.y + (to.y - from.y) * v, ltRect.rect.width, ltRect.rect.height);
    for (int i = 0; i + 1 < optional.Length; i += 2)
      if ((string)optional[i] == "ease") tween.ease = (LeanTweenType)optional[i + 1];
    return tween;
  }

  public static LTDescr alpha(LTRect ltRect, float to, float time)
  {
    float from = 0;
    LTDescr tween = Add(time);
    tween.begin = () => from = ltRect.alpha;
    tween.apply = v => ltRect.alpha = from + (to - from) * v;
    return tween;
  }

  // Turns the object by add degrees in all about its own axis, a step each frame.
  public static LTDescr rotateAround(GameObject gameObject, Vector3 axis, float add, float time)
  {
    float done = 0;
    LTDescr tween = Add(time);
    tween.owner = gameObject;
    tween.apply = v =>
    {
      gameObject.transform.rotation = gameObject.transform.rotation * Quaternion.AngleAxis(v * add - done, axis);
      done = v * add;
    };
    return tween;
  }

  static LTDescr Add(float time)
  {
    LTDescr tween = new LTDescr { time = time };
    tweens.Add(tween);
    return tween;
  }

  internal static void Advance(float deltaTime) => tweens.RemoveAll(tween => !tween.Advance(deltaTime));
}
