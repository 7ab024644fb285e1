using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One boon or curse in the info screen's lists.
/// </summary>
public class InfoBoonHolder : MonoBehaviour
{
    public Image img;
    public Text header;
    public Text desc;

    public void SetInfo(BoonScriptableObject b)
    {
        img.sprite = b.boonprite;
        header.text = b.boonName;
        desc.text = b.boonDescription;
    }
}
