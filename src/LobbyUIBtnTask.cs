/*
 * A lobby button that opens the growth plan view and shows a marker while the beginner task module
 * has notice tips. It listens for notice updates from Start until OnDestroy.
 */
using UnityEngine;
using UnityEngine.UI;
public class LobbyUIBtnTask : MonoBehaviour {

    public GameObject btn;
    public GameObject sign;
    public Text btnName;

    void Start()
    {
        LobbyUIBtns.SetViewData(transform, ref btn, ref sign, ref btnName, OnBtn);
        Tools.SetImageView(btn, "lobby_btn_task", "lobby");
        btnName.text = "萌新计划";
        EventCenter.Listen("evt_update_notice", OnEventUpdateNotice);
        // Applied once at start so the marker does not wait for the next notice event.
        OnEventUpdateNotice(null);
    }

    void OnDestroy()
    {
        EventCenter.Ignore("evt_update_notice", OnEventUpdateNotice);
    }

    public void OnBtn()
    {
        BiLog.Instance.ClickStatJustOnce(BIBtnEventType.BTN_CLICK_GROWTHPLAN);
        Tools.AddUiView("growthPlanView", "growthPlan");
    }

    public void OnEventUpdateNotice(object[] args)
    {
        sign.SetActive(Notice.Instance.GetNoticeTipsByModule("beginnerTask"));
    }
}
