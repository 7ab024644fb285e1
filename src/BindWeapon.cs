/*
 * Defense card for either side. The player gains armor through Damager from an Arcana formula,
 * while the enemy's armor field is raised directly from its power. The description uses the same
 * flag, so it shows the matching amount.
 */
using UnityEngine;

public class BindWeapon : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        if (player)
            { GetTotal(); }
        else
            { MonsterTotal(); }

        string desc = LocalMan.instance.ToTranslate("Gain_Defense", true, totalValue);
        string endDesc = desc;
        return endDesc;
    }

    public void UseCard(bool player)
    {
        if (player)
        {
            GetTotal();
            Damager.PlayerArmor(totalValue);
        }
        else
        {
            MonsterTotal();
            GameManager.instance.currentEnemy.enemyArmor += totalValue;
        }
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // 10 plus twice arcana, so arcana 4 gives 18 armor.
        totalValue = 10 + 2 * PlayerManager.instance.playerStats.playerArcana;
        return totalValue;
    }

    public int MonsterTotal()
    {
        // 3 plus the current enemy's power, so power 5 gives 8 armor.
        totalValue = 3 + GameManager.instance.currentEnemy.enemyPower;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);

    }
}
