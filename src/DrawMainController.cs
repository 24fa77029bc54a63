/*
 * Drives the lucky draw screen by showing the player's gold and diamonds, the current draw cost
 * and odds, and five prize preview slots that cycle every two seconds. Start hides the lobby,
 * subscribes RefreshUI to the user and draw update events and starts the cycling. OnDestroy drops
 * those subscriptions, while OnClose brings the lobby back and lets the login popup queue
 * continue. A draw request is sent only when gold covers the cost; otherwise a tip is shown.
 */
using Ball;
using Spine.Unity;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class DrawMainController : MonoBehaviour
{
    public GameObject PopupTips;
    public GameObject[] rewardIcon;
    public Text tips,chipNum, diamondNum, expendNum;
    public Text[] rewardCount;

    public int[] rewardArr;
    public int curRefreshCount;
    // Start is called before the first frame update
    void Start()
    {
        RefreshUI();
        // RefreshReward runs at once and then every 2 seconds until this object is destroyed; the
        // string must match the method name exactly.
        InvokeRepeating("RefreshReward", 0f,2f);
        EventCenter.Listen("update_user_info", RefreshUI);
        EventCenter.Listen("update_draw_info", RefreshUI);
        EventCenter.Trigger("set_active_lobby", false);

    }

    private void OnDestroy()
    {
        EventCenter.Ignore("update_user_info", RefreshUI);
        EventCenter.Ignore("update_draw_info", RefreshUI);
    }
    void RefreshUI(params object[] args)
    {
        chipNum.text = Me.inst.gold.ToString();
        diamondNum.text = Me.inst.diamond.ToString();
        expendNum.text = Draw.Instance.CurExpend.ToString();
        // The cost turns red when gold is short, using the same comparison that OnDraw uses to
        // allow a draw.
        expendNum.color = Me.inst.gold >= Draw.Instance.CurExpend ? Color.white : Color.red;
        tips.text = BallLanguage.instance.str("draw_desc_tips_1").Replace("#", Draw.Instance.curProbability);
    }
    public void OnDrawDesc()
    {
        AudioManager.PlaySound("button");
        EventCenter.Trigger("popup_activity_draw_desc_view");
    }
    public void HideTips()
    {
        PopupTips.SetActive(false);
    }
    public void OnTips()
    {
        AudioManager.PlaySound("button");
        PopupTips.SetActive(true);
        StartCoroutine(Tools.DelayFuc(() => { PopupTips.SetActive(false); }, 2f));
    }
    public void OnDraw()
    {
        AudioManager.PlaySound("button");
        if(Me.inst.gold >= Draw.Instance.CurExpend)
        {
            MessageProxy.ReqLuckdraw();
        }
        else
        {
            EventCenter.Trigger("msg_tips", BallLanguage.instance.str("string_jinbibuzu"));
        }
    }

    void RefreshReward()
    {
        // The counter picks which entry of each quality list is shown, so with a 3-entry list,
        // counts 1, 2, 3 and 4 show entries 1, 2, 0 and 1.
        curRefreshCount++;
        for(int i = 0; i < 5; i++)
        {
            ArrayList qualityList = (ArrayList)Draw.Instance.qualityList[i];
            draw_info.Types.draw_reward draw_Reward = (draw_info.Types.draw_reward)qualityList[curRefreshCount % qualityList.Count];
            rewardIcon[i].transform.Find("SpriteMask").gameObject.SetActive(false);
            Tools.SetImageByItemId(rewardIcon[i], draw_Reward.Assets[0].ItemId);
            rewardCount[i].text = draw_Reward.Assets[0].Count.ToString();
            rewardIcon[i].GetComponent<Image>().SetNativeSize();
        }
    }
    public void OnClose()
    {
        EventCenter.Trigger("set_active_lobby", true);
        LoginPopUpManager.Instance.RunNextTask();
        Destroy(gameObject);
    }
}
