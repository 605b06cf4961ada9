/*
 * Tests the Hangover tower's lift, car, spin and light scripts. Build creates the catcher, car and
 * spin objects at height 18, links them to each other through their public fields, and runs one
 * frame before any key. The tests then drive keys and timed runs and check heights, the car's
 * zusammen value and the spin speeds. The light test wires renderers and steps time through Rig.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// J54: Hangover tower: the lift (catcher), the car and its spin (Q/A/Y levels, W, X, left ctrl, E/D), and its lights (F3, F4, F5).
public class HangoverTowerTests : Scene
{
    private Catcher lift;
    private Gondel car;
    private GondelDrehung spin;

    private void Build()
    {
        lift = Make<Catcher>("catcher");
        car = Make<Gondel>("car");
        spin = Make<GondelDrehung>("carSpin", typeof(HingeJoint), typeof(Rigidbody));
        // Both start at 18, the height the drop-and-return test expects them back at.
        lift.transform.localPosition = car.transform.localPosition = new Vector3(0, 18, 0);
        lift.Gondel = car.gameObject;
        lift.Gondel2 = spin.gameObject;
        car.Catcher = lift.gameObject;
        spin.Gondel = car.gameObject;
        Host.Frame();
    }

    private float Height(Component part) => part.transform.localPosition.y;

    [Fact]
    public void Q_lifts_the_car_to_the_low_hold_and_a_from_there_to_the_middle_hold()
    {
        Build();
        Host.Tap("x");
        // After x, Q brings the lift to about 350 within 5 s with the car level with it. A further
        // x then A reach 3600–3700 within 30 s.
        Host.Tap("q");
        Host.Run(5);
        Assert.InRange(Height(lift), 349, 351);
        Assert.Equal(Height(lift), Height(car));

        Host.Tap("x");
        Host.Tap("a");
        Host.Run(30);
        Assert.InRange(Height(lift), 3600, 3700);
        Assert.Equal(Height(lift), Height(car));
    }

    [Fact]
    public void Y_lifts_to_the_top_w_facing_the_window_drops_the_car_and_the_lift_comes_back_for_it()
    {
        Build();
        Host.Tap("x");
        Host.Tap("y");
        Host.Run(45);
        Assert.InRange(Height(lift), 6900, 7100);
        // At the top, w leaves zusammen at 1 with the spin at its default angle. With the spin at
        // yaw 270, w drops the car below 7000 and sets zusammen to 0. Within 40 s both are back at
        // 18 and joined.
        Host.Tap("w");
        Host.Run(3);
        Assert.Equal(1, car.zusammen);

        spin.transform.localEulerAngles = new Vector3(0, 270, 0);
        Host.Tap("w");
        Host.Run(6);
        Assert.Equal(0, car.zusammen);
        Assert.True(Height(car) < 7000);
        Host.Run(40);
        Assert.Equal(1, car.zusammen);
        Assert.Equal(new[] { 18f, 18f }, new[] { Height(lift), Height(car) });
    }

    [Fact]
    public void E_spins_the_car_once_it_is_up_and_d_slows_it_in_stages_to_the_window()
    {
        Build();
        Host.Tap("left ctrl");
        Host.Tap("e");
        Host.Run(1);
        // While the car is at 18, E leaves futspeed at 0. At height 300 it reaches 14 within 2 s.
        Assert.Equal(0, spin.futspeed);

        car.transform.localPosition = lift.transform.localPosition = new Vector3(0, 300, 0);
        Host.Run(2);
        Assert.Equal(14, spin.futspeed);
        Assert.InRange(GondelDrehung.speed, 9.9f, 10.1f);
        // Compared to four decimals; with speed 10 the target velocity would be 10 − 0.0833 =
        // 9.9167.
        Assert.Equal(GondelDrehung.speed - 5f / 60, spin.GetComponent<HingeJoint>().motor.targetVelocity, 4);

        Host.Tap("d");
        // Select is lazy, so each yaw is set and its frame run only when Assert.Equal enumerates
        // stages, in the order 330, 280, 270.
        var stages = new[] { 330f, 280f, 270f }.Select(yaw =>
        {
            spin.transform.localEulerAngles = new Vector3(0, yaw, 0);
            Host.Frame();
            return spin.futspeed;
        });
        Assert.Equal(new[] { 7, 2.5f, 0 }, stages);
        Assert.Equal(0, spin.GetComponent<HingeJoint>().motor.targetVelocity);
    }

    [Fact]
    public void F3_F4_and_F5_run_the_lights_and_again_end_on_LEDaus()
    {
        Component[] lamps =
        {
            Rig.Wired(Make<CatcherMaterial>("catcherLight", typeof(Renderer))),
            Rig.Wired(Make<HangoverTurmLicht>("towerLight", typeof(Renderer))),
            Rig.Wired(Make<HangoverGondelLED>("carLED", typeof(Renderer))),
        };
        // All three keys are tapped together. The catcher light has no material for the first 0.1
        // s and shows LED1 by 0.2 s. The tower light steps LED1, LED2, LED3 and the car LED moves
        // from LED1 to LED2 at 0.2 s.
        Rig.Tap("f3", "f4", "f5");
        Host.Frame(Rig.Dt);
        Assert.Equal(new[] { null, "LED1", "LED1" }, lamps.Select(MaterialOf));
        Rig.Run(0.1f);
        Assert.Equal(new[] { null, "LED2", "LED1" }, lamps.Select(MaterialOf));
        Rig.Run(0.1f);
        Assert.Equal(new[] { "LED1", "LED3", "LED2" }, lamps.Select(MaterialOf));

        // Tapping the keys again sets every light to LEDaus within 0.1 s, and they stay there 1 s
        // later.
        Rig.Tap("f3", "f4", "f5");
        Rig.Run(0.1f);
        Assert.Equal(new[] { "LEDaus", "LEDaus", "LEDaus" }, lamps.Select(MaterialOf));
        Rig.Run(1);
        Assert.All(lamps, lamp => Assert.Equal("LEDaus", MaterialOf(lamp)));
    }
}
