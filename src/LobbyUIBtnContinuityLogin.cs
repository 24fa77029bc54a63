/*
 * A lobby button that asks the server for cumulative login data when pressed and shows a marker
 * while that reward module has notice tips.
 */
using UnityEngine;
using UnityEngine.UI;

public class LobbyUIBtnContinuityLogin : MonoBehaviour {

    public GameObject btn;
    public GameObject sign;
    public Text btnName;

    void Start()
    {
        LobbyUIBtns.SetViewData(transform, ref btn, ref sign, ref btnName, OnBtn);
        Tools.SetImageView(btn, "lobby_btn_continuity_login", "lobby");
        btnName.text = "累计登录";
        EventCenter.Listen("evt_update_notice", OnEventUpdateNotice);
        // Runs once at start so the marker is correct before the first "evt_update_notice" event.
        OnEventUpdateNotice(null);
    }

    void OnDestroy()
    {
        // Unsubscribes so the event center stops calling into this component.
        EventCenter.Ignore("evt_update_notice", OnEventUpdateNotice);
    }

    public void OnBtn()
    {
        BiLog.Instance.ClickStatJustOnce(BIBtnEventType.BTN_CLICK_CONTINUITY_LOGIN);
        MessageProxy.ReqContinuityLoginData("open");
    }

    public void OnEventUpdateNotice(object[] args)
    {
        sign.SetActive(Notice.Instance.GetNoticeTipsByModule("accumulateLoginReward"));
    }
}
