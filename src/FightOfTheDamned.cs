/*
 * Deals one hit and then places four linked effect boxes on the player: burn, frost, poison and
 * expose. The card object holds all of their amounts and box references. MonsterTotal derives the
 * amounts from the player's stats, and UseCard calls it before building the boxes, so their text
 * and the poison count match. Explode, TicFrost, PlayerPoisonTic and TicEnemyBleed then apply each
 * effect from the stored fields. They need UseCard to have run first, because the box references
 * are set only there.
 */
using UnityEngine;

public class FightOfTheDamned : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue;

    int burnAmount;
    public GameObject burnEffectBox;
    GameObject burnbox;
    /// <summary>
    /// burnDone makes the burn one-shot, and poisonDone stops poison once it has run down.
    /// </summary>
    bool burnDone;

    
    int frostAmount;
    public GameObject frostEffectBox;
    GameObject frostBox;

    int poisonAmount;
    public GameObject poisoneffectBox;
    GameObject poisonBox;
    bool poisonDone;

    int exposeAmount;
    public GameObject exposeEffectBox;
    private GameObject exposeBox;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "<b>Deal</b> " + totalValue.ToString() +
            " damage; <b>Burn</b> " + burnAmount.ToString() + 
            " ; <b>Frost</b> " + frostAmount.ToString() +
            "; <b>Poison</b> " + poisonAmount.ToString();
            
        return description;
    }

    public void UseCard(bool player)
    {
        thisCard = FightManager.instance.playedCard;

        MonsterTotal();

        Damager.PlayerDamage(totalValue);

        // The guard flags are reset here, so each use of the card re-arms burn and poison.
        burnDone = false;
        burnbox = Instantiate(burnEffectBox, FightManager.instance.playerStatusEffectArea);
        burnbox.GetComponent<EffectBox>().BuildEffectBox(FightManager.instance.playedCard, 1, false);
        burnbox.GetComponent<EffectBox>().effectDescription.text = "Deal " + burnAmount.ToString() + " damage at the end of turn";


        frostBox = Instantiate(frostEffectBox, FightManager.instance.playerStatusEffectArea);
        frostBox.GetComponent<EffectBox>().BuildEffectBox(FightManager.instance.playedCard, 1, true);
        frostBox.GetComponent<EffectBox>().effectDescription.text = "Take " + frostAmount.ToString() + " damage if attack is played";

        poisonDone = false;
        poisonBox = Instantiate(poisoneffectBox, FightManager.instance.playerStatusEffectArea);
        // The poison box is built with poisonAmount as its count, while the other three use 1.
        poisonBox.GetComponent<EffectBox>().BuildEffectBox(FightManager.instance.playedCard, poisonAmount, false);
        poisonBox.GetComponent<EffectBox>().effectDescription.text = " lose health equal to listed poison damage at the start of turn";

        exposeBox = Instantiate(exposeEffectBox, FightManager.instance.playerStatusEffectArea);
        exposeBox.GetComponent<EffectBox>().BuildEffectBox(FightManager.instance.playedCard, 1, true);
        exposeBox.GetComponent<EffectBox>().effectDescription.text = "Take an extra " + exposeAmount.ToString() + " damage when attacked";
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // Example: the stat at 50 deals 30; the stat below 20 is clamped to 0.
        totalValue = Mathf.Max(0, PlayerManager.instance.playerStats.gameStatHexLost - 20);
        // Example: Arcana 5 gives a burn of 12.
        burnAmount = PlayerManager.instance.playerStats.playerArcana + 3 + 4;
        // The sum is divided as an int before the rounding. Example: 4 + 5 + 5 = 14 gives 4, plus
        // 2 makes 6.
        frostAmount = Mathf.RoundToInt(((PlayerManager.instance.playerStats.playerArcana + PlayerManager.instance.playerStats.playerPower + 
            PlayerManager.instance.playerStats.playerExpertise)/3)) + 2;
        poisonAmount = PlayerManager.instance.playerStats.playerExpertise + 4;
        exposeAmount = PlayerManager.instance.playerStats.playerPower + 3;

        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }

    public void Explode()
    {
        // After the first call, later calls do nothing.
        if (!burnDone)
        {
            burnDone = true;
            // Burn and poison subtract from currentHealth directly, while frost and expose go
            // through Damager.PlayerDamage.
            PlayerManager.instance.playerStats.currentHealth -= burnAmount;
            burnbox.GetComponent<EffectBox>().TriggerEffectAnimation();
        }
    }

    public void TicFrost()
    {
        if (FightManager.instance.playedCard.isAttack)
        {
            Damager.PlayerDamage(frostAmount);
            frostBox.GetComponent<EffectBox>().TriggerEffectAnimation();
        }
    }

    public void PlayerPoisonTic()
    {
        if (!poisonDone)
        {
            PlayerManager.instance.playerStats.currentHealth -= poisonAmount;
            // The damage drops by one on each tick. Example: Expertise 2 gives 6, so the ticks
            // deal 6, 5, 4, 3, 2 and 1, a total of 21, and then stop.
            poisonAmount--;
            poisonBox.GetComponent<EffectBox>().TriggerEffectAnimation();

            if (poisonAmount <= 0)
            {
                poisonDone = true;
            }
        }
    }

    public void TicEnemyBleed()
    {
        // Expose adds exposeAmount only when the played card is an attack.
        if (FightManager.instance.playedCard.isAttack)
        {
            Damager.PlayerDamage(exposeAmount);
        }
    }
}
