/*
 * Checks the Break Dance, Traveller and KI Breaker drives by building their parts with Make,
 * pressing keys through Host and reading back hinge motors, audio and the drives' static speed and
 * speedsave. Because speed and speedsave are statics on the drive type, an assertion sees whatever
 * the last frames Host ran left there. The set-up and two-stage tests show that the order of
 * backspace or left alt against left ctrl decides which mode a drive ends in.
 */
using UnityEngine;
using Xunit;

// J23: the Break Dance cross drive, with its set-up mode.
public class BreakDanceCrossDriveTests : Scene
{
    /// <summary>
    /// For Kreuz the tests expect this to be the negated static speed of the previous frame.
    /// </summary>
    private static float Target(Component c) => c.GetComponent<HingeJoint>().motor.targetVelocity;

    [Fact]
    public void X_and_W_drive_the_cross_D_crawls_at_6_and_the_hinge_turns_at_minus_speed()
    {
        // The HingeJoint passed to Make is what Target reads; without it GetComponent returns null
        // and reading its motor throws.
        var cross = Make<Kreuz>("Kreuz", typeof(HingeJoint));
        Host.Tap("left ctrl");
        Host.Tap("x");
        // Four seconds of w lift futspeed and speedsave to their ceiling of 156, while the actual
        // speed is still climbing near 25.
        Host.Hold("w", 4f);
        Assert.Equal(156f, cross.futspeed);
        Assert.Equal(156f, Kreuz.speedsave);
        Assert.InRange(Kreuz.speed, 24f, 26.5f);
        // The speed is copied before the extra frame, because the frame moves it on; the hinge's
        // target after that frame matches the copy, negated.
        float speed = Kreuz.speed;
        Host.Frame();
        Assert.Equal(-speed, Target(cross));

        // Holding d brings the speed down to the crawl of about 6 in five seconds.
        Host.Hold("d", 5f);
        Assert.InRange(Kreuz.speed, 5.8f, 6.2f);
        // One second after d is released the speed climbs past 7 again, so the crawl lasts only
        // while d is held.
        Host.Run(1f);
        Assert.True(Kreuz.speed > 7f);

        // A second tap of x clears speedsave to 0.
        Host.Tap("x");
        Assert.Equal(0f, Kreuz.speedsave);
    }

    [Fact]
    public void J_runs_the_automatic_up_to_156_after_13_s_and_K_ends_it_at_6()
    {
        var cross = Make<Kreuz>("Kreuz", typeof(HingeJoint));
        Host.Tap("left ctrl");
        Host.Tap("x");
        Host.Tap("j");
        // At 12.5 s after j the automatic still holds futspeed at 6; one more second sets it to
        // 156.
        Host.Run(12.5f);
        Assert.Equal(6f, cross.futspeed);
        Host.Run(1f);
        Assert.Equal(156f, cross.futspeed);
        // Pressing k turns an off and drops futspeed to 6, and it is still 6 fourteen seconds
        // later, past the point where the automatic raised it.
        Host.Tap("k");
        Assert.False(cross.an);
        Assert.Equal(6f, cross.futspeed);
        Host.Run(14f);
        Assert.Equal(6f, cross.futspeed);
    }

