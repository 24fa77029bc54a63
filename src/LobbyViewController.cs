/*
 * Sets up the lobby scene and routes its popups. Start plays the lobby music, narrows the camera's
 * orthographic size on wide screens, sends the initial data requests, and resumes any reconnect,
 * team or play-again flow. It then loads the lobby_ui view and subscribes handlers to EventCenter
 * and MessageCenter. Most handlers open a single view through Tools.AddUiView, and some pass a
 * value from the event arguments or a parsed protobuf message to the new view's controller.
 * OnDestroy destroys this object's children and removes each subscription made in Start.
 */
using UnityEngine;

public class LobbyViewController : MonoBehaviour
{
    /// <summary>
    /// Badge for pending friend applications, shown or hidden by OnEventUpdateNotice.
    /// </summary>
    public GameObject FriendApplyTips;
    public Camera CameraObj;
    // Start is called before the first frame update
    void Start()
    {
        AudioManager.PlayMusic("bg_lobby", true);

        // Casting to float before dividing keeps integer division from truncating the aspect
        // ratio.
        float screenAspect = (float)Screen.width / Screen.height;
        // Only screens wider than 1.775 are adjusted; narrower screens keep the scene's
        // orthographic size.
        if (screenAspect > 1.775f)
        {
            float baseAspect = cocos.ball.DESIGN_WIDTH / cocos.ball.DESIGN_HEIGHT;
            // A ratio below 1 shrinks the orthographic size, which is the visible half-height. For
            // example, a scale of 0.9 turns a size of 5 into 4.5.
            float scale = baseAspect / screenAspect;
            CameraObj.orthographicSize *= scale;
        }

        // The initial requests go out before CheckLobbyEvent can start a matching or team flow.
        GetInitData();
        CheckLobbyEvent();

        
        Tools.AddUiView("lobby_ui", "lobby", transform);
        
        EventCenter.Listen("evt_update_notice", OnEventUpdateNotice);
        EventCenter.Listen("net_close", RemoveCommonView);
        EventCenter.Listen("evt_show_season_highest", OnPopupSeasonHighest);
        EventCenter.Listen("evt_show_season_inherit", OnPopupSeasonInherit);

        EventCenter.Listen("popup_matchingview", PopUpMatchingView);
        EventCenter.Listen("popup_bag", OnPopupBagView);
        EventCenter.Listen("popup_friend", OnPopupFriendView);
        EventCenter.Listen("popup_friend_applylist", OnPopupFriendApplyView);
        EventCenter.Listen("popup_add_friend", OnPopupAddFriendView);
        EventCenter.Listen("popup_doubles_matching", OnPopupDoublesMatchingView);
        EventCenter.Listen("popup_matching_quit", OnPopupDoublesQuitView);
        
        EventCenter.Listen("popup_rangking", OnPopupRankingView);
        EventCenter.Listen("popup_friendlistview", OnPopupFriendlistView);
        EventCenter.Listen("popup_single_matching", OnPopupSingleMatchingView);
        EventCenter.Listen("popup_matching_leisure_view", OnPopupMatchingLeisureView);
        EventCenter.Listen("popup_activity_draw_view", OnPopupDrawView);
        EventCenter.Listen("popup_activity_draw_desc_view", OnPopupDrawDescView);
        EventCenter.Listen("popup_draw_reward", OnPopupDrawRewardView);
        EventCenter.Listen("popup_personal_center_view", OnEventPopPersonalCenterView);
        EventCenter.Listen("event_popup_modify_nickname_view", OnEventPopModifyNickNameView);
        EventCenter.Listen("event_popup_modify_image_view", OnEventPopModifyImageView);
        EventCenter.Listen("popup_desc_rank_view", OnPopupDescRankView);
        EventCenter.Listen("event_popup_guide_view", OnPopupGuideView);

        // Server messages deliver their encoded payload in datas[1]; the matching handlers below
        // parse it.
        MessageCenter.Listen(Ball.Type.MatchingQualify, OnMsgMatchingQualify);
        MessageCenter.Listen(Ball.Type.AccumulateLoginRewardInfo, OnMsgLoginRewardInfo);
        EventCenter.Listen("event_pop_window", OnEventPopWindow);
    }

