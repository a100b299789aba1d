/*
 * Drives the loaded stage through Play's command runner and checks the printed lines for the
 * camera switch, the level reset and the mouse-placed target. xUnit makes a new Play for each
 * test, so Host.Start has run and its output is in started before the first Run.
 */
using System.Linq;
using UnityEngine;
using UnityStandardAssets.SceneUtils;
using Xunit;

public class StageTests : Play
{
    [Fact]
    public void CameraSwitchShowsOnlyTheNextObjectAndWraps()
    {
        Assert.Contains("CameraName shows text Camera1", started);
        // One tap hides the first camera object and shows the second, and the label follows.
        Assert.Equal(new[] { "Camera1 hidden", "Camera2 shown", "CameraName shows text Camera2" }, Run("tap CameraSwitch.NextCamera"));
        // Two more taps: Skip(3) drops the second tap's three lines and keeps the third tap's,
        // which wraps from Camera3 back to Camera1.
        Assert.Equal(new[] { "Camera1 shown", "Camera3 hidden", "CameraName shows text Camera1" },
            Run("tap CameraSwitch.NextCamera", "tap CameraSwitch.NextCamera").Skip(3));
    }

    [Fact]
    public void LevelResetBuildsTheStageAnewAndKeepsTheFlags()
    {
        // Sets flag 5 and turns the first dial once, so there is state for the reset to clear.
        Run("flag 5", "tap No54box1Answer.PushBotton1");
        Assert.Contains("scene stage loaded", Run("click LevelReset"));
        // One tap again shows sprite 1, as on a fresh stage.
        Assert.Contains("No54box1Dial1 shows sprite 1", Run("tap No54box1Answer.PushBotton1"));
        Assert.True(Flags[5]);
    }

    class Receiver : MonoBehaviour
    {
        public Transform target;

        /// <summary>
        /// Private and never called by the test itself; the assertion below shows it was reached
        /// with the placer's own transform.
        /// </summary>
        void SetTarget(Transform placed) => target = placed;
    }

    [Fact]
    public void ClickPlacesTheTargetOnTheGroundAndTellsSetTargetOn()
    {
        Receiver receiver = new GameObject("Receiver").AddComponent<Receiver>();
        PlaceTargetWithMouse place = (PlaceTargetWithMouse)Object.FindObjectOfType(typeof(PlaceTargetWithMouse));
        place.setTargetOn = receiver.gameObject;
        Assert.Equal(new[] { "Target moved to (0, 1.5, 24.64)" }, Run("mouse 540 480"));
        Assert.Same(place.transform, receiver.target);
    }

    [Fact]
    public void ClickAboveTheHorizonMovesNothing()
    {
        // A click above the horizon prints nothing.
        Assert.Empty(Run("mouse 540 1500"));
    }
}
