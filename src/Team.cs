/*
 * Tracks the user's leader-and-member team and any invitations to join another team. OnMsgTeamInfo
 * dispatches on ActionType to reload the friend list, open or refresh the doubles matching popup,
 * or quit the team. An invite received in the lobby opens a message box at once. One received
 * elsewhere is kept in JoinTeamData with HaveInviteMess set, for a later PopInvitePage call. The
 * box's buttons run JoinTeam or RefuseJoin, and both clear isOpenInvitePage.
 */
using UnityEngine;

public class Team
{

    public static Team Instance = new Team();
    public int TeamId;
    public Ball.member_info Leader;
    public Ball.member_info Member;
    public bool isgroupmate;
    public bool isLeaderStart;
    public bool isTeamFull = false;
    public bool isOpenPage = false;
    public bool isOpenInvitePage = false;
    /// <summary>
    /// When the create reply arrives with this flag set, an invite goes to InviteUid and both
    /// values are reset.
    /// </summary>
    public bool isInviteCreate = false;
    /// <summary>
    /// Holds the game mode taken from a pending invite. It is copied into the game mode only if the
    /// user accepts.
    /// </summary>
    public int InviteMode = 2;
    public bool HaveInviteMess = false;
    public int InviteUid = 0;
    public Ball.join_team JoinTeamData = null;

    public void Init()
    {
        isgroupmate = true;
        MessageCenter.Listen(Ball.Type.MatchGroupInfo, OnMsgTeamInfo);
        MessageCenter.Listen(Ball.Type.Quitsettle, OnMsgQuitsettle);
        MessageCenter.Listen(Ball.Type.JoinTeam, OnMsgJoinTeam);
    }
    private void OnMsgTeamInfo(object[] datas)
    {
        byte[] data = (byte[])datas[1];
        Ball.match_group_info rsp = Ball.match_group_info.Parser.ParseFrom(data);
        Debug.Log("====Team=="+ rsp);
        // The game mode is the room id minus 86000, and it is set even when Code reports a
        // failure.
        Me.gameMode = (rsp.RoomId - 86000);

        if (rsp.Code == 0)
        {
            TeamId = rsp.GroupId;
            Leader = rsp.Leader;
            Member = rsp.Member;

            // Both create and reconnect reload the friend list and open the matching popup.
            if (rsp.ActionType == "create" || rsp.ActionType=="reconnect")
            {
                SetFriendList(rsp.FriendList);
                EventCenter.Trigger("popup_doubles_matching");

                if (isInviteCreate)
                {
                    MessageProxy.InviteJoinTeam(InviteUid);
                    isInviteCreate = false;
                    InviteUid = 0;
                }
            }
           
            else if (rsp.ActionType == "leave" && rsp.Leader==null)
            {
                MessageProxy.ReqUserInfo();
                EventCenter.Trigger("quit_team");
            }

            else if (rsp.ActionType == "join" && rsp.Member.UserId== Me.userId)
            {
                SetFriendList(rsp.FriendList);
                // The # in the localized text is replaced with the leader's name.
                string tips = BallLanguage.instance.str("join_team_5").Replace("#", rsp.Leader.Name);
                EventCenter.Trigger("msg_tips",tips);
                EventCenter.Trigger("popup_doubles_matching");
            }
            else if (rsp.ActionType == "kickout" && rsp.Leader == null)
            {
                EventCenter.Trigger("msg_tips", BallLanguage.instance.str("kickout_team_0"));
                EventCenter.Trigger("quit_team");
            }
            else if (rsp.ActionType == "playagain")
            {
                SetFriendList(rsp.FriendList);
                // In the lobby, an open team page is refreshed, and otherwise the popup opens.
                // Outside the lobby, only a non-leader is shown the play-again tips.
                if(cocos.ball.scene=="lobby")
                {
                    if (isOpenPage)
                    {
                        EventCenter.Trigger("refresh_team_page");
                    }
                    else
                    {
                        EventCenter.Trigger("popup_doubles_matching");
                    }
                }
                else if(rsp.Leader.UserId != Me.userId)
                {
                    Settle.Instance.ShowAgainTips = true;
                    EventCenter.Trigger("playagain_tips");
                }
            }
            else
            {
                EventCenter.Trigger("refresh_team_page");
            }
        }
        else
        {
            // The error text key is built from the action and the code, so action "join" with code
            // 3 looks up "join_team_3".
            EventCenter.Trigger("msg_tips", BallLanguage.instance.str(rsp.ActionType+"_team_"+rsp.Code));
        }
    }

    private void OnMsgQuitsettle(object[] datas)
    {
        byte[] data = (byte[])datas[1];
        Ball.quitsettle rsp = Ball.quitsettle.Parser.ParseFrom(data);
        // Member is cleared only on a successful reply while in the lobby, and other replies are
        // ignored.
        if(rsp.Code==0 && cocos.ball.scene=="lobby")
        {
            Member = null;
            if (Instance.isOpenPage)
            {
                EventCenter.Trigger("refresh_team_page");
                EventCenter.Trigger("msg_tips", BallLanguage.instance.str("matchdescribe_7"));
            }
        }
    }

    private void OnMsgJoinTeam(object[] datas)
    {
        byte[] data = (byte[])datas[1];
        Ball.join_team rsp = Ball.join_team.Parser.ParseFrom(data);

        // Accepts the invite only when it is for this user and no invite box is open. While a box
        // is open, a new invite is dropped.
        if (rsp.Code == 0 && Me.userId == rsp.UserId && !isOpenInvitePage)
        {
            JoinTeamData = rsp;
            if (cocos.ball.scene == "lobby")
            {
                PopInvitePage();
           
            }
            else
            {
                HaveInviteMess = true;
            }
        }

        // A reply about another user reports the outcome of an invite. Codes 0 and 4 show tips,
        // and other codes show nothing.
        if(Me.userId != rsp.UserId)
        {
            if (rsp.Code == 0)
            {
                EventCenter.Trigger("msg_tips", BallLanguage.instance.str("invite_join_tips_0"));
            }
            else if(rsp.Code== 4)
            {
                EventCenter.Trigger("msg_tips", BallLanguage.instance.str("invite_join_tips_2"));
            }
        }
    }
    public void PopInvitePage()
    {
        // While the team page is open the box is not shown, but the pending invite is still
        // discarded below.
        if (!isOpenPage)
        {
            TeamId = JoinTeamData.GroupId;
            InviteMode = (JoinTeamData.RoomId - 86000);
            string content = BallLanguage.instance.str("invite_join_tips_1").Replace("#", JoinTeamData.InviteName);
            EventCenter.Trigger("show_msg_box", new MessageCallback(JoinTeam), new MessageCallback(RefuseJoin), content);
            isOpenInvitePage = true;
        }
        HaveInviteMess = false;
        JoinTeamData = null;
    }

    void JoinTeam()
    {
        isOpenInvitePage = false;
        Me.gameMode = InviteMode; 
        MessageProxy.RequestTeamInfo("join", TeamId);
    }
    void RefuseJoin()
    {
        isOpenInvitePage = false;
    }
    void SetFriendList(Google.Protobuf.Collections.RepeatedField<Ball.friend_item> list)
    {
        Friend.Instance.friendList.Clear();
           
        for(int i=0;i<list.Count;i++)
        {
            Friend.Instance.friendList.Add(list[i]);
        }
    }
}