    private void OnDestroy()
    {
        // Destroy is deferred until the end of the frame, so the index loop still reaches every
        // child.
        for(int i = 0; i < transform.childCount; i++){
            Destroy(transform.GetChild(i).gameObject);
        }

        EventCenter.Ignore("evt_update_notice", OnEventUpdateNotice);
        EventCenter.Ignore("net_close", RemoveCommonView);
        EventCenter.Ignore("evt_show_season_highest", OnPopupSeasonHighest);
        EventCenter.Ignore("evt_show_season_inherit", OnPopupSeasonInherit);

        EventCenter.Ignore("popup_matchingview", PopUpMatchingView);
        EventCenter.Ignore("popup_bag", OnPopupBagView);
        EventCenter.Ignore("popup_friend", OnPopupFriendView);
        EventCenter.Ignore("popup_friend_applylist", OnPopupFriendApplyView);
        EventCenter.Ignore("popup_add_friend", OnPopupAddFriendView);
        EventCenter.Ignore("popup_doubles_matching", OnPopupDoublesMatchingView);
        EventCenter.Ignore("popup_matching_quit", OnPopupDoublesQuitView);

        EventCenter.Ignore("popup_rangking", OnPopupRankingView);
        EventCenter.Ignore("popup_friendlistview", OnPopupFriendlistView);
        EventCenter.Ignore("popup_single_matching", OnPopupSingleMatchingView);
        EventCenter.Ignore("popup_matching_leisure_view", OnPopupMatchingLeisureView);
        EventCenter.Ignore("popup_activity_draw_view", OnPopupDrawView);
        EventCenter.Ignore("popup_activity_draw_desc_view", OnPopupDrawDescView);
        EventCenter.Ignore("popup_draw_reward", OnPopupDrawRewardView);
        EventCenter.Ignore("popup_personal_center_view", OnEventPopPersonalCenterView);
        EventCenter.Ignore("event_popup_modify_nickname_view", OnEventPopModifyNickNameView);
        EventCenter.Ignore("event_popup_modify_image_view", OnEventPopModifyImageView);
        EventCenter.Ignore("event_popup_guide_view", OnPopupGuideView);
        EventCenter.Ignore("popup_desc_rank_view", OnPopupDescRankView);

        MessageCenter.Ignore(Ball.Type.MatchingQualify, OnMsgMatchingQualify);
        MessageCenter.Ignore(Ball.Type.AccumulateLoginRewardInfo, OnMsgLoginRewardInfo);
        EventCenter.Ignore("event_pop_window", OnEventPopWindow);
    }

    /// <summary>
    /// Handles a network close. It shows the lobby again through set_active_lobby and destroys
    /// every child of the "common_view" object, which must exist in the scene.
    /// </summary>
    void RemoveCommonView(params object[] args)
    {
        EventCenter.Trigger("set_active_lobby", true);
        GameObject common_view_node = GameObject.Find("common_view");
        for (int i = 0; i < common_view_node.transform.childCount; i++)
        {
            Destroy(common_view_node.transform.GetChild(i).gameObject);
        }
    }

