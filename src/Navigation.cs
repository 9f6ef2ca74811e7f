using UnityEngine;

///<summary>
///Moves a game object towards a target with a NavMesh Agent.
///</summary>
[System.Serializable]
/// <summary>
/// Navigation.
/// </summary>
public class Navigation : MonoBehaviour
{
  /// <summary>
  /// The nav object.
  /// </summary>
  public UnityEngine.AI.NavMeshAgent navObj;
  /// <summary>
  /// The nav target.
  /// </summary>
  public GameObject navTarget;

  /// <summary>
  /// Update Navigation.
  /// </summary>
  public virtual void Update ()
  {
    // The destination follows the target only while controls are shown; otherwise the agent keeps
    // its last destination.
    if(PlayerMovement.showControls)
      navObj.destination = navTarget.transform.position;
  }
}
