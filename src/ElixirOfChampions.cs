/*
 * Potion that adds 2 to the arcana, power and expertise modifiers, refreshes card descriptions,
 * and then stays as an always-active status box. RemovePotion forwards to RemoveEffect.
 * RemoveEffect subtracts 2 from each of those modifiers and from the three base stats, then
 * destroys the object.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class ElixirOfChampions : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        string temp1 = LocalMan.instance.ToTranslate("ChampElixirDesc", false, 0);
        string temp2 = temp1 + ";\n" + LocalMan.instance.ToTranslate("Destroyed", false, 0) + ";\n" + LocalMan.instance.ToTranslate("Potion", false, 0);
        return temp2;
    }

    public void UseCard(bool player)
    {
        PlayerManager.instance.playerStats.playerArcanaModifier += 2;
        PlayerManager.instance.playerStats.playerPowerModifier += 2;
        PlayerManager.instance.playerStats.playerExpertiseModifier += 2;
        // Runs after all three modifiers change, so the rebuilt descriptions are built from the
        // new values.
        FightManager.instance.UpdateDescriptions();
        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "+2 to all stats";
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().AlwaysActive();
        gameObject.GetComponent<EffectBox>().UpdateEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void RemovePotion()
    {
        RemoveEffect();
    }

    public void RemoveEffect()
    {
        // Both the base stat and its modifier drop by 2 for each of arcana, expertise and power,
        // so one call lowers six fields.
        PlayerManager.instance.playerStats.playerArcana -= 2;
        PlayerManager.instance.playerStats.playerArcanaModifier -= 2;
        PlayerManager.instance.playerStats.playerExpertise -= 2;
        PlayerManager.instance.playerStats.playerPowerModifier -= 2;
        PlayerManager.instance.playerStats.playerPower -= 2;
        PlayerManager.instance.playerStats.playerExpertiseModifier -= 2;
        Destroy(gameObject);
    }
}
