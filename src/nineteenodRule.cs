/*
 * Sets GameManager's useLevelTwoBoss flag when the rule is set up.
 */
using UnityEngine;


public class nineteenodRule : MonoBehaviour, Iodyssey
{
    public void SetupOdyssey()
    {

        GameManager.instance.useLevelTwoBoss = true;
    }
}
