/*
 * Four near-identical components each play one jingle file from the Jingles folder under the data
 * path, one class per digit key 6 to 9. Start finds the file path. Pressing the class's own digit
 * calls Play on the AudioSource and starts trackchange, which waits 0.05 seconds and then has
 * readFile load and play the OGG. Pressing any other digit stops this component's source. Every
 * frame a static flag records whether the source is playing, so other code can read it without an
 * instance.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class Jingle6 : MonoBehaviour
{
    /// <summary>
    /// Filled by Start with paths matching the exact name Jingle6.ogg, so it normally has zero or
    /// one entry; if the file is absent it stays empty and musicfiles[titel] in trackchange throws
    /// IndexOutOfRangeException.
    /// </summary>
    public string[] musicfiles;

    [System.NonSerialized]
    public static int titel;
    [System.NonSerialized]
    public static int jingle06;

    public virtual void Start()
    {
        // Directory.GetFiles throws DirectoryNotFoundException if the Jingles folder does not
        // exist under Application.dataPath.
        musicfiles = System.IO.Directory.GetFiles(Application.dataPath + "/Jingles/", "Jingle6.ogg");

    }


    public virtual void readFile(string file)
    {
        string tmp = "file://" + file;
        WWW www = new WWW(tmp);
        // Empty spin loop: it holds the main thread until isDone is true, so the frame freezes for
        // the whole load and the clip is complete before GetAudioClip is called.
        do
        {
            ;
        } while (!(www.isDone));
        // Arguments are threeD true and stream true, decoding the data as Ogg Vorbis.
        GetComponent<AudioSource>().clip = www.GetAudioClip(true, true, AudioType.OGGVORBIS);
        GetComponent<AudioSource>().Play();
    }
    public virtual void Update()
    {
        var wahr = true;
        // Runs every frame, so any volume change made elsewhere is overwritten with 0.9 on the
        // next Update.
        GetComponent<AudioSource>().volume = 0.9f;
        // The immediate Play restarts whatever clip is already assigned, such as one set on the
        // component; about 0.05 seconds later readFile swaps in the freshly loaded file and plays
        // it again.
        if (Input.GetKeyDown("6"))
        {

            // in audio source object popup - song wird am Anfang geladen
            // get an audioSource component and play--song wird bei Knopfdruck neu geladen
            GetComponent<AudioSource>().Play();
            StartCoroutine(trackchange());
        }
        // Each other digit key belongs to another jingle, so pressing it silences this one.
        if (Input.GetKeyDown("1"))
            GetComponent<AudioSource>().Stop();
        if (Input.GetKeyDown("3"))
            GetComponent<AudioSource>().Stop();
        if (Input.GetKeyDown("4"))
            GetComponent<AudioSource>().Stop();
        if (Input.GetKeyDown("5"))
            GetComponent<AudioSource>().Stop();
        if (Input.GetKeyDown("2"))
            GetComponent<AudioSource>().Stop();
        if (Input.GetKeyDown("7"))
            GetComponent<AudioSource>().Stop();
        if (Input.GetKeyDown("8"))
            GetComponent<AudioSource>().Stop();
        if (Input.GetKeyDown("9"))
            GetComponent<AudioSource>().Stop();
        if (Input.GetKeyDown("0"))
            GetComponent<AudioSource>().Stop();
        // Compares isPlaying with a local that is always true, so this is the same as testing
        // isPlaying directly.
        if (GetComponent<AudioSource>().isPlaying == wahr)
            jingle06 = 1;
        else jingle06 = 0;
    }
    public virtual IEnumerator trackchange()
    {
        // The 0.05 second pause lets the Play call above run for a moment before the blocking load
        // in readFile.
        yield return new WaitForSeconds(0.05f);
        readFile(musicfiles[titel]);
    }

}

/// <summary>
/// Same behavior as Jingle6, but triggered by key 7, loading Jingle7.ogg, and reporting through
/// jingle07.
/// </summary>
[System.Serializable]
public class Jingle7 : MonoBehaviour
{
    public string[] musicfiles;

    [System.NonSerialized]
    public static int titel;
    [System.NonSerialized]
    public static int jingle07;

    public virtual void Start()
    {
        musicfiles = System.IO.Directory.GetFiles(Application.dataPath + "/Jingles/", "Jingle7.ogg");

    }


    public virtual void readFile(string file)
    {
        string tmp = "file://" + file;
        WWW www = new WWW(tmp);
        do
        {
            ;
        } while (!(www.isDone));
        GetComponent<AudioSource>().clip = www.GetAudioClip(true, true, AudioType.OGGVORBIS);
        GetComponent<AudioSource>().Play();
    }
    public virtual void Update()
    {
        var wahr = true;
        GetComponent<AudioSource>().volume = 0.9f;
        if (Input.GetKeyDown("7"))
        {

            // in audio source object popup - song wird am Anfang geladen
            // get an audioSource component and play--song wird bei Knopfdruck neu geladen
            GetComponent<AudioSource>().Play();
            StartCoroutine(trackchange());
        }
        if (Input.GetKeyDown("1"))
            GetComponent<AudioSource>().Stop();
        if (Input.GetKeyDown("3"))
            GetComponent<AudioSource>().Stop();
        if (Input.GetKeyDown("4"))
            GetComponent<AudioSource>().Stop();
        if (Input.GetKeyDown("5"))
            GetComponent<AudioSource>().Stop();
        if (Input.GetKeyDown("6"))
            GetComponent<AudioSource>().Stop();
        if (Input.GetKeyDown("2"))
            GetComponent<AudioSource>().Stop();
        if (Input.GetKeyDown("8"))
            GetComponent<AudioSource>().Stop();
        if (Input.GetKeyDown("9"))
            GetComponent<AudioSource>().Stop();
        if (Input.GetKeyDown("0"))
            GetComponent<AudioSource>().Stop();
        if (GetComponent<AudioSource>().isPlaying == wahr)
            jingle07 = 1;
        else jingle07 = 0;
    }
    public virtual IEnumerator trackchange()
    {
        yield return new WaitForSeconds(0.05f);
        readFile(musicfiles[titel]);
    }

}

/// <summary>
/// Same behavior as Jingle6, but triggered by key 8, loading Jingle8.ogg, and reporting through
/// jingle08.
/// </summary>
[System.Serializable]
public class Jingle8 : MonoBehaviour
{
    public string[] musicfiles;

    [System.NonSerialized]
    public static int titel;
    [System.NonSerialized]
    public static int jingle08;

    public virtual void Start()
    {
        musicfiles = System.IO.Directory.GetFiles(Application.dataPath + "/Jingles/", "Jingle8.ogg");

    }


    public virtual void readFile(string file)
    {
        string tmp = "file://" + file;
        WWW www = new WWW(tmp);
        do
        {
            ;
        } while (!(www.isDone));
        GetComponent<AudioSource>().clip = www.GetAudioClip(true, true, AudioType.OGGVORBIS);
        GetComponent<AudioSource>().Play();
    }
    public virtual void Update()
    {
        var wahr = true;
        GetComponent<AudioSource>().volume = 0.9f;
        if (Input.GetKeyDown("8"))
        {

            // in audio source object popup - song wird am Anfang geladen
            // get an audioSource component and play--song wird bei Knopfdruck neu geladen
            GetComponent<AudioSource>().Play();
            StartCoroutine(trackchange());
        }
        if (Input.GetKeyDown("1"))
            GetComponent<AudioSource>().Stop();
        if (Input.GetKeyDown("3"))
            GetComponent<AudioSource>().Stop();
        if (Input.GetKeyDown("4"))
            GetComponent<AudioSource>().Stop();
        if (Input.GetKeyDown("5"))
            GetComponent<AudioSource>().Stop();
        if (Input.GetKeyDown("6"))
            GetComponent<AudioSource>().Stop();
        if (Input.GetKeyDown("7"))
            GetComponent<AudioSource>().Stop();
        if (Input.GetKeyDown("2"))
            GetComponent<AudioSource>().Stop();
        if (Input.GetKeyDown("9"))
            GetComponent<AudioSource>().Stop();
        if (Input.GetKeyDown("0"))
            GetComponent<AudioSource>().Stop();
        if (GetComponent<AudioSource>().isPlaying == wahr)
            jingle08 = 1;
        else jingle08 = 0;
    }
    public virtual IEnumerator trackchange()
    {
        yield return new WaitForSeconds(0.05f);
        readFile(musicfiles[titel]);
    }

}

/// <summary>
/// Same behavior as Jingle6, but triggered by key 9, loading Jingle9.ogg, and reporting through
/// jingle09.
/// </summary>
[System.Serializable]
public class Jingle9 : MonoBehaviour
{
    public string[] musicfiles;

    [System.NonSerialized]
    public static int titel;
    [System.NonSerialized]
    public static int jingle09;

    public virtual void Start()
    {
        musicfiles = System.IO.Directory.GetFiles(Application.dataPath + "/Jingles/", "Jingle9.ogg");

    }


    public virtual void readFile(string file)
    {
        string tmp = "file://" + file;
        WWW www = new WWW(tmp);
        do
        {
            ;
        } while (!(www.isDone));
        GetComponent<AudioSource>().clip = www.GetAudioClip(true, true, AudioType.OGGVORBIS);
        GetComponent<AudioSource>().Play();
    }
    public virtual void Update()
    {
        var wahr = true;
        GetComponent<AudioSource>().volume = 0.9f;
        if (Input.GetKeyDown("9"))
        {

            // in audio source object popup - song wird am Anfang geladen
            // get an audioSource component and play--song wird bei Knopfdruck neu geladen
            GetComponent<AudioSource>().Play();
            StartCoroutine(trackchange());
        }
        if (Input.GetKeyDown("1"))
            GetComponent<AudioSource>().Stop();
        if (Input.GetKeyDown("3"))
            GetComponent<AudioSource>().Stop();
        if (Input.GetKeyDown("4"))
            GetComponent<AudioSource>().Stop();
        if (Input.GetKeyDown("5"))
            GetComponent<AudioSource>().Stop();
        if (Input.GetKeyDown("6"))
            GetComponent<AudioSource>().Stop();
        if (Input.GetKeyDown("7"))
            GetComponent<AudioSource>().Stop();
        if (Input.GetKeyDown("8"))
            GetComponent<AudioSource>().Stop();
        if (Input.GetKeyDown("2"))
            GetComponent<AudioSource>().Stop();
        if (Input.GetKeyDown("0"))
            GetComponent<AudioSource>().Stop();
        if (GetComponent<AudioSource>().isPlaying == wahr)
            jingle09 = 1;
        else jingle09 = 0;
    }
    public virtual IEnumerator trackchange()
    {
        yield return new WaitForSeconds(0.05f);
        readFile(musicfiles[titel]);
    }

}
