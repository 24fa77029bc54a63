/*
 * Friend request dialog that tracks the typed note, picks one of five localized texts as the
 * placeholder note, and sends the request for OperateUid from OnAdd. The server's AddFriend reply
 * shows a tip chosen by its code and then closes the window.
 */
using UnityEngine;
using UnityEngine.UI;

public class FriendAddViewController : MonoBehaviour
{
    public Text Placeholder;
    public InputField inputField;
    public string letter;
    public int OperateUid;

    // Start is called before the first frame update
    void Start()
    {
        Tools.WindowShow(transform);
        inputField.onValueChanged.AddListener(OnValueChanged);
        // With int bounds, Random.Range excludes the upper bound, so the code is 0 to 4.
        int code = Random.Range(0, 5);
        Placeholder.text = BallLanguage.instance.str("add_friend_letter_" + code);
        MessageCenter.Listen(Ball.Type.AddFriend, OnMsgAddFriend);
    }
    private void OnDestroy()
    {
        MessageCenter.Ignore(Ball.Type.AddFriend, OnMsgAddFriend);
    }

    void OnMsgAddFriend(params object[] datas)
    {
        byte[] buff = (byte[])datas[1];
        Ball.add_friend data = Ball.add_friend.Parser.ParseFrom(buff);
        EventCenter.Trigger("msg_tips", BallLanguage.instance.str("add_friend_tips_" + data.Code));
        OnClose();
    }
    public void OnValueChanged(string value)
    {
        letter = value;
    }
    public void OnAdd()
    {
        // An empty note is replaced by the placeholder text shown to the player.
        letter = letter != "" ? letter : Placeholder.text;
        MessageProxy.ReqAddfriend(OperateUid, letter);
        EventCenter.Trigger("evt_settle_add_friend", OperateUid);
    }
    public void OnClose()
    {
        Tools.WindowClose(transform);
    }
}
