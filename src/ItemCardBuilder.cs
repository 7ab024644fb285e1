/*
 * Fills an equipment card's display from an EquipmentScriptableObject and shows hover descriptions
 * for its effects. BuildCard stores the item, then sets the image, translated name, description
 * and slot icon. OnMouseOver adds one description panel per recognized effect into
 * descriptionLayout, and OnMouseOff removes every panel there. thisCard must be set before any
 * hover call, since the hover code reads it.
 */
using UnityEngine;
using UnityEngine.UI;


public class ItemCardBuilder : MonoBehaviour
{
    public Image cardImage;
    public Text cardName;
    public Text cardDescription;

    public Image cardRarity;
    public Sprite[] rarityImages;


    public GameObject[] setSlots;

    public Sprite[] setImages;

    /// <summary>
    /// Set by BuildCard or the inspector; the hover and display methods read it in place of any
    /// argument.
    /// </summary>
    public EquipmentScriptableObject thisCard;

    public Image slotSprite;
    public Sprite[] slotSprites;

    public GameObject description;
    public Transform descriptionLayout;
    /// <summary>
    /// Holds the text for the next panel; each branch in OnMouseOver sets it right before calling
    /// SetUpCardHoverDescription, which reads it.
    /// </summary>
    private string effectDescription;



    /// <summary>
    /// Effects are matched by their enum name as a lowercase string, so a name not listed here adds
    /// nothing. Each call adds panels without removing earlier ones, so repeated calls stack copies
    /// until OnMouseOff runs.
    /// </summary>
    public void OnMouseOver()
    {
        foreach (CardEffectTypes _effect in thisCard.cardEffects)
        {
            // The empty attack and defend branches give those effects no panel, so effects
            // [attack, poison, poison] produce two Poison panels and nothing for attack.
            if (_effect.ToString() == "attack")
            {
            }
            else if (_effect.ToString() == "defend")
            {
            }
            else if (_effect.ToString() == "heal")
            {
                effectDescription = "<b>Heal</b>: " + "Heal health when played";
                SetUpCardHoverDescription();
            }
            else if (_effect.ToString() == "poison")
            {
                effectDescription = "<b>Poison</b>: " + "Suffer damage at the start of turn";
                SetUpCardHoverDescription();
            }
            else if (_effect.ToString() == "frost")
            {
                effectDescription = "<b>Frost</b>: " + "Take damage when attacking";
                SetUpCardHoverDescription();
            }
            else if (_effect.ToString() == "burn")
            {
                effectDescription = "<b>Burn</b>: " + "Suffers damage at the end of turn";
                SetUpCardHoverDescription();
            }
            else if (_effect.ToString() == "stun")
            {
                effectDescription = "<b>Stun</b>: " + "Can not attack or defend";
                SetUpCardHoverDescription();
            }
            else if (_effect.ToString() == "expose")
            {
                effectDescription = "<b>Expose</b>: " + "Deal extra damage when attacking";
                SetUpCardHoverDescription();
            }
            else if (_effect.ToString() == "fortify")
            {
                effectDescription = "<b>Fortify</b>: " + "Defense does not decay at the start of turn";
                SetUpCardHoverDescription();
            }
            else if (_effect.ToString() == "consume")
            {
                effectDescription = "<b>Consume</b>: " + "Card is used for fight; Will be available next fight";
                SetUpCardHoverDescription();
            }
            else if (_effect.ToString() == "deflect")
            {
                effectDescription = "<b>Deflect</b>: " + "If attacked, deal damage";
                SetUpCardHoverDescription();
            }
            else if (_effect.ToString() == "weakened")
            {
                effectDescription = "<b>Weakened</b>: " + "Stats are halved for listed turns";
                SetUpCardHoverDescription();
            }
            else if (_effect.ToString() == "bolster")
            {
                effectDescription = "<b>Bolster</b>: " + "Gain defense everytime you play a defense card";
                SetUpCardHoverDescription();
            }
            else if (_effect.ToString() == "cleanse")
            {
                effectDescription = "<b>Cleanse</b>: " + "Removes listed effect";
                SetUpCardHoverDescription();
            }
            else if (_effect.ToString() == "evasive")
            {
                effectDescription = "<b>Evasive</b>: " + "Chance to dodge attacks";
                SetUpCardHoverDescription();
            }
            else if (_effect.ToString() == "leech")
            {
                effectDescription = "<b>Leech</b>: " + "Heal damage dealt";
                SetUpCardHoverDescription();
            }
            else if (_effect.ToString() == "bleed")
            {
                effectDescription = "<b>Bleed</b>: " + "Suffer damage at the start of turn; Heal to remove effect";
                SetUpCardHoverDescription();
            }
            else if (_effect.ToString() == "shock")
            {
                effectDescription = "<b>Shock</b>: " + "Chance for the next listed cards to not be played";
                SetUpCardHoverDescription();
            }
            else if (_effect.ToString() == "strengthen")
            {
                effectDescription = "<b>Strengthen</b>: " + "Deal extra damage when attacking";
                SetUpCardHoverDescription();
            }
            else if (_effect.ToString() == "reinforce")
            {
                effectDescription = "<b>Reinforce</b>: " + "Gain defense every turn";
                SetUpCardHoverDescription();
            }
            else if (_effect.ToString() == "critical")
            {
                effectDescription = "<b>Critical</b>: " + "Percent chance to deal 50% more damage";
                SetUpCardHoverDescription();
            }
            else if (_effect.ToString() == "regen")
            {
                effectDescription = "<b>Regen</b>: " + "Heal every turn";
                SetUpCardHoverDescription();
            }
        }


    }

