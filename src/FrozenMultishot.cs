/*
 * Implements a card that adds copies of the iceshot card through FightManager.CardtoDraw, one per
 * loop pass, then destroys itself. The copy count comes from half of arcana, rounded.
 */
using UnityEngine;

public class FrozenMultishot : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard
    {
        get;
        set;
    }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string effect1 = LocalMan.instance.ToTranslate("FrozenMultiDesc", true, totalValue);
        string effect2 = LocalMan.instance.ToTranslate("Consumed", false, 0);

        string effect = effect1 + ";\n" + effect2;
        
        return effect;
    }
    public CardScriptableObject iceshot;
    public void UseCard(bool player)
    {
        GetTotal();
        for (int i = 0; i < totalValue; i++)
        {
            FightManager.instance.CardtoDraw(iceshot);
        }
        RemoveEffect();
    }
    public int GetTotal()
    {
        // RoundToInt sends halves to the even neighbour: arcana 5 gives 2.5, which becomes 2;
        // arcana 7 gives 3.5, which becomes 4; arcana 1 gives 0.5, which becomes 0 copies.
        totalValue = Mathf.RoundToInt(PlayerManager.instance.playerStats.playerArcana * 0.5f);
        return totalValue;
    }
    public int MonsterTotal()
    {
        return 0;
    }
    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
