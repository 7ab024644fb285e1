/*
 * Enemy power that applies poison each time the enemy plays an attack card and, at level two,
 * applies deflect 20 at the start of each player turn.
 */
using UnityEngine;

public class FallenKnightPower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    GameObject box;

    public PowerScriptableObject thisPower;

    public int poison;
    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);
        // Fixed from expertise at setup; expertise 4 gives poison 12 for the rest of the fight,
        // and the box text is overwritten to show it.
        poison = GameManager.instance.currentEnemy.enemyExpertise * 3;
        box.GetComponent<EffectBox>().effectDescription.text = "Add poison " + poison.ToString() + " every attack";
    }
    public void UpdatePower(){ }

    public void enemyPlayedCard()
    {
        if(FightManager.instance.playedCard.isAttack)
            EffectManager.instance.SetEffect("poison", false, poison);
    }

    public void PlayerTurnStart()
    {
        if(GameManager.instance.useLevelTwo)
            EffectManager.instance.SetEffect("deflect", false, 20);
    }
}
