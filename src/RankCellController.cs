/*
 * Draws one leaderboard row from cellData: avatar, name, position, main and sub qualify tiers, and
 * online state. Ranks 1 to 3 get a medal sprite and other ranks get a number. Rank 1 also lights
 * frist_bg with a shine sweep. curIndex, set by RankViewController from its selected tab, decides
 * whether the online background and offline mask appear. While alive, the row listens for
 * online-state messages and asks for fresh rank data when its player's state changes.
 */
using Coffee.UIExtensions;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class RankCellController : MonoBehaviour {

    public GameObject frist_bg;
    public GameObject usericon;
    public GameObject usericon_mask;
    public GameObject rank_icon;
    public GameObject levelMode;
    public GameObject state_bg;
    public GameObject [] qualifyNode;
    public GameObject[] grade;
    public GameObject[] starArr;

    public Text rank_text;
    public Text online_state;
    public Text username;
    public Text[] levelArr;
    public Text[] starNumArr;
    
    public Ball.lobby_rank_item cellData;

    public int curIndex;
    
    void Start () {
        SetOnlineState(cellData.OnlineState);
        StartCoroutine(Tools.LoadUrlImage(usericon, cellData.AvatarUrl));
        username.text = Tools.CheckNameDisplay(cellData.Name, 7);
        frist_bg.SetActive(cellData.Rank == 1);
        rank_icon.SetActive(cellData.Rank <= 3);
        rank_text.gameObject.SetActive(cellData.Rank > 3);
        if(cellData.Rank <= 3){
            Tools.SetImageView(rank_icon, "icon_rank_"+cellData.Rank,"rank",false);
            // SetNativeSize resizes the image to the loaded medal sprite, so each medal keeps its
            // own size.
            rank_icon.GetComponent<Image>().SetNativeSize();
        }else{
            rank_text.text = cellData.Rank.ToString();
        }
        if(cellData.Rank == 1){   
            RunShinyEffectAction();
        }

        SetQualifyLevel();

        MessageCenter.Listen (Ball.Type.UserOnlineState, OnMsgUserOnlineState);
    }

    private void OnDestroy () {
        MessageCenter.Ignore(Ball.Type.UserOnlineState, OnMsgUserOnlineState);
    }

    private void SetQualifyLevel(){
        // Index 0 is the main qualify level and index 1 is the sub level. A value without '_' has
        // no tier, and its node is hidden.
        for(int i=0; i < 2;i ++){
            string level = i ==0 ? cellData.MainQualifyLevel : cellData.SubQualifyLevel;
            if(level.IndexOf('_') == -1){
                qualifyNode[i].SetActive(false);
                continue;
            }
            string [] arr = level.Split ('_');
            Tools.SetImageView(grade[i], arr[0], "friend");
            starArr[i].SetActive(arr[0]=="Master"&& System.Convert.ToInt32(arr[2])>0);
            if(i==0){
                // The mode label follows the main tier: MainQualifyType 4 reads single, and any
                // other value reads doubles.
                levelMode.SetActive(cellData.MainQualifyLevel.IndexOf('_') != -1);
                levelMode.GetComponent<Text>().text = cellData.MainQualifyType == 4 ? BallLanguage.instance.str("single") : BallLanguage.instance.str("doubles");
            }
            if(arr[0]!="Master"){
                levelArr[i].text = BallLanguage.instance.str(arr[0])+BallLanguage.instance.str("romanNum_"+arr[1]);
            }else{
                // A Master tier shows a star count instead of a numeral and also repositions the
                // mode label. For "Master_1_12", starNumArr shows 12.
                levelMode.GetComponent<RectTransform>().localPosition = new Vector3(40,-4,0);
                levelArr[i].text = BallLanguage.instance.str(arr[0]);
                starNumArr[i].text = arr[2];
            }
        }
    }

    private void SetOnlineState(int state){
        // curIndex 1 is the friend tab in RankViewController, and only that tab shows the online
        // background and offline mask. The state text and its color update on every tab.
        state_bg.SetActive(curIndex == 1);
        usericon_mask.SetActive(curIndex == 1 && state ==(int)FriendState.Unline);
        online_state.color = Tools.GetColorByState(state);
        online_state.text = BallLanguage.instance.str("online_state_"+state);
    }


    private void RunShinyEffectAction () {
        var ShinyEffect = frist_bg.GetComponent<ShinyEffectForUGUI> ();
        // Tweens the effect's location from its current value to 1 over 1.5 seconds, starting at
        // once.
        DOTween.To (() => ShinyEffect.location, (x) => ShinyEffect.location = x, 1f, 1.5f);
    }

    void OnMsgUserOnlineState (params object[] datas) {
        var bytes = (byte[]) datas[1];
        var data = Ball.user_online_state.Parser.ParseFrom(bytes);
        if(cellData.Uid == data.UserId){
            // The rank list is re-requested before the local copy is updated, so the row shows the
            // new state right away.
            MessageProxy.ReqRankInfo();
            cellData.OnlineState = data.OnlineState;
            SetOnlineState(data.OnlineState);
        }
    }

    public void OpenInfo(){
        EventCenter.Trigger("popup_personal_center_view", cellData.Uid);
    }

}
