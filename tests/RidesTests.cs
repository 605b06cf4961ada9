/*
 * Exercises the Predator, Ferris wheel and Booster drives, and supplies Rig, the fixed-step helper
 * the PartyRaiser light tests use. Each test taps keys, runs time and checks the script's futspeed
 * target, its static speed, the hinge motor's target velocity and, for the Booster, the sound
 * pitch. Several expected hinge targets are the static speed less a small step. The Predator and
 * Ferris gondola hinges expect that value negated.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

// Helpers for the ride tests: lamps on frames of 0.025 s, so every step of 0.025 s to 0.3 s is whole frames.
static class Rig
{
    public const float Dt = 0.025f;

    // Every public Material field of the script holds a material named after the field.
    public static T Wired<T>(T script) where T : Component
    {
        // GetFields with no flags returns only public fields. Each one of type Material gets a new
        // material named after the field, so MaterialOf can tell which field the script assigned.
        foreach (FieldInfo field in typeof(T).GetFields())
            if (field.FieldType == typeof(Material))
                field.SetValue(script, new Material { name = field.Name });
        return script;
    }

    // The keys go down together in one frame and up together in the next.
    public static void Tap(params string[] keys)
    {
        foreach (string key in keys)
            Host.Press(key);
        // A tap takes two frames of Dt, so every Tap adds 0.05 s of game time ahead of the next
        // Run.
        Host.Frame(Dt);
        foreach (string key in keys)
            Host.Release(key);
        Host.Frame(Dt);
    }

    /// <summary>
    /// Run steps in Dt frames, so a 0.3 s run is 12 frames.
    /// </summary>
    public static void Run(float seconds) => Host.Run(seconds, Dt);
}

// J49: the Predator's gondola (w/s, x) and wheel disc (q/a, y) drives.
public class PredatorDriveTests : Scene
{
    [Fact]
    public void Keys_ramp_both_drives_and_the_hinges_follow_negated()
    {
        var gondola = Make<PredatorGondelDrehung>("gondola", typeof(HingeJoint), typeof(Rigidbody));
        var disc = Make<RadscheibeDrehung>("disc", typeof(HingeJoint), typeof(Rigidbody));
        Host.Tap("left ctrl");
        Host.Press("w");
        Host.Press("q");
        // After 4 s both targets reach 28 and both static speeds about 10. The two statics are
        // expected to be exactly equal.
        Host.Run(4);
        Host.Release("w");
        Host.Release("q");
        Host.Frame();

        Assert.Equal(28, gondola.futspeed, 0);
        Assert.Equal(28, disc.futspeed, 0);
        Assert.InRange(PredatorGondelDrehung.speed, 9.9f, 10.2f);
        Assert.Equal(PredatorGondelDrehung.speed, RadscheibeDrehung.speed);
        // Negated and 2.5/60 below the speed: a speed of 10 gives about −(10 − 0.042) ≈ −9.96.
        Assert.Equal(-(PredatorGondelDrehung.speed - 2.5f / 60), gondola.GetComponent<HingeJoint>().motor.targetVelocity, 4);
        Assert.Equal(-(RadscheibeDrehung.speed - 2.5f / 60), disc.GetComponent<HingeJoint>().motor.targetVelocity, 4);
    }

    [Fact]
    public void X_reverses_the_gondola_only_at_rest_and_w_then_drives_it_backwards()
    {
        var gondola = Make<PredatorGondelDrehung>("gondola", typeof(HingeJoint), typeof(Rigidbody));
        Host.Tap("left ctrl");
        // Two seconds of w leave the gondola moving, so x must leave Richtung at 0.
        Host.Hold("w", 2);
        Host.Tap("x");
        Assert.Equal(0, gondola.Richtung);

        Host.Tap("left ctrl");
        Host.Run(3);
        Host.Tap("x");
        Assert.Equal(1, gondola.Richtung);
        Host.Tap("left ctrl");
        Host.Hold("w", 2);
        // Reversed, w drives the target to −14 and the static speed to about −12, and the negated
        // hinge target turns positive, above 11.8.
        Assert.Equal(-14, gondola.futspeed, 1);
        Assert.InRange(PredatorGondelDrehung.speed, -12.2f, -11.9f);
        Assert.True(gondola.GetComponent<HingeJoint>().motor.targetVelocity > 11.8f);
    }
}

// J50: the Ferris wheel's (g) and the gondola's (p) automatic programmes.
public class FerrisWheelAutomaticTests : Scene
{
    [Fact]
    public void G_runs_the_wheel_after_a_minute_and_g_again_stops_the_programme()
    {
        var wheel = Make<DrehungRiesenrad>("wheel", typeof(HingeJoint), typeof(Rigidbody));
        Host.Tap("g");
        // In steps of 0.1 s, at 59 s the programme has not yet started the wheel. By 62 s its
        // target is 9.
        Host.Run(59, 0.1f);
        Assert.Equal(0, wheel.futspeed);
        Host.Run(3, 0.1f);
        Assert.Equal(9, wheel.futspeed);
        Assert.InRange(DrehungRiesenrad.speed, 3.5f, 4.5f);
        // The hinge target is expected 0.2 below the static speed, e.g. 4.0 gives 3.8.
        Assert.Equal(DrehungRiesenrad.speed - 0.2f, wheel.GetComponent<HingeJoint>().motor.targetVelocity, 4);

        Host.Tap("g");
        // 200 s after g is tapped again, both the target and the static speed are back to 0.
        Host.Run(200, 0.1f);
        Assert.Equal(0, wheel.futspeed);
        Assert.Equal(0, DrehungRiesenrad.speed);
    }

    [Fact]
    public void P_sets_the_gondola_target_at_once_and_p_again_drops_it()
    {
        var gondola = Make<DrehungGondel>("gondola", typeof(HingeJoint), typeof(Rigidbody));
        Host.Tap("p");
        // Unlike g, p sets the target on the tap itself, with no delay.
        Assert.Equal(10, gondola.futspeed);
        Host.Run(5, 0.1f);
        Assert.InRange(DrehungGondel.speed, 0.95f, 1.05f);
        // Negated and 0.02 below: a speed of 1.0 gives a hinge target of −0.98.
        Assert.Equal(-(DrehungGondel.speed - 0.02f), gondola.GetComponent<HingeJoint>().motor.targetVelocity, 4);

        Host.Tap("p");
        Assert.Equal(0, gondola.futspeed);
        Host.Run(3, 0.1f);
        Assert.Equal(0, DrehungGondel.speed);
    }
}

// J53: Booster arm drive (q/a, y) and its sound.
public class BoosterArmTests : Scene
{
    private ArmMotorBooster2 arm;
    private AudioSource sound;

    /// <summary>
    /// The podium height decides whether the arm may run. At 500 q drives it, and at 600 the script
    /// sets Podium to 1 and ignores q.
    /// </summary>
    private void Build(float podiumHeight)
    {
        arm = Make<ArmMotorBooster2>("arm", typeof(HingeJoint));
        arm.Podium2 = new GameObject("podium");
        arm.Podium2.transform.localPosition = new Vector3(0, podiumHeight, 0);
        var soundScript = Make<ArmMotorBoosterSound>("armSound", typeof(AudioSource));
        soundScript.Arm = arm.gameObject;
        sound = soundScript.GetComponent<AudioSource>();
    }

    [Fact]
    public void Q_ramps_the_arm_the_hinge_and_pitch_follow_and_y_reverses_only_at_rest()
    {
        Build(500);
        Host.Tap("left ctrl");
        Host.Hold("q", 4);
        Assert.Equal(28, arm.futspeed, 0);
        Assert.InRange(ArmMotorBooster2.speed, 9.9f, 10.1f);
        Assert.Equal(ArmMotorBooster2.speed - 2.5f / 60, arm.GetComponent<HingeJoint>().motor.targetVelocity, 4);
        // Pitch is the speed over 55 here, not over 60 as on the PartyRaiser, e.g. 10 / 55 ≈ 0.18.
        Assert.Equal(ArmMotorBooster2.speed / 55, sound.pitch, 5);
        Host.Tap("y");
        Assert.Equal(0, arm.Richtung);

        // Ten seconds of a bring the arm to rest, so y is accepted.
        Host.Hold("a", 10);
        Host.Tap("y");
        Assert.Equal(1, arm.Richtung);
        Host.Hold("q", 2);
        Assert.True(ArmMotorBooster2.speed < -4.9f);
        // After reversal the speed is negative, but the pitch is its magnitude over 55.
        Assert.Equal(-ArmMotorBooster2.speed / 55, sound.pitch, 5);
    }

    [Fact]
    public void With_the_podium_up_q_does_nothing()
    {
        Build(600);
        Host.Tap("left ctrl");
        Host.Hold("q", 1);
        Assert.Equal(1, arm.Podium);
        Assert.Equal(0, arm.futspeed);
    }
}
