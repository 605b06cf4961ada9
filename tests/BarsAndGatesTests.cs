/*
 * Covers the front ticket booth, the podium platform and fence, and the bars, gates, flaps and
 * set-up query. Each fact builds its objects on the host and drives them with clicks, taps, holds
 * and runs of frames. It then checks the positions, angles, sounds, light values, motor settings
 * and flags the scripts leave.
 */
using UnityEngine;
using Xunit;

// J61: front ticket booth.
public class FrontTicketBoothTests : Scene
{
    [Fact]
    public void Clicks_raise_and_lower_the_window_and_close_the_door_that_opens_with_its_sound()
    {
        var window = Make<KasseVorneFenster>("booth window");
        var door = Make<KasseVorneTür>("booth door");
        // The door's sound script takes the door itself as Lichtschalter. The creak and latch sit
        // on objects of their own, so each source can be checked alone.
        var creak = door.gameObject.AddComponent<KasseVorneTürSound>();
        creak.Lichtschalter = door.gameObject;
        creak.Audio = new GameObject("door creak").AddComponent<AudioSource>();
        creak.Audio2 = new GameObject("door latch").AddComponent<AudioSource>();
        // Without any input, 1.5 s of frames leave the window at 0.2 and the door at about 141
        // degrees with the creak playing.
        Host.Run(1.5f);
        Assert.Equal(0.2f, window.transform.localPosition.y, 3);
        Assert.InRange(door.transform.localEulerAngles.y, 140, 142);
        Assert.True(creak.Audio.isPlaying);
        Host.Click(window.gameObject);
        Host.Click(door.gameObject);
        Host.Run(1);
        // One click each raises the window to about 60 or 61 and brings the door to 50; a second
        // click on the window lowers it back to 0.2.
        Assert.InRange(window.transform.localPosition.y, 60.05f, 61.4f);
        Assert.Equal(50, door.transform.localEulerAngles.y);
        Host.Click(window.gameObject);
        Host.Run(1);
        Assert.Equal(0.2f, window.transform.localPosition.y, 3);
    }

    [Fact]
    public void The_light_switch_click_turns_both_lights_on_and_the_next_off_each_with_its_sound()
    {
        var toggle = Make<KasseVorneLichtschalter>("light switch");
        var click = toggle.gameObject.AddComponent<KasseVorneLichtschalterSound>();
        click.Lichtschalter = toggle.gameObject;
        click.Audio = new GameObject("switch on sound").AddComponent<AudioSource>();
        click.Audio2 = new GameObject("switch off sound").AddComponent<AudioSource>();
        var tube = Make<KasseVorneLicht1>("booth tube", typeof(MeshRenderer));
        tube.GetComponent<Renderer>().material = Mat("Tube");
        tube.Lichtschalter = toggle.gameObject;
        var lamp = Make<KasseVorneLicht2>("booth lamp", typeof(Light));
        lamp.Lichtschalter = toggle.gameObject;
        lamp.GetComponent<Light>().intensity = 0;
        // Start runs in this frame. Host.Click calls OnMouseDown before its own frame, so without
        // this frame the first click would come before Start.
        Host.Frame();
        Host.Click(toggle.gameObject);
        Host.Run(0.5f);
        // The first click plays only the on sound, sets the tube's shader to Self-Illumin/Diffuse
        // and sets the lamp to 4. The second click plays the off sound and sets Specular and 0.
        Assert.True(click.Audio.isPlaying);
        Assert.False(click.Audio2.isPlaying);
        Assert.Equal("Self-Illumin/Diffuse", tube.GetComponent<Renderer>().material.shader.name);
        Assert.Equal(4, lamp.GetComponent<Light>().intensity);
        Host.Click(toggle.gameObject);
        Host.Run(0.5f);
        Assert.True(click.Audio2.isPlaying);
        Assert.Equal("Specular", tube.GetComponent<Renderer>().material.shader.name);
        Assert.Equal(0, lamp.GetComponent<Light>().intensity);
    }
}

