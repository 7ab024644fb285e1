/*
 * Editor-created asset splitting audio clips into world music, battle music and map audio lists.
 */
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenu(fileName = "MusicDatabase", menuName = "Database/MusicDatabase")]
public class MusicDatabase : ScriptableObject
{
    public List<AudioClip> worldMusic;
    public List<AudioClip> battleMusic;
    public List<AudioClip> mapAudio;
}
