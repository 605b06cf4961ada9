using System.Linq;
using UnityEngine;
using Xunit;

// The Commander's lamp shows: a desk knob (its key or a click) sets its static fenster, and each
// lamp's coroutine swaps its material. A pattern begins in the second frame after the key or click.
public abstract class CommanderLampScene : Scene
{
    // A lamp on its own object with a Renderer; LightOn/LightOn1 get a material "On", LightOff "Off",
    // any other material field one of its own name.
    protected static MonoBehaviour Lamp<T>() where T : MonoBehaviour, new()
    {
        T lamp = Make<T>(typeof(T).Name, typeof(Renderer));
        foreach (var field in typeof(T).GetFields().Where(f => f.FieldType == typeof(Material)))
        {
            string name = field.Name == "LightOff" ? "Off" : field.Name.StartsWith("LightOn") ? "On" : field.Name;
            field.SetValue(lamp, Mat(name));
        }
        return lamp;
    }

    // One character a lamp: '1' for the On material or the lit shader, else '0'.
    protected static string Lit(MonoBehaviour[] lamps) => string.Concat(lamps.Select(lamp =>
    {
        Material material = lamp.GetComponent<Renderer>().material;
        return material?.name == "On" || material?.shader?.name == "Self-Illumin/Diffuse" ? '1' : '0';
    }));

    // Runs frames of the given length to each time after the pattern began and checks the lamps there.
    protected static void Expect(MonoBehaviour[] lamps, float frame, params (float at, string lit)[] steps)
    {
        float start = Time.time;
        foreach (var (at, lit) in steps)
        {
            Host.Run(start + at - Time.time, frame);
            Assert.Equal(lit, Lit(lamps));
        }
    }

    protected static void ClickOn(MonoBehaviour knob)
    {
        Host.Click(knob.gameObject);
        Host.Frame();
        Host.Frame();
    }

    // The key again: every lamp dark, and still dark a second later.
    protected static void KeyOff(string key, MonoBehaviour[] lamps)
    {
        Host.Tap(key);
        Assert.Equal(new string('0', lamps.Length), Lit(lamps));
        Host.Run(1);
        Assert.Equal(new string('0', lamps.Length), Lit(lamps));
    }
}

// J12: gondola and cross lights on F5 / CommanderFahrpultKnopf3.
public class CommanderGondolaLightTests : CommanderLampScene
{
    [Fact]
    public void F5_or_the_knob_runs_the_rear_LED_front_and_cross_lights_and_F5_again_puts_them_out()
    {
        var knob = Make<CommanderFahrpultKnopf3>("knob");
        MonoBehaviour[] lamps =
        {
            Lamp<CommanderGondelHinten1>(), Lamp<CommanderGondelHinten2>(), Lamp<CommanderGondelHinten3>(),
            Lamp<CommanderGondelLEDHinten1>(), Lamp<CommanderGondelLEDHinten2>(), Lamp<CommanderGondelLEDHinten3>(),
            Lamp<CommanderGondelLichtFront>(), Lamp<CommanderKreuzLicht1>(), Lamp<CommanderKreuzLicht2>(),
        };

        Host.Tap("f5");
        Expect(lamps, 1 / 60f, (0.05f, "100111110"), (0.15f, "010111101"), (0.55f, "001111101"));
        // The LED lamps wait 0.1 s before going out.
        Host.Tap("f5");
        Assert.Equal("000111000", Lit(lamps));
        Host.Run(1);
        Assert.Equal("000000000", Lit(lamps));

        ClickOn(knob);
        Expect(lamps, 1 / 60f, (0.05f, "100111110"), (8.05f, "001001110"), (8.15f, "100110101"));
    }
}

