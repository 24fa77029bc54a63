/*
 * Shows the qualifying result after a match. Start captures Settle.Instance.selfQualifyInfo and
 * draws the old rank from LevelInfo1.Level1. ShowNewLevel then redraws it as LevelInfo1.Level2 and
 * lists the non-zero score parts. CreateProtectStar is public and not called inside the class; it
 * draws the protect-score bar for ScoreOld and at once again for ScoreNew, tweening the slider and
 * switching the rank to LevelInfo2. Update follows the slider each frame, lighting shields and the
 * value text until the slider reaches ScoreNew.Current.
 */
using System;
using DG.Tweening;
using Google.Protobuf.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Slider = UnityEngine.UI.Slider;

public class SettleQualifyController : MonoBehaviour
{
    public GameObject master_star;
    public GameObject protectSliderNode;
    public GameObject protectNode;
    public GameObject rankIcon;
    public GameObject rank_Icon1;
    public GameObject protect_point;
    public GameObject upgrade_star;
    public GameObject protectIconNode;
    public GameObject idleTips;
    public Text tips, masterStarNum, protect_point_value, rank_value, star_state, slider_value;
    public Image protectIcon;
    public Slider Slide;
    public Text[] protectPointArr;
    public Ball.qualify_info qualifyInfo;
    public Ball.qualify_info.Types.qualify_level LevelInfo1;
    public Ball.qualify_info.Types.qualify_level LevelInfo2;
    public bool IsCheckEnd;

    void Start()
    {
        qualifyInfo = Settle.Instance.selfQualifyInfo;
        LevelInfo1 = qualifyInfo.LevelInfo1;
        LevelInfo2 = qualifyInfo.LevelInfo2;
        // Level strings are tier_division_stars. For example, "Silver_2_3" draws the Silver icon,
        // shows the localized Silver name plus "2", and activates stars star{N}_0 to star{N}_2,
        // where N is GetStarNumByLevel("Silver").
        var rankStr1 = LevelInfo1.Level1.Split('_');
        Tools.SetImageView(rank_Icon1, rankStr1[0], "qualifying");
        Tools.SetImageView(rankIcon, rankStr1[0], "qualifying");

        rank_value.text = BallLanguage.instance.str(rankStr1[0]) + rankStr1[1];
        // Tiers for which GetStarNumByLevel returns 0 skip the star row here; RefreshLevel shows
        // those through master_star instead.
        if (Tools.GetStarNumByLevel(rankStr1[0]) != 0)
        {
            for (var i = 0; i < Convert.ToInt32(rankStr1[2]); i++)
            {
                GameObject.Find("settle_qualifying/rank_Icon/star/star" + Tools.GetStarNumByLevel(rankStr1[0]) + "_" +
                                i).SetActive(true);
            }
        }

        ShowNewLevel();
    }

    void ShowNewLevel()
    {
        RefreshLevel(LevelInfo1, 1);

        protect_point_value.text = "+" + qualifyInfo.TotalScore;

        // idx is the next free row of protectPointArr, so only non-zero parts take rows, packed in
        // the order idle, rank, win, kill, lose. For example, IdleScore 0, RankScore 5 and
        // KillScore 3 fill rows 0 and 1, and idleTips shows the idle text instead.
        var idx = 0;
        if (qualifyInfo.IdleScore != 0)
        {
            SetProtectScoreTips(idx, BallLanguage.instance.str("protect_scoreTips_0"), qualifyInfo.IdleScore);
            idx++;
        }
        else
        {
            idleTips.SetActive(true);
            idleTips.GetComponent<Text>().text = BallLanguage.instance.str("protect_scoreTips_12");
        }

        if (qualifyInfo.RankScore != 0)
        {
            SetProtectScoreTips(idx, BallLanguage.instance.str("protect_scoreTips_1"), qualifyInfo.RankScore);
            idx++;
        }

        if (qualifyInfo.WinScore != 0)
        {
            // The win template takes the consecutive win count at "*", and SetProtectScoreTips
            // then puts the score at "#".
            var tip = BallLanguage.instance.str("protect_scoreTips_2").Replace("*",
                qualifyInfo.ConsecutiveWins.ToString());
            SetProtectScoreTips(idx, tip, qualifyInfo.WinScore);
            idx++;
        }

        if (qualifyInfo.KillScore != 0)
        {
            SetProtectScoreTips(idx, BallLanguage.instance.str("protect_scoreTips_3"), qualifyInfo.KillScore);
            idx++;
        }

        if (qualifyInfo.LoseScore != 0)
        {
            SetProtectScoreTips(idx, BallLanguage.instance.str("protect_scoreTips_" + qualifyInfo.LoseTips),
                qualifyInfo.LoseScore);
        }
    }

