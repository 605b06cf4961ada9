/*
 * Tests the gondola holder lift, the holder rotation and the lift-arm drive and sound scripts.
 * Lift builds a holder lift at height 316 linked to a turning gondola, a second gondola with a
 * hinge joint, and a holder object. The tests check whether P moves the lift depending on whether
 * that second hinge's motor runs. The holder and arm tests tap left ctrl before the drive keys and
 * then read hinge motor values, a static speed and AudioSource pitch, volume and playing state.
 */
using UnityEngine;
using Xunit;

// J55: gondola holders: the holder lift (P) and the holder rotation (left ctrl, E/D).
public class GondolaHolderTests : Scene
{
    private GondelHalterAufzug Lift()
    {
        var lift = Make<GondelHalterAufzug>("holderLift");
        lift.Gondel = Make<GondelHalterDrehung>("gondola", typeof(HingeJoint), typeof(Rigidbody)).gameObject;
        lift.Gondel2 = new GameObject("gondola2");
        lift.Gondel2.AddComponent<HingeJoint>();
        lift.Halter = new GameObject("holder");
        lift.Halter.transform.localEulerAngles = new Vector3(0, 0, 0.25f);
        lift.transform.localPosition = new Vector3(0, 316, 0);
        return lift;
    }

    [Fact]
    public void P_raises_the_stopped_holders_to_the_top_and_p_there_lowers_them()
    {
        var lift = Lift();
        // From 316, P and 14 s reach 935–936; P again and 14 s return to exactly 316.
        Host.Tap("p");
        Host.Run(14);
        Assert.InRange(lift.transform.localPosition.y, 935, 936);
        Host.Tap("p");
        Host.Run(14);
        Assert.Equal(316, lift.transform.localPosition.y);
    }

    [Fact]
    public void P_does_nothing_while_a_gondola_turns()
    {
        var lift = Lift();
        // A motor target velocity of 1 on the second gondola is enough to keep P from moving the
        // lift off 316.
        lift.Gondel2.GetComponent<HingeJoint>().motor = new JointMotor { targetVelocity = 1 };
        Host.Tap("p");
        Host.Run(1);
        Assert.Equal(316, lift.transform.localPosition.y);
    }

    [Fact]
    public void E_turns_the_holder_one_way_and_holding_d_slows_it_through_rest_into_the_other()
    {
        var turn = Make<GondelHalterDrehung>("holderTurn", typeof(HingeJoint), typeof(Rigidbody));
        Host.Tap("left ctrl");
        // Holding E for 2 s leaves Richtung at 0 and the static speed at 13.5–14.1. The motor's
        // target velocity is within 0.12 of minus that speed.
        Host.Hold("e", 2);
        Assert.Equal(0, turn.Richtung);
        Assert.InRange(GondelHalterDrehung.speed, 13.5f, 14.1f);
        Assert.InRange(turn.GetComponent<HingeJoint>().motor.targetVelocity + GondelHalterDrehung.speed, -0.12f, 0.12f);

        // Holding D for 5 s flips Richtung to 1 and drives the speed below −5.
        Host.Hold("d", 5);
        Assert.Equal(1, turn.Richtung);
        Assert.True(GondelHalterDrehung.speed < -5);
    }
}

// J56: the lift arm drives (e/d/f), its sound and the pitch helper.
public class LiftArmTests : Scene
{
    [Fact]
    public void Releasing_e_and_d_drives_both_arms_opposite_ways_and_f_or_the_motor_off_stops_them()
    {
        var arm = Make<Hubarm>("arm", typeof(HingeJoint));
        var arm2 = Make<Hubarm2>("arm2", typeof(HingeJoint), typeof(Rigidbody));
        HingeJoint hinge = arm.GetComponent<HingeJoint>(), hinge2 = arm2.GetComponent<HingeJoint>();
        Host.Tap("left ctrl");
        // Each value is asserted right after its tap with no extra frame. E sets 2 and −2 at force
        // 1000 with limits and gravity on. D reverses the signs. F zeroes both and turns gravity
        // off.
        Host.Tap("e");
        Assert.Equal(new[] { 2f, -2f }, new[] { hinge.motor.targetVelocity, hinge2.motor.targetVelocity });
        Assert.Equal(new[] { 1000f, 1000f }, new[] { hinge.motor.force, hinge2.motor.force });
        Assert.True(hinge.useLimits && hinge2.useLimits && arm2.GetComponent<Rigidbody>().useGravity);
        Host.Tap("d");
        Assert.Equal(new[] { -2f, 2f }, new[] { hinge.motor.targetVelocity, hinge2.motor.targetVelocity });
        Host.Tap("f");
        Assert.Equal(new[] { 0f, 0f }, new[] { hinge.motor.targetVelocity, hinge2.motor.targetVelocity });
        Assert.False(arm2.GetComponent<Rigidbody>().useGravity);

        // After F, D drives the second arm again at 2, and another left ctrl stops it.
        Host.Tap("d");
        Assert.Equal(2, hinge2.motor.targetVelocity);
        Host.Tap("left ctrl");
        Assert.Equal(0, hinge2.motor.targetVelocity);
    }

    [Fact]
    public void The_sound_plays_on_release_is_silent_past_the_end_stops_and_f_stops_it()
    {
        var arm = new GameObject("arm");
        // At x 10 the sound is audible. Turning the arm to x 50 further down drops Audio2's volume
        // to 0.
        arm.transform.eulerAngles = new Vector3(10, 0, 0);
        var sound = Make<HubarmSound>("armSound");
        sound.Hubarm = arm;
        sound.Audio2 = sound.gameObject.AddComponent<AudioSource>();
        var helper = Make<HubarmSoundHilfe>("pitchHelper", typeof(AudioSource));
        AudioSource pitch = helper.GetComponent<AudioSource>();
        Host.Tap("left ctrl");
        // While E is held the helper pitch is 1. On release Audio2 plays at volume 1 and the pitch
        // falls to 0.3. Holding D brings the pitch back to 1.
        Host.Press("e");
        Host.Frame();
        Assert.Equal(1, pitch.pitch);
        Host.Release("e");
        Host.Frame();
        Assert.True(sound.Audio2.isPlaying);
        Assert.Equal(1, sound.Audio2.volume);
        Assert.Equal(0.3f, pitch.pitch, 5);
        Host.Press("d");
        Host.Frame();
        Assert.Equal(1, pitch.pitch, 5);

        arm.transform.eulerAngles = new Vector3(50, 0, 0);
        Host.Frame();
        Assert.Equal(0, sound.Audio2.volume);
        // F stops Audio2 playing.
        Host.Tap("f");
        Assert.False(sound.Audio2.isPlaying);
    }
}
