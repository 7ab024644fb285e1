/*
 * Holds the state of one map hex and drives its hover feedback. SetHex fills the hex from map
 * generation data and rolls whether an Event hex actually carries an event. The flags set here and
 * by MapUsage (available, visited, lost, city, event) decide which hover icon OnMouseEnter shows.
 * Hover enlarges the hex, lifts it to sorting order 5 and fades in the hover overlay, and exit
 * restores the scale and the saved sorting order.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class HexInfo : MonoBehaviour
{
    public Sprite hexSprite;
    public Sprite eventSprite;
    public string hexType;
    public string specificType;
    public string hexBg;
    public string hexLocationType;
    public bool hasVisited;
    public int visitedAmount;
    public int hexLevel;
    public bool hexLost;
    public bool hasEvent;
    public bool hasCity;
    public bool isBoss;
    public bool isDungeonBoss;
    public bool isCamp;
    public int xInt;
    public int yInt;
    public List<CardShopList> cardShop;
    public List<PotionShopList> potionShop;
    public List<EquipmentShopList> equipmentShop;
    public bool removeUsed;
    public int innUsed;
    public bool isAvailable;
    public bool isHovered;
    /// <summary>
    /// Sorting order saved on hover, so that OnMouseExit can restore it, or MapUsage when the hex
    /// is left while still hovered.
    /// </summary>
    public int sortingLayer;
    public AudioClip hoverAudio;
    public bool hasVisitedtrainer;
    public Vector3 coords;
    public GameObject hoverState;
    public Sprite[] sprites;
    public GameObject hasVisitedHex;

    public bool hasTrainer;
    public bool hasTemple;
    public bool hasWarmaster;
    public bool hasVisitedWarMaster;
    public bool hasBlackMarket;
    public bool hasVisitedMarket;
    public bool hasGambleDen;
    public void SetHex(string Type, Sprite Sprite, string bg, string areaType, int level, string specificAreaType, int x, int y)
    {
        xInt = x;
        yInt = y;
        hexType = Type;
        hexSprite = Sprite;
        hexBg = bg;
        hexLocationType = areaType;
        hexLevel = level;
        specificType = specificAreaType;
        innUsed = 1;
        hasVisitedtrainer = false;
        // Runs after hexType is assigned, because the event roll reads it.
        DecidedHexType();

        coords = gameObject.transform.position;
    }

    public void DecidedHexType()
    {
        if (hexType == "Event")
        {
            // Range(0, 10) yields 0 to 9, and rolls 2 to 9 pass, so an Event hex gets an event 8
            // times in 10. Other hex types are left unchanged.
            int roll = UnityEngine.Random.Range(0, 10);
            if (roll > 1)
            {
                hasEvent = true;
            }
        }
    }

    private void OnEnable()
    {
        // The visited marker follows hasVisited each time the hex is enabled, so it is correct
        // again after the map is switched back on.
        if (hasVisited == true)
        {
            hasVisitedHex.SetActive(true);
        }
        else
        {
            hasVisitedHex.SetActive(false);
        }
    }

    private void OnMouseEnter()
    {
        // isHovered stops a repeated enter from saving the already raised order 5 as the order to
        // restore.
        if (isAvailable && !isHovered)
        {
            //play UISound
            SoundManager.instance.PlaySound(hoverAudio, 0.3f);

            //get sorting layer
            sortingLayer = gameObject.GetComponent<SpriteRenderer>().sortingOrder;

            //Swell in size and push up layer
            gameObject.transform.DOScale(new Vector3(1.1f, 1.1f, 1.1f), 0.3f);
            // Order 5 draws the enlarged hex above sprites with a lower sorting order.
            gameObject.GetComponent<SpriteRenderer>().sortingOrder = 5;

            isHovered = true;
            hoverState.SetActive(true);
            hoverState.GetComponent<SpriteRenderer>().DOFade(1, 0.2f);

            // The icon is chosen by priority: city, then event, then lost, then level 0 to 4
            // (sprites 2, 4, 5, 6, 7). Any other level leaves the overlay's current sprite.
            if (hasCity)
            {
                hoverState.GetComponent<SpriteRenderer>().sprite = sprites[0];
            }
            else if (hasEvent)
            {
                hoverState.GetComponent<SpriteRenderer>().sprite = sprites[1];
            }
            else if (hexLost)
            {
                hoverState.GetComponent<SpriteRenderer>().sprite = sprites[3];
            }
            else if (hexLevel == 0)
            {
                hoverState.GetComponent<SpriteRenderer>().sprite = sprites[2];
            }
            else if (hexLevel == 1)
            {
                hoverState.GetComponent<SpriteRenderer>().sprite = sprites[4];
            }
            else if (hexLevel == 2)
            {
                hoverState.GetComponent<SpriteRenderer>().sprite = sprites[5];
            }
            else if (hexLevel == 3)
            {
                hoverState.GetComponent<SpriteRenderer>().sprite = sprites[6];
            }
            else if (hexLevel == 4)
            {
                hoverState.GetComponent<SpriteRenderer>().sprite = sprites[7];
            }
        }
    }

    private void OnMouseExit()
    {
        // Only runs while the hex is available; once LeaveMap clears isAvailable, LeaveMap resets
        // scale and sorting itself.
        if (isAvailable)
        {
            gameObject.transform.DOScale(new Vector3(1f, 1f, 1f), 0.3f);
            hoverState.GetComponent<SpriteRenderer>().DOFade(0, 0.2f);
            isHovered = false;
            gameObject.GetComponent<SpriteRenderer>().sortingOrder = sortingLayer;
            StartCoroutine(GameManager.instance.WaitForATime(0.1f));
            hoverState.SetActive(false);
        }
    }
}
