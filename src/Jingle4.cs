/*
 * Plays a jingle read from the Jingles folder under the data path when key 4 is pressed and stops
 * it on any other digit key. Start fills musicfiles; Update reacts to keys and starts trackchange,
 * which after a short wait calls readFile to load the clip, assign it and play it. The static
 * jingle04 flag tells, each frame, whether the source is playing.
 */
using System;
using System.Collections;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;

// ReSharper disable once CheckNamespace
[Serializable]
public class Jingle4 : MonoBehaviour
{
    /// <summary>
    /// Paths matching exactly Jingle4.ogg; if none exists, the index in trackchange throws.
    /// </summary>
    public string[] musicfiles;
    [NonSerialized] public static int titel;
    [NonSerialized] public static int jingle04;

    public virtual void Start()
    {
        musicfiles = System.IO.Directory.GetFiles(RuntimeServices.op_Addition(Application.dataPath, "/Jingles/"),
            "Jingle4.ogg");
    }

    public virtual void readFile(string file)
    {
        string key = RuntimeServices.op_Addition("file://", file);
        WWW www = new WWW(key);
        // Loops until the request is done so the clip is fully loaded before use.
        do
        {
        } while (!www.isDone);

        AudioClip clip = www.GetAudioClip(true, true, AudioType.OGGVORBIS);
        GetComponent<AudioSource>().clip = clip;
        GetComponent<AudioSource>().Play();
    }

    public virtual void Update()
    {
        bool wahr = true;
        GetComponent<AudioSource>().volume = 0.9f;
        if (Input.GetKeyDown("4"))
        {
            // The current clip plays at once and is replaced by the loaded file 0.05 s later.
            GetComponent<AudioSource>().Play();
            StartCoroutine(trackchange());
        }

        if (Input.GetKeyDown("1"))
            GetComponent<AudioSource>().Stop();
        if (Input.GetKeyDown("3"))
            GetComponent<AudioSource>().Stop();
        if (Input.GetKeyDown("2"))
            GetComponent<AudioSource>().Stop();
        if (Input.GetKeyDown("5"))
            GetComponent<AudioSource>().Stop();
        if (Input.GetKeyDown("6"))
            GetComponent<AudioSource>().Stop();
        if (Input.GetKeyDown("7"))
            GetComponent<AudioSource>().Stop();
        if (Input.GetKeyDown("8"))
            GetComponent<AudioSource>().Stop();
        if (Input.GetKeyDown("9"))
            GetComponent<AudioSource>().Stop();
        if (Input.GetKeyDown("0"))
            GetComponent<AudioSource>().Stop();
        if (GetComponent<AudioSource>().isPlaying == wahr)
            jingle04 = 1;
        else
            jingle04 = 0;
    }

    public virtual IEnumerator trackchange()
    {
        yield return new WaitForSeconds(0.05f);
        // titel starts at 0, which a single match fills.
        readFile(musicfiles[titel]);
    }


    public virtual void Main()
    {
    }

    static Jingle4()
    {
    }
}
