/*
 * Enemy power that acts once, when SetPower runs. It builds its display box, writes into it the
 * damage it deals, 5 per point of expertise, and deals that damage to the player.
 */
using UnityEngine;

public class UndeadAssassinPower : MonoBehaviour, Ipower
{
    public GameObject effectBox;

    GameObject box;
    public PowerScriptableObject thisPower;

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);

        // Expertise 4 gives 20 damage.
        int damageDone = GameManager.instance.currentEnemy.enemyExpertise * 5;
        box.GetComponent<EffectBox>().effectDescription.text = "<b>Deal</b> " + damageDone.ToString() + " damage at the start of fight";
        Damager.PlayerDamage(damageDone);

        if (GameManager.instance.useLevelTwo == true)
        {
            // Level two adds a critical effect of 15 on top.
            EffectManager.instance.SetEffect("critical", false, 15);
        }
    }

    public void UpdatePower()
    {
    }
}
