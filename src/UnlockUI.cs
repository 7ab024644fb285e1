/*
 * Popup that shows one kind of unlock at a time: cards, potions, items, events, enemies, camps,
 * classes, trials or a victory reward. Each Unlock method blocks game interaction, plays the
 * unlock sound, activates its panel and fills it, most with unlocked-so-far against total counts.
 * OnEnable grows the holder from zero with DOTween. Leave shrinks it, and the tween's completion
 * callback Finish hides every panel, restores interaction and calls UnlockManager.NullOutItems.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UnlockUI : MonoBehaviour
{
    public GameObject holdAll;
    //Cards
    public GameObject cardUnlock;
    public GameObject cardObj;
    public GameObject cardObjSecond;
    public GameObject cardObjThird;
    public Text cardMin;
    public Text cardMax;

    //Potions
    public GameObject potionUnlock;
    public GameObject potionObj;
    public Text potionMin;
    public Text potionMax;

    //Items
    public GameObject itemUnlock;
    public GameObject itemObj;
    public GameObject itemObjSecond;
    public Text itemMin;
    public Text itemMax;

    //Events
    public GameObject eventUnlock;
    public Image eventImg;
    public Text eventName;
    public Text eventMin;
    public Text eventMax;

    //mobs
    public GameObject mobUnlock;
    public Image mobImg;
    public Text mobName;
    public Text mobMin;
    public Text mobMax;

    //camps
    public GameObject campUnlock;
    public Image campImg;
    public Text campName;
    public Text campMin;
    public Text campMax;

    public GameObject classUnlocked;
    public Text className;

    public GameObject trialUnlock;
    public Text trialUnlockText;

    //possible victory unlocks
    public GameObject victoryUnlock;
    public GameObject cardOne;
    public GameObject cardTwo;
    public GameObject cardThree;
    public GameObject itemOne;
    public GameObject itemTwo;
    public GameObject allcardUnlocked;
    public GameObject allItemUnlocked;

    public AudioClip unlockedSomething;

    /// <summary>
    /// Scale is set to zero before the 0.3 second OutBack grow, so every enable animates from
    /// nothing whatever scale was left before.
    /// </summary>
    public void OnEnable()
    {
        holdAll.transform.localScale = new Vector3(0f, 0f, 0f);
        holdAll.transform.DOScale(new Vector3(1f, 1f, 1f), .3f).SetEase(Ease.OutBack);
    }

    /// <summary>
    /// Only the top-level panels are switched off. Slots inside them keep their last state until
    /// the next Unlock call sets them.
    /// </summary>
    void HideAll()
    {
        trialUnlock.SetActive(false);
        cardUnlock.SetActive(false);
        potionUnlock.SetActive(false);
        itemUnlock.SetActive(false);
        eventUnlock.SetActive(false);
        mobUnlock.SetActive(false);
        campUnlock.SetActive(false);
        classUnlocked.SetActive(false);
        victoryUnlock.SetActive(false);
    }

    /// <summary>
    /// Finish is the shrink tween's completion callback, so panels stay visible and interaction
    /// stays blocked during the 0.3 second close.
    /// </summary>
    public void Leave()
    {
        holdAll.transform.DOScale(new Vector3(0f, 0f, 0f), .3f).SetEase(Ease.InBack).OnComplete(Finish);
    }

    void Finish()
    {
        HideAll();
        GameManager.instance.gameInteractable = true;
        UnlockManager.instance.NullOutItems();
    }

    /// <summary>
    /// card[0] is read unconditionally, so the list needs at least one entry. The first three
    /// entries fill the three slots, and later ones are not shown. For example, with two cards,
    /// cardObj and cardObjSecond are built and cardObjThird is hidden.
    /// </summary>
    public void UnlockCard(List<CardScriptableObject> card)
    {
        GameManager.instance.gameInteractable = false;
        SoundManager.instance.PlaySound(unlockedSomething, 1.8f);
        cardUnlock.SetActive(true);
        cardObj.GetComponent<CardBuilder>().BuildCard(true, card[0]);

        if (card.Count > 1)
        {
            cardObjSecond.SetActive(true);
            cardObjSecond.GetComponent<CardBuilder>().BuildCard(true, card[1]);
        }
        else
        {
            // Slots hidden here are shown again when a later unlock has enough cards to fill
            // them.
            cardObjSecond.SetActive(false);
        }
        if (card.Count > 2)
        {
            cardObjThird.SetActive(true);
            cardObjThird.GetComponent<CardBuilder>().BuildCard(true, card[2]);
        }
        else
        {
            cardObjThird.SetActive(false);
        }

        // The texts show the unlocked count against the database size, for example 12 and 80 for
        // 12 of 80 cards.
        cardMax.text = ResetManager.instance.cardDatabase.allCards.Count.ToString();
        cardMin.text = PlayerManager.instance.PlayerProgress.unlockedCards.ToString();
    }

    /// <summary>
    /// A potion is drawn with the same CardBuilder as cards, in a single slot, with counts from the
    /// potion database.
    /// </summary>
    public void UnlockPotion(CardScriptableObject card)
    {
        GameManager.instance.gameInteractable = false;
        SoundManager.instance.PlaySound(unlockedSomething, 1.8f);
        potionUnlock.SetActive(true);
        potionObj.GetComponent<CardBuilder>().BuildCard(true, card);

        potionMax.text = ResetManager.instance.potionDatabase.allCards.Count.ToString();
        potionMin.text = PlayerManager.instance.PlayerProgress.unlockedPotions.ToString();
    }

    /// <summary>
    /// item[0] is read unconditionally, so at least one item is needed, and only the first two are
    /// shown.
    /// </summary>
    public void UnlockItem(List<EquipmentScriptableObject> item)
    {
        GameManager.instance.gameInteractable = false;
        SoundManager.instance.PlaySound(unlockedSomething, 1.8f);
        itemUnlock.SetActive(true);
        itemObj.GetComponent<ItemCardBuilder>().BuildCard(item[0]);

        if(item.Count > 1)
        {
            itemObjSecond.SetActive(true);
            itemObjSecond.GetComponent<ItemCardBuilder>().BuildCard(item[1]);
        }
        else
        {
            itemObjSecond.SetActive(false);
        }

        itemMax.text = ResetManager.instance.itemDatabase.allItems.Count.ToString();
        itemMin.text = PlayerManager.instance.PlayerProgress.unlockedItems.ToString();
    }

    /// <summary>
    /// Events, mobs and camps show an image and a name instead of a built card, plus the same
    /// unlocked-against-total counts.
    /// </summary>
    public void UnlockEvent(EventScriptableObject thisEvent)
    {
        GameManager.instance.gameInteractable = false;
        SoundManager.instance.PlaySound(unlockedSomething, 1.8f);
        eventUnlock.SetActive(true);
        eventImg.sprite = thisEvent.eventImage;
        eventName.text = thisEvent.eventName;

        eventMax.text = ResetManager.instance.eventDatabase.allEvents.Count.ToString();
        eventMin.text = PlayerManager.instance.PlayerProgress.unlockedEvents.ToString();
    }

    public void UnlockMob(EnemyScriptableObject enemy)
    {
        GameManager.instance.gameInteractable = false;
        SoundManager.instance.PlaySound(unlockedSomething, 1.8f);
        mobUnlock.SetActive(true);
        mobImg.sprite = enemy.enemeImage;
        mobName.text = enemy.enemyName;

        mobMax.text = ResetManager.instance.enemyDatabase.allEnemies.Count.ToString();
        mobMin.text = PlayerManager.instance.PlayerProgress.unlockedMobs.ToString();
    }

    /// <summary>
    /// Camps take their image and name from enemy data, and the total is a fixed text rather than a
    /// database count.
    /// </summary>
    public void UnlockCamp(EnemyScriptableObject enemy)
    {
        GameManager.instance.gameInteractable = false;
        SoundManager.instance.PlaySound(unlockedSomething, 1.8f);
        campUnlock.SetActive(true);
        campImg.sprite = enemy.enemeImage;
        campName.text = enemy.enemyName;

        campMax.text = "11";
        campMin.text = PlayerManager.instance.PlayerProgress.unlockedCamps.ToString();
    }

    /// <summary>
    /// A class unlock shows only the class name, with no counts.
    /// </summary>
    public void ClassUnlock(ClassScriptableObject thisClass)
    {
        GameManager.instance.gameInteractable = false;
        SoundManager.instance.PlaySound(unlockedSomething, 1.8f);
        classUnlocked.SetActive(true);
        className.text = thisClass.className;
    }

    /// <summary>
    /// Unlike UnlockCard and UnlockItem, empty lists are accepted here. With no cards, the first
    /// card slot hides and allcardUnlocked shows, and with no items the same happens for itemOne
    /// and allItemUnlocked. For example, one card and no items shows cardOne alone among the card
    /// slots, plus allItemUnlocked.
    /// </summary>
    public void UnlockVictory(List<CardScriptableObject> card, List<EquipmentScriptableObject> item)
    {
        GameManager.instance.gameInteractable = false;
        SoundManager.instance.PlaySound(unlockedSomething, 1.8f);
        victoryUnlock.SetActive(true);

        if (card.Count > 0)
        {
            cardOne.SetActive(true);
            cardOne.GetComponent<CardBuilder>().BuildCard(true, card[0]);
        }
        else
        {
            cardOne.SetActive(false);
            allcardUnlocked.SetActive(true);
        }

        if (card.Count > 1)
        {
            cardTwo.SetActive(true);
            cardTwo.GetComponent<CardBuilder>().BuildCard(true, card[1]);
        }
        else
        {
            cardTwo.SetActive(false);
        }

        if (card.Count > 2)
        {
            cardThree.SetActive(true);
            cardThree.GetComponent<CardBuilder>().BuildCard(true, card[2]);
        }
        else
        {
            cardThree.SetActive(false);
        }

        // Items follow the same pattern with two slots instead of three.
        if (item.Count > 0)
        {
            itemOne.SetActive(true);
            itemOne.GetComponent<ItemCardBuilder>().BuildCard(item[0]);
        }
        else
        {
            itemOne.SetActive(false);
            allItemUnlocked.SetActive(true);
        }

        if (item.Count > 1)
        {
            itemTwo.SetActive(true);
            itemTwo.GetComponent<ItemCardBuilder>().BuildCard(item[1]);
        }
        else
        {
            itemTwo.SetActive(false);
        }
    }

    /// <summary>
    /// The trial panel shows the caller's text exactly as given.
    /// </summary>
    public void UnlockTrial(string t)
    {
        GameManager.instance.gameInteractable = false;
        SoundManager.instance.PlaySound(unlockedSomething, 1.8f);
        trialUnlock.SetActive(true);
        trialUnlockText.text = t;
    }
}
