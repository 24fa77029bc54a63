/*
 * One row of match history, filled from cellData by RefreshUI. PersonalCenterView sets cellData
 * and calls RefreshUI on reused cells, and Start calls it again when a cell first becomes active.
 */
using UnityEngine;
using UnityEngine.UI;
using Ball;
using Google.Protobuf.Collections;
using Google.Protobuf;

public class PersonalRankCell : MonoBehaviour
{
    public Image rankImage;                     // 排名
    public Text myRank;                         // 排名文本
    public GameObject grade;                    // 等级图标
    public GameObject star;                     // 星
    public Text level;                          // 等级文本
    public Text starNum;                        // 星的数量文本
    public Text killText;                       // 击杀数量
    public Text dieText;                        // 死亡数量
    public Text heightWeightText;               // 最高吞噬量
    public Text finallyWeightText;              // 最终吞噬量
    public Text thornText;                      // 吐刺数量
    public Image scoreLevel;                    // 分数等级
    public Text matchType;                      // 比赛类型
    public Text matchTime;                      // 比赛时间
    public match_item cellData;
    // Start is called before the first frame update
    void Start()
    {
        RefreshUI();
    }

    //刷新UI
    public void RefreshUI()
    {
        // Rank 3 or lower shows the sprite "icon_rank_" plus the rank; larger ranks show the plain
        // number text instead.
        rankImage.gameObject.SetActive(cellData.Rank <= 3);
        if (cellData.Rank <= 3) {
            Tools.SetImageView(rankImage.gameObject, "icon_rank_" + cellData.Rank, "rank", false);
            rankImage.SetNativeSize();
        }
        myRank.gameObject.SetActive(cellData.Rank > 3);
        myRank.text = cellData.Rank.ToString();
        killText.text = cellData.Devour.ToString();
        dieText.text = cellData.DeadCount.ToString();
        // Weights are rounded up, so 12.1 shows as 13.
        heightWeightText.text = Mathf.CeilToInt(cellData.MaxWeight).ToString();
        finallyWeightText.text = Mathf.CeilToInt(cellData.Weight).ToString();
        thornText.text = cellData.ThornCount.ToString();
        // The score grade from Tools.GetGradeByScore picks a sprite under atlas/settle/settle_.
        scoreLevel.sprite = Resources.Load<Sprite>("atlas/settle/settle_" + Tools.GetGradeByScore(cellData.Score));
        matchTime.text = cellData.Matchtime;
        // The room mode number becomes a localization key such as game_mode_1.
        matchType.text = BallLanguage.instance.str("game_mode_" + cellData.Roommode);
        // Qualify uses the same '_'-separated grade format as PersonalQualifyView.
        string[] levelList = cellData.Qualify.Split('_');
        Tools.SetImageView(grade, levelList[0], "friend", false);
        // The star shows only for Master with a positive third part, and starNum text is written
        // only for Master.
        star.SetActive(levelList[0] == "Master" && System.Convert.ToInt32(levelList[2]) > 0);
        if (levelList[0] != "Master")
        {
            level.text = BallLanguage.instance.str(levelList[0]) + BallLanguage.instance.str("romanNum_" + levelList[1]);
        }
        else 
        {
            level.text = BallLanguage.instance.str(levelList[0]);
            starNum.text = levelList[2];
        }
    }
    


    // Update is called once per frame
    void Update()
    {
        
    }
}
