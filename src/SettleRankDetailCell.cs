/*
 * Fills one row of the settlement ranking list from cellData and handles its praise and add-friend
 * buttons. RefreshUI can run more than once: SettleRankDetailView calls it after setting cellData,
 * and Start calls it again. Start also subscribes to praise messages and the add-friend event, and
 * OnDestroy removes both. Praises are recorded in the shared Settle.Instance.mypariseAry, so rows
 * refreshed later show them as done.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Text = UnityEngine.UI.Text;

public class SettleRankDetailCell : MonoBehaviour
{
    public Image bg;
    public Image rankImage;
    public Text myRank;
    public Image usericon;
    public GameObject grade;
    public GameObject star;
    public Text level;
    public Text starNum;
    public Text killText;
    public Text dieText;
    public Text heightWeightText;
    public Text finallyWeightText;
    public Text thornText;
    public Image scoreLevel;
    public Button friendBtn;
    public Button praiseBtn;

    public Ball.settle_rankinfo cellData;

    void Start()
    {
        RefreshUI();

        MessageCenter.Listen(Ball.Type.Praiseinfo, OnMsgPraise);
        EventCenter.Listen("evt_settle_add_friend", OnEvtAddFriend);
    }

    public void RefreshUI()
    {
        // Ranks 1-3 show the medal image icon_rank_{Rank}, and ranks 4 and up show the number
        // instead. For example, Rank 2 loads icon_rank_2 and hides myRank.
        rankImage.gameObject.SetActive(cellData.Rank <= 3);
        if (cellData.Rank <= 3) {
            rankImage.sprite = Resources.Load<Sprite>("atlas/rank/icon_rank_" + cellData.Rank);
            rankImage.SetNativeSize();
        }
        if (cellData.Uid == Me.userId)
        {
            bg.sprite = Resources.Load<Sprite>("atlas/settle/settle_list_cell_bg_1");
        }

        myRank.gameObject.SetActive(cellData.Rank >= 4);
        myRank.text = cellData.Rank.ToString();

        StartCoroutine(Tools.LoadUrlImage(usericon.gameObject, cellData.AvatarUrl));
        var showName = GameModel.Instance.Mode == 2 ? "[" + cellData.GroupName + "]" + cellData.Name : cellData.Name;
        Tools.RunRollText(this.transform, showName);

        killText.text = cellData.KillCount.ToString();
        dieText.text = cellData.DieCount.ToString();
        heightWeightText.text = Mathf.CeilToInt(cellData.MaxMass).ToString();
        finallyWeightText.text = Mathf.CeilToInt(cellData.Weight).ToString();
        thornText.text = cellData.ThornCount.ToString();
        scoreLevel.sprite = Resources.Load<Sprite>("atlas/settle/settle_" + Tools.GetGradeByScore(cellData.BalanceScore));

        // QualifyLevel is tier_division_stars. Other tiers show the tier name plus
        // romanNum_{division}. Master shows its name and star count, with the star icon only when
        // that count is above 0.
        var str = cellData.QualifyLevel.Split('_');
        Tools.SetImageView(grade, str[0], "friend");
        star.SetActive(str[0] == "Master" && Convert.ToInt32(str[2]) > 0);
        if (str[0] != "Master")
            level.text = BallLanguage.instance.str(str[0]) + BallLanguage.instance.str("romanNum_" + str[1]);
        else
        {
            level.text = BallLanguage.instance.str(str[0]);
            starNum.text = str[2];
        }

        Tools.SetImageView(praiseBtn.gameObject, "settle_well_icon_2", "settle");
        // The player's own row gets no praise or friend button. These branches only hide or
        // disable, so nothing in RefreshUI turns a button back on.
        if (cellData.Uid == Me.userId)
        {
            praiseBtn.gameObject.SetActive(false);
            friendBtn.gameObject.SetActive(false);
        }

        // The add-friend button is disabled when this player already lists the local user among
        // FriendUids.
        if (cellData.FriendUids.IndexOf(Me.userId) != -1)
        {
            friendBtn.GetComponent<Image>().sprite =
                Resources.Load<Sprite>("atlas/settle/settle_more_friends2");
            friendBtn.GetComponent<Button>().enabled = false;
        }

        if (Settle.Instance.mypariseAry.IndexOf(cellData.Uid) != -1)
        {
            Tools.SetImageView(praiseBtn.gameObject, "settle_well_icon", "settle");
            praiseBtn.enabled = false;
        }
    }

    /// <summary>
    /// 添加好友
    /// </summary>
    public void OnAddFriend()
    {
        AudioManager.PlaySound("button");
        EventCenter.Trigger("popup_add_friend", cellData.Uid);
    }

    /// <summary>
    /// 点赞
    /// </summary>
    public void OnBtnPraise()
    {
        AudioManager.PlaySound("button");
        MessageProxy.ReqPraise(cellData.Uid);
    }

    public void OnEvtAddFriend(object[] arr)
    {
        // arr[0] carries the uid the friend request went to. Every row receives the event, and
        // only the matching row changes.
        int uid = (int) arr[0];
        if (uid == cellData.Uid)
        {
            friendBtn.GetComponent<Image>().sprite =
                Resources.Load<Sprite>("atlas/settle/settle_more_friends2");
            friendBtn.enabled = false;
        }
    }

    void OnMsgPraise(object[] arr)
    {
        // arr[1] holds the serialized praiseinfo. Every row parses it, and only the row for that
        // uid records the praise and disables its button.
        var stream = (byte[]) arr[1];
        var data = Ball.praiseinfo.Parser.ParseFrom(stream);
        if (cellData.Uid == data.Uid)
        {
            Settle.Instance.mypariseAry.Add(data.Uid);
            praiseBtn.GetComponent<Image>().sprite = Resources.Load<Sprite>("atlas/settle/settle_well_icon");
            praiseBtn.enabled = false;
        }
    }

    void OnDestroy()
    {
        MessageCenter.Ignore(Ball.Type.Praiseinfo, OnMsgPraise);
        EventCenter.Ignore("evt_settle_add_friend", OnEvtAddFriend);
    }

    void Update()
    {
    }
}
