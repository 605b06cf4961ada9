/*
 * Drives the PartyRaiser scripts with simulated keys and checks what they publish: per-object
 * targets (futspeed), shared static speeds, hinge motor targets, sound pitch and volume, the lift
 * arm's angle and the lamp materials. Each test builds its objects with Make and taps left ctrl
 * where a drive needs the motor. It then presses, holds or runs time before asserting. The drive
 * tests step time through Host directly, while the light tests go through Rig, whose 0.025 s
 * frames make 0.1 s and 0.3 s whole frame counts.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// J47: PartyRaiser drives: arm (q/a, y), wheel disc (w/s, x), lift arm (e/d) and the arm's sound.
public class PartyRaiserDriveTests : Scene
{
    [Fact]
    public void With_the_motor_on_the_keys_ramp_arm_and_disc_raise_the_lift_arm_and_the_pitch_follows()
    {
        var arm = Make<PartyRaiserArmDrehung>("arm", typeof(HingeJoint));
        var sound = Make<PartyRaiserArmSound>("armSound", typeof(AudioSource));
        var disc = Make<PartyRaiserRadscheibeDrehung>("disc", typeof(HingeJoint));
        var lift = Make<PartyRaiserHubarm>("lift");
        // The lift script's sound field is set here and muted, so the final volume of 0.15 can
        // only come from the script raising it.
        lift.HubarmSound = lift.gameObject.AddComponent<AudioSource>();
        lift.HubarmSound.volume = 0;
        Host.Tap("left ctrl");
        Host.Tap("e");
        Host.Press("q");
        Host.Press("w");
        // q and w are held together for 5 s. The arm's target reaches 35 and the disc's 50, while
        // the shared speeds have ramped only to 20 and 45.
        Host.Run(5);
        Host.Release("q");
        Host.Release("w");
        Host.Frame();

        Assert.Equal(35, arm.futspeed, 0);
        Assert.Equal(20, PartyRaiserArmDrehung.speed, 0);
        // The hinge target is expected 4/60 below the static speed for the arm, and 9/60 below it
        // for the disc further down.
        Assert.Equal(PartyRaiserArmDrehung.speed - 4f / 60, arm.GetComponent<HingeJoint>().motor.targetVelocity, 4);
        // Pitch is the static speed over 60, e.g. 20 / 60 ≈ 0.333.
        Assert.Equal(PartyRaiserArmDrehung.speed / 60, sound.GetComponent<AudioSource>().pitch, 5);
        Assert.Equal(50, disc.futspeed, 0);
        Assert.Equal(45, PartyRaiserRadscheibeDrehung.speed, 0);
        Assert.Equal(PartyRaiserRadscheibeDrehung.speed - 9f / 60, disc.GetComponent<HingeJoint>().motor.targetVelocity, 4);
        Assert.InRange(lift.transform.localEulerAngles.z, 25, 27);
        Assert.Equal(0.15f, lift.HubarmSound.volume, 4);
    }

    [Fact]
    public void Y_reverses_the_arm_only_at_rest_and_the_pitch_then_goes_negative()
    {
        var arm = Make<PartyRaiserArmDrehung>("arm", typeof(HingeJoint));
        var sound = Make<PartyRaiserArmSound>("armSound", typeof(AudioSource));
        Host.Tap("left ctrl");
        // One second of q leaves the arm moving, so y must not flip Richtung.
        Host.Hold("q", 1);
        Host.Tap("y");
        Assert.Equal(0, arm.Richtung);

        // The second ctrl tap and 3 s of running are what let the arm come to rest before y is
        // tried again.
        Host.Tap("left ctrl");
        Host.Run(3);
        Host.Tap("y");
        Assert.Equal(1, arm.Richtung);
        Host.Tap("left ctrl");
        Host.Hold("q", 2);
        // Reversed, the same q drive pushes the static speed below −7.9, and the pitch keeps that
        // sign.
        Assert.True(PartyRaiserArmDrehung.speed < -7.9f);
        Assert.Equal(PartyRaiserArmDrehung.speed / 60, sound.GetComponent<AudioSource>().pitch, 5);
    }

    [Fact]
    public void C_parks_the_arm_creeping_until_it_reaches_its_window()
    {
        var arm = Make<PartyRaiserArmDrehung>("arm", typeof(HingeJoint));
        Host.Tap("left ctrl");
        // c sets a creep target of 10 until the arm's z angle is inside its parking window, and 90
        // degrees is inside it.
        Host.Tap("c");
        Host.Run(1);
        Assert.Equal(10, arm.futspeed);
        arm.transform.localEulerAngles = new Vector3(0, 0, 90);
        Host.Frame();
        // Parken clears on the first frame in the window, and futspeed drops to 0 only on the
        // next, so both frames are needed.
        Assert.Equal(0, arm.Parken);
        Host.Frame();
        Assert.Equal(0, arm.futspeed);
    }
}

// J48: PartyRaiser lights: gondola light (F3) and the three podium sides (F4).
public class PartyRaiserLightTests : Scene
{
    [Fact]
    public void F3_cycles_the_gondola_light_and_F3_again_ends_on_LightOff()
    {
        var lamp = Rig.Wired(Make<PartyRaiserGondelLicht>("gondolaLight", typeof(Renderer)));
        Rig.Tap("f3");
        // Each 0.3 s of Rig time is 12 frames of 0.025 s, and the lamp moves one step along
        // LightOn1, LightOn2, LightOn3.
        Assert.Equal("LightOn1", MaterialOf(lamp));
        Rig.Run(0.3f);
        Assert.Equal("LightOn2", MaterialOf(lamp));
        Rig.Run(0.3f);
        Assert.Equal("LightOn3", MaterialOf(lamp));
        Rig.Tap("f3");
        Rig.Run(1);
        Assert.Equal("LightOff", MaterialOf(lamp));
    }

    [Fact]
    public void F4_runs_the_podium_sides_in_their_phases_and_F4_again_ends_on_LightOff()
    {
        Component[] sides =
        {
            Rig.Wired(Make<PartyRaiserPodiumSeite1>("side1", typeof(Renderer))),
            Rig.Wired(Make<PartyRaiserPodiumSeite2>("side2", typeof(Renderer))),
            Rig.Wired(Make<PartyRaiserPodiumSeite3>("side3", typeof(Renderer))),
        };
        Rig.Tap("f4");
        // The LightOn2 phase moves from side 1 to side 3 in steps of 0.1 s, i.e. 4 Rig frames
        // each.
        Assert.Equal(new[] { "LightOn2", "LightOn1", "LightOn1" }, sides.Select(MaterialOf));
        Rig.Run(0.1f);
        Assert.Equal(new[] { "LightOn1", "LightOn2", "LightOn1" }, sides.Select(MaterialOf));
        Rig.Run(0.1f);
        Assert.Equal(new[] { "LightOn1", "LightOn1", "LightOn2" }, sides.Select(MaterialOf));
        Rig.Tap("f4");
        Rig.Run(1);
        Assert.All(sides, side => Assert.Equal("LightOff", MaterialOf(side)));
    }
}
