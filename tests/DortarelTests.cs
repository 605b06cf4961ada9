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

        Host.Click(sill.gameObject);
        Host.Click(front.gameObject);
        Host.Run(1f);
        Assert.Equal(180f, sill.transform.eulerAngles.z);
        Assert.Equal(0, front.fenster);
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

        Host.Frame();
        Assert.Equal(0f, lamp.GetComponent<Light>().intensity);
        Host.Click(toggle.gameObject);
        Host.Run(0.1f);
        Assert.Equal(0f, lamp.GetComponent<Light>().intensity);
        Host.Run(1f);
        Assert.Equal(4f, lamp.GetComponent<Light>().intensity);
        Host.Click(toggle.gameObject);
        Host.Run(0.1f);
        Assert.Equal(4f, lamp.GetComponent<Light>().intensity);
        Host.Run(1f);
        Assert.Equal(0f, lamp.GetComponent<Light>().intensity);

        // A press pushes the button down to 426.4562, the release lets it up one step.
        Host.Tap("left ctrl");
        Host.Run(1f);
        Assert.Equal(426.4562f + 0.5f / 3, Y(on), 3);
        Assert.Equal(426.5f, Y(off));
        Assert.InRange(key.transform.eulerAngles.y, 140f, 147f);
        Host.Tap("left ctrl");
        Host.Run(1f);
        Assert.Equal(426.4562f + 0.5f / 3, Y(off), 3);
        Assert.Equal(10f, key.transform.eulerAngles.y);
    }
}