// J13: centre lights on F6 / CommanderFahrpultKnopf2.
public class CommanderCentreLightTests : CommanderLampScene
{
    [Fact]
    public void F6_or_the_knob_runs_the_centre_lights_and_F6_again_puts_them_out()
    {
        var knob = Make<CommanderFahrpultKnopf2>("knob");
        MonoBehaviour[] lamps =
        {
            Lamp<CommanderMitteLicht1>(), Lamp<CommanderMitteLicht2>(), Lamp<CommanderMitteLicht3>(),
            Lamp<CommanderMitteLicht4>(),
        };

        Host.Tap("f6");
        Expect(lamps, 1 / 60f, (0.05f, "1001"), (0.15f, "0101"), (0.25f, "0011"));
        KeyOff("f6", lamps);
        ClickOn(knob);
        Expect(lamps, 1 / 60f, (0.05f, "1001"), (0.15f, "0101"));
    }
}

// J14: lettering on F3 / CommanderFahrpultKnopf4.
public class CommanderLetteringTests : CommanderLampScene
{
    [Fact]
    public void F3_or_the_knob_runs_the_lettering_and_F3_again_puts_it_out()
    {
        var knob = Make<CommanderFahrpultKnopf4>("knob");
        MonoBehaviour[] lamps =
        {
            Lamp<CommanderSchrift1>(), Lamp<CommanderSchrift2>(), Lamp<CommanderSchrift3>(), Lamp<CommanderSchrift4>(),
            Lamp<CommanderSchrift5>(), Lamp<CommanderSchrift6>(), Lamp<CommanderSchrift7>(), Lamp<CommanderSchrift8>(),
            Lamp<CommanderSchrift9>(), Lamp<CommanderSchriftRundlauf1>(), Lamp<CommanderSchriftRundlauf2>(),
            Lamp<CommanderSchriftRundlauf3>(),
        };

        Host.Tap("f3");
        Expect(lamps, 1 / 60f, (0.05f, "100000001100"), (0.15f, "010000010010"), (0.25f, "001000100001"),
            (0.35f, "000101000100"), (0.45f, "000010000010"));
        KeyOff("f3", lamps);
        ClickOn(knob);
        Expect(lamps, 1 / 60f, (0.05f, "100000001100"));
    }
}

// J15: figure blink on a click of CommanderFahrpultKnopf.
public class CommanderFigureBlinkTests : CommanderLampScene
{
    [Fact]
    public void A_click_on_the_knob_blinks_both_figures_and_a_second_click_puts_them_out()
    {
        var knob = Make<CommanderFahrpultKnopf>("knob");
        MonoBehaviour[] lamps = { Lamp<CommanderSchriftFigurBlinken>(), Lamp<CommanderSchriftzugFigurblinken2>() };

        ClickOn(knob);
        Expect(lamps, 1 / 60f, (0.1f, "11"), (0.4f, "01"), (0.7f, "10"));
        ClickOn(knob);
        Assert.Equal("00", Lit(lamps));
        Host.Run(1);
        Assert.Equal("00", Lit(lamps));
    }
}

// J16: back wall A on F7 / FahrpultCommanderKnopf8.
public class CommanderBackWallATests : CommanderLampScene
{
    [Fact]
    public void F7_or_the_knob_runs_the_back_wall_and_its_stars_and_F7_again_puts_them_out()
    {
        var knob = Make<FahrpultCommanderKnopf8>("knob");
        MonoBehaviour[] lamps =
        {
            Lamp<CommanderRuckwand1>(), Lamp<CommanderRuckwand2>(), Lamp<CommanderRuckwand3>(),
            Lamp<CommanderRuckwand4>(), Lamp<CommanderRuckwand5>(), Lamp<CommanderRuckwand6>(),
            Lamp<CommanderRuckwandStern1>(), Lamp<CommanderRuckwandStern2>(), Lamp<CommanderRuckwandStern3>(),
            Lamp<CommanderRuckwandStern4>(), Lamp<CommanderRuckwandStern5>(), Lamp<CommanderRuckwandStern6>(),
            Lamp<CommanderRuckwandStern7>(), Lamp<CommanderRuckwandStern8>(), Lamp<CommanderRuckwandStern9>(),
        };

        // Steps of 0.075 s: frames of 0.025 s keep them exact.
        Host.Tap("f7");
        Expect(lamps, 0.025f, (0.05f, "100100100000000"), (0.1f, "010010110000000"), (0.2f, "001001111000000"),
            (0.65f, "001001111111111"));
        KeyOff("f7", lamps);
        ClickOn(knob);
        Expect(lamps, 0.025f, (0.05f, "100100100000000"));
    }
}

