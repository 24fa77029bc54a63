/*
 * Ranked mode page. PageData must be assigned before Start, because RefreshUI reads it there to
 * fill the season reward preview, progress text and reward button state. When a season countdown
 * is open, RefreshUI shows it instead of the mode buttons and ticks it once a second. The mode
 * buttons set Me.gameMode and either open single matching or follow the same doubles path as the
 * casual page. Claiming the season reward sends a request; a Code 0 QualifySeasonReward reply
 * disables the button, shows the reward popup and switches the state image to received.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;
using System;
using Ball;
using static Tools;
using static MessageCenter;
using static EventCenter;

public class MatchingQualify : MonoBehaviour
{
    public GameObject Mode;
    public GameObject Spinebg_0;
    public GameObject Spinebg_1;
    public GameObject SpineObject;
    public GameObject CountDown;
    public GameObject reward_condition;
    public GameObject reward_state;
    public GameObject[] reward_icon;
    public Text rewardCount;
    public Text season_title;
    public Text time;
    public Text DescText0;
    public Text[] DescText1;
    public Button rewardBtn;
    public matching_qualify PageData;
    public int CountTime;

    void Start ()
    {
        RefreshUI();
        Listen(Ball.Type.QualifySeasonReward, OnMsgQualifySeasonReward);
        Listen ("set_active_lobby", SetActivePage);
    }

    void OnDestroy ()
    {
        Ignore(Ball.Type.QualifySeasonReward, OnMsgQualifySeasonReward);
        Ignore ("set_active_lobby", SetActivePage);
    }

    void OnMsgQualifySeasonReward(object[] datas)
    {
        byte[] bytes = (byte[]) datas[1];
        qualify_season_reward data = qualify_season_reward.Parser.ParseFrom (bytes);
        if (data.Code == 0)
        {
            rewardBtn.interactable = false;
            Trigger("popup_reward",Tools.AssembleRewardAry (data.Assets));
            Tools.SetImageView(reward_state,"btn_haveReceived","",true);
        }
    }

    void RefreshUI ()
    {
        // The first season quest reward's ItemId is split on ':' and its second part parsed as the
        // item id, e.g. "a:42" gives 42. That item's icon names both the spine skin and the avatar
        // images.
        string skinId = Config.GetItem(Convert.ToInt32(PageData.SeasonQuestReward[0].ItemId.Split(new char[]{':'})[1])).icon;
        SpineAnimation.Instance.CreateSpineAnimation(skinId, SpineObject).AnimationState.SetAnimation(0, "standby", true);
        Tools.SetImageView(Spinebg_0,skinId,"avatar",false);
        Tools.SetImageView(reward_icon[0],skinId,"avatar",false);
        Tools.SetImageByItemId(reward_icon[2],PageData.SeasonEndReward[0].ItemId);
        rewardCount.text = PageData.SeasonEndReward[0].Count.ToString();
        
        string level = BallLanguage.instance.str(PageData.LimitGrade);
        string descText0 = BallLanguage.instance.str("MatchingQualifyTips_0").Replace("#1",level).Replace("#2",PageData.Total.ToString());
        // Progress is capped at Total for display, e.g. CurProcess 7 of Total 5 shows 5 / 5. The
        // reward condition below still compares the raw values.
        string process = PageData.CurProcess > PageData.Total ? PageData.Total.ToString() : PageData.CurProcess.ToString();
        string progressText = "  <color=#e8d977>" + process + "</color> / " + PageData.Total.ToString();
        DescText0.text = descText0 + progressText;
        // HighestGrade is cut at the first '_' and only its first part is localized.
        DescText1[0].text = BallLanguage.instance.str("MatchingQualifyTips_2").Replace("#1",BallLanguage.instance.str(PageData.HighestGrade.Split(new char[]{'_'})[0]));
        DescText1[1].text = BallLanguage.instance.str("MatchingQualifyTips_3");

        Mode.SetActive(!PageData.IsOpenSeasonCountdown);
        CountDown.SetActive(PageData.IsOpenSeasonCountdown);
        CountTime = PageData.Countdown;

        reward_condition.SetActive(PageData.CurProcess >= PageData.Total);
        // reward_state is hidden when RewardState is 0. RewardState 1 shows btn_received; any
        // other positive value shows btn_haveReceived.
        reward_state.SetActive(PageData.RewardState>0);
        string url = PageData.RewardState == 1 ? "btn_received":"btn_haveReceived";
        Tools.SetImageView(reward_state,url,"",true);

        if (PageData.IsOpenSeasonCountdown)
        {
            // Substring(1) drops the first character of NextSeason before it replaces #1.
            season_title.text = BallLanguage.instance.str("MatchingQualifyTips_1").Replace("#1",PageData.NextSeason.Substring(1));

            InvokeRepeating("OnCountDown",0, 1.0f);
        }
    }

    public void OnSingleMode ()
    {
        Me.gameMode = 4;
        Trigger("popup_single_matching");
    }

    public void OnDoubleMode ()
    {
        Me.gameMode = (int)GameMode.Mode_Double_Qualifying;
        //正常匹配流程
        if (Me.inst.inbangupmatch)
        {
            MessageProxy.QuickStart(false);
            return;
        }

        if (Me.inst.inbangupgroup != 0)
        {
            MessageProxy.RequestTeamInfo("reconnect", 0);
            return;
        }

        MessageProxy.RequestTeamInfo("create", 0);
    }

    public void OnOpenRank ()
    {
        Trigger("popup_rangking");
    }

    public void OnReward ()
    {
        MessageProxy.ReqQualifySeasonReward();
    }
    public void OnCountDown()
    {
        if(CountTime > 0)
        {
            // Shows the current value, then decrements it. Once CountTime reaches 0, or if it
            // started at 0 or below, the next tick stops the timer and puts the mode buttons back.
            time.text = Tools.GetTimeFormat(CountTime--);
        }
        else
        {
            CancelInvoke("OnCountDown");
            Mode.SetActive(true);
            CountDown.SetActive(false);
        }
    }
    public void OnBack ()
    {
        Destroy (this.gameObject);
    }

    private void SetActivePage (object[] args)
    {
        gameObject.SetActive((bool)args [0]);
    }
}
