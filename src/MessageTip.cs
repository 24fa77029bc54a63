/*
 * A singleton that, after Init subscribes it to "msg_tips", spawns a tip prefab under "popup_view"
 * and hands it the text and lifetime. MsgTipsController then sizes itself and destroys itself
 * after that delay.
 */
using UnityEngine;

public class MessageTip
{
    private static MessageTip _messageTip;
    public static MessageTip Instance {
        get {
            if (_messageTip == null)
            {
                _messageTip = new MessageTip();
            }
            return _messageTip;
        }
    }

    public void Init() {
        EventCenter.Listen("msg_tips", ShowMessageTip);
    }

    public void ShowMessageTip(object[] args)
    {
        var detail = (string)args[0];
        // The optional second argument must be a boxed float; with only the text, the tip lives 2
        // seconds.
        var delay = args.Length > 1 ? (float)args[1] : 2.0f;
        GameObject newMsg = GameObject.Instantiate(Resources.Load("prefabs/common/messageTipsView") as GameObject, GameObject.Find("popup_view").transform);
        newMsg.name = "msg_tips";
        Tools.SetViewAdapter(newMsg);
        newMsg.GetComponent<MsgTipsController>().detail = detail;
        newMsg.GetComponent<MsgTipsController>().delay = delay;
    }
}
