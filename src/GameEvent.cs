using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenu(menuName = "Helper/Event")]
public class GameEvent : ScriptableObject
{
    // List of objects who listen in for the call
    private readonly List<GameEventListener> eventListeners = new List<GameEventListener>();

    /// <summary>
    /// Calling this will notify all objects that are listening
    /// </summary>
    public void Raise()
    {
        List<GameEventListener> listeners = eventListeners;
        if(listeners.Count >= 1)
        {
            // Walking backwards lets a response unregister its listener during the raise without
            // skipping the next one.
            for (int i = listeners.Count - 1; i >= 0; i--)
            {
                // Null entries are skipped, covering listener objects destroyed without being
                // unregistered.
                if(listeners[i] != null) listeners[i].OnEventRaised();
            }
        }
    }

    public void RegisterListener(GameEventListener listener)
    {
        // The Contains check means a listener is called at most once per raise, even if enabled
        // twice.
        if (!eventListeners.Contains(listener))
            eventListeners.Add(listener);
    }

    public void UnregisterListener(GameEventListener listener)
    {
        if (eventListeners.Contains(listener))
            eventListeners.Remove(listener);
    }
}
