/*
 * Renders one growth plan task row from its PlanTask data and sends a reward claim when the row is
 * clicked. UpdateUI first chooses colors, background and visibility from the lock state, then from
 * whether current has reached total, and then fills the step markers and reward slots. A locked
 * row runs a one-second repeating countdown that asks the server for fresh beginner task data when
 * it ends.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
public class growthPlanCellView : MonoBehaviour, IPointerClickHandler
{
    public Image bg;
    public Text cell_day;
    public Text task_title;
    public Text task_des;
    public Text lock_time;
    public GameObject lock_time_icon;
    public GameObject reward1;
    public GameObject reward2;
    public Image reward_icon1;
    public Image reward_icon2;
    public Text reward_num1;
    public Text reward_num2;
    public GameObject lockImage;
    public GameObject redPoint;
    public GameObject finishObj;
    public PlanTask cellData;

    /// <summary>
    /// Seconds left before a locked task unlocks. It is copied from cellData.countdown and
    /// decremented by CountDown.
    /// </summary>
    public int count;


    private void Start()
    {
        UpdateUI();
    }
    public void UpdateUI()
    {
        cell_day.text = BallLanguage.instance.str("growth_plan_which_day").Replace("#", cellData.day.ToString());

        task_des.text = BallLanguage.instance.str(cellData.desc).Replace("#", cellData.total.ToString());
        task_des.color = new Color32(140, 181, 163, 255);
        task_des.gameObject.SetActive(!cellData.lockStatus);

        string str = BallLanguage.instance.str(cellData.title);
        if (cellData.lockStatus)
        {
            task_title.color = new Color32(140, 161, 183, 255);
            cell_day.color = new Color32(129, 209, 254, 255);

            count = cellData.countdown;
            // Cancels any countdown already running, so calling UpdateUI again does not stack a
            // second repeating timer.
            CancelInvoke("CountDown");
            // The first tick fires immediately, so the displayed count starts one below
            // cellData.countdown; for example, a countdown of 10 shows 9 at once.
            InvokeRepeating("CountDown", 0.0f, 1.0f);
            bg.sprite = Resources.Load<Sprite>("atlas/grow_plan/plan_contentbox2");
        }
        else
        {
            task_title.color = new Color32(255, 224, 139, 255);
            cell_day.color = new Color32(255, 255, 255, 255);
            // Unlocked rows show their progress after the title; for example, a title "X" with
            // current 2 and total 5 becomes "X(2/5)".
            str = str + "(" + cellData.current.ToString() + "/" + cellData.total.ToString() + ")";
            bg.sprite = Resources.Load<Sprite>("atlas/grow_plan/plan_contentbox1");
        }
        task_title.text = str;

        lock_time.gameObject.SetActive(cellData.lockStatus);
        lock_time_icon.SetActive(cellData.lockStatus);

        // Slot 2 holds the first reward and slot 1 the second, so a single reward appears only in
        // reward2.
        reward1.SetActive(cellData.rewarditem.Length > 1 && !cellData.lockStatus);
        reward2.SetActive(cellData.rewarditem.Length > 0 && !cellData.lockStatus);

        RefreshTaskFinishStatus();
        DrawReward();
        lockImage.SetActive(cellData.lockStatus);
        redPoint.SetActive(cellData.current >= cellData.total);
        if (cellData.current >= cellData.total)
        {
            reward_icon1.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            reward_icon2.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            reward_num1.color = new Color32(255, 255, 255, 255);
            reward_num2.color = new Color32(255, 255, 255, 255);

            task_title.color = new Color32(255, 255, 255, 255);
            cell_day.color = new Color32(255, 255, 255, 255);
            str = str + "(" + cellData.current.ToString() + "/" + cellData.total.ToString() + ")";

            task_des.color = new Color32(71, 35, 12, 255);
            bg.sprite = Resources.Load<Sprite>("atlas/grow_plan/plan_contentbox3");
        }
        else
        {
            // Rewards for unfinished tasks are drawn at alpha 100 out of 255 so they look faded.
            reward_icon1.GetComponent<Image>().color = new Color32(255, 255, 255, 100);
            reward_icon2.GetComponent<Image>().color = new Color32(255, 255, 255, 100);
            reward_num1.color = new Color32(255, 255, 255, 100);
            reward_num2.color = new Color32(255, 255, 255, 100);
        }
    }
    public void RefreshTaskFinishStatus()
    {
        // Five marker pairs are expected under finishObj, named "unfinish1" to "unfinish5" and
        // "finish1" to "finish5". For example, taskCount 3 and index 1 show unfinish1 to unfinish3
        // and finish1.
        for (int i = 1; i <= 5; i++)
        {
            Transform unfinish = finishObj.transform.Find("unfinish" + i);
            Transform finish = finishObj.transform.Find("finish" + i);
            unfinish.gameObject.SetActive(cellData.taskCount >= i);
            finish.gameObject.SetActive(cellData.index >= i);
        }
        finishObj.SetActive(!cellData.lockStatus);
    }
    public void DrawReward()
    {
        if(cellData.rewarditem.Length > 0)
        {
            Tools.SetImageByItemId(reward_icon2.gameObject, cellData.rewarditem[0].ItemId);
            reward_num2.text = "x" + cellData.rewarditem[0].Count.ToString();
        }
      
        if (cellData.rewarditem.Length > 1)
        {
            Tools.SetImageByItemId(reward_icon1.gameObject, cellData.rewarditem[1].ItemId);
            reward_num1.text = "x" + cellData.rewarditem[1].Count.ToString();
        }
    }
    public void CountDown()
    {
        // The count is decremented before the check, so the server request is sent on the tick
        // where count reaches zero or below, and the timer then stops.
        count--;
        if (count <= 0)
        {
            MessageProxy.ReqBeginnerTask();
            CancelInvoke("CountDown");
        }
        lock_time.text = Tools.GetTimeFormat2(count) + BallLanguage.instance.str("then_unlock");
    }
    public void OnPointerClick(PointerEventData eventData)
    {
        // A click only requests the reward when the task is unlocked and complete.
        if(cellData.current >= cellData.total && !cellData.lockStatus)
        {
            MessageProxy.ReqBeginnerReward(cellData.day, cellData.taskid);
        }
    }
    void Update()
    {

    }
}
