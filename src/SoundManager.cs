/*
 * Holds the shared sound manager: each toggler flips one source's mute flag and redraws both Home
 * menu button sprites, and the click and car-drive methods play one-shot clips on the effects
 * source.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour
{
    public static SoundManager _instance;
    public AudioSource musicSource, sfxSource;
    public AudioClip clickClip, carDriveClip;
    public Sprite onSprite, offSprite;

    void Awake()
    {
        _instance = this;
    }

    public void musicToggler()
    {
        musicSource.mute = !musicSource.mute;
        RefreshSound();
    }

    public void sfxToggler()
    {
        sfxSource.mute = !sfxSource.mute;
        RefreshSound();
    }

    public void RefreshSound()
    {
        // Throws if HomeController._instance is still null.
        HomeController._instance.musicbuttonimage.sprite = musicSource.mute ? offSprite : onSprite;
        HomeController._instance.sfxbuttonimage.sprite = sfxSource.mute ? offSprite : onSprite;
    }

    public void btnClick()
    {
        sfxSource.PlayOneShot(clickClip);
    }

    public void CarDrive()
    {
        sfxSource.PlayOneShot(carDriveClip);
    }
}
