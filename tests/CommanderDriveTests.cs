/*
 * Checks the Commander's platter and cross drives, gondola brakes, lap bars, desk lamps and drive
 * sounds by building parts with Make and driving them with keys and clicks through Host.
 * CommanderDriveDesk holds the shared set-up: Desk makes the main switch and all-stop button,
 * Platter wires a platter to its buttons, audio and a gondola hinge, and Start turns on the main
 * switch and holds a start key. Setting a force of 100 on the gondola hinge with Force is what
 * these tests call held gondolas. The drives are read back through their static speed and
 * speedsave, their futspeed and the hinge motor's target.
 */
using UnityEngine;
using Xunit;

// The Commander's control desk as the drive jobs share it: one main switch (left ctrl) and one
// all-stop button (D), since both keep their state in statics that every drive reads.
public abstract class CommanderDriveDesk : Scene
{
    /// <summary>
    /// The main switch object is returned so a test can click it.
    /// </summary>
    protected static GameObject Desk()
    {
        Make<CommanderFahrpultKnopfAllesStop1>("all-stop button");
        return Make<CommanderFahrpultKnopf6>("main switch").gameObject;
    }

    /// <summary>
    /// A bare object carrying a HingeJoint, so that motor force and target can be set and read on
    /// it.
    /// </summary>
    protected static GameObject Hinge(string name) => new GameObject(name).AddComponent<HingeJoint>().gameObject;

    /// <summary>
    /// JointMotor is a struct, so this replaces the whole motor: targetVelocity and freeSpin go
    /// back to their defaults and only force is set.
    /// </summary>
    protected static void Force(GameObject hinged, float force) => hinged.GetComponent<HingeJoint>().motor = new JointMotor { force = force };

    protected static float Force(Component hinged) => hinged.GetComponent<HingeJoint>().motor.force;

    /// <summary>
    /// For the platter and the cross the tests expect the negated static speed, within 0.1 or 0.15.
    /// </summary>
    protected static float Target(Component hinged) => hinged.GetComponent<HingeJoint>().motor.targetVelocity;

    /// <summary>
    /// Gondel is the caller's hinge, so the test can later put a force on it, while Kreuz gets a
    /// fresh hinge.
    /// </summary>
    protected static PlatteCommander Platter(GameObject gondola)
    {
        Make<CommanderMotor1Start>("platter start button");
        Make<CommanderMotor1Stop>("platter stop button");
        var platter = Make<PlatteCommander>("platter", typeof(HingeJoint), typeof(Rigidbody), typeof(AudioSource));
        platter.Audio = platter.GetComponent<AudioSource>();
        platter.audio2 = new GameObject("platter motor").AddComponent<AudioSource>();
        platter.Gondel = gondola;
        platter.Kreuz = Hinge("cross");
        return platter;
    }

    // Main switch on, then the start key held a few frames.
    protected static void Start(string key)
    {
        Host.Frame();
        Host.Tap("left ctrl");
        // The tap-only tests show that a single tap of the start key also starts the drive.
        Host.Hold(key, 0.1f);
    }
}

// J07: the platter drive: left ctrl main switch, Y start/stop, Q/A speed, E crawl, D all-stop.
public class CommanderPlatterDriveTests : CommanderDriveDesk
{
    [Fact]
    public void Ctrl_Y_and_Q_run_the_platter_up_and_D_brings_it_down()
    {
        Desk();
        var platter = Platter(Hinge("gondola"));
        Start("y");
        Assert.True(platter.motorpower);
        // Two seconds of q put the speed at 6 to 8 on its way to a futspeed of 26 to 28.
        Host.Hold("q", 2);
        Assert.InRange(PlatteCommander.speed, 6, 8);
        Assert.InRange(platter.futspeed, 26, 28);
        Assert.Equal(-PlatteCommander.speed, Target(platter), 0.1f);

        // D is held across a frame before it is released; power is already off by then.
        Host.Press("d");
        Host.Frame();
        Assert.False(platter.motorpower);
        Host.Release("d");
        // Two and a half seconds after the all-stop, both speed and hinge target have reached
        // exactly 0.
        Host.Run(2.5f);
        Assert.Equal((0f, 0f), (PlatteCommander.speed, Target(platter)));
    }

