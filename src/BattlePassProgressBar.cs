/*
 * Animates progressBar toward the battle pass score percentage each time the main battle pass UI
 * refresh event fires. The first event sets the bar directly. Later events count the one-percent
 * steps between the old level and percentage and the new ones, then run StepProgress every 0.01
 * seconds until those steps are used up.
 */
using UnityEngine;
using UnityEngine.UI;

public class BattlePassProgressBar : MonoBehaviour
{
    public Slider progressBar;
    public bool isRefreshing = false;
    public int diff;
    public int lastPassLevel;
    public int nowProgress;
    public int curProgress;
    private bool isFirst = true;

    // Start is called before the first frame update
    void Start()
    {
        EventCenter.Listen("evt_refresh_battle_pass_main_ui", onProgress);
    }


    void onProgress(object[] args)
    {
        curProgress = Mathf.CeilToInt((BattlePass.Instance.score * 100) / BattlePass.Instance.upgradeTotalScore);
        if (isFirst)
        {
            progressBar.value = curProgress;
            lastPassLevel = BattlePass.Instance.passLevel;
            nowProgress = curProgress;
            isFirst = false;
            return;
        }

        if (BattlePass.Instance.passLevel != lastPassLevel || nowProgress != curProgress)
        {
            // Example: going from level 3 at 80 to level 4 at 20 gives (4 - 3) * 100 + 20 - 80 =
            // 40 steps.
            diff = (BattlePass.Instance.passLevel - lastPassLevel) * 100 + curProgress - nowProgress;
            InvokeRepeating("StepProgress", 0f, 0.01f);
        }
    }
    
    public void StepProgress()
    {
        // The bar wraps from 99 back to 0 when a level boundary is crossed. On the last step it
        // snaps to the exact current percentage and level.
        diff--;
        if (diff <= 0)
        {
            CancelInvoke("StepProgress");
            nowProgress = Mathf.CeilToInt((BattlePass.Instance.score * 100) / BattlePass.Instance.upgradeTotalScore);
            lastPassLevel = BattlePass.Instance.passLevel;
            progressBar.value = nowProgress;
            return;
        }

        nowProgress++;
        if (nowProgress >= 100)
        {
            nowProgress = 0;
        }
        progressBar.value = nowProgress;
    }

    void OnDestroy()
    {
        EventCenter.Ignore("evt_refresh_battle_pass_main_ui", onProgress);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
