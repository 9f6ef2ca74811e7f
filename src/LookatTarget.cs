using UnityEngine;

///<summary>
///Keeps the object turned towards its target.
///</summary>
[System.Serializable]
/// <summary>
/// Lookat target.
/// </summary>
public class LookatTarget : MonoBehaviour
{
  /// <summary>
  /// The lookat target.
  /// </summary>
  public GameObject lookatTarget;

  /// <summary>
  /// Update LookAtTarget.
  /// </summary>
  public virtual void Update () => transform.LookAt(lookatTarget.transform);
}
