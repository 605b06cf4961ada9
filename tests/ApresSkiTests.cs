/*
 * Builds the Après-Ski cross with a hinge and rigid body and three podiums that all take the cross
 * as Arm. It then taps and holds keys over runs of frames and checks the podium positions, the
 * cross speed and the lamp materials. Podiums reads the first two podiums by their x angle and the
 * third by its height.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// J52: Après-Ski XXL: the cross drive and its podiums (left ctrl, p), gondola LEDs (F3), till lights (F4), back wall LEDs (F8).
public class ApresSkiTests : Scene
{
    private ApresSkiKreuz cross;
    private Transform[] podiums;

    private void Build()
    {
        cross = Make<ApresSkiKreuz>("cross", typeof(HingeJoint), typeof(Rigidbody));
        var podium1 = Make<PodiumApresSki1>("podium1");
        var podium2 = Make<PodiumApresSki2>("podium2");
        var podium3 = Make<PodiumApresSki3>("podium3");
        podium1.Arm = podium2.Arm = podium3.Arm = cross.gameObject;
        cross.Podium = podium1.gameObject;
        // Starting values: podium1 at x 0, podium2 at x 340 and podium3 at height 65.8. After p,
        // the last two are back at these values and podium1 stops at 20.
        podium2.transform.eulerAngles = new Vector3(340, 0, 0);
        podium3.transform.localPosition = new Vector3(0, 65.8f, 0);
        podiums = new[] { podium1.transform, podium2.transform, podium3.transform };
    }

    private float[] Podiums() => new[] { podiums[0].eulerAngles.x, podiums[1].eulerAngles.x, podiums[2].localPosition.y };

    [Fact]
    public void The_podiums_rise_with_the_motor_and_p_lowers_them_and_lifts_the_cap_of_the_cross()
    {
        Build();
        Host.Tap("left ctrl");
        Host.Run(12);
        // After left ctrl and 12 s, the podiums stand at 30, at 330 (340 turned back by 10 and
        // wrapped) and at 109.8 (65.8 plus 44), each within 0.25.
        Assert.Equal(new[] { 30, 330, 109.8f }, Podiums(), (a, b) => System.Math.Abs(a - b) < 0.25f);
        Host.Hold("w", 2);
        Assert.Equal(5, cross.futspeed);
        Assert.Equal(5, ApresSkiKreuz.speed, 1);

        Host.Tap("p");
        Host.Run(5);
        Assert.Equal(new[] { 20, 340, 65.8f }, Podiums(), (a, b) => System.Math.Abs(a - b) < 0.25f);
        Host.Hold("w", 6);
        Assert.Equal(50, cross.futspeed);
        Assert.Equal(50, ApresSkiKreuz.speed, 1);
        Host.Frame();
        Assert.Equal(ApresSkiKreuz.speed, cross.GetComponent<HingeJoint>().motor.targetVelocity);
    }

    [Fact]
    public void The_podiums_stay_while_the_cross_hinge_is_off_its_rest_limit()
    {
        Build();
        // A minimum of -30 on the hinge limits keeps all three podiums at their starting values
        // through 2 s with the motor on.
        cross.GetComponent<HingeJoint>().limits = new JointLimits { min = -30 };
        Host.Tap("left ctrl");
        Host.Run(2);
        Assert.Equal(new[] { 0, 340, 65.8f }, Podiums(), (a, b) => System.Math.Abs(a - b) < 0.01f);
    }

    [Fact]
    public void F3_F4_and_F8_run_their_shows_and_again_end_on_the_off_materials()
    {
        Component[] lamps =
        {
            Rig.Wired(Make<ApresSkiXXLGondelLED1>("gondolaLED", typeof(Renderer))),
            Rig.Wired(Make<ApresSkiXXLKasse1>("till1", typeof(Renderer))),
            Rig.Wired(Make<ApresSkiXXLKasse2>("till2", typeof(Renderer))),
            Rig.Wired(Make<ApresSkiXXLKasseLicht1>("tillLight", typeof(Renderer))),
            Rig.Wired(Make<ApresSkiXXLRückwandLED>("backWall", typeof(Renderer))),
        };
        Rig.Tap("f3", "f4", "f8");
        Host.Frame(Rig.Dt);
        // After one frame, the gondola and back wall lamps already show LED1 and LED10 while the
        // tills have no material name yet. With each 0.1 s after that, the gondola steps two LEDs,
        // the back wall one, and the tills swap LightOn1 and LightOn2.
        Assert.Equal(new[] { "LED1", null, null, null, "LED10" }, lamps.Select(MaterialOf));
        Rig.Run(0.1f);
        Assert.Equal(new[] { "LED3", "LightOn", "LightOn1", "LightOn1", "LED11" }, lamps.Select(MaterialOf));
        Rig.Run(0.1f);
        Assert.Equal(new[] { "LED5", "LightOn", "LightOn2", "LightOn2", "LED12" }, lamps.Select(MaterialOf));

        Rig.Tap("f3", "f4", "f8");
        Rig.Run(1);
        Assert.Equal(new[] { "LEDaus", "LightOff", "LightOff", "LightOff", "LEDaus" }, lamps.Select(MaterialOf));
    }
}
