/*
 * Drives the SuperChaos lap bars, gondola rotation and exits, light shows and spotlights through
 * keys. It checks hinge motors, transform angles, lamp materials, and light intensities and
 * colours. The podium's x angle is set directly on its transform to move the ride into or out of
 * the states the scripts test. The bar, the gondola and the exits' inputs are turned by hand
 * between frames in the same way. LampTrace.Of returns one string per lamp, compared whole or by
 * prefix.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// J36: SuperChaos lap bars and their control lamp.
public class SuperChaosLapBarTests : Scene
{
    [Fact]
    public void B_closes_and_opens_the_bars_with_the_motor_on_and_the_lamp_lights_while_closed()
    {
        var podium = new GameObject("SuperChaosPodium");
        // A podium x of 330 lets b move the bars, while 320, tried further down, blocks it.
        podium.transform.eulerAngles = new Vector3(330, 0, 0);
        var bar = Make<SuperChaosBuegel>("SuperChaosBuegel", typeof(HingeJoint), typeof(Rigidbody));
        bar.Podium = podium;
        var lamp = LampTrace.Lamp<SuperChaosBugelKontrollLeuchte>(Mat("LichtAn"), Mat("LichtAus"));
        lamp.Bugel = bar.gameObject;
        lamp.Podium = podium;
        HingeJoint hinge = bar.GetComponent<HingeJoint>();
        void Turn(float x) => bar.transform.eulerAngles = new Vector3(x, 0, 0);
        // A bar at 80 degrees counts as open for the lamp, and 100 as closed.
        Turn(80);

        Host.Tap("b");
        // With the motor off, b leaves the hinge still.
        Assert.Equal(0, hinge.motor.targetVelocity);
        Host.Tap("left ctrl");
        // Turning the motor on drives the bars at +45 with a force of 1000. b then reverses to −45
        // and back to +45.
        Assert.Equal(45, hinge.motor.targetVelocity);
        Assert.Equal(1000, hinge.motor.force);
        Host.Tap("b");
        Assert.Equal(-45, hinge.motor.targetVelocity);
        Turn(100);
        // The lamp follows only after time runs: after 0.2 s it shows LichtAn with the bar at 100.
        Host.Run(0.2f);
        Assert.Equal("LichtAn", MaterialOf(lamp));
        Host.Tap("b");
        Assert.Equal(45, hinge.motor.targetVelocity);
        Turn(80);
        Host.Run(0.2f);
        Assert.Equal("LichtAus", MaterialOf(lamp));

        podium.transform.eulerAngles = new Vector3(320, 0, 0);
        Host.Tap("b");
        // With the podium at 320, b leaves the hinge target at +45.
        Assert.Equal(45, hinge.motor.targetVelocity);
        podium.transform.eulerAngles = new Vector3(330, 0, 0);
        Host.Tap("b");
        Turn(100);
        Host.Run(0.2f);
        Assert.Equal("LichtAn", MaterialOf(lamp));
        // Switching the motor off while the bars are closed also puts the lamp out.
        Host.Tap("left ctrl");
        Host.Run(0.2f);
        Assert.Equal("LichtAus", MaterialOf(lamp));
    }
}

// J37: SuperChaos gondola rotation, seat stops and exit platforms.
public class SuperChaosGondolaTests : Scene
{
    /// <summary>
    /// xUnit builds a new instance for each test, so the constructor resets the podium x to 309.5
    /// and the gondola y to 50 every time.
    /// </summary>
    private readonly GameObject podium = new GameObject("SuperChaosPodium");
    private readonly GameObject gondel = new GameObject("SuperChaosGondel");
    private readonly HingeJoint hinge;

    public SuperChaosGondolaTests()
    {
        podium.transform.eulerAngles = new Vector3(309.5f, 0, 0);
        gondel.transform.eulerAngles = new Vector3(0, 50, 0);
        var grade = Make<SuperChaosGondelGrade1>("SuperChaosGondelGrade1", typeof(HingeJoint), typeof(Rigidbody));
        grade.Gondel = gondel;
        grade.Podium = podium;
        hinge = grade.GetComponent<HingeJoint>();
    }

    [Fact]
    public void P_and_E_turn_the_gondola_C_releases_the_stops_and_the_exits_follow()
    {
        var exit1 = Make<SuperChaosGondelAusgang1>("SuperChaosGondelAusgang1");
        var exit2 = Make<SuperChaosGondelAusgang2>("SuperChaosGondelAusgang2");
        var exit3 = Make<SuperChaosGondelAusgang3>("SuperChaosGondelAusgang3");
        var arm = new GameObject("SuperChaosArm");
        arm.AddComponent<HingeJoint>();
        exit1.Gondel = gondel;
        exit2.Arm = exit3.Arm = arm;
        exit2.Podium = exit3.Podium = podium;

        Host.Tap("left ctrl");
        Host.Tap("p");
        Host.Tap("e");
        // With ctrl, p and e tapped, the gondola hinge turns at 40 after 1.1 s.
        Host.Run(1.1f);
        Assert.Equal(40, hinge.motor.targetVelocity);
        // Exit 1 copies the gondola's y angle.
        Assert.Equal(50, exit1.transform.eulerAngles.y);
        Host.Tap("c");
        Host.Run(0.5f);
        // c alone does not stop the gondola while it sits at 50. Once its angle is 10 the hinge
        // stops within 1.1 s and exit 1 follows to 10.
        Assert.Equal(40, hinge.motor.targetVelocity);
        gondel.transform.eulerAngles = new Vector3(0, 10, 0);
        Host.Run(1.1f);
        Assert.Equal(0, hinge.motor.targetVelocity);
        Assert.Equal(10, exit1.transform.eulerAngles.y);

        // Exits 2 and 3 stay at 0 while the podium is at 309.5. They swing to 160 and 220 within
        // one frame once it reaches 317.
        Assert.Equal(new float[] { 0, 0 }, new[] { exit2.transform.eulerAngles.y, exit3.transform.eulerAngles.y });
        podium.transform.eulerAngles = new Vector3(317, 0, 0);
        Host.Frame();
        Assert.Equal(new float[] { 160, 220 }, new[] { exit2.transform.eulerAngles.y, exit3.transform.eulerAngles.y });
    }

    [Fact]
    public void E_sets_the_stops_only_with_the_brakes_on_and_the_podium_down()
    {
        Host.Tap("left ctrl");
        Host.Tap("e");
        Host.Run(0.5f);
        // Without p, e does not start the gondola.
        Assert.Equal(0, hinge.motor.targetVelocity);
        // With the podium at 311, even p then e leaves it still. Back at 309.5, e alone starts it,
        // since p is still in effect.
        podium.transform.eulerAngles = new Vector3(311, 0, 0);
        Host.Tap("p");
        Host.Tap("e");
        Host.Run(0.5f);
        Assert.Equal(0, hinge.motor.targetVelocity);
        podium.transform.eulerAngles = new Vector3(309.5f, 0, 0);
        Host.Tap("e");
        Host.Run(1.1f);
        Assert.Equal(40, hinge.motor.targetVelocity);
    }

    [Fact]
    public void D_releases_all_three_stops()
    {
        var grade = hinge.GetComponent<SuperChaosGondelGrade1>();
        Host.Tap("left ctrl");
        Host.Tap("p");
        Host.Tap("e");
        // p then e sets all three stop flags to 1, and d clears all three at once.
        Assert.Equal((1, 1, 1), (grade.StartStopp, grade.StartStopp2, grade.StartStopp3));
        Host.Tap("d");
        Assert.Equal((0, 0, 0), (grade.StartStopp, grade.StartStopp2, grade.StartStopp3));
    }
}

// J38: SuperChaos arm, cross, Cyvelix and gondola light shows.
public class SuperChaosLightShowTests : Scene
{
    [Fact]
    public void Space_swaps_the_slow_pattern_for_the_fast_one_and_back_leaving_one_loop_running()
    {
        // All thirteen lamps share the same two material instances.
        Material on = Mat("LichtAn"), off = Mat("LichtAus");
        MonoBehaviour[] lamps =
        {
            LampTrace.Lamp<SuperChaosArmLicht1>(on, off), LampTrace.Lamp<SuperChaosArmLicht2>(on, off),
            LampTrace.Lamp<SuperChaosArmLicht3>(on, off), LampTrace.Lamp<SuperChaosCyvelix1>(on, off),
            LampTrace.Lamp<SuperChaosCyvelix2>(on, off), LampTrace.Lamp<SuperChaosCyvelix3>(on, off),
            LampTrace.Lamp<SuperChaosCyvelix4>(on, off), LampTrace.Lamp<SuperChaosCyvelix5>(on, off),
            LampTrace.Lamp<SuperChaosCyvelix6>(on, off), LampTrace.Lamp<SuperChaosGondelKreuzLicht1>(on, off),
            LampTrace.Lamp<SuperChaosGondelKreuzLicht2>(on, off), LampTrace.Lamp<SuperChaosGondelKreuzLicht3>(on, off),
            LampTrace.Lamp<SuperChaosGondelLicht>(on, off),
        };
        string[] keys = { "f4", "f5", "f6", "f7" };
        // All four show keys go down in one frame and up in the next, so the shows start together.
        void TapKeys()
        {
            foreach (string key in keys)
                Host.Press(key);
            Host.Frame();
            foreach (string key in keys)
                Host.Release(key);
            Host.Frame();
        }

        TapKeys();
        // Over 90 frames of the slow pattern, the first lamp's trace begins with five '.' then six
        // 'X'.
        string[] slow = LampTrace.Of(90, lamps);
        Assert.StartsWith(".....XXXXXX............XXXXXX.", slow[0]);
        Host.Press("space");
        Host.Frame();
        // While space is held the fast pattern runs, starting with two '.' then three 'X'.
        string[] fast = LampTrace.Of(60, lamps);
        Assert.StartsWith("..XXX............XXXXXX.", fast[0]);
        Host.Release("space");
        Host.Frame();
        // After release the slow traces must repeat exactly, which shows no fast loop still runs
        // beside the slow one.
        Assert.Equal(slow, LampTrace.Of(90, lamps));

        for (int i = 0; i < 3; i++)
            Host.Tap("space");
        Assert.Equal(slow, LampTrace.Of(90, lamps));
        Host.Press("space");
        Host.Frame();
        Assert.Equal(fast, LampTrace.Of(60, lamps));

        Host.Release("space");
        TapKeys();
        // Tapping the four keys again leaves no 'X' in any lamp's trace over 60 frames.
        Assert.All(LampTrace.Of(60, lamps), t => Assert.DoesNotContain('X', t));
    }
}

// J39: SuperChaos spotlights and the lamp that shows their colour.
public class SuperChaosSpotlightTests : Scene
{
    [Fact]
    public void Space_cycles_colours_F11_and_F12_switch_the_spots_and_Neu2_takes_the_colour_of_the_one_on()
    {
        Light spot = Make<SuperChaosStrahler>("SuperChaosStrahler", typeof(Light)).GetComponent<Light>();
        Light spot2 = Make<SuperChaosStrahler2>("SuperChaosStrahler2", typeof(Light)).GetComponent<Light>();
        Light spot3 = Make<SuperChaosStrahler3>("SuperChaosStrahler3", typeof(Light)).GetComponent<Light>();
        var neu = Make<SuperChaosStrahlerNeu2>("SuperChaosStrahlerNeu2", typeof(MeshRenderer));
        neu.GetComponent<Renderer>().material = Mat("StrahlerNeu2");
        // The renderer's own copy, which the lamp tints.
        Material tint = neu.GetComponent<Renderer>().material;
        // The fields are wired crosswise: PointLight is the third spot and PointLight3 the first.
        neu.PointLight = spot3;
        neu.PointLight2 = spot2;
        neu.PointLight3 = spot;
        var green = new Color(0, 1, 0);

        Host.Tap("f11");
        // F11 puts spot 3 on at intensity 3 in green, and the tinted material turns green on the
        // Self-Illumin/Diffuse shader.
        Assert.Equal(new[] { 0f, 3 }, new[] { spot2.intensity, spot3.intensity });
        Assert.Equal(green, spot3.color);
        Assert.Equal(green, tint.color);
        Assert.Equal("Self-Illumin/Diffuse", tint.shader.name);

        Host.Press("space");
        Host.Frame();
        // Holding space switches to spot 1 and steps its colour, red and then blue after 0.11 s,
        // with the tint copying it. Release brings back spot 3 in green.
        Assert.Equal(new[] { 3f, 0 }, new[] { spot.intensity, spot3.intensity });
        Assert.Equal(Color.red, tint.color);
        Host.Run(0.11f);
        Assert.Equal(Color.blue, spot.color);
        Assert.Equal(Color.blue, tint.color);
        Host.Release("space");
        Host.Frame();
        Assert.Equal(new[] { 0f, 3 }, new[] { spot.intensity, spot3.intensity });
        Assert.Equal(green, tint.color);

        Host.Tap("f12");
        // F12 lights spot 2 instead. After 2.1 s its colour is (1, 0.41, 0.41) and the tint
        // matches.
        Assert.Equal(new[] { 3f, 0 }, new[] { spot2.intensity, spot3.intensity });
        Host.Run(2.1f);
        Assert.Equal(new Color(1, 0.41f, 0.41f), spot2.color);
        Assert.Equal(spot2.color, tint.color);
        Host.Tap("f12");
        // F12 again puts spot 2 out and returns the material to white on Standard.
        Assert.Equal(0, spot2.intensity);
        Assert.Equal(Color.white, tint.color);
        Assert.Equal("Standard", tint.shader.name);
    }
}
