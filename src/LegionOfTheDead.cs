/*
 * Turns each newly reached map hex into a lost hex and records the trial's completion. MapLoaded
 * works on MapData.currentHex: it marks the hex lost, clears its city and event, and swaps its
 * sprite for a random lost variant. The variant comes from hexTypesDatabase, chosen by the hex's
 * location type. TrialComplete sets the current trial's beat flags from difficulty, may add the
 * unlock card to the rare cards, and saves.
 */
using UnityEngine;

public class LegionOfTheDead : MonoBehaviour, Itrial
{
    public TrialSo thisTrial { get; set; }
    public CardScriptableObject unlock;

    public HexTypesDatabase hexTypesDatabase;

    public void SetUpTrial()
    {
        
    }

    public void MapLoaded()
    {
        HexInfo thisHex = MapData.currentHex.GetComponent<HexInfo>();
        // Hexes that are already lost are left as they are, as is the boss hex. So each hex is
        // converted at most once, and the boss hex never is.
        if (thisHex.hexLost|| MapData.currentHex == MapData.bossHex)
        {
            return;
        }
        else
        {
            // The hex loses its city and event before its sprite changes.
            thisHex.hexLost = true;
            thisHex.hasCity = false;
            thisHex.hasEvent = false;
            // Each branch draws an index with Range(0, Count) from its own list, which stays
            // inside that list. hexSprite and eventSprite get the same image, and the renderer
            // shows it.
            if(thisHex.hexLocationType == "water")
            {
                int loseType = Random.Range(0, hexTypesDatabase.lostOcean.Count);
                thisHex.hexSprite = hexTypesDatabase.lostOcean[loseType].hexImage;
                thisHex.eventSprite = hexTypesDatabase.lostOcean[loseType].hexImage;
                MapData.currentHex.GetComponent<SpriteRenderer>().sprite = thisHex.hexSprite;
            }
            else if (thisHex.hexLocationType == "wastes")
            {
                int loseType = Random.Range(0, hexTypesDatabase.lostWastes.Count);
                thisHex.hexSprite = hexTypesDatabase.lostWastes[loseType].hexImage;
                thisHex.eventSprite = hexTypesDatabase.lostWastes[loseType].hexImage;
                MapData.currentHex.GetComponent<SpriteRenderer>().sprite = thisHex.hexSprite;
            }
            else if (thisHex.hexLocationType == "flat")
            {
                int loseType = Random.Range(0, hexTypesDatabase.lostFlat.Count);
                thisHex.hexSprite = hexTypesDatabase.lostFlat[loseType].hexImage;
                thisHex.eventSprite = hexTypesDatabase.lostFlat[loseType].hexImage;
                MapData.currentHex.GetComponent<SpriteRenderer>().sprite = thisHex.hexSprite;
            }
            else if (thisHex.hexLocationType == "hill")
            {
                int loseType = Random.Range(0, hexTypesDatabase.lostHills.Count);
                thisHex.hexSprite = hexTypesDatabase.lostHills[loseType].hexImage;
                thisHex.eventSprite = hexTypesDatabase.lostHills[loseType].hexImage;
                MapData.currentHex.GetComponent<SpriteRenderer>().sprite = thisHex.hexSprite;
            }
            else
            {
                // Any location type not matched above uses lostMountains. This draw starts at 1,
                // so the list's first entry is never chosen.
                int loseType = Random.Range(1, hexTypesDatabase.lostMountains.Count);
                thisHex.hexSprite = hexTypesDatabase.lostMountains[loseType].hexImage;
                thisHex.eventSprite = hexTypesDatabase.lostMountains[loseType].hexImage;
                MapData.currentHex.GetComponent<SpriteRenderer>().sprite = thisHex.hexSprite;
            }


            // Repeats the renderer assignment already made inside the chosen branch.
            MapData.currentHex.GetComponent<SpriteRenderer>().sprite = thisHex.hexSprite;
        }
        
    }

    public void TrialComplete()
    {
        // Any difficulty other than 0.75f and 1f counts as the top tier. Its flags are set before
        // the card unlock, which happens only when rareCards lacks the card.
        if (PlayerManager.instance.playerStats.difficulty == 0.75f)
        {
            GameManager.instance.thisTrial.easyBeat = true;
        }
        else if (PlayerManager.instance.playerStats.difficulty == 1f)
        {
            GameManager.instance.thisTrial.easyBeat = true;
            GameManager.instance.thisTrial.mediumBeat = true;
        }
        else
        {
            GameManager.instance.thisTrial.easyBeat = true;
            GameManager.instance.thisTrial.mediumBeat = true;
            GameManager.instance.thisTrial.hardBeat = true;
            if (!CardManager.instance.CardDatabase.rareCards.Contains(unlock))
            {
                CardManager.instance.CardDatabase.rareCards.Add(unlock);
                UnlockManager.instance.UnlockTrial(GameManager.instance.thisTrial.trialUnlockDescription);
            }
        }
        
        SaveLoad.instance.SaveTrialProgression();
        SaveLoad.instance.SavePlayerProgression();
    }
}
