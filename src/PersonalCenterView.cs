/*
 * The profile screen for the user given by userId. Start subscribes to
 * "event_update_personal_center_view", requests the profile through MessageProxy and hides the
 * lobby. When the event arrives, OnRefreshUI copies fields of the shared Personal.Instance into
 * the widgets, rebuilds the match-record list, then adjusts the controls depending on whether the
 * profile is the local user's. Buttons mostly play a sound and raise EventCenter events for other
 * views, and closing shows the lobby again.
 */
using System.Collections;
using Ball;
using UnityEngine;
using UnityEngine.UI;

public class PersonalCenterView : MonoBehaviour
{
    /// <summary>
    /// Must be set before Start, because Start sends it in the profile request and OnRefreshUI
    /// compares it with Me.userId.
    /// </summary>
    public int userId;
    /// <summary>
    /// Loop bound in SwitchTabBtn, so tabBtnArr and contentArr need at least this many entries.
    /// </summary>
    public static int tabNum = 2;                           // tab的数量
    


    public Text userName;                                   // user名字
    public Image modifyNameBtn;
    public Image lobby_head_frame;                          // 头像
    public Text uid;                                        // user的ID
    public Text HeadLevle;                                  // 头像等级
    public GameObject head_default;                         // 默认头像
    public InputField inputField;                           // 个性签名
    public Text skinNum;                                    // 皮肤数量
    public Text matchNum;                                   // 比赛数量
    public Text praiseNum;                                  // 获赞数量

    public Button friendBtn;                                // 加好友
    public Button copyBtn;                                  // 复制ID
    public Button modifyBtn;                                // 描述图像修改
    public GameObject modifyIcon;                           // 个性图片标志
    public Text curRank;                                    // 当前的排名
    public GameObject Content;                              // 排名容器

    public GameObject spineObj;
    public Button[] tabBtnArr;                              // 排位tab切换
    public GameObject[] contentArr;                         // 排位容器数组
    public GameObject cellPrefabs;                          // 排位单元素
    public GameObject singleObj;                            // 单排图标
    public GameObject doubleObj;                            // 双排容器
    public GameObject rankObj;                              // 排名容器

    /// <summary>
    /// A pool of PersonalRankCell scripts that grows but never shrinks; spare cells are hidden, not
    /// destroyed.
    /// </summary>
    public ArrayList cellArray;                             // 比赛记录的array
    public int showTabIndex;                                // 显示的Index

    // Start is called before the first frame update
    void Start()
    {
        cellArray = new ArrayList();
        inputField.onEndEdit.AddListener(OnEndEdit);
        // The personal signature is capped at 18 characters.
        inputField.characterLimit = 18;
        // Loaded once here and cloned by UpdateTableView for each match record beyond the current
        // pool size.
        cellPrefabs = Resources.Load("prefabs/view/personal/personalRankCell") as GameObject;

        EventCenter.Listen("event_update_personal_center_view", OnRefreshUI);
        // The response is expected to fill Personal.Instance and raise the update event that
        // OnRefreshUI handles.
        MessageProxy.ReqPersonalCenter(userId);
        // Shows the first tab on opening, which also plays the button sound once.
        SwitchTabBtn(0);

        //隐藏大厅界面
        EventCenter.Trigger("set_active_lobby", false);
    }

    void OnDestroy()
    {
        // Unsubscribing keeps EventCenter from calling into a destroyed view.
        EventCenter.Ignore("event_update_personal_center_view", OnRefreshUI);
    }

    // 刷新界面
    public void OnRefreshUI(params object[] arr)
    {
        // params object[] lets this serve as an EventCenter handler; the arguments are ignored and
        // all data comes from Personal.Instance.
        singleObj.SetActive(true);
        doubleObj.SetActive(true);
        userName.text = Personal.Instance.userName;
        uid.text = Personal.Instance.userId.ToString();
        HeadLevle.text = Personal.Instance.userLevel.ToString();
        // The avatar is loaded asynchronously by a coroutine into head_default.
        StartCoroutine(Tools.LoadUrlImage(head_default, Personal.Instance.userPurl));

        inputField.text = Personal.Instance.userSign;
        skinNum.text = Personal.Instance.skinNum.ToString();
        matchNum.text = Personal.Instance.totalMatchNum.ToString();
        praiseNum.text = Personal.Instance.praiseNum.ToString();
        curRank.text = Personal.Instance.userRank.ToString();

        // The rank row shows only for a positive rank, so a rank of 0 hides it.
        rankObj.gameObject.SetActive(Personal.Instance.userRank > 0);
        // UpdateObjStatus at the end overwrites this, also hiding the button on one's own profile.
        friendBtn.gameObject.SetActive(!Personal.Instance.isFriend);


        // Looks up the config entry for the current sprite id and spawns its Spine animation under
        // spineObj, looping "standby" on track 0.
        var spriteData = Config.GetItem(Personal.Instance.cursprite);
        var spineAnim = SpineAnimation.Instance.CreateSpineAnimation(spriteData.icon, spineObj);
        spineAnim.AnimationState.SetAnimation(0, "standby", true);


        // Each grade string is split on '_' inside PersonalQualifyView.RefreshUI.
        singleObj.GetComponent<PersonalQualifyView>().RefreshUI(Personal.Instance.singleGrade);
        doubleObj.GetComponent<PersonalQualifyView>().RefreshUI(Personal.Instance.doubleGrade);
        UpdateTableView();
        // Must run after the text fields are set, because for other users it replaces the
        // signature with a localized placeholder.
        UpdateObjStatus(userId == Me.userId);
    }


