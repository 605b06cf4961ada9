/*
 * Tests the commander desk's spotlight, strobe and cab scripts. Each script is built on a fresh
 * object; the spotlight and strobe scripts also have their Lichtschalter field wired to one shared
 * switch object. The tests then drive clicks, keys and frames through Host and read back light
 * intensity, colour, lens material names and transform values. CommanderLightSwitchDesk gives the
 * spotlight and strobe suites the switch and the wiring helpers. The constructors build the whole
 * scene before each test.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// The desk's light switch (CommanderFahrpultKnopf1), whose angle the spotlight scripts read: below
// 25.1 degrees it is on. A click before the first frame puts it at 24; left alone it turns to 140.
public abstract class CommanderLightSwitchDesk : Scene
{
    protected readonly GameObject lightSwitch;

    /// <summary>
    /// Made once per test-class instance, so every script wired through Wired in that instance
    /// reads this same switch object.
    /// </summary>
    protected CommanderLightSwitchDesk() => lightSwitch = Make<CommanderFahrpultKnopf1>("light switch").gameObject;

    /// <summary>
    /// Creates the script with the extra component types and assigns the switch through dynamic, so
    /// any script type with a Lichtschalter field can be wired without a shared base type. A type
    /// without that field fails at runtime on this assignment.
    /// </summary>
    protected T Wired<T>(string name, params System.Type[] parts) where T : MonoBehaviour, new()
    {
        T script = Make<T>(name, parts);
        ((dynamic)script).Lichtschalter = lightSwitch;
        return script;
    }

    /// <summary>
    /// Builds a wired script on a MeshRenderer whose LightOn and LightOff fields get materials
    /// named after themselves. MaterialOf then reports by name which of the two the script applied.
    /// </summary>
    protected T Lens<T>(string name) where T : MonoBehaviour, new()
    {
        dynamic lens = Wired<T>(name, typeof(MeshRenderer));
        (lens.LightOn, lens.LightOff) = (Mat("LightOn"), Mat("LightOff"));
        return lens;
    }

    protected static float Intensity(Component spot) => spot.GetComponent<Light>().intensity;

    protected static Color Colour(Component spot) => spot.GetComponent<Light>().color;
}

// J20: spotlights: F10 colour change, F11 red, F12 white, lit only with the light switch on; space blacks out.
public class CommanderSpotlightTests : CommanderLightSwitchDesk
{
    readonly CommanderSWFarbwechsel colours;
    /// <summary>
    /// Ordered blue, yellow, green, red, which fixes what each index of ColourLenses reports.
    /// </summary>
    readonly MonoBehaviour[] colourLenses;
    readonly CommanderRotStrahler red;
    readonly CommanderStrahlerRotStandMaterial redLens;
    readonly CommanderStrahlerWeiß white;
    readonly CommanderStrahlerWeißMaterialStand whiteLens;
    readonly MonoBehaviour[] darkLenses;

    public CommanderSpotlightTests()
    {
        colours = Wired<CommanderSWFarbwechsel>("colour spot", typeof(Light));
        colourLenses = new MonoBehaviour[]
        {
            Lens<CommanderSWFarbwechselMaterialBlau>("blue lens"), Lens<CommanderSWFarbwechselMaterialGeld>("yellow lens"),
            Lens<CommanderSWFarbwechselMaterialGrün>("green lens"), Lens<CommanderSWFarbwechselMaterialRot>("red lens"),
        };
        red = Wired<CommanderRotStrahler>("red spot", typeof(Light));
        redLens = Lens<CommanderStrahlerRotStandMaterial>("red spot lens");
        // Built with Make, not Wired, so the white spot is not linked to the switch.
        white = Make<CommanderStrahlerWeiß>("white spot", typeof(Light));
        whiteLens = Lens<CommanderStrahlerWeißMaterialStand>("white spot lens");
        // These lenses get no materials; the tests check only whether their renderers are enabled.
        darkLenses = new MonoBehaviour[]
        {
            Wired<CommanderStrahlerAus1>("dark lens 1", typeof(MeshRenderer)), Wired<CommanderStrahlerAus2>("dark lens 2", typeof(MeshRenderer)),
            Wired<CommanderStrahlerAus3>("dark lens 3", typeof(MeshRenderer)),
        };
    }

    string[] ColourLenses => colourLenses.Select(l => MaterialOf(l)).ToArray();

    [Fact]
    public void F10_F11_and_F12_light_their_spotlights_with_the_switch_on()
    {
        // The click and one frame put the switch under 25.1 degrees, so the keys that follow act
        // with the light on.
        Host.Click(lightSwitch);
        Host.Frame();
        Host.Tap("f10");
        // F10 alone lights the colour spot at 15 and the white spot at 2, and leaves the red spot
        // at 0.
        Assert.Equal((15f, 2f, 0f), (Intensity(colours), Intensity(white), Intensity(red)));
        Assert.Equal(Color.blue, Colour(colours));
        Assert.Equal(new[] { "LightOn", "LightOff", "LightOff", "LightOff" }, ColourLenses);
        Assert.All(darkLenses, l => Assert.False(l.GetComponent<MeshRenderer>().enabled));
        // The colour spot goes blue to yellow within 0.5 s and is red by 1.3 s. Only the lens of
        // the current colour shows LightOn.
        Host.Run(0.5f);
        Assert.Equal(Color.yellow, Colour(colours));
        Assert.Equal(new[] { "LightOff", "LightOn", "LightOff", "LightOff" }, ColourLenses);
        Host.Run(0.8f);
        Assert.Equal(Color.red, Colour(colours));
        Assert.Equal(new[] { "LightOff", "LightOff", "LightOff", "LightOn" }, ColourLenses);

        // F11 moves to the red spot at 7, darkens the colour and white spots, lights the red lens
        // and enables every dark lens renderer.
        Host.Tap("f11");
        Assert.Equal((0f, 0f, 7f), (Intensity(colours), Intensity(white), Intensity(red)));
        Assert.Equal(("LightOn", "LightOff"), (MaterialOf(redLens), MaterialOf(whiteLens)));
        Assert.All(ColourLenses, m => Assert.Equal("LightOff", m));
        Assert.All(darkLenses, l => Assert.True(l.GetComponent<MeshRenderer>().enabled));

        // F12 then puts the red spot out and moves the lit lens material from red to white.
        Host.Tap("f12");
        Assert.Equal(0f, Intensity(red));
        Assert.Equal(("LightOff", "LightOn"), (MaterialOf(redLens), MaterialOf(whiteLens)));
    }

    [Fact]
    public void Space_blacks_out_the_spotlights_until_released()
    {
        Host.Click(lightSwitch);
        Host.Frame();
        Host.Tap("f10");
        // Space is held across one frame, which darkens both spots and the first colour lens.
        Host.Press("space");
        Host.Frame();
        Assert.Equal((0f, 0f, "LightOff"), (Intensity(colours), Intensity(white), ColourLenses[0]));
        // Within 0.1 s of release the F10 values return, with the colour spot back on its blue
        // lens.
        Host.Release("space");
        Host.Run(0.1f);
        Assert.Equal((15f, 2f, "LightOn"), (Intensity(colours), Intensity(white), ColourLenses[0]));
    }

    [Fact]
    public void With_the_switch_off_the_colour_and_red_spots_stay_dark_until_it_is_turned_on()
    {
        // With no click the switch turns past 25.1 degrees, so F10 and F11 leave the colour and
        // red spots dark.
        Host.Run(0.5f);
        Host.Tap("f10");
        Assert.Equal(0f, Intensity(colours));
        Host.Tap("f11");
        Assert.Equal((0f, "LightOff"), (Intensity(red), MaterialOf(redLens)));

        // Turning the switch on afterwards lights the red spot at 7, so the F11 choice was kept
        // while it was dark.
        Host.Click(lightSwitch);
        Host.Run(0.5f);
        Assert.Equal((7f, "LightOn"), (Intensity(red), MaterialOf(redLens)));
    }
}

// J21: the strobe while space is held.
public class CommanderStrobeTests : CommanderLightSwitchDesk
{
    readonly CommanderStroboLicht strobe;
    readonly CommanderStrahlerStrobo spot;
    readonly CommanderStroboMaterial lens;

    public CommanderStrobeTests()
    {
        strobe = Make<CommanderStroboLicht>("strobe", typeof(Light));
        spot = Wired<CommanderStrahlerStrobo>("strobe spot", typeof(Light));
        lens = Lens<CommanderStroboMaterial>("strobe lens");
    }

    [Fact]
    public void Held_space_flashes_the_strobes_and_release_ends_them()
    {
        // Two frames pass after the press before the first check of the flash values.
        Host.Click(lightSwitch);
        Host.Frame();
        Host.Press("space");
        Host.Frame();
        Host.Frame();
        Assert.Equal((2f, 15f, "LightOn"), (Intensity(strobe), Intensity(spot), MaterialOf(lens)));
        Assert.Equal((Color.white, Color.white), (Colour(strobe), Colour(spot)));
        // 0.06 s later both lights are black and the lens is off; 0.05 s after that they are white
        // and on again.
        Host.Run(0.06f);
        Assert.Equal((Color.black, Color.black, "LightOff"), (Colour(strobe), Colour(spot), MaterialOf(lens)));
        Host.Run(0.05f);
        Assert.Equal((Color.white, "LightOn"), (Colour(strobe), MaterialOf(lens)));

        Host.Release("space");
        Host.Run(0.2f);
        // After release, 0.2 s leaves both lights at 0, the lens off and its an flag false.
        Assert.Equal((0f, 0f, "LightOff", false), (Intensity(strobe), Intensity(spot), MaterialOf(lens), lens.an));
    }

    [Fact]
    public void With_the_switch_off_only_the_strobe_light_flashes()
    {
        // The strobe light is made without switch wiring and flashes at 2 with the switch off,
        // while the wired spot stays at 0.
        Host.Run(0.5f);
        Host.Press("space");
        Host.Run(0.1f);
        Assert.Equal((2f, 0f, "LightOff"), (Intensity(strobe), Intensity(spot), MaterialOf(lens)));
    }
}

// J22: the cab: the window a click raises and lowers, and its two colliders.
public class CommanderCabTests : Scene
{
    [Fact]
    public void A_click_raises_the_window_another_lowers_it_and_the_colliders_stay_as_set()
    {
        var window = Make<FensterCommanderFahrstand>("cab window");
        var wall = Make<CommanderCube2>("cab wall", typeof(MeshCollider)).GetComponent<MeshCollider>();
        var gap = Make<CommanderCubeFalse>("cab gap", typeof(BoxCollider)).GetComponent<BoxCollider>();
        // The wall collider is disabled before the first frame; after that frame it is expected
        // enabled and the gap collider disabled.
        wall.enabled = false;
        Host.Frame();
        Assert.Equal((0.2f, true, false), (window.transform.localPosition.y, wall.enabled, gap.enabled));

        Host.Click(window.gameObject);
        Host.Run(1);
        // A click and 1 s raise the window from 0.2 into 60.05–61.4; a second click and 1 s return
        // it to exactly 0.2.
        Assert.InRange(window.transform.localPosition.y, 60.05f, 61.4f);
        Host.Click(window.gameObject);
        Host.Run(1);
        Assert.Equal(0.2f, window.transform.localPosition.y);
    }
}
