/*
 * Slides in a friend list for sending a game invite and switches between that list and a
 * mode-choice panel. Rows are rebuilt from Friend.Instance.friendList on start and whenever
 * "refresh_friend_list" fires. A row's invite button raises "evt_open_invitemode" with a uid,
 * which this view stores before it shows inviteNode. Choosing a mode then hands the uid to the
 * team request and closes the view.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class FriendInvitelist : MonoBehaviour {

    public GameObject anchor;
    public GameObject list;
    public GameObject inviteNode;
    public GameObject CellPrefabs;
    public GameObject addFriendTips;
    public GridLayoutGroup Content;

    public Text title;

    public int inviteUid;

    void Start () {
        InitTableViewData();
        anchor.transform.DOMoveX(0,0.5f);
        EventCenter.Listen("evt_open_invitemode", OnOpenInviteMode);
        EventCenter.Listen("refresh_friend_list", InitTableViewData);
    }

    private void OnDestroy () {
        EventCenter.Ignore("evt_open_invitemode", OnOpenInviteMode);
        EventCenter.Ignore("refresh_friend_list", InitTableViewData);
    }
	
    /// <summary>
    /// Old rows are removed first, so a refresh never duplicates entries. An empty list shows
    /// addFriendTips, and the title reads 3/10 when OnlineNum is 3 out of ten friends.
    /// </summary>
    private void InitTableViewData(params object[] datas){
        ClearCell();
        ArrayList friendList = Friend.Instance.friendList;
        addFriendTips.SetActive(friendList.Count == 0);
        for(int i=0;i < friendList.Count;i ++){
            var go = GameObject.Instantiate (CellPrefabs, Content.transform);
            FriendInviteCell cell = go.GetComponent<FriendInviteCell> ();
            // cellData is set here, before the row's Start runs, because Start is where the row
            // reads it.
            cell.cellData = (Ball.friend_item)friendList[i];
            go.transform.localScale=new Vector3(1,1,1);
        }
        title.text = BallLanguage.instance.str("online_friend")+Friend.Instance.OnlineNum +"/"+friendList.Count;
    }

    private void ClearCell(){
        // Destroy is deferred to the end of the frame, so childCount stays fixed and every child
        // is visited.
        for (int i = 0; i < Content.transform.childCount; i++) {
            Destroy(Content.transform.GetChild (i).gameObject);
        }
        Content.transform.localPosition = Vector2.zero;
    }

    public void OnClose(){
        Destroy(gameObject);
    }

    public void InviteFriend(int mode){
        Me.gameMode = mode;
        MessageProxy.RequestTeamInfo ("create");
        // The flag and uid are kept on Team.Instance because OnClose destroys this view right
        // after.
        Team.Instance.isInviteCreate = true;
        Team.Instance.InviteUid = inviteUid;
        EventCenter.Trigger("msg_tips",BallLanguage.instance.str("invite_join_tips_0"));
        OnClose();
    }

    public void OpenList(){
        // Resetting the uid to 0 drops the pending invite target when going back to the list.
        inviteUid = 0;
        list.SetActive(true);
        inviteNode.SetActive(false);
    }

    public void OnOpenInviteMode(params object[] datas){
        inviteUid = (int)datas[0];
        list.SetActive(false);
        inviteNode.SetActive(true);
    }
    public void OpenRank(){
        OnClose();
        EventCenter.Trigger("popup_rangking");
    }

    public void OpenFriend(){
        MessageProxy.ReqFriendInfo("open");
    }

}
