/*
 * Shows the top two entries of Settle.Instance.teamFirst with skin animation, name, weight, avatar
 * and praise count, and routes the screen's buttons. Start draws the UI, subscribes to praiseinfo
 * and settle rank praise messages, then requests praise data and user info. Counts arrive through
 * those handlers, and OnDestroy unsubscribes. The second slot may be null when only one team has
 * data. Each loop covers exactly two slots, so teamFirst and the node arrays need at least two
 * entries.
 */
using cocos;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class SettleTeamFirst : MonoBehaviour
{
    public GameObject[] skinNode;
    public Button[] praiseNode;
    public Text[] praiseNumNode;
    public Text[] weightNode;
    public Text[] nameNode;
    public GameObject[] userIconNode;

    public Ball.settle_rankinfo[] settleData;

    public GameObject detailObj;
    public GameObject screenSkip;
    public GameObject red_0, red_1;

    void Start()
    {
        RefreshUI();

        MessageCenter.Listen(Ball.Type.Praiseinfo, OnPraiseInfo);
        MessageCenter.Listen(Ball.Type.SettleRankPraise, OnSettleRankPraiseInfo);
        ReqSettlePraise();
    }
    
    public void ReqSettlePraise()
    {
        MessageProxy.ReqSettlePraise();
        MessageProxy.ReqUserInfo();
    }
    
    void OnDestroy()
    {
        MessageCenter.Ignore(Ball.Type.Praiseinfo, OnPraiseInfo);
        MessageCenter.Ignore(Ball.Type.SettleRankPraise, OnSettleRankPraiseInfo);
    }

    void RefreshUI()
    {
        settleData = Settle.Instance.teamFirst;
        // With a single team, the second red marker is hidden and the first is moved to x 0.
        if (settleData[1] == null)
        {
            red_1.SetActive(false);
            red_0.transform.localPosition = new Vector2(0, red_0.transform.localPosition.y);
        }
        for (int i = 0; i < 2; i++)
        {
            if (settleData[i] != null)
            {
                string icon = Config.GetItem(settleData[i].Skin).icon;
                SpineAnimation.Instance.CreateSpineAnimation(icon, skinNode[i]).AnimationState.SetAnimation(0, "standby", true);
                skinNode[i].transform.localScale = new Vector3(0.4f, 0.4f, 0.4f);
                nameNode[i].text = Tools.CheckNameDisplay(settleData[i].Name, 7);
                weightNode[i].GetComponent<Text>().text = BallLanguage.instance.str("settle_weight") +
                                                          Mathf.CeilToInt(settleData[i].Weight).ToString();
                nameNode[i].GetComponent<Text>().text = Tools.CheckNameDisplay(settleData[i].Name, 7);

                StartCoroutine(Tools.LoadUrlImage(userIconNode[i], settleData[i].AvatarUrl));

                // The local player's slot gets a highlighted name and the praise_icon_2 sprite,
                // the same look OnPraise sets after a praise.
                if (settleData[i].Uid == Me.userId)
                {
                    nameNode[i].GetComponent<Text>().color = new Color32(255, 246, 142, 255);
                    nameNode[i].GetComponent<Text>().fontSize = 22;
                    praiseNode[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("atlas/settle/settle_praise_icon_2");
                }
            }
            else                                                       //组队模式只有一个队伍的数据时
            {
                // An empty slot also shows praise_icon_2, and OnPraise returns early for it.
                praiseNode[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("atlas/settle/settle_praise_icon_2");
            }
        }
    }

    void OnPraiseInfo(object[] datas)
    {
        var stream = (byte[]) datas[1];
        var data = Ball.praiseinfo.Parser.ParseFrom(stream);
        for (int i = 0; i < 2; i++)
        {
            if (settleData[i] != null)
            {
                if (settleData[i].Uid == data.Uid)
                {
                    praiseNumNode[i].text = data.PraiseNum.ToString();
                }
            }
        }
    }
    
    /// <summary>
    /// Every slot is matched against every entry of PraiseList; for a repeated uid the last entry
    /// wins.
    /// </summary>
    void OnSettleRankPraiseInfo(object[] datas)
    {
        var stream = (byte[]) datas[1];
        var data = Ball.settle_rank_praise.Parser.ParseFrom(stream);
        for (int i = 0; i < 2; i++)
        {
            if (settleData[i] != null)
            {
                for (int j = 0; j < data.PraiseList.Count; j++)
                {
                    if (settleData[i].Uid == data.PraiseList[j].Uid)
                    {
                        praiseNumNode[i].text = data.PraiseList[j].PraiseNum.ToString();
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// 点赞
    /// </summary>
    /// <param name="idx"></param>
    public void OnPraise(int idx)
    {
        // Praise is skipped for an empty slot, for the local player, and for a uid already in
        // mypariseAry.
        if (settleData[idx] == null || settleData[idx].Uid == Me.userId)
            return;

        if (Settle.Instance.mypariseAry.IndexOf(settleData[idx].Uid) != -1)
            return;

        // The uid is recorded and the icon swapped before the request is sent, so further clicks
        // return early without waiting for a reply.
        Settle.Instance.mypariseAry.Add(settleData[idx].Uid);
        
        praiseNode[idx].GetComponent<Image>().sprite = Resources.Load<Sprite>("atlas/settle/settle_praise_icon_2");

        MessageProxy.ReqPraise(settleData[idx].Uid);
    }

    /// <summary>
    /// 跳过，物理返回
    /// </summary>
    public void OnScreenSkip()
    {
        // Does the same as onDetailRank: it hides the skip control and shows the detail ranking
        // object.
        AudioManager.PlaySound("button");
        screenSkip.SetActive(false);
        detailObj.SetActive(true);
    }
    
    /// <summary>
    /// 排行榜
    /// </summary>
    public void onDetailRank()
    {
        AudioManager.PlaySound("button");
        screenSkip.SetActive(false);
        detailObj.SetActive(true);
    }

    /// <summary>
    /// 回到大厅
    /// </summary>
    public void OnBackHall()
    {
        AudioManager.PlaySound("button");
        // Modes 2 and 5 send QuitSettle before the lobby scene loads; other modes load it
        // directly.
        if (GameModel.Instance.Mode == 2 || GameModel.Instance.Mode == 5)
        {
            MessageProxy.QuitSettle();
        }
        SceneManager.LoadScene("LobbyScene");
    }

    /// <summary>
    /// 再来一局
    /// </summary>
    public void OnBackRoom()
    {
        AudioManager.PlaySound("button");
        // The restart flag is set on the shared Settle instance before the lobby scene loads.
        Settle.Instance.select_restart = true;
        SceneManager.LoadScene("LobbyScene");
    }
}
