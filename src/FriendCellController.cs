/*
 * Renders one friend list row with avatar, name, online state styling, an add button for
 * non-friends other than the player, and the ranked grade from QualifyLevel. For the whole life of
 * the cell it listens for online state messages. It restyles the row only when a message's user id
 * matches this row's uid.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class FriendCellController : MonoBehaviour
{
    public GameObject cellbg, usericon, gender,state_icon,grade,add;
    public GameObject stateNode,userIconMask,star;

    public GameObject[] starArr;

    public Text username,level, stateText,starNum;

    public Ball.friend_item cellData;

    // Start is called before the first frame update
    void Start()
    {
        SetOnlineState(cellData.OnlineState);
        StartCoroutine(Tools.LoadUrlImage(usericon, cellData.Purl));
        add.SetActive(!cellData.Isfriend && cellData.Uid != Me.userId);
        username.text = Tools.CheckNameDisplay(cellData.Name, 7);
        // QualifyLevel is split on '_' into grade, numeral and star count. For example, X_2_3
        // shows the X icon, the localized X name plus romanNum_2, and three stars, while
        // Master_1_12 shows only the Master name, 12 in starNum, and the star icon because 12 > 0.
        string[] levelArr = cellData.QualifyLevel.Split('_');
        Tools.SetImageView(grade, levelArr[0], "friend", false);
        star.SetActive(levelArr[0] == "Master" && Convert.ToInt32(levelArr[2]) > 0);
        if (levelArr[0] != "Master")
        {
            // The loop indexes starArr directly, so the star count must not exceed its length.
            for(int i = 0; i < Convert.ToInt32(levelArr[2]); i++)
            {
                starArr[i].SetActive(true);
            }
            level.text = BallLanguage.instance.str(levelArr[0]) + BallLanguage.instance.str("romanNum_" + levelArr[1]);
        }
        else
        {
            level.text = BallLanguage.instance.str(levelArr[0]);
            starNum.text = levelArr[2];
        }
        MessageCenter.Listen(Ball.Type.UserOnlineState, OnMsgUserOnlineState);
    }
    private void OnDestroy()
    {
        MessageCenter.Ignore(Ball.Type.UserOnlineState, OnMsgUserOnlineState);
    }
    void SetOnlineState(int state)
    {
        // State 1 gets the downline background, grey text, a half-alpha grade icon and the avatar
        // mask; every other state gets the brighter colours and the online background.
        Tools.SetImageView(cellbg, state == (int)FriendState.Unline ? "downline_bg" : "online_bg", "friend", false);
        Tools.SetImageView(gender, cellData.Sex == 1 ? "doubles_girl" : "doubles_boy", "common", false);
        Tools.SetImageView(state_icon, "state_" + state, "friend", false);
        // For a row that is neither a friend nor the player, the row that also shows the add
        // button, the state node moves 135 units left.
        stateNode.transform.localPosition = new Vector2(cellData.Isfriend || cellData.Uid == Me.userId ? 0 : -135, 0);
        stateText.color = Tools.GetColorByState(state);
        stateText.text = BallLanguage.instance.str("online_state_" + state);
        userIconMask.SetActive(state == (int)FriendState.Unline);
        username.color = state == (int)FriendState.Unline ? new Color32(117, 138, 142, 255) : new Color32(214, 244, 255, 255);
        level.color = state == (int)FriendState.Unline ? new Color32(117, 138, 142, 255) : new Color32(129, 210, 255, 255);
        starNum.color= state == (int)FriendState.Unline ? new Color32(117, 138, 142, 255) : new Color32(129, 210, 255, 255);
        star.GetComponent<Image>().color = state == (int)FriendState.Unline ? new Color32(117, 138, 142, 255) : new Color32(129, 210, 255, 255);
        grade.GetComponent<Image>().color= state == (int)FriendState.Unline ? new Color32(255, 255, 255, 125) : new Color32(255, 255, 255, 255);
    }
    private void OnMsgUserOnlineState(params object[] datas)
    {
        byte[] buff = (byte[])datas[1];
        Ball.user_online_state data = Ball.user_online_state.Parser.ParseFrom(buff);
        if(cellData.Uid == data.UserId)
        {
            SetOnlineState(data.OnlineState);
        }
    }
    public void Add()
    {
        EventCenter.Trigger("popup_add_friend", cellData.Uid);
    }
    public void OpenInfo()
    {
        EventCenter.Trigger("popup_personal_center_view", cellData.Uid);
    }
}
