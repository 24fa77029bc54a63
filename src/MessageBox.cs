/*
 * A lazily created singleton that, once Init subscribes it to "show_msg_box", turns each event
 * into a message box instantiated from a prefab under the "popup_view" object. The number of event
 * arguments picks the overload: a string alone, an OK callback plus a string, or OK and cancel
 * callbacks plus a string. Each overload fills the MsgBoxController fields right after
 * instantiation, before that component's Start reads them.
 */
using UnityEngine;

public class MessageBox
{
    private static MessageBox _messageBox;
    public static MessageBox Instance
    {
        get {
            if (_messageBox == null) {
                _messageBox = new MessageBox();
            }
            return _messageBox;
        }
    }

    public void Init()
    {
        EventCenter.Listen("show_msg_box", OnShowMsgBox);
    }

    void OnShowMsgBox(object[] args)
    {
        // Callbacks come first and the text last. For example, (onOk, "text") gives a one-button
        // box whose OK button calls onOk, and any other argument count only logs an error.
        switch (args.Length)
        {
            case 1:
                ShowMessageBox((string)args[0]);
                break;
            case 2:
                ShowMessageBox((MessageCallback)args[0], (string)args[1]);
                break;
            case 3:
                ShowMessageBox((MessageCallback)args[0], (MessageCallback)args[1], (string)args[2]);
                break;
            default:
                Debug.LogError("params error");
                break;
        }
    }

    private void ShowMessageBox(string detail)
    {
        var newMessageBox = LoadMessageBoxView();

        MsgBoxController messageBox = newMessageBox.GetComponent<MsgBoxController>();

        messageBox.tips = detail;
        messageBox.type = 1;
    }

    private void ShowMessageBox(MessageCallback callback, string detail)
    {
        var newMessageBox = LoadMessageBoxView();
        MsgBoxController messageBox = newMessageBox.GetComponent<MsgBoxController>();

        messageBox.tips = detail;
        // Type 1 makes MsgBoxController hide the cancel group and move the single OK group into
        // place.
        messageBox.type = 1;
        messageBox._okCallback = callback;
    }

    private void ShowMessageBox(MessageCallback okCallback, MessageCallback cancelCallback, string detail)
    {
        var newMessageBox = LoadMessageBoxView();
        MsgBoxController messageBox = newMessageBox.GetComponent<MsgBoxController>();

        messageBox.tips = detail;
        // Type 0 leaves both button groups visible, so both callbacks can be reached.
        messageBox.type = 0;
        messageBox._okCallback = okCallback;
        messageBox._cancelCallback = cancelCallback;
    }

    private GameObject LoadMessageBoxView()
    {
        // Needs a scene object named "popup_view"; if GameObject.Find returns null, reading
        // .transform throws.
        GameObject newMsg = GameObject.Instantiate(Resources.Load("prefabs/common/messageBoxView") as GameObject, GameObject.Find("popup_view").transform);
        Tools.SetViewAdapter(newMsg);
        return newMsg;
    }
}
