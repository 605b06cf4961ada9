/*
 * Tests the TakeOff ride scripts: the platter drive and its sound, the gondola spin and parking,
 * the gondola, centre and spot lights, and the ticket booth parts. Each test builds GameObjects
 * with Make from the Scene base and wires their public fields. It then feeds keys, clicks and
 * frames through Host and checks hinge motor targets, audio, light values, lamp material traces
 * and transforms. LampTrace builds the lamps and records, frame by frame, whether each one is lit.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// Frame-by-frame traces of lamps: 'X' while a lamp wears the material named LichtAn, '.' otherwise.
internal static class LampTrace
{
    /// <summary>
    /// Sets the lamp's LichtAn and LichtAus fields by reflection, so T must declare them as public
    /// instance fields, or GetField returns null and SetValue throws.
    /// </summary>
    public static T Lamp<T>(Material on, Material off) where T : MonoBehaviour, new()
    {
        // The MeshRenderer is added before T, so the GameObject already has a Renderer when T is
        // attached.
        var lamp = new GameObject(typeof(T).Name).AddComponent<MeshRenderer>().gameObject.AddComponent<T>();
        typeof(T).GetField("LichtAn").SetValue(lamp, on);
        typeof(T).GetField("LichtAus").SetValue(lamp, off);
        // Each lamp starts with the off material, so its trace shows '.' until its own script
        // lights it.
        lamp.GetComponent<Renderer>().material = off;
        return lamp;
    }

    /// <summary>
    /// Advances Host one frame, then samples every lamp, so each returned string has exactly one
    /// character per frame; with frames 0 every entry stays null.
    /// </summary>
    public static string[] Of(int frames, params Component[] lamps)
    {
        var traces = new string[lamps.Length];
        for (int f = 0; f < frames; f++)
        {
            Host.Frame();
            for (int i = 0; i < lamps.Length; i++)
                traces[i] += lamps[i].GetComponent<Renderer>().material?.name == "LichtAn" ? 'X' : '.';
        }
        return traces;
    }
}

// J32: TakeOff platter drive and sound.
public class TakeOffPlatterDriveTests : Scene
{
    [Fact]
    public void Q_raises_the_speed_the_hinge_and_sound_follow_and_F_holds_crawl()
    {
        var platte = Make<TakeOffPlatte>("TakeOffPlatte", typeof(HingeJoint), typeof(Rigidbody));
        platte.Audio = new GameObject("TakeOffPlatteMotor").AddComponent<AudioSource>();
        var sound = Make<TakeOffPlatteSound>("TakeOffPlatteSound", typeof(AudioSource)).GetComponent<AudioSource>();
        HingeJoint hinge = platte.GetComponent<HingeJoint>();

        // With no left ctrl tap yet, y and q leave the speed at 0.
        Host.Tap("y");
        Host.Hold("q", 1);
        Assert.Equal(0, TakeOffPlatte.speed);

        Host.Tap("left ctrl");
        Host.Tap("y");
        Host.Hold("q", 2);
        // After two units of q the target futspeed is already about 27 and the motor volume is 1,
        // while the actual speed still ramps toward it.
        Assert.Equal(27, platte.futspeed, 0.1f);
        Assert.Equal(1, platte.Audio.volume);
        Host.Run(8);
        Assert.Equal(27, TakeOffPlatte.speed, 0.1f);
        Assert.Equal(-27, hinge.motor.targetVelocity);
        // Pitch is speed over 75, so 27 gives 0.36, and the hinge target is the negated speed.
        Assert.Equal(TakeOffPlatte.speed / 75, sound.pitch);
        Assert.Equal(0.5f, platte.Audio.volume);

        Host.Press("f");
        Host.Run(7);
        // Holding F for 7 units drags the speed down to about 3; one unit after release it is back
        // up to 6.5.
        Assert.Equal(3, TakeOffPlatte.speed, 0.1f);
        Assert.Equal(-3, hinge.motor.targetVelocity);
        Host.Release("f");
        Host.Run(1);
        Assert.Equal(6.5f, TakeOffPlatte.speed, 0.1f);

        // A second left ctrl tap stops the platter, and within 3 units both speed and pitch read
        // 0.
        Host.Tap("left ctrl");
        Host.Run(3);
        Assert.Equal(0, TakeOffPlatte.speed);
        Assert.Equal(0, sound.pitch);
    }
}

// J33: TakeOff gondolas.
public class TakeOffGondolaTests : Scene
{
    [Fact]
    public void W_and_S_set_the_spin_and_X_reverses_only_at_rest()
    {
        var blau = Make<TakeOffGondelBlau>("TakeOffGondelBlau", typeof(HingeJoint), typeof(Rigidbody));
        blau.Platte = new GameObject("TakeOffPlatte");
        blau.Platte2 = new GameObject("TakeOffPlatte2");
        HingeJoint hinge = blau.GetComponent<HingeJoint>();

        Host.Tap("left ctrl");
        Host.Hold("w", 2);
        Host.Run(1);
        Assert.Equal(-50, hinge.motor.targetVelocity, 0.5f);
        // X while the gondola is still turning leaves Richtung at 0.
        Host.Tap("x");
        Assert.Equal(0, blau.Richtung);
        Host.Hold("s", 3);
        Assert.Equal(0, hinge.motor.targetVelocity);

        Host.Tap("x");
        Host.Hold("w", 2);
        // After stopping with S, X flips the direction, so W now gives a positive target of about
        // 16 instead of a negative one.
        Assert.Equal(16, hinge.motor.targetVelocity, 0.5f);
        Host.Tap("x");
        // X while moving again leaves Richtung unchanged, here at 1.
        Assert.Equal(1, blau.Richtung);
        Host.Hold("s", 5);
        Assert.Equal(0, hinge.motor.targetVelocity);
    }

    [Fact]
    public void C_parks_each_gondola_at_its_own_station()
    {
        var platte = new GameObject("TakeOffPlatte");
        var platte2 = new GameObject("TakeOffPlatte2");
        // The platter sits at 30° and the gondolas at 120°, 31°, 180° and 0°; gruen's Rot field
        // points at rot's object.
        platte.transform.eulerAngles = new Vector3(0, 30, 0);
        var blau = Make<TakeOffGondelBlau>("TakeOffGondelBlau", typeof(HingeJoint), typeof(Rigidbody));
        var lila = Make<TakeOffGondelLila>("TakeOffGondelLila", typeof(HingeJoint), typeof(Rigidbody));
        var rot = Make<TakeOffGondelRot>("TakeOffGondelRot", typeof(HingeJoint), typeof(Rigidbody));
        var gruen = Make<TakeOffGondelGrüm>("TakeOffGondelGrüm", typeof(HingeJoint), typeof(Rigidbody));
        blau.Platte = lila.Platte = rot.Platte = gruen.Platte = platte;
        blau.Platte2 = lila.Platte2 = rot.Platte2 = gruen.Platte2 = platte2;
        rot.Rot = gruen.Rot = rot.gameObject;
        blau.transform.eulerAngles = new Vector3(0, 120, 0);
        lila.transform.eulerAngles = new Vector3(0, 31, 0);
        rot.transform.eulerAngles = new Vector3(0, 180, 0);
        // Reads the hinge motor target velocity that each gondola script sets.
        float Target(Component g) => g.GetComponent<HingeJoint>().motor.targetVelocity;

        Host.Tap("left ctrl");
        Host.Hold("w", 1);
        Assert.Equal(-20, Target(blau), 0.5f);
        Host.Tap("c");
        Host.Run(2);
        // Two units after C, blau, lila and rot read 0, while gruen still creeps at about -11.
        Assert.Equal(new float[] { 0, 0, 0 }, new[] { Target(blau), Target(lila), Target(rot) });
        Assert.Equal(-11, Target(gruen), 0.5f);

        rot.transform.eulerAngles = new Vector3(0, 270, 0);
        blau.transform.eulerAngles = new Vector3(0, 150, 0);
        Host.Frame();
        // After rot moves to 270° and blau to 150°, one frame sets both creeping at about -11 and
        // gruen at 0, so the parking check is made again on every frame.
        Assert.Equal(new float[] { -11, -11, 0 }, new[] { Target(blau), Target(rot), Target(gruen) }.Select(v => Mathf.Round(v)));
    }
}

// J34: TakeOff gondola, centre and spot lights.
public class TakeOffLightTests : Scene
{
    [Fact]
    public void F6_and_F5_start_the_patterns_space_holds_them_dark_and_the_key_again_ends_them()
    {
        Material on = Mat("LichtAn"), off = Mat("LichtAus");
        MonoBehaviour[] lamps =
        {
            LampTrace.Lamp<TakeOffGondelLicht1>(on, off), LampTrace.Lamp<TakeOffGondelLicht2>(on, off),
            LampTrace.Lamp<TakeOffGondelLicht3>(on, off), LampTrace.Lamp<TakeOffGondelLicht4>(on, off),
            LampTrace.Lamp<TakeOffGondelLicht5>(on, off), LampTrace.Lamp<TakeOffGondelLicht6>(on, off),
            LampTrace.Lamp<TakeOffPlatteMitte1>(on, off), LampTrace.Lamp<TakeOffPlatteMitte2>(on, off),
            LampTrace.Lamp<TakeOffPlatteMitte3>(on, off), LampTrace.Lamp<TakeOffGondelLicht7>(on, off),
        };

        Host.Press("f5");
        Host.Press("f6");
        // F5 and F6 are held together for one frame and released the next, which is one press of
        // each key.
        Host.Frame();
        Host.Release("f5");
        Host.Release("f6");
        Host.Frame();
        string[] running = LampTrace.Of(150, lamps);
        // Gondola lamp 1 lights on frame 5 and stays lit for 5 frames out of each 15; centre lamp
        // 1 lights for 4 frames out of each 12.
        Assert.StartsWith(".....XXXXX..........XXXXX", running[0]);
        Assert.StartsWith("....XXXX........XXXX", running[6]);
        Assert.All(running, t => Assert.Contains('X', t));
        // Only the first nine lamps must turn off again after lighting; GondelLicht7 only has to
        // light at some point.
        Assert.All(running.Take(9), t => Assert.Contains("X.", t));

        Host.Press("space");
        Host.Frame();
        // While space is held, all ten lamps stay dark for 60 frames, and after release they light
        // again.
        Assert.All(LampTrace.Of(60, lamps), t => Assert.DoesNotContain('X', t));
        Host.Release("space");
        Host.Frame();
        Assert.All(LampTrace.Of(150, lamps), t => Assert.Contains('X', t));

        Host.Press("f5");
        Host.Press("f6");
        Host.Frame();
        Host.Release("f5");
        Host.Release("f6");
        Host.Frame();
        Host.Frame();
        // After a second F5 and F6 press and two more frames, every lamp stays dark for 150
        // frames.
        Assert.All(LampTrace.Of(150, lamps), t => Assert.DoesNotContain('X', t));
    }

    [Fact]
    public void F11_lights_the_orange_spot_F10_and_F12_switch_it_off_and_space_strobes()
    {
        Light orange = Make<TakeOffStrahlerOrange>("TakeOffStrahlerOrange", typeof(Light)).GetComponent<Light>();
        Light strobo = Make<TakeOffStrobo>("TakeOffStrobo", typeof(Light)).GetComponent<Light>();
        Light strobo2 = Make<TakeOffStrobo2>("TakeOffStrobo2", typeof(Light)).GetComponent<Light>();

        Host.Tap("f11");
        Assert.Equal(3, orange.intensity);
        Host.Press("space");
        Host.Frame();
        // Holding space drops the orange spot to 0 and lights both strobes at 3, with opposite
        // colours that swap within 0.05 units.
        Assert.Equal(new[] { 0f, 3, 3 }, new[] { orange.intensity, strobo.intensity, strobo2.intensity });
        Assert.Equal(new[] { Color.white, Color.black }, new[] { strobo.color, strobo2.color });
        Host.Run(0.05f);
        Assert.Equal(new[] { Color.black, Color.white }, new[] { strobo.color, strobo2.color });
        Host.Release("space");
        Host.Frame();
        Host.Run(0.3f);
        // After space is released, the orange spot returns at 2 rather than 3, and both strobes go
        // to 0.
        Assert.Equal(new[] { 2f, 0, 0 }, new[] { orange.intensity, strobo.intensity, strobo2.intensity });

        Host.Tap("f12");
        Assert.Equal(0, orange.intensity);
        Host.Tap("f11");
        Host.Tap("f10");
        // F10 after F11 also leaves the orange spot at 0.
        Assert.Equal(0, orange.intensity);
    }
}

// J35: TakeOff ticket booth window, sill and door.
public class TakeOffBoothTests : Scene
{
    [Fact]
    public void Clicks_open_and_close_window_sill_and_door_each_in_turn()
    {
        var window = Make<TakeOffFenster1>("TakeOffFenster1");
        var sill = Make<TakeOffFensterBank1>("TakeOffFensterBank1");
        var door = Make<TakeOffKasseTür>("TakeOffKasseTür");
        window.FensterBank = sill.gameObject;
        sill.Fenster = window.gameObject;
        window.transform.position = new Vector3(0, 129.7f, 0);
        sill.transform.eulerAngles = new Vector3(0, 0, 90);
        door.transform.eulerAngles = new Vector3(0, 90, 0);

        Host.Click(sill.gameObject);
        Host.Run(1);
        // With the window closed, a click on the sill leaves it at 90°.
        Assert.Equal(90, sill.transform.eulerAngles.z);
        Host.Click(sill.gameObject);
        Host.Click(window.gameObject);
        Host.Run(1.5f);
        // The window rises by at least 59.4 to 189.1 or more, and then the sill can open to 180°
        // or more.
        Assert.True(window.transform.position.y >= 189.1f);
        Host.Click(sill.gameObject);
        Host.Run(2);
        Assert.True(sill.transform.eulerAngles.z >= 180);

        Host.Click(window.gameObject);
        Host.Run(1);
        // With the sill open, a click on the window leaves it up.
        Assert.True(window.transform.position.y >= 189.1f);
        Host.Click(sill.gameObject);
        Host.Run(4);
        Assert.InRange(sill.transform.eulerAngles.z, 90, 91);
        // Closing the sill brings it back to 90–91°, and the window ends at 129.7 with no further
        // click on it.
        Assert.Equal(129.7f, window.transform.position.y);

        Host.Click(door.gameObject);
        Host.Run(3);
        Assert.True(door.transform.eulerAngles.y >= 190);
        Host.Click(door.gameObject);
        Host.Run(4);
        // The door swings from 90° to 190° or more and returns to exactly 90° on the second click.
        Assert.Equal(90, door.transform.eulerAngles.y);
    }
}