    [Fact]
    public void Backspace_with_the_motor_off_lets_the_set_up_keys_move_the_parts_and_locks_left_ctrl()
    {
        var cross = Make<Kreuz>("Kreuz", typeof(HingeJoint));
        var stars = Make<FrontSterneVorbau>("FrontSterne", typeof(Renderer));
        var holder = Make<Rückwandhalter>("Rueckwandhalter", typeof(Renderer));
        var sign = Make<Schrift>("Schrift", typeof(Renderer));
        var grid = Make<Sitzgitter>("Sitzgitter", typeof(Renderer));
        var door = Make<nj>("nj");
        // A z angle of 200 lets the test tell a lowered part, at 86.6 to 90, from an untouched
        // one.
        door.transform.localEulerAngles = new Vector3(0, 0, 200);

        // Backspace before left ctrl leaves MotorStart at 0 and sets Vorbau to 1.
        Host.Tap("backspace");
        Host.Tap("left ctrl");
        Assert.Equal(0, cross.MotorStart);
        Assert.Equal(1, cross.Vorbau);
        // After these three taps the stars, sign and grid renderers are hidden, while the holder
        // stays shown until e and d are tapped.
        Host.Tap("w");
        Host.Tap("s");
        Host.Tap("y");
        Assert.False(stars.GetComponent<Renderer>().enabled);
        Assert.False(sign.GetComponent<Renderer>().enabled);
        Assert.False(grid.GetComponent<Renderer>().enabled);
        Assert.True(holder.GetComponent<Renderer>().enabled);
        Host.Tap("e");
        Host.Tap("d");
        Assert.False(holder.GetComponent<Renderer>().enabled);

        // nj takes left ctrl even in set-up mode, but lowers on g only outside it.
        Host.Tap("g");
        Host.Run(1f);
        Assert.Equal(200f, door.transform.localEulerAngles.z, 3);
        // Left ctrl, backspace and left ctrl again leave set-up mode, so this time left ctrl sets
        // MotorStart to 1 and g lowers the part.
        Host.Tap("left ctrl");
        Host.Tap("backspace");
        Host.Tap("left ctrl");
        Assert.Equal(1, cross.MotorStart);
        Host.Tap("g");
        Host.Run(1f);
        Assert.InRange(door.transform.localEulerAngles.z, 86.6f, 90f);
    }
}

// J24: the Break Dance platter sound.
public class BreakDancePlatterSoundTests : Scene
{
    [Fact]
    public void Pitch_is_the_platter_speed_over_55()
    {
        Make<CommanderFahrpultKnopf6>("CommanderFahrpultKnopf6");
        Make<CommanderMotor1Start>("CommanderMotor1Start");
        var platter = Make<PlatteCommander>("Platte", typeof(HingeJoint), typeof(Rigidbody));
        // Every reference the platter holds is assigned before the first frame, and Gondel and
        // Kreuz each get a HingeJoint of their own.
        platter.Audio = platter.gameObject.AddComponent<AudioSource>();
        platter.audio2 = new GameObject("audio2").AddComponent<AudioSource>();
        platter.Gondel = new GameObject("Gondel");
        platter.Gondel.AddComponent<HingeJoint>();
        platter.Kreuz = new GameObject("Kreuz");
        platter.Kreuz.AddComponent<HingeJoint>();
        var sound = Make<BreakDanceDortarelPlatteSound>("PlatteSound", typeof(AudioSource));
        var pitch = sound.GetComponent<AudioSource>();

        Host.Frame();
        // With the platter at rest, the pitch is 0 divided by 55.
        Assert.Equal(0f, pitch.pitch);
        Host.Tap("left ctrl");
        // Y is held for a few frames rather than tapped; CommanderDriveDesk.Start does the same.
        Host.Hold("y", 0.1f);
        Host.Hold("q", 3f);
        Assert.True(PlatteCommander.speed > 5f);
        // Pitch is checked to five places; for example, a speed of 11 gives a pitch of 0.2.
        Assert.Equal(PlatteCommander.speed / 55, pitch.pitch, 5);
    }
}

