/*
 * Fills a card's UI from a CardScriptableObject. BuildCard (player cards) and BuildMonster (enemy
 * cards) both store the asset and run SetCardInfo. SetCardInfo sets the attack or defend art, the
 * name and up to two stat icons, and for player cards also the cost, rarity and energy background.
 * The description text comes from the IplayableCard component on the asset's effect prefab, called
 * with the player flag. Hovering adds a panel per recognised effect, plus an equation panel when
 * enabled, and OnMouseOff removes them all.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.UI;



public class CardBuilder : MonoBehaviour
{

    public Image cardImage;
    public Text cardName;
    public Text cardDescription;
    public Image cardRarity;
    public Sprite[] rarityImages; //Common, Uncommon, Rare, UltraRare, Curse
    public Sprite[] typeBG; //Power, Expertise, Arcana
    public Text cardCost;
    public Image frameImage;
    public Sprite potionFrame;
    public Sprite[] cardAttackDefend; //Attack, Defend
    public Image cardIsAttack;
    public Sprite[] attackDefendBanners; //Attack, Defend
    public Image attackBanner;
    public Image energyBG;
    public GameObject[] setSlots; //1st2nd3rd slot used for scalings
    public Sprite[] setImages; //Power, Arcana, Expertise
    public CardScriptableObject thisCard;
    public GameObject AttackShader;
    public GameObject DefendShader;

    /// <summary>
    /// Index of the next stat slot while SetCardInfo walks statsUsed. It is reset to 0 after the
    /// walk, so the next build starts from the first slot again.
    /// </summary>
    private int statModInt = 0;
    /// <summary>
    /// Set by BuildCard or BuildMonster. It decides whether cost, rarity, energy background and
    /// banner are filled, and which flag GetCardDescription receives.
    /// </summary>
    private bool playerCard = false;

    public GameObject description;
    public Transform descriptionLayout;
    /// <summary>
    /// Holds the text for the next hover panel. Each OnMouseOver branch sets it right before
    /// SetUpCardHoverDescription reads it.
    /// </summary>
    private string effectDescription;

    public void OnMouseOver()
    {
        // Needs GameManager.showMath on and a non-empty calculation. This panel is created first,
        // so it becomes the first child of descriptionLayout.
        if (GameManager.instance.showMath && !string.IsNullOrEmpty(thisCard.calculation))
        {
            effectDescription = "<b>Equation</b>: " + thisCard.calculation;
            SetUpCardHoverDescription();
        }
        // Effects are matched by their enum name as text. Attack, defend and any name without a
        // branch add no panel. Every matching effect adds its own panel, and repeated calls keep
        // adding panels until OnMouseOff clears them.
        foreach (var item in thisCard.cardEffects)
        {
            if (item.ToString() == "attack")
            { continue; }
            else if (item.ToString() == "defend")
            { continue; }
            else if (item.ToString() == "heal")
            {
                effectDescription = "<b>Heal</b>: Heal health when played";
                SetUpCardHoverDescription();
                continue;
            }
            else if (item.ToString() == "poison")
            {
                effectDescription = "<b>Poison</b>: Suffer damage at the start of turn";
                SetUpCardHoverDescription();
                continue;
            }
            else if (item.ToString() == "frost")
            {
                effectDescription = "<b>Frost</b>: Take damage when attacking";
                SetUpCardHoverDescription();
                continue;
            }
            else if (item.ToString() == "burn")
            {
                effectDescription = "<b>Burn</b>: Suffers damage at the end of turn";
                SetUpCardHoverDescription();
                continue;
            }
            else if (item.ToString() == "stun")
            {
                effectDescription = "<b>Stun</b>: Can not attack or defend";
                SetUpCardHoverDescription();
                continue;
            }
            else if (item.ToString() == "expose")
            {
                effectDescription = "<b>Expose</b>: Deal extra damage when attacking";
                SetUpCardHoverDescription();
                continue;
            }
            else if (item.ToString() == "fortify")
            {
                effectDescription = "<b>Fortify</b>: Defense does not decay at the start of turn";
                SetUpCardHoverDescription();
                continue;
            }
            else if (item.ToString() == "consume")
            {
                effectDescription = "<b>Consume</b>: Card is used for fight; Will be available next fight";
                SetUpCardHoverDescription();
                continue;
            }
            else if (item.ToString() == "deflect")
            {
                effectDescription = "<b>Deflect</b>: If attacked, deal damage";
                SetUpCardHoverDescription();
                continue;
            }
            else if (item.ToString() == "weakened")
            {
                effectDescription = "<b>Weakened</b>: Stats are halved for listed turns";
                SetUpCardHoverDescription();
                continue;
            }
            else if (item.ToString() == "bolster")
            {
                effectDescription = "<b>Bolster</b>: Gain defense everytime you play a defense card";
                SetUpCardHoverDescription();
                continue;
            }
            else if (item.ToString() == "cleanse")
            {
                effectDescription = "<b>Cleanse</b>: Removes listed effect; Cleansable effects list in info guide";
                SetUpCardHoverDescription();
                continue;
            }
            else if (item.ToString() == "evasive")
            {
                effectDescription = "<b>Evasive</b>: Percent chance to dodge attacks";
                SetUpCardHoverDescription();
                continue;
            }
            else if (item.ToString() == "leech")
            {
                effectDescription = "<b>Leech</b>: Heal damage dealt";
                SetUpCardHoverDescription();
                continue;
            }
            else if (item.ToString() == "bleed")
            {
                effectDescription = "<b>Bleed</b>: Suffer damage at the start of turn; Heal to remove effect";
                SetUpCardHoverDescription();
                continue;
            }
            else if (item.ToString() == "shock")
            {
                effectDescription = "<b>Shock</b>: Chance for the next listed cards to not be played";
                SetUpCardHoverDescription();
                continue;
            }
            else if (item.ToString() == "strengthen")
            {
                effectDescription = "<b>Strengthen</b>: Deal extra damage when attacking";
                SetUpCardHoverDescription();
                continue;
            }
            else if (item.ToString() == "reinforce")
            {
                effectDescription = "<b>Reinforce</b>: Gain defense every turn";
                SetUpCardHoverDescription();
                continue;
            }
            else if (item.ToString() == "critical")
            {
                effectDescription = "<b>Critical</b>: Percent chance to deal 50% more damage";
                SetUpCardHoverDescription();
                continue;
            }
            else if (item.ToString() == "regen")
            {
                effectDescription = "<b>Regen</b>: Heal every turn";
                SetUpCardHoverDescription();
                continue;
            }
            else { continue; }
        }
    }

    private void SetUpCardHoverDescription()
    {
        // Each call creates a new panel from the description prefab. The prefab must have a child
        // named Text with a Text component.
        var tempDes = Instantiate(description, descriptionLayout);
        tempDes.transform.Find("Text").GetComponent<Text>().text = effectDescription;
        // Forcing the rebuild sizes the layout to the new panel immediately, instead of waiting
        // for the next layout pass.
        LayoutRebuilder.ForceRebuildLayoutImmediate(descriptionLayout.GetComponent<RectTransform>());
    }

    public void OnMouseOff()
    {
        // Unity defers Destroy to the end of the frame, so destroying children while looping over
        // them does not change the loop.
        foreach (Transform des in descriptionLayout)
        {
            Destroy(des.gameObject);
        }
    }

    public void BuildCard(bool isPlayer, CardScriptableObject card)
    {
        thisCard = card;
        // BuildCard always marks the card as a player card. This means SetCardInfo fills cost,
        // rarity, energy background and banner for every card built here, including the copy
        // BlindFaith shows.
        playerCard = true;
        // The default frame is replaced only when the card has the potion keyword and a
        // potionFrame sprite is assigned.
        if (card.cardKeywords.Contains("potion") && potionFrame)
        {
            frameImage.sprite = potionFrame;
        }
        SetCardInfo();
    }
    public void BuildMonster(CardScriptableObject card, EnemyScriptableObject enemy)
    {
        thisCard = card;
        // Enemy cards leave cost, rarity, energy and banner images as they were, and their
        // description is requested with the flag false.
        playerCard = false;
        SetCardInfo();
    }

    private void SetCardInfo()
    {
        // All stat slots are hidden first, so a reused builder shows only the slots this card
        // uses.
        foreach (var item in setSlots)
        {
            item.SetActive(false);
        }
        // Only isAttack decides the art: any card that is not an attack gets the defend images.
        if (thisCard.isAttack)
        {
            cardIsAttack.sprite = cardAttackDefend[0];
            if (playerCard)
            {
                attackBanner.sprite = attackDefendBanners[0];
            }
        }
        else
        {
            cardIsAttack.sprite = cardAttackDefend[1];
            if (playerCard)
            {
                attackBanner.sprite = attackDefendBanners[1];
            }
        }

        //SetCard Image
        cardImage.sprite = thisCard.cardImage;
        // cardName is a translation key looked up through LocalMan, not text shown as is.
        var content = LocalMan.instance.ToTranslate(thisCard.cardName, false);
        cardName.text = content;

        if (thisCard.statsUsed.Count != 0)
        {
            foreach (var item in thisCard.statsUsed)
            {
                // Only slots 0 and 1 are ever filled. With three statsUsed entries, the third is
                // iterated but its slot stays hidden.
                if (statModInt <= 1)
                {
                    setSlots[statModInt].SetActive(true);
                    Image img = setSlots[statModInt].transform.Find("icon").GetComponent<Image>();
                    Image bg = setSlots[statModInt].transform.Find("bg").GetComponent<Image>();
                    // Icon and background use different orders: setImages is Power, Arcana,
                    // Expertise, while typeBG is Power, Expertise, Arcana. So Arcana takes
                    // typeBG[2] and Expertise takes typeBG[1]. A stat with another name turns its
                    // slot on without new sprites but still uses it up.
                    if (item.statModified.ToString() == "Power")
                    {
                        img.sprite = setImages[0];
                        bg.sprite = typeBG[0];
                    }
                    else if (item.statModified.ToString() == "Arcana")
                    {
                        img.sprite = setImages[1];
                        bg.sprite = typeBG[2];
                    }
                    else if (item.statModified.ToString() == "Expertise")
                    {
                        img.sprite = setImages[2];
                        bg.sprite = typeBG[1];
                    }
                    statModInt++;
                }
            }
            statModInt = 0;
        }

        if (playerCard)
        {
            //set up cost
            cardCost.text = thisCard.cardCost.ToString();
            //set up rarity
            var str = thisCard.cardRarity.ToString();
            // Any rarity name other than the four listed, such as Curse, falls through to
            // rarityImages[4].
            if (str == "Common")
            {
                cardRarity.sprite = rarityImages[0];
            }
            else if (str == "Uncommon")
            {
                cardRarity.sprite = rarityImages[1];
            }
            else if (str == "Rare")
            {
                cardRarity.sprite = rarityImages[2];
            }
            else if (str == "UltraRare")
            {
                cardRarity.sprite = rarityImages[3];
            }
            else
            {
                cardRarity.sprite = rarityImages[4];
            }
            // Without a selected class, the Power background typeBG[0] is used.
            if (PlayerManager.instance.playerStats.classSelected != null)
            {
                energyBG.sprite = PlayerManager.instance.playerStats.classSelected.energyBG;
            }
            else
            {
                energyBG.sprite = typeBG[0];
            }
        }

        // The description is computed once, at build time, from current stats on the prefab's
        // component. The text does not follow later stat changes unless NewDescription or another
        // build replaces it.
        var effectObj = thisCard.cardEffectObject;
        var effectComp = effectObj.GetComponent<IplayableCard>();
        string cardDesc;
        if (playerCard)
        {
            cardDesc = effectComp.GetCardDescription(true);
        }
        else
        {
            cardDesc = effectComp.GetCardDescription(false);
        }
        cardDescription.text = cardDesc;
    }
    public void NewDescription(string desc)
    {
        cardDescription.text = desc;
    }

    public void ShowShader()
    {
        // Only one shader is switched on, chosen by isAttack; HideShaders turns both off.
        if(thisCard.isAttack)
        {
            AttackShader.SetActive(true);
        }
        else
        {
            DefendShader.SetActive(true);
        }
    }

    public void HideShaders()
    {
        AttackShader.SetActive(false);
        DefendShader.SetActive(false);
    }
}
