/*
 * Gives a UI element pointer feedback. Entering plays the hover sound at volume 0.2 and uses
 * DOTween to grow the scale to 1.05 over 0.1 s. Pressing plays the click sound, and both pressing
 * and exiting tween the scale back to 1.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;
using UnityEngine.SceneManagement;

/// <summary>
/// This script is for buttons. It has animations for scaling button on hover.
/// It also adds its own AudioSource to the button.
/// </summary>
#pragma warning disable CS0108
public class BasicButton : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler, IPointerDownHandler
{
    public AudioClip clickSound;
    public AudioClip onHoverSound;
    /// <summary>
    /// Both properties call GetComponent on every access rather than caching the result.
    /// </summary>
    Button button
    {
        get { return GetComponent<Button>(); }
    }
    AudioSource source
    {
        get { return GetComponent<AudioSource>(); }
    }
    private void Start()
    {
        // Adds a new AudioSource when the object starts, but the handlers below play their sounds
        // through SoundManager.instance rather than through this source.
        gameObject.AddComponent<AudioSource>();
    }
    void PlaySound()
    {
        SoundManager.instance.PlaySound(clickSound, 0.2f);
    }
    public void OnPointerEnter(PointerEventData pointerEventData)
    {
        SoundManager.instance.PlaySound(onHoverSound, 0.2f);
        transform.DOScale(new Vector3(1.05f, 1.05f, 1.05f), 0.1f);
    }

    public void OnPointerDown(PointerEventData pointerEventData)
    {
        SoundManager.instance.PlaySound(clickSound, 0.2f);
        transform.DOScale(new Vector3(1f, 1f, 1f), 0.1f);
    }

    public void OnPointerExit(PointerEventData pointerEventData)
    {
        transform.DOScale(new Vector3(1f, 1f, 1f), 0.1f);
    }
}
