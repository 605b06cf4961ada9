using System.Linq;
using UnityEngine;
using Xunit;

// J01: the three cameras.
public class CameraTests : Scene
{
    [Fact]
    public void F1_O_and_F2_make_one_camera_active_each()
    {
        var cameras = Make<camera>("cameras");
        cameras.fly_cam = new GameObject("fly");
        cameras.onride_cam = new GameObject("onride");
        cameras.Riesenrad = new GameObject("wheel");
        GameObject[] all = { cameras.fly_cam, cameras.onride_cam, cameras.Riesenrad };

        Host.Frame();
        Assert.Equal(new[] { true, false, false }, all.Select(c => c.activeSelf));
        Host.Tap("O");
        Assert.Equal(new[] { false, true, false }, all.Select(c => c.activeSelf));
        Host.Tap("F2");
        Assert.Equal(new[] { false, false, true }, all.Select(c => c.activeSelf));
        Host.Tap("F1");
        Assert.Equal(new[] { true, false, false }, all.Select(c => c.activeSelf));
    }
}
