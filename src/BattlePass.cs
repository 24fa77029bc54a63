/*
 * Holds battle pass state in the shared Instance: season, level, score, both reward tracks and
 * weekly quests. Init must run first, because it creates the collections every handler clears and
 * refills and it subscribes the seven packet handlers. The two info handlers overwrite the state
 * from a packet and trigger evt_refresh_battle_pass_main_ui. The action handlers (daily score,
 * senior pass purchase, reward claims) only show tips or rewards and, on success, request a fresh
 * info packet instead of editing state. ParseConfigData loads the level reward table from config
 * separately.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BattlePass
{
    public static BattlePass Instance = new BattlePass();

    public int passLevel; //当前等级
    public int score; //当前积分
    public string seasonTime = "";
    public int dailyRewardState; //一键获得今日30点的每日积分 1=可领取 2未可领取。

    public int upgradeTotalScore = 1;//升级所需要的总积分

    public int weeklyRewardCount; //已经领取的周积分
    
    public bool weekAccumulatedRewarded; //1=有未领取的周积分积累奖励 0无
    public int season = 1; //赛季

    public ArrayList tableRewardArray; //关卡数据
    public ArrayList basicStatesArray; //基础积分关卡领取状态
    public ArrayList adcancedStateArray; //高级积分关卡状态

    public ArrayList weekInfoArray;
    public Dictionary<string, ArrayList> weekChallengeListDic; //每周的挑战任务
    public int curWeek = 1; //当前应该显示周任务页面

    public Ball.rewarditem highGradgePassPrice;

    /// <summary>
    /// Stays true until a packet says otherwise. While true, the advanced track reports false in
    /// getItemState, and claimable special quests sort after normal claimable ones.
    /// </summary>
    public bool highGradgePassLock = true;

    public int nextSeasonOpenTime;
    public Vector3 startPos;

    public void Init()
    {
        startPos = new Vector3();
        tableRewardArray = new ArrayList();
        basicStatesArray = new ArrayList();
        adcancedStateArray = new ArrayList();
        weekInfoArray = new ArrayList();
        weekChallengeListDic = new Dictionary<string, ArrayList>();
		MessageCenter.Listen(Ball.Type.BattlePassCertificateInfo, OnBattlePassCertificateInfo);
        MessageCenter.Listen(Ball.Type.BattlePassWeekQuests, OnBattlePassWeekInfo);
        MessageCenter.Listen(Ball.Type.BattlePassGetEverydayScore, OnBattlePassDailyRewardInfo);
        MessageCenter.Listen(Ball.Type.BattlePassBuySeniorCertificate, OnBattlePassBuySeniorCertificateInfo);
        MessageCenter.Listen(Ball.Type.BattlePassGetWeekReward, OnBattlePassBuyGetWeekReward);
        MessageCenter.Listen(Ball.Type.BattlePassGetQuestsScore, OnBattlePassGetQuestsScore);
        MessageCenter.Listen(Ball.Type.BattlePassGetLevelReward, OnBattlePassGetLevelReward);
    }

    /// <summary>
    /// Rebuilds the reward table from config in ascending level order; Init must have created the
    /// list first.
    /// </summary>
    public void ParseConfigData()
    {
        tableRewardArray.Clear();
        foreach (KeyValuePair<int, Config.BattlePassReward> item in Config.GetBattlePassRewards())
        {
            tableRewardArray.Add(item.Value);
        }
        tableRewardArray.Sort(new BattlePassRewardSort());
    }

	private void OnBattlePassCertificateInfo(object[] datas)
	{
		var packet = (byte[])datas[1];
		Ball.battle_pass_certificate_info msg = Ball.battle_pass_certificate_info.Parser.ParseFrom(packet);

        //states
        season = msg.Bphead.Season;
        passLevel = msg.Bphead.PassLevel;
        seasonTime = msg.Bphead.SeasonTime;
        highGradgePassLock = msg.Bphead.HighGradgePassLock;
        score = msg.Bphead.Score;
        upgradeTotalScore = msg.Bphead.UpgradeTotalScore;
        dailyRewardState = msg.Bphead.DailyRewardState;
        // Takes the first listed price, so the packet must carry at least one.
        highGradgePassPrice = msg.Bpcbody.HighGradgePassPrice[0];
        this.nextSeasonOpenTime = msg.NextSeasonOpenTime;
        basicStatesArray.Clear();
        adcancedStateArray.Clear();
        // Both lists are filled in one loop bounded by the basic count, so the advanced list must
        // be at least as long. The two lists then share indexes, which getItemState relies on.
        for (int i = 0, max = msg.Bpcbody.BasicStates.Count; i < max; i++)
        {
            basicStatesArray.Add(msg.Bpcbody.BasicStates[i]);
            adcancedStateArray.Add(msg.Bpcbody.AdcancedStates[i]);
        }
		
		EventCenter.Trigger("evt_refresh_battle_pass_main_ui");
	}

    /// <summary>
    /// Replaces the weekly view: one BattlePassWeek summary per week key, plus a task list stored
    /// under the same key.
    /// </summary>
    private void OnBattlePassWeekInfo(object[] datas)
    {
        var packet = (byte[])datas[1];
        Ball.battle_pass_week_quests msg = Ball.battle_pass_week_quests.Parser.ParseFrom(packet);

       
        //states
        season = msg.Bphead.Season;
        passLevel = msg.Bphead.PassLevel;
        seasonTime = msg.Bphead.SeasonTime;
        highGradgePassLock = msg.Bphead.HighGradgePassLock;
        score = msg.Bphead.Score;
        upgradeTotalScore = msg.Bphead.UpgradeTotalScore;
        dailyRewardState = msg.Bphead.DailyRewardState;

        this.curWeek = msg.Bpwqbody.CurWeek;
        this.weeklyRewardCount = msg.Bpwqbody.WeeklyRewardCount;
        this.weekAccumulatedRewarded = msg.Bpwqbody.WeekAccumulatedRewarded;

        weekInfoArray.Clear();
        weekChallengeListDic.Clear();
        foreach (var kvp in msg.Bpwqbody.WeekQuests)
        {
            string key=kvp.Key;
            var cell = kvp.Value;
            ArrayList args = new ArrayList();
            BattlePassWeek weekItem = new BattlePassWeek();
            weekItem.unlockLeftTime = cell.UnlockLeftTime;
            weekItem.week = key;
            if (weekItem.unlockLeftTime > 0) weekItem.receive = false;
            bool check = false;
            int numFinish = 0;
            foreach (var kv2 in cell.Quests)
            {
                var item = kv2.Value;
                BattlePassWeekTask bpt = new BattlePassWeekTask();
                bpt.questDescribe = item.QuestDescribe;
                bpt.progress = item.Process;
                bpt.total = item.Total;
                bpt.rewardState = item.RewardState;
                bpt.rewardScore = item.RewardScore;
                bpt.questType = item.QuestType;
                bpt.order = item.Order;
                // The quest map key is parsed as an int, so a non-numeric key throws
                // FormatException.
                bpt.questId = int.Parse(kv2.Key);
                // The week number is the text after the first 'k' in the key, e.g. "week3" gives
                // 3.
                bpt.week = int.Parse(key.Split('k')[1]);
                // sortId sets display order: 0 claimable, 1 claimable special quest while the
                // senior pass is locked, 2 not yet claimable, 3 already claimed.
                bpt.sortId = 2;
                if (bpt.rewardState == (int)RewardState.REWARD_STATE_CAN_GET)
                {
                    if (bpt.questType == (int)RewardType.SEASON_WEEK_TASK_TYPE_SPECIAL && highGradgePassLock) //高级花！
                    {
                        bpt.sortId = 1;
                    }
                    else
                    {
                        // Only a task the player can claim now marks the week as receivable.
                        check = true;
                        bpt.sortId = 0;
                    }
                }
                else if (bpt.rewardState == (int)RewardState.REWARD_STATE_HAS_GOT)
                {
                    bpt.sortId = 3;
                }
                args.Add(bpt);
                // Any nonzero reward state, completed or claimed, counts toward finishCount.
                if (bpt.rewardState > 0) ++numFinish;
            }
            weekItem.receive = check; // 该周奖励可领取
            weekItem.finishCount = numFinish; //有多少个达成了要求
            weekInfoArray.Add(weekItem);
            weekChallengeListDic[key] = args;
        }
		
		//应用排序规则：完成、未完成、已完成
        weekInfoArray.Sort(new BattlePassWeekSort());
        // Weeks are ordered by key text ignoring case, and each week's tasks by sortId and then
        // order.
        foreach (KeyValuePair<string, ArrayList> cell in weekChallengeListDic)
        {
            cell.Value.Sort(new BattlePassWeekChallengeSort());
        }
       
        EventCenter.Trigger("evt_refresh_battle_pass_main_ui");
    }

    /// <summary>
    /// A nonzero code shows the already-received tip and stops. On success the "#" in the tip
    /// becomes the gained score, and a certificate info request follows so level and score refresh
    /// through OnBattlePassCertificateInfo.
    /// </summary>
    private void OnBattlePassDailyRewardInfo(object[] datas)
    {
        var packet = (byte[])datas[1];
        Ball.battle_pass_get_everyday_score msg = Ball.battle_pass_get_everyday_score.Parser.ParseFrom(packet);

        if (msg.Code != 0) //不可领取
        {
            EventCenter.Trigger("msg_tips", BallLanguage.instance.str("daily_reward_have_received"));
            return;
        }
        //可领取
        EventCenter.Trigger("msg_tips", BallLanguage.instance.str("battlepass_get_reward").Replace("#", msg.GotScore.ToString()));
        MessageProxy.ReqBattlePassCertificateInfo();
    }

    /// <summary>
    /// Returns the negation of the stored state at cellIndex: type 1 reads the basic list, and any
    /// other type reads the advanced list, which yields false while the senior pass is locked. An
    /// index past the basic list gives false. Example: type 1, index 2, stored basic state false →
    /// true.
    /// </summary>
    public bool getItemState(int type, int cellIndex)
    {
        if (cellIndex >= basicStatesArray.Count) return false;

        // The lists hold boxed bools from the packet, so these casts need bool entries.
        bool basicState = (bool)basicStatesArray[cellIndex];
        bool adcancedState = (bool)adcancedStateArray[cellIndex];

        if (type == 1)
        {
            return !basicState;
        }
        if (Instance.highGradgePassLock) return false;
        return !adcancedState;
    }

    /// <summary>
    /// Code 0 confirms the purchase and reloads certificate info. Codes 1 and 2 show their own
    /// tips, and other codes are silent.
    /// </summary>
    private void OnBattlePassBuySeniorCertificateInfo(object[] datas)
    {
        var packet = (byte[])datas[1];
        Ball.battle_pass_buy_senior_certificate msg = Ball.battle_pass_buy_senior_certificate.Parser.ParseFrom(packet);
        switch (msg.Code)
        {
            case 0:
                EventCenter.Trigger("msg_tips", BallLanguage.instance.str("buy_success"));
                MessageProxy.ReqBattlePassCertificateInfo();
                break;
            case 1:
                EventCenter.Trigger("msg_tips", BallLanguage.instance.str("battlepass_quest_4"));
                break;
            case 2:
                EventCenter.Trigger("msg_tips", BallLanguage.instance.str("Do not repeat purchase"));
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Only code 0 is handled: it shows the granted assets and reloads certificate info; other
    /// codes produce no message.
    /// </summary>
    private void OnBattlePassGetLevelReward(object[] datas)
    {
        var packet = (byte[])datas[1];
        Ball.battle_pass_get_level_reward msg = Ball.battle_pass_get_level_reward.Parser.ParseFrom(packet);
        if (msg.Code == 0)
        {
            EventCenter.Trigger("popup_reward", Tools.AssembleRewardAry(msg.Assets));
            MessageProxy.ReqBattlePassCertificateInfo();
        }
    }

    /// <summary>
    /// Success shows the gained score, fires evt_battle_pass_score_action and reloads the week
    /// quests. Codes 1 and 4 share the same tip.
    /// </summary>
    private void OnBattlePassGetQuestsScore(object[] datas)
    {
        var packet = (byte[])datas[1];
        Ball.battle_pass_get_quests_score msg = Ball.battle_pass_get_quests_score.Parser.ParseFrom(packet);
        switch (msg.Code)
        {
            case 0:
                EventCenter.Trigger("msg_tips", BallLanguage.instance.str("battlepass_get_reward").Replace("#", msg.GotScore.ToString()));
                EventCenter.Trigger("evt_battle_pass_score_action");
                MessageProxy.ReqBattlePassWeekQuests();
                break;
            case 1:
                EventCenter.Trigger("msg_tips", BallLanguage.instance.str("battlepass_quest_1"));
                break;
            case 2:
                EventCenter.Trigger("msg_tips", BallLanguage.instance.str("battlepass_quest_3"));
                break;
            case 3:
                EventCenter.Trigger("msg_tips", BallLanguage.instance.str("battlepass_quest_2"));
                break;
            case 4:
                EventCenter.Trigger("msg_tips", BallLanguage.instance.str("battlepass_quest_1"));
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Success shows the reward popup and reloads the week quests; codes 1 and 2 show tips, and
    /// other codes are silent.
    /// </summary>
    private void OnBattlePassBuyGetWeekReward(object[] datas)
    {
        var packet = (byte[])datas[1];
        Ball.battle_pass_get_week_reward msg = Ball.battle_pass_get_week_reward.Parser.ParseFrom(packet);
        switch (msg.Code)
        {
            case 0:
                EventCenter.Trigger("popup_reward", Tools.AssembleRewardAry(msg.Assets));
                MessageProxy.ReqBattlePassWeekQuests();
                break;
            case 1:
                EventCenter.Trigger("msg_tips", BallLanguage.instance.str("week_task_not_finish"));
                break;
            case 2:
                EventCenter.Trigger("msg_tips", BallLanguage.instance.str("have_get_week_reward"));
                break;
            default:
                break;
        }
    }
}
