/*
 * Draws one row of the battle pass reward list: the level's basic reward, two advanced rewards and
 * a claim button. Start instantiates the passItem prefab into each of the three slots. SetCellData
 * stores the row's config and index and calls UpdateUI, which sets slot visibility, the highlight,
 * the backgrounds and each item's data. Claimability comes from GetBtnStatus, and the button sends
 * a level reward request.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class BattlePassRewardCellView : MonoBehaviour
{
    public GameObject itemPrefabs;
    public GameObject itemObj1;
    public GameObject itemObj2;
    public GameObject itemObj3;
    public GameObject itemCell1;
    public GameObject itemCell2;
    public GameObject itemCell3;
    public GameObject lockImage;
    public GameObject selectImage;
    public Button rewardBtn;
    public Text cellLevel;
    public Image cellBg1;
    public Image cellBg2;
    public Config.BattlePassReward cellData;
    public int cellIndex;

    // Start is called before the first frame update
    void Start()
    {
        itemPrefabs = Resources.Load("prefabs/view/battlePass/passItem") as GameObject;
        itemCell1 = Instantiate(itemPrefabs);
        itemCell1.transform.SetParent(itemObj1.transform);
        itemCell1.transform.localPosition = new Vector3(0, 0, 0);

        itemCell2 = Instantiate(itemPrefabs);
        itemCell2.transform.SetParent(itemObj2.transform);
        itemCell2.transform.localPosition = new Vector3(0, 0, 0);

        itemCell3 = Instantiate(itemPrefabs);
        itemCell3.transform.SetParent(itemObj3.transform);
        itemCell3.transform.localPosition = new Vector3(0, 0, 0);
    }

    public void SetCellData(int idx, Config.BattlePassReward itemData)
    {
        cellIndex = idx;
        cellData = itemData;
        UpdateUI();
    }

    public void UpdateUI()
    {
        // A slot is shown only when its reward amount is above zero.
        itemObj1.SetActive(cellData.basic_number > 0);
        itemObj2.SetActive(cellData.adcanced_0_number > 0);
        itemObj3.SetActive(cellData.adcanced_1_number > 0);
        // Index 0 is level 1, so the select image marks the row matching the current passLevel.
        selectImage.SetActive(cellIndex+1 == BattlePass.Instance.passLevel);
        SetCanReceiveStatus();
        rewardBtn.gameObject.SetActive(GetBtnStatus());
        cellLevel.text = cellData.level + BallLanguage.instance.str("battle_pass_level");

        // Skipped while the slot objects do not exist yet, which happens when SetCellData runs
        // before Start.
        if (itemCell1 && itemCell2 && itemCell3)
        {
            //basic reward
            itemCell1.GetComponent<BattlePassRewardItem>().SetItemData(cellData.basic_reward, cellData.basic_number, BattlePass.Instance.getItemState(1, cellIndex), BattlePass.Instance.passLevel < cellIndex + 1, false, cellIndex * 10 + 1);
            //senior0 reward
            bool lockStatus = BattlePass.Instance.passLevel < cellIndex + 1 || BattlePass.Instance.highGradgePassLock;
            // Advanced items are locked when their level is not reached or while
            // highGradgePassLock is true, and both pass 2 to getItemState. The last argument is
            // cellIndex * 10 plus the slot number, so index 4 gives 41, 42 and 43.
            itemCell2.GetComponent<BattlePassRewardItem>().SetItemData(cellData.advanced_0_reward, cellData.adcanced_0_number, BattlePass.Instance.getItemState(2, cellIndex), lockStatus, BattlePass.Instance.highGradgePassLock, cellIndex * 10 + 2);
            //senior1 reward
            itemCell3.GetComponent<BattlePassRewardItem>().SetItemData(cellData.advanced_1_reward, cellData.adcanced_1_number, BattlePass.Instance.getItemState(2, cellIndex), lockStatus, BattlePass.Instance.highGradgePassLock, cellIndex * 10 + 3);
        }
    }

    /// <summary>
    /// The chosen backgrounds are used while the row has something to claim.
    /// </summary>
    public void SetCanReceiveStatus()
    {
        string bg1_Path = "atlas/battle_pass/battle_pass_cell_bg";
        string bg2_Path = "atlas/battle_pass/battle_pass_cell_bg2";
        if (GetBtnStatus())
        {
            bg1_Path = "atlas/battle_pass/cell_choose_bg_1";
            bg2_Path = "atlas/battle_pass/cell_choose_bg_2";
        }
        cellBg1.sprite = Resources.Load<Sprite>(bg1_Path);
        cellBg2.sprite = Resources.Load<Sprite>(bg2_Path);
    }

    /// <summary>
    /// Claimability is checked again here, so a click made while nothing is claimable sends no
    /// request.
    /// </summary>
    public void OnRewardBtn()
    {
      if(!GetBtnStatus())
        {
            return;
        }
      MessageProxy.ReqBattlePassGetLevelReward(cellData.level);
    }

    /// <summary>
    /// Indexes past the end of basicStatesArray count as nothing to claim. When highGradgePassLock
    /// is false, the row is claimable if either its basic or its advanced flag is set; otherwise
    /// only the basic flag counts. adcancedStateArray is indexed without its own bounds check, so
    /// it must be at least as long as basicStatesArray.
    /// </summary>
    public bool GetBtnStatus()
    {
        if (cellIndex < BattlePass.Instance.basicStatesArray.Count)
        {
            if (!BattlePass.Instance.highGradgePassLock)
            {
                return (bool)BattlePass.Instance.basicStatesArray[cellIndex] || (bool)BattlePass.Instance.adcancedStateArray[cellIndex];
            }
            else
            {
                return (bool)BattlePass.Instance.basicStatesArray[cellIndex];
            }
        }
        return false;
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
