/*
 * Shows the revive popup after the local player dies. SetReviveData fills in the rival tip and the
 * gem cost, then starts a one-second countdown. From there the player can revive normally, revive
 * with gems, or go back to the lobby. Revive requests go out through MessageProxy.ResetBall. The
 * popup closes itself when a reset_ball for the local uid arrives, when a reconnecting game_start
 * arrives, or on popup_timeout; closing raises hide_gameui with true so the game HUD reappears.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;

public class GameReviveController : MonoBehaviour
{
    /// <summary>
    /// Taken from the first element of the array passed to SetReviveData; its ReviveTime seeds the
    /// countdown.
    /// </summary>
    public Ball.player_die ReviveData;

    public GameObject rivalname;
    public GameObject timeLable;
    public GameObject gem_num;
    public int reviveGemNum = 20;
    public int revivetime = 0;

    /// <summary>
    /// Set only when a gem revive request was actually sent, so a later non-gem reset gets a
    /// different tip.
    /// </summary>
    public bool isSelectGemRevive = false;

    void Start()
    {
        MessageCenter.Listen(Ball.Type.GameStart, OnMsgGameStart);
        MessageCenter.Listen(Ball.Type.ResetBall, OnMsgResetBall);
        EventCenter.Listen("popup_timeout", OnEvtTimeUp);
    }
    void OnDestroy()
    {
        MessageCenter.Ignore(Ball.Type.GameStart, OnMsgGameStart);
        MessageCenter.Ignore(Ball.Type.ResetBall, OnMsgResetBall);
        EventCenter.Ignore("popup_timeout", OnEvtTimeUp);
    }

    public void SetReviveData(object[] arr)
    {
        ReviveData = (Ball.player_die)arr[0];
        revivetime = ReviveData.ReviveTime;
        string tipsHead = "<color=#fff0acff>" + BallLanguage.instance.str("game_revivetips_1") + "</color>";
        string enemyName = "<color=#ff7e00ff>" + ReviveData.EnemyName + "</color>";
        string tipsTail = "<color=#fff0acff>" + BallLanguage.instance.str("game_revivetips_2") + "</color>";
        rivalname.GetComponent<Text>().text = tipsHead + enemyName + tipsTail;
        gem_num.GetComponent<Text>().text = "x " + reviveGemNum;
        // The first tick runs almost at once, so the label shows the full time right away; it then
        // repeats each second until this object is destroyed.
        InvokeRepeating("countdown", 0.01f, 1f);
    }
    /// <summary>
    /// Shows the current value before decrementing, so ReviveTime 3 shows 3, 2, 1 and the fourth
    /// tick requests a plain revive; that request repeats on each later tick until the popup
    /// closes.
    /// </summary>
    void countdown()
    {
        if (revivetime > 0)
        {
            timeLable.GetComponent<Text>().text = revivetime.ToString();
            revivetime -= 1;
        }
        else
        {
            MessageProxy.ResetBall(false);
        }
    }
    void OnMsgGameStart(object[] datas)
    {
        byte[] messageData = (byte[])datas[1];
        Ball.game_start msgdata = Ball.game_start.Parser.ParseFrom(messageData);
        // Only a reconnect start closes the popup; a normal game_start leaves it open.
        if (msgdata.Reconnect)
        {
            OnClose();
        }

    }
    void OnMsgResetBall(object[] datas)
    {
        byte[] messageData = (byte[])datas[1];
        Ball.reset_ball msgdata = Ball.reset_ball.Parser.ParseFrom(messageData);
        if (msgdata.Uid == Me.userId)
        {
            if (msgdata.IsGemRevive)
            {
                EventCenter.Trigger("msg_tips", BallLanguage.instance.str("game_revivetips_0"));
            }
            else
            {
                if (isSelectGemRevive)
                {
                    EventCenter.Trigger("msg_tips", BallLanguage.instance.str("game_revivetips_3"));
                }

            }
            OnClose();
        }
    }
    public void OnRevive()
    {
        AudioManager.PlaySound("button");
        MessageProxy.ResetBall(false);
    }
    public void OnGemRevive()
    {
        AudioManager.PlaySound("button");
        // The diamond balance is checked locally first; with too few gems only a tip is shown and
        // nothing is sent.
        if (Me.inst.diamond >= reviveGemNum)
        {
            isSelectGemRevive = true;
            MessageProxy.ResetBall(true);
        }
        else
        {
            EventCenter.Trigger("msg_tips", BallLanguage.instance.str("string_baoshibuzu"));
        }
    }

    public void OnBack()
    {
        AudioManager.PlaySound("button");
        MessageProxy.ReqUserInfo();
        MessageProxy.PlayerLeave();
        Me.inst.UserIsCancel = true;
        OnClose();
        UnityEngine.SceneManagement.SceneManager.LoadScene("LobbyScene");
    }

    void OnEvtTimeUp(object[] arr)
    {
        OnClose();
    }

    void OnClose()
    {
        GameObject.Destroy(this.gameObject);
        EventCenter.Trigger("hide_gameui", true);
    }
}
