/*
 * Keeps the latest lobby ranking for each rank type. A parsed lobby_ranking reply replaces one of
 * three lists and its matching self-rank entry. Then refresh_rank_list is raised so listeners can
 * redraw.
 */
using System.Collections;
using UnityEngine;

public class Rank
{
    public static Rank Instance = new Rank();

    public ArrayList AllRankList ;

    public ArrayList FriendRankList ;

    public ArrayList RankDetailList;

    public Ball.lobby_rank_item MyQualifyRankInfo;
    public Ball.lobby_rank_item MyFriendRankInfo;
    public Ball.lobby_rank_item MyDetailRankInfo;

    /// <summary>
    /// Holds the type of the most recent reply, whichever list that reply filled.
    /// </summary>
    public string rank_type;

    public int CurSelectIndex;

    public void Init()
    {
        AllRankList = new ArrayList();
        FriendRankList = new ArrayList();
        RankDetailList = new ArrayList();
        MessageCenter.Listen(Ball.Type.LobbyRanking, OnMsgLobbyRanking);
    }

    private void OnMsgLobbyRanking(object[] datas)
    {
        byte[] data = (byte[])datas[1];
        Ball.lobby_ranking rsp = Ball.lobby_ranking.Parser.ParseFrom(data);
        rank_type = rsp.RankType;

        // Only "qualify" and "friend" are matched exactly. Any other type string, including an
        // empty one, goes to the detail list.
        if (rsp.RankType == "qualify")
        {
            MyQualifyRankInfo = rsp.SelfRank;
            // The list is cleared before filling, so a reply with no entries leaves it empty
            // instead of keeping old data.
            AllRankList.Clear();
            for (int i =0;i< rsp.RankDatas.Count;i++)
                AllRankList.Add(rsp.RankDatas[i]);
        }
        else if (rsp.RankType == "friend")
        {
            MyFriendRankInfo = rsp.SelfRank;
            FriendRankList.Clear();
            for (int i = 0; i < rsp.RankDatas.Count; i++)
                FriendRankList.Add(rsp.RankDatas[i]);
        }
        else
        {
            MyDetailRankInfo = rsp.SelfRank;
            RankDetailList.Clear();
            for (int i = 0; i < rsp.RankDatas.Count; i++)
                RankDetailList.Add(rsp.RankDatas[i]);
        }
        EventCenter.Trigger("refresh_rank_list");
    }
}
