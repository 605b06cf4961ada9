/*
 * Runs the Baby Flight rotation and upper gondola with P and G in frames of 0.1 s, and the nine
 * canopy lamps with J and M. It checks the programme's speeds and tilt at fixed times and the lamp
 * materials phase by phase.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// J51: Baby Flight: rotation programme (P, G), upper gondola tilt, canopy lamps (J, M).
public class BabyFlightTests : Scene
{
    [Fact]
    public void The_programme_spins_up_after_ten_seconds_tilts_the_gondola_out_and_back()
    {
        var drive = Make<BabyflugDrehung>("rotation", typeof(HingeJoint), typeof(Rigidbody));
        var top = Make<BabyflugGondelOben>("upperGondola");
        Host.Tap("p");
        Host.Tap("g");
        // The checks fall at 9.5, 15, 25 and 105 s of game time. There is no speed before 10 s;
        // then the target is 12 with the speed near 10 and the tilt rising from 1 past 12 to about
        // 25. By 105 s the target is back at 0 and the tilt at 13 to 14.
        Host.Run(9.5f, 0.1f);
        Assert.Equal(0, BabyflugDrehung.futspeed);
        Assert.Equal(1, top.transform.localEulerAngles.z);

        Host.Run(5.5f, 0.1f);
        Assert.Equal(12, BabyflugDrehung.futspeed);
        Assert.InRange(BabyflugDrehung.speed, 9.9f, 10.1f);
        HingeJoint hinge = drive.GetComponent<HingeJoint>();
        Assert.True(hinge.useMotor);
        // The hinge motor's target trails speed by 0.2, checked to four decimal places.
        Assert.Equal(BabyflugDrehung.speed - 0.2f, hinge.motor.targetVelocity, 4);
        Assert.InRange(top.transform.localEulerAngles.z, 12, 13);
        Host.Run(10, 0.1f);
        Assert.InRange(top.transform.localEulerAngles.z, 25, 25.3f);

        Host.Run(80, 0.1f);
        Assert.Equal(0, BabyflugDrehung.futspeed);
        Assert.InRange(top.transform.localEulerAngles.z, 13, 14);
    }

    [Fact]
    public void J_and_M_run_the_canopy_lamps_in_their_phases_and_again_leave_them_off()
    {
        Component[] lamps =
        {
            Rig.Wired(Make<BabyFlightKappe1>("canopy1", typeof(Renderer))),
            Rig.Wired(Make<BabyFlightKappe2>("canopy2", typeof(Renderer))),
            Rig.Wired(Make<BabyFlightKappe3>("canopy3", typeof(Renderer))),
            Rig.Wired(Make<BabyFlightKappe4>("canopy4", typeof(Renderer))),
            Rig.Wired(Make<BabyFlightKappe5>("canopy5", typeof(Renderer))),
            Rig.Wired(Make<BabyFlightKappe6>("canopy6", typeof(Renderer))),
            Rig.Wired(Make<BabyFlightKappe7>("canopy7", typeof(Renderer))),
            Rig.Wired(Make<BabyFlightKappe9>("canopy9", typeof(Renderer))),
            Rig.Wired(Make<BabyFlightKappe10>("canopy10", typeof(Renderer))),
        };
        // Each row lists the materials in the order of lamps (canopies 1 to 7, 9 and 10), one row
        // per 0.075 s phase.
        string[][] steps =
        {
            new[] { "LightOn", "LightOff", "LightOff", "LightOn", "LightOn", "LightOff", "LightOn", "LightOff", "LightOn" },
            new[] { "LightOff", "LightOn", "LightOff", "LightOn", "LightOff", "LightOn", "LightOn", "LightOff", "LightOn" },
            new[] { "LightOff", "LightOff", "LightOn", "LightOn", "LightOn", "LightOff", "LightOn", "LightOn", "LightOn" },
        };
        Rig.Tap("j", "m");
        foreach (string[] step in steps)
        {
            Assert.Equal(step, lamps.Select(MaterialOf));
            Rig.Run(0.075f);
        }
        Rig.Tap("j", "m");
        Rig.Run(1);
        Assert.All(lamps, lamp => Assert.Equal("LightOff", MaterialOf(lamp)));
    }
}
