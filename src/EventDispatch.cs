/*
 * Keeps one multicast delegate per event name in a private singleton. Trigger invokes it at once
 * on the calling thread with the whole argument array.
 */
using System.Collections.Generic;

public class EventDispatch
{
    public delegate void Callback(params object[] args);

    private Dictionary<string, Callback> events;

    private static EventDispatch instance = new EventDispatch();

    private EventDispatch()
    {
        events = new Dictionary<string, Callback>();
    }

    public static void Listen(string evt, Callback cb)
    {
        if (!instance.events.ContainsKey(evt))
        {
            instance.events[evt] = null;
        }

        // Adding the same callback twice makes it run twice. Ignore removes one copy and leaves
        // the key in place, possibly with a null delegate, which Trigger's ?. skips.
        instance.events[evt] += cb;
    }

    public static void Ignore(string evt, Callback cb)
    {
        if (instance.events.ContainsKey(evt))
        {
            instance.events[evt] -= cb;
        }
    }

    public static void Trigger(string evt, params object[] args)
    {
        if (instance.events.ContainsKey(evt))
        {
            instance.events[evt]?.Invoke(args);
        }
    }
}
