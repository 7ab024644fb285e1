/*
 * SetEffectBox builds a status box showing one round, sets saveShields and calls
 * Damager.PlayerArmor with 25. CheckFortify then keeps saveShields on for one call and turns it
 * off on the next, removing the box. After that, used blocks further changes until SetEffectBox
 * resets it.
 */
using UnityEngine;

public class KnightsHelm : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    private GameObject box;
    public EquipmentScriptableObject thisItem;

    private bool used = false;
    private int round = 1;
    public void EquipEquipment()
    {
        
    }

    public void RemoveEquipment()
    {
    }

    public void SetEffectBox()
    {
        used = false;
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
        box.GetComponent<EffectBox>().rounds = 1;
        box.GetComponent<EffectBox>().UpdateEffect();
        PlayerManager.instance.playerStats.saveShields = true;
        Damager.PlayerArmor(25);
        round = 1;
    }

    public void CheckFortify()
    {
        if(used == false)
        {
            // Trace: on the first call round is 1, so shields are kept and round drops to 0; the
            // second call takes the else branch.
            if(round != 0)
            {
                PlayerManager.instance.playerStats.saveShields = true;
                round--;
            }
            else
            {
                used = true;
                PlayerManager.instance.playerStats.saveShields = false;
                if (box != null)
                {
                    box.GetComponent<EffectBox>().DestroyEffect();
                }
            }
        }
    }
}