    [Fact]
    public void A_lowers_the_target_E_holds_a_crawl_of_3_and_Y_again_presses_stop()
    {
        Desk();
        var platter = Platter(Hinge("gondola"));
        Start("y");
        Host.Hold("q", 2);
        // One second of a takes futspeed from the value q left down to 14 to 16.
        Host.Hold("a", 1);
        Assert.InRange(platter.futspeed, 14, 16);
        // While e is held, speedsave is 3 and the speed settles within 0.1 of it.
        Host.Press("e");
        Host.Run(3);
        Assert.Equal(3, PlatteCommander.speedsave);
        Assert.InRange(PlatteCommander.speed, 2.9f, 3.1f);
        Host.Release("e");

        // Y again turns power off and clears speedsave.
        Host.Hold("y", 0.1f);
        Assert.False(platter.motorpower);
        Assert.Equal(0, PlatteCommander.speedsave);
    }

    [Fact]
    public void Held_gondolas_keep_the_platter_at_3_and_a_click_on_the_main_switch_cuts_power()
    {
        var mainSwitch = Desk();
        var gondola = Hinge("gondola");
        var platter = Platter(gondola);
        Start("y");
        Host.Hold("q", 2);
        // One frame after the gondola hinge gets a force of 100, the platter speed is pinned at
        // exactly 3.
        Force(gondola, 100);
        Host.Frame();
        Assert.Equal(3, PlatteCommander.speed);

        // A click on the main switch cuts power, and three seconds later futspeed is 0.
        Host.Click(mainSwitch);
        Host.Frame();
        Assert.False(platter.motorpower);
        Host.Run(3);
        Assert.Equal(0, platter.futspeed);
    }

    [Fact]
    public void A_tap_of_Y_starts_the_platter()
    {
        Desk();
        var platter = Platter(Hinge("gondola"));
        Host.Frame();
        Host.Tap("left ctrl");
        Host.Tap("y");
        Assert.True(platter.motorpower);
    }
}

// J08: the cross drive: X start/stop, W/S speed, E crawl, D all-stop.
public class CommanderCrossDriveTests : CommanderDriveDesk
{
    static KreuzCommander Cross(GameObject gondola)
    {
        Make<CommanderMotor2Start>("cross start button");
        Make<CommanderMotor2Stop>("cross stop button");
        var cross = Make<KreuzCommander>("cross", typeof(HingeJoint), typeof(Rigidbody));
        cross.Gondel = gondola;
        // The cross's Kreuze points at its own object.
        cross.Kreuze = cross.gameObject;
        return cross;
    }

    [Fact]
    public void Ctrl_X_and_W_run_the_cross_up_S_and_E_hold_it_back_and_D_brings_it_down()
    {
        Desk();
        var cross = Cross(Hinge("gondola"));
        Start("x");
        Assert.True(cross.motorpower);
        // One second of w gives a speed of 5.5 to 8 and a futspeed of 47 to 49, so the cross's
        // target rises faster than the platter's.
        Host.Hold("w", 1);
        Assert.InRange(KreuzCommander.speed, 5.5f, 8);
        Assert.InRange(cross.futspeed, 47, 49);
        Assert.Equal(-KreuzCommander.speed, Target(cross), 0.15f);
        Host.Press("e");
        Host.Run(1);
        Assert.Equal(3, KreuzCommander.speedsave);
        Assert.InRange(KreuzCommander.speed, 2.8f, 3.2f);
        Host.Release("e");
        // Half a second of s takes futspeed down to 25 to 26.
        Host.Hold("s", 0.5f);
        Assert.InRange(cross.futspeed, 25, 26);

        Host.Press("d");
        Host.Frame();
        Assert.False(cross.motorpower);
        Host.Release("d");
        Host.Run(1.5f);
        Assert.Equal((0f, 0f), (KreuzCommander.speed, Target(cross)));
    }

    [Fact]
    public void Held_gondolas_stop_the_cross_and_X_again_presses_stop()
    {
        Desk();
        var gondola = Hinge("gondola");
        var cross = Cross(gondola);
        Start("x");
        Host.Hold("w", 1);
        // Held gondolas stop the cross outright, with a speed of 0, where the platter keeps 3.
        Force(gondola, 100);
        Host.Frame();
        Assert.Equal(0, KreuzCommander.speed);

        Host.Hold("x", 0.1f);
        Assert.False(cross.motorpower);
    }

    [Fact]
    public void A_tap_of_X_starts_the_cross()
    {
        Desk();
        var cross = Cross(Hinge("gondola"));
        Host.Frame();
        Host.Tap("left ctrl");
        Host.Tap("x");
        Assert.True(cross.motorpower);
    }
}

