/*
 * When played, adds reinforce 8 and regen 8 through EffectManager. CheckRestoration counts turns
 * down on an EffectBox. Once turns reaches zero or below, it takes both 8s back with negative
 * amounts, raises updateEffect and destroys the object.
 */
using UnityEngine;

public class FeelNoPain : MonoBehaviour, IplayableCard
{
    int turns;
    public GameEvent updateEffect;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string desc1 = LocalMan.instance.ToTranslate("Reinforce", false, 25);
        string desc2 = LocalMan.instance.ToTranslate("Regen", false, 25);
        string consume = LocalMan.instance.ToTranslate("Consumed");
        // The two 8s written here are the amounts UseCard adds and CheckRestoration removes, so
        // all three places must change together.
        string endDesc = desc1 + "  8;" + "\n" + desc2 + "  8;" + "\n" + consume;
        return endDesc;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        EffectManager.instance.SetEffect("reinforce", true, 8);
        EffectManager.instance.SetEffect("regen", true, 8);
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 3;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void CheckRestoration()
    {
        // Each call lowers the count by one and shows it on the box before the end check.
        turns--;
        GetComponent<EffectBox>().rounds = turns;
        GetComponent<EffectBox>().UpdateEffect();
        if(turns <= 0)
        {
            // Passing -8 takes back the 8 that UseCard added for each effect.
            EffectManager.instance.SetEffect("reinforce", true, -8);
            EffectManager.instance.SetEffect("regen", true, -8);
            updateEffect.Raise();
            RemoveEffect();
        }
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);

    }
}
