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
        AudioSource[] grad = Enumerable.Range(1, 5).Select(i => new GameObject("Grad" + i).AddComponent<AudioSource>()).ToArray();
        (swing.Grad1, swing.Grad2, swing.Grad3, swing.Grad4, swing.Grad5) = (grad[0], grad[1], grad[2], grad[3], grad[4]);
        var sound = Make<MonsterSchaukelSound>("MonsterSchaukelSound", typeof(AudioSource));
        sound.Schaukel = swing.gameObject;
        AudioSource audio = sound.GetComponent<AudioSource>();

        Host.Tap("y");
        Assert.Equal(0, MonsterBoosSchaukeln.winkel);
        Host.Tap("p");
        Assert.Equal(new float[] { 45, 120, 45, 15 }, new[] { "y", "x", "y", "q" }.Select(key => { Host.Tap(key); return MonsterBoosSchaukeln.winkel; }));

        var pendel = Enumerable.Range(0, 180).Select(f =>
        {
            Host.Frame();
            Assert.Equal(MonsterBoosSchaukeln.Pendel3 / 120, audio.pitch);
            return MonsterBoosSchaukeln.Pendel3;
        }).ToList();
        Assert.True(pendel.Max() > 1);
        Assert.Equal(new[] { true, false, false, false, false }, grad.Select(g => g.isPlaying));

        Host.Tap("p");
        Assert.Equal(0, MonsterBoosSchaukeln.winkel);
    }
}
