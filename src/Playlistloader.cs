/*
 * Loads the .ogg files from the Music folder under the data path and plays the one that the shared
 * index titel selects. Volume drops while any jingle, the horn or the R key is active. Page Up,
 * Page Down and Home schedule trackchange, which reads titel after a short wait and then loads and
 * plays that file through readFile. titel and filenumber are static, so the Playlist component can
 * change the index that this component reads.
 */
using System;
using System.IO;
using System.Collections;
using UnityEngine;
[Serializable]
public class Playlistloader : MonoBehaviour
{
    public string[] musicfiles;
    [NonSerialized]
    public static int filenumber = 0;
    [NonSerialized]
    public static int titel = 0;
    [NonSerialized]
    public static string text;
    [NonSerialized]
    public static int reko_signal;
    public string filePath;
    public AudioSource[] objectsource;

    public void Start()
    {
         // GetFiles throws if the folder is missing. With no .ogg files the array is empty, and
         // indexing it below throws IndexOutOfRangeException.
         musicfiles = (Directory.GetFiles(Application.dataPath + "/Music/", "*.ogg"));
        print("Playlist Loaded " + (musicfiles).Length + " Files.");
        filenumber = (musicfiles).Length;
        filePath = Application.dataPath + "/Music/";
        text = (musicfiles[titel]);
       
    }

    public void readFile(string file)
    {
        string THEfile = "file://" + file;//this is very IMPORTANT it tells the WWW to load a file from the "real" world so you have your creative content in any folder from your disk
        WWW load;
        load = new WWW(THEfile);//starting the load process
        // The loop spins on the main thread until isDone, so readFile returns only after the file
        // has loaded. The clip is then requested as 3D and streamed.
        while (!load.isDone)//this waits until the audio clip is loaded
        {
        }
        GetComponent<AudioSource>().clip = load.GetAudioClip(true, true, AudioType.OGGVORBIS);
        GetComponent<AudioSource>().Play();

    }

    public void Update()
    {
        if (Input.GetKeyDown(KeyCode.Home))
        {
            GetComponent<AudioSource>().Play();
            StartCoroutine(trackchange());
        }

        if (Input.GetKeyDown(KeyCode.End))
            GetComponent<AudioSource>().Stop();


        if (Input.GetKeyDown(KeyCode.PageUp))
        {
            GetComponent<AudioSource>().Stop();
            StartCoroutine(trackchange());
        }

        if (Input.GetKeyDown(KeyCode.PageDown))
        {
            GetComponent<AudioSource>().Stop();
            StartCoroutine(trackchange());
        }

        if (Input.GetKey(KeyCode.R))
            reko_signal = 1;
        else
            reko_signal = 0;

        // Volume drops to a tenth while any of these static flags equals 1, and returns to full as
        // soon as none does.
        if (Jingle1.jingle01 ==1 || Jingle2.jingle02 == 1 || Jingle3.jingle03 == 1 || Jingle4.jingle04 == 1 || Jingle5.jingle05 == 1 ||Jingle6.jingle06 == 1 || Jingle7.jingle07 == 1 || Jingle8.jingle08 == 1 ||Jingle9.jingle09 == 1 ||Jingle10.jingle010 == 1 ||Horn.horn_signal == 1 || reko_signal == 1)
            GetComponent<AudioSource>().volume = 0.1f;
        else
            GetComponent<AudioSource>().volume = 1;
    }

    IEnumerator trackchange()
    {
        // The 0.05 s delay lets the Playlist component's Update change titel on the same key press
        // before the index is read here, whichever script runs first.
        yield return new WaitForSeconds(0.05f);
        readFile(musicfiles[titel]);
    }
}
