/*
 * Shortly after setup, strips the class power from a player who has not purchased it, with an
 * extra stat cut for two classes.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class fiveOdrule : MonoBehaviour, Iodyssey
{
    public void SetupOdyssey()
    {
        //remove all power from class if player doesnt have it

        StartCoroutine(wait());
    }

    IEnumerator wait()
    {
        // The check runs 0.4 seconds of scaled game time later; the coroutine stops if this object
        // is disabled or destroyed before then.
        yield return new WaitForSeconds(0.4f);
        if (PlayerManager.instance.playerStats.hasPurchasedPower == false)
        {
            PlayerManager.instance.playerStats.powerLevel = -1;
            PlayerManager.instance.RemovePower();

            if (PlayerManager.instance.playerStats.classSelected.className == "Thief")
            {
                PlayerManager.instance.playerStats.playerDiscount -= 0.1f;
            }

            if (PlayerManager.instance.playerStats.classSelected.className == "Champion")
            {
                PlayerManager.instance.playerStats.damageMitigation -= 0.1f;
            }
        }


    }


}
