using UnityEngine;
using Xunit;

// J29: the KI Breaker automatic programme on G.
public class KIBreakerAutomaticTests : Scene
{
    [Fact]
    public void G_runs_the_programme_with_bar_brake_and_ball_tree_and_G_again_stops_it()
    {
        var cross = Make<AntriebKreuze>("Kreuze", typeof(HingeJoint), typeof(Rigidbody));
        var platter = Make<AntriebPlatte>("Platte", typeof(HingeJoint), typeof(Rigidbody), typeof(AudioSource));
        platter.Audio = platter.GetComponent<AudioSource>();
        var sound = Make<AntriebPlatteSound>("PlatteSound", typeof(AudioSource));
        var bar = Make<KIBreakerBügel>("Buegel");
        bar.Kreuze = cross.gameObject;
        bar.Platte = platter.gameObject;
        bar.transform.localEulerAngles = new Vector3(0, 0, 152);
        var brake = Make<KIBreakerGondelbremse>("Gondelbremse", typeof(HingeJoint));
        brake.Kreuze = cross.gameObject;
        var tree = Make<KIBreakerKugelbaum>("Kugelbaum");

        Host.Tap("g");
        Host.Run(1f);
        Assert.InRange(bar.transform.localEulerAngles.z, 255f, 258f);
        Assert.True(brake.GetComponent<HingeJoint>().motor.force > 0.3f);
        Assert.Equal(2.3f, tree.Speed);

        Host.Run(58.9f);
        Assert.Equal(0f, cross.futspeed);
        Assert.Equal(18f, platter.futspeed);
        Assert.Equal(18f, AntriebPlatte.speed, 0);
        Assert.Equal(AntriebPlatte.speed / 60, sound.GetComponent<AudioSource>().pitch, 5);
        Assert.Equal(152f, bar.transform.localEulerAngles.z);
        Host.Run(0.2f);
        Assert.Equal(75f, cross.futspeed);
        Host.Run(10f);
        Assert.Equal(156f, cross.futspeed);
        Assert.Equal(70f, platter.futspeed);
        Assert.Equal(AntriebKreuze.speed, cross.GetComponent<HingeJoint>().motor.targetVelocity, 0);

        Host.Tap("g");
        Host.Run(80f);
        Assert.Equal(0f, cross.futspeed);
        Assert.Equal(0f, platter.futspeed);
        Assert.Equal(0f, brake.GetComponent<HingeJoint>().motor.force);
        Assert.Equal(0f, tree.Speed);
    }
}