// J09: gondola brakes (C), lap bars (V unlocks, G/B or a click move them) and the door.
public class CommanderGondolaBrakeTests : CommanderDriveDesk
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test gets these fields from a fresh run
    /// of the constructor.
    /// </summary>
    CommanderGondelbremseGondel gondola;
    CommanderArmGondelBremse arm;
    CommanderBugel1 bar;
    CommanderGondelTür door;
    CommanderBügelKontrolle barLamp;
    CommanderFahrpultBugelentriegeltLeuchte unlockedLamp;

    public CommanderGondolaBrakeTests()
    {
        var cross = Hinge("cross");
        Make<CommanderFahrpultKnopf6>("main switch");
        Make<CommanderFahrpultKnopf7>("gondola brake switch");
        gondola = Make<CommanderGondelbremseGondel>("gondola", typeof(HingeJoint), typeof(Rigidbody));
        gondola.Kreuze = cross;
        // The gondola starts at z 180.
        gondola.transform.localEulerAngles = new Vector3(0, 0, 180);
        arm = Make<CommanderArmGondelBremse>("arm", typeof(HingeJoint));
        arm.Kreuze = cross;
        Make<CommanderKnopfBugelEntriegelt>("bar release button").Gondel = gondola.gameObject;
        bar = Make<CommanderBugel1>("lap bar");
        bar.Gondel = gondola.gameObject;
        door = Make<CommanderGondelTür>("gondola door");
        door.Gondelbuegel = bar.gameObject;
        barLamp = Make<CommanderBügelKontrolle>("bar lamp", typeof(Renderer));
        (barLamp.On1, barLamp.Off, barLamp.Bugel) = (Mat("On1"), Mat("Off"), bar.gameObject);
        unlockedLamp = Make<CommanderFahrpultBugelentriegeltLeuchte>("bars unlocked lamp", typeof(Renderer));
        (unlockedLamp.On1, unlockedLamp.Off) = (Mat("On1"), Mat("Off"));
        // After one frame the main switch goes on; the gondolas count as held only after 1.2 s of
        // running.
        Host.Frame();
        Host.Tap("left ctrl");
    }

    float BarAngle => bar.transform.localEulerAngles.z;

    [Fact]
    public void Held_gondolas_let_V_unlock_the_bars_G_and_B_move_them_and_C_frees_the_gondolas()
    {
        Host.Run(1.2f);
        // At that point the gondola hinge force is 100, gravity is off and the arm force is tiny
        // but above 0.
        Assert.Equal(100, Force(gondola));
        Assert.False(gondola.GetComponent<Rigidbody>().useGravity);
        Assert.InRange(Force(arm), 0.00001f, 0.0001f);
        Assert.Equal(("On1", "Off"), (MaterialOf(barLamp), MaterialOf(unlockedLamp)));

        // V sets entriegelung to 1 and lights the unlocked lamp.
        Host.Tap("v");
        Assert.Equal(1, CommanderKnopfBugelEntriegelt.entriegelung);
        Assert.Equal("On1", MaterialOf(unlockedLamp));
        // G opens the bar to 140 to 144 in half a second, moves the door to x 1 and darkens the
        // bar lamp; b reverses all three, to 50 and x 10.
        Host.Tap("g");
        Host.Run(0.5f);
        Assert.InRange(BarAngle, 140, 144);
        Assert.Equal(1, door.transform.localPosition.x);
        Assert.Equal("Off", MaterialOf(barLamp));
        Host.Tap("b");
        Host.Run(0.5f);
        Assert.Equal(50, BarAngle);
        Assert.Equal(10, door.transform.localPosition.x);
        Assert.Equal("On1", MaterialOf(barLamp));

        // V locks the bars again, and only then can c set Bremse to 1, clear both forces and turn
        // gravity back on.
        Host.Tap("v");
        Assert.Equal("Off", MaterialOf(unlockedLamp));
        Host.Tap("c");
        Assert.Equal((1, 0f, 0f), (gondola.Bremse, Force(gondola), Force(arm)));
        Assert.True(gondola.GetComponent<Rigidbody>().useGravity);
    }

    [Fact]
    public void V_and_a_click_on_the_bar_do_nothing_until_the_gondolas_are_held()
    {
        // Before any time has run, V and a click leave entriegelung at 0 and the bar at 50.
        Host.Tap("v");
        Host.Click(bar.gameObject);
        Host.Run(0.5f);
        Assert.Equal(0, CommanderKnopfBugelEntriegelt.entriegelung);
        Assert.Equal(50, BarAngle);

        // After 1.5 s in all, the same V and click open the bar.
        Host.Run(1);
        Host.Tap("v");
        Host.Click(bar.gameObject);
        Host.Run(0.5f);
        Assert.InRange(BarAngle, 140, 144);
    }

    [Fact]
    public void C_cannot_free_the_gondolas_while_the_bars_are_unlocked()
    {
        Host.Run(1.2f);
        // With the bars unlocked, c leaves Bremse at 0 and the force at 100.
        Host.Tap("v");
        Host.Tap("c");
        Assert.Equal((0, 100f), (gondola.Bremse, Force(gondola)));
    }
}

