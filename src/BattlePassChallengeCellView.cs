/*
 * Shows one weekly battle pass task. SetItemData stores the task and its index and redraws the
 * cell, and clicking the cell asks for the task's score. UpdateUI chooses the background and flag
 * sprites, the progress text and which reward parts show, based on rewardState, questType and
 * BattlePass.Instance.highGradgePassLock.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class BattlePassChallengeCellView : MonoBehaviour,IPointerClickHandler
{
    public int cellIndex;
    public Image receiveBg;
    public Image itemBg;
    public Image itemFlag;
    public Image itemLighting;
    public GameObject redPoint;
    public Text taskDes;
    public Text taskProgress;
    public Text rewardScore;
    public GameObject scoreIcon;
    public GameObject receive;
    public BattlePassWeekTask cellData;

    // Start is called before the first frame update
    void Start()
    {
        UpdateUI();
    }

    public void SetItemData(int index , BattlePassWeekTask itemData)
    {
        cellIndex = index;
        cellData = itemData;
        UpdateUI();
    }

    public void UpdateUI()
    {
        // Start also calls UpdateUI, possibly before any data is set; the null check turns that
        // call into a no-op.
        if(cellData == null)
        {
            return;
        }
        string iconName = "battle_pass_flag" + cellData.questType;
        string bgName = "atlas/battle_pass/battle_pass_box2";

        // Flag choice, with later rules winning: the quest type's own flag, then flag0 whenever
        // highGradgePassLock is false, then flag2 for any reward already taken.
        if (!BattlePass.Instance.highGradgePassLock)
        {
            iconName = "battle_pass_flag0";
        }

        if (cellData.questType == (int)RewardType.SEASON_WEEK_TASK_TYPE_SPECIAL)
        {
            bgName = "atlas/battle_pass/battle_pass_box4";
        }

        if (cellData.rewardState == (int)RewardState.REWARD_STATE_HAS_GOT)
        {
            iconName = "battle_pass_flag2";
        }

        itemBg.sprite = Resources.Load<Sprite>(bgName);
        itemFlag.sprite = Resources.Load<Sprite>("atlas/battle_pass/" + iconName);
        taskProgress.text = cellData.progress + "/" + cellData.total;
        redPoint.SetActive(cellData.rewardState == (int)RewardState.REWARD_STATE_CAN_GET);
        receiveBg.gameObject.SetActive(cellData.rewardState == (int)RewardState.REWARD_STATE_CAN_GET);
        itemLighting.gameObject.SetActive(cellData.rewardState == (int)RewardState.REWARD_STATE_CAN_GET);
        // Undone tasks show the score icon and text at alpha 100, and claimable ones at full
        // alpha. Taken ones hide both and show the received mark. Any other state keeps only the
        // settings made above.
        switch (cellData.rewardState)
        {
            case (int)RewardState.REWARD_STATE_UNDONE://未完成任务
                {
                    scoreIcon.gameObject.SetActive(true);
                    rewardScore.gameObject.SetActive(true);
                    scoreIcon.GetComponent<Image>().color = new Color32(255, 255, 255, 100);
                    rewardScore.color = new Color32(255, 244, 210, 100);
                    receive.SetActive(false);
                    break;
                }
            case (int)RewardState.REWARD_STATE_CAN_GET:
                {
                    scoreIcon.gameObject.SetActive(true);
                    rewardScore.gameObject.SetActive(true);
                    scoreIcon.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
                    rewardScore.color = new Color32(255, 244, 210, 255);
                    receive.SetActive(false);
                    break;
                }
            case (int)RewardState.REWARD_STATE_HAS_GOT://已经领取
                {
                    scoreIcon.gameObject.SetActive(false);
                    rewardScore.gameObject.SetActive(false);
                    receive.SetActive(true);
                    break;
                }
            default: break;
        }

        // This runs after the switch so that it overrides it. A special task while
        // highGradgePassLock is true always looks undone and unclaimable, whatever its
        // rewardState.
        if (cellData.questType == (int)RewardType.SEASON_WEEK_TASK_TYPE_SPECIAL && BattlePass.Instance.highGradgePassLock)
        {
            redPoint.SetActive(false);
            receiveBg.gameObject.SetActive(false);
            itemLighting.gameObject.SetActive(false);
            scoreIcon.GetComponent<Image>().color = new Color32(255, 255, 255, 100);
            rewardScore.color = new Color32(255, 244, 210, 100);
            scoreIcon.gameObject.SetActive(true);
            rewardScore.gameObject.SetActive(true);
            receive.SetActive(false);
        }
        rewardScore.text = cellData.rewardScore.ToString();
        // "#" in the localized description is replaced by the task's total, so a total of 5 puts 5
        // there.
        taskDes.text = BallLanguage.instance.str(cellData.questDescribe).Replace("#", cellData.total.ToString());
    }
    
    /// <summary>
    /// Stores the score icon's position in BattlePass.Instance.startPos before sending the request.
    /// The request is sent on a click in any state.
    /// </summary>
    public void OnPointerClick(PointerEventData eventData)
    {
        BattlePass.Instance.startPos = scoreIcon.transform.position;
        MessageProxy.ReqBattlePassGetQuestsScore(cellData.week, cellData.questId);
    }

    void Update()
    {
        
    }
}
