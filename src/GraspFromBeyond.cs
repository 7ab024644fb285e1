/*
 * Enemy card that gives the enemy arcana-scaled armor and lowers the player's maxEnergy by one. It
 * then stays as a one-round status box in the player's effect area. Done restores the energy and
 * destroys the box.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class GraspFromBeyond : MonoBehaviour, IplayableCard
{
    private int totalValue;

    public CardScriptableObject thisCard { get; set; }
    // True while the change UseCard made is in force, so that it is undone once.
    bool applied;


    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string temp = "Gain " + totalValue.ToString() + " defense;\n" +
                      "Player loses 1 energy next turn";

        return temp;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
       PlayerManager.instance.playerStats.maxEnergy -= 1; ;
       applied = true;

        thisCard = FightManager.instance.playedCard;

        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Player loses 1 energy next turn";

        gameObject.GetComponent<EffectBox>().rounds = 1;
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();

    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        float bossMaths = 0.6f;
        if (GameManager.instance.inGame == true)
        {
            bossMaths = FightManager.instance.bossLevel;
        }


        // Arcana 2 at the 0.6 default: (20+50)*0.6 = 42.
        totalValue = Mathf.RoundToInt(((GameManager.instance.currentEnemy.enemyArcana * 10) + 50) * bossMaths);
        return totalValue;

    }

    public void Done()
    {
        if (applied)
        {
            applied = false;
            PlayerManager.instance.playerStats.maxEnergy += 1;
        }
        // Done destroys the box after the restore, while RemoveEffect destroys it without touching
        // maxEnergy.
        Destroy(gameObject);
    }


    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
