/*
 * Season-inheritance popups. QualifyInheritController shows two pages in order: state 1 shows the
 * before-levels and state 2 the after-levels from Lobby.Instance.InheritInfo. Its confirm button
 * moves from 1 to 2, then on the second press requests user info, destroys the panel and runs the
 * next login popup task. QualifyInheritHighest shows the highest grade and a reward preview. The
 * first screen tap reveals the rewards; OnReward sends a receive request whose SeasonInherit
 * response pops the reward display, and a tap after that raises "evt_show_season_inherit" and
 * destroys the popup.
 */
using DG.Tweening;
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Ball;
using Google.Protobuf;

public class QualifyInheritController : MonoBehaviour
{
    public GameObject[] rankIconAry;
    public GameObject[] master_starAry;
    public Text[] rank_valueAry;
    public Text[] masterStarNumAry;
    public Text[] ModeTipsAry;
    public Animator PanelAnimator;
    public GameObject title;
    /// <summary>
    /// Taken from Lobby.Instance.InheritInfo in Start and read for the before and after levels.
    /// </summary>
    public season_inherit InheritInfo;
    /// <summary>
    /// 1 for the before page and 2 for the after page; OnClose acts only on these two values.
    /// </summary>
    public int CurState = 0;

    // Start is called before the first frame update
    void Start()
    {
        PanelAnimator = transform.GetComponent<Animator>();
        InheritInfo = Lobby.Instance.InheritInfo;
        // With the mode fixed at 4, slot 0 is always labelled single and uses the level4 fields,
        // while slot 1 is labelled double and uses the level5 fields.
        Lobby.Instance.HighestGradeMode = 4; //目前只有单排有赛季继承
        SetPageData(1);
    }

    private void SetPageData(int type) 
    {
        CurState = type;
        // The title sprite is "season_words" plus the page number.
        Tools.SetImageView(title, "season_words"+type, "qualifying", false);
        title.GetComponent<Image>().SetNativeSize();
        if (type == 1)
        {
            ModeTipsAry[0].text = BallLanguage.instance.str(Lobby.Instance.HighestGradeMode == 4 ? "single_qualifying" : "double_qualifying");
            ModeTipsAry[1].text = BallLanguage.instance.str(Lobby.Instance.HighestGradeMode != 4 ? "single_qualifying" : "double_qualifying");
            RefreshLevel(0, Lobby.Instance.HighestGradeMode == 4 ? InheritInfo.Beforelevel4 : InheritInfo.Beforelevel5);
            RefreshLevel(1, Lobby.Instance.HighestGradeMode != 4 ? InheritInfo.Beforelevel4 : InheritInfo.Beforelevel5);
        }
        else 
        {
            ModeTipsAry[0].text = BallLanguage.instance.str(Lobby.Instance.HighestGradeMode == 4 ? "single_qualifying" : "double_qualifying");
            ModeTipsAry[1].text = BallLanguage.instance.str(Lobby.Instance.HighestGradeMode != 4 ? "single_qualifying" : "double_qualifying");
            RefreshLevel(0, Lobby.Instance.HighestGradeMode == 4 ? InheritInfo.Afterlevel4 : InheritInfo.Afterlevel5);
            RefreshLevel(1, Lobby.Instance.HighestGradeMode != 4 ? InheritInfo.Afterlevel4 : InheritInfo.Afterlevel5);
        }
    }

    //刷新UI
    private void RefreshLevel(int index, string levelInfo) 
    {
        string[] levelList = levelInfo.Split('_');
        Tools.SetImageView(rankIconAry[index], levelList[0], "qualifying", false);
        // Unlike PersonalQualifyView, this appends the raw second part rather than a localized
        // roman numeral.
        rank_valueAry[index].text = BallLanguage.instance.str(levelList[0]) + levelList[1];

        if (Tools.GetStarNumByLevel(levelList[0]) != 0)
        {
            // Found by scene path, so the panel root must be named "season_inherit" with children
            // DW_0 and DW_1.
            var starObj = GameObject.Find("season_inherit/DW_" + index + "/rankIcon/star").transform;
            //隐藏所有星星
            for (int i = 0; i < starObj.childCount; i++)
            {
                starObj.GetChild(i).gameObject.SetActive(false);
            }
            //显示几颗星星
            for (int j = 0; j < System.Convert.ToInt32(levelList[2]); j++)
            {
                starObj.Find("star" + Tools.GetStarNumByLevel(levelList[0]) + "_" + j).gameObject.SetActive(true);
            }
        }
        else 
        {
            // A zero star level shows the master icon and "X" followed by the count from the third
            // part.
            master_starAry[index].SetActive(true);
            masterStarNumAry[index].text = "X" + System.Convert.ToInt32(levelList[2]);
        }
    }

