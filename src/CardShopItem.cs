/*
 * Fills a shop entry from a card or potion listing and reacts to the pointer. Both build methods
 * run the same steps: set the name, show the discounted price, pick the rarity background, fill up
 * to two stat slots, then compare gold with the price to set canPurchase and dim entries the
 * player cannot afford. The hover methods read canPurchase, so a build call must run first; until
 * then the flag is false and hovering does nothing.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;


/// <summary>
/// 
/// Shows a card or potion for sale: name, discounted price, rarity and stat slots.
/// 
/// </summary>
public class CardShopItem : MonoBehaviour
{
    public Text cardName;
    public Text cardPrice;
    public GameObject[] slots;
    public Sprite[] typeBG;
    public Sprite[] setSlots;
    /// <summary>
    /// Slot index shared by both build methods while they loop over stats; it is reset to 0 after
    /// each loop so the next build starts at the first slot.
    /// </summary>
    private int statModInt;
    public AudioClip hovered;
    private bool canPurchase;
    public Image rarity;
    public Sprite[] rarityBgs;

    public void BuildHolder(CardShopList c)
    {
        cardName.text = c.cardForSale.cardName;
        // discountPrice is the amount taken off, not the price paid: a cost of 45 with
        // playerDiscount 0.25 gives RoundToInt(11.25) = 11, so the shown price is 34.
        float discountPrice = Mathf.RoundToInt(c.cardCost * PlayerManager.instance.playerStats.playerDiscount);
        if (PlayerManager.instance.playerStats.hasKingDiscount)
        {
            // Setting the amount off to the full cost makes both the shown price and the gold
            // check below equal 0.
            discountPrice = c.cardCost;
        }
        cardPrice.text = ((c.cardCost - discountPrice)).ToString();

        string rarityType = c.cardForSale.cardRarity.ToString();

        // Matches on the enum's name; any rarity other than Common, Uncommon or Rare falls through
        // to rarityBgs[3].
        if(rarityType == "Common")
        {
            rarity.sprite = rarityBgs[0];
        }
        else if (rarityType == "Uncommon")
        {
            rarity.sprite = rarityBgs[1];
        }
        else if (rarityType == "Rare")
        {
            rarity.sprite = rarityBgs[2];
        }
        else
        {
            rarity.sprite = rarityBgs[3];
        }
        

        // An entry with three or more stats gets no slots activated at all.
        if (c.cardForSale.statsUsed.Count <= 2)
        {
            foreach (StatsUsed value in c.cardForSale.statsUsed)
            {
                if (statModInt <= 1)
                {
                    slots[statModInt].SetActive(true);
                    // Each slot needs children named icon and bg; a stat other than the three
                    // below still activates the slot but leaves its sprites unchanged.
                    Image slotIcon = slots[statModInt].transform.Find("icon").GetComponent<Image>();
                    Image slotBG = slots[statModInt].transform.Find("bg").GetComponent<Image>();
                    if (value.statModified.ToString() == "Power")
                    {
                        slotIcon.sprite = setSlots[0];
                        slotBG.sprite = typeBG[0];
                    }
                    else if (value.statModified.ToString() == "Arcana")
                    {
                        slotIcon.sprite = setSlots[1];
                        // Arcana takes typeBG[2] while Expertise takes typeBG[1], so the
                        // background order differs from the setSlots order.
                        slotBG.sprite = typeBG[2];
                    }
                    else if (value.statModified.ToString() == "Expertise")
                    {
                        slotIcon.sprite = setSlots[2];
                        slotBG.sprite = typeBG[1];
                    }

                    statModInt += 1;
                }
            }

            statModInt = 0;
        }

        // Checks gold against the same discounted price shown above; an unaffordable entry is
        // dimmed to half alpha and gets no hover feedback.
        if (PlayerManager.instance.playerStats.playerGold < c.cardCost - discountPrice)
        {
            gameObject.GetComponent<CanvasGroup>().alpha = 0.5f;
            canPurchase = false;
        }
        else
        {
            canPurchase = true;
        }
    }

    /// <summary>
    /// Runs the same steps as BuildHolder, reading cardForSale and cardCost from a PotionShopList.
    /// </summary>
    public void BuildPotionHolder(PotionShopList c)
    {
        cardName.text = c.cardForSale.cardName;
        float discountPrice = Mathf.RoundToInt(c.cardCost * PlayerManager.instance.playerStats.playerDiscount);
        if (PlayerManager.instance.playerStats.hasKingDiscount)
        {
            discountPrice = c.cardCost;
        }
        cardPrice.text = ((c.cardCost - discountPrice)).ToString();

        string rarityType = c.cardForSale.cardRarity.ToString();

        if (rarityType == "Common")
        {
            rarity.sprite = rarityBgs[0];
        }
        else if (rarityType == "Uncommon")
        {
            rarity.sprite = rarityBgs[1];
        }
        else if (rarityType == "Rare")
        {
            rarity.sprite = rarityBgs[2];
        }
        else
        {
            rarity.sprite = rarityBgs[3];
        }

        if (c.cardForSale.statsUsed.Count <= 2)
        {
            foreach (StatsUsed value in c.cardForSale.statsUsed)
            {
                if (statModInt <= 1)
                {
                    slots[statModInt].SetActive(true);
                    Image slotIcon = slots[statModInt].transform.Find("icon").GetComponent<Image>();
                    Image slotBG = slots[statModInt].transform.Find("bg").GetComponent<Image>();
                    if (value.statModified.ToString() == "Power")
                    {
                        slotIcon.sprite = setSlots[0];
                        slotBG.sprite = typeBG[0];
                    }
                    else if (value.statModified.ToString() == "Arcana")
                    {
                        slotIcon.sprite = setSlots[1];
                        slotBG.sprite = typeBG[2];
                    }
                    else if (value.statModified.ToString() == "Expertise")
                    {
                        slotIcon.sprite = setSlots[2];
                        slotBG.sprite = typeBG[1];
                    }

                    statModInt += 1;
                }
            }

            statModInt = 0;
        }

        if (PlayerManager.instance.playerStats.playerGold < c.cardCost - discountPrice)
        {
            gameObject.GetComponent<CanvasGroup>().alpha = 0.5f;
            canPurchase = false;
        }
        else
        {
            canPurchase = true;
        }
    }

    public void HoveredOn()
    {
        if (canPurchase == true)
        {
            // Hovering a purchasable entry dims it to 0.5 and grows x and y to 1.05 over 0.3 s
            // while z stays at 1.
            gameObject.GetComponent<CanvasGroup>().alpha = 0.5f;
            SoundManager.instance.PlaySound(hovered, 0.4f);
            transform.DOScale(new Vector3(1.05f, 1.05f, 1f), 0.3f);
        }
    }

    public void HoveredOff()
    {
        if (canPurchase == true)
        {
            // Restores full alpha and scale; this is skipped for unaffordable entries, so they
            // stay dimmed.
            gameObject.GetComponent<CanvasGroup>().alpha = 1f;
            transform.DOScale(new Vector3(1f, 1f, 1f), 0.3f);
        }
    }
}
