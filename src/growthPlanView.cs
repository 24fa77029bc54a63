/*
 * Shows the growth plan screen. It requests beginner task data in Awake and hides the lobby in
 * Start. Each "evt_refresh_growth_plan_main_view" event redraws five milestone slots, the progress
 * bar and a rebuilt list of task cells. Milestone i+1 is worth (i+1)*seqValue growth points.
 */
using UnityEngine;
using UnityEngine.UI;
public class growthPlanView : MonoBehaviour
{
    public static int seqValue = 50;
    private GameObject cellPrefabs;
    public Text growth_value;
    public Slider progressBar;
    public GameObject Content;
    public GameObject[] receiveObjArray;
    public GameObject[] redPointArray;
    public Text[] itemScoreArray;

    public void Awake()
    {
        MessageProxy.ReqBeginnerTask();
    }
    void Start()
    {
        EventCenter.Trigger("set_active_lobby", new object[] { false});
        cellPrefabs = Resources.Load("prefabs/view/growthPlan/growthPlanCell") as GameObject;
        // With seqValue at 50 the bar spans 0 to 250, one step per milestone.
        progressBar.maxValue = 5 * seqValue;
        EventCenter.Listen("evt_refresh_growth_plan_main_view", OnRefreshMainView);

    }
    public void OnRefreshMainView(params object[] args)
    {
        // An empty growthList means no data has arrived yet. The loop below reads five entries and
        // casts each to bool.
        if (GrowthPlan.Instance.growthList.Count == 0)
        {
            return;
        }
        for (int i = 0; i < 5; i++)
        {
            receiveObjArray[i].SetActive((bool)GrowthPlan.Instance.growthList[i]);
            // A red point shows for a milestone that is not yet received and whose threshold is
            // met; for example, a growthValue of 120 lights slots 1 and 2 (50 and 100) if they are
            // unclaimed.
            redPointArray[i].SetActive(!(bool)GrowthPlan.Instance.growthList[i] && !(GrowthPlan.Instance.growthValue < (i + 1) * seqValue));
            itemScoreArray[i].text = ((i + 1) * seqValue).ToString();
        }
        progressBar.value = GrowthPlan.Instance.growthValue;
        growth_value.text = GrowthPlan.Instance.growthValue.ToString();
        UpdateTableView();
    }
    public void UpdateTableView()
    {
        Tools.ClearAllChild(Content); //清空滚动列表内容
       
        for (int i = 0; i < GrowthPlan.Instance.listData.Count; i++)
        {
            GameObject cell = Instantiate(cellPrefabs);
            cell.GetComponent<growthPlanCellView>().cellData = (PlanTask)GrowthPlan.Instance.listData[i];
            cell.transform.SetParent(Content.transform);
            cell.transform.localScale = new Vector3(1, 1, 1);
        }
    }
    public void OnBtnBack()
    {
        LoginPopUpManager.Instance.RunNextTask();
        EventCenter.Trigger("set_active_lobby", new object[] { true });
        Destroy(gameObject);
    }

    public void OnBtnGrowthGift(int tag)
    {
        // tag is 1-based: tag 3 needs at least 150 points and an unclaimed growthList[2].
        if(tag * seqValue <= GrowthPlan.Instance.growthValue && !(bool)GrowthPlan.Instance.growthList[tag - 1])
        {
            MessageProxy.ReqGrowthReward(tag * seqValue);
        }      
    }
    void OnDestroy()
    {
        EventCenter.Ignore("evt_refresh_growth_plan_main_view", OnRefreshMainView);
    }
    void Update()
    {

    }
}
