/*
 * Stores end-of-game results from two server messages: a full settlement with every player's rank,
 * or a die_balance result kept as escapeSettle. Both handlers record the level before and after,
 * set LastGameMode, raise popup_timeout, request fresh user info and log a GAME_OVER stat. Team
 * sets ShowAgainTips here when a play-again request arrives outside the lobby.
 */
using System.Collections;
using UnityEngine;

public class Settle
{
    public static Settle Instance = new Settle();
    public Ball.settle_rankinfo[] rankInfo;
    public Ball.settle_rankinfo[] teamFirst;
    public Ball.settle_rankinfo selfInfo;
    public Ball.qualify_info selfQualifyInfo;
    public ArrayList mypariseAry;

    public Ball.die_balance escapeSettle;
    public bool select_restart; 

    public int sid;
    public int lvl_old;
    public int lvl_new;
    public bool ShowAgainTips;
    public int LastGameMode;

    public void Init()
    {
        mypariseAry = new ArrayList();
    
        MessageCenter.Listen(Ball.Type.GameSettle, OnMsgGameSettle);
        MessageCenter.Listen(Ball.Type.DieBalance, OnMsgDieBalance);
    }
    
    private void OnMsgGameSettle(object[] datas)
    {
        byte[] data = (byte[])datas[1];
        Ball.game_settle rsp = Ball.game_settle.Parser.ParseFrom(data);
        // Reset on every settlement, so a play-again tip from an earlier game does not carry over.
        ShowAgainTips = false;
   
        mypariseAry.Clear();
        sid = rsp.Sid;
        LastGameMode = rsp.Mode;

        Google.Protobuf.Collections.RepeatedField<Ball.settle_rankinfo> list = rsp.RankInfo;
        rankInfo = new Ball.settle_rankinfo[list.Count];

        // Holds at most two rank-1 entries, in message order, and a third rank-1 entry overwrites
        // slot 1.
        teamFirst = new Ball.settle_rankinfo[2];

        for (int i = 0; i < list.Count; i++)
        {
            rankInfo[i] = list[i];

            // The self fields and levels are updated only when an entry matches. Otherwise they
            // keep the values from an earlier settlement.
            if (list[i].Uid == Me.userId)
            {
                lvl_old = list[i].LvlOld;
                lvl_new = list[i].LvlNew;
                selfQualifyInfo = list[i].QualifyInfo;
                selfInfo = list[i];
            }

            if(list[i].Rank==1)
            {
                // Slot 0 is filled first, and once it is set, later rank-1 entries go to slot 1.
                teamFirst[teamFirst[0] == null ? 0 : 1] = list[i];
            }
            
        }

        EventCenter.Trigger("popup_timeout");
        MessageProxy.ReqUserInfo();
        BiLog.Instance.ClickStat(BILogEventType.GAME_OVER, rsp.Mode.ToString(), selfInfo.Rank.ToString());
    }

    private void OnMsgDieBalance(object[] datas)
    {
        byte[] data = (byte[])datas[1];
        Ball.die_balance rsp = Ball.die_balance.Parser.ParseFrom(data);
        escapeSettle = rsp;
        // The mode is fixed at 3 here, matching the "3" passed to the stat log below.
        LastGameMode = 3;
        lvl_old = rsp.LvlOld;
        lvl_new = rsp.LvlNew;
        

        EventCenter.Trigger("popup_timeout");
        MessageProxy.ReqUserInfo();
        BiLog.Instance.ClickStat(BILogEventType.GAME_OVER, "3", rsp.RankIndex.ToString());
    }
}
