/*
 * Tests expertise against the current hex on entering the woods. Enough expertise leads to the
 * passed page; too little leads to a second page, whose choice calls SetEffect.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A random encounter where the player is lost in the woods. Can they find their way out with their expertise?
/// </summary>
public class LostInWoods : MonoBehaviour {
    //pages
    public GameObject initialArea;
    public GameObject passedArea;
    public GameObject secondArea;

    //events
    public BoonScriptableObject muddled;
    public void OnEnable()
    {
        initialArea.SetActive(true);
        initialArea.AddComponent<CanvasGroup>();

        passedArea.SetActive(false);
        passedArea.AddComponent<CanvasGroup>();

        secondArea.SetActive(false);
        secondArea.AddComponent<CanvasGroup>();
    }

    public void ContinueForth()
    {
        int playerExpertise = PlayerManager.instance.playerStats.playerExpertise;
        // The target is two above the hex level, so a level 1 hex needs expertise 3.
        int challenge = 2 + MapData.currentHex.GetComponent<HexInfo>().hexLevel;
        if (playerExpertise >= challenge)
        {
            EventManager.instance.SwitchPages(initialArea, passedArea);
        }
        else
        {
            EventManager.instance.SwitchPages(initialArea, secondArea);
        }
    }

    public void SetEffect()
    {
        // Failing adds two to gameStatHexLost and applies the muddled boon before leaving.
        PlayerManager.instance.playerStats.gameStatHexLost += 2;
        BoonManager.instance.SetBoon(muddled);
        Leave();
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }
}