// J64: podium platform and fence.
public class PodiumTests : Scene
{
    private readonly GameObject arm;
    private readonly PodiumPlatte platform;
    private readonly PodiumZaun fence;

    // The raised platform is also the podium whose height b checks; the arm rests at yaw 270.
    public PodiumTests()
    {
        // xUnit builds a fresh instance for each fact, so each fact starts from these objects,
        // with the platform at height 587.9 and the fence at z 60.
        arm = new GameObject("lift arm");
        arm.AddComponent<HingeJoint>();
        platform = Make<PodiumPlatte>("podium platform");
        fence = Make<PodiumZaun>("podium fence");
        arm.transform.eulerAngles = new Vector3(0, 270, 0);
        platform.transform.localPosition = new Vector3(0, 587.9f, 0);
        fence.transform.eulerAngles = new Vector3(0, 0, 60);
        platform.Arm = fence.Arm = arm;
        platform.Podium = fence.Podium = platform.gameObject;
    }

    [Fact]
    public void With_the_motor_on_P_lowers_the_platform_and_opens_the_fence_and_P_again_undoes_it()
    {
        Host.Tap("p"); // refused: motor off
        Host.Tap("left ctrl");
        Host.Tap("p");
        Host.Run(5);
        // Lowered, the platform sits 42.9 below its start (587.9 to 545) and the fence is turned
        // from 60 to about 120.
        Assert.Equal(545, platform.transform.localPosition.y);
        Assert.InRange(fence.transform.eulerAngles.z, 120, 120.34f);
        Host.Tap("p");
        Host.Run(5);
        Assert.InRange(platform.transform.localPosition.y, 587.9f, 588.07f);
        Assert.InRange(fence.transform.eulerAngles.z, 59.66f, 60);
    }

    [Fact]
    public void P_is_refused_while_the_arm_runs_or_tilts_or_b_closed_the_bar_which_needs_the_podium_up()
    {
        var hinge = arm.GetComponent<HingeJoint>();
        Host.Tap("left ctrl");
        // Three refusals follow, each undone before the next: a motor target of 10, the arm tilted
        // to x 5, and b closing the bar. After them, the platform and fence have not moved.
        hinge.motor = new JointMotor { targetVelocity = 10 };
        Host.Tap("p");
        hinge.motor = new JointMotor();
        arm.transform.eulerAngles = new Vector3(5, 270, 0);
        Host.Tap("p");
        arm.transform.eulerAngles = new Vector3(0, 270, 0);
        Host.Tap("b");
        Host.Tap("p");
        Host.Run(1);
        Assert.Equal(587.9f, platform.transform.localPosition.y);
        Assert.Equal(60, fence.transform.eulerAngles.z);
        Host.Tap("b");
        Host.Tap("p");
        Host.Run(5);
        Assert.Equal(545, platform.transform.localPosition.y);
        // With the podium down, b leaves the bar open and p still raises it and closes the fence.
        Host.Tap("b");
        Host.Tap("p");
        Host.Run(1);
        Assert.True(platform.transform.localPosition.y > 545 && fence.transform.eulerAngles.z < 110);
    }
}

// J65: bars, gates and flaps.
public class BarsGatesAndFlapsTests : Scene
{
    [Fact]
    public void A_click_swings_the_lap_bar_open_to_200_and_keypad_0_closes_it_back_past_82_5()
    {
        var bar = Make<Buegel>("lap bar");
        bar.transform.eulerAngles = new Vector3(82.5f, 0, 0);
        Host.Click(bar.gameObject);
        float opening = bar.transform.eulerAngles.x;
        Host.Frame();
        Assert.InRange(opening, 83f, 84f);
        // At 1/60 s frames, 4/3 degrees per frame is 80 degrees a second.
        Assert.Equal(opening + 4 / 3f, bar.transform.eulerAngles.x, 3);
        Host.Run(2);
        Assert.Equal(200, bar.transform.eulerAngles.x);
        // Host.Key parses Keypad0 as a KeyCode and delivers it as "[0]". Lower-case letters such
        // as "p" or "z" are no member name and pass through as typed.
        Host.Tap("Keypad0");
        Host.Run(2);
        Assert.InRange(bar.transform.eulerAngles.x, 81.3f, 82.50011f);
    }

