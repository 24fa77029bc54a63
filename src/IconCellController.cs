/*
 * Renders a small avatar entry for either a leaderboard entry or a friend, chosen by isSelectRank.
 * Only the matching one of rankData or friendData is read. Start draws the icon and subscribes to
 * online-state messages, and OnDestroy removes that subscription. Clicking the entry opens the
 * full ranking view or the friend list view.
 */
using UnityEngine;
using UnityEngine.UI;

public class IconCellController : MonoBehaviour {

    public GameObject state_bg;
    public GameObject rank_icon;
    public GameObject usericon;
    public GameObject mask;

    public Text online_state;

    public Ball.lobby_rank_item rankData;
    public Ball.friend_item friendData;

    public bool isSelectRank;
    void Start () {
        RefreshUI();
        StartCoroutine(Tools.LoadUrlImage(usericon, isSelectRank ?  rankData.AvatarUrl : friendData.Purl));
        MessageCenter.Listen (Ball.Type.UserOnlineState, OnMsgUserOnlineState);
    }

    private void OnDestroy () {
        MessageCenter.Ignore(Ball.Type.UserOnlineState, OnMsgUserOnlineState);
    }
	
    void RefreshUI(){
        state_bg.SetActive(!isSelectRank);
        // In rank mode the medal shows only for ranks 1 to 3, using the icon_rank_ sprite for that
        // rank. Friend mode hides the medal and shows the state background instead.
        rank_icon.SetActive(isSelectRank ? rankData.Rank <= 3 : false);
        if(isSelectRank){
            if(rankData.Rank <= 3){
                Tools.SetImageView(rank_icon, "icon_rank_"+rankData.Rank,"rank",false);
            }
        }else{
            SetOnlineState(friendData.OnlineState);
        }
    }

    public void OnClickOpen(){
        if(isSelectRank){
            EventCenter.Trigger("popup_rangking");
        }else{
            EventCenter.Trigger("popup_friendlistview");
        }
    }

    private void SetOnlineState(int state){
        if(!isSelectRank){
            mask.SetActive(state == (int)FriendState.Unline);
            online_state.color = Tools.GetColorByState(state);
            online_state.text = BallLanguage.instance.str("online_state_"+state);
        }
    }

    void OnMsgUserOnlineState (params object[] datas) {
        var bytes = (byte[]) datas[1];
        var data = Ball.user_online_state.Parser.ParseFrom(bytes);
        // In rank mode only the stored state changes, because no online badge is drawn there.
        if(isSelectRank){
            if(rankData.Uid == data.UserId){
                rankData.OnlineState = data.OnlineState;
            }
        }else{
            if(friendData.Uid == data.UserId){
                friendData.OnlineState = data.OnlineState;
                SetOnlineState(data.OnlineState);
            }
        }
        // This request is sent for every online-state message, whether or not the uid matches this
        // entry.
        MessageProxy.ReqFriendInfo("update");
    }

    public void OpenInfo(){
        EventCenter.Trigger("popup_personal_center_view",isSelectRank ? rankData.Uid : friendData.Uid);
    }
}
