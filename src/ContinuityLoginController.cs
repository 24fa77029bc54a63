/*
 * Runs the seven-day login reward popup. Start plays the open animation and fills the seven slots
 * from PageData, which must already be set because SetViewData reads it at once. It then
 * subscribes to two server replies and starts a once-per-second countdown. Tapping a claimable day
 * sends a claim request; a successful reply asks the server for fresh data tagged "update" and
 * pops up the claimed day's rewards. The "update" reply replaces PageData and redraws every slot.
 * OnDestroy stops the timer and unsubscribes, so this object must not outlive its listeners.
 */
using System;

using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using Google.Protobuf.Collections;

public class ContinuityLoginController : MonoBehaviour {

    public GameObject SpineObject;
    public GameObject[] timeimg;
    public GameObject[] rewardIcon;
    public Text[] rewardCount;
    public GameObject[] receiveArr;
    public GameObject[] receivedArr; 
    public Button[] rewareBtn;
    public Text SpineName;
    public Text SpineDesc;
    public Text[] TimeLable;

    public int CurRewardDay;    //当前领取的奖励下标
    public int NextRewardDay;   //下一个领取的天数下标
    
    public string SpineNameStr;
    /// <summary>
    /// Server snapshot of the reward days. SetViewData indexes entries 0 to 6, so RewardList must
    /// hold at least seven entries, each with at least one asset.
    /// </summary>
    public Ball.accumulate_login_reward_info PageData;
 
    // Use this for initialization
	void Start () {
        Tools.WindowShow(this.transform);
        SetViewData();

        MessageCenter.Listen(Ball.Type.AccumulateLoginRewardInfo, OnMsgLoginRewardInfo);
        MessageCenter.Listen(Ball.Type.GetAccumulateLoginReward, OnMsgReward);

        // Called by method name: CountDown runs once immediately, then every second, until
        // OnDestroy cancels it using the same name.
        InvokeRepeating("CountDown", 0f, 1f);
    }
 
    void OnDestroy()
    {
        CancelInvoke("CountDown");
        MessageCenter.Ignore(Ball.Type.AccumulateLoginRewardInfo, OnMsgLoginRewardInfo);
        MessageCenter.Ignore(Ball.Type.GetAccumulateLoginReward, OnMsgReward);
    }

    void OnMsgReward(object[] datas)
    {
        // The second element carries the raw protobuf bytes of the reply.
        byte[] responseContext = (byte[])datas[1];
        Ball.get_accumulate_login_reward _message = Ball.get_accumulate_login_reward.Parser.ParseFrom(responseContext);
        // Any nonzero code is ignored with no message to the player.
        if (_message.Code == 0)
        {
            MessageProxy.ReqContinuityLoginData("update");
            // PageData still holds the pre-claim snapshot here, because the refreshed data arrives
            // later in OnMsgLoginRewardInfo; CurRewardDay was recorded by OnReceive.
            Ball.rewarditem[] itemArr = Tools.AssembleRewardAry(PageData.RewardList[CurRewardDay].Assets);
            EventCenter.Trigger("popup_reward", itemArr);
        }
    }

    void OnMsgLoginRewardInfo(object[] datas)
    {
        byte[] responseContext = (byte[])datas[1];
        Ball.accumulate_login_reward_info _message = Ball.accumulate_login_reward_info.Parser.ParseFrom(responseContext);

        // Only replies tagged "update" are applied; any other tag leaves the view unchanged.
        if (_message.ActionType == "update")
        {
            PageData = _message;
            SetViewData();
        }
    }

