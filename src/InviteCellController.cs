/*
 * One row of the invite list for a single friend, showing avatar, gender, rank and online state,
 * with an invite button that has a five-second cooldown. cellData must be set before Start runs.
 * The invite button needs both an online friend and a false Team.Instance.isTeamFull. It is
 * recomputed on server online-state messages and on "set_invite_state" events.
 */
using UnityEngine;
using UnityEngine.UI;
using Ball;
using System;

public class InviteCellController : MonoBehaviour
{
    #region Public_Member
    public GameObject usericon;
    public GameObject usericon_mask; //离线遮罩
    public GameObject gender;
    public GameObject grade; //段位图像
    public GameObject mask; //二次遮罩
    public GameObject inviteBtn; //邀请按钮
    public GameObject star; //大师星星

    public Text CdTime; //冷却时间
    public Text username;
    public Text level;
    public Text stateText; //在线状态
    public Text starNum;

    public friend_item cellData;
    /// <summary>
    /// Seconds left in the invite cooldown; zero means no cooldown is running.
    /// </summary>
    public int time = 0; //倒计时
    #endregion

    #region UnityMethod
    void Start()
    {
        SetOnlineState(cellData.OnlineState);

        // Sex 1 picks the girl icon, and any other value picks the boy icon.
        Tools.SetImageView(gender, cellData.Sex == 1 ? "doubles_girl" : "doubles_boy", "common", false);
        StartCoroutine(Tools.LoadUrlImage(usericon, cellData.Purl)); //用户头像
        username.text = Tools.CheckNameDisplay(cellData.Name, 7);
        // Doubles modes read the doubles grade and other modes read the qualify level. Both split
        // into tier, numeral and stars.
        string[] s_level = Me.gameMode == (int)GameMode.Mode_Doubles || Me.gameMode == (int)GameMode.Mode_Double_Qualifying ? cellData.DoubleGrade.Split('_') : cellData.QualifyLevel.Split('_');
        Tools.SetImageView(grade, s_level[0], "friend", false);
        // The star node shows only for Master with more than zero stars.
        star.SetActive(s_level[0] == "Master" && Convert.ToInt32(s_level[2]) > 0);
        if (s_level[0] != "Master")
        {
            level.text = BallLanguage.instance.str(s_level[0]) + BallLanguage.instance.str("romanNum_" + s_level[1]);
        }
        else
        {
            level.text = BallLanguage.instance.str(s_level[0]);
            starNum.text = s_level[2];
        }
        MessageCenter.Listen(Ball.Type.UserOnlineState, OnMsgUserOnlineState);
        EventCenter.Listen("set_invite_state", OnSetInviteState);
    }

    void OnDestroy()
    {
        MessageCenter.Ignore(Ball.Type.UserOnlineState, OnMsgUserOnlineState);
        EventCenter.Ignore("set_invite_state", OnSetInviteState);
    }
    #endregion

    #region CustomMethod
    private void SetOnlineState(int state)
    {
        inviteBtn.SetActive(!Team.Instance.isTeamFull && state == (int)FriendState.Online);
        usericon_mask.SetActive(state == (int)FriendState.Unline); //离线遮罩
        stateText.color = Tools.GetColorByState(state);
        stateText.text = BallLanguage.instance.str("online_state_" + state);

        // Offline friends get a dim grey name and level, and every other state gets the light
        // color.
        Color32 color = state == (int)FriendState.Unline ? new Color32(117, 138, 142, 255) : new Color32(204, 232, 248, 255);
        username.color = color;
        level.color = color;
    }

    private void OnMsgUserOnlineState(params object[] datas)
    {
        byte[] arrBytes = (byte[])datas[1];
        var ret = Ball.user_online_state.Parser.ParseFrom(arrBytes);
        // Every row receives every online-state message, so each row filters by its own uid. The
        // stored state is updated so later invite-button checks see it.
        if (cellData.Uid == ret.UserId)
        {
            Debug.Log("===OnMsgUserOnlineState===="+ cellData.Name + "状态:"+ ret.OnlineState);
            MessageProxy.ReqFriendInfo("update");//好友列表 

            cellData.OnlineState = ret.OnlineState;
            SetOnlineState(ret.OnlineState);
        }
    }
    #endregion

    #region ButtonMethod
    public void InviteFriend()
    {
        // Ticks start at once, so the label shows 5s, 4s, 3s, 2s and 1s, and the sixth tick, with
        // time at 0, ends the cooldown.
        time = 5; //CD时间
        SetState(true);
        InvokeRepeating("CoolingTime", 0f, 1f);
        MessageProxy.InviteJoinTeam(cellData.Uid);
    }

    private void OnSetInviteState(params object[] datas)
    {
        inviteBtn.SetActive(!Team.Instance.isTeamFull && cellData.OnlineState == (int)FriendState.Online);
    }

    private void SetState(bool activate)
    {
        // Ending the cooldown shows the invite button again only if the team isn't full and the
        // friend is online.
        inviteBtn.SetActive(!Team.Instance.isTeamFull && !activate && cellData.OnlineState == (int)FriendState.Online);
        mask.SetActive(activate);
    }

    private void CoolingTime()
    {
        if (time > 0)
        {
            CdTime.text = (time--) + "s";
        }
        else
        {
            SetState(false);
            CancelInvoke("CoolingTime");
        }
    }
    #endregion
}
