/*
 * Enemy defense card that grants armor and adds 0.1 to the enemy's damageMitigation. Instead of
 * being destroyed, its object is moved into the enemy's status area and reused as an EffectBox
 * display. RemoveEffect destroys that box.
 */
using UnityEngine;
using DamageNumbersPro;

public class DiffractionBarrier : MonoBehaviour, IplayableCard
{
    private int totalValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string desc = "Gain " + totalValue.ToString() + " defense;" + "\n" + "Reduce incoming damage by 10%";
        return desc;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);

        // Stores the played card's data on this object, now that it serves as an effect.
        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.enemyStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Reduce incoming damage by 10%";
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        // The value is added, not set, so two barriers give 0.2.
        GameManager.instance.currentEnemy.damageMitigation += 0.1f;
    }

    public int MonsterTotal()
    {
        if (FightManager.instance != null)
        {
            // Arcana 3 at bossLevel 2 gives (15+15)*2 = 60 armor.
            totalValue = Mathf.RoundToInt(((GameManager.instance.currentEnemy.enemyArcana * 5) + 15) * FightManager.instance.bossLevel);
        }
        else
        {
            totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyArcana * 5) + 15);
        }
        return totalValue;
    }

    public int GetTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
