/*
 * Drives the in-match HUD: alive and kill counts, ping, remaining time, kill notices, a nine-row
 * leaderboard and a minimap, fed by server messages and local events. Two timers run once per
 * second. Countdown updates the clock. RefreshRankInfo rebuilds the ranking from GameModel's
 * players and ball weights: it sorts by player in solo modes, or merges players into team entries
 * in team modes, then passes the top entries to the minimap. King mode hides the leaderboard and
 * minimap and shows kill counters instead. The timers stop on game settle or when the object is
 * destroyed.
 */
using Google.Protobuf.Collections;
using System;
using System.Collections;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using DG.Tweening;

/// <summary>
/// One leaderboard row; in team modes one instance stands for a whole group and its weight becomes
/// the group total.
/// </summary>
public class RankItem
{
    public int uid;
    public int rank;
    public string name;
    public float weight;
    public int groupId;
}
/// <summary>
/// Orders RankItem objects by weight, highest first: weights 50 and 80 sort as 80, 50.
/// </summary>
public class SortByWeight : IComparer
{

    public int Compare(object x, object y)
    {
        RankItem a = (RankItem)x;
        RankItem b = (RankItem)y;
        return b.weight.CompareTo(a.weight);
    }
}

/// <summary>
/// Data for one kill notice. The kill fields come from the dying uid and the enemy fields from
/// die.EnemyUid.
/// </summary>
public class KillTipsItem
{
    public int uid;
    public int tip;
    public string killName;
    public string killPurl;
    public string enemyName;
    public string enemyPurl;

}
public class GameUiController : MonoBehaviour
{
    public class RankViewItem
    {
        public GameObject userNode;
        public GameObject myself;
        public Text username;
        public Text score;
    }

    public GameObject KillTipsPrefabs;
    public GameObject KillTipsContent;


    public GameObject settingBtn;

    public GameObject kill_node;
    public GameObject kill_node2;
    public GameObject weight_node;
    public GameObject netDelayNode;
    public GameObject minimap;
    public GameObject mate_pos;
    public GameObject mypos;
    public GameObject[] rankPosAry;

    public Text weight_value;
    public Text value_0;
    public Text value_1;
    public Text Mykill;
    public Image NetState;
    public Text netDelay;

    public GameObject countdownTime;
    public GameObject rankbg;
    public GameObject myrankNode;
    public Text myrank;
    public Text myname;
    public Text myscore;


    PlayerMessages gamePlayers;
    PlayerData playerData;

    /// <summary>
    /// Rebuilt on every RefreshRankInfo; in team modes it is replaced by the list TeamRankList
    /// returns.
    /// </summary>
    public ArrayList RankList;
    /// <summary>
    /// Entry for the local player, or for the local player's group in team modes; null until found
    /// during the current refresh.
    /// </summary>
    public RankItem myRankinfo;
    public RankViewItem[] RankViewItemAry;
    public int RemainingTime;
    /// <summary>
    /// False until the first refresh that finds the local entry. That refresh only records LastRank
    /// and LastWeight, so rank tips always compare against a real earlier value.
    /// </summary>
    public bool indexfirst;
    /// <summary>
    /// Last teammate uid found by TeamRankList; used for the mate marker and for disconnect
    /// handling.
    /// </summary>
    public int myMateuid;
    /// <summary>
    /// Latches to true once any team total reaches 500 or the left time drops below 120; it is
    /// never cleared here.
    /// </summary>
    public bool isShowMiniMapTopThree;
    public bool weight_300;
    public bool myMateIsActive = true;

    /// <summary>
    /// Time of the last "entered top ten" tip, used to space those tips apart.
    /// </summary>
    public long ranktipstime = GameTime.GetTimeStamp();

    public int LastRank = 0;
    public float LastWeight = 0f;

