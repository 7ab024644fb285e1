using UnityEngine;


public class CycloneSlash : MonoBehaviour, IplayableCard
{
    int totalValue;
    int secondaryValue;
    public GameEvent cardUsed;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player) /*Player or Monster description*/
    {
        GetTotal();

        string damageDescription = LocalMan.instance.ToTranslate("Deal_damage", true, totalValue);
        string timesDescription = LocalMan.instance.ToTranslate("times", false, 0);

        string description = damageDescription + " " + secondaryValue.ToString() + " " + timesDescription;
        return description;
    }
    public void UseCard(bool player)/*Uses Player or Monster card*/
    {
        GetTotal();


        // Hits secondaryValue times and raises cardUsed on each hit. The object is never destroyed
        // here.
        for (int i = 0; i < secondaryValue; i++)
        {
            Damager.EnemyDamage(totalValue);
            cardUsed.Raise();
        }

    }

    public int GetTotal() /*Get Card total*/
    {
        totalValue = (PlayerManager.instance.playerStats.playerPower + 5) * 3;
        // Expertise / 3 is rounded up: expertise 8 gives 3 hits. Only expertise 0 gives 0, which
        // the next line raises to 1 hit.
        secondaryValue = Mathf.FloorToInt(Mathf.Ceil(PlayerManager.instance.playerStats.playerExpertise / 3f));
        if (secondaryValue == 0) secondaryValue = 1;

        return totalValue;
    }

    public int MonsterTotal() /*Get Card total*/
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
