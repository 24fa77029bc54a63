/*
 * Lists incoming friend requests from Friend's shared applyList and rebuilds the cells whenever
 * refresh_friend_list fires. A toggle is bound to the request-acceptance state: it shows the
 * inverse of Friend.ApplyState, and changing it sends the inverse back. The server's ApplyState
 * reply then updates the stored state.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class FriendApplyController : MonoBehaviour
{
    public GameObject NolistTips;
    public Toggle toggle;
    public GridLayoutGroup Content;
    public bool isAcceptApply = false;
    public GameObject CellPrefabs;

    public ArrayList applyList;
    // Start is called before the first frame update
    void Start()
    {
        Tools.WindowShow(transform);
        // The list is held by reference, so each rebuild shows whatever Friend has since put in
        // it.
        applyList = Friend.Instance.applyList;
        InitTableViewData();
        toggle.isOn = !Friend.Instance.ApplyState;
        toggle.onValueChanged.AddListener(OnValueChanged);
        MessageCenter.Listen(Ball.Type.ApplyState, OnMsgApplyState);
        EventCenter.Listen("refresh_friend_list", InitTableViewData);
    }
    private void OnDestroy()
    {
        MessageCenter.Ignore(Ball.Type.ApplyState, OnMsgApplyState);
        EventCenter.Ignore("refresh_friend_list", InitTableViewData);
    }
    void OnMsgApplyState(params object[] datas)
    {
        byte[] buff = (byte[])datas[1];
        Ball.apply_state data = Ball.apply_state.Parser.ParseFrom(buff);
        Friend.Instance.ApplyState = data.State;
    }
    void InitTableViewData(params object[] datas)
    {
        ClearCell();
        NolistTips.SetActive(applyList.Count == 0);
        for (int i = 0; i < applyList.Count; i++)
        {
            GameObject go = Instantiate(CellPrefabs);
            go.GetComponent<FriendApplyCellController>().cellData = (Ball.friend_item)applyList[i];
            go.transform.SetParent(Content.transform);
            go.transform.localScale = new Vector3(1, 1, 1);
        }
    }
    void ClearCell()
    {
        for (int i = 0; i < Content.transform.childCount; i++)
        {
            // Destroy takes effect at the end of the frame, so removing children by index here
            // does not shift the remaining indices.
            Destroy(Content.transform.GetChild(i).gameObject);
        }
        // Content is moved back to its local origin so that a rebuilt list starts from its
        // beginning.
        Content.transform.localPosition = Vector2.zero;
    }
    public void OnValueChanged(bool value)
    {
        MessageProxy.ChangeApplyState(!value);
    }
    public void OnClose()
    {
        Tools.WindowClose(transform);
    }
}
