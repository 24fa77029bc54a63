/*
 * Runs the detailed leaderboard window, selected by a mode taken from ModeBtns and, for modes
 * other than single and double, a tab. The button handlers only send a request for a board named
 * mode_tab. The lists are rebuilt when "refresh_rank_list" fires, and the type is read back from
 * Rank.Instance.rank_type so the shown selection follows the data. Each rebuild recreates the
 * player's own row in Mycell and one row per entry of RankDetailsList.
 */
using UnityEngine;
using UnityEngine.UI;

public class RankDetailsController : MonoBehaviour {

    public string curSelectMode = "single";
    public string curSelectTab = "qualify";

    public GameObject Tips;
    public GameObject Mycell;
    public GameObject TabNode;
    public GameObject[] ModeBtns;
    public GameObject[] TabBtns;
    public Text[] ModeTitle;
    public Text[] TabTitle;
    public Text rankValueTitle;

    public GameObject CellPrefabs;
    public GridLayoutGroup Content;
    void Start () {
        // The window opens on the single qualify board.
        MessageProxy.ReqRankDetailInfo("single_qualify");
        EventCenter.Listen("refresh_rank_list", RefreshRankData);
    }

    private void OnDestroy () {
        EventCenter.Ignore("refresh_rank_list", RefreshRankData);
    }

    void RefreshRankData(params object[] args){
        // A rank_type such as "double_qualify" splits into mode double and tab qualify. A type
        // without '_' leaves the view unchanged.
        if(Rank.Instance.rank_type.IndexOf('_') != -1){
            curSelectMode = Rank.Instance.rank_type.Split('_')[0];
            curSelectTab = Rank.Instance.rank_type.Split('_')[1];
            InitTableViewData();
            SetModeUI();
        }
    }

    /// <summary>
    /// 切换模式
    /// </summary>
    /// <param name="mode"></param>
    public void OnMode(string mode){
        AudioManager.PlaySound("button");
        if(curSelectMode != mode){
            curSelectMode = mode;
            // Single and double boards only have the qualify tab, and other modes start on tab
            // "d".
            curSelectTab = curSelectMode != "single" && curSelectMode != "double" ? "d" : "qualify";
            // curSelectMode and curSelectTab change here, before any data arrives. The buttons are
            // restyled only when the refresh event runs SetModeUI.
            MessageProxy.ReqRankDetailInfo(curSelectMode+"_"+curSelectTab);
        }
    }

    public void OnTab(string tab){
        AudioManager.PlaySound("button");
        if(curSelectTab != tab){
            curSelectTab = tab;
            MessageProxy.ReqRankDetailInfo(curSelectMode+"_"+curSelectTab);
        }
    }

    public void SetModeUI(){
        AudioManager.PlaySound("button");
        //模式切换
        for(int i=0; i < 4; i++){
            // The mode key is the second '_' part of the button's object name, so a button named
            // "btn_double" matches double. ModeBtns and ModeTitle need four entries each.
            string mode = ModeBtns[i].name.Split('_')[1];
            Tools.SetImageView(ModeBtns[i], mode == curSelectMode ? "common_tab_select" : "common_tab_normal");
            ModeTitle[i].color = mode == curSelectMode ? new Color32(255,255,255,255) :new Color32(172,235,255,255);
            ModeBtns[i].GetComponent<Image>().SetNativeSize();
        }
        SetTabUI();
        // Tabs are shown only for modes other than single and double.
        TabNode.SetActive(curSelectMode != "single" && curSelectMode != "double");
        rankValueTitle.text = BallLanguage.instance.str("ranktitle_"+curSelectMode);
    }

    public void SetTabUI(){
        for(int i=0; i < 3; i++){
            // Tab keys follow the same naming rule as modes, over three tab buttons and three
            // titles.
            string tab = TabBtns[i].name.Split('_')[1];
            Tools.SetImageView(TabBtns[i], tab == curSelectTab ? "rank_tab_0" :"rank_tab_1","rank");
            TabTitle[i].color = tab == curSelectTab ? new Color32(255,255,255,255) :new Color32(172,235,255,255);
            TabBtns[i].GetComponent<Image>().SetNativeSize();
        }
    }

    private void InitTableViewData(){
        ClearCell();
        SetMyRankInfo();
        for(int i=0;i < Rank.Instance.RankDetailList.Count;i ++){
            var go = GameObject.Instantiate (CellPrefabs, Content.transform);
            RankDetailsCellController cell = go.GetComponent<RankDetailsCellController> ();
            cell.cellData = (Ball.lobby_rank_item)Rank.Instance.RankDetailList[i];
            // Rows for single and double show qualify tiers, and rows for other modes show a rank
            // value.
            cell.isQualifyMode = curSelectMode == "single" || curSelectMode == "double";
            go.transform.localScale=new Vector3(1,1,1);
        }
    }

    private void ClearCell(){
        Tools.ClearAllChild(Content.gameObject);
        Content.transform.localPosition = Vector2.zero;
    }

    private void SetMyRankInfo(){
        Tools.ClearAllChild(Mycell);
        // When the player's rank is 0, Tips shows and no own row is created.
        Tips.SetActive(Rank.Instance.MyDetailRankInfo.Rank == 0);
        if(Rank.Instance.MyDetailRankInfo.Rank != 0){
            var go = GameObject.Instantiate (CellPrefabs, Mycell.transform);
            RankDetailsCellController cell = go.GetComponent<RankDetailsCellController> ();
            cell.cellData = Rank.Instance.MyDetailRankInfo;
            cell.isQualifyMode = curSelectMode == "single" || curSelectMode == "double";
            go.transform.localScale=new Vector3(1,1,1);
        }
    }

    public void OnGotoGame(){
        AudioManager.PlaySound("button");
        if(curSelectMode == "single"){
            Me.gameMode = 4;
            EventCenter.Trigger("popup_single_matching");
        }else if(curSelectMode == "double"){
            // Single goes straight to matching, double first asks to create a team, and other
            // modes open the leisure matching view.
            Me.gameMode = (int)GameMode.Mode_Double_Qualifying;
            MessageProxy.RequestTeamInfo("create");
        }else{
            EventCenter.Trigger("popup_matching_leisure_view");
        }
    }

    public void OnClose(){
        AudioManager.PlaySound("button");
        Destroy(gameObject);
    }

}
