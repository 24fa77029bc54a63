/*
 * Turns messages from native code into EventCenter events: each message must be JSON with a string
 * "cmd", which names the event, and the parsed object is the payload.
 */
using UnityEngine;
using Newtonsoft.Json.Linq;

public class SDKCallback : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void OnJavaMessage(string msg)
    {
        Debug.Log("sdkc xoxo OnJavaMessage:" + msg);
        JObject data = JObject.Parse(msg);
        // A message without "cmd" throws here before any event fires.
        EventCenter.Trigger(data.GetValue("cmd").Value<string>(), data);
    }

    public void OnOCMessage(string msg)
    {
        Debug.Log("sdkc xoxo OnOCMessage:" + msg);
        JObject data = JObject.Parse(msg);
        EventCenter.Trigger(data.GetValue("cmd").Value<string>(), data);
    }
}
