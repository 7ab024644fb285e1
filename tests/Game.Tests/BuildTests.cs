/*
 * Tests two pieces of the game on their own, each built in an empty world. Translated text should
 * fill in a value it is given and leave unknown keys as they are. A raised game event should reach
 * only listeners that are still enabled.
 */
using UnityEngine;
using Xunit;

public class BuildTests : World
{
    [Fact]
    public void TranslatedTextFillsInItsValueAndKeepsUnknownKeys()
    {
        LocalMan local = Make<LocalMan>("LocalMan");
        local.gameObject.SetActive(true);

        // With a value, the {total_value} placeholder is filled in, here with 7. Without a value,
        // the placeholder stays in the text, and an unknown key comes back unchanged.
        Assert.Equal("Deal 7 damage", LocalMan.instance.ToTranslate("Deal_damage", true, 7));
        Assert.Equal("Deal {total_value} damage", LocalMan.instance.ToTranslate("Deal_damage"));
        Assert.Equal("No_such_term", LocalMan.instance.ToTranslate("No_such_term", false));
    }

    [Fact]
    public void GameEventReachesEnabledListenersOnly()
    {
        GameEvent fightStarted = ScriptableObject.CreateInstance<GameEvent>();
        int heard = 0;
        // Each listener is made on its own object with the same event, and its response counts
        // into heard. Of the three, only "a" is still active when the event is raised, so heard
        // must be 1.
        GameEventListener Listener(string name)
        {
            GameEventListener l = Make<GameEventListener>(name);
            l.Event = fightStarted;
            l.Response.AddListener(() => heard++);
            l.gameObject.SetActive(true);
            return l;
        }
        Listener("a");
        GameEventListener off = Listener("b");
        GameEventListener gone = Listener("c");

        off.gameObject.SetActive(false);
        Object.Destroy(gone.gameObject);
        // The engine carries out a Destroy at the end of a frame, so one frame runs before the
        // event is raised.
        Engine.Frame();
        fightStarted.Raise();

        Assert.Equal(1, heard);
    }
}
