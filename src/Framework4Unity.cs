/*
 * Hosts the SDK bridge on a lazily created GameObject and turns JSON messages received by its
 * public methods into EventCenter events named by each message's "cmd" field.
 */
using UnityEngine;
using Newtonsoft.Json.Linq;

public class Framework4Unity : MonoBehaviour
{
    private static Framework4Unity instance;

    private SDKInterface _sdkInterface;

    public static Framework4Unity Instance
    {
        get
        {
            // Init runs right after AddComponent, so sdkInterface is already set for anyone who
            // reaches it through Instance.
            if (instance == null)
            {
                instance = new GameObject("Framework4Unity").AddComponent<Framework4Unity>();
                instance.Init();
            }
            return instance;
        }
    }

    public SDKInterface sdkInterface
    {
        get
        {
            return _sdkInterface;
        }
    }

    private void Init()
	{
        // An AndroidInterface is constructed on every platform.
        _sdkInterface = new AndroidInterface ();
    }

    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    public void OnJavaMessage(string msg)
    {
        Debug.Log("xoxo OnJavaMessage:" + msg);
        JObject data = JObject.Parse(msg);
        // A message without "cmd" makes GetValue return null and the call throw; otherwise the
        // whole parsed object is the event payload.
        EventCenter.Trigger(data.GetValue("cmd").Value<string>(), data);
    }

    public void OnOCMessage(string msg)
    {
        Debug.Log("xoxo OnOCMessage:" + msg);
        JObject data = JObject.Parse(msg);
        EventCenter.Trigger(data.GetValue("cmd").Value<string>(), data);
    }
}
