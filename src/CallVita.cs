/*
 * Card that turns into a lasting status in the player's status area. UseCard records the played
 * card, reparents this object there and sets up its EffectBox with the round counter hidden.
 * CheckAttack then heals the enemy until RemoveEffect destroys it.
 */
using UnityEngine;

public class CallVita : MonoBehaviour, IplayableCard
{

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        string descriptionString = "If player is bleeding, Heal cards heal The Count 80 health; Consumed";

        return descriptionString;
    }

    public void UseCard(bool player)
    {
        thisCard = FightManager.instance.playedCard;

        transform.SetParent(FightManager.instance.playerStatusEffectArea);

        gameObject.GetComponent<EffectBox>().effectDescription.text = " If player is bleeding, Heal cards heal The Count 80 health;";
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);

        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
        
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void CheckAttack()
    {
        // Only the played card's cardEffects list is tested. Each card that holds
        // CardEffectTypes.heal triggers the box animation and one 80-point Damager.EnemyHeal.
        if (FightManager.instance.playedCard.cardEffects.Contains(CardEffectTypes.heal))
        {
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            Damager.EnemyHeal(80);
        }
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
