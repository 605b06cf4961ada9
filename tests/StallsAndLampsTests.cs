/*
 * Checks how many lamp, light, blind and rotating-lamp scripts look over time across the Tower,
 * HighWay, stall, Calnedor and arm shows. LampScene builds each lamp with a renderer starting on a
 * material named Bulb and with every Material field pre-filled with a material named after that
 * field. Look can then report which field, or what tint, a script applied. Show taps one key to
 * start a show and again to stop it, and compares each part's look against a '/'-separated script
 * of three sampled states and one off state. The rotating-lamp and cross tests read transform
 * angles and the public Speed instead.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;
using static System.FormattableString;

// Lamp scripts wired as the scenes wire them, and what their lamps show.
public abstract class LampScene : Scene
{
    /// <summary>
    /// Passed as Show's start, so the first sample falls one 1/60 s step after the tap.
    /// </summary>
    protected const float OneFrame = 1 / 60f;

    // The script on an object whose renderer starts on "Bulb"; each Material field gets a material
    // named after the field.
    protected static T Lamp<T>() where T : MonoBehaviour, new()
    {
        T lamp = Make<T>(typeof(T).Name, typeof(MeshRenderer));
        // A renderer still on Bulb means the script has not assigned a material yet, as
        // Bude36Licht1 shows at its first sample.
        lamp.GetComponent<Renderer>().material = Mat("Bulb");
        foreach (FieldInfo field in typeof(T).GetFields().Where(f => f.FieldType == typeof(Material)))
            field.SetValue(lamp, Mat(field.Name));
        return lamp;
    }

    // A light's intensity, or the renderer's material name with the colour a script tinted it.
    protected static string Look(Component part)
    {
        // Intensity is formatted with the invariant culture, so 0.5 reads "0.5" whatever the
        // machine's locale.
        if (part is Light light)
            return Invariant($"{light.intensity}");
        Material material = part.GetComponent<Renderer>().material;
        Color c = material.color;
        // Channels summing to 3, as white does, give the bare name. Any other tint is appended,
        // e.g. Bulb with red 1, green 0.4, blue 0 reads "Bulb(1,0.4,0)".
        return c.r + c.g + c.b == 3 ? material.name : Invariant($"{material.name}({c.r},{c.g},{c.b})");
    }

    // Taps the key; `start` later, and twice 0.1 s on, each part must look as the first three of its
    // '/'-separated steps. The key again must leave it on the fourth for five samples 0.1 s apart from 0.2 s on.
    protected static void Show(string key, float start, params (Component part, string steps)[] parts)
    {
        Host.Tap(key);
        Host.Run(start);
        // The loop also runs 0.1 s after the third check. With start = OneFrame, the samples fall
        // at 1/60, 0.1 + 1/60 and 0.2 + 1/60 s, and the second tap comes 0.3 + 1/60 s after the
        // first.
        for (int step = 0; step < 3; step++, Host.Run(0.1f))
            Assert.Equal(parts.Select(p => p.steps.Split('/')[step]), parts.Select(p => Look(p.part)));
        Host.Tap(key);
        // The off samples fall 0.2, 0.3, 0.4, 0.5 and 0.6 s after the second tap. All five must
        // show the fourth step, so a part must stay off rather than just pass through it.
        Host.Run(0.2f);
        for (int sample = 0; sample < 5; sample++, Host.Run(0.1f))
            Assert.Equal(parts.Select(p => p.steps.Split('/')[3]), parts.Select(p => Look(p.part)));
    }
}

// J57: The Tower lights.
public class TowerLightTests : LampScene
{
    [Fact]
    public void J_chases_the_lift_lamps_and_lights_the_front_and_M_steps_the_colours_and_lights_the_back()
    {
        // Aufzug1 to 3 take turns on LightOn across the three samples, while Front1 stays lit
        // throughout.
        Show("j", OneFrame,
            (Lamp<TheTowerAufzug1>(), "LightOn/LightOff/LightOff/LightOff"),
            (Lamp<TheTowerAufzug2>(), "LightOff/LightOn/LightOff/LightOff"),
            (Lamp<TheTowerAufzug3>(), "LightOff/LightOff/LightOn/LightOff"),
            (Lamp<TheTowerFront1>(), "LightOn/LightOn/LightOn/LightOff"));
        // The two colour lamps run opposite ways: one counts LightOn1 up to LightOn3, the other
        // LightOn4 down to LightOn2.
        Show("m", OneFrame,
            (Lamp<TheTowerFarbwechsel1>(), "LightOn1/LightOn2/LightOn3/LightOff"),
            (Lamp<TheTowerFarbwechsel2>(), "LightOn4/LightOn3/LightOn2/LightOff"),
            (Lamp<TheTowerHinten>(), "LightOn/LightOn/LightOn/LightOff"));
    }
}

// J58: HighWay No. 1 front lamps.
public class HighWayFrontLampTests : LampScene
{
    [Fact]
    public void J_and_M_each_start_and_stop_their_front_lamps_patterns()
    {
        // Fronts 1 to 3 switch on one per sample and stay on, while Front4 is lit from the first
        // sample.
        Show("j", OneFrame,
            (Lamp<HighWayNo1Front1>(), "LightOn1/LightOn1/LightOn1/LightOff"),
            (Lamp<HighWayNo1Front2>(), "LightOff/LightOn1/LightOn1/LightOff"),
            (Lamp<HighWayNo1Front3>(), "LightOff/LightOff/LightOn1/LightOff"),
            (Lamp<HighWayNo1Front4>(), "LightOn1/LightOn1/LightOn1/LightOff"));
        Show("m", OneFrame,
            (Lamp<HighWayNo1Front5>(), "LightOn1/LightOff/LightOff/LightOff"),
            (Lamp<HighWayNo1Front6>(), "LightOff/LightOn1/LightOff/LightOff"));
    }
}

// J59: stalls: the stall lamps, inner lights and blind.
public class StallTests : LampScene
{
    [Fact]
    public void J_runs_the_stall_lamps_and_inner_lights_on_j()
    {
        // Bude36Licht1 still shows Bulb at 1/60 s and uses LichtAn and LichtAus. The two inner
        // Light objects sample intensities 5 and 2, and 0 once off.
        Show("j", OneFrame,
            (Lamp<Bude36Licht1>(), "Bulb/LichtAn/LichtAn/LichtAus"),
            (Lamp<Bude40Licht1>(), "LightOn/LightOn/LightOn/LightOff"),
            (Lamp<Bude40Licht3>(), "LightOn/LightOff/LightOff/LightOff"),
            (Lamp<Bude40Licht4>(), "LightOff/LightOff/LightOn/LightOff"),
            (Lamp<Bude40Licht5>(), "LightOff/LightOn/LightOff/LightOff"),
            (Lamp<Bude44LED>(), "LightOn1/LightOn1/LightOn1/LightOff"),
            (Make<BudeLichtInnen>("stall inner light", typeof(Light)).GetComponent<Light>(), "5/5/5/0"),
            (Make<Bude40LichtInnen>("stall 40 inner light", typeof(Light)).GetComponent<Light>(), "2/2/2/0"));
    }

    [Fact]
    public void M_runs_the_stall_lamps_and_colour_leds_on_m()
    {
        // The LEDs are kept in an array so their LightOff fields can be read after the shows.
        MonoBehaviour[] leds = { Lamp<Bude39LEDRGB>(), Lamp<Bude49LED2>(), Lamp<Bude49LED3>(), Lamp<Bude49LED4>() };
        // Each LED tints Bulb's green channel upward. LED 1 climbs by 0.4 per sample and LED 2 by
        // 0.2, LED 3 starts one sample later, and LED 4 stays red over these samples.
        Show("m", OneFrame,
            (Lamp<Bude33Licht1>(), "LightOn/LightOff/LightOn/LightOff"),
            (Lamp<Bude33Licht2>(), "LightOff/LightOn/LightOff/LightOff"),
            (Lamp<Bude36Licht2>(), "Bulb/LichtAn/LichtAn/LichtAus"),
            (Lamp<Bude40Licht2>(), "LightOn/LightOn/LightOn/LightOff"),
            (Lamp<Bude40Licht6>(), "LightOn/LightOff/LightOff/LightOff"),
            (Lamp<Bude40Licht7>(), "LightOff/LightOn/LightOff/LightOff"),
            (Lamp<Bude40Licht8>(), "LightOff/LightOff/LightOn/LightOff"),
            (Lamp<Bude51Licht1>(), "LightOn/LightOff/LightOn/LightOff"),
            (Lamp<Bude51Licht2>(), "LightOff/LightOn/LightOff/LightOff"),
            (leds[0], "Bulb(1,0,0)/Bulb(1,0.4,0)/Bulb(1,0.8,0)/LightOff"),
            (leds[1], "Bulb(1,0,0)/Bulb(1,0.2,0)/Bulb(1,0.4,0)/LightOff"),
            (leds[2], "Bulb(1,0,0)/Bulb(1,0,0)/Bulb(1,0.2,0)/LightOff"),
            (leds[3], "Bulb(1,0,0)/Bulb(1,0,0)/Bulb(1,0,0)/LightOff"));
        // A second show paints the LEDs' own copies of LightOff; off again, they show LightOff unpainted.
        Host.Tap("m");
        Host.Run(0.5f);
        Host.Tap("m");
        Host.Run(0.2f);
        // All four read plain LightOff, with no tint left on what the renderer shows.
        Assert.Equal(new[] { "LightOff", "LightOff", "LightOff", "LightOff" }, leds.Select(Look));
        Assert.All(leds, led =>
        {
            // The script's own LightOff field must still be white with a null shader after both
            // shows.
            var off = (Material)led.GetType().GetField("LightOff").GetValue(led);
            Assert.Equal((Color.white, (Shader)null), (off.color, off.shader));
        });
    }

    [Fact]
    public void P_rolls_the_blind_up_to_0_02_and_P_again_down_to_full_length()
    {
        // The blind needs no renderer, since only its transform's y scale is checked.
        var blind = Make<BudeRollo>("stall blind");
        Host.Tap("p");
        Host.Run(1.5f);
        // After 1.5 s the scale stops at exactly 0.02.
        Assert.Equal(0.02f, blind.transform.localScale.y);
        Host.Tap("p");
        Host.Run(1.5f);
        // Rolling down may end slightly past full length, hence the range from 1 to 1.017.
        Assert.InRange(blind.transform.localScale.y, 1, 1.017f);
    }
}

// J60: Calnedor centre show.
public class CalnedorCentreShowTests : LampScene
{
    [Fact]
    public void F3_lights_three_seconds_then_chases_and_space_blacks_out_while_held_until_F3_again()
    {
        var lamps = new Component[] { Lamp<CalnedorMitte1>(), Lamp<CalnedorMitte2>(), Lamp<CalnedorMitte3>() };
        string Looks() => string.Join(" ", lamps.Select(Look));
        Host.Tap("f3");
        // One frame after F3 all three centre lamps are on. The chase begins only after 3 s.
        Host.Frame();
        Assert.Equal("LightOn LightOn LightOn", Looks());
        Host.Run(3);
        Assert.Equal("LightOn LightOff LightOff", Looks());
        Host.Run(0.1f);
        Assert.Equal("LightOff LightOn LightOff", Looks());
        Host.Run(0.1f);
        Assert.Equal("LightOff LightOff LightOn", Looks());
        // Holding space darkens all three within 0.2 s, and releasing it relights all three rather
        // than the chase position.
        Host.Press("space");
        Host.Run(0.2f);
        Assert.Equal("LightOff LightOff LightOff", Looks());
        Host.Release("space");
        Host.Run(0.2f);
        Assert.Equal("LightOn LightOn LightOn", Looks());
        // F3 again switches off and ends the strobe: space no longer relights.
        Host.Tap("f3");
        // With the show off, holding space changes nothing.
        Host.Hold("space", 0.2f);
        Host.Frame();
        Assert.Equal("LightOff LightOff LightOff", Looks());
    }
}

// J62: rotating lamps.
public class RotatingLampTests : LampScene
{
    [Fact]
    public void F5_spins_the_lamp_up_to_5_degrees_a_frame_lit_and_down_to_rest_dark()
    {
        var drive = Make<DrehLichtAntrieb>("rotating lamp");
        var glass = Lamp<DrehLichtLichtMaterial>();
        Host.Tap("f5");
        Host.Run(2);
        // Speed ramps within 2 s to between 5 and 5.05.
        Assert.InRange(drive.Speed, 5, 5.05f);
        Assert.Equal("LichtAn", Look(glass));
        float before = drive.transform.eulerAngles.y;
        Host.Frame();
        // Each frame adds Speed to the y angle, wrapped at 360, e.g. 358 + 5 gives 3.
        Assert.Equal((before + drive.Speed) % 360, drive.transform.eulerAngles.y, 2);
        Host.Tap("f5");
        Host.Run(2);
        before = drive.transform.eulerAngles.y;
        Host.Frame();
        Assert.Equal(0, drive.Speed);
        // After F5 off and 2 s, Speed is 0 and a further frame leaves the angle where it was.
        Assert.Equal(before, drive.transform.eulerAngles.y);
        Assert.Equal("LichtAus", Look(glass));
    }

    [Fact]
    public void F6_sweeps_each_lamp_between_its_two_angles_lit_and_F6_again_stops_it_dark()
    {
        // Each sweep lamp has its own low and high angle. The spans are 139.5 degrees for lamps 2
        // and 3 and 145.5 degrees for lamps 4 and 5.
        var sweeps = new (Component drive, float low, float high)[]
        {
            (Make<DrehLichtAntrieb2>("sweep lamp 2"), 200, 339.5f),
            (Make<DrehLichtAntrieb3>("sweep lamp 3"), 215, 354.5f),
            (Make<DrehLichtAntrieb4>("sweep lamp 4"), 125, 270.5f),
            (Make<DrehLichtAntrieb5>("sweep lamp 5"), 110, 255.5f),
        };
        var glass = Lamp<DrehLichtLichtMaterial2>();
        float[] Angles() => sweeps.Select(s => s.drive.transform.eulerAngles.y).ToArray();
        // The first frame puts each lamp on its low angle; over 5 s it sweeps up and back down once.
        Host.Tap("f6");
        var seen = new List<float[]>();
        // 300 samples are taken, one before each frame.
        for (int frame = 0; frame < 300; frame++, Host.Frame())
            seen.Add(Angles());
        // Skip(1) drops the sample taken straight after the tap, before the loop's first frame
        // sets the low angle, so only swept angles count toward the minimum.
        Assert.Equal(sweeps.Select(s => s.low), sweeps.Select((s, i) => seen.Skip(1).Min(a => a[i])));
        Assert.Equal(sweeps.Select(s => s.high), sweeps.Select((s, i) => seen.Max(a => a[i])));
        Assert.Equal("LichtAn", Look(glass));
        Host.Tap("f6");
        float[] stopped = Angles();
        Host.Run(1);
        // Angles read right after F6 again must equal those 1 s later, so the lamps stop where
        // they are.
        Assert.Equal(stopped, Angles());
        Assert.Equal("LichtAus", Look(glass));
    }
}

// J63: arm light show and lamps: the arm lights, the gondola lamp and the cross drive.
public class ArmLightTests : LampScene
{
    [Fact]
    public void F6_runs_the_arm_colour_show_and_F9_the_gondola_lamp()
    {
        // The arm lamps tint Bulb's blue channel down by 0.1 per sample, from 0.9 to 0.7, and show
        // Color_004 when off. Their first sample comes 0.5 s plus a frame after the tap.
        const string arm = "Bulb(1,1,0.9)/Bulb(1,1,0.8)/Bulb(1,1,0.7)/Color_004";
        Show("f6", 0.5f + OneFrame, (Lamp<LichtArm1>(), arm), (Lamp<LichtArm2>(), arm), (Lamp<LichtArm3>(), arm),
            (Lamp<LichtArm5>(), arm), (Lamp<LichtArm7>(), arm));
        // The gondola lamp is sampled from 0.3 s plus a frame after the tap and shows LightAn at
        // all three samples.
        Show("f9", 0.3f + OneFrame, (Lamp<GondelLicht>(), "LightAn/LightAn/LightAn/LightAus"));
    }

    [Fact]
    public void W_speeds_the_cross_up_to_6_degrees_a_frame_and_S_down_to_rest()
    {
        var cross = Make<KreuzBewegung>("cross");
        // No ctrl tap is needed, and one second of w gives a Speed of 0.6.
        Host.Hold("w", 1);
        Assert.Equal(0.6f, cross.Speed, 3);
        float before = cross.transform.eulerAngles.y;
        Host.Frame();
        // Speed is the number of degrees added to the y angle per frame.
        Assert.Equal(before + cross.Speed, cross.transform.eulerAngles.y, 3);
        Host.Hold("w", 11);
        // Another 11 s of w ends between 6 and 6.011 rather than near 7.2, so the rise stops at 6.
        // Then 11 s of s brings it back to about 0.
        Assert.InRange(cross.Speed, 6, 6.011f);
        Host.Hold("s", 11);
        Assert.InRange(cross.Speed, -0.011f, 0);
    }
}
