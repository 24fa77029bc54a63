/*
 * Shows the side leaderboard panel with a region-wide tab (CurSelectIndex 0) and a friend tab (1).
 * The player's own summary at the top and the RankCellController rows are both drawn from
 * Rank.Instance for the current tab. Both are rebuilt on each tab switch and on each
 * "refresh_rank_list" event. The tab index lives on Rank.Instance, so it carries over when the
 * panel is opened again. Closing slides the panel out before destroying it.
 */
using Coffee.UIExtensions;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class RankViewController : MonoBehaviour {
    public GameObject anchor;
    public GameObject CellPrefabs;
    public GameObject usericon;
    public GameObject rank_icon;
    public GameObject rankModeImg;
    public GameObject addFriendTips;
    public GameObject levelMode;
    public GameObject NotListed;
    public GameObject [] qualifyNode;
    public GameObject[] grade;
    public GameObject[] starArr;
    public Text userName;
    public Text rank_text;
    public Text[] levelArr;
    public Text[] starNumArr;

    public GridLayoutGroup Content;

    //当前选中的榜单信息
    public Ball.lobby_rank_item MyRankInfo;
    void Start () {
        SetMyRankInfo();
        InitTableViewData();
        anchor.transform.DOMoveX(0,0.5f);
        // RankDetailsController also listens to "refresh_rank_list", so both views rebuild when it
        // fires while both are open.
        EventCenter.Listen("refresh_rank_list", InitTableViewData);
    }

    private void OnDestroy () {
        EventCenter.Ignore("refresh_rank_list", InitTableViewData);
    }

    private void SetMyRankInfo(){
        StartCoroutine(Tools.LoadUrlImage(usericon, Me.inst.avatarUrl));
        userName.text = Tools.CheckNameDisplay(Me.userName, 7);
        // The summary shows the player's qualify board entry on tab 0 and the friend board entry
        // on tab 1.
        MyRankInfo = Rank.Instance.CurSelectIndex == 0 ? Rank.Instance.MyQualifyRankInfo : Rank.Instance.MyFriendRankInfo;
        // Rank -1 means not listed: NotListed shows, and both the medal and the number are hidden.
        rank_icon.SetActive(MyRankInfo.Rank <= 3 && MyRankInfo.Rank!=-1);
        NotListed.SetActive(MyRankInfo.Rank == -1);
        rank_text.gameObject.SetActive(MyRankInfo.Rank > 3 && MyRankInfo.Rank!=-1);
        // Pass 0 is the main qualify level and pass 1 the sub level. A level without '_' hides its
        // node, and a level with '_' shows it again, because the summary is redrawn on every
        // rebuild.
        for(int i=0; i < 2;i ++){
            string level = i ==0 ? MyRankInfo.MainQualifyLevel : MyRankInfo.SubQualifyLevel;
            if(level.IndexOf('_')==-1){
                qualifyNode[i].SetActive(false);
                continue;
            }
            qualifyNode[i].SetActive(true);
            string [] arr = level.Split ('_');
            Tools.SetImageView(grade[i], arr[0], "friend");
            starArr[i].SetActive(arr[0]=="Master"&& System.Convert.ToInt32(arr[2])>0);
            if(i==0){
                levelMode.SetActive(MyRankInfo.MainQualifyLevel.IndexOf('_') != -1);
                // MainQualifyType 4 labels the tier single, and any other value labels it doubles.
                levelMode.GetComponent<Text>().text = MyRankInfo.MainQualifyType ==4 ? BallLanguage.instance.str("single") : BallLanguage.instance.str("doubles");
            }
            if(arr[0]!="Master"){
                levelArr[i].text = BallLanguage.instance.str(arr[0])+BallLanguage.instance.str("romanNum_"+arr[1]);
            }else{
                levelMode.GetComponent<RectTransform>().localPosition = new Vector3(40,-4,0);
                levelArr[i].text = BallLanguage.instance.str(arr[0]);
                starNumArr[i].text = arr[2];
            }
        }
        
        if(MyRankInfo.Rank <= 3 && MyRankInfo.Rank!=-1){
            Tools.SetImageView(rank_icon, "icon_rank_"+MyRankInfo.Rank,"rank",false);
            rank_icon.GetComponent<Image>().SetNativeSize();
        }else{
            // Unlisted players get an empty rank text.
            rank_text.text = MyRankInfo.Rank ==-1 ? "" : MyRankInfo.Rank.ToString();
        }
    }

    private void InitTableViewData(params object[] datas){
        ClearCell();
        SetMyRankInfo();
        // The hint to add friends shows only on the friend tab when it has no entries.
        addFriendTips.SetActive(Rank.Instance.CurSelectIndex == 1 && Rank.Instance.FriendRankList.Count==0);
        Tools.SetImageView(rankModeImg, "tab_rank_"+Rank.Instance.CurSelectIndex, "", true);
        ArrayList list = Rank.Instance.CurSelectIndex == 1 ? Rank.Instance.FriendRankList : Rank.Instance.AllRankList;
        for(int i=0;i < list.Count;i ++){
            var go = GameObject.Instantiate (CellPrefabs, Content.transform);
            RankCellController cell = go.GetComponent<RankCellController> ();
            cell.cellData = (Ball.lobby_rank_item)list[i];
            // Rows need the tab index to decide whether to show online state.
            cell.curIndex = Rank.Instance.CurSelectIndex;
            go.transform.localScale=new Vector3(1,1,1);
        }
    }

    private void ClearCell(){
        for (int i = 0; i < Content.transform.childCount; i++) {
            Destroy(Content.transform.GetChild (i).gameObject);
        }
        Content.transform.localPosition = Vector2.zero;
    }

    public void OnClose(){
        Sequence seq = DOTween.Sequence();
        // The slide-out distance of 555 is scaled by screen width over design width. When the two
        // widths are equal, the panel moves to x = -555.
        float rate = Screen.width/cocos.ball.DESIGN_WIDTH;
        Tweener move = anchor.transform.DOMoveX (-(555 * rate),0.5f);
        seq.Append(move);
        // Destroying in OnComplete keeps the panel visible until the slide finishes.
        seq.OnComplete(()=>{
            Destroy(gameObject);
        });
    }

    public void OnRegionAllRank(){
        // The list is rebuilt only when the tab actually changes.
        if(Rank.Instance.CurSelectIndex != 0){
            Rank.Instance.CurSelectIndex = 0;
            InitTableViewData();
        }
    }
    public void OnFriendRank(){
        if(Rank.Instance.CurSelectIndex != 1){
            Rank.Instance.CurSelectIndex = 1;
            InitTableViewData();
        }
    }

    public void OnOpenFriend(){
        MessageProxy.ReqFriendInfo("open");
    }

    /// <summary>
    /// 打开段位排名规则说明
    /// </summary>
    public void OnOpenDescRank(){
        EventCenter.Trigger("popup_desc_rank_view");
    }
}
