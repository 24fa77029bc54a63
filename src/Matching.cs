/*
 * Shows the matchmaking wait panel. It counts seconds with an InvokeRepeating timer on
 * MatchingTime and writes the formatted count into one of two label sets, chosen by whether
 * Me.gameMode is 3. On start it either begins counting at once (doubles modes whose team leader
 * started) or sends a quick-start request. An EstimatedMatchingTime message later resets the count
 * from the server's waited time and restarts the timer. A successful GameCancel destroys the
 * panel, and GameStart triggers a success popup.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;
using System;
using Ball;
using static Tools;
using static EventCenter;
using static MessageCenter;
using static MessageProxy;

public class Matching : MonoBehaviour
{
    public int Matchingtime = 1;
    public int expectMatchTime = 60;
    public Text title_0;
    public Text title_1;
    public Text match_value_0;
    public Text match_value_1;
    public int matchTotal = 50;

    public bool isgroupmate = false;
    public bool isLeaderStart = false;
    public bool isExtraAttribute = false;

    void Start ()
    {
        InitUI();
        Listen (Ball.Type.GameStart, OnMsgGameStart);
        Listen (Ball.Type.GameCancel, OnMsgGameCancel);
        Listen (Ball.Type.EstimatedMatchingTime, OnMsgMatchingTime);
    }

    void OnDestroy ()
    {
        Ignore (Ball.Type.GameStart, OnMsgGameStart);
        Ignore (Ball.Type.GameCancel, OnMsgGameCancel);
        Ignore (Ball.Type.EstimatedMatchingTime, OnMsgMatchingTime);
    }

    void InitUI ()
    {
        isgroupmate = Team.Instance.isgroupmate;
        title_0.gameObject.SetActive(Me.gameMode != 3);
        title_1.gameObject.SetActive(Me.gameMode == 3);
        match_value_0.gameObject.SetActive(Me.gameMode != 3);
        match_value_1.gameObject.SetActive(Me.gameMode == 3);
        
        if (Me.gameMode == (int)GameMode.Mode_Doubles || Me.gameMode == (int)GameMode.Mode_Double_Qualifying)
        {
            if (Team.Instance.isLeaderStart)
            {
                InvokeRepeating ("MatchingTime", 0, 1f);
            }
            else
            {
                QuickStart(false);
            }
        }
        else
        {
            QuickStart(false);
        }
    }

    void OnMsgGameStart (params object[] datas)
    {
        // The payload bytes arrive as the second event argument and are parsed with the message's
        // protobuf parser.
        byte[] bytes = (byte[]) datas[1];
        game_start data = game_start.Parser.ParseFrom (bytes);
        // The success popup is skipped when Sid is 0, in mode 3, or when the start is a reconnect.
        if (data.Sid != 0 && Me.gameMode != 3 && !data.Reconnect)
        {
            Trigger ("popup_matching_successtips");
        }   
    }

    void OnMsgGameCancel (params object[] datas)
    {
        byte[] bytes = (byte[]) datas[1];
        game_cancel data = game_cancel.Parser.ParseFrom (bytes);
        if(data.Code == 0)
        {
            BiLog.Instance.ClickStat(BILogEventType.GAME_MATCH_CANCEL, Me.gameMode.ToString());
            Trigger("msg_tips", BallLanguage.instance.str("matchdescribe_5"));
            Trigger("lobby_guide_visible", true);
            // Destroy takes effect at the end of the frame, so the cancel_matching trigger below
            // still runs for Mode 2 or 5.
            Destroy (this.gameObject);
            if (data.Mode == 2 || data.Mode == 5)
                Trigger("cancel_matching");
        }
    }

    void OnMsgMatchingTime (params object[] datas)
    {
        byte[] bytes = (byte[]) datas[1];
        estimated_matching_time data = estimated_matching_time.Parser.ParseFrom (bytes);
        Trigger ("close_matching_quit");
        expectMatchTime = data.Second;
        if (Me.gameMode != 3)
        {
            // The first tick shows one second more than the server's waited time, e.g. WaitedTime
            // 12 is shown as 13. In mode 3 the count is not reset.
            Matchingtime = data.WaitedTime + 1;
            string expect = Tools.GetFormatTimeExperienceCard(data.Second);
            title_0.text = BallLanguage.instance.str ("matchdescribe_9") + expect;
        }
        // Cancelling first keeps a repeated message from leaving two timers running; the restarted
        // timer first ticks after 0.1 s.
        CancelInvoke ("MatchingTime");
        InvokeRepeating ("MatchingTime", 0.1f, 1f);
        BiLog.Instance.ClickStat(BILogEventType.GAME_MATCH_START, Me.gameMode.ToString());
    }

    public void MatchingTime ()
    {
        // Post-increment shows the current value, then advances it for the next tick.
        string countTime = Tools.GetFormatTimeExperienceCard(Matchingtime++);
        if (Me.gameMode == 3)
        {
            title_1.text = BallLanguage.instance.str("matchdescribe_2") + countTime;
        }
        else
        {
            match_value_0.text = countTime;
        }
    }

    public void OnCancel ()
    {
        ReqGameCanel ();
    }
}
