/*
 * Opens a reward window that shows one prefab for each reward entry. Start shows the window and
 * plays a sound. InitRewards then creates a reward_item prefab under reward_node for each
 * rewarditem, gives the entry to its RewardItemController and places it by index through
 * SetRewardPosition. OnBack closes the window.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Ball;

public class RewardController : MonoBehaviour
{
    public GameObject reward_node;
    public List<rewarditem> rewardData;

    void Start()
    {
        Tools.WindowShow(transform);
        AudioManager.PlaySound("rewards");
        InitRewards();
    }

    void InitRewards()
    {
        for (int i = 0; i < rewardData.Count; i++)
        {
            GameObject item = GameObject.Instantiate(Resources.Load("prefabs/common/reward_item") as GameObject, reward_node.transform);
            RewardItemController controller = item.GetComponent<RewardItemController>();
            controller.item = rewardData[i];

            SetRewardPosition(rewardData.Count, item, i);
        }
    }

    /// <summary>
    /// Up to five items form one centred row 150 apart, so for 3 items indexes 0..2 go to -150, 0
    /// and 150. With more than five, the first length/2 items form an upper row at y 60 and the
    /// rest sit at -70. With 7 items the top row holds 3 at -150, 0, 150, and the bottom row holds
    /// 4, shifted half a step, at -225, -75, 75, 225.
    /// </summary>
    void SetRewardPosition(int length, GameObject itemNode, int index)
    {
        int firstRowCount = Mathf.FloorToInt(length / 2);
        float halfLength = length / 2f;
        if (length <= 5)
        {
            itemNode.transform.localPosition = new Vector2((float)((index - halfLength + 0.5) * 150), 0f);
        }
        else
        {
            if (index < firstRowCount)
            {
                itemNode.transform.localPosition = new Vector2((index - (firstRowCount - 1) / 2f) * 150, 60f);
            }
            else if (length % 2 == 0)
            {
                itemNode.transform.localPosition = new Vector2((index - firstRowCount - (firstRowCount - 1) / 2f) * 150, -70f);
            }
            else
            {
                itemNode.transform.localPosition = new Vector2((float)((index - firstRowCount - (firstRowCount - 1) / 2f - 0.5) * 150), -70f);
            }
        }
    }

    public void OnBack()
    {
        AudioManager.PlaySound("button");
        Tools.WindowClose(transform);
    }
}