    // 刷新是否是自己
    public void UpdateObjStatus(bool isMyself)
    {

        // The friend button appears only for other users who are not already friends; the edit,
        // copy and rename controls appear only on one's own profile.
        friendBtn.gameObject.SetActive(!isMyself && !Personal.Instance.isFriend);
        modifyBtn.gameObject.SetActive(isMyself);
        copyBtn.gameObject.SetActive(isMyself);
        // Disabling the InputField stops the signature from being edited on another user's
        // profile.
        inputField.enabled = isMyself;
        modifyIcon.gameObject.SetActive(isMyself);
        if (!isMyself) {
            inputField.text = BallLanguage.instance.str("personal_center_sign");
        }
        modifyNameBtn.gameObject.SetActive(isMyself);
    }

    // 刷新table的view
    public void UpdateTableView()
    {
        // The grow phase creates only the missing cells. For example, a pool of 3 with 5 records
        // creates cells 3 and 4.
        if (cellArray.Count < Personal.Instance.matchListData.Count)
        {
            for (var i = cellArray.Count; i < Personal.Instance.matchListData.Count; i++)
            {
                var cell = Instantiate(cellPrefabs);
                var cell_script = cell.GetComponent<PersonalRankCell>();
                cell_script.transform.SetParent(Content.transform);
                cell.transform.localScale = new Vector3(1, 1, 1);
                cellArray.Add(cell_script);
            }
        }

        // The fill phase shows the first matchListData.Count cells with their data and hides the
        // rest; with 0 records, every cell is hidden.
        for (var i = 0; i < cellArray.Count; i++)
        {
            var cell_script = (PersonalRankCell)cellArray[i];
            cell_script.gameObject.SetActive(i < Personal.Instance.matchListData.Count);
            if (i >= Personal.Instance.matchListData.Count) continue;
            var data = Personal.Instance.matchListData[i];
            cell_script.cellData = data;
            cell_script.RefreshUI();
        }
    }


    // 编辑结束后发送
    public void OnEndEdit(string editStr)
    {
        // The request is skipped only when both the old and new signature are empty; any other
        // result, even unchanged non-empty text, is sent.
        if (Personal.Instance.userSign == "" && editStr == "")
        {
            return;
        }

        MessageProxy.ReqModifySign(editStr);
    }


    #region 按钮事件
    public void OnBtnCopy()     // 复制
    {
        AudioManager.PlaySound("button");
        // Copies Me.userId rather than the userId field; the copy button is shown only on one's
        // own profile, where the two match.
        GUIUtility.systemCopyBuffer = Me.userId.ToString();
        EventCenter.Trigger("msg_tips", BallLanguage.instance.str("string_fuzhichenggong"));
    }

    public void OnBtnModifyNickName() //修改昵称
    {
        AudioManager.PlaySound("button");
        EventCenter.Trigger("event_popup_modify_nickname_view");
    }

    public void OnBtnModifyImage()  // 修改图像
    {
        AudioManager.PlaySound("button");
        EventCenter.Trigger("event_popup_modify_image_view");
    }

    // 切换tab
    public void SwitchTabBtn(int tabIndex)
    {
        AudioManager.PlaySound("button");
        showTabIndex = tabIndex;
        // Only the first tabNum tabs are touched. The selected tab gets the select sprite and
        // white text, the others the normal sprite and light-blue text, and SetNativeSize refits
        // each image after the sprite swap.
        for (var i = 0; i < tabNum; i++)
        {
            Tools.SetImageView(tabBtnArr[i].gameObject, tabIndex == i ? "common_tab_select" : "common_tab_normal", "", false);
            tabBtnArr[i].transform.Find("Text").GetComponent<Text>().color = tabIndex == i ? new Color32(255, 255, 255, 255) : new Color32(172, 235, 255, 255);
            tabBtnArr[i].GetComponent<Image>().SetNativeSize();
            contentArr[i].SetActive(tabIndex == i);
        }
    }


    // 好友
    public void OnFriendAdd()
    {
        AudioManager.PlaySound("button");
        // Passes the userId of the profile being shown.
        EventCenter.Trigger("popup_add_friend", userId);
    }

    public void OnBtnClose()
    {
        // Restores the lobby that Start hid, before destroying this view.
        EventCenter.Trigger("set_active_lobby", true);
        Destroy(gameObject);
    }
    #endregion

    // Update is called once per frame
    void Update()
    {

    }
}
