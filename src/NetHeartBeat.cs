/*
 * Sends a heartbeat every second from a lazily created GameObject that survives scene loads. When
 * the reply event arrives, it raises net_delay with the round-trip time in milliseconds.
 */
using UnityEngine;

public class NetHeartBeat : MonoBehaviour
{
    private static NetHeartBeat instance = null;
    /// <summary>
    /// Each send overwrites this value, so a reply is timed against the latest send.
    /// </summary>
    public long sendTick = 0;

    public static NetHeartBeat Instance
    {
        get
        {
            if (instance == null)
            {
                GameObject heartBeatObject = new GameObject("NetHeartBeat");
                DontDestroyOnLoad(heartBeatObject);
                instance = heartBeatObject.AddComponent<NetHeartBeat>();
                instance.Init();
            }
            return instance;
        }
    }

    public void Init()
    {
        // start heart beat
        InvokeRepeating("SendHeartbeat", 0.0f, 1.0f);
        EventCenter.Listen("net_heart_beat", OnHeartBeat);
    }

    public void SendHeartbeat()
    {
        sendTick = GameTime.GetTimeStampMs();
        MessageProxy.Heartbeat();
    }

    private void OnHeartBeat(object[] arr)
    {
        // For example, a send at 1000 ms and a reply at 1085 ms give a delay of 85.
        int delay  = (int)(GameTime.GetTimeStampMs() - sendTick);
        EventCenter.Trigger("net_delay", delay);
    }
}
