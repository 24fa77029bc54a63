/*
 * A lobby button that logs the click and asks the server for draw information. It subscribes to no
 * notice event, so its sign object is never toggled here.
 */
using UnityEngine;
using UnityEngine.UI;

public class LobbyUIBtnDraw : MonoBehaviour {

    public GameObject btn;
    public GameObject sign;
    public Text btnName;

    void Start () {
        LobbyUIBtns.SetViewData(transform, ref btn, ref sign, ref btnName, OnBtn);
        Tools.SetImageView(btn, "lobby_btn_draw", "lobby");
        btnName.text = "抽奖";
    }
	
    public void OnBtn()
    {
        BiLog.Instance.ClickStatJustOnce(BIBtnEventType.BTN_CLICK_DRAW);
        MessageProxy.ReqDrawInfo("open");
    }
}