    void Start()
    {
        AudioManager.PlayMusic("bg_game", true);
        MessageCenter.Listen(Ball.Type.GameSettle, OnMsgGameOver);
        MessageCenter.Listen(Ball.Type.BattleInfo, OnMsgBattleInfo);
        MessageCenter.Listen(Ball.Type.SceneInfo, OnMsgSceneInfo);
        MessageCenter.Listen(Ball.Type.LoseConnect, OnMsgLoseConnect);
        EventCenter.Listen("player_die", OnEvtPlayerDie);
        EventCenter.Listen("net_delay", OnEvtNetDelay);

        EventCenter.Listen("hide_gameui", OnEvtHideGameui);
        EventCenter.Listen("clear_scene", OnEvtClearScene);

        minimap.SetActive((GameModel.Instance.Mode != (int)Define.MODE.KingMode));
        rankbg.SetActive((GameModel.Instance.Mode != (int)Define.MODE.KingMode));
        kill_node.SetActive(GameModel.Instance.Mode == (int)Define.MODE.KingMode);
        kill_node2.SetActive(GameModel.Instance.Mode == (int)Define.MODE.KingMode);

        gamePlayers = GameModel.Instance.Players;
        playerData = GameModel.Instance.playerData;

        RankList = new ArrayList();
        RankViewItemAry = new RankViewItem[9];

        // Rows are named user_1 to user_9 under rankbg, each with myself_i, name_i and score_i
        // children. A missing child makes Find return null, and the .gameObject access then
        // throws. Rows start hidden until ranking data fills them.
        for (int i = 1; i < 10; i++)
        {
            RankViewItem item = new RankViewItem();
            item.myself = rankbg.transform.Find("user_" + i + "/myself_" + i).gameObject;
            item.username = rankbg.transform.Find("user_" + i + "/name_" + i).gameObject.GetComponent<Text>();
            item.score = rankbg.transform.Find("user_" + i + "/score_" + i).gameObject.GetComponent<Text>();
            item.userNode = rankbg.transform.Find("user_" + i).gameObject;
            item.userNode.SetActive(false);

            RankViewItemAry[i - 1] = item;
        }

        InvokeRepeating("Countdown", 0.1f, 1f);
        InvokeRepeating("RefreshRankInfo", 0.1f, 1f);
        BiLog.Instance.ClickStat(BILogEventType.ENTER_GAME_SCENE, GameModel.Instance.Mode.ToString());
    }
    void OnDestroy()
    {
        MessageCenter.Ignore(Ball.Type.GameSettle, OnMsgGameOver);
        MessageCenter.Ignore(Ball.Type.BattleInfo, OnMsgBattleInfo);
        MessageCenter.Ignore(Ball.Type.SceneInfo, OnMsgSceneInfo);
        MessageCenter.Ignore(Ball.Type.LoseConnect, OnMsgLoseConnect);
        EventCenter.Ignore("player_die", OnEvtPlayerDie);
        EventCenter.Ignore("net_delay", OnEvtNetDelay);

        EventCenter.Ignore("hide_gameui", OnEvtHideGameui);
        EventCenter.Ignore("clear_scene", OnEvtClearScene);
        CancelInvoke("Countdown");
        CancelInvoke("RefreshRankInfo");
    }

    void OnMsgLoseConnect(object[] datas)
    {
        byte[] messageData = (byte[])datas[1];
        Ball.lose_connect msgdata = Ball.lose_connect.Parser.ParseFrom(messageData);
        // Only the teammate's disconnect is tracked. The Disconnect flag in playerDict is what
        // RefreshMiniMap reads to grey out the mate marker.
        if (msgdata.Uid == myMateuid)
        {
            myMateIsActive = false;
            gamePlayers.playerDict[myMateuid].Disconnect = true;
        }
    }

    void OnMsgGameOver(object[] arr)
    {
        // Stops both timers and hides the clock, so the board keeps its last values during
        // settlement.
        CancelInvoke("Countdown");
        CancelInvoke("RefreshRankInfo");
        countdownTime.SetActive(false);
        MessageProxy.StopBall();
    }

    void OnMsgBattleInfo(object[] datas)
    {
        byte[] messageData = (byte[])datas[1];
        Ball.battle_info msgdata = Ball.battle_info.Parser.ParseFrom(messageData);
        value_0.text = msgdata.AliveCount.ToString();
    }

