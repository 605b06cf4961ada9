/*
 * Tests the MonsterBoos swing, its sound and its lights. The swing test sets the static winkel
 * through key taps, runs frames, and checks the sound's pitch against the static Pendel3 each
 * frame. The light tests wire renderers through Rig and step time with Rig.Run, checking the chase
 * and blink patterns by material name.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// J45: MonsterBoos swing and its sound.
public class MonsterBoosSwingTests : Scene
{
    [Fact]
    public void P_then_Y_X_Q_step_the_swing_and_the_sound_pitch_is_Pendel3_over_120()
    {
        var podium = new GameObject("MonsterBoosPodium");
        podium.transform.eulerAngles = new Vector3(20, 0, 0);
        var swing = Make<MonsterBoosSchaukeln>("MonsterBoosSchaukeln", typeof(HingeJoint), typeof(Rigidbody));
        swing.Podium2 = podium;
        // Five AudioSources on separate objects fill Grad1 to Grad5; after the 180 frames only
        // Grad1 is playing.
        AudioSource[] grad = Enumerable.Range(1, 5).Select(i => new GameObject("Grad" + i).AddComponent<AudioSource>()).ToArray();
        (swing.Grad1, swing.Grad2, swing.Grad3, swing.Grad4, swing.Grad5) = (grad[0], grad[1], grad[2], grad[3], grad[4]);
        var sound = Make<MonsterSchaukelSound>("MonsterSchaukelSound", typeof(AudioSource));
        sound.Schaukel = swing.gameObject;
        AudioSource audio = sound.GetComponent<AudioSource>();

        // Before P, Y leaves winkel at 0. After P, the taps Y, X, Y, Q set it to 45, 120, 45 and
        // 15 in turn.
        Host.Tap("y");
        Assert.Equal(0, MonsterBoosSchaukeln.winkel);
        Host.Tap("p");
        Assert.Equal(new float[] { 45, 120, 45, 15 }, new[] { "y", "x", "y", "q" }.Select(key => { Host.Tap(key); return MonsterBoosSchaukeln.winkel; }));

        // ToList forces all 180 frames to run. Each frame the pitch must equal Pendel3 / 120
        // exactly; a Pendel3 of 60 gives 0.5. Pendel3 must pass 1 in at least one frame.
        var pendel = Enumerable.Range(0, 180).Select(f =>
        {
            Host.Frame();
            Assert.Equal(MonsterBoosSchaukeln.Pendel3 / 120, audio.pitch);
            return MonsterBoosSchaukeln.Pendel3;
        }).ToList();
        Assert.True(pendel.Max() > 1);
        Assert.Equal(new[] { true, false, false, false, false }, grad.Select(g => g.isPlaying));

        // P again resets winkel to 0.
        Host.Tap("p");
        Assert.Equal(0, MonsterBoosSchaukeln.winkel);
    }
}

// J46: MonsterBoos lights: arm caps (F2), gondola seats (F3), blue spotlight and its material (F12).
public class MonsterBoosLightTests : Scene
{
    [Fact]
    public void F2_chases_the_three_caps_and_F2_again_leaves_them_off()
    {
        Component[] caps =
        {
            Rig.Wired(Make<MonsterBoosArmKappe1>("cap1", typeof(Renderer))),
            Rig.Wired(Make<MonsterBoosArmKappe2>("cap2", typeof(Renderer))),
            Rig.Wired(Make<MonsterBoosArmKappe3>("cap3", typeof(Renderer))),
        };
        // After the tap and one Rig.Dt frame, the lit cap moves from cap 1 to cap 2 to cap 3 every
        // 0.075 s.
        Rig.Tap("f2");
        Host.Frame(Rig.Dt);
        Assert.Equal(new[] { "LightOn", "LightOff", "LightOff" }, caps.Select(MaterialOf));
        Rig.Run(0.075f);
        Assert.Equal(new[] { "LightOff", "LightOn", "LightOff" }, caps.Select(MaterialOf));
        Rig.Run(0.075f);
        Assert.Equal(new[] { "LightOff", "LightOff", "LightOn" }, caps.Select(MaterialOf));

        // F2 again leaves all three caps on LightOff after 1 s.
        Rig.Tap("f2");
        Rig.Run(1);
        Assert.All(caps, cap => Assert.Equal("LightOff", MaterialOf(cap)));
    }

    [Fact]
    public void F3_blinks_seats_one_and_two_in_turn_lights_seat_three_and_F3_again_ends_it()
    {
        Component[] seats =
        {
            Rig.Wired(Make<MonsterBoosGondelSitz1>("seat1", typeof(Renderer))),
            Rig.Wired(Make<MonsterBoosGondelSitz2>("seat2", typeof(Renderer))),
            Rig.Wired(Make<MonsterBoosGondelSitz3>("seat3", typeof(Renderer))),
        };
        // Seats 1 and 2 trade LightOn every 0.05 s while seat 3 stays on.
        Rig.Tap("f3");
        Host.Frame(Rig.Dt);
        Rig.Run(0.05f);
        Assert.Equal(new[] { "LightOn", "LightOff", "LightOn" }, seats.Select(MaterialOf));
        Rig.Run(0.05f);
        Assert.Equal(new[] { "LightOff", "LightOn", "LightOn" }, seats.Select(MaterialOf));

        Rig.Tap("f3");
        Rig.Run(1);
        Assert.All(seats, seat => Assert.Equal("LightOff", MaterialOf(seat)));
    }

    [Fact]
    public void F12_switches_the_spotlight_and_its_material_on_and_off()
    {
        var spot = Make<MonsterBoosStrahlerBlau>("spot", typeof(Light));
        var lens = Rig.Wired(Make<MonsterBoosStrahlerBlauMaterial>("lens", typeof(Renderer)));
        // One frame leaves the spot at 0. Each F12 tap then switches the intensity (10 or 0) and
        // the lens material at once, with no frame run.
        Host.Frame();
        Assert.Equal(0, spot.GetComponent<Light>().intensity);
        Host.Tap("f12");
        Assert.Equal(10, spot.GetComponent<Light>().intensity);
        Assert.Equal("LightOn", MaterialOf(lens));
        Host.Tap("f12");
        Assert.Equal(0, spot.GetComponent<Light>().intensity);
        Assert.Equal("LightOff", MaterialOf(lens));
    }
}