    #region 按键事件
    //确认按钮
    public void OnClose()
    {
        switch (CurState) {
            case 1:
                SetPageData(2);
                // Restarts the panel animation from the beginning for the second page.
                PanelAnimator.Play("inherit_animation0", 0, 0f);
                break;
            case 2:
                MessageProxy.ReqUserInfo(); //关掉界面后再请求个人信息，避免排位等级动画显示不出来问题
                // Destroys the root found by name rather than this component's own gameObject.
                Destroy(GameObject.Find("season_inherit"));
                // Hands control to the next queued login popup.
                LoginPopUpManager.Instance.RunNextTask();
                break;
        }
    }
    #endregion
}

public class QualifyInheritHighest : MonoBehaviour
{
    public GameObject rankIcon; //段位图标
    public GameObject master_star; //指路明灯
    public GameObject RewardPanel; //奖励预览面板
    public GameObject[] RewardItemAry; //奖励的物品icon
    public Text rank_value; //段位值
    public Text masterStarNum; //指路明灯数量
    public Text inherit_tips; //继承提示
    public season_inherit InheritInfo;
    public string Highestlevel;
    public int CurState = 0;

    // Start is called before the first frame update
    void Start()
    {
        // State 0 means the preview is not yet shown; OnReward moves it to 1.
        CurState = 0;
        InheritInfo = Lobby.Instance.InheritInfo;
        Highestlevel = InheritInfo.HighestGrade;
        SetRewardPanleData();

        string[] levelList = Highestlevel.Split('_');
        Tools.SetImageView(rankIcon, levelList[0], "qualifying", false);
        rank_value.text = BallLanguage.instance.str(levelList[0]) + levelList[1];
        inherit_tips.text = BallLanguage.instance.str("qualifying_tips_0");

        if (Tools.GetStarNumByLevel(levelList[0]) != 0)
        {
            var starObj = GameObject.Find("season_inherit_highest/rankIcon/star").transform;
            //隐藏所有星星
            for (int i = 0; i < starObj.childCount; i++)
            {
                starObj.GetChild(i).gameObject.SetActive(false);
            }
            //显示几颗星星
            for (int j = 0; j < System.Convert.ToInt32(levelList[2]); j++)
            {
                starObj.Find("star" + Tools.GetStarNumByLevel(levelList[0]) + "_" + j).gameObject.SetActive(true);
            }
        }
        else
        {
            master_star.SetActive(true);
            masterStarNum.text = "X" + System.Convert.ToInt32(levelList[2]);
        }

        // The handler parses the SeasonInherit response sent after OnReward.
        MessageCenter.Listen(Ball.Type.SeasonInherit, OnMsgSeasoninherit);
    }

    void OnDestroy()
    {
        MessageCenter.Ignore(Ball.Type.SeasonInherit, OnMsgSeasoninherit);
    }

    private void SetRewardPanleData()
    {
        // RewardItemAry needs at least Assets.Count entries; any extra entries are left as they
        // are.
        for (int i = 0; i < InheritInfo.Assets.Count; i++)
        {
            RewardItemAry[i].SetActive(true);
            rewarditem ritem = InheritInfo.Assets[i];
            // Keeps the part after the first ':', so "a:b" gives "b"; the id needs at least one
            // ':'.
            var itemid = ritem.ItemId.Split(':')[1];
            Tools.SetImageByItemId(RewardItemAry[i].transform.Find("icon").gameObject, itemid);
            RewardItemAry[i].transform.Find("count").GetComponent<Text>().text = ritem.Count.ToString();
            // Items of config type 2 keep their icon size; all other types are resized to native
            // size.
            if (Config.GetItem(Tools.ConvertItemId(itemid)).itemType != 2) { //皮肤特殊处理
                RewardItemAry[i].transform.Find("icon").gameObject.GetComponent<Image>().SetNativeSize();
            } 
        }
    }


    #region 按键事件
    public void OnReward()
    {
        CurState = 1;
        MessageProxy.ReqSeasoninherit("receive");
    }

    private void OnMsgSeasoninherit(params object[] datas)
    {
        // The second argument carries the payload bytes, parsed as a season_inherit protobuf
        // message.
        byte[] bytes = (byte[])datas[1];
        var seasoninherit_resp = season_inherit.Parser.ParseFrom(bytes);

        // Only the "receive" action is handled; other action types are ignored.
        switch (seasoninherit_resp.ActionType)
        {
            // 领取物品
            case "receive":
                EventCenter.Trigger("popup_reward", Tools.AssembleRewardAry(seasoninherit_resp.Assets));
                RewardPanel.SetActive(false);
                break;
        }
    }

    //屏幕点击跳过事件
    public void OnScreenSkip()
    {
        switch (CurState)
        {
            //展示奖励预览面板
            case 0:
                // The first tap shows the preview; further taps in state 0 just set it active
                // again.
                RewardPanel.SetActive(true);
                break;
            //弹出领取奖励
            case 1:
                EventCenter.Trigger("evt_show_season_inherit");
                Destroy(GameObject.Find("season_inherit_highest"));
                break;
        }
    }
    #endregion
}
