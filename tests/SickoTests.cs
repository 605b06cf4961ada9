/*
 * Tests the Sicko ride components by building bare GameObjects for the parts they reference and
 * wiring them into public fields. Those parts are the arm hinge, the Bugel bars, the podium and
 * the gondola. Keys and elapsed time are then driven through Host, and the tests assert transform
 * angles, hinge motor velocities and limits, static speed and winkel fields, and AudioSource pitch
 * and volume. In most tests a left ctrl tap comes before the ride keys. Many movements depend on
 * another part's angle: Bugel at 90 degrees, the podium at 309.5 rather than 311, or the gondola's
 * yaw.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// J40: Sicko podiums and the podium sound.
public class SickoPodiumTests : Scene
{
    [Fact]
    public void B_and_P_lower_and_raise_the_podium_behind_closed_bars_and_it_sounds_while_moving()
    {
        // The arm needs a HingeJoint. Bugel starts at 90 degrees around x and the plate at 330.
        var arm = new GameObject("SickoArm");
        arm.AddComponent<HingeJoint>();
        var bugel = new GameObject("SickoBugel");
        bugel.transform.eulerAngles = new Vector3(90, 0, 0);
        var platte = Make<SickoPlatte1>("SickoPlatte1");
        platte.Arm = arm;
        platte.Bugel = bugel;
        platte.transform.eulerAngles = new Vector3(330, 0, 0);
        var sound = Make<SickoPodiumSound>("SickoPodiumSound", typeof(AudioSource));
        sound.Podium = platte.gameObject;
        AudioSource audio = sound.GetComponent<AudioSource>();
        float X() => platte.transform.eulerAngles.x;

        // Neither the b and p taps before left ctrl nor p after it move the plate during half a
        // second. Only the later b tap starts its travel.
        Host.Tap("b");
        Host.Tap("p");
        Host.Tap("left ctrl");
        Host.Tap("p");
        Host.Run(0.5f);
        Assert.Equal(330, X());
        Host.Tap("b");
        Host.Run(1);
        // After one second the plate has gone from 330 to between 326 and 328. The podium sound is
        // at full volume while the plate is moving.
        Assert.InRange(X(), 326, 328);
        Assert.Equal(1, audio.volume);
        // Tilting Bugel to 80 degrees must hold the plate at its current angle, so travel
        // continues only with the bars back at 90.
        bugel.transform.eulerAngles = new Vector3(80, 0, 0);
        float x = X();
        Host.Run(0.5f);
        Assert.Equal(x, X());
        bugel.transform.eulerAngles = new Vector3(90, 0, 0);
        // Six more seconds bring the plate to its lower end at 310 (within 0.1), where the sound
        // drops to 0.
        Host.Run(6);
        Assert.InRange(X(), 309.9f, 310);
        Assert.Equal(0, audio.volume);

        // P sends the plate back up. The sound is at 1 while it travels, and within seven seconds
        // the plate is at 330 with the sound at 0.
        Host.Tap("p");
        Host.Run(1);
        Assert.Equal(1, audio.volume);
        Host.Run(6);
        Assert.InRange(X(), 330, 330.1f);
        Assert.Equal(0, audio.volume);
    }

    [Fact]
    public void B_closes_the_bars_of_podium_2_at_the_top_of_its_travel_and_P_lowers_it()
    {
        var arm = new GameObject("SickoArm");
        arm.AddComponent<HingeJoint>();
        var bugel = new GameObject("SickoBugel");
        bugel.transform.eulerAngles = new Vector3(90, 0, 0);
        var platte = Make<SickoPlatte2>("SickoPlatte2");
        (platte.Arm, platte.Bugel) = (arm, bugel);
        // Podium 2 starts at 30. After ctrl, b and p it has moved down to 26 to 28 within one
        // second.
        platte.transform.eulerAngles = new Vector3(30, 0, 0);

        Host.Tap("left ctrl");
        Host.Tap("b");
        Host.Tap("p");
        Host.Run(1);
        Assert.InRange(platte.transform.eulerAngles.x, 26, 28);
    }

    [Fact]
    public void P_raises_podiums_3_and_4_to_25_and_P_again_lowers_them()
    {
        var arm = new GameObject("SickoArm");
        arm.AddComponent<HingeJoint>();
        var bugel = new GameObject("SickoBugel");
        bugel.transform.eulerAngles = new Vector3(90, 0, 0);
        var platte3 = Make<SickoPlatte3>("SickoPlatte3");
        (platte3.Arm, platte3.Bugel, platte3.Bugel2) = (arm, bugel, 0);
        var platte4 = Make<SickoPlatte4>("SickoPlatte4");
        (platte4.Arm, platte4.Bugel, platte4.Bugel2) = (arm, bugel, 0);

        Host.Tap("left ctrl");
        Host.Tap("p");
        Host.Run(5);
        // Five seconds bring both plates to 25. A second p brings them to 5 within four seconds.
        Assert.InRange(platte3.transform.eulerAngles.x, 25, 25.1f);
        Assert.InRange(platte4.transform.eulerAngles.x, 25, 25.1f);
        Host.Tap("p");
        Host.Run(4);
        Assert.InRange(platte3.transform.eulerAngles.x, 4.9f, 5);
        Assert.InRange(platte4.transform.eulerAngles.x, 4.9f, 5);
    }
}

// J41: Sicko swing and its drive sound.
public class SickoSwingTests : Scene
{
    [Fact]
    public void Y_X_Q_step_the_swing_and_the_drive_pitch_follows_Pendel3()
    {
        var podium = new GameObject("SickoPodium");
        // The cross drive and propeller tests use 309.5 as the podium angle that allows full
        // operation and 311 as the angle that withholds it. The swing and gondola tests use the
        // same 309.5.
        podium.transform.eulerAngles = new Vector3(309.5f, 0, 0);
        var gondel = new GameObject("SickoGondel");
        gondel.AddComponent<HingeJoint>();
        var swing = Make<SickoSchaukel>("SickoSchaukel", typeof(HingeJoint), typeof(Rigidbody));
        swing.Podium2 = podium;
        swing.Gondel = gondel;
        // Grad1 to Grad5 each get an AudioSource on a separate object, so afterwards each one's
        // playback can be checked.
        AudioSource[] grad = Enumerable.Range(1, 5).Select(i => new GameObject("Grad" + i).AddComponent<AudioSource>()).ToArray();
        (swing.Grad1, swing.Grad2, swing.Grad3, swing.Grad4, swing.Grad5) = (grad[0], grad[1], grad[2], grad[3], grad[4]);
        AudioSource drive = Make<SickoAntriebPitch>("SickoAntriebPitch", typeof(AudioSource)).GetComponent<AudioSource>();
        // After p these keys set winkel to 45 (y), 120 (x) and 15 (q). Before p, y only reached
        // 15.
        var steps = new[] { "y", "x", "y", "q", "x", "q" };

        Host.Tap("left ctrl");
        Host.Tap("y");
        Assert.Equal(15, SickoSchaukel.winkel);
        Host.Tap("p");
        Assert.Equal(new float[] { 45, 120, 45, 15, 120, 15 }, steps.Select(key => { Host.Tap(key); return SickoSchaukel.winkel; }));

        // The drive pitch must equal Pendel3 / 120 on each of 150 frames; for example, a Pendel3
        // of 60 gives pitch 0.5. Pendel3 must exceed 1 at some point, which shows the swing
        // actually moves.
        var pendel = Enumerable.Range(0, 150).Select(f =>
        {
            Host.Frame();
            Assert.Equal(SickoSchaukel.Pendel3 / 120, drive.pitch);
            return SickoSchaukel.Pendel3;
        }).ToList();
        Assert.True(pendel.Max() > 1);
        // Equal lower and upper hinge limits pin the swing to one angle, and Grad1 must be the
        // only source playing.
        Assert.Equal(swing.GetComponent<HingeJoint>().limits.min, swing.GetComponent<HingeJoint>().limits.max);
        Assert.Equal(new[] { true, false, false, false, false }, grad.Select(g => g.isPlaying));

        // Another p returns winkel to 15. Turning the gondola to yaw 100 drops it to 0 on the next
        // frame.
        Host.Tap("p");
        Assert.Equal(15, SickoSchaukel.winkel);
        gondel.transform.eulerAngles = new Vector3(0, 100, 0);
        Host.Frame();
        Assert.Equal(0, SickoSchaukel.winkel);
    }
}

// J42: Sicko gondolas, their seat stops and the door.
public class SickoGondolaTests : Scene
{
    /// <summary>
    /// xUnit creates a new class instance for each test, so every test gets its own podium at 309.5
    /// and a main gondola at yaw 50.
    /// </summary>
    private readonly GameObject podium = new GameObject("SickoPodium");
    private readonly SickoGondel gondel;

    public SickoGondolaTests()
    {
        podium.transform.eulerAngles = new Vector3(309.5f, 0, 0);
        gondel = Make<SickoGondel>("SickoGondel", typeof(HingeJoint), typeof(Rigidbody));
        gondel.Podium = podium;
        Turn(gondel, 50);
    }

    /// <summary>
    /// Sets only the yaw and resets x and z to 0.
    /// </summary>
    private static void Turn(Component part, float y) => part.transform.eulerAngles = new Vector3(0, y, 0);

    /// <summary>
    /// Reads the hinge motor target, which the assertions treat as running at 40 and stopped at 0.
    /// </summary>
    private static float Target(Component part) => part.GetComponent<HingeJoint>().motor.targetVelocity;

    [Fact]
    public void P_and_E_start_every_gondola_and_D_lets_them_stop_at_their_seats()
    {
        var gondel1 = Make<SickoGondel1>("SickoGondel1", typeof(HingeJoint), typeof(Rigidbody));
        var gondel3 = Make<SickoGondel3>("SickoGondel3", typeof(HingeJoint), typeof(Rigidbody));
        var gondel4 = Make<SickoGondel4>("SickoGondel4", typeof(HingeJoint));
        var gondel5 = Make<SickoGondel5>("SickoGondel5", typeof(HingeJoint));
        var door = Make<SickoGondelNeu1>("SickoGondelNeu1", typeof(HingeJoint), typeof(Rigidbody));
        // Gondel3, Gondel4 and Gondel5 reference the main gondola. Only it and Gondel1 are turned
        // afterwards, yet every target is checked.
        gondel1.Podium = gondel3.Podium = podium;
        gondel3.Gondel = gondel4.Gondel = gondel5.Gondel = gondel.gameObject;
        Turn(gondel1, 50);
        Component[] all = { gondel, gondel1, gondel3, gondel4, gondel5 };

        Host.Tap("left ctrl");
        // ctrl, p and e start every gondola at 40 and the door at 45.
        Host.Tap("p");
        Host.Tap("e");
        Host.Run(0.3f);
        Assert.All(all, g => Assert.Equal(40, Target(g)));
        Assert.Equal(45, Target(door));

        // d sets the door target to 0 with a lower limit of 10. The gondolas keep running until
        // the main one reaches yaw 100 and Gondel1 reaches 160, after which every target is 0.
        Host.Tap("d");
        Host.Run(0.2f);
        Assert.All(all, g => Assert.Equal(40, Target(g)));
        Assert.Equal(0, Target(door));
        Assert.Equal(10, door.GetComponent<HingeJoint>().limits.min);
        Turn(gondel, 100);
        Turn(gondel1, 160);
        Host.Run(0.3f);
        Assert.All(all, g => Assert.Equal(0, Target(g)));
    }

    [Fact]
    public void C_and_F_release_only_their_own_stop()
    {
        Host.Tap("left ctrl");
        Host.Tap("p");
        Host.Tap("e");
        // After c the gondola runs past yaw 100 and stops at 190. After e restarts it, f makes it
        // stop at 10 instead.
        Host.Tap("c");
        Turn(gondel, 100);
        Host.Frame();
        Assert.Equal(40, Target(gondel));
        Turn(gondel, 190);
        Host.Frame();
        Assert.Equal(0, Target(gondel));

        Host.Tap("e");
        Host.Tap("f");
        Host.Frame();
        Assert.Equal(40, Target(gondel));
        Turn(gondel, 10);
        Host.Frame();
        Assert.Equal(0, Target(gondel));
    }
}

// J43: Sicko cross drive and its sound.
public class SickoCrossDriveTests : Scene
{
    [Fact]
    public void W_and_S_drive_the_cross_up_to_50_with_the_brake_on_and_5_without_and_the_sound_follows()
    {
        var podium = new GameObject("SickoPodium");
        podium.transform.eulerAngles = new Vector3(309.5f, 0, 0);
        var kreuz = Make<SickoGondelKreuz>("SickoGondelKreuz", typeof(HingeJoint), typeof(Rigidbody));
        kreuz.Podium = podium;
        AudioSource sound = Make<SickoGondelKreuzSound>("SickoGondelKreuzSound", typeof(AudioSource)).GetComponent<AudioSource>();
        HingeJoint hinge = kreuz.GetComponent<HingeJoint>();

        Host.Tap("left ctrl");
        // With ctrl alone, holding w reaches a target of 5. After p the same key climbs to 50.
        Host.Hold("w", 2);
        Host.Run(1);
        Assert.Equal(5, hinge.motor.targetVelocity, 0.2f);
        Host.Tap("p");
        Host.Hold("w", 5);
        Host.Run(1);
        Assert.Equal(50, hinge.motor.targetVelocity, 0.2f);
        // Pitch and volume both equal the static speed divided by 80; at a speed of 50 that is
        // 0.625.
        Assert.Equal(SickoGondelKreuz.speed / 80, sound.pitch);
        Assert.Equal(SickoGondelKreuz.speed / 80, sound.volume);

        // Raising the podium to 311 caps the target at 5 within two frames. Holding s then brings
        // the target and the sound pitch to 0.
        podium.transform.eulerAngles = new Vector3(311, 0, 0);
        Host.Frame();
        Host.Frame();
        Assert.Equal(5, hinge.motor.targetVelocity);
        Host.Hold("s", 1);
        Host.Run(0.5f);
        Assert.Equal(0, hinge.motor.targetVelocity);
        Assert.Equal(0, sound.pitch);
    }
}

// J44: Sicko propeller and its sound.
public class SickoPropellerTests : Scene
{
    [Fact]
    public void X_spins_the_propeller_up_with_the_podium_down_and_Q_or_P_wind_it_down()
    {
        var podium = new GameObject("SickoPodium");
        podium.transform.eulerAngles = new Vector3(309.5f, 0, 0);
        var propeller = Make<SickoPropellerAntrieb>("SickoPropellerAntrieb", typeof(HingeJoint));
        propeller.Podium2 = podium;
        AudioSource sound = Make<SickoPropellerSound>("SickoPropellerSound", typeof(AudioSource)).GetComponent<AudioSource>();
        HingeJoint hinge = propeller.GetComponent<HingeJoint>();

        // Without left ctrl, x leaves the speed at 0.
        Host.Tap("x");
        Host.Run(0.5f);
        Assert.Equal(0, SickoPropellerAntrieb.speed);
        Host.Tap("left ctrl");
        Host.Tap("x");
        // After 1.2 seconds the target is -4000 with pitch and volume at 1. After q the pitch is
        // near 0.5 at one second and the target is 0 about a second later.
        Host.Run(1.2f);
        Assert.Equal(-4000, hinge.motor.targetVelocity);
        Assert.Equal(new[] { 1f, 1 }, new[] { sound.pitch, sound.volume });
        Host.Tap("q");
        Host.Run(1);
        Assert.Equal(0.5f, sound.pitch, 0.02f);
        Host.Run(1.1f);
        Assert.Equal(0, hinge.motor.targetVelocity);

        // With the podium at 311, x has no effect. Back at 309.5, an x tap followed by holding p
        // for 2.1 seconds also ends at speed 0.
        podium.transform.eulerAngles = new Vector3(311, 0, 0);
        Host.Tap("x");
        Host.Run(0.5f);
        Assert.Equal(0, SickoPropellerAntrieb.speed);
        podium.transform.eulerAngles = new Vector3(309.5f, 0, 0);
        Host.Tap("x");
        Host.Hold("p", 2.1f);
        Assert.Equal(0, SickoPropellerAntrieb.speed);
    }
}