// J25: the Traveller cross drive.
public class TravellerCrossDriveTests : Scene
{
    [Fact]
    public void X_and_W_drive_up_to_138_the_hinge_turning_at_plus_speed_and_the_automatic_sets_130()
    {
        var cross = Make<KreuzeTraveller>("KreuzeTraveller", typeof(HingeJoint));
        Host.Tap("left ctrl");
        Host.Tap("x");
        Host.Hold("w", 4f);
        // Twenty seconds in all bring futspeed to 138 and the speed to within 0.2 of it, and the
        // hinge target follows with a plus sign, where Kreuz negates it.
        Host.Run(16f);
        Assert.Equal(138f, cross.futspeed);
        Assert.InRange(KreuzeTraveller.speed, 137.8f, 138f);
        Assert.Equal(138f, cross.GetComponent<HingeJoint>().motor.targetVelocity, 0);

        // Four seconds of s take futspeed down to 6.
        Host.Hold("s", 4f);
        Assert.Equal(6f, cross.futspeed);
        // Thirteen seconds after j, the Traveller automatic has set futspeed to 130.
        Host.Tap("j");
        Host.Run(13f);
        Assert.Equal(130f, cross.futspeed);
        // Left ctrl while running cuts motorpower and clears speedsave.
        Host.Tap("left ctrl");
        Assert.False(cross.motorpower);
        Assert.Equal(0f, KreuzeTraveller.speedsave);
    }
}

// J26: the Break Dance two-stage start with its sounds and the ball tree.
public class BreakDanceTwoStageStartTests : Scene
{
    /// <summary>
    /// Volume starts at 0, so any volume the tests read afterwards was set by the sound script.
    /// </summary>
    private static AudioSource Quiet(string name)
    {
        var source = new GameObject(name).AddComponent<AudioSource>();
        source.volume = 0;
        return source;
    }

    [Fact]
    public void Left_ctrl_then_left_alt_start_the_cross_disc_sounds_and_ball_tree()
    {
        Make<RadscheibeDrehung>("Radscheibe", typeof(HingeJoint), typeof(Rigidbody));
        var cross = Make<KreuzeAufbau>("KreuzeAufbau", typeof(HingeJoint));
        var sounds = Make<KreuzeSound>("KreuzeSound");
        sounds.Ein = Quiet("Ein");
        sounds.Ein2 = Quiet("Ein2");
        sounds.Ein3 = Quiet("Ein3");
        sounds.Gondel2 = new GameObject("Gondel2");
        sounds.Gondel2.AddComponent<HingeJoint>();
        var hiss = Make<Zischen>("Zischen");
        hiss.Ein = Quiet("Zischen");
        var stand = Make<StandSoundBreakDance>("StandSound");
        stand.Ein = Quiet("Stand");
        var tree = Make<KugelBaumAntrieb>("KugelBaum");
        var discSound = Make<AufbauRadscheibeSound>("RadscheibeSound", typeof(AudioSource));

        // Left alt before left ctrl leaves MotorStart2 at 0 but plays the hiss.
        Host.Tap("left alt");
        Assert.Equal(0, cross.MotorStart2);
        Assert.True(hiss.Ein.isPlaying);
        // The hiss is stopped by hand, so each later isPlaying check shows only a new start.
        hiss.Ein.Stop();
        Host.Tap("left ctrl");
        Host.Tap("left alt");
        Assert.Equal(1, cross.MotorStart2);
        Assert.False(hiss.Ein.isPlaying);
        Host.Tap("e");
        Assert.True(hiss.Ein.isPlaying);
        hiss.Ein.Stop();

        // X, f and one second of q set the disc turning above 1 and the cross at 6.
        Host.Tap("x");
        Host.Tap("f");
        Host.Hold("q", 1f);
        Assert.True(RadscheibeDrehung.speed > 1f);
        // The disc sound's pitch is the disc speed over 55.
        Assert.Equal(RadscheibeDrehung.speed / 55, discSound.GetComponent<AudioSource>().pitch, 5);
        Assert.Equal(6f, KreuzeAufbau.speed, 0);
        Assert.Equal(KreuzeAufbau.speed, cross.GetComponent<HingeJoint>().motor.targetVelocity, 0);
        // The three start sounds settle at 0.18, 0.18 and 0.27, checked to three places.
        Assert.Equal(0.18f, sounds.Ein.volume, 3);
        Assert.Equal(0.18f, sounds.Ein2.volume, 3);
        Assert.Equal(0.27f, sounds.Ein3.volume, 3);
        Assert.InRange(stand.Ein.volume, 0.2f, 0.21f);
        Assert.InRange(tree.Speed, 1.999f, 2.05f);
        Host.Tap("e");
        Assert.False(hiss.Ein.isPlaying);

        // The second stage locks left ctrl; leaving it hisses and stops the cross.
        Host.Tap("left ctrl");
        // In the second stage, left ctrl leaves MotorStart at 1.
        Assert.Equal(1, cross.MotorStart);
        Host.Tap("left alt");
        Assert.True(hiss.Ein.isPlaying);
        Assert.False(cross.motorpower);
        Assert.Equal(0f, KreuzeAufbau.speedsave);
    }
}