// J10: desk lamps for drive release, operation and all-stop.
public class CommanderPanelLampTests : CommanderDriveDesk
{
    static T Lamp<T>(string name) where T : MonoBehaviour, new() => Make<T>(name, typeof(Renderer));

    [Fact]
    public void Lamps_follow_main_switch_speed_all_stop_and_held_gondolas()
    {
        Desk();
        var gondola = Hinge("gondola");
        Platter(gondola);
        var release = Lamp<CommanderKnopfFreigabeFahren>("drive release lamp");
        (release.On1, release.Off, release.Gondel) = (Mat("On1"), Mat("Off"), gondola);
        var operation = Lamp<CommanderPultKnopfBetrieb>("operation lamp");
        (operation.On1, operation.Off, operation.Gondel) = (Mat("On1"), Mat("Off"), gondola);
        var allStop = Lamp<CommanderFahrpultKnopfAllesStop2>("all-stop lamp");
        (allStop.LightOn, allStop.LightOff) = (Mat("LightOn"), Mat("LightOff"));
        Host.Frame();
        // One frame after creation all three lamps are dark.
        Assert.Equal(("Off", "Off", "LightOff"), (MaterialOf(release), MaterialOf(operation), MaterialOf(allStop)));

        // Once the drive starts, the release lamp lights; the operation lamp waits until the
        // platter has run up under q.
        Start("y");
        Assert.Equal(("On1", "Off"), (MaterialOf(release), MaterialOf(operation)));
        Host.Hold("q", 2.5f);
        Assert.Equal("On1", MaterialOf(operation));
        // The all-stop lamp stays lit for a frame after d is released and is dark again a second
        // later.
        Host.Press("d");
        Host.Frame();
        Assert.Equal("LightOn", MaterialOf(allStop));
        Host.Release("d");
        Host.Frame();
        Assert.Equal("LightOn", MaterialOf(allStop));
        Host.Run(1);
        Assert.Equal("LightOff", MaterialOf(allStop));

        // Held gondolas darken both release and operation lamps.
        Force(gondola, 100);
        Host.Frame();
        Assert.Equal(("Off", "Off"), (MaterialOf(release), MaterialOf(operation)));
    }
}

// J11: the desk hum on the main switch and the platter's pitch.
public class CommanderDriveSoundTests : CommanderDriveDesk
{
    [Fact]
    public void Hum_fades_in_and_out_with_the_main_switch_and_platter_pitch_is_speed_over_55()
    {
        Desk();
        Platter(Hinge("gondola"));
        var hum = Make<CommanderStandsound>("desk hum", typeof(AudioSource));
        hum.Ein = hum.GetComponent<AudioSource>();
        (hum.Ein.volume, hum.Ein.pitch) = (0, 0);
        var platterSound = Make<CommanderPlatteSound>("platter sound", typeof(AudioSource)).GetComponent<AudioSource>();

        Start("y");
        // Just after Start the hum has faded in to 0.03 to 0.05; after one more second it is at
        // 0.2 to 0.21 with a pitch of 1 to 1.02.
        Assert.InRange(hum.Ein.volume, 0.03f, 0.05f);
        Host.Hold("q", 1);
        Assert.InRange(hum.Ein.volume, 0.2f, 0.21f);
        Assert.InRange(hum.Ein.pitch, 1, 1.02f);
        Assert.True(PlatteCommander.speed > 3);
        // Unlike the Break Dance check, this pitch is compared exactly, with no decimal places
        // given.
        Assert.Equal(PlatteCommander.speed / 55, platterSound.pitch);

        // A second after the main switch goes off, the volume is 0 and the pitch is at or below 0.
        Host.Tap("left ctrl");
        Host.Run(1);
        Assert.Equal(0, hum.Ein.volume);
        Assert.True(hum.Ein.pitch <= 0);
    }
}
