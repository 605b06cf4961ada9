/*
 * Tests the EVVIVANO show on M and the LED show on V, using the Dortarel lamp helpers through the
 * static import. The show test links every lamp and spotlight with a Platte field to one hinge
 * joint. It sets that joint's motor target velocity with Drive and checks which of the four
 * spotlights is at intensity 2 for each speed.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static DortarelLightShowTests;

// J30: the EVVIVANO show on M, its spotlights banded by the platter's speed.
public class EvvivanoShowTests : Scene
{
    [Fact]
    public void M_starts_the_show_and_the_spotlights_light_by_the_platter_speed_band()
    {
        var platter = new GameObject("Platte").AddComponent<HingeJoint>();
        // JointMotor is a struct, so it is copied out, changed and assigned back; changing
        // platter.motor.targetVelocity in place would not compile.
        void Drive(float speed)
        {
            JointMotor motor = platter.motor;
            motor.targetVelocity = speed;
            platter.motor = motor;
        }
        var lamps = new[]
        {
            typeof(EVVIVANOkleineschrift1), typeof(EVVIVANOkleineschrift2), typeof(EVVIVANOkleineschrift3),
            typeof(EVVIVANOkleineschrift4), typeof(EVVIVANOkleineschrift5), typeof(EVVIVANOledschrif),
            typeof(EVVIVANOsterneflimmerlicht1), typeof(EVVIVANOsterneflimmerlicht2), typeof(EVVIVANOsterneflimmerlicht3),
            typeof(EVVIVANOrw1), typeof(EVVIVANOrw2), typeof(EVVIVANOrw3),
            typeof(EVVIVANOkugelbaum1), typeof(EVVIVANOkugelbaum2), typeof(EVVIVANOkugelbaum3),
        }.Select(Lamp).ToArray();
        var spots = new[]
        {
            typeof(EVVIVANOstrahlerweiß), typeof(EVVIVANOstrahlerblau), typeof(EVVIVANOstrahlerorange), typeof(EVVIVANOstrahlerstrobo),
        }.Select(Lamp).ToArray();
        foreach (var spot in spots)
            spot.gameObject.AddComponent<Light>();
        foreach (var part in lamps.Concat(spots))
            part.GetType().GetField("Platte")?.SetValue(part, platter.gameObject);
        float[] Intensities() => spots.Select(s => s.GetComponent<Light>().intensity).ToArray();
        // Index 9 is EVVIVANOrw1, the first wall lamp.
        var wall = lamps[9];

        Host.Tap("m");
        AllLightWithin(2f, lamps);
        // Intensities are ordered white, blue, orange, strobe. Speed 0 lights white, 20 blue and
        // 50 orange; 70 lights the strobe after 0.5 s.
        Assert.Equal(new[] { 2f, 0, 0, 0 }, Intensities());
        Drive(20);
        Host.Frame();
        Assert.Equal(new[] { 0, 2f, 0, 0 }, Intensities());
        Drive(50);
        Host.Frame();
        Assert.Equal(new[] { 0, 0, 2f, 0 }, Intensities());
        Drive(70);
        Host.Run(0.5f);
        Assert.Equal(new[] { 0, 0, 0, 2f }, Intensities());
        // The strobe flashes white and black, 0.05 s (three frames) each.
        Light strobe = spots[3].GetComponent<Light>();
        string flashes = "";
        // Twelve frames cover two six-frame periods. A colour other than white or black records
        // '?' and fails the match.
        for (int frame = 0; frame < 12; frame++)
        {
            Host.Frame();
            flashes += strobe.color.Equals(Color.white) ? 'W' : strobe.color.Equals(Color.black) ? 'B' : '?';
        }
        Assert.Equal("WWWBBBWWWBBB", flashes);
        // The wall lamp is off at speed 70. Back at 0 it lights within 1 s and the white spot
        // returns.
        Assert.Equal("LightOff", MaterialOf(wall));
        Drive(0);
        AllLightWithin(1f, wall);
        Assert.Equal(new[] { 2f, 0, 0, 0 }, Intensities());

        // A second M leaves every lamp on an off material and every spot at 0.
        Host.Tap("m");
        Host.Run(1f);
        Assert.All(lamps, l => Assert.True(Off(l), l.GetType().Name + " not off"));
        Assert.Equal(new[] { 0f, 0, 0, 0 }, Intensities());
    }
}

// J31: the LED show on V.
public class EvvivanoLedShowTests : Scene
{
    [Fact]
    public void V_starts_the_LED_patterns_and_V_again_ends_them()
    {
        // LED2 alone shows Color_004 at 0.25 s, Light1 at 0.35 s and Light2 at 0.65 s, and is back
        // on Color_004 0.5 s after the second V.
        var led = Lamp(typeof(LED2));
        Host.Tap("v");
        Host.Run(0.25f);
        Assert.Equal("Color_004", MaterialOf(led));
        Host.Run(0.1f);
        Assert.Equal("Light1", MaterialOf(led));
        Host.Run(0.3f);
        Assert.Equal("Light2", MaterialOf(led));
        Host.Tap("v");
        Host.Run(0.5f);
        Assert.Equal("Color_004", MaterialOf(led));

        // Lamp builds fresh objects here, so a second LED2 is made alongside the first.
        ShowsOnKey("v", typeof(EVVIVANOledfront), typeof(EVVIVANOledgondel), typeof(EVVIVANOledgondelgross),
            typeof(EVVIVANOrw4), typeof(EVVIVANOrw5), typeof(LED1), typeof(LED2));
    }
}
