/*
 * Enemy power that shows its box in "EnemyPowerArea" and hands out buffs from a pool. SetPower
 * copies buffsToUse into buffsUsed and fires two random buffs. GainRandomBuff fires one more. Each
 * fired buff is removed from buffsUsed, so no buff is chosen twice.
 */
using System.Collections.Generic;
using UnityEngine;

public class LostPower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    GameObject box;
    public PowerScriptableObject thisPower;

    public List<GameObject> buffsToUse;
    public List<GameObject> buffsUsed;

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;

        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);

        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);

        // Instantiate appends "(Clone)" to the name, and this restores the prefab's name.
        box.name = effectBox.name;

        // This adds to buffsUsed rather than replacing it, so any entries already in the list stay
        // in the pool.
        foreach(GameObject go in buffsToUse)
        {
            buffsUsed.Add(go);
        }

        // This needs at least two buffs in the pool. Random.Range(0, 0) returns 0, so indexing an
        // empty list would throw.
        for(int i = 0; i < 2; i++)
        {
            int random = UnityEngine.Random.Range(0, buffsUsed.Count);

            buffsUsed[random].GetComponent<IplayableCard>().UseCard(false);

            buffsUsed.Remove(buffsUsed[random]);
        }
    }

    public void UpdatePower()
    {

    }

    public void GainRandomBuff()
    {
        // This needs at least one buff left in buffsUsed.
        int random = UnityEngine.Random.Range(0, buffsUsed.Count);

        buffsUsed[random].GetComponent<IplayableCard>().UseCard(false);

        buffsUsed.Remove(buffsUsed[random]);
    }

}
