/*
 * Tests the Dortarel booth's window, sill, door and switch scripts and its keyed light show. The
 * booth tests give each script preset transforms and link the scripts through their public
 * GameObject fields. They then check positions and angles after clicks, keys and timed runs. The
 * light-show tests build lamps with Lamp and judge them by the material name each lamp shows. The
 * helpers Lamp, Off, Lit, AllLightWithin and ShowsOnKey are internal static, and the Evvivano
 * tests import them.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// J27: the Dortarel booth: windows, sill, door, light switch and main switch.
public class DortarelBoothTests : Scene
{
    private static float Y(Component c) => c.transform.localPosition.y;

    [Fact]
    public void Sill_turns_only_with_the_side_window_up_and_the_front_window_only_with_the_sill_out()
    {
        var side = Make<BDDortarelFensterFahrstand21>("Fenster21");
        // The side window at 247.4, sill at z 180 and front window at 236.3 are the starting
        // values the later ranges are measured from.
        side.transform.localPosition = new Vector3(0, 247.4f, 0);
        var sill = Make<BreakDanceDortarelFensterBank>("Fensterbank");
        sill.transform.eulerAngles = new Vector3(0, 0, 180);
        sill.Fenster2 = side.gameObject;
        var front = Make<BDDortarelFensterFahrstand>("Fenster");
        front.transform.localPosition = new Vector3(0, 236.3f, 0);
        front.Fensterbank = sill.gameObject;
        var window = Make<DortarelFahrstandFenster>("FahrstandFenster");
        window.transform.localPosition = new Vector3(0, 423.623f, 0);
        var door = Make<DortarelFahrstandTür>("FahrstandTuer");
        door.transform.localEulerAngles = new Vector3(0, 261.3f, 0);

        // With the side window down, clicks on the sill and the front window change nothing. The
        // sill stays at 180 and front.fenster stays 0.
        Host.Click(sill.gameObject);
        Host.Click(front.gameObject);
        Host.Run(1f);
        Assert.Equal(180f, sill.transform.eulerAngles.z);
        Assert.Equal(0, front.fenster);
        // Raising the side window to about 314.3 lets the sill turn to about 271. Only then does a
        // click raise the front window to about 302.7, and another returns it to exactly 236.3.
        Host.Click(side.gameObject);
        Host.Run(2f);
        Assert.InRange(Y(side), 313.3f, 315.3f);
        Assert.InRange(sill.transform.eulerAngles.z, 270f, 272f);
        Host.Click(front.gameObject);
        Host.Run(2f);
        Assert.InRange(Y(front), 301.7f, 303.7f);
        Host.Click(front.gameObject);
        Host.Run(2f);
        Assert.Equal(236.3f, Y(front));

        // After a [0] tap and a door click, 2 s leave the cab window at 482.07–483 and the door at
        // 350–351. A Keypad0 tap then returns the window to its start.
        Host.Tap("[0]");
        Host.Click(door.gameObject);
        Host.Run(2f);
        Assert.InRange(Y(window), 482.07f, 483f);
        Assert.InRange(door.transform.localEulerAngles.y, 350f, 351f);
        Host.Tap("Keypad0");
        Host.Run(2f);
        Assert.Equal(423.623f, Y(window));
    }

    [Fact]
    public void Light_switch_crosses_the_light_thresholds_and_left_ctrl_turns_the_main_switch()
    {
        var toggle = Make<FahrstandLichtSchalterDortarel>("Lichtschalter");
        toggle.transform.eulerAngles = new Vector3(0, 0, 2);
        var lamp = Make<FahrstandLichtDortarel>("FahrstandLicht", typeof(Light));
        lamp.Lichtschalter = toggle.gameObject;
        var on = Make<DortarelHauptschalterAn>("HauptschalterAn");
        var off = Make<DortarelHauptschalterAus>("HauptschalterAus");
        on.transform.localPosition = off.transform.localPosition = new Vector3(0, 426.5f, 0);
        var key = Make<DortarelHauptschalterSchlüssel>("Schluessel");
        key.transform.eulerAngles = new Vector3(0, 10, 0);

        // The lamp is still at its old value 0.05 s after each click and has changed 1 s later. It
        // follows the turning switch passing its threshold, not the click itself.
        Host.Frame();
        Assert.Equal(0f, lamp.GetComponent<Light>().intensity);
        Host.Click(toggle.gameObject);
        Host.Run(0.05f);
        Assert.Equal(0f, lamp.GetComponent<Light>().intensity);
        Host.Run(1f);
        Assert.Equal(4f, lamp.GetComponent<Light>().intensity);
        Host.Click(toggle.gameObject);
        Host.Run(0.05f);
        Assert.Equal(4f, lamp.GetComponent<Light>().intensity);
        Host.Run(1f);
        Assert.Equal(0f, lamp.GetComponent<Light>().intensity);

        // A press pushes the button down to 426.4562, the release lets it up one step.
        Host.Tap("left ctrl");
        Host.Run(1f);
        // The expected height is 426.4562 + 0.1667 ≈ 426.6229, compared to three decimals. Only
        // the pressed button moves, and the second tap swaps roles: the key turns to 140–147 and
        // then back to 10.
        Assert.Equal(426.4562f + 0.5f / 3, Y(on), 3);
        Assert.Equal(426.5f, Y(off));
        Assert.InRange(key.transform.eulerAngles.y, 140f, 147f);
        Host.Tap("left ctrl");
        Host.Run(1f);
        Assert.Equal(426.4562f + 0.5f / 3, Y(off), 3);
        Assert.Equal(10f, key.transform.eulerAngles.y);
    }
}

// J28: the Dortarel light show on keypad [3] to [9] and F4, with the strobe modes.
public class DortarelLightShowTests : Scene
{
    // A lamp as the scene holds it: a renderer with a material, every Material field wired to one
    // of the field's name.
    internal static MonoBehaviour Lamp(Type type)
    {
        var target = new GameObject(type.Name);
        // The renderer starts on "Unlit", the name MaterialOf reports until the lamp script sets a
        // material.
        target.AddComponent<Renderer>().material = Mat("Unlit");
        // AddComponent is called through reflection in its generic form, so a type known only at
        // runtime can be added.
        var lamp = (MonoBehaviour)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(target, null);
        // GetFields() returns public instance fields. Each Material field gets a material named
        // after it, so reading back "LightOn1" means the script assigned its LightOn1 field.
        foreach (FieldInfo field in type.GetFields().Where(f => f.FieldType == typeof(Material)))
            field.SetValue(lamp, Mat(field.Name));
        return lamp;
    }

    /// <summary>
    /// The off-material names used across these lamp scripts.
    /// </summary>
    internal static bool Off(MonoBehaviour lamp) => MaterialOf(lamp) is "LightOff" or "LichtAus" or "Color_004";

    /// <summary>
    /// &amp;&amp; binds before ||, so a lamp counts as lit if its material is neither an off name
    /// nor "Unlit". A material colour other than white also counts.
    /// </summary>
    internal static bool Lit(MonoBehaviour lamp) =>
        !Off(lamp) && MaterialOf(lamp) != "Unlit" || !lamp.GetComponent<Renderer>().material.color.Equals(Color.white);

    /// <summary>
    /// Steps frames 1/60 s apart (about 120 for 2 s) and records every lamp lit in any frame. Lamps
    /// that blink out of phase all pass as long as each lights at least once.
    /// </summary>
    internal static void AllLightWithin(float seconds, params MonoBehaviour[] lamps)
    {
        var lit = lamps.ToDictionary(l => l, l => false);
        for (float t = 0; t < seconds; t += 1 / 60f)
        {
            Host.Frame();
            foreach (var lamp in lamps.Where(Lit))
                lit[lamp] = true;
        }
        Assert.All(lamps, l => Assert.True(lit[l], l.GetType().Name + " never lit"));
    }

    // Each key starts its lamps (each shows a lit step within 2 s) and the key again leaves them off.
    internal static void ShowsOnKey(string key, params Type[] types) => ShowsOnKey(key, types.Select(Lamp).ToArray());

    /// <summary>
    /// A tap must light every lamp within 2 s, and a second tap must leave every lamp on an off
    /// material after 1 s.
    /// </summary>
    internal static void ShowsOnKey(string key, params MonoBehaviour[] lamps)
    {
        Host.Tap(key);
        AllLightWithin(2f, lamps);
        Host.Tap(key);
        Host.Run(1f);
        Assert.All(lamps, l => Assert.True(Off(l), l.GetType().Name + " not off"));
    }

    [Fact]
    public void Keypad_keys_and_F4_start_the_lamp_patterns_and_the_key_again_ends_them()
    {
        // The front LED is still Unlit at 0.1 s, shows LightOn1 by 0.25 s and LightOn2 by 0.45 s,
        // and is LightOff 1 s after the second tap.
        var front = Lamp(typeof(DortarelLEDFront));
        Host.Tap("[3]");
        Host.Run(0.1f);
        Assert.Equal("Unlit", MaterialOf(front));
        Host.Run(0.15f);
        Assert.Equal("LightOn1", MaterialOf(front));
        Host.Run(0.2f);
        Assert.Equal("LightOn2", MaterialOf(front));
        Host.Tap("[3]");
        Host.Run(1f);
        Assert.Equal("LightOff", MaterialOf(front));

        ShowsOnKey("[4]", typeof(DortarelKasseLicht1));
        ShowsOnKey("[6]", typeof(DortarelRuckwand1), typeof(DortarelRuckwand2), typeof(DortarelRuckwand3));
        ShowsOnKey("[7]", typeof(DortarelSternGross1), typeof(DortarelSternGross2), typeof(DortarelSternGross3),
            typeof(DortarelSternGross4), typeof(LEDSchrift));
        ShowsOnKey("[8]", typeof(DortarelKugelBaum1), typeof(DortarelKugelBaum2), typeof(DortarelKugelBaum3));
        ShowsOnKey("[9]", typeof(DortarelRuckwand4), typeof(DortarelRuckwand5), typeof(DortarelGondelLED),
            typeof(DortarelGondelLEDGross), typeof(DortarelKreuzLED1));
        ShowsOnKey("f4", typeof(DortarelKleineSchrift1), typeof(DortarelKleineSchrift2), typeof(DortarelKleineSchrift3),
            typeof(DortarelKleineSchrift4), typeof(DortarelKleineSchrift5));
    }

    [Fact]
    public void In_strobe_mode_space_and_right_ctrl_black_out_while_held_and_keypad_5_strobes_on_space()
    {
        var wall = Lamp(typeof(DortarelRuckwand1));
        var tree = Lamp(typeof(DortarelKugelBaum1));
        var strobe = Lamp(typeof(DortarelRückwandLEDStrobo));
        // [6] and [8] start the wall and tree, and [5] selects strobe mode. The strobe lamp stays
        // Unlit until space is pressed.
        Host.Tap("[6]");
        Host.Tap("[8]");
        Host.Tap("[5]");
        Host.Run(1f);
        Assert.Equal("Unlit", MaterialOf(strobe));
        // Each key darkens the wall and tree while held and clears the tree's an flag. After
        // release each must light again within 0.5 s.
        foreach (string key in new[] { "space", "right ctrl" })
        {
            Host.Press(key);
            Host.Run(0.1f);
            Assert.Equal("LightOff", MaterialOf(wall));
            Assert.Equal("LightOff", MaterialOf(tree));
            Assert.False(((DortarelKugelBaum1)tree).an);
            Host.Release(key);
            AllLightWithin(0.5f, wall, tree);
        }

        // Held space steps the strobe lamp to LightStrobo1 by 0.05 s and LightStrobo2 by 0.15 s.
        // After release it keeps LightStrobo2 and its an flag is false.
        Host.Press("space");
        Host.Run(0.05f);
        Assert.Equal("LightStrobo1", MaterialOf(strobe));
        Host.Run(0.1f);
        Assert.Equal("LightStrobo2", MaterialOf(strobe));
        Host.Release("space");
        Host.Run(0.5f);
        Assert.Equal("LightStrobo2", MaterialOf(strobe));
        Assert.False(((DortarelRückwandLEDStrobo)strobe).an);
    }
}