    /// <summary>
    /// 保护分星星特效
    /// </summary>
    public void CreateProtectStar()
    {
        CreateProtectStarNode(qualifyInfo.ScoreOld, true);
    }

    /// <summary>
    /// Draws level.Level2 and sets star_state from level.Op. Op 1 gives a +1 text. Op -1 gives tip
    /// 10 when Level1 equals Level2, and -1 otherwise. Any other Op writes tip 11 only for type 1
    /// on Bronze or Silver and otherwise keeps the previous text. type is 1 for LevelInfo1 and 2
    /// for LevelInfo2.
    /// </summary>
    void RefreshLevel(Ball.qualify_info.Types.qualify_level level, int type)
    {
        var str = level.Level2.Split('_');
        Tools.SetImageView(rank_Icon1, str[0], "qualifying");
        Tools.SetImageView(rankIcon, str[0], "qualifying");
        rank_value.text = BallLanguage.instance.str(str[0]) + str[1];

        // All stars are hidden first, so the LevelInfo2 pass does not leave stars from the
        // LevelInfo1 pass lit.
        var starObj = GameObject.Find("settle_qualifying/rank_Icon/star").transform;
        for (var i = 0; i < starObj.childCount; i++)
            starObj.GetChild(i).gameObject.SetActive(false);

        if (Tools.GetStarNumByLevel(str[0]) != 0)
        {
            for (int i = 0, icount = Convert.ToInt32(str[2]); i < icount; i++)
                starObj.Find("star" + Tools.GetStarNumByLevel(str[0]) + "_" + i)
                    .gameObject.SetActive(true);
        }
        else //大师
        {
            master_star.SetActive(true);
            masterStarNum.text = "X" + Convert.ToInt32(str[2]);
        }

        if (level.Op == 1)
        {
            star_state.text = type == 1 ? GetOpString1() : GetOpString2();
        }
        else if (level.Op == -1)
        {
            if (level.Level1 == level.Level2)
            {
                star_state.text = BallLanguage.instance.str("protect_scoreTips_10");
            }
            else
            {
                star_state.text = BallLanguage.instance.str("starlevel") + "-1";
            }
        }
        else
        {
            if (type == 1)
            {
                if (str[0] == "Bronze" || str[0] == "Silver")
                    star_state.text = BallLanguage.instance.str("protect_scoreTips_11");
            }
        }
    }

    string GetOpString1()
    {
        // Reached only from RefreshLevel when level.Op is 1 and type is 1, which means level is
        // LevelInfo1, so the ternary yields +1.
        return BallLanguage.instance.str("starlevel") + (qualifyInfo.LevelInfo1.Op == -1 ? "-1" : "+1");
    }

    string GetOpString2()
    {
        // When both steps raised the level, a fixed message replaces the localized starlevel text.
        if (qualifyInfo.LevelInfo1.Op == 1 && qualifyInfo.LevelInfo2.Op == 1)
            return "保护积分已满，额外获得1星";
        return BallLanguage.instance.str("starlevel") + (qualifyInfo.LevelInfo2.Op == -1 ? "-1" : "+1");
    }

    void SetProtectScoreTips(int index, string tip, int value)
    {
        protectPointArr[index].transform.gameObject.SetActive(true);
        protectPointArr[index].text = tip.Replace("#", value.ToString());
    }

