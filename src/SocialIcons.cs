/*
 * Button handlers, each opening one fixed web page (social profiles, a site and a chat invite)
 * through Application.OpenURL.
 */
using UnityEngine;

public class SocialIcons : MonoBehaviour
{
    public void Facebook()
    {
        Application.OpenURL("https://www.facebook.com/SampleDevTeam/");
    }
    public void Twitter()
    {
        Application.OpenURL("https://twitter.com/SampleDevTeam");
    }
    public void Site()
    {
        Application.OpenURL("www.product.example");
    }
    public void Discord()
    {
        Application.OpenURL("https://discord.gg/INVITE_CODE");
    }
}