    void OnMsgSceneInfo(object[] datas)
    {
    }

    void OnEvtPlayerDie(object[] datas)
    {
        Ball.player_die die = (Ball.player_die)datas[0];
        if (die.Uid == Me.userId)
        {
            // Outside King mode, the local player's death opens the revive popup, passing the die
            // message, and hides the HUD; the popup shows the HUD again when it closes.
            if (GameModel.Instance.Mode != (int)Define.MODE.KingMode)
            {
                EventCenter.Trigger("popup_gamerevive", die);
                EventCenter.Trigger("hide_gameui", false);
            }
        }
        if (GameModel.Instance.Mode == (int)Define.MODE.KingMode)
        {
            value_0.text = die.Battle.AliveCount.ToString();
            if (die.EnemyUid == Me.userId)
            {
                value_1.text = die.Battle.KillCount.ToString();
            }
        }
        // DOKill first stops any running tween on the label, so a second kill restarts the grow-in
        // from scale zero. The label grows to full size over 0.8 s, stays 3 s more, then
        // HideMykill hides it.
        if (die.EnemyUid == Me.userId)
        {
            Mykill.transform.localScale = Vector2.zero;
            Mykill.gameObject.SetActive(true);
            Mykill.text = die.Battle.KillCount + "杀";
            Mykill.transform.DOKill();
            Sequence mySequence = DOTween.Sequence();
            Tweener scaleUp = Mykill.transform.DOScale(new Vector2(1f, 1f), 0.8f);
            mySequence.Join(scaleUp);
            mySequence.AppendInterval(3f);
            mySequence.OnComplete(HideMykill);
        }
        // EnemyUid 0 means no other player is credited, so no notice appears; King mode never
        // shows these notices. Names and avatars fall back to empty strings for uids not in
        // playerDict.
        if (die.EnemyUid != 0 && GameModel.Instance.Mode != (int)Define.MODE.KingMode)
        {
            KillTipsItem item = new KillTipsItem();
            item.uid = die.Uid;
            item.tip = die.Tip;
            item.killName = gamePlayers.playerDict.ContainsKey(die.Uid) ? gamePlayers.playerDict[die.Uid].Name : "";
            item.killPurl = gamePlayers.playerDict.ContainsKey(die.Uid) ? gamePlayers.playerDict[die.Uid].Purl : "";
            item.enemyName = die.EnemyName;
            item.enemyPurl = gamePlayers.playerDict.ContainsKey(die.EnemyUid) ? gamePlayers.playerDict[die.EnemyUid].Purl : "";

            OnAddleftKillText(item);

            // Only the local player's kills and DIE_TIP_FORCE deaths are stored in killTipsAry;
            // other notices are shown but not kept.
            if (die.EnemyUid == Me.userId || die.Tip == (int)Define.CELL_DIE_TIP.DIE_TIP_FORCE)
            {
                GameModel.Instance.killTipsAry.Add(item);
            }
        }

    }
    void OnAddleftKillText(KillTipsItem tipsItem)
    {
        GameObject Killtips = GameObject.Instantiate(KillTipsPrefabs, KillTipsContent.transform);
        KillTipsNoticController controller = Killtips.GetComponent<KillTipsNoticController>();
        controller.tipsItem = tipsItem;
    }

