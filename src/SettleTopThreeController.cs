/*
 * Shows the top three finishers of a match with their skins, rounded-up weights, names, avatars
 * and like counts, and lets the player like the others. On Start it copies the shared rank array
 * and fills the three slots. It then subscribes to two server messages before asking for the
 * current like counts, so the replies find their handlers in place. Both handlers match incoming
 * entries to slots by uid and only rewrite the count text. The remaining buttons switch from the
 * podium to the detail view or load the lobby scene.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.SceneManagement;
using Ball;

public class SettleTopThreeController : MonoBehaviour
{
    //动画节点
    public GameObject skin_0;
    public GameObject skin_1;
    public GameObject skin_2;
    public GameObject weightText1; //所有参赛者依据【重量】进行的排名
    public GameObject weightText2;
    public GameObject weightText3;
    public GameObject praise_0; //可点赞
    public GameObject praise_1;
    public GameObject praise_2;
    public GameObject praise_num0; //点赞数量
    public GameObject praise_num1;
    public GameObject praise_num2;
    public GameObject glow_1; //排序图片

    public GameObject detailObj; //总览
    public GameObject screenSkip; //一二三名节点

    /// <summary>
    /// Slot i holds the finisher shown in podium position i, and a null entry means that slot has
    /// no player. The node arrays below are indexed the same way.
    /// </summary>
    public settle_rankinfo[] settleData;
    public GameObject[] skinNode;
    public GameObject[] weightNode;
    public GameObject[] praiseNode;
    public GameObject[] praiseNumNode;
    public GameObject[] nameNode;
    public GameObject[] userIconNode;

    void Start()
    {
        // A shallow copy into three slots, so the array belongs to this screen but the
        // settle_rankinfo objects are shared with Settle; slots past the last finisher stay null.
        settleData = new settle_rankinfo[3];
        System.Array.Copy(Settle.Instance.rankInfo, settleData, Mathf.Min(3, Settle.Instance.rankInfo.Length));

        RefreshUI();
        MessageCenter.Listen(Ball.Type.Praiseinfo, OnPraiseInfo);
        MessageCenter.Listen(Ball.Type.SettleRankPraise, OnSettleRankPraiseInfo);
        ReqSettlePraise();
    }

    public void ReqSettlePraise()
    {
        MessageProxy.ReqSettlePraise();//推送结算前三
        MessageProxy.ReqUserInfo(); //更新个人信息
    }

    void OnDestroy()
    {
        MessageCenter.Ignore(Ball.Type.Praiseinfo, OnPraiseInfo);
        MessageCenter.Ignore(Ball.Type.SettleRankPraise, OnSettleRankPraiseInfo);
    }

    private void RefreshUI()
    {
        // Only the three slots are read; an empty slot gets the grey thumb.
        for (int i = 0; i < 3; ++i)
        {
            if (settleData[i] != null)
            {
                string icon = Config.GetItem(settleData[i].Skin).icon;
                var myAnim = SpineAnimation.Instance.CreateSpineAnimation(icon, skinNode[i]);
                myAnim.AnimationState.SetAnimation(0, "standby", true);
                skinNode[i].transform.localScale = new Vector3(0.4f, 0.4f, 0.4f);
                // Weight is rounded up, e.g. 12.1 shows as 13.
                weightNode[i].GetComponent<Text>().text = BallLanguage.instance.str("settle_weight") + Mathf.CeilToInt(settleData[i].Weight).ToString();
                nameNode[i].GetComponent<Text>().text = settleData[i].Name;
                StartCoroutine(Tools.LoadUrlImage(userIconNode[i], settleData[i].AvatarUrl));
                // The player's own entry is highlighted and gets the grey thumb, the same sprite
                // used for empty slots and for players already liked.
                if (settleData[i].Uid == Me.userId) //自己变颜色
                {
                    nameNode[i].GetComponent<Text>().color = new Color32(255, 246, 142, 255);
                    nameNode[i].GetComponent<Text>().fontSize = 22;
                    praiseNode[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("atlas/settle/settle_praise_icon_2");
                }
            }
            else //无数据置灰
            {
                praiseNode[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("atlas/settle/settle_praise_icon_2");
            }
        }
    }

    private void OnPraiseInfo(object[] datas)
    {
        // The protobuf payload is the byte array at index 1 of the message arguments.
        byte[] arrBytes = (byte[])datas[1];
        Ball.praiseinfo info = Ball.praiseinfo.Parser.ParseFrom(arrBytes);
        for (int i = 0; i < 3; i++)
        {
            // Only the slot whose uid matches the update changes, and the other slots keep their
            // counts.
            if (settleData[i] != null && settleData[i].Uid == info.Uid)
            {
                praiseNumNode[i].GetComponent<Text>().text = info.PraiseNum.ToString();
            }
        }
    }

    private void OnSettleRankPraiseInfo(object[] datas)
    {
        byte[] arrBytes = (byte[])datas[1];
        Ball.settle_rank_praise info = Ball.settle_rank_praise.Parser.ParseFrom(arrBytes);
        for (int i = 0; i < 3; i++)
        {
            if (settleData[i] != null)
            {
                // Every list entry is checked against every slot, so if a uid appears twice the
                // later entry's count is the one shown.
                for (int j = 0; j < info.PraiseList.Count; j++)
                {
                    if (settleData[i].Uid == info.PraiseList[j].Uid)
                    {
                        praiseNumNode[i].GetComponent<Text>().text = info.PraiseList[j].PraiseNum.ToString();
                    }
                }
            }
        }
    }

    /// <summary>
    /// 赞
    /// </summary>
    public void OnPraise(int idx)
    {
        // mypariseAry lives on the Settle singleton, so a uid already liked is refused on later
        // taps. The uid is stored before the request is sent, so a quick double tap sends only one
        // like.
        if (settleData[idx] == null || settleData[idx].Uid == Me.userId || Settle.Instance.mypariseAry.IndexOf(settleData[idx].Uid) != -1)
        {
            return;
        }
        Settle.Instance.mypariseAry.Add(settleData[idx].Uid);
        praiseNode[idx].GetComponent<Image>().sprite = Resources.Load<Sprite>("atlas/settle/settle_praise_icon_2"); //这是灰色的大拇指图片
        MessageProxy.ReqPraise(settleData[idx].Uid);
    }

    /// <summary>
    /// Same effect as onDetailRank: it hides the podium and shows the detail view.
    /// </summary>
    public void OnScreenSkip()
    {
        AudioManager.PlaySound("button");
        screenSkip.SetActive(false);
        detailObj.SetActive(true);
    }

    /// <summary>
    /// 详细排名
    /// </summary>
    public void onDetailRank()
    {
        AudioManager.PlaySound("button");
        screenSkip.SetActive(false);
        detailObj.SetActive(true);
    }

    /// <summary>
    /// 返回大厅
    /// </summary>
    public void OnBackHall()
    {
        AudioManager.PlaySound("button");
        SceneManager.LoadScene("LobbyScene"); //返回排位大厅场景
        BiLog.Instance.ClickStat(BILogEventType.GAME_SELECT_RESTART, "0");
    }

    /// <summary>
    /// 返回房间
    /// </summary>
    public void OnBackRoom()
    {
        AudioManager.PlaySound("button");
        // Both return buttons load the same scene. This one differs only in setting select_restart
        // and in logging "1" instead of "0" as the click stat argument.
        Settle.Instance.select_restart = true;
        SceneManager.LoadScene("LobbyScene");
        BiLog.Instance.ClickStat(BILogEventType.GAME_SELECT_RESTART, "1");
    }
}
