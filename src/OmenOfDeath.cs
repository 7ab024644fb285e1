/*
 * Enemy card that halves player healing as a lasting player status effect. UseCard sets the
 * player's healReduction to 0.5, registers omenBoon with BoonManager, and moves this object into
 * the player status area with its round counter hidden. Nothing is computed here, so both total
 * methods return 0.
 */
using UnityEngine;

public class OmenOfDeath : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    public GameObject effectBox;
    private GameObject box;
    public BoonScriptableObject omenBoon;

    public string GetCardDescription(bool player)
    {
        string desc = "Healing card effectiveness is halved;\nRest at inn to remove";
        return desc;
    }

    public void UseCard(bool player)
    {
        thisCard = FightManager.instance.playedCard;
        PlayerManager.instance.playerStats.healReduction = 0.5f;
        BoonManager.instance.SetBoon(omenBoon);
        this.transform.SetParent(FightManager.instance.playerStatusEffectArea);
        this.gameObject.GetComponent<EffectBox>().effectDescription.text = "Player healing effects are halved";
        // Hiding the counter and calling AlwaysActive leaves the box with no countdown shown.
        this.gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        this.gameObject.GetComponent<EffectBox>().UpdateEffect();
        this.gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    public int GetTotal()
    {
        int i = 0;
        return i;
    }

    public int MonsterTotal()
    {
        int i = 0;
        return i;
    }

    public void RemoveEffect()
    {
        // The separate box is torn down only when one is set; this object is destroyed either way.
        if (box != null)
        {
            box.GetComponent<EffectBox>().DestroyEffect();
        }
        Destroy(this.gameObject);
    }

}
