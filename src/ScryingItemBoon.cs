/*
 * Every frame while a game is running, writes the name of the first boss in the game's boss order
 * onto this object's effect box. The boon ends itself once the player's equipment no longer
 * contains the linked item.
 */
using UnityEngine;

public class ScryingItemBoon : MonoBehaviour, Iboon
{

    public string boss;
    public EquipmentScriptableObject item;

    public BoonScriptableObject thisboon { get; set; }

    void Update()
    {
        if (GameManager.instance.inGame)
        {
            // Index 0 is read directly, so bossOrder must hold at least one entry whenever inGame
            // is true.
            boss = GameManager.instance.bossOrder[0].enemyName;
            gameObject.GetComponent<EffectBox>().effectDescription.text = "Your next boss will be " + boss;
        }
        if (!PlayerManager.instance.playerStats.playerEquipment.Contains(item))
        {
            EndEffect();
        }
    }

    public void SetBoon()
    {

    }

    public void EndEffect()
    {

        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(gameObject);


    }
}