    /// <summary>
    /// Runs twice in a row. The first call, with ScoreOld and isFirst true, sets the slider range
    /// and value to the old score. The second, with ScoreNew and false, redraws the tips and
    /// markers for the new score, starts the slider tween and shows LevelInfo2.
    /// </summary>
    void CreateProtectStarNode(Ball.qualify_info.Types.protect_score _Score, bool isFirst)
    {
        var str = BallLanguage.instance.str("protect_scoreTips");
        str = str.Replace("#1", _Score.Protect.ToString());
        tips.text = str.Replace("#2", _Score.Total.ToString());
        var type = _Score.Current == _Score.Total ? 1 : 0;
        Tools.SetImageView(upgrade_star, "risingstar_" + type, "qualifying");

        for (var ii = 0; ii < protectNode.transform.childCount; ii++)
            Destroy(protectNode.transform.GetChild(ii).gameObject);
        var scheduleScale = _Score.Protect / (float)_Score.Total;
        // Worked example with Protect 20 and Total 100: scheduleScale is 0.2, so protectIcon goes
        // to x 780*0.2+59 = 215. protectCount is 5-2 = 3, giving clones at positionScale 0.4, 0.6
        // and 0.8, that is x 312, 468 and 624.
        var protectCount = Mathf.FloorToInt(_Score.Total / _Score.Protect) - 2; //超过一颗星的保护分数

        protectIcon.transform.localPosition = new Vector2(780 * scheduleScale + 59, protectIcon.transform.localPosition.y);
        for (var ii = 0; ii < protectCount; ii++)
        {
            var positionScale = _Score.Protect * (ii + 2) / (float)_Score.Total;
            {
                var protectItem = Instantiate(protectIcon, protectNode.transform);
                protectItem.name = "protectStar_" + (ii + 1);
                protectItem.transform.localPosition =
                    new Vector2(780 * positionScale, -1);
            }
        }

        protectIconNode.SetActive(true);
        if (isFirst)
        {
            Slide.maxValue = _Score.Total;
            Slide.value = _Score.Current;
            CreateProtectStarNode(qualifyInfo.ScoreNew, false);
        }
        else
        {
            // For a rise, the slider first fills to ScoreOld.Total in 0.25 s. SetNewSlider then
            // makes it an empty bar with ScoreNew.Total as max, and it fills to ScoreNew.Current
            // in 0.75 s. Otherwise the max switches straight to the new total and the value tweens
            // there in 1 s.
            if (LevelInfo2.Op > 0)
            {
                var sq = DOTween.Sequence();
                var totalScore = DOTween.To(() => Slide.value, x => Slide.value = x, qualifyInfo.ScoreOld.Total, 0.25f);
                var currentScore = DOTween.To(() => Slide.value, x => Slide.value = x, qualifyInfo.ScoreNew.Current, 0.75f);
                sq.Append(totalScore);
                sq.AppendCallback(SetNewSlider);
                sq.Append(currentScore);
            }
            else
            {
                Slide.maxValue = _Score.Total;
                DOTween.To(() => Slide.value, x => Slide.value = x, _Score.Current, 1f);
            }

            RefreshLevel(LevelInfo2, 2);
        }
    }

    void SetNewSlider()
    {
        Slide.maxValue = qualifyInfo.ScoreNew.Total;
        Slide.value = 0f;
    }

    /// <summary>
    /// A shield lights once Slide.value reaches its threshold: Protect for protectIcon and
    /// Protect*(ii+2) for protectStar_(ii+1). For example, Protect 20 and value 45 light
    /// protectIcon and protectStar_1 (40) but not protectStar_2 (60). IsCheckEnd latches true when
    /// the value equals ScoreNew.Current, and after that nothing is refreshed.
    /// </summary>
    void Update()
    {
        if (IsCheckEnd)
            return;
        var _Score = qualifyInfo.ScoreNew;
        Tools.SetImageView(protectIcon.transform.gameObject, Slide.value >= _Score.Protect ? "shield_1" : "shield_0",
            "qualifying");
        protectIcon.transform.Find("protection_tips").gameObject.SetActive(Slide.value >= _Score.Protect);

        for (var ii = 0; ii < protectNode.transform.childCount; ii++)
        {
            var iconName = Slide.value >= _Score.Protect * (ii + 2) ? "shield_1" : "shield_0";
            var starItem = protectNode.transform.Find("protectStar_" + (ii + 1)).gameObject;
            if (starItem)
            {
                Tools.SetImageView(starItem, iconName, "qualifying");
                starItem.transform.Find("protection_tips").gameObject.SetActive(Slide.value >= _Score.Protect * (ii+2));
                starItem.transform.Find("protection_tips").gameObject.SetActive(Slide.value >= _Score.Protect * (ii + 2));
            }
        }

        slider_value.text = Slide.value + "/" + _Score.Total;
        IsCheckEnd |= Slide.value == _Score.Current;
    }

    public void OnScreenSkip()
    {
        // Modes 1 and 4 trigger popup_settle_topthree, and modes 2 and 5 trigger
        // popup_settle_team_first. Other modes trigger nothing, but the view is still destroyed.
        switch (GameModel.Instance.Mode)
        {
            case 1:
            case 4:
                EventCenter.Trigger("popup_settle_topthree");
                break;
            case 2:
            case 5:
                EventCenter.Trigger("popup_settle_team_first");
                break;
        }

        Destroy(GameObject.Find("settle_qualifying"));
    }
}
