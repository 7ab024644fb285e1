using UnityEngine;

/// <summary>
/// Class power that sets a poison effect of 1, with the flag true, through EffectManager on each
/// CheckCardPlayed call. SetPower stores the power and builds its effect box under
/// PowerEffectHolder with the round counter hidden, and UpdatePower does nothing.
/// </summary>
public class ToxicityClassPower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    public GameObject box;
    PowerScriptableObject thisPower;

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("PowerEffectHolder").transform);
        box.GetComponent<EffectBox>().BuildPowerBox(thisPower.powerImg, 0, false, "Add poison 1 every card played");
        box.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        // Giving the box the prefab's name drops the "(Clone)" suffix that Unity adds.
        box.name = effectBox.name;
    }

    public void UpdatePower()
    {

    }

    public void CheckCardPlayed()
    {
        EffectManager.instance.SetEffect("poison", true, 1);
    }
}
