/*
 * Enemy card that damages the player by three times the enemy's expertise plus 16, then stays in
 * the enemy status effect area as a one-round dodge effect. CheckAttack cancels the next attack
 * card it sees and removes this effect, so only one attack is dodged.
 */
using UnityEngine;
using UnityEngine.UI;

public class commandTheLegion : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string _description = "Deal " + totalValue.ToString() + " damage;\nDodge next attack";
        return _description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();

        Damager.PlayerDamage(totalValue);

        //If you dodge an attack, destroy this effect and remove it
        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.enemyStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "<b>Dodge</b> next attack";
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
        // Example: expertise 4 gives 3 · 4 + 16 = 28 damage.
        totalValue = GameManager.instance.currentEnemy.enemyExpertise * 3 + 16;
        return totalValue;
    }

    public void CheckAttack()
    {
        if (FightManager.instance.playedCard.isAttack)
        {
            // The attack's object is destroyed, and the reference is cleared so FightManager no
            // longer points to it. This effect is then removed so it works only once.
            Destroy(FightManager.instance.cardPlayedObj);
            FightManager.instance.cardPlayedObj = null;
            RemoveEffect();
        }
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
