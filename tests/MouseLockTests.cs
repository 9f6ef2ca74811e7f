using UnityEngine;
using Xunit;

// The engine's state is one static whole, as in Unity: no test runs beside another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MouseLockTests
{
  [Fact]
  public void SwipeTurnsWithinLimitsAndNotWhilePaused()
  {
    GamePlay.isPause = false;
    GamePlay.isGameOver = false;
    MouseLock look = new GameObject("player").AddComponent<MouseLock>();
    Host.Frame();
    Host.Press(100, 240);
    Host.Move(20, -100);
    Host.Release();

    // Right 20 px is 10 degrees of yaw; up 100 px would be 50 degrees of pitch, held to 20.
    Vector3 forward = look.transform.forward;
    Assert.Equal(10, look.rotationX, 3);
    Assert.Equal(20, look.rotationY, 3);
    Assert.Equal(System.MathF.Sin(20 * Mathf.Deg2Rad), forward.y, 3);
    Assert.True(forward.x > 0);

    GamePlay.isPause = true;
    Host.Press(100, 240);
    Host.Move(-40, 0);
    Host.Release();
    GamePlay.isPause = false;
    Assert.Equal(10, look.rotationX, 3);
    Assert.Equal(forward.x, look.transform.forward.x, 4);
  }
}
