/*
 * Drives simulated input through Host and checks what the camera, music, jingle, horn, fog and
 * weather components visibly change. Each test class derives from Scene and builds its components
 * with Make. Some tests wire public fields by hand before the first Host.Frame. Each test then
 * alternates key taps, holds and elapsed time with assertions on active flags, AudioSource volume
 * and clip names, particle playback, light intensity and the skybox material. Several checks read
 * static fields, such as Playlistloader.titel or Horn.horn_signal, so those values belong to the
 * type rather than to one instance.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// J01: the three cameras.
public class CameraTests : Scene
{
    [Fact]
    public void F1_O_and_F2_make_one_camera_active_each()
    {
        // The three camera objects are assigned before the first Host.Frame, and the array keeps
        // the order fly, on-ride, wheel that every expected pattern below relies on.
        var cameras = Make<camera>("cameras");
        cameras.fly_cam = new GameObject("fly");
        cameras.onride_cam = new GameObject("onride");
        cameras.Riesenrad = new GameObject("wheel");
        GameObject[] all = { cameras.fly_cam, cameras.onride_cam, cameras.Riesenrad };

        Host.Frame();
        // After one frame only the fly camera is active. O, F2 and F1 each leave exactly one
        // camera active, and F1 restores the starting pattern.
        Assert.Equal(new[] { true, false, false }, all.Select(c => c.activeSelf));
        Host.Tap("O");
        Assert.Equal(new[] { false, true, false }, all.Select(c => c.activeSelf));
        Host.Tap("F2");
        Assert.Equal(new[] { false, false, true }, all.Select(c => c.activeSelf));
        Host.Tap("F1");
        Assert.Equal(new[] { true, false, false }, all.Select(c => c.activeSelf));
    }
}

// J02: the music playlist.
public class PlaylistTests : Scene
{
    [Fact]
    public void Page_keys_step_the_track_with_wrap_around_and_load_it()
    {
        // The AudioSource is requested at creation and Playlist is added afterwards. A filenumber
        // of 3 keeps every later index within musicfiles 0 to 2.
        var music = Make<Playlistloader>("music", typeof(AudioSource));
        music.gameObject.AddComponent<Playlist>();
        var source = music.GetComponent<AudioSource>();
        Host.Frame();
        Assert.Equal(3, Playlistloader.filenumber);

        // These taps trace wrap-around over three tracks. From the first track, PageDown lands on
        // index 2. Two PageUp taps then go from 2 to 0 and from 0 to 1.
        Host.Tap("PageDown");
        // The short run gives the track time to load before the clip name is compared with the
        // file name of the matching musicfiles entry.
        Host.Run(0.1f);
        Assert.Equal(2, Playlistloader.titel);
        Assert.Equal(System.IO.Path.GetFileName(music.musicfiles[2]), source.clip.name);
        Assert.True(source.isPlaying);

        Host.Tap("PageUp");
        Host.Tap("PageUp");
        Host.Run(0.1f);
        Assert.Equal(1, Playlistloader.titel);
        Assert.Equal(System.IO.Path.GetFileName(music.musicfiles[1]), source.clip.name);

        // End stops the music source and Home starts it again.
        Host.Tap("End");
        Assert.False(source.isPlaying);
        Host.Tap("Home");
        Assert.True(source.isPlaying);
    }

    [Fact]
    public void R_held_ducks_the_music()
    {
        // The ducked volume is 0.1 while r is held, and it goes back to 1 one frame after release.
        var source = Make<Playlistloader>("music", typeof(AudioSource)).GetComponent<AudioSource>();
        Host.Press("r");
        Host.Frame();
        Assert.Equal(0.1f, source.volume);
        Host.Release("r");
        Host.Frame();
        Assert.Equal(1, source.volume);
    }
}

// J03: jingles 1 to 10 on the digit keys.
public class JingleTests : Scene
{
    /// <summary>
    /// Creates the jingle component of type T and then adds its AudioSource, returning the source
    /// so its clip and playback can be checked.
    /// </summary>
    static AudioSource Jingle<T>(string name) where T : MonoBehaviour, new() => Make<T>(name).gameObject.AddComponent<AudioSource>();

    [Fact]
    public void Each_digit_plays_its_jingle_stops_the_others_and_ducks_the_music()
    {
        var music = Make<Playlistloader>("music", typeof(AudioSource)).GetComponent<AudioSource>();
        AudioSource[] jingles =
        {
            Jingle<Jingle1>("j1"), Jingle<Jingle2>("j2"), Jingle<Jingle3>("j3"), Jingle<Jingle4>("j4"), Jingle<Jingle5>("j5"),
            Jingle<Jingle6>("j6"), Jingle<Jingle7>("j7"), Jingle<Jingle8>("j8"), Jingle<Jingle9>("j9"), Jingle<Jingle10>("j10"),
        };
        for (int n = 1; n <= 10; n++)
        {
            // n % 10 maps jingle 10 to the 0 key, so keys 1 to 9 and then 0 select Jingle1 to
            // Jingle10.
            Host.Tap((n % 10).ToString());
            Host.Run(0.1f);
            Assert.Equal($"Jingle{n}.ogg", jingles[n - 1].clip.name);
            // Only index n - 1 may be playing, so each tap must stop the jingle started in the
            // previous pass. Meanwhile the music stays ducked at 0.1.
            Assert.Equal(new[] { n - 1 }, Enumerable.Range(0, 10).Where(i => jingles[i].isPlaying));
            Assert.Equal(0.1f, music.volume);
        }
    }
}

// J04: the horn.
public class HornTests : Scene
{
    [Fact]
    public void H_held_sounds_the_horn_and_raises_the_flag()
    {
        var horn = Make<Horn>("horn", typeof(AudioSource)).GetComponent<AudioSource>();
        Host.Press("h");
        Host.Frame();
        // Volume and the static horn_signal are compared as one tuple, so both must change on the
        // same frame.
        Assert.Equal((1f, 1), (horn.volume, Horn.horn_signal));
        Host.Release("h");
        Host.Frame();
        Assert.Equal((0f, 0), (horn.volume, Horn.horn_signal));
    }
}

// J05: the fog machine.
public class FogMachineTests : Scene
{
    [Fact]
    public void N_held_hums_and_makes_fog()
    {
        // The hum and the particle fog are separate components that react to the same held N key.
        var hum = Make<Nebelmaschiene>("fog", typeof(AudioSource)).GetComponent<AudioSource>();
        var fog = Make<Nebelmaschiene2>("fog particles", typeof(ParticleSystem)).GetComponent<ParticleSystem>();
        Host.Press("N");
        // Half a second of holding is allowed before the check, but release must take effect after
        // a single frame.
        Host.Run(0.5f);
        Assert.Equal(0.3f, hum.volume);
        Assert.True(fog.isPlaying);
        Host.Release("N");
        Host.Frame();
        Assert.Equal(0, hum.volume);
        Assert.False(fog.isPlaying);
    }
}

// J06: sun, clouds and rain.
public class WeatherTests : Scene
{
    [Fact]
    public void T_makes_it_overcast_and_the_skybox_follows_the_dimming_sun()
    {
        var sun = Make<Sonne>("sun", typeof(Light));
        sun.Cube = new GameObject("sun cube");
        // Unity returns this rotation normalised to 300 degrees around z.
        sun.Cube.transform.eulerAngles = new Vector3(0, 0, -60);
        sun.Default = Mat("Default");
        sun.Overcast1 = Mat("Overcast1");
        sun.Overcast2 = Mat("Overcast2");
        sun.Overcast3 = Mat("Overcast3");
        sun.Overcast4 = Mat("Overcast4");
        var light = sun.GetComponent<Light>();
        Host.Frame();
        Assert.Equal("Default", RenderSettings.skybox.name);

        // T sets intensity to 0.45 with the Overcast1 skybox. Holding z then dims the light into
        // 0.2 to 0.26 and the skybox moves on to Overcast2.
        Host.Tap("t");
        Assert.Equal(0.45f, light.intensity);
        Assert.Equal("Overcast1", RenderSettings.skybox.name);
        Host.Hold("z", 0.5f);
        Assert.InRange(light.intensity, 0.2f, 0.26f);
        Assert.Equal("Overcast2", RenderSettings.skybox.name);

        // A second T returns intensity to 1 with the Default skybox. Holding z now dims it only to
        // about 0.8.
        Host.Tap("t");
        Assert.Equal(1, light.intensity);
        Assert.Equal("Default", RenderSettings.skybox.name);
        Host.Hold("z", 0.5f);
        Assert.InRange(light.intensity, 0.79f, 0.81f);
    }

    [Fact]
    public void Z_held_lowers_or_raises_the_cloud_exposure_with_the_sun_and_u_toggles_the_rain()
    {
        var clouds = Make<Bewolkung1>("clouds", typeof(Renderer));
        clouds.Cube = new GameObject("sun cube");
        clouds.GetComponent<Renderer>().material = Mat("clouds");
        var rain = Make<Regen>("rain", typeof(ParticleSystem)).GetComponent<ParticleSystem>();
        var rainSound = Make<RegenSound>("rain sound", typeof(AudioSource)).GetComponent<AudioSource>();

        // At 300 degrees one second of z settles the exposure near 0.6, and at 150 degrees near
        // 0.85. The direction of change therefore depends on the cube's angle.
        clouds.Cube.transform.eulerAngles = new Vector3(0, 0, 300);
        Host.Hold("z", 1);
        Assert.InRange(clouds.GetComponent<Renderer>().material.exposure, 0.59f, 0.61f);
        clouds.Cube.transform.eulerAngles = new Vector3(0, 0, 150);
        Host.Hold("z", 1);
        Assert.InRange(clouds.GetComponent<Renderer>().material.exposure, 0.84f, 0.86f);

        // u toggles the rain particles and the rain sound together: volume 0.5 when on and 0 when
        // off.
        Host.Tap("u");
        Assert.True(rain.isPlaying);
        Assert.Equal(0.5f, rainSound.volume);
        Host.Tap("u");
        Assert.False(rain.isPlaying);
        Assert.Equal(0, rainSound.volume);
    }
}
