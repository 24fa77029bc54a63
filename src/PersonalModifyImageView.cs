/*
 * An avatar picker window that creates one PersonalModifyImageCellView row for every five owned
 * avatar URLs and closes on "event_close_modify_image_view" or its own buttons. Rows write the
 * picked URL into Personal.Instance.myOwnPic, and OnConfirm sends a change request only if that
 * URL differs from the current avatar.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class PersonalModifyImageView : MonoBehaviour
{

    public GameObject cellPrefabs;
    public GameObject Content;
    public ArrayList dataList;
    public int cellCount;
    // Start is called before the first frame update
    void Start()
    {
        dataList = new ArrayList();
        cellPrefabs = Resources.Load("prefabs/view/personal/modifyImageCell") as GameObject;
        // Row count is count/5 rounded up; for example, 11 URLs give 3 rows and 0 URLs give none.
        cellCount = Mathf.CeilToInt(Mathf.Ceil(Me.inst.ownPurls.Count / 5f));
        UpdateTableView();
        EventCenter.Listen("event_close_modify_image_view", OnClose);
    }

    void OnDestroy()
    {
        EventCenter.Ignore("event_close_modify_image_view", OnClose);
    }
    public void OnClose(params object[] arr)
    {
        OnBtnClose();
    }

    // 刷新table的view
    public void UpdateTableView()
    {
        // Clearing first keeps repeated calls from stacking duplicate rows.
        Tools.ClearAllChild(Content);
        for (var i = 0; i < cellCount; i++)
        {
            var cell = Instantiate(cellPrefabs);
            // Set before the row's Start runs, which uses it to pick its URLs.
            cell.GetComponent<PersonalModifyImageCellView>().cellIndex = i;
            cell.transform.SetParent(Content.transform);
            cell.transform.localScale = new Vector3(1, 1, 1);
        }
    }

    public void OnConfirm()
    {
        // An empty or unchanged selection just closes without a request.
        if (!string.IsNullOrEmpty(Personal.Instance.myOwnPic) && Me.inst.avatarUrl != Personal.Instance.myOwnPic)
        {
            MessageProxy.ReqModifyPurl(Personal.Instance.myOwnPic, false);
        }
        OnBtnClose();

    }

    public void OnBtnClose()
    {
        Tools.WindowClose(transform);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