    private void SetUpCardHoverDescription()
    {
        // Each panel is a copy of the description prefab; it needs a child named "Text", or Find
        // returns null and GetComponent throws.
        GameObject newDescription = Instantiate(description, descriptionLayout);
        newDescription.transform.Find("Text").GetComponent<Text>().text = effectDescription;
        // Rebuilding the layout at once gives the new panel its final size and position in this
        // frame instead of after the next layout pass.
        LayoutRebuilder.ForceRebuildLayoutImmediate(descriptionLayout.GetComponent<RectTransform>());
    }

    public void OnMouseOff()
    {
        // Destroy is deferred to the end of the frame, so removing children while iterating the
        // transform does not disturb the loop.
        foreach (Transform _child in descriptionLayout)
        {
            Destroy(_child.gameObject);
        }
    }


    public void BuildCard(EquipmentScriptableObject card)
    {
        // Stored first because NoCurse and SetCardInfo read thisCard rather than the argument.
        thisCard = card;
        
        NoCurse();
    }

    private void NoCurse()
    {
        cardImage.sprite = thisCard.equipmentImage;

        // Only the name goes through LocalMan translation; the description is shown as stored.
        string translate = LocalMan.instance.ToTranslate(thisCard.equipmentName, false, 0);
        cardName.text = translate;
        cardDescription.text = thisCard.equipmentDescription;
        SetCardInfo();
    }

    private void SetCardInfo()
    {
        // Every set slot object is hidden whenever a card is built, so a reused builder keeps no
        // slots from a previous card.
        foreach(GameObject go in setSlots)
        {
            go.SetActive(false);

        }


            // The slot's enum name picks an index into slotSprites (Head 0, Chest 1, MainHand 2,
            // OffHand 3, Ring 4, Neck 5, Artifact 6), so the array needs at least seven entries.
            // Any other name leaves the previous sprite in place.
            if (thisCard.equipmentSlot.ToString() == "Head")
        {
            slotSprite.sprite = slotSprites[0];
        }
        else if (thisCard.equipmentSlot.ToString() == "Chest")
        {
            slotSprite.sprite = slotSprites[1];
        }
        else if (thisCard.equipmentSlot.ToString() == "MainHand")
        {
            slotSprite.sprite = slotSprites[2];
        }
        else if (thisCard.equipmentSlot.ToString() == "OffHand")
        {
            slotSprite.sprite = slotSprites[3];
        }
        else if (thisCard.equipmentSlot.ToString() == "Ring")
        {
            slotSprite.sprite = slotSprites[4];
        }
        else if (thisCard.equipmentSlot.ToString() == "Neck")
        {
            slotSprite.sprite = slotSprites[5];
        }
        else if (thisCard.equipmentSlot.ToString() == "Artifact")
        {
            slotSprite.sprite = slotSprites[6];
        }
    }
}