// J17: back wall B on F8 / FahrpultCommanderKnopf9.
public class CommanderBackWallBTests : CommanderLampScene
{
    [Fact]
    public void F8_or_the_knob_runs_the_back_wall_and_F8_again_puts_it_out()
    {
        var knob = Make<FahrpultCommanderKnopf9>("knob");
        MonoBehaviour[] lamps =
        {
            Lamp<CommanderRuckwand10>(), Lamp<CommanderRuckwand11>(), Lamp<CommanderRuckwand12>(),
            Lamp<CommanderRuckwand13>(), Lamp<CommanderRuckwand14>(),
        };

        Host.Tap("f8");
        Expect(lamps, 0.025f, (0.05f, "10010"), (0.1f, "01001"), (0.2f, "00110"));
        KeyOff("f8", lamps);
        ClickOn(knob);
        Expect(lamps, 0.025f, (0.05f, "10010"));
    }
}

// J18: front signs on F9 / FahrpultCommanderKnopf10.
public class CommanderFrontSignTests : CommanderLampScene
{
    [Fact]
    public void F9_or_the_knob_runs_the_front_signs_and_F9_again_puts_them_out()
    {
        var knob = Make<FahrpultCommanderKnopf10>("knob");
        MonoBehaviour[] lamps = { Lamp<CommanderFrontchilder2>(), Lamp<CommanderFrontchilder3>() };

        Host.Tap("f9");
        Expect(lamps, 0.025f, (0.1f, "10"), (0.2f, "01"), (0.35f, "10"));
        KeyOff("f9", lamps);
        ClickOn(knob);
        Expect(lamps, 0.025f, (0.1f, "10"));
    }
}

// J19: ticket booth lamps on F4 / CommanderFahrpultKnopf5.
public class CommanderTicketBoothLampTests : CommanderLampScene
{
    [Fact]
    public void F4_or_the_knob_lights_the_booth_lamps_by_shader_and_colour_and_F4_again_puts_them_out()
    {
        var knob = Make<CommanderFahrpultKnopf5>("knob");
        MonoBehaviour[] lamps =
        {
            Lamp<KasseCommander1>(), Lamp<KasseCommander2>(), Lamp<KasseCommander3>(), Lamp<KasseCommander5>(),
            Lamp<KasseCommander7>(), Lamp<KasseCommander8>(), Lamp<KasseCommander9>(), Lamp<KasseCommander10>(),
            Lamp<KasseCommander11>(),
        };
        foreach (MonoBehaviour lamp in lamps)
            lamp.GetComponent<Renderer>().material = Mat("Kasse (Instance)");
        Color ColourOf(int lamp) => lamps[lamp].GetComponent<Renderer>().material.color;

        Host.Tap("f4");
        Expect(lamps, 1 / 60f, (0.05f, "111110001"), (0.15f, "111111010"), (0.35f, "111101110"));
        // Lamp 5 has gone from red to green by its fourth step.
        Assert.Equal((Color.red, new Color(0, 0.33f, 0.79f), Color.green), (ColourOf(1), ColourOf(2), ColourOf(3)));
        // Lamps 2, 3 and 5 put their own Kasse material back.
        KeyOff("f4", lamps);
        Assert.Equal(new[] { "Kasse", "Kasse", "Kasse" }, new[] { 1, 2, 3 }.Select(i => MaterialOf(lamps[i])));

        ClickOn(knob);
        Expect(lamps, 1 / 60f, (0.05f, "111110001"));
        // Off a second time, lamps 2, 3 and 5 show Kasse's own colour: they painted only their copies.
        KeyOff("f4", lamps);
        Material[] kasse = { ((KasseCommander2)lamps[1]).Kasse, ((KasseCommander3)lamps[2]).Kasse, ((KasseCommander5)lamps[3]).Kasse };
        Assert.All(kasse, material => Assert.Equal((Color.white, (Shader)null), (material.color, material.shader)));
        Assert.Equal((Color.white, Color.white, Color.white), (ColourOf(1), ColourOf(2), ColourOf(3)));
    }
}
