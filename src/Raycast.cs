using UnityEngine;

///<summary>
///Moves an object to the point under the pointer and spawns objects there on click.
///</summary>
[System.Serializable]
/// <summary>
/// Raycast.
/// </summary>
public class Raycast : MonoBehaviour
{
  /// <summary>
  /// The move this.
  /// </summary>
  public GameObject moveThis;
  /// <summary>
  /// The hit ray.
  /// </summary>
  public RaycastHit hit;
  /// <summary>
  /// The create this.
  /// </summary>
  public GameObject[] createThis;
  /// <summary>
  /// The explosion.
  /// </summary>
  public GameObject explosion;
  /// <summary>
  /// The cooldown.
  /// </summary>
  public float cooldown;
  /// <summary>
  /// The change cooldown.
  /// </summary>
  public float changeCooldown;
  /// <summary>
  /// The selection.
  /// </summary>
  public int selected;

  /// <summary>
  /// Start Raycast.
  /// </summary>
  public virtual void Start ()
  {

  }

  /// <summary>
  /// Update Raycast.
  /// </summary>
  public virtual void Update ()
  {
    // Timers count down and may end slightly below zero, which still counts as ready.
    if(cooldown > 0)
      cooldown -= Time.deltaTime;
    if(changeCooldown > 0)
      changeCooldown -= Time.deltaTime;
    // Camera.main requires a camera tagged MainCamera.
    Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
    if(Physics.Raycast(ray, out hit))
    {
      // The marker follows the pointer only while the ray hits a collider; otherwise it stays
      // where it was.
      moveThis.transform.position = hit.point;
      if(Input.GetMouseButton(0) && !(cooldown > 0))
      {
        Instantiate(createThis[0], moveThis.transform.position, moveThis.transform.rotation);
        Instantiate(explosion, moveThis.transform.position, moveThis.transform.rotation);
        // While the button is held, at most one object and one explosion spawn every 0.1 seconds,
        // about ten of each per second.
        cooldown = 0.1f;
      }
    }
  }
}
