/*
 * Grants the player one random potion at the start of each fight, drawn from the potion database's
 * common, uncommon or rare lists with odds that improve with the power level. SetPower creates the
 * power box and calls UpdatePower to show the description for the current tier. StartOfFight picks
 * a potion and appends it to the player's available potions.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class EndlessBrew : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    public GameObject box;
    PowerScriptableObject thisPower;
    public CardScriptableObject card;
    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("PowerEffectHolder").transform);
        box.GetComponent<EffectBox>().BuildPowerBox(thisPower.powerImg, 0, true, thisPower.powerDesc);
        box.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        box.name = effectBox.name;
        UpdatePower();
    }

    public void UpdatePower()
    {
        // The box is looked up by name on every call, and any level above 1 shares the third
        // description.
        box = GameObject.Find("PowerEffectObj");
        if (PlayerManager.instance.playerStats.powerLevel == 0)
        {
            box.GetComponent<EffectBox>().effectDescription.text = PlayerManager.instance.playerStats.classSelected.classPower.powerDesc;
        }
        else if (PlayerManager.instance.playerStats.powerLevel == 1)
        {
            box.GetComponent<EffectBox>().effectDescription.text = PlayerManager.instance.playerStats.classSelected.classPowerTwo.powerDesc;
        }
        else
        {
            box.GetComponent<EffectBox>().effectDescription.text = PlayerManager.instance.playerStats.classSelected.classPowerThree.powerDesc;
        }
    }


    public void StartOfFight()
    {
        if (PlayerManager.instance.playerStats.powerLevel == 0)
        {
            // Level 0 always picks uniformly from the common list. Each list drawn from must be
            // non-empty, because an empty list yields index 0 and indexing it throws.
            int temp = Random.Range(0, CardManager.instance.PotionDatabase.commonCards.Count );
            PlayerManager.instance.playerStats.potionsAvailable.Add(CardManager.instance.PotionDatabase.commonCards[temp]);
        }
        else if (PlayerManager.instance.playerStats.powerLevel == 1)
        {
            // The roll is 0 to 9 with the upper bound excluded: 4 to 9 (six in ten) gives a common
            // potion, and 0 to 3 (four in ten) gives an uncommon one.
            int temp = Random.Range(0, 10);
            if (temp > 3)
            {
                int tempCard = Random.Range(0, CardManager.instance.PotionDatabase.commonCards.Count );
                PlayerManager.instance.playerStats.potionsAvailable.Add(CardManager.instance.PotionDatabase.commonCards[tempCard]);
            }
            else{

                int tempCard = Random.Range(0, CardManager.instance.PotionDatabase.uncommonCards.Count );
                PlayerManager.instance.playerStats.potionsAvailable.Add(CardManager.instance.PotionDatabase.uncommonCards[tempCard]);


            }
        }
        else
        {
            // At the top tier, 6 to 9 (four in ten) is common, exactly 0 (one in ten) is rare, and
            // 1 to 5 (five in ten) is uncommon. The temp == 0 test must come before the final
            // else, which catches everything left over.
            int temp = Random.Range(0, 10);
            if (temp > 5)
            {
                 int tempCard = Random.Range(0, CardManager.instance.PotionDatabase.commonCards.Count );
                PlayerManager.instance.playerStats.potionsAvailable.Add(CardManager.instance.PotionDatabase.commonCards[tempCard]);
            }
            else if(temp == 0){
 
                int tempCard = Random.Range(0, CardManager.instance.PotionDatabase.rareCards.Count );
                PlayerManager.instance.playerStats.potionsAvailable.Add(CardManager.instance.PotionDatabase.rareCards[tempCard]);

            }
            else{ 

                int tempCard = Random.Range(0, CardManager.instance.PotionDatabase.uncommonCards.Count );
                PlayerManager.instance.playerStats.potionsAvailable.Add(CardManager.instance.PotionDatabase.uncommonCards[tempCard]);

            }

        }
    }
}
