/*
 * One incoming friend request row, showing the sender's gender icon, avatar, note and name
 * shortened to 7. Agree and refuse both send the answer for the sender's uid.
 */
using UnityEngine;
using UnityEngine.UI;

public class FriendApplyCellController : MonoBehaviour
{
    public GameObject usericon,gender;

    public Button agree, refuse;
    public Text username, letter;

    public Ball.friend_item cellData;
    // Start is called before the first frame update
    void Start()
    {
        Tools.SetImageView(gender, cellData.Sex == 1 ? "doubles_girl": "doubles_boy", "common", false);
        StartCoroutine(Tools.LoadUrlImage(usericon, cellData.Purl));
        letter.text = cellData.Letter;
        username.text = Tools.CheckNameDisplay(cellData.Name, 7);
    }
    void SendApplyfriend(bool state)
    {
        // Both buttons are disabled before the request is sent, so each row can answer only once;
        // nothing here turns them back on.
        agree.interactable = false;
        refuse.interactable = false;
        MessageProxy.ReqApplyfriend(cellData.Uid, state);
    }
    public void OnAgree()
    {
        SendApplyfriend(true);
    }
    public void OnRefuse()
    {
        SendApplyfriend(false);
    }
    public void OpenInfo()
    {
        EventCenter.Trigger("popup_personal_center_view", cellData.Uid);
    }
}
