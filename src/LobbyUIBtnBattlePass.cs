/*
 * A lobby button that opens the battle pass view and shows a marker while either of two notice
 * modules reports pending tips. It is wired through LobbyUIBtns in Start and follows notice
 * updates until it is destroyed.
 */
using UnityEngine;
using UnityEngine.UI;

public class LobbyUIBtnBattlePass : MonoBehaviour {

    GameObject btn;
    GameObject sign;
    Text btnName;

    // Use this for initialization
    void Start () {
        LobbyUIBtns.SetViewData(transform, ref btn, ref sign, ref btnName, OnBtn);
        Tools.SetImageView(btn, "lobby_btn_battlepass", "lobby");
        btnName.text = "证书";
        EventCenter.Listen("evt_update_notice", OnEventUpdateNotice);
        // Called once directly so the marker matches the current notice state before any event
        // arrives.
        OnEventUpdateNotice(null);
    }

    void OnDestroy()
    {
        EventCenter.Ignore("evt_update_notice", OnEventUpdateNotice);
    }

    public void OnBtn()
    {
        BiLog.Instance.ClickStatJustOnce(BIBtnEventType.BTN_CLICK_BATTLEPASS);
        Tools.AddUiView("battlePassView", "battlePass");
    }

    public void OnEventUpdateNotice(object[] args)
    {
        sign.SetActive(Notice.Instance.GetNoticeTipsByModule("battlePassCertification") || Notice.Instance.GetNoticeTipsByModule("battlePassWeekQuest"));
    }
}
