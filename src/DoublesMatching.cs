/*
 * Runs the two-player team lobby: it shows the leader and member slots, the player's doubles rank
 * progress in double qualifying mode, and a list of friends to invite. Team.Instance is the shared
 * state. RefreshUI reads Leader and Member from it and writes isTeamFull, which the friend cells
 * read when deciding whether to show invite buttons. The "refresh_team_page",
 * "refresh_friend_list" and "quit_team" events redraw or close the page, and every listener is
 * removed in OnDestroy. Only the leader sees start and checkout; starting opens the matching or
 * guide view, and leaving with a member goes through a confirmation dialog.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using Ball;

//主页面为DoublesMatch界面，MatchingMask为找人界面，DoublesQuit为退出界面

public class DoublesMatching : MonoBehaviour
{
    #region Define
    public GameObject CellPrefabs; //好友模板
    public GameObject title;
    public GameObject LeaderNode; //队长节点
    public GameObject MemberNode; //成员节点
    public GameObject Bravepoints;
    public GameObject Member_invite; //邀请情况
    public GameObject StartBtn; //开始游戏按钮
    public GameObject checkout; //恢复选择模式
    public GameObject addFriendTips;
    public GameObject member_mask; //等待队友准备
    public GameObject qualifyIcon; //奖牌图标
    public GameObject star; //积分
    public GameObject master_star; //大师的节点

    public Slider slider; //进度条
    public Toggle toggle;

    public GameObject[] skin_node; //队员
    public GameObject[] qualify_icon; //段位图标
    public GameObject[] user_icon; //社交形象
    public Text[] user_name; //昵称
    public Text[] qualify_level; //段位
    public Text[] desc_text; //晋级赛说明

    public Text level; //大段位图标
    public Text slider_value; //进度值
    public Text starNum; //大师星数
    public Text wait_time; //等待计时
    public GridLayoutGroup Content;
    #endregion
    //成员数量
    //组队成功后，队员双方无法取消准备，房主可以取消自己的准备。 只有房主可开始游戏。
    public bool ishaveMember; //是否有成员
    /// <summary>
    /// Mirrors Team.Instance.Member.IsReady and only means something while ishaveMember is true.
    /// </summary>
    public bool isReady; //是否准备
    /// <summary>
    /// Seconds shown while waiting for the member to get ready; it counts up from its current value
    /// each second.
    /// </summary>
    public int waitTime = 0;//等待时间

    #region UnityMethod
    void Start()
    {
        //邀请队友引导
        UtilModel.Instance.guideEndPos = transform.Find("playBtn").position;

        // isOpenPage stays true until OnDestroy. The toggle being on clears isgroupmate, and
        // OnValueChanged keeps that rule in step afterwards.
        Team.Instance.isOpenPage = true; //组队匹配页是否开启
        //房主进入匹配页面
        Team.Instance.isgroupmate = !toggle.isOn;

        // RefreshUI runs before the friend cells are created, so isTeamFull is already set when
        // each cell's Start reads it. It may also destroy this page when there is no leader.
        RefreshUI();
        InitTableViewData();
        toggle.onValueChanged.AddListener(OnValueChanged);
        if (Me.gameMode == (int)GameMode.Mode_Double_Qualifying)
        {
            RefreshBravepoints();
        }

        // Rank icons and rank labels for both slots appear only in double qualifying mode.
        for (int i = 0; i < 2; i++)
        {
            qualify_icon[i].SetActive(Me.gameMode == (int)GameMode.Mode_Double_Qualifying);
            qualify_level[i].gameObject.SetActive(Me.gameMode == (int)GameMode.Mode_Double_Qualifying);
        }

        Tools.SetImageView(title, "double_title_" + Me.gameMode, "doubles", false);
        EventCenter.Trigger("CLOSE_MATCHINGQUALIFYVIEW");//关闭新玩法二次匹配界面
        MessageCenter.Listen(Ball.Type.Quickstartret, OnMsgstartMatch);
        EventCenter.Listen("refresh_team_page", RefreshUI);
        EventCenter.Listen("refresh_friend_list", InitTableViewData);
        EventCenter.Listen("quit_team", OnClose); //关闭组队匹配页

        // Hides the main lobby UI while this page is open; OnClose shows it again.
        EventCenter.Trigger("set_active_lobby", false);
    }

    void OnDestroy()
    {
        Team.Instance.isOpenPage = false;
        MessageCenter.Ignore(Ball.Type.Quickstartret, OnMsgstartMatch);
        EventCenter.Ignore("refresh_team_page", RefreshUI);
        EventCenter.Ignore("refresh_friend_list", InitTableViewData);
        EventCenter.Ignore("quit_team", OnClose);
    }
    #endregion

    #region MessageMethod
    // 请求快速匹配返回
    private void OnMsgstartMatch(params object[] datas)
    {
        byte[] arrBytes = (byte[])datas[1];
        var ret = Ball.quickstartret.Parser.ParseFrom(arrBytes);
        // Only a zero code marks a leader start and opens the matching view, and any other code
        // does nothing here.
        if (ret.Code == 0)
        {
            Team.Instance.isLeaderStart = true;

            EventCenter.Trigger("popup_matchingview");
        }
    }
    #endregion

    #region CustomMethod
    /// <summary>
    /// 界面UI
    /// </summary>
    private void RefreshUI(params object[] arr)
    {
        // Without a leader there is no team, so the page removes itself; everything below assumes
        // Leader is set.
        if (Team.Instance.Leader == null)
        {
            Destroy(gameObject);
            return;
        }

        //队长图标
        string icon = Config.GetItem(Team.Instance.Leader.Cursprite).icon;
        Tools.CreateItemNodeByType((int)ItemType.Spine, icon, skin_node[0]);
        skin_node[0].transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
        StartCoroutine(Tools.LoadUrlImage(user_icon[0], Team.Instance.Leader.Purl)); //用户头像
        user_name[0].text = Tools.CheckNameDisplay(Team.Instance.Leader.Name, 7);
        // QualifyLevel is split on '_': part 0 is the tier key, part 1 the numeral index and part
        // 2 the star count. For example "Name_2_3" shows the tier text followed by the romanNum_2
        // text. A "Master" value shows the tier text alone, so it needs no part 1.
        string[] level_0 = Team.Instance.Leader.QualifyLevel.Split('_');
        if (level_0[0] != "Master")
        {
            qualify_level[0].text = BallLanguage.instance.str(level_0[0]) + BallLanguage.instance.str("romanNum_" + level_0[1]);
        }
        else
        {
            qualify_level[0].text = BallLanguage.instance.str(level_0[0]);
        }
        Tools.SetImageView(qualify_icon[0], level_0[0], "friend", false);

        //按钮状态
        StartBtn.SetActive(Team.Instance.Leader.UserId == Me.userId);
        checkout.SetActive(Team.Instance.Leader.UserId == Me.userId);

        // A Member object with UserId 0 counts as an empty slot, the same as null.
        ishaveMember = Team.Instance.Member == null || Team.Instance.Member.UserId == 0 ? false : true; //成员数量和状态
        MemberNode.SetActive(ishaveMember);
        Member_invite.SetActive(!ishaveMember);
        toggle.gameObject.SetActive(!ishaveMember);
        // False for an empty slot. With a member it is overwritten by isReady, so the team counts
        // as full only once the member has joined and is ready. For example, a member who joined
        // but is not ready leaves isTeamFull false, and the friend cells keep their invite
        // buttons.
        Team.Instance.isTeamFull = ishaveMember;
        if (ishaveMember)
        {
            isReady = Team.Instance.Member.IsReady;
            Team.Instance.isTeamFull = isReady;
            skin_node[1].SetActive(isReady);
            Member_invite.SetActive(!isReady);
            // Checkout needs both leadership and a ready member.
            checkout.SetActive(Team.Instance.Leader.UserId == Me.userId && isReady);

            icon = Config.GetItem(Team.Instance.Member.Cursprite).icon;
            Tools.CreateItemNodeByType((int)ItemType.Spine, icon, skin_node[1]);
            skin_node[1].transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            StartCoroutine(Tools.LoadUrlImage(user_icon[1], Team.Instance.Member.Purl)); //用户头像

            user_name[1].text = Tools.CheckNameDisplay(Team.Instance.Member.Name, 7);
            string[] level_1 = Team.Instance.Member.QualifyLevel.Split('_');
            Tools.SetImageView(qualify_icon[1], level_1[0], "friend", false);
            if (level_1[0] != "Master")
            {
                qualify_level[1].text = BallLanguage.instance.str(level_1[0]) + BallLanguage.instance.str("romanNum_" + level_1[1]);
            }
            else
            {
                qualify_level[1].text = BallLanguage.instance.str(level_1[0]);
            }

            // While the member is unready, a mask covers the slot and a counter ticks every second
            // starting at once (a refresh keeps the running counter). When the member is ready, the
            // counter stops.
            member_mask.SetActive(!isReady);
            if (!isReady)
            {
                //等待时间
                if (!IsInvoking("WaitTimeFunc"))
                    InvokeRepeating("WaitTimeFunc", 0f, 1f);
            }
            else
            {
                CancelInvoke("WaitTimeFunc");
            }
        }
        else
        {
            // An empty slot stops the counter, and the next member's wait starts from zero.
            CancelInvoke("WaitTimeFunc");
            waitTime = 0;
        }

        // Friend cells listen for this event and recompute their invite buttons from the new
        // isTeamFull.
        EventCenter.Trigger("set_invite_state"); //等待队友状态改变
    }

    /// <summary>
    /// 晋级赛信息
    /// </summary>
    private void RefreshBravepoints()
    {
        Bravepoints.SetActive(true);
        // The doubles qualify level uses the same tier_numeral_stars format as the team slots.
        Ball.gdata_info.Types.qualify_level qualify = Me.inst.qualify_level_double;
        string[] level = qualify.Level.Split('_');
        if (level[0] != "Master")
        {
            this.level.text = BallLanguage.instance.str(level[0]) + BallLanguage.instance.str("romanNum_" + level[1]);
        }
        else
        {
            this.level.text = BallLanguage.instance.str(level[0]);
        }

        // The template holds placeholders #1 and #2, and #1 becomes the protect star count. With
        // no consecutive wins the text is cut at the first remaining '#', which drops the #2 part
        // and everything after it.
        string matching_qualify_desc = BallLanguage.instance.str("matching_qualify_desc_0").Replace("#1", qualify.ProtectStar.ToString());
        if (qualify.ConsecutiveWins > 0)
        {
            desc_text[0].text = matching_qualify_desc.Replace("#2", qualify.ConsecutiveWins.ToString());
        }
        else
        {
            desc_text[0].text = matching_qualify_desc.Split('#')[0];
        }

        slider.maxValue = qualify.ProtectTotalScore; //进度条上限
        slider.value = qualify.ProtectScore; //进度条当前值
        slider_value.text = qualify.ProtectScore + "/" + qualify.ProtectTotalScore;
        // Once ProtectScore reaches ProtectTotalScore a fixed message shows. Otherwise the gap is
        // shown; for example, ProtectTotalScore 100 and ProtectScore 60 gives 40.
        if (qualify.ProtectScore >= qualify.ProtectTotalScore)
        {
            desc_text[1].text = BallLanguage.instance.str("matching_qualify_desc_2");
        }
        else
        {
            desc_text[1].text = BallLanguage.instance.str("matching_qualify_desc_1").Replace("#", (qualify.ProtectTotalScore - qualify.ProtectScore).ToString());
        }

        //徽章
        Tools.SetImageView(qualifyIcon, level[0], "qualifying", false);
        //积分
        if (Tools.GetStarNumByLevel(level[0]) != 0)
        {
            for (int i = 0; i < star.transform.childCount; ++i)
            {
                star.transform.GetChild(i).gameObject.SetActive(false);
            }

            for (int i = 0; i < System.Convert.ToInt32(level[2]); ++i)
            {
                // Stars are the star node's children named starN_i, found even though they were
                // just hidden. level[2] must parse as an integer.
                star.transform.Find("star" + Tools.GetStarNumByLevel(level[0]) + "_" + i).gameObject.SetActive(true);//show星星
            }
        }
        else
        {
            master_star.SetActive(true);
            starNum.text = level[2]; //大师数量
        }
    }

    private void WaitTimeFunc()
    {
        wait_time.text = (++waitTime) + "s";
    }

    private void OnValueChanged(bool value)
    {
        // Toggle on sets isgroupmate to false, the same rule Start applies.
        Team.Instance.isgroupmate = !value;
    }

    /// <summary>
    /// 好友列表
    /// </summary>
    private void InitTableViewData(params object[] datas)
    {
        // Old cells are removed first so that repeated refreshes don't duplicate rows.
        ClearCell();
        ArrayList list = Friend.Instance.friendList;

        addFriendTips.SetActive(list.Count == 0);

        for (int i = 0; i < list.Count; i++)
        {
            GameObject obj = Instantiate(CellPrefabs);
            // cellData is assigned right after Instantiate, before the cell's Start runs and reads
            // it.
            obj.GetComponent<InviteCellController>().cellData = (Ball.friend_item)list[i];
            obj.transform.SetParent(Content.transform);
            // SetParent keeps the world transform by default, which can change the scale, so the
            // scale is reset to 1.
            obj.transform.localScale = new Vector3(1, 1, 1);
        }
    }

    private void ClearCell()
    {
        // Destroy is deferred to the end of the frame, so the children stay in place and indexing
        // by i over childCount reaches each one.
        for (int i = 0; i < Content.transform.childCount; i++)
        {
            Destroy(Content.transform.GetChild(i).gameObject);
        }
        // Moves the content back to its start so a rebuilt list isn't left scrolled.
        Content.transform.localPosition = Vector2.zero;
    }

    #region ButtonMethod
    /// <summary>
    /// 跳转好友界面
    /// </summary>
    public void OnGotoFriend()
    {
        MessageProxy.ReqFriendInfo("open"); //好友列表
    }

    /// <summary>
    /// 开始游戏
    /// </summary>
    public void OnGameStart()
    {
        // The leader can't start while a joined member is unready, but a leader alone can start.
        if (!isReady && ishaveMember)
        {
            EventCenter.Trigger("msg_tips", BallLanguage.instance.str("matchdescribe_8"));
            return;
        }

        // False marks a start from this button; OnMsgstartMatch sets it to true instead. The
        // matching view opens unless the new-player guide should show and hasn't been shown yet,
        // in which case the guide view opens.
        Team.Instance.isLeaderStart = false;

        //弹出匹配界面
        if (!Me.inst.showNewGuide || Me.inst.haveShowGuide)
        {
            EventCenter.Trigger("popup_matchingview");
        }
        else
        {
            EventCenter.Trigger("event_popup_guide_view");
        }
    }

    public void OnHelp() { }

    /// <summary>
    /// 踢出队员
    /// </summary>
    public void OnKick()
    {
        // Sends kickout with 0 as its second argument. The true passed with the event is ignored
        // by the cells, which recompute from the Team state.
        MessageProxy.RequestTeamInfo("kickout", 0);
        EventCenter.Trigger("set_invite_state", true); //我方组队小队员信息消失, 可以再次发起邀请 
    }

    /// <summary>
    /// 退出
    /// </summary>
    public void OnBack()
    {
        // With a member present, leaving needs the confirmation dialog; a leader alone sends the
        // leave request at once.
        if (ishaveMember)
        {
            EventCenter.Trigger("popup_matching_quit");
            return;
        }
        MessageProxy.RequestTeamInfo("leave", Team.Instance.TeamId);
    }
    #endregion
    #endregion

    #region close回调
    /// <summary>
    /// Runs on "quit_team". It refreshes friend and rank data, shows the lobby UI again and
    /// destroys the page, whose OnDestroy then removes the listeners.
    /// </summary>
    private void OnClose(params object[] args)
    {
        MessageProxy.ReqFriendInfo("update");//好友列表
        MessageProxy.ReqRankInfo();//刷新排位
        EventCenter.Trigger("set_active_lobby", true);//主界面ui显示
        Destroy(gameObject);
    }
    #endregion

    #region 引导
    public void OnPopUpGuide()
    {
        EventCenter.Trigger("event_popup_guide_view");
    }
    #endregion
}
