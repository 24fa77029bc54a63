/*
 * Drives the lobby's main screen. It copies the player's profile fields from Me.inst into labels,
 * shows the current skin's spine animation, and fills a grid with either friend or ranking cells
 * depending on the toggle. It also builds the row of side buttons and counts down the double-chip
 * and double-exp bonus timers once a second. Start does one full RefreshUI and then subscribes six
 * EventCenter handlers, and OnDestroy removes the same six. RefreshUI, InitTableViewData and
 * RefreshLobbyBtn rebuild their parts from scratch each time, so events can trigger them
 * repeatedly.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class LobbyUiController : MonoBehaviour
{
    public Text userName;
    public Text userLevel;
    public Text coinValue;
    public Text diamondValue;
    public Text level;
    public Text tab_title;
    public Text starNum;
    public Text ChipTips;
    public Text ExpTips;
    public GameObject star;
    public GameObject grade;
    public GameObject HeadImg;
    public GameObject spineObject;
    public GameObject CellPrefabs;
    public GameObject AddFriendbtn;
    public GameObject ChipCardTipsBtn;
    public GameObject ExpCardTipsBtn;
    public GameObject ChipCardTips;
    public GameObject ExpCardTips;
    public GameObject[] RightBtnNodeArr;
    public GridLayoutGroup Content;
    public Toggle toggle;
    /// <summary>
    /// True shows Rank.Instance.FriendRankList in the grid and false shows
    /// Friend.Instance.friendList; it follows toggle.isOn.
    /// </summary>
    public bool isSelectRank = false;
    /// <summary>
    /// Ordered button names: entry i is placed under RightBtnNodeArr[i], and the name selects the
    /// component added in AddLobbyBtnComponent.
    /// </summary>
    public System.Collections.ArrayList RightBtnsArr;
    /// <summary>
    /// Remaining bonus time, copied from Me.inst on each refresh and reduced by one on each
    /// one-second ExperienceCardTime tick.
    /// </summary>
    public int DoubleChipTime;
    public int DoubleExpTime;
    // Start is called before the first frame update
    void Start()
    {
        // Must exist before RefreshUI runs, because RefreshUI calls AddLobbyButton, which clears
        // and refills this list.
        RightBtnsArr = new System.Collections.ArrayList();
        // Read the toggle before the first refresh so that the grid and title start in the
        // toggle's current mode.
        isSelectRank = toggle.isOn;
        RefreshUI(null);
        toggle.onValueChanged.AddListener(OnValueChanged);

        BiLog.Instance.ClickStatJustOnce(BILogEventType.ENTER_LOBBY_SCENE);

        // The update_user_info and change_skin events both rerun the full RefreshUI, not just part
        // of it.
        EventCenter.Listen("game_start", OnGameStart);
        EventCenter.Listen("update_user_info", RefreshUI);
        EventCenter.Listen("refresh_friend_list", InitTableViewData);
        EventCenter.Listen("remove_lobby_btn", RemoveLobbyBtn);
        EventCenter.Listen("change_skin", RefreshUI);
        EventCenter.Listen("set_active_lobby", SetActiveLobby);

    }
    void OnDestroy()
    {
        EventCenter.Ignore("game_start", OnGameStart);
        EventCenter.Ignore("update_user_info", RefreshUI);
        EventCenter.Ignore("refresh_friend_list", InitTableViewData);
        EventCenter.Ignore("remove_lobby_btn", RemoveLobbyBtn);
        EventCenter.Ignore("change_skin", RefreshUI);
        EventCenter.Ignore("set_active_lobby", SetActiveLobby);
    }
    
    /// <summary>
    /// Rebuilds the whole lobby header from Me.inst. The args are ignored, so Start can call it
    /// with null and it also works as an event handler.
    /// </summary>
    void RefreshUI(object[] args)
    {
        string resName = Config.GetItem(Me.inst.cursprite).icon;
        SpineAnimation.Instance.CreateSpineAnimation(resName, spineObject).AnimationState.SetAnimation(0, "standby", true);
        // Unity cannot start a coroutine on an inactive object, so the avatar download is skipped
        // while the lobby is hidden.
        if (gameObject.activeSelf)
        {
            StartCoroutine(Tools.LoadUrlImage(HeadImg, Me.inst.avatarUrl));
        }
        userName.text = Tools.CheckNameDisplay(Me.inst.nickName, 7);
        userLevel.text = Me.inst.level.ToString();
        coinValue.text = Me.inst.gold.ToString();
        diamondValue.text = Me.inst.diamond.ToString();
        DoubleExpTime = Me.inst.doubleExpTime;
        DoubleChipTime = Me.inst.doubleChipTime;
        // highestGrade is split on underscores. Part 0 is the grade name, part 1 is appended to a
        // romanNum_ text key, and part 2 is the star count used for Master. For example,
        // "Master_1_3" gives grade Master with three stars.
        string[] grade_array = Me.inst.highestGrade.Split('_');
        
        Tools.SetImageView(grade, grade_array[0], "friend", false);
        // The && short-circuits, so part 2 is parsed only for Master grades. For "Master_1_0" the
        // star stays hidden.
        star.SetActive(grade_array[0] == "Master" && System.Convert.ToInt32(grade_array[2]) > 0);
        level.text = BallLanguage.instance.str(grade_array[0]) + BallLanguage.instance.str("romanNum_" + grade_array[1]);
        tab_title.text = isSelectRank ? BallLanguage.instance.str("RankingList") : BallLanguage.instance.str("online_friend") + Friend.Instance.OnlineNum + "/" + Friend.Instance.friendList.Count;
        // Master grades show only the grade name plus the star count. Every other grade shows its
        // name followed by its tier text.
        if (grade_array[0] != "Master")
        {
            level.text = BallLanguage.instance.str(grade_array[0]) + BallLanguage.instance.str("romanNum_" + grade_array[1]);
        }
        else
        {
            level.text = BallLanguage.instance.str(grade_array[0]);
            starNum.text = grade_array[2];
        }
        InitTableViewData(null);
        AddLobbyButton();
        ChipCardTipsBtn.SetActive(DoubleChipTime > 0);
        ExpCardTipsBtn.SetActive(DoubleExpTime > 0);
        // The IsInvoking check stops repeated refreshes from stacking several one-second timers,
        // which would make the counters run down faster.
        if (DoubleExpTime > 0 || DoubleChipTime > 0)
        {
            if (!IsInvoking(nameof(ExperienceCardTime)))
            {
                InvokeRepeating(nameof(ExperienceCardTime), 0, 1.0f);
            }

        }
    }

    /// <summary>
    /// 休闲模式
    /// </summary>
    public void OnLeisure()
    {
        BiLog.Instance.ClickStatJustOnce(BIBtnEventType.BTN_CLICK_LEISURE);
        EventCenter.Trigger("popup_matching_leisure_view");
    }

    /// <summary>
    /// 排位模式
    /// </summary>
    public void OnRankMode()
    {
        BiLog.Instance.ClickStatJustOnce(BIBtnEventType.BTN_CLICK_QUALITY);
        MessageProxy.ReqMatchingQualify();
    }

    /// <summary>
    /// 斗鸡模式
    /// </summary>
    public void OnClickChicken()
    {
        BiLog.Instance.ClickStatJustOnce(BIBtnEventType.BTN_CLICK_SURVIVAL);
        EventCenter.Trigger("msg_tips", BallLanguage.instance.str("ComingSoon"));
    }

    public void OnGradeDesc()
    {
    }

    /// <summary>
    /// 修改头像
    /// </summary>
    public void OnButtonClickHead()
    {
        BiLog.Instance.ClickStatJustOnce(BIBtnEventType.BTN_CLICK_HEAD);
        EventCenter.Trigger("popup_personal_center_view");
    }

    public void OnButtonClickCoin()
    {
    }

    public void OnButtonClickDiamond()
    {
    }

    public void OnButtonClickFriend()
    {
        BiLog.Instance.ClickStatJustOnce(BIBtnEventType.BTN_CLICK_FRIEND);
        MessageProxy.ReqFriendInfo("open");
    }

    public void OnButtonClickSetting()
    {
        BiLog.Instance.ClickStatJustOnce(BIBtnEventType.BTN_CLICK_SETTING);
        Tools.AddUiView("Setting");
    }

    public void OnButtonClickMail()
    {
        BiLog.Instance.ClickStatJustOnce(BIBtnEventType.BTN_CLICK_MAIL);
        Tools.AddUiView("Mail", "lobby", transform);
        MailModel.Instance.ReqMailList(Me.userId, "getAllMsg", 0);
    }

    public void OnButtonClickBag()
    {
        BiLog.Instance.ClickStatJustOnce(BIBtnEventType.BTN_CLICK_BAG);
        MessageProxy.ReqBagInfo();
    }

    public void OnButtonClickShop()
    {
    }

    /// <summary>
    /// Flips the clicked tip and always closes the other one. For "exp", the exp tip toggles and
    /// the chip tip hides. Any type other than "exp" is logged as a chip click.
    /// </summary>
    public void OnShowTimeTips(string type)
    {
        if (type == "exp")
        {
            BiLog.Instance.ClickStatJustOnce(BIBtnEventType.BTN_CLICK_DOUBLE_EXP);
        }
        else
        {
            BiLog.Instance.ClickStatJustOnce(BIBtnEventType.BTN_CLICK_DOUBLE_CHIP);
        }
        ExpCardTips.SetActive(type == "exp" && !ExpCardTips.activeSelf);
        ChipCardTips.SetActive(type == "chip" && !ChipCardTips.activeSelf);
    }

    /// <summary>
    /// Runs once a second. It shows the current remaining time and then decrements it, so a value
    /// of 3 displays 3 and leaves 2. Once both counters are zero the repeat is cancelled, but that
    /// last tick still writes both labels with zero.
    /// </summary>
    public void ExperienceCardTime()
    {
        ChipCardTipsBtn.SetActive(DoubleChipTime > 0);
        ExpCardTipsBtn.SetActive(DoubleExpTime > 0);
        if (DoubleChipTime <= 0 && DoubleExpTime <= 0)
        {
            CancelInvoke(nameof(ExperienceCardTime));
        }
        string chipText = Tools.GetFormatTimeExperienceCard(DoubleChipTime > 0 ? DoubleChipTime-- : 0);
        string expText = Tools.GetFormatTimeExperienceCard(DoubleExpTime > 0 ? DoubleExpTime-- : 0);
        ChipTips.text = BallLanguage.instance.str("match") + BallLanguage.instance.str("string_jinbi") + " +100%\n" + BallLanguage.instance.str("surplus_time") + chipText;
        ExpTips.text = BallLanguage.instance.str("match") + BallLanguage.instance.str("exp") + " +100%\n" + BallLanguage.instance.str("surplus_time") + expText;
    }

    /// <summary>
    /// Refills the button list in a fixed order based on Me.inst flags. "draw" is always added, and
    /// always last.
    /// </summary>
    public void AddLobbyButton()
    {
        RightBtnsArr.RemoveRange(0, RightBtnsArr.Count);
        if (Me.inst.IsOpenBeginnerTask) { RightBtnsArr.Add("beginner_task"); }
        if (Me.inst.ContinuityLoginRewardState["display"]){ RightBtnsArr.Add("continuity_login"); }
        if (Me.inst.bpConfigName != "") { RightBtnsArr.Add("battlePass"); }
        RightBtnsArr.Add("draw");
        RefreshLobbyBtn();
    }

    /// <summary>
    /// Empties every slot node, then creates one lobby_btn prefab for each listed name. Entries
    /// from index 5 onward get no button.
    /// </summary>
    public void RefreshLobbyBtn()
    {
        for (int i = 0; i < RightBtnNodeArr.Length; i++)
        {
            Tools.ClearAllChild(RightBtnNodeArr[i]);
        }
        for (int i = 0; i < RightBtnsArr.Count; i++)
        {
            if (i < 5)
            {
                GameObject btnNode = Instantiate(Resources.Load("prefabs/view/lobby/lobby_btn") as GameObject, RightBtnNodeArr[i].transform);
                // The object name is the key that AddLobbyBtnComponent switches on.
                btnNode.name = (string)RightBtnsArr[i];
                AddLobbyBtnComponent(btnNode);
            }
        }
    }

    /// <summary>
    /// Attaches the behaviour that matches a known button name. An unknown name is left as a bare
    /// prefab.
    /// </summary>
    public void AddLobbyBtnComponent(GameObject btnNode)
    {
        switch (btnNode.name)
        {
            case "battlePass":
                btnNode.AddComponent<LobbyUIBtnBattlePass>();
                break;
            case "beginner_task":
                btnNode.AddComponent<LobbyUIBtnTask>();
                break;
            case "continuity_login":
                btnNode.AddComponent<LobbyUIBtnContinuityLogin>();
                break;
            case "draw":
                btnNode.AddComponent<LobbyUIBtnDraw>();
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// Removes the named button and rebuilds, so every button after it moves one slot forward.
    /// args[0] must be a string; a name not in the list leaves the list unchanged.
    /// </summary>
    public void RemoveLobbyBtn(object[] args)
    {
        RightBtnsArr.Remove((string)args[0]);
        RefreshLobbyBtn();
    }

    /// <summary>
    /// Opens the full ranking popup or the friend list popup, depending on the current toggle mode.
    /// </summary>
    public void OnClickOpen()
    {
        if (isSelectRank)
        {
            BiLog.Instance.ClickStatJustOnce(BIBtnEventType.BTN_CLICK_ALLRANKING);
            EventCenter.Trigger("popup_rangking");
        }
        else
        {
            BiLog.Instance.ClickStatJustOnce(BIBtnEventType.BTN_CLICK_FRIEND_RANKING);
            EventCenter.Trigger("popup_friendlistview");
        }
    }
    /// <summary>
    /// Updates only the grid and the title, not the whole header.
    /// </summary>
    void OnValueChanged(bool value)
    {
        BiLog.Instance.ClickStatJustOnce(BIBtnEventType.BTN_RANK_SWITCH);
        isSelectRank = value;
        InitTableViewData(null);
    }
    /// <summary>
    /// Rebuilds the grid from the list for the current mode. Elements are cast to lobby_rank_item
    /// in rank mode and to friend_item in friend mode, so each list must hold that type.
    /// </summary>
    void InitTableViewData(object[] datas)
    {
        ClearCell();
        ArrayList arrayList = isSelectRank ? Rank.Instance.FriendRankList : Friend.Instance.friendList;
        // The add-friend prompt appears only in friend mode when the friend list is empty.
        AddFriendbtn.SetActive(!isSelectRank && Friend.Instance.friendList.Count == 0);
        tab_title.text = isSelectRank ? BallLanguage.instance.str("RankingList") : BallLanguage.instance.str("online_friend") + Friend.Instance.OnlineNum + "/" + Friend.Instance.friendList.Count;
        for (int i = 0; i < arrayList.Count; i++)
        {
            GameObject mCell = Instantiate(CellPrefabs, Content.transform);
            IconCellController iconCtrl = mCell.GetComponent<IconCellController>();
            iconCtrl.isSelectRank = isSelectRank;
            mCell.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
            if (isSelectRank)
            {
                iconCtrl.rankData = (Ball.lobby_rank_item)arrayList[i];
            }
            else
            {
                iconCtrl.friendData = (Ball.friend_item)arrayList[i];
            }
        }
    }

    /// <summary>
    /// Destroy is deferred until the end of the frame, so childCount stays the same and the index
    /// loop reaches every old cell. The content position is then reset to the origin.
    /// </summary>
    private void ClearCell()
    {
        for (int i = 0; i < Content.transform.childCount; i++)
        {
            Destroy(Content.transform.GetChild(i).gameObject);
        }
        Content.transform.localPosition = Vector2.zero;
    }

    // onChange ------------------
    private void OnGameStart(params object[] datas)
    {
        UnityEngine.SceneManagement.SceneManager.LoadScene("GameScene");
    }
    /// <summary>
    /// Handles set_active_lobby, where args[0] is a bool. While the object is hidden, RefreshUI
    /// skips the avatar download.
    /// </summary>
    private void SetActiveLobby(object[] args)
    {
        gameObject.SetActive((bool)args[0]);
    }
}
