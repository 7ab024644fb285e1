using UnityEngine;


public class fourOdRule : MonoBehaviour, Iodyssey
{
    public void SetupOdyssey()
    {
        //make the player only able to use a shop service once
        GameManager.instance.innsOnetimeUse = true;
    }
}
