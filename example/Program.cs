// A small fairground on the engine stand-in: the cameras, the music, the jingles and the horn,
// the Predator's two drives and one stall lamp. Each line of standard input is "KEY" (a tap),
// "KEY SECONDS" (held that long) or "wait SECONDS"; the state is printed after each line.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

Application.dataPath = Path.Combine(AppContext.BaseDirectory, "Data");
var cameras = new GameObject("cameras").AddComponent<camera>();
cameras.fly_cam = new GameObject("fly camera");
cameras.onride_cam = new GameObject("on-ride camera");
cameras.Riesenrad = new GameObject("Ferris wheel camera");

var music = new GameObject("music");
music.AddComponent<Playlistloader>();
music.AddComponent<Playlist>();
var musicSource = music.AddComponent<AudioSource>();

var jingles = new[]
{
    Jingle<Jingle1>("Jingle1"), Jingle<Jingle2>("Jingle2"), Jingle<Jingle3>("Jingle3"), Jingle<Jingle4>("Jingle4"),
    Jingle<Jingle5>("Jingle5"), Jingle<Jingle6>("Jingle6"), Jingle<Jingle7>("Jingle7"), Jingle<Jingle8>("Jingle8"),
    Jingle<Jingle9>("Jingle9"), Jingle<Jingle10>("Jingle10"),
};
Jingle<Horn>("horn");

var gondolas = Drive<PredatorGondelDrehung>("Predator gondolas");
var disc = Drive<RadscheibeDrehung>("Predator disc");

var stall = new GameObject("stall 51");
var lightOff = new Material { name = "LightOff" };
stall.AddComponent<Renderer>().material = lightOff;
var lamp = stall.AddComponent<Bude51Licht1>();
lamp.LightOn = new Material { name = "LightOn" };
lamp.LightOff = lightOff;

Host.Frame();
string line;
while ((line = Console.ReadLine()) != null)
{
    string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (words.Length == 0)
        continue;
    // The last word is a number of seconds where there is one; the words before it name the key.
    bool timed = float.TryParse(words[^1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds) && words.Length > 1;
    string key = string.Join(" ", timed ? words[..^1] : words);
    if (key == "wait")
        Host.Run(seconds);
    else if (timed)
        Host.Hold(key, seconds);
    else
        Host.Tap(key);
    var playing = jingles.FirstOrDefault(j => j.isPlaying);
    Console.WriteLine(string.Format(CultureInfo.InvariantCulture,
        "{0}: camera {1}; track {2} {3}, volume {4}, {5}; jingle {6}; horn {7}; Predator gondolas {8:0.00} (target {9:0.00}), disc {10:0.00} (target {11:0.00}); lamp {12}",
        line.Trim(),
        new[] { cameras.fly_cam, cameras.onride_cam, cameras.Riesenrad }.First(c => c.activeSelf).name,
        Playlistloader.titel, musicSource.clip?.name ?? "-", musicSource.volume, musicSource.isPlaying ? "playing" : "stopped",
        playing?.clip?.name ?? "-", Horn.horn_signal,
        PredatorGondelDrehung.speed, gondolas.motor.targetVelocity, RadscheibeDrehung.speed, disc.motor.targetVelocity,
        stall.GetComponent<Renderer>().material.name));
}

static AudioSource Jingle<T>(string name) where T : MonoBehaviour, new()
{
    var jingle = new GameObject(name);
    jingle.AddComponent<T>();
    return jingle.AddComponent<AudioSource>();
}

static HingeJoint Drive<T>(string name) where T : MonoBehaviour, new()
{
    var drive = new GameObject(name);
    drive.AddComponent<Rigidbody>();
    drive.AddComponent<T>();
    return drive.AddComponent<HingeJoint>();
}
