/*
 * Enemy card that gains armor from expertise and deals damage that grows with the number of plague
 * effects on the player. Those effects are counted from the player status area each time the
 * values are computed.
 */
using UnityEngine;
using System.Linq;
using TMPro;
using DG.Tweening;

public class SpreadingPlague : MonoBehaviour, IplayableCard
{
    int totalValue;
    int secondValue;
    int plagueAmount;

    public GameObject effectBox;
    private GameObject box;

    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string s = "Gain " + secondValue.ToString() + " defense;" +
        "\nDeal " + totalValue.ToString() + " damage";
        return s;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(secondValue);
        Damager.PlayerDamage(totalValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // The count is reset first because it accumulates into this field on every call.
        plagueAmount = 0;
        secondValue = GameManager.instance.currentEnemy.enemyExpertise * 2 + 10;

         // Outside a fight the loop is skipped and the damage falls back to the base of 8.
         if (FightManager.instance != null && GameManager.instance.inGame)
         {
            foreach (Transform child in FightManager.instance.playerStatusEffectArea.transform)
            {
                if (child.gameObject.GetComponent<EffectBox>().thisCard != null && child.gameObject.GetComponent<EffectBox>().thisCard.cardKeywords.Contains("plague"))
                {
                    plagueAmount += 2;
                }
            }
         }
       
        // Each plague box adds 2 before doubling, so none gives 8 and two give 16.
        totalValue = (4 + plagueAmount) * 2;
        return totalValue;
    }


    public void RemoveEffect()
    {
        box.GetComponent<EffectBox>().DestroyEffect();
        Destroy(gameObject);
    }
}
