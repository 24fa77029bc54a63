/*
 * Builds the ranking list. Start copies Settle.Instance.rankInfo, loads the row prefab and calls
 * UpdateTableView. On its first call that method creates one SettleRankDetailCell per entry; after
 * that it only reassigns data by index. The local player's entry is also copied into selfCell, a
 * fixed row outside the list. tipImage starts from Settle.Instance.ShowAgainTips and is shown
 * later by the playagain_tips event in mode 5.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class SettleRankDetailView : MonoBehaviour
{
    public GameObject Content;
    public GameObject cellPrefabs;
    public GameObject settle_rank_detail_cell;
    public GameObject tipImage;

    public SettleRankDetailCell selfCell;

    public ArrayList cellArray;
    public Ball.settle_rankinfo[] settleData;

    private void Start()
    {
        this.cellArray = new ArrayList();
        // Clone copies only the array; its entries are the same objects.
        this.settleData = (Ball.settle_rankinfo[]) Settle.Instance.rankInfo.Clone();
        this.selfCell = settle_rank_detail_cell.GetComponent<SettleRankDetailCell>();
        this.cellPrefabs = Resources.Load("prefabs/view/settle/settle_rank_detail_cell") as GameObject;

        tipImage.SetActive(Settle.Instance.ShowAgainTips);
        UpdateTableView();

        EventCenter.Listen("playagain_tips", ShowTips);
    }
    
    /// <summary>
    /// 更新数据（排行榜展示数据）
    /// </summary>
    public void UpdateTableView()
    {
        if (cellArray.Count == 0)
        {
            for (var i = 0; i < this.settleData.Length; i++)
            {
                var cell = GameObject.Instantiate(cellPrefabs);
                SettleRankDetailCell cellCtrl = cell.GetComponent<SettleRankDetailCell>();
                cellCtrl.transform.SetParent(Content.transform);
                // SetParent keeps world scale by default, so the local scale is reset to 1 after
                // parenting.
                cell.transform.localScale = new Vector3(1, 1, 1);
                cellArray.Add(cellCtrl);
            }
        }

        // Cells are created only while the list is empty, so settleData must not hold more entries
        // than cells on later calls.
        for (var i = 0; i < cellArray.Count; i++)
        {
            SettleRankDetailCell cellCtrl = (SettleRankDetailCell)cellArray[i];
            cellCtrl.cellData = settleData[i];
            cellCtrl.RefreshUI();
            //刷新底部自己的数据只用来展示
            if (settleData[i].Uid == Me.userId)
            {
                selfCell.cellData = settleData[i];
                selfCell.RefreshUI();
            }
        }
    }

    void ShowTips(object[] args)
    {
        if (GameModel.Instance.Mode == 5)
        {
            tipImage.SetActive(true);
        }
        
    }
    
    void OnDestroy()
    {
        EventCenter.Ignore("playagain_tips", ShowTips);
    }


    void Update()
    {
    }
}
