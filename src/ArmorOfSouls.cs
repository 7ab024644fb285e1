/*
 * Turns the played card into a status effect on the enemy's side that hits back when the player
 * attacks. MonsterTotal derives both values from gameStatHexLost and stores them in fields.
 * GetCardDescription and UseCard each call it first, so the text and the effect use the current
 * stat. Attacked later reads the stored secondaryValue.
 */
using UnityEngine;

public class ArmorOfSouls : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue;
    int secondaryValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "<b>Gain</b> " + totalValue.ToString() + " defense; <b>Deal</b> " + secondaryValue.ToString() + " damage when attacked";
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        thisCard = FightManager.instance.playedCard;

        // Reparenting this same object under the enemy status area makes the card itself the shown
        // effect, so Attacked and RemoveEffect act on it there.
        transform.SetParent(FightManager.instance.enemyStatusEffectArea);

        gameObject.GetComponent<EffectBox>().effectDescription.text = "Deal " + secondaryValue + " damage when attacked";

        // The counter shows one round; any expiry is left to EffectBox.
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
        totalValue = PlayerManager.instance.playerStats.gameStatHexLost;
        // totalValue / 4 is integer division before rounding. Example: 50 gives 12 - 10 = 2;
        // values below 40 are clamped to 0.
        secondaryValue = Mathf.Max(0, Mathf.RoundToInt(totalValue / 4) - 10);

        return totalValue;
    }

    public void Attacked()
    {
        // Only attack cards trigger the return damage, and playedCard is read at the moment
        // Attacked runs.
        if (FightManager.instance.playedCard.isAttack)
        {
            Damager.PlayerDamage(secondaryValue);
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
        }
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
