/*
 * Shows the local player's own result summary from Settle.Instance.selfInfo: rank medal, match
 * stats as colored rich text, grade icon, and chip and experience rewards. OnScreenSkip hands off
 * to the next settlement popup by game mode and then destroys this view.
 */
using UnityEngine;
using UnityEngine.UI;

public class SettleRankView : MonoBehaviour
{
    public Image rankBg;
    public Image settleLevel;
    public Text myRank;
    public Text curRankText;
    public Text killText;
    public Text dieText;
    public Text thornText;
    public Text highWeightText;
    public Text finallyWeightText;
    public Text rewardNum;
    public Text expNum;
    public GameObject screenSkip;

    public Ball.settle_rankinfo settleData;

    void Start()
    {
        settleData = Settle.Instance.selfInfo;
        
        RefreshUI();
    }

    public void RefreshUI()
    {
        // Ranks 1-3 get their own medal and hide the number. For example, Rank 2 loads
        // settle_medal2, while Rank 7 loads settle_medal4 and shows "7" in myRank.
        var medalStr = settleData.Rank <= 3 ? "settle_medal" + settleData.Rank.ToString() : "settle_medal4";
        rankBg.sprite = Resources.Load<Sprite>("atlas/settle/" + medalStr);

        myRank.gameObject.SetActive(settleData.Rank > 3);
        myRank.text = settleData.Rank.ToString();

        curRankText.text = BallLanguage.instance.str("raceshare_text1") +
                           settleData.Rank.ToString() +
                           BallLanguage.instance.str("raceshare_text2");

        // Each stat is a label in one color followed by the value and unit in another, using Text
        // rich text color tags.
        killText.text = "<color=#77B7CF>" + BallLanguage.instance.str("settle_kill") + "</color>" +
                        "<color=#E2FBFF>" + settleData.KillCount + BallLanguage.instance.str("settle_person") +
                        "</color>";
        dieText.text = "<color=#77B7CF>" + BallLanguage.instance.str("settle_die") + "</color>" + "<color=#E2FBFF>" +
                       settleData.DieCount + BallLanguage.instance.str("settle_times") + "</color>";
        thornText.text = "<color=#77B7CF>" + BallLanguage.instance.str("settle_thorn") + "</color>" + "<color=#E2FBFF>" +
                         settleData.ThornCount + BallLanguage.instance.str("settle_horns") + "</color>";
        highWeightText.text = "<color=#77B7CF>" + BallLanguage.instance.str("settle_high_weight") + "</color>" +
                              "<color=#E2FBFF>" + Mathf.CeilToInt(settleData.MaxMass) + "</color>";
        finallyWeightText.text = "<color=#77B7CF>" + BallLanguage.instance.str("settle_finally_weight") + "</color>" +
                                 "<color=#E2FBFF>" + Mathf.CeilToInt(settleData.Weight) + "</color>";

        settleLevel.sprite =
            Resources.Load<Sprite>("atlas/settle/settle_score_" + Tools.GetGradeByScore(settleData.BalanceScore));
        // With DoubleChip the amount is colored and followed by a green (+100%). For example, Chip
        // 200 shows +200 (+100%); the value itself is shown as given, not doubled here.
        if (settleData.DoubleChip)
        {
            var a = "<color=#5A98B9>" + settleData.Chip + "</color>";
            var b = "<color=green> (+100%)</color>";
            rewardNum.text = "+" + a + b;
        }
        else
            rewardNum.text = "+" + settleData.Chip;

        if (settleData.DoubleExp)
        {
            var a = "<color=#5A98B9>" + settleData.Exp + "</color>";
            var b = "<color=green> (+100%)</color>";
            expNum.text = "+" + a + b;
        }
        else
            expNum.text = "+" + settleData.Exp;
    }


    /// <summary>
    /// 跳过
    /// </summary>
    public void OnScreenSkip()
    {
        // Nothing happens while the skip control is not active in the hierarchy.
        if (!screenSkip.activeInHierarchy)
        {
            return;
        }
        // Modes 4 and 5 go to the qualifying popup first. SettleQualifyController.OnScreenSkip
        // then triggers popup_settle_topthree for mode 4 and popup_settle_team_first for mode 5.
        // Other modes trigger nothing here, but the view is still destroyed.
        if (GameModel.Instance.Mode == 1) //大逃杀
        {
            EventCenter.Trigger("popup_settle_topthree");
        }
        else if (GameModel.Instance.Mode == 2) //组队模式
        {
            EventCenter.Trigger("popup_settle_team_first");
        }else if (GameModel.Instance.Mode == 4 || GameModel.Instance.Mode == 5) //排位赛
        {
            EventCenter.Trigger("popup_settle_qualifing");
        }
        
        Destroy(gameObject);
    }

    void Update()
    {
    }
}
