using System.IO;
using UnityEngine;
using Xunit;
public class H12Scratch : World
{
    [Fact]
    public void Look()
    {
        var host = new Host(new StringWriter());
        var u = UnlockManager.instance.unlockUI;
        System.Console.WriteLine("UI " + (u != null) + " cardOne " + (u.cardOne != null) + " builder " + (u.cardOne.GetComponent<CardBuilder>() != null) + " name " + u.cardOne.name);
    }
}
