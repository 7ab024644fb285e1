/*
 * Potion that becomes an always-active status box reading immune to burn. While the object exists,
 * LateUpdate sets the player's burn amount to zero every frame, so burn applied during a frame is
 * wiped after the regular Updates run. Removepoison does the same reset and also raises
 * updateEffect. RemoveEffect destroys the object, which ends the per-frame reset.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class FirebanePotion : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    public GameEvent updateEffect;
    public string GetCardDescription(bool player)
    {
        string temp1 = LocalMan.instance.ToTranslate("FirebaneDesc", false, 25);
        string temp2 = temp1 + ";\n" + LocalMan.instance.ToTranslate("Consumed", false, 0) + ";\n" + LocalMan.instance.ToTranslate("Potion", false, 0);
        return temp2;
    }

    public void UseCard(bool player)
    {
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Immune to burn";
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
        thisCard = FightManager.instance.playedCard;
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    void LateUpdate()
    {
        // Unity calls this every frame after Update while the component is enabled, including
        // before UseCard has run.
        PlayerManager.instance.playerStats.burnAmount = 0;
    }

    public void Removepoison()
    {
        PlayerManager.instance.playerStats.burnAmount = 0;
        updateEffect.Raise();
    }

        public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
