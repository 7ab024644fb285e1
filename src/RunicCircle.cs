/*
 * Lets the player pick one of five rune cards. A button passes a colour string to SelectRune,
 * which turns the page from the opening panel to the result panel, sets the matching flavour text,
 * renders the chosen card and appends it to the player's deck.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;

public class RunicCircle : MonoBehaviour
{
    public GameObject initialArea;
    public GameObject resultArea;

    public GameObject cardObj;

    public Text selectedText;

    public CardScriptableObject yellowRune;
    public CardScriptableObject purpleRune;
    public CardScriptableObject greenRune;
    public CardScriptableObject redRune;
    public CardScriptableObject blueRune;

    public CardScriptableObject selectedRune;

    public void OnEnable()
    {
        initialArea.SetActive(true);
        initialArea.AddComponent<CanvasGroup>();
        resultArea.SetActive(false);
        resultArea.AddComponent<CanvasGroup>();
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }

    /// <summary>
    /// The colour string comes from the button wiring and is compared case-sensitively. A string
    /// matching none of the five branches leaves selectedRune as it was, and that card is still
    /// built and added.
    /// </summary>
    public void SelectRune(string rune)
    {
        EventManager.instance.PageTurned();
        EventManager.instance.SwitchPages(initialArea, resultArea);

        if (rune == "yellow")
        {
            selectedRune = yellowRune;
            selectedText.text = " Lighting Arcs from the stone and dances along your skin. The symbol flashes, and then all of them fade from the stone.";
        }
        else if(rune == "purple")
        {
            selectedRune = purpleRune;
            selectedText.text = " The symbol melds into a viscous sludge of darkness and clings to your hand before fading away. When you look around, all of the symbols are gone.";
        }
        else if(rune == "green")
        {
            selectedRune = greenRune;
            selectedText.text = " Dancing green motes shoot from the symbol and spiral around your head before fading away, the other symbols vanishing with them.";
        }
        else if(rune == "red")
        {
            selectedRune = redRune;
            selectedText.text = " Searing Heat spreads from your hand to the rest of your body. Agony Fills your mind, and when your head clears all of the symbols have disappeared.";
        }
        else if(rune == "blue")
        {
            selectedRune = blueRune;
            selectedText.text = "A cold wind blows from the stone in front of you chilling your very blood.  As it passes you realize that all of the symbols have passed with it.";
        }

        // The deck receives the asset reference itself, so picking the same rune on a later visit
        // adds a second entry of that same asset.
        cardObj.GetComponent<CardBuilder>().BuildCard(true, selectedRune);
        PlayerManager.instance.playerStats.playerDeck.Add(selectedRune);
    }

}
