/*
 * Fills one friend row of the invite list from cellData and keeps its online badge current. Start
 * draws the avatar, the trimmed name and the qualify tier, then subscribes to online-state
 * messages. OnDestroy unsubscribes, so a destroyed row is never called back. cellData must be
 * assigned before Start runs, and FriendInvitelist does this right after instantiating the row.
 * The click handlers raise events that carry the friend's uid.
 */
using UnityEngine;

public class FriendInviteCell : MonoBehaviour {
    public GameObject usericon;
    public GameObject usericon_mask;
    public GameObject grade;
    public GameObject state_bg;
    public GameObject star;
    public UnityEngine.UI.Text username;
    public UnityEngine.UI.Text level;
    public UnityEngine.UI.Text stateText;
    public UnityEngine.UI.Text starNum;
    public Ball.friend_item cellData;

    void Start () {
        SetOnlineState(cellData.OnlineState);
        StartCoroutine(Tools.LoadUrlImage(usericon, cellData.Purl));
        username.text = Tools.CheckNameDisplay(cellData.Name, 7);
        // QualifyLevel is split on '_' into a tier key, a roman-numeral index and a star count.
        // For "Master_1_3" the star shows, starNum reads 3 and arr[1] goes unused. Any other tier
        // shows the tier plus its numeral. A Master value needs three parts and any other tier
        // needs at least two.
        string [] arr = cellData.QualifyLevel.Split ('_');
        Tools.SetImageView(grade, arr[0], "friend");
        star.SetActive(arr[0]=="Master"&&System.Convert.ToInt32(arr[2])>0);
        if(arr[0] != "Master"){
            level.text = BallLanguage.instance.str(arr[0])+BallLanguage.instance.str("romanNum_"+arr[1]);
        }else{
            level.text = BallLanguage.instance.str(arr[0]);
            starNum.text = arr[2];
        }
        MessageCenter.Listen (Ball.Type.UserOnlineState, OnMsgUserOnlineState);
    }

    private void OnDestroy () {
        MessageCenter.Ignore(Ball.Type.UserOnlineState, OnMsgUserOnlineState);
    }
	
    private void SetOnlineState(int state){
        state_bg.SetActive(state==(int)FriendState.Online);
        usericon_mask.SetActive(state ==(int)FriendState.Unline);
        stateText.gameObject.SetActive(state!=(int)FriendState.Online);
        stateText.color = Tools.GetColorByState(state);
        stateText.text = BallLanguage.instance.str("online_state_"+state);
        // Offline rows draw both the name and the level in the darker color, and every other state
        // uses the light one.
        Color32 color = state ==(int)FriendState.Unline ? new Color32(117,138,142,255) : new Color32(204,232,248,255);
        username.color = color;
        level.color = color;
    }
    void OnMsgUserOnlineState (params object[] datas) {
        // datas[1] carries the protobuf payload. Only a message for this row's uid changes
        // anything, and that message also asks for an "update" refresh of the friend list.
        var bytes = (byte[]) datas[1];
        var data = Ball.user_online_state.Parser.ParseFrom(bytes);
        if(cellData.Uid == data.UserId){
            MessageProxy.ReqFriendInfo("update");
            cellData.OnlineState = data.OnlineState;
            SetOnlineState(data.OnlineState);
        }
    }

    public void OpenInvite(){
        EventCenter.Trigger("evt_open_invitemode",cellData.Uid);
    }

    public void OpenInfo(){
        EventCenter.Trigger("popup_personal_center_view", cellData.Uid);
    }

}
