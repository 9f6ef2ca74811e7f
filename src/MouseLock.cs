using UnityEngine;

/// <summary>
/// The axes a swipe turns.
/// </summary>
public enum RotationAxes { MouseXAndY = 0, MouseX = 1, MouseY = 2 }

///<summary>
///Rotates the player object when user swipes at the screen.
///</summary>
[System.Serializable]
/// <summary>
/// Mouse lock.
/// </summary>
public class MouseLock : MonoBehaviour
{
  /// <summary>
  /// The axes.
  /// </summary>
  public RotationAxes axes = RotationAxes.MouseXAndY;
  /// <summary>
  /// The sensitivity x.
  /// </summary>
  public float sensitivityX = 0.5F;
  /// <summary>
  /// The sensitivity y.
  /// </summary>
  public float sensitivityY = 0.5F;
  /// <summary>
  /// The minimum x.
  /// </summary>
  public float minimumX = -360F;
  /// <summary>
  /// The max x.
  /// </summary>
  public float maximumX = 360F;
  /// <summary>
  /// The minimum y.
  /// </summary>
  public float minimumY = -20F;
  /// <summary>
  /// The max y.
  /// </summary>
  public float maximumY = 20F;
  /// <summary>
  /// The rotation x.
  /// </summary>
  public float rotationX = 0F;
  /// <summary>
  /// The rotation y.
  /// </summary>
  public float rotationY = 0F;
  /// <summary>
  /// The original rotation.
  /// </summary>
  public Quaternion originalRotation;
  /// <summary>
  /// The rect rotate.
  /// </summary>
  Rect rectRotate;

  /// <summary>
  /// Update MouseLock.
  /// </summary>
  public virtual void Update ()
  {
    if (rectRotate.Contains(Input.mousePosition))
  {
  if (Input.GetMouseButton(0) && GamePlay.isGameOver == false && GamePlay.isPause == false)
  {
  if (axes == RotationAxes.MouseXAndY)
  {
  rotationX += Input.GetTouch(0).deltaPosition.x * sensitivityX;
  rotationY += Input.GetTouch(0).deltaPosition.y * sensitivityY;
  rotationX = ClampAngle (rotationX, minimumX, maximumX);
  rotationY = ClampAngle (rotationY, minimumY, maximumY);
  Quaternion xQuaternion = Quaternion.AngleAxis (rotationX, Vector3.up);
  // The axis is negated so that a positive rotationY tilts the same way as -rotationY about right
  // in the Y-only branch.
  Quaternion yQuaternion = Quaternion.AngleAxis (rotationY, -Vector3.right);
  // Angles are absolute totals applied on top of the rotation captured in Start, so drift does not
  // accumulate.
  transform.localRotation = originalRotation * xQuaternion * yQuaternion;
  }
  else if (axes == RotationAxes.MouseX)
  {
  rotationX += Input.GetTouch(0).deltaPosition.x * sensitivityX;
  rotationX = ClampAngle (rotationX, minimumX, maximumX);
  Quaternion xQuaternion = Quaternion.AngleAxis (rotationX, Vector3.up);
  transform.localRotation = originalRotation * xQuaternion;
  }
  else
  {
  rotationY += Input.GetTouch(0).deltaPosition.y * sensitivityY;
  rotationY = ClampAngle (rotationY, minimumY, maximumY);
  Quaternion yQuaternion = Quaternion.AngleAxis (-rotationY, Vector3.right);
  transform.localRotation = originalRotation * yQuaternion;
  }
  }
  }
  }

  /// <summary>
  /// Start MouseLock.
  /// </summary>
  public virtual void Start ()
  {
  // Set here, as the engine allows no Screen call in a constructor. Covers all but the right 15%
  // of the screen, so touches there never rotate the view. Origin is bottom-left, matching
  // Input.mousePosition.
  rectRotate = new Rect(0, 0, Screen.width-Screen.width*0.15f, Screen.height);
  // Frozen so physics does not turn the body against the rotation set here.
  if (GetComponent<Rigidbody>())
  GetComponent<Rigidbody>().freezeRotation = true;
  originalRotation = transform.localRotation;
  }

  /// <summary>
  /// The clamp angle.
  /// </summary>
  /// <param name="angle">Angle.</param>
  /// <param name="min">Minimum.</param>
  /// <param name="max">Max.</param>
  public virtual float ClampAngle (float angle, float min, float max)
  {
  // Wraps only once, e.g. -370 becomes -10, then clamps; with min -20 and max 20, an angle of 30
  // returns 20.
  if (angle < -360F)
  angle += 360F;
  if (angle > 360F)
  angle -= 360F;
  return Mathf.Clamp (angle, min, max);
  }
}
