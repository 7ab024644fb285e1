/*
 * When played, the object stays in the player status area as an EffectBox with fixed English text
 * and no round counter. Afterwards, CheckEnemyCard plays the box's trigger animation and applies
 * bleed of totalValue whenever the card in play is an attack.
 */
using UnityEngine;

public class Bramble : MonoBehaviour, IplayableCard
{
    public int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string desc = LocalMan.instance.ToTranslate("Bramble_snareD", true, totalValue);
        string consume = LocalMan.instance.ToTranslate("Consumed");
        string endDesc = desc + ";\n" + consume;
        return endDesc;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        GetComponent<EffectBox>().effectDescription.text = "Enemy gains <b>bleed</b> " + totalValue.ToString() + " every time they attack";
        GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        GetComponent<EffectBox>().UpdateEffect();
    }

    public int GetTotal()
    {
        // Expertise plus 7, then doubled, so expertise 3 gives 20 bleed.
        totalValue = (PlayerManager.instance.playerStats.playerExpertise + 7) * 2;
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void CheckEnemyCard()
    {
        // Reads the card currently in play from FightManager, so it must be set when this runs.
        if (FightManager.instance.playedCard.isAttack)
        {
            GetComponent<EffectBox>().TriggerEffectAnimation();
            EffectManager.instance.SetEffect("bleed", true, totalValue);
        }
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);

    }
}
