using UnityEngine;

///<summary>
///Moves the object slightly and resets it to its start position on the menu screen/background.
///</summary>
[System.Serializable]
/// <summary>
/// Kicsit mozgato basz.
/// </summary>
public class KicsitMozgatoBasz : MonoBehaviour
{
  /// <summary>
  /// The current x.
  /// </summary>
  public float curX;
  /// <summary>
  /// The current z.
  /// </summary>
  public float curZ;

  /// <summary>
  /// Start current position.
  /// </summary>
  public virtual void Start ()
  {
    // World start position used as the reset point for both axes.
    curX = transform.position.x;
    curZ = transform.position.z;
  }

  /// <summary>
  /// Update position.
  /// </summary>
  public virtual void Update ()
  {
    // Moves along local axes at 0.01 units per second, while the checks below use world position.
    transform.Translate(0.01f * Time.deltaTime, 0, 0.01f * Time.deltaTime);
    // Only growth past the start triggers a reset; with aligned axes, x snaps back after about 1
    // second and z after about 0.7 seconds.
    if(transform.position.x > curX + 0.01f)
    {
      Vector3 vec = transform.position;
      vec.x = curX;
      transform.position = vec;
    }
    if(transform.position.z > curZ + 0.007f)
    {
      Vector3 vecZ = transform.position;
      vecZ.z = curZ;
      transform.position = vecZ;
    }
  }
}