    void HideMykill()
    {
        Mykill.gameObject.SetActive(false);
    }
    void OnEvtNetDelay(object[] arr)
    {
        if (netDelayNode != null)
        {
            int ping = (int)arr[0];
            // Values above 999 show as 999 and negative values show as 10, so a ping of 1500 reads
            // "999ms" and -1 reads "10ms". The colours still use the raw ping.
            netDelay.text = (ping > 999 ? 999 : (ping < 0 ? 10 : ping)) + "ms";
            netDelay.color = Tools.GetColorByNetState(ping);
            NetState.color = Tools.GetColorByNetState(ping);
        }
    }
    void Countdown()
    {
        RemainingTime = GameTime.Instance.GetLeftTime();
        countdownTime.SetActive(RemainingTime > 0);
        if (RemainingTime > 0)
        {
            countdownTime.GetComponent<Text>().text = Tools.GetFormatTimeExperienceCard(RemainingTime);
            // In the last ten units the label turns red. Each tick it snaps to triple size,
            // shrinks to 1 over 0.3 s, dips to 0.7 and returns to 1, giving one pulse per tick.
            if (RemainingTime <= 10)
            {
                countdownTime.GetComponent<Text>().color = Color.red;
                countdownTime.transform.localScale = new Vector3(3f, 3f, 3f);
                var mySequence = DOTween.Sequence();
                mySequence.Append(countdownTime.transform.DOScale(1, 0.3f));
                mySequence.Append(countdownTime.transform.DOScale(0.7f, 0.06f));
                mySequence.Append(countdownTime.transform.DOScale(1, 0.1f));
                mySequence.AppendInterval(0.5f);
            }
        }

    }

    void RefreshRankInfo()
    {
        // Skipped while no players are known, which leaves the previous board on screen.
        if (gamePlayers.playerDict.Keys.Count <= 0) return;
        RankList.Clear();
        myRankinfo = null;
        foreach (int key in gamePlayers.playerDict.Keys)
        {
            RankItem item = new RankItem
            {
                uid = key,
                name = gamePlayers.playerDict[key].Name,
                weight = playerData.getBallWeightSum(key),
                groupId = gamePlayers.playerDict[key].GroupInfo.GroupId
            };
            RankList.Add(item);
        }
        // Only solo and team modes sort the list and update the minimap. In any other mode the
        // list keeps dictionary order, and because myRankinfo is set only for these modes below,
        // the method returns before touching the board.
        if (GameModel.Instance.Mode == (int)Define.MODE.SoloMode || GameModel.Instance.Mode == (int)Define.MODE.SoloMatching)
        {
            RankList.Sort(new SortByWeight());
            RefreshMiniMap(RankList);
        }
        else if (GameModel.Instance.Mode == (int)Define.MODE.TeamMode || GameModel.Instance.Mode == (int)Define.MODE.TeamMatching)
        {
            RankList = TeamRankList(RankList);
            RefreshMiniMap(RankList);
        }
        //找到自己的排名数据
        for (int i = 0; i < RankList.Count; i++)
        {
            RankItem item = (RankItem)RankList[i];
            // Ranks are 1-based positions in the sorted list.
            item.rank = i + 1;
            //个人排名模式
            if (GameModel.Instance.Mode == (int)Define.MODE.SoloMode || GameModel.Instance.Mode == (int)Define.MODE.SoloMatching)
            {
                //找到自己的排行数据
                if (item.uid == Me.userId)
                {
                    myRankinfo = item;
                }
            }
            //团队排名模式
            if (GameModel.Instance.Mode == (int)Define.MODE.TeamMode || GameModel.Instance.Mode == (int)Define.MODE.TeamMatching)
            {
                //找到自己队伍的排行数据
                if (gamePlayers.playerDict.ContainsKey(Me.userId) && gamePlayers.playerDict[Me.userId].GroupInfo.GroupId == item.groupId)
                {
                    myRankinfo = item;
                }
            }
        }
        //暂时没有找到自己的数据
        if (myRankinfo == null) return;
        if (indexfirst == false)
        {
            indexfirst = true;
            LastRank = myRankinfo.rank;
            LastWeight = myRankinfo.weight;
        }
        else
        {
            // Tips fire only while inside the top ten and after Define.ELAPSE_TIME_30 of elapsed
            // time. Tip 1 fires on climbing to rank 1 from a lower rank. Tip 2 fires on entering
            // the top ten from outside, and only if more than 10 timestamp units have passed since
            // the last tip 2.
            if (myRankinfo.rank <= 10 && GameTime.Instance.GetElapseTime() >= Define.ELAPSE_TIME_30)
            {
                if (myRankinfo.rank == 1 && LastRank > 1)
                {
                    EventCenter.Trigger("evt_rank_change_tips", 1);
                }
                if (LastRank > 10 && (GameTime.GetTimeStamp() - ranktipstime) > 10)
                {
                    ranktipstime = GameTime.GetTimeStamp();
                    EventCenter.Trigger("evt_rank_change_tips", 2);
                }
            }
            LastRank = myRankinfo.rank;
            LastWeight = myRankinfo.weight;
        }
        if (weight_300 == false && LastWeight>=300f)
        {
            weight_300 = true;
        }

        // Fills up to nine rows; rows past the list length are left as they were.
        for (int i = 1; i < 10; i++)
        {
            if (RankList.Count >= i && RankList[i - 1] != null)
            {
                RankItem item = (RankItem)RankList[i - 1];
                RankViewItemAry[i - 1].userNode.SetActive(true);
                RankViewItemAry[i - 1].myself.SetActive(false);
                RankViewItemAry[i - 1].username.text = Tools.CheckNameDisplay(item.name, 7);
                // Scores are floored, so a weight of 123.9 shows as 123.
                RankViewItemAry[i - 1].score.text = Math.Floor(item.weight).ToString();
            }
        }
        // Ranks 1 to 9 have a row, so the local row is highlighted there. From rank 10 on, the
        // separate myrankNode shows the local entry instead.
        if (myRankinfo.rank < 10)
        {
            RankViewItemAry[myRankinfo.rank - 1].myself.SetActive(true);
        }

        myrankNode.SetActive(myRankinfo.rank >= 10);
        myrank.text = myRankinfo.rank.ToString();
        myname.text = Tools.CheckNameDisplay(myRankinfo.name, 7);
        myscore.text = Math.Floor(myRankinfo.weight).ToString();

        // Always shows the local player's own floored weight, even in team modes where the board
        // shows team totals.
        weight_value.text = Math.Floor(playerData.getBallWeightSum(Me.userId)) + "kg";
    }