    void SetViewData()
    {
        bool hasReceive = false;

        // Stays -1 when no day is in state 0, which disables the countdown label.
        NextRewardDay = -1;
        for (int i = 0; i < 7; i++)
        {
            // A day with several assets shows "x1" and a box icon; a single-asset day shows that
            // asset's count.
            Ball.accumulate_login_reward_info.Types.every_reward_info reward = PageData.RewardList[i];
            //count
            rewardCount[i].text = (reward.Assets.Count > 1) ? "x1" : "x" + reward.Assets[0].Count;

            //更新领取状态
            rewareBtn[i].interactable = reward.State < 2;

            // State 1 shows the receive marker and state 2 the received marker. The button stays
            // clickable for states 0 and 1, so tapping a state 0 day can show a tip.
            receiveArr[i].SetActive(reward.State == 1);
            receivedArr[i].SetActive(reward.State == 2);
            hasReceive = hasReceive || reward.State == 1;

            // All countdown images are hidden first; at most one is shown again after the loop.
            timeimg[i].SetActive(false);

            //标记下一个可以领取的天数
            if (NextRewardDay == -1 && reward.State == 0)
            {
                // Picks the first state 0 day; for states 2,2,1,0,0,0,0 this gives 3.
                NextRewardDay = i;
            }

            if (i != 6)
            {
                if (reward.Assets.Count > 1)
                {
                    Tools.SetImageView(rewardIcon[i], "plan_bluebox", "grow_plan");
                    rewardIcon[i].GetComponent<Image>().SetNativeSize();
                }
                else
                {
                    //单个道具
                    Tools.SetImageByItemId(rewardIcon[i], reward.Assets[0].ItemId);
                }
            }
            else
            {
                //当前为  第七天奖励spine龙
                Config.Item item = Config.GetItem(Convert.ToInt32(reward.Assets[0].ItemId.Split(':')[1]));
                // The item id comes from the text after the colon, e.g. "item:5001" gives 5001.
                // The last day's icon is a spine animation built from that item's icon name.
                SpineNameStr = item.icon;
                Tools.CreateItemNodeByType((int)ItemType.Spine, SpineNameStr, rewardIcon[i]);
                // Overrides the 0.55 scale that CreateItemNodeByType applies.
                rewardIcon[i].transform.localScale = new Vector3(0.25f, 0.25f, 0.25f);

                SpineName.text = BallLanguage.instance.str(item.name);
            }
        }

        // The large preview uses the same spine asset as the last day's slot.
        var skeletonAnimation = SpineAnimation.Instance.CreateSpineAnimation(SpineNameStr, SpineObject);
        skeletonAnimation.AnimationState.SetAnimation(0, "standby", true);

        if (NextRewardDay != -1)
        {
            //倒计时
            CountDown();
            // The countdown image only appears when nothing is claimable now. In the 2,2,1,0
            // example, day 2 is claimable, so day 3's timer stays hidden.
            timeimg[NextRewardDay].SetActive((NextRewardDay != -1 && !hasReceive));
        }
    }

    public void OnReceive(int day)
    {
        AudioManager.PlaySound("button");
        if (PageData.RewardList[day].State == 1)
        {
            //请求奖励
            CurRewardDay = day;
            // The request carries no day; CurRewardDay is used only locally to build the reward
            // popup.
            MessageProxy.ReqContinuityLoginReward();
        }
        else if (PageData.RewardList[day].State == 0)
        {
            // "#" becomes the one-based day number, so index 2 shows "3". State 2 taps do nothing.
            EventCenter.Trigger("msg_tips", BallLanguage.instance.str("ContinuityLogin_Desc_0").Replace("#",(day + 1).ToString()));
        }
    }

    public void CountDown()
    {
        // The target is today at 23:59:59 local time. Round-tripping the short date string relies
        // on the current culture parsing its own format. At 20:15:30 the label shows 03:44:29.
        DateTime timeFirst = DateTime.Parse(DateTime.Now.ToShortDateString() + " 23:59:59");
        DateTime timeSecond = DateTime.Now;

        TimeSpan delta = timeFirst - timeSecond;
        string timeStr = delta.ToString(@"hh\:mm\:ss");

        if (NextRewardDay != -1)
        {
            TimeLable[NextRewardDay].text = timeStr;
        }
    }

    //close extension
    public void OnClose()
    {
        AudioManager.PlaySound("button");
        // Hands off to the next queued login popup before the close animation destroys this
        // object.
        LoginPopUpManager.Instance.RunNextTask();
        Tools.WindowClose(this.transform);
    }
}