// J29: the KI Breaker automatic programme on G.
public class KIBreakerAutomaticTests : Scene
{
    [Fact]
    public void G_runs_the_programme_with_bar_brake_and_ball_tree_and_G_again_stops_it()
    {
        var cross = Make<AntriebKreuze>("Kreuze", typeof(HingeJoint), typeof(Rigidbody));
        var platter = Make<AntriebPlatte>("Platte", typeof(HingeJoint), typeof(Rigidbody), typeof(AudioSource));
        platter.Audio = platter.GetComponent<AudioSource>();
        var sound = Make<AntriebPlatteSound>("PlatteSound", typeof(AudioSource));
        var bar = Make<KIBreakerBügel>("Buegel");
        // The bar and brake are given the crosses and platter objects; the bar starts at z 152,
        // the angle it returns to later in the programme.
        bar.Kreuze = cross.gameObject;
        bar.Platte = platter.gameObject;
        bar.transform.localEulerAngles = new Vector3(0, 0, 152);
        var brake = Make<KIBreakerGondelbremse>("Gondelbremse", typeof(HingeJoint));
        brake.Kreuze = cross.gameObject;
        var tree = Make<KIBreakerKugelbaum>("Kugelbaum");

        Host.Tap("g");
        Host.Run(1f);
        // One second after g, the bar has swung to about 256, the brake force is building and the
        // ball tree turns at 2.3.
        Assert.InRange(bar.transform.localEulerAngles.z, 255f, 258f);
        Assert.True(brake.GetComponent<HingeJoint>().motor.force > 0.3f);
        Assert.Equal(2.3f, tree.Speed);

        // At about 59.9 s the crosses stand and the platter runs at 18. Its pitch divides by 60,
        // not 55.
        Host.Run(58.9f);
        Assert.Equal(0f, cross.futspeed);
        Assert.Equal(18f, platter.futspeed);
        Assert.Equal(18f, AntriebPlatte.speed, 0);
        Assert.Equal(AntriebPlatte.speed / 60, sound.GetComponent<AudioSource>().pitch, 5);
        Assert.Equal(152f, bar.transform.localEulerAngles.z);
        // The gondola brake builds by 0.005 a frame while the crosses stand...
        Assert.Equal(18f, brake.GetComponent<HingeJoint>().motor.force, 0);
        Host.Run(0.2f);
        // Just 0.2 s later the crosses' target jumps to 75.
        Assert.Equal(75f, cross.futspeed);
        Host.Run(10f);
        Assert.Equal(156f, cross.futspeed);
        // ...and lets go once they turn faster than 3.
        Assert.Equal(0f, brake.GetComponent<HingeJoint>().motor.force);
        // Ten seconds after that the crosses target 156, the brake force is 0 and the platter
        // targets 70.
        Assert.Equal(70f, platter.futspeed);
        Assert.Equal(AntriebKreuze.speed, cross.GetComponent<HingeJoint>().motor.targetVelocity, 0);

        // G again, then 80 s, brings every drive, the brake force and the ball tree to 0.
        Host.Tap("g");
        Host.Run(80f);
        Assert.Equal(0f, cross.futspeed);
        Assert.Equal(0f, platter.futspeed);
        Assert.Equal(0f, brake.GetComponent<HingeJoint>().motor.force);
        Assert.Equal(0f, tree.Speed);
    }
}