    [Fact]
    public void B_opens_the_flap_about_x_to_200_and_b_again_closes_it_to_82_5()
    {
        var flap = Make<abe>("flap");
        flap.transform.eulerAngles = new Vector3(82.50011f, 0, 0);
        Host.Tap("b");
        Host.Run(4);
        // Opened, x stays within 200 to 200.67 with y still 0; closing returns it exactly to
        // 82.50011.
        Assert.InRange(flap.transform.eulerAngles.x, 200, 200.67f);
        Assert.Equal(0, flap.transform.eulerAngles.y);
        Host.Tap("b");
        Host.Run(4);
        Assert.Equal(82.50011f, flap.transform.eulerAngles.x);
    }

    [Fact]
    public void Holding_z_drives_the_hinge_at_minus_5_spinning_free_and_letting_go_stops_it()
    {
        var hinge = Make<awl>("awl", typeof(HingeJoint)).GetComponent<HingeJoint>();
        // z is pressed and released separately, so the motor is checked while the key is held and
        // again after.
        Host.Press("z");
        Host.Run(0.1f);
        Assert.Equal((-5f, true), (hinge.motor.targetVelocity, hinge.motor.freeSpin));
        Host.Release("z");
        Host.Run(0.1f);
        Assert.Equal((0f, false), (hinge.motor.targetVelocity, hinge.motor.freeSpin));
    }

    [Fact]
    public void A_click_swings_the_gate_to_5_degrees_and_t_swings_it_back_to_180()
    {
        var gate = Make<Turbedienung>("gate");
        gate.transform.localEulerAngles = new Vector3(0, 180, 0);
        Host.Click(gate.gameObject);
        Host.Run(9);
        // Nine seconds take the gate from 180 to between 4.66 and 5; t then returns it to exactly
        // 180.
        Assert.InRange(gate.transform.localEulerAngles.y, 4.66f, 5);
        Host.Tap("t");
        Host.Run(9);
        Assert.Equal(180, gate.transform.localEulerAngles.y);
    }

    [Fact]
    public void The_set_up_flags_follow_which_gondola_renderer_is_shown_and_keep_when_both_are()
    {
        var query = Make<AufgebautAbfrage>("set-up query");
        // Each gondola state gets a MeshRenderer on an object of its own, whose enabled flag the
        // fact switches.
        Renderer Part(string name) => new GameObject(name).AddComponent<MeshRenderer>();
        Renderer up1 = Part("gondola 1"), down1 = Part("gondola 1 taken down");
        Renderer up2 = Part("gondola 2"), down2 = Part("gondola 2 taken down");
        (query.Gondel1, query.Gondel1Abgebaut) = (up1.gameObject, down1.gameObject);
        (query.Gondel2, query.Gondel2Abgebaut) = (up2.gameObject, down2.gameObject);
        down1.enabled = up2.enabled = false;
        Host.Frame();
        Assert.Equal((1, 0), (AufgebautAbfrage.Gondel1Aufgebaut, AufgebautAbfrage.Gondel2Aufgebaut));
        (up1.enabled, down1.enabled, up2.enabled, down2.enabled) = (false, true, true, false);
        Host.Frame();
        Assert.Equal((0, 1), (AufgebautAbfrage.Gondel1Aufgebaut, AufgebautAbfrage.Gondel2Aufgebaut));
        // With both renderers of gondola 2 enabled, the flags keep their last values (0, 1).
        down2.enabled = true;
        Host.Frame();
        Assert.Equal((0, 1), (AufgebautAbfrage.Gondel1Aufgebaut, AufgebautAbfrage.Gondel2Aufgebaut));
    }
}
