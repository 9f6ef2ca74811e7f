using UnityEngine;

///<summary>
///Shows the game scene's controls once the player is in place.
///</summary>
[System.Serializable]
/// <summary>
/// Player movement.
/// </summary>
public class PlayerMovement : MonoBehaviour
{
  /// <summary>
  /// The controls show; the waves, the zombies' stand-up and their navigation wait for it.
  /// </summary>
  public static bool showControls;

  /// <summary>
  /// Start PlayerMovement.
  /// </summary>
  public virtual void Start ()
  {
    showControls = true;
  }
}
