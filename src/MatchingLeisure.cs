/*
 * Casual mode-select page. Single mode sets gameMode 1 and opens single matching. Doubles sets the
 * doubles mode, then quick-starts a pending match, else reconnects to an existing team, else asks
 * to create one. The page hides or shows itself on "set_active_lobby", whose first argument must
 * be a bool.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;
using Ball;
using static Tools;
using static EventCenter;
using static MessageCenter;

public class MatchingLeisure : MonoBehaviour
{
    void Start ()
    {
        Listen ("set_active_lobby", SetActivePage);
    }

    void OnDestroy ()
    {
        Ignore ("set_active_lobby", SetActivePage);
    }

    public void OnSingleMode ()
    {
        Me.gameMode = 1;
        Trigger("popup_single_matching");
    }

    public void OnDoubleMode ()
    {
        Me.gameMode = (int)GameMode.Mode_Doubles;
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

    public void OnOtherMode ()
    {
        Trigger("msg_tips", BallLanguage.instance.str("ComingSoon"));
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