    //检测是否有邀请，或者断线重连事件
    void CheckLobbyEvent()
    {
        if (Me.inst.reconnect)
        {
            MessageProxy.QuickStart(false);
        }

        // A non-zero inbangupgroup becomes the game mode, and team info is requested with the
        // reconnect tag.
        if(Me.inst.inbangupgroup != 0){
            Me.gameMode = Me.inst.inbangupgroup;
            MessageProxy.RequestTeamInfo("reconnect");
        }

        // Clearing the flag first means a later return to the lobby does not replay again.
        // Clearing HaveInviteMess also stops the invite check at the end from opening a page.
        if (Settle.Instance.select_restart)
        {
            // 再来一局，是否有邀请信息变为FALSE
            Settle.Instance.select_restart = false;
            Team.Instance.HaveInviteMess = false;

            // Modes 1 and 4 open single matching, modes 2 and 5 request team info again, and mode
            // 3 opens the matching view directly. Any other value only clears the flags.
            switch(Settle.Instance.LastGameMode){
                // 上局游戏是单人匹配
                case 1:
                    Me.gameMode = 1;
                    EventCenter.Trigger("popup_single_matching");
                    break;
                // 上局游戏是双人匹配，但是没有之前是队伍
                case 2:
                    Me.gameMode = 2;
                    MessageProxy.RequestTeamInfo("playagain");
                    break;
                // case 3 匹配赛，qualify，后续批次
                case 3:
                    Me.gameMode = 3;
                    PopUpMatchingView();
                    break;
                // case 4 休闲赛，leisure
                case 4:
                    Me.gameMode = 4;
                    EventCenter.Trigger("popup_single_matching");
                    break;
                // case 5 休闲赛队伍
                case 5:
                    Me.gameMode = 5;
                    MessageProxy.RequestTeamInfo("playagain");
                    break;
                default:
                    break;
            }
        }

        //弹出进入房间的消息
        if(Team.Instance.HaveInviteMess)
        {
            Team.Instance.PopInvitePage();
        }

    }

    /// <summary>
    /// The badge shows only when a friendApply notice exists and the friend view is not already
    /// open.
    /// </summary>
    public void OnEventUpdateNotice(params object[] args)
    {
        FriendApplyTips.SetActive(Notice.Instance.GetNoticeTipsByModule("friendApply") && !Friend.Instance.isOpenFriendView);
    }

    /// <summary>
    /// Requests the application list in open mode and reports the friendApply notice as seen.
    /// </summary>
    public void OnTipsBtn(){
        MessageProxy.ReqApplyList("open");
        Notice.Instance.ReportModuleNotice("friendApply");
    }

    /// <summary>
    /// Marks the scene as lobby, sends a heartbeat, and requests notices, login popups, friend info
    /// and rank info.
    /// </summary>
    private void GetInitData()
    {
        cocos.ball.scene = "lobby";
        NetHeartBeat.Instance.SendHeartbeat();
        Notice.Instance.UpdateModuleNotice();
        LoginPopUpManager.Instance.ReqLoginPopUpView();
        MessageProxy.ReqFriendInfo("update");
        MessageProxy.ReqRankInfo();
    }

    //背包打开的时候
    private void OnPopupBagView(params object[] args)
    {
        Tools.AddUiView("bagView");
    }

    //匹配界面
    private void PopUpMatchingView(params object[] args)
    {
        // Requires a "popup_view" object in the scene; the matching view is parented under it.
        GameObject parentNode = GameObject.Find("popup_view");
        Tools.AddUiView("matching",  "lobby", parent: parentNode.transform);
    }

    //赛季最高分继承
    private void OnPopupSeasonHighest(params object[] args)
    {
        Tools.AddUiView("season_inherit_highest", "season");
    }

    //赛季等级继承
    private void OnPopupSeasonInherit(params object[] args)
    {
        Tools.AddUiView("season_inherit", "season");
    }
    
    // 好友打开的时候
    private void OnPopupFriendView(params object[] args)
    {
        Tools.AddUiView("friend", "friend");
    }

    // 打开申请列表界面
    private void OnPopupFriendApplyView(params object[] args)
    {
        Tools.AddUiView("apply_list", "friend");
    }

    // 打开申请添加好友状态
    private void OnPopupAddFriendView(params object[] args)
    {
        // args[0] must be a boxed int. It becomes the uid the add-friend view operates on.
        int uid = (int)args[0];
        Tools.AddUiView("add_friend", "friend").GetComponent<FriendAddViewController>().OperateUid = uid;
    }

    // 双人匹配
    private void OnPopupDoublesMatchingView(params object[] args)
    {
        Tools.AddUiView("doubles_matching", "team");
    }

    // 队伍
    private void OnPopupDoublesQuitView(params object[] args)
    {
        Tools.AddUiView("doubles_quit", "team");
    }
    // 排行榜
    private void OnPopupRankingView(params object[] args)
    {
        Tools.AddUiView("rank_view", "rank");
    }

    // 排行榜详情
    private void OnPopupDescRankView(params object[] args)
    {
        Tools.AddUiView("rank_details_view", "rank");
    }
    
