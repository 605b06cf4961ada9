using System.Linq;
using UnityEngine;
using Xunit;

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
        Rig.Tap("f2");
        Host.Frame(Rig.Dt);
        Assert.Equal(new[] { "LightOn", "LightOff", "LightOff" }, caps.Select(MaterialOf));
        Rig.Run(0.075f);
        Assert.Equal(new[] { "LightOff", "LightOn", "LightOff" }, caps.Select(MaterialOf));
        Rig.Run(0.075f);
        Assert.Equal(new[] { "LightOff", "LightOff", "LightOn" }, caps.Select(MaterialOf));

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