    /// <summary>
    /// Merges players into one entry per groupId. The first member's RankItem becomes the group
    /// entry, and each later member adds its floored weight to it. The entry's uid switches to any
    /// member whose floored weight exceeds the running total. Example: members at 120.6 then 80.2
    /// give one entry of 200.6 that keeps the first uid. Entries take the group name and are
    /// returned heaviest first.
    /// </summary>
    ArrayList TeamRankList(ArrayList arrayList)
    {
        Dictionary<int, RankItem> dic = new Dictionary<int, RankItem>();
        // The field is reset here and returned, so the caller's assignment and this field end up
        // on the same new list.
        RankList = new ArrayList();
        for (int i = 0; i < arrayList.Count; i++)
        {
            RankItem item = (RankItem)arrayList[i];
            int groupId = item.groupId;
            int uid = item.uid;
            float weight = Mathf.Floor(item.weight);
            if (dic.ContainsKey(groupId))
            {
                //队伍内谁的分数最多，就显示名字
                if (dic[groupId].weight < weight)
                {
                    dic[groupId].uid = uid;
                }
                dic[groupId].weight += weight;

            }
            else
            {
                dic.Add(groupId, item);
            }
            //找到我的队友
            if (gamePlayers.playerDict.ContainsKey(uid) && uid != Me.userId && GameModel.Instance.IsMyMate(uid))
            {
                myMateuid = uid;
            }
        }

        // This ascending order only sets the visiting sequence; the final Sort makes the result
        // descending.
        dic = dic.OrderBy(o => o.Value.weight).ToDictionary(p => p.Key, o => o.Value);
        foreach (KeyValuePair<int, RankItem> item in dic)
        {
            if (gamePlayers.playerDict.ContainsKey(item.Value.uid))
            {
                item.Value.name = gamePlayers.playerDict[item.Value.uid].GroupInfo.GroupName;
                if (!isShowMiniMapTopThree)
                {
                    RemainingTime = GameTime.Instance.GetLeftTime();
                    isShowMiniMapTopThree = item.Value.weight >= 500f ? true : RemainingTime < 120;
                }
                RankList.Add(item.Value);
            }

        }
        RankList.Sort(new SortByWeight());
        return RankList;
    }

