/*
 * Moves the shared track index Playlistloader.titel one step forward on Page Up and one step back
 * on Page Down, wrapping at both ends of the filenumber tracks.
 */
using System;
using UnityEngine;
[Serializable]
public class Playlist : MonoBehaviour
{
    public void Update()
    {
        if (Input.GetKeyDown(KeyCode.PageUp))
        {
            Playlistloader.titel++;
            // With filenumber 5, titel 4 becomes 5 and wraps to 0. From 0, Page Down gives -1,
            // which wraps to 4.
            if (Playlistloader.titel > Playlistloader.filenumber - 1)
                Playlistloader.titel = 0;
            if (Playlistloader.titel < 0)
                Playlistloader.titel = Playlistloader.filenumber - 1;
        }
        if (Input.GetKeyDown(KeyCode.PageDown))
        {
            Playlistloader.titel--;
            if (Playlistloader.titel > Playlistloader.filenumber - 1)
                Playlistloader.titel = 0;
            if (Playlistloader.titel < 0)
                Playlistloader.titel = Playlistloader.filenumber - 1;
        }
    }
}
