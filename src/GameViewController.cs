/*
 * Hosts the in-game scene UI. On start it adds the game_ui view under its own transform, then
 * turns popup events into views created through Tools.AddUiView. Most handlers only instantiate a
 * prefab; the revive and add-friend handlers also pass event data to the new view's controller. A
 * user_info message either rejoins a match with QuickStart or returns to the lobby.
 */
using System;
using UnityEngine;

public class GameViewController : MonoBehaviour
{
    void Start()
    {
        AddGameUIView();
        MessageCenter.Listen(Ball.Type.UserInfo, OnUserInfo);
        EventCenter.Listen("popup_gamerevive", OnGameRevive);
        EventCenter.Listen("popup_timeout", OnMatchTimeUp);
        EventCenter.Listen("popup_settle_rank_view", OnSettleRankView);
        EventCenter.Listen("popup_settle_topthree", OnSettleTopThree);
        EventCenter.Listen("popup_settle_team_first", OnSettleTeamFirst);
        EventCenter.Listen("popup_settle_ranking", OnSettleRanking);
        EventCenter.Listen("popup_settle_qualifing", OnSettleQualifying);
        EventCenter.Listen("popup_add_friend", OnPopupAddFriendView);
    }

    void OnDestroy()
    {
        GameObject.Destroy(this.gameObject);
        MessageCenter.Ignore(Ball.Type.UserInfo, OnUserInfo);
        EventCenter.Ignore("popup_gamerevive", OnGameRevive);
        EventCenter.Ignore("popup_timeout", OnMatchTimeUp);
        EventCenter.Ignore("popup_settle_rank_view", OnSettleRankView);
        EventCenter.Ignore("popup_settle_topthree", OnSettleTopThree);
        EventCenter.Ignore("popup_settle_team_first", OnSettleTeamFirst);
        EventCenter.Ignore("popup_settle_ranking", OnSettleRanking);
        EventCenter.Ignore("popup_settle_qualifing", OnSettleQualifying);
        EventCenter.Ignore("popup_add_friend", OnPopupAddFriendView);
    }

    void OnUserInfo(object[] datas)
    {
        byte[] messageData = (byte[])datas[1];
        Ball.user_info msgdata = Ball.user_info.Parser.ParseFrom(messageData);
        // InScene is converted to bool, so any nonzero value counts as still in a match.
        if (Convert.ToBoolean(msgdata.Udata.InScene))
        {
            MessageProxy.QuickStart(false);
        }
        else
        {
            UnityEngine.SceneManagement.SceneManager.LoadScene("LobbyScene");
        }
    }

    private void AddGameUIView()
    {
        Tools.AddUiView("game_ui", "game", this.transform);
    }

    void OnGameRevive(object[] arr)
    {
        GameObject go = Tools.AddUiView("game_revive", "game");
        GameReviveController controller = go.GetComponent<GameReviveController>();
        // The whole event array is passed on, so the sender must put a Ball.player_die at index 0,
        // as GameUiController does when the local player dies.
        controller.SetReviveData(arr);
    }

    void OnMatchTimeUp(object[] arr)
    {
        Tools.AddUiView("game_timeup", "game");
    }

    void OnSettleRankView(object[] arr)
    {
        Tools.AddUiView("settle_rank", "settle");
    }

    void OnSettleTopThree(object[] arr)
    {
        Tools.AddUiView("settle_topThree", "settle");
    }

    void OnSettleTeamFirst(object[] arr)
    {
        Tools.AddUiView("settle_team_first", "settle");
    }

    void OnSettleRanking(object[] arr)
    {
        Tools.AddUiView("settle_rank_detail", "settle");
    }

    void OnSettleQualifying(object[] arr)
    {
        Tools.AddUiView("settle_qualifying", "settle");
    }

    void OnPopupAddFriendView(object[] args)
    {
        // The first argument must be a boxed int uid, or the cast throws.
        int uid = (int)args[0];
        GameObject go = Tools.AddUiView("add_friend", "friend");
        FriendAddViewController ctrl = go.GetComponent<FriendAddViewController>();
        ctrl.OperateUid = uid;
    }
}