    // 好友列表
    private void OnPopupFriendlistView(params object[] args)
    {
        Tools.AddUiView("friend_invite");
    }

    // 匹配模式选择(休闲赛，匹配赛) 打开界面
    private void OnPopupMatchingLeisureView(params object[] args)
    {
        Tools.AddUiView("matching_leisure");
    }
    // CallBack -------------------
    private void OnMsgMatchingQualify(object[] datas)
    {
        // Index 1 holds the protobuf bytes. They are parsed with the generated Parser and the
        // result is handed to the new view.
        byte[] message = (byte[])datas[1];
        Ball.matching_qualify pagedata = Ball.matching_qualify.Parser.ParseFrom(message);
        Tools.AddUiView("matching_qualify").GetComponent<MatchingQualify>().PageData = pagedata;
    }
    
    //单人匹配的界面
    private void OnPopupSingleMatchingView(params object[] args)
    {
        Tools.AddUiView("single_matching");
    }

    private void OnMsgLoginRewardInfo(object[] datas)
    {
        byte[] message = (byte[])datas[1];
        Ball.accumulate_login_reward_info pageData = Ball.accumulate_login_reward_info.Parser.ParseFrom(message);
        // Only the "open" action type opens the view; other action types are ignored here.
        if (pageData.ActionType == "open")
        {
            Tools.AddUiView("continuity_login_view", "activity").GetComponent<ContinuityLoginController>().PageData = pageData;
        }
    }

    // 天天抽奖相关的
    // 打开抽奖界面
    private void OnPopupDrawView(params object[] args)
    {
        Tools.AddUiView("draw_view", "draw");
    }
    // 打开抽奖说明界面
    private void OnPopupDrawDescView(params object[] args)
    {
        Tools.AddUiView("draw_desc", "draw");
    }
    // 每日抽奖抽中奖励界面
    private void OnPopupDrawRewardView(params object[] args)
    {
        // Casts the whole argument array, so this works only when the trigger passed a rewarditem
        // array as the argument list itself.
        Ball.rewarditem[] lotteryRewards = (Ball.rewarditem[])args;
        Tools.AddUiView("draw_reward", "draw").GetComponent<DrawRewardView>().RewardData = lotteryRewards;
    }

    //打开个人中心
    private void OnEventPopPersonalCenterView(params object[] args)
    {
        // With no argument the center opens for the local player; otherwise args[0] is the user id
        // to show.
        int userId = (args.Length == 0) ? Me.userId : (int)args[0];
        Tools.AddUiView("personalCenter", "personal").GetComponent<PersonalCenterView>().userId = userId;
    }

    //打开编辑昵称界面
    private void OnEventPopModifyNickNameView(params object[] args)
    {
        Tools.AddUiView("modifyNameView", "personal", isPop: true);
    }
    // 打开编辑头像界面
    private void OnEventPopModifyImageView(params object[] args)
    {
        Tools.AddUiView("modifyImageView", "personal", isPop: true);
    }

    //打开新手引导
    private void OnPopupGuideView(params object[] args)
    {
        Tools.AddUiView("guideMainView", "guide", isPop: true);
    }

    /// <summary>
    /// Generic view opener. args[0] is a view tag, and the text before its first underscore names
    /// the view folder, so "personal_center" loads from "personal". args[1] optionally sets isPop,
    /// and for personal_center, args[2] sets the user id.
    /// </summary>
    private void OnEventPopWindow(params object[] args)
    {
        // A call with no arguments is ignored.
        if (args.Length == 0)
        {
            return;
        }
        string tag = (string)args[0];
        Debug.Log("OnEventPopWindow  +    " + tag);
        string[] arr = tag.Split('_');
        string viewType = arr[0];
        // isPop defaults to false when no flag is passed.
        bool inModel = (args.Length >= 2) ? (bool)args[1] : false;
        GameObject viewNode = Tools.AddUiView(tag,  viewType, isPop: inModel);
        if(args.Length >= 3 && tag == "personal_center"){
            int uid = (int)args[2];
            viewNode.GetComponent<PersonalCenterView>().userId = uid;
        } 
    }
}
