/*
 * Fills one shop entry from an EquipmentShopList: it shows the name and discounted price, picks a
 * slot icon, and dims the entry when the player cannot afford it. BuildHolder sets the
 * affordability flag that gates the hover handlers, so it must run before hovering.
 */
using UnityEngine;
using UnityEngine.UI;
using ScriptableOdyssey.Enums;
using ScriptableOdyssey.Framework;
using DG.Tweening;

public class ItemShopItem : MonoBehaviour
{
    public Text cardName;
    public Text cardPrice;
    public Image slot;
    public Sprite[] setSlots;
	public AudioClip hovered;

    bool canPurchase;

    public void BuildHolder(EquipmentShopList c)
    {
        cardName.text = c.cardForSale.equipmentName;
        // Holds the discount amount, not the price: cost 100 at playerDiscount 0.2 rounds to 20,
        // so 80 is shown.
        float discountedPrice = Mathf.RoundToInt(c.cardCost * PlayerManager.instance.playerStats.playerDiscount);
        if (PlayerManager.instance.playerStats.hasKingDiscount)
        {
            // The discount equals the full cost, so the shown price becomes 0.
            discountedPrice = c.cardCost;
        }
        cardPrice.text = (c.cardCost - discountedPrice).ToString();

        // Maps the slot enum's name to setSlots indices 0 to 6; any other name keeps the current
        // sprite.
        var t = c.cardForSale.equipmentSlot.ToString();
        if (t == "Head")
        {
            slot.sprite = setSlots[0];
        }
        else if (t == "Chest")
        {
            slot.sprite = setSlots[1];
        }
        else if (t == "MainHand")
        {
            slot.sprite = setSlots[2];
        }
        else if (t == "OffHand")
        {
            slot.sprite = setSlots[3];
        } else if (t == "Ring")
        {
            slot.sprite = setSlots[4];
        }
        else if (t == "Neck")
        {
            slot.sprite = setSlots[5];
        }
        else if (t == "Artifact")
        {
            slot.sprite = setSlots[6];
        }
        // Compares gold against the same discounted price shown above.
        if (PlayerManager.instance.playerStats.playerGold < c.cardCost - discountedPrice)
        {
            this.gameObject.GetComponent<CanvasGroup>().alpha = 0.5f;
            this.canPurchase = false;
        } else
        {
            this.canPurchase = true;
        }

    }

    public void HoveredOn()
    {
        // Unaffordable entries get no hover feedback.
        if(canPurchase == true)
        {
            this.gameObject.GetComponent<CanvasGroup>().alpha = 0.5f;
            SoundManager.instance.PlaySound(hovered, 0.4f);
            transform.DOScale(new Vector3(1.05f, 1.05f, 1.0f), 0.3f);
        }

    }

    public void HoveredOff()
    {
        if(canPurchase == true)
        {
            this.gameObject.GetComponent<CanvasGroup>().alpha = 1;
            transform.DOScale(new Vector3(1f, 1f, 1f), 0.3f);
        }

    }
}
