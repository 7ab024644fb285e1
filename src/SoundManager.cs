/*
 * Plays the game's music and sound effects through fixed audio sources. audioSources[0] carries
 * the main theme and battle music, audioSources[1] and mapSourceTwo take turns as the map track
 * for cross-fades, and audioSources[2] plays one-shot effects. Battle calls pause the map sources
 * and later resume them, and a change of map level starts a three-second cross-fade between the
 * two map sources. StartMapMusic must run before MapCrossFade so that currentLevel and
 * firstMapSourceInUse describe the source that is playing.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Audio;

public class SoundManager : MonoBehaviour
{
    public static SoundManager instance;

    public AudioSource[] audioSources;
    public AudioMixer audioMixer;

    public MusicDatabase MusicDatabase;

    public AudioClip mainTheme;

    private bool firstSourceInUse;
    private int currentLevel;

    public AudioClip [] footsteps;

    public AudioSource mapSourceOne; 
    public AudioSource mapSourceTwo;
    public AudioSource extraSource;

    private Coroutine _curSourceFadeRoutine, _newSourceFadeRoutine;
    private bool firstMapSourceInUse;

    /// <summary>
    /// Keeps the first instance as the shared one; any later copy destroys its own game object.
    /// </summary>
    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            Destroy(gameObject);
        }
    }

    public void StartMusic(AudioClip clip)
    {
        this.audioSources[0].clip = clip; // this should be start sound
        this.audioSources[0].Play();
    }

    public void BattleMusic()
    {
        this.firstSourceInUse = true;
        this.audioSources[1].Pause();
        this.audioSources[2].Pause();
        this.mapSourceTwo.Pause();

        // Integer Random.Range excludes the upper bound, so any clip index from 0 to Count - 1 can
        // be picked.
        int randInt = UnityEngine.Random.Range(0, this.MusicDatabase.battleMusic.Count);
        this.audioSources[0].clip = this.MusicDatabase.battleMusic[randInt]; 
        this.audioSources[0].Play();
        this.audioSources[0].volume = 0.8f;
    }

    public void LeaveBattle()
    {
        this.audioSources[0].Stop();
        this.audioSources[1].Play();
        this.mapSourceTwo.UnPause();
    }

    public void PlayMainSongs()
    {
        this.audioSources[0].clip = this.mainTheme;
        this.audioSources[0].Play();
        this.audioSources[1].Pause();
        this.audioSources[2].Pause();
        this.mapSourceTwo.Stop();
    }

    public void ChangeOutMusic()
    {

    }

    public void StartMapMusic()
    {
        this.audioSources[0].Pause();
        // The current hex's level indexes mapAudio, so each level has its own track;
        // firstMapSourceInUse marks audioSources[1] as the source now playing.
        this.currentLevel = MapData.currentHex.GetComponent<HexInfo>().hexLevel;
        this.firstMapSourceInUse = true;
        this.audioSources[1].clip = this.MusicDatabase.mapAudio[this.currentLevel];
        this.audioSources[1].Play();
        this.audioSources[1].volume = 0.8f;
    }

    public void MapCrossFade()
    {
        int newLevel = MapData.currentHex.GetComponent<HexInfo>().hexLevel;
        // Only a change of level starts a fade, so moving between hexes of the same level keeps
        // the current track playing.
        if (newLevel != this.currentLevel)
        {
            this.currentLevel = newLevel;
            StartCoroutine(FadeMain(this.MusicDatabase.mapAudio[this.currentLevel]));
        }
    }

    public void BattleCrossFade(AudioClip clip)
    {

    }

    private IEnumerator FadeMain(AudioClip playMe)
    {
        AudioSource currentSource, newSource;

        if (this.firstMapSourceInUse)
        {
            currentSource = this.audioSources[1];
            newSource = this.mapSourceTwo;
        }
        else
        {
            currentSource = this.mapSourceTwo;
            newSource = this.audioSources[1];
        }

        newSource.clip = playMe;
        newSource.Play();
        newSource.volume = 0f;

        // Stops the fades from an earlier cross-fade first, so that two routines never set the
        // volume of the same source at once.
        if (this._curSourceFadeRoutine != null)
            StopCoroutine(_curSourceFadeRoutine);
        if (this._newSourceFadeRoutine != null)
            StopCoroutine(_newSourceFadeRoutine);

        _curSourceFadeRoutine = StartCoroutine(fadeSource(currentSource, currentSource.volume, 0f, 3f));
        _newSourceFadeRoutine = StartCoroutine(fadeSource(newSource, newSource.volume, 0.8f, 3f));

        // Flips which source counts as current, so the next cross-fade fades this new source out.
        this.firstMapSourceInUse = !this.firstMapSourceInUse;
        yield break;
    }

    IEnumerator fadeSource(AudioSource sourceToFade, float startVolume, float endVolume, float duration)
    {
        float startTime = Time.time;
        while (true)
        {
            float elapsed = Time.time - startTime;
            // Lerp clamps the fraction to 0..1, so the volume reaches endVolume exactly once the
            // duration has passed, and the loop ends; for example, fading from 0.8 to 0 over 3 s
            // gives 0.4 at 1.5 s.
            sourceToFade.volume = Mathf.Clamp01(Mathf.Lerp(startVolume, endVolume, elapsed / duration));
            if (sourceToFade.volume == endVolume)
            {
                break;
            }
            yield return null;
        }
    }

    public void PlaySound(AudioClip clip, float volume = 1f)
    {
        this.audioSources[2].PlayOneShot(clip, volume);
    }

    public void PlayFootsteps()
    {
        StartCoroutine(FootSteps());
    }

    /// <summary>
    /// Plays three steps, alternating the first and second clips, at 0, 0.25 and 0.5 seconds.
    /// </summary>
    IEnumerator FootSteps()
    {
        PlaySound(footsteps[0], 1);

        yield return new WaitForSeconds(0.25f);

        PlaySound(footsteps[1], 1);


        yield return new WaitForSeconds(0.25f);

        PlaySound(footsteps[0], 1);
    }


}
