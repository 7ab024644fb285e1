/*
 * Darkens the map: setup paints every hex black, and LoadedToMap repaints visited hexes dark grey
 * and the rest black.
 */
using UnityEngine;


public class thirteenOdRule : MonoBehaviour, Iodyssey
{
    public Transform mapholder;

    public void SetupOdyssey()
    {
        // Needs an object named MapHolder whose children each have a SpriteRenderer, and for
        // LoadedToMap also a HexInfo.
        mapholder = GameObject.Find("MapHolder").transform;

        foreach (Transform hex in mapholder)
        {
            hex.gameObject.GetComponent<SpriteRenderer>().color = Color.black;
        }
    }

    public void LoadedToMap()
    {
        mapholder = GameObject.Find("MapHolder").transform;

        foreach (Transform hex in mapholder)
        {
            if (hex.gameObject.GetComponent<HexInfo>().hasVisited)
            {
                hex.gameObject.GetComponent<SpriteRenderer>().color = new Color(0.3f, 0.3f, 0.3f, 1);
            }
            else
            {
                hex.gameObject.GetComponent<SpriteRenderer>().color = Color.black;
            }
        }
    }

}
