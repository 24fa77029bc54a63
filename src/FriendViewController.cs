/*
 * Runs a friend panel with two tabs: the friend list, and an add-friend tab that shows recommended
 * players, search results and a count of applications. Start marks the panel open, sets up the
 * numeric input and fills the grid with friends. When there are no friends it switches to the add
 * tab, then subscribes to notice, refresh and search messages. Every list change goes through
 * InitTableViewData, which destroys the current cells and creates one prefab cell per
 * Ball.friend_item. CurSelect decides which list OnEvtRefreshList shows. OnDestroy clears the open
 * flag and unsubscribes.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
 
public class FriendViewController : MonoBehaviour {
    
    public GameObject addfriendNode;
    public GameObject applyBtn;
    public GameObject friend_list_btn;
    public GameObject add_list_btn;
    public GameObject addFriendTips;
    public GameObject clearBtn;
    public GameObject tipsBtn;
    public GameObject red_dot_0;
    public GameObject red_dot_1;
    public GridLayoutGroup Content;
    public InputField Input;
    public Text UID;
    public Text Title;
    
    public Text apply_text;
    public GameObject CellPrefabs;
    /// <summary>
    /// Latest search results; emptied whenever a search reply arrives.
    /// </summary>
    public ArrayList searchList;
    /// <summary>
    /// Input text copied by OnValueChanged and read by OnFind.
    /// </summary>
    public string findId = "";
    /// <summary>
    /// 1 shows friendList, any other value shows recommendList.
    /// </summary>
    public int CurSelect = 1;
    
    void Start(){
        Friend.Instance.isOpenFriendView = true;
        Input.keyboardType = TouchScreenKeyboardType.NumberPad;
        Input.onValueChanged.AddListener(OnValueChanged);  
        Input.onEndEdit.AddListener(OnFind);
        addFriendTips.SetActive(Friend.Instance.friendList.Count == 0);
        UID.text = Me.userId.ToString();
        this.InitTableViewData(Friend.Instance.friendList);
        searchList = new ArrayList();
        SetStartTab();
        // The notice event fires before this panel listens for it, so this panel's own handler
        // does not run on this first trigger.
        EventCenter.Trigger("evt_update_notice");
        EventCenter.Listen("evt_update_notice", OnEventUpdateNotice);
        EventCenter.Listen("refresh_friend_list", OnEvtRefreshList);
        MessageCenter.Listen(Ball.Type.SearchFriend,OnMsgSearchFriend);
    }
    
    void OnDestroy(){
        Friend.Instance.isOpenFriendView = false;
        EventCenter.Trigger("evt_update_notice");
        EventCenter.Ignore("evt_update_notice", OnEventUpdateNotice);
        EventCenter.Ignore("refresh_friend_list", OnEvtRefreshList);
        MessageCenter.Ignore(Ball.Type.SearchFriend,OnMsgSearchFriend);
    }
    
    void SetStartTab(){
        // With no friends, opens the add tab and loads the recommend list; suffix _0 marks the
        // selected tab's sprite and _1 the other, as in OnTab.
        if(Friend.Instance.friendList.Count <= 0){
            Tools.SetImageView(friend_list_btn,"friendlist_btn_1","friend");
            Tools.SetImageView(add_list_btn,"addlist_btn_0","friend");
            applyBtn.SetActive(false);
            addFriendTips.SetActive(false);
            addfriendNode.SetActive(true);
            CurSelect = 2;
            OnEvtRefreshList(null);
        }
    }
    
    void OnMsgSearchFriend(params object[] datas){
        searchList.Clear();
        byte[] buffer = (byte[])datas[1];
        Ball.search_friend msg = Ball.search_friend.Parser.ParseFrom(buffer);
        // Code 1 shows a not-found tip and leaves the grid untouched; any other code shows the
        // results under a search title.
        if(msg.Code==1){
            EventCenter.Trigger("msg_tips", BallLanguage.instance.str("search_friend_tips_0"));
        }else{
            for(int i = 0;i < msg.SearchList.Count;i++){
                searchList.Add(msg.SearchList[i]);
            }
            this.InitTableViewData(searchList);
            Title.text = BallLanguage.instance.str("search_result");
        }
    }
    
    public void OnTab(){
        // The tab is chosen by the clicked object's name, so a name other than friend_list_btn
        // selects tab 2.
        GameObject curNode = EventSystem.current.currentSelectedGameObject;
        string friendListSprite = curNode.name == "friend_list_btn" ? "friendlist_btn_0" : "friendlist_btn_1";
        string addListSprite = curNode.name == "add_list_btn" ? "addlist_btn_0" : "addlist_btn_1";
        Tools.SetImageView(friend_list_btn,friendListSprite,"friend");
        Tools.SetImageView(add_list_btn,addListSprite,"friend");
        addFriendTips.SetActive(curNode.name == "friend_list_btn" && Friend.Instance.friendList.Count == 0);
        applyBtn.SetActive(curNode.name == "friend_list_btn");
        addfriendNode.SetActive(curNode.name == "add_list_btn");
        CurSelect = curNode.name == "friend_list_btn" ? 1 : 2;
        // When the text changes, clearing it also runs OnValueChanged, which empties the grid
        // before the refresh rebuilds it.
        Input.text = "";
        OnEvtRefreshList(null);
    }
    
    void OnEvtRefreshList(params object[] args){
        SetApplyText();
        ArrayList tableData = CurSelect == 1 ? Friend.Instance.friendList : Friend.Instance.recommendList;
        addFriendTips.SetActive(CurSelect == 1 && Friend.Instance.friendList.Count == 0);
        this.InitTableViewData(tableData);
    }

    void InitTableViewData(ArrayList list){
        this.ClearCell();
        // Each entry must be a Ball.friend_item, or the cast throws.
        for(int i = 0;i < list.Count;i ++){
            GameObject obj = GameObject.Instantiate(CellPrefabs);
            obj.GetComponent<FriendCellController>().cellData = (Ball.friend_item)list[i];
            obj.transform.SetParent(this.Content.transform);
            obj.transform.localScale = new Vector3(1,1,1);
        }
    }
    
    void ClearCell(){
        // Destroy takes effect at the end of the frame, so childCount stays the same while this
        // loop runs.
        for(int i = 0;i < Content.transform.childCount;i ++){
            GameObject.Destroy(Content.transform.GetChild(i).gameObject);
        }
        // Moves the content back to its origin so a new list starts in view.
        Content.transform.localPosition = Vector2.zero;
    }
    
    public void OnApply(){
        MessageProxy.ReqApplyList("open");
        Notice.Instance.ReportModuleNotice("friendApply");
    }
    
    public void OnEventUpdateNotice(params object[] args){
        // The tips button and both red dots follow the friendApply notice flag, and the apply list
        // is then requested again with update.
        tipsBtn.SetActive(Notice.Instance.GetNoticeTipsByModule("friendApply"));
        red_dot_0.SetActive(Notice.Instance.GetNoticeTipsByModule("friendApply"));
        red_dot_1.SetActive(Notice.Instance.GetNoticeTipsByModule("friendApply"));
        MessageProxy.ReqApplyList("update");
    }
    
    public void OnFind(string text){
        // Reads findId rather than the submitted text; empty input shows a tip and sends nothing.
        if(findId == ""){
            EventCenter.Trigger("msg_tips", BallLanguage.instance.str("InputField_tips_0"));
            return;
        }
        int searchUid;
        // Non-numeric input, or a number outside the int range, shows the not-found tip instead of
        // searching.
        if(!int.TryParse(findId, out searchUid)){
            EventCenter.Trigger("msg_tips", BallLanguage.instance.str("search_friend_tips_0"));
            return;
        }
        MessageProxy.ReqSearchfriend(searchUid);
    }
    
    public  void OnValueChanged(string text){
        // Typing empties the grid until a search reply or ClearInput fills it again.
        this.ClearCell();
        findId = text;
        clearBtn.SetActive(text.Length > 0);
    }
    
    public void ClearInput(){
        Input.text = "";
        // Restores the recommend title and list after a search.
        Title.text = BallLanguage.instance.str("recommend_friend");
        this.InitTableViewData(Friend.Instance.recommendList);
    }

    public void SetApplyText()
    {
        // Builds rich text such as label(3), with the label and brackets in one colour and the
        // count in another.
        string head = "<color=#3188b5>" + BallLanguage.instance.str("apply_list") + "(</color>";
        string count = "<color=#81d1fe>" + Friend.Instance.applyList.Count.ToString() + "</color>";
        string tail = "<color=#3188b5>)</color>";
        apply_text.text = head + count + tail;
    }

    public void OnClose(){
        GameObject.Destroy(this.gameObject);
    }
}