    /// <summary>
    /// Places markers for up to the first three ranked entries, then the local player's arrow and
    /// the teammate marker. Board coordinates are scaled into a 200-unit map, so a centre x at half
    /// of BOARD_WIDTH lands at 100.
    /// </summary>
    void RefreshMiniMap(ArrayList arrayList)
    {
        for (int i = 0; i < 3; i++)
        {
            if (arrayList.Count < i + 1) break;
            //双排模式下且不满足显示条件，小地图只显示自己，队友
            if ((GameModel.Instance.Mode == (int)Define.MODE.TeamMode || GameModel.Instance.Mode == (int)Define.MODE.TeamMatching) && !isShowMiniMapTopThree) break;
            rankPosAry[i].SetActive(false);
            RankItem item = (RankItem)arrayList[i];
            // The local player's own entry keeps its top-three marker hidden.
            if (item.uid != Me.userId)
            {
                cocos.Rect pos = playerData.getGroupRect(item.uid);
                if (pos != null)
                {
                    rankPosAry[i].SetActive(true);
                    cocos.Point mapPos = new cocos.Point(pos.cx / cocos.ball.BOARD_WIDTH * 200f, pos.cy / cocos.ball.BOARD_HEIGHT * 200f);
                    rankPosAry[i].GetComponent<RectTransform>().anchoredPosition = new Vector3(mapPos.x, mapPos.y);
                }
            }
        }
        cocos.Rect rect = playerData.getGroupRect(Me.userId);
        cocos.Point dir = playerData.getGroupDir(Me.userId);
        cocos.Rect matePos = playerData.getGroupRect(myMateuid);
        if (rect != null)
        {
            mypos.GetComponent<RectTransform>().anchoredPosition = new Vector3(rect.cx / cocos.ball.BOARD_WIDTH * 200f, rect.cy / cocos.ball.BOARD_HEIGHT * 200f);
            // The arrow is rotated by the negated angle between the movement direction and the up
            // vector (0, 1).
            float angle = cocos.utils.getAngle(dir, new cocos.Point(0f, 1f));
            mypos.transform.rotation = Quaternion.Euler(new Vector3(0f, 0f, -angle));
        }
        mate_pos.SetActive(matePos != null);
        if (matePos != null)
        {
            // The marker is green while the mate is in playerDict and not marked disconnected, and
            // grey otherwise.
            myMateIsActive = gamePlayers.playerDict.ContainsKey(myMateuid) && !gamePlayers.playerDict[myMateuid].Disconnect;
            mate_pos.GetComponent<Image>().color = myMateIsActive ? new Color32(0, 255, 0, 255) : new Color32(127, 127, 127, 255);
            mate_pos.GetComponent<RectTransform>().anchoredPosition = new Vector3(matePos.cx / cocos.ball.BOARD_WIDTH * 200f, matePos.cy / cocos.ball.BOARD_HEIGHT * 200f);
        }




    }

    void OnEvtClearScene(object[] arr)
    {
        EventCenter.Trigger("playbtn_statechange");
        // hide_gameui with true restores the HUD through OnEvtHideGameui.
        EventCenter.Trigger("hide_gameui", true);
    }
    void OnEvtHideGameui(object[] arr)
    {
        // arr[0] must be a boxed bool. The leaderboard and minimap stay hidden in King mode
        // whatever its value.
        bool isShow = (bool)arr[0];
        weight_node.SetActive(isShow);
        netDelayNode.SetActive(isShow);
        settingBtn.SetActive(isShow);
        rankbg.SetActive(isShow && (GameModel.Instance.Mode != (int)Define.MODE.KingMode));
        minimap.SetActive(isShow && (GameModel.Instance.Mode != (int)Define.MODE.KingMode));
    }

    public void OnBtnSetting()
    {
        AudioManager.PlaySound("button");
        Tools.AddUiView("Setting", "lobby");
    }
}
