/*
 * Fills one row of the detailed leaderboard: avatar, name, gender icon, position, and either a
 * qualify tier or a numeric rank value. Rank -1 means the player is not listed, and NotListed
 * shows in place of a position. isQualifyMode and cellData must be set before Start, which
 * RankDetailsController does when it builds rows.
 */
using UnityEngine;
using UnityEngine.UI;
using Coffee.UIExtensions;
using DG.Tweening;

public class RankDetailsCellController : MonoBehaviour {

    public GameObject cell_bg;
    public GameObject usericon;
    public GameObject rank_icon;
    public GameObject qualifyNode;
    public GameObject grade;
    public GameObject gender;
    public GameObject star;
    public GameObject NotListed;
    public GameObject[] starArr;

    public Text rank_text;
    public Text username;
    public Text level;
    public Text starNum;
    public Text rankValue;
    public Text[] starNumArr;

    public bool isQualifyMode;

    public Ball.lobby_rank_item cellData;

    void Start () {
        StartCoroutine(Tools.LoadUrlImage(usericon, cellData.AvatarUrl));
        username.text = cellData.Name;
        Tools.SetImageView(gender, cellData.Sex==1 ? "doubles_girl" : "doubles_boy", "common");
        // Ranks 1 to 3 get the top-three background, a medal and a shine. Other ranks show the
        // number, and the player's own row uses myrankcell_bg.
        rank_icon.SetActive(cellData.Rank <= 3 && cellData.Rank!=-1);
        rank_text.gameObject.SetActive(cellData.Rank>3 && cellData.Rank!=-1);
        NotListed.SetActive(cellData.Rank == -1);
        if(cellData.Rank <= 3 && cellData.Rank!=-1){
            Tools.SetImageView(cell_bg, "rankcell_bg_top3", "rank");
            Tools.SetImageView(rank_icon, "icon_rank_"+cellData.Rank,"rank",false);
            rank_icon.GetComponent<Image>().SetNativeSize();
            RunShinyEffectAction();
        }else{
            Tools.SetImageView(cell_bg, cellData.Uid == Me.userId ? "myrankcell_bg" : "rankcell_bg_after3", "rank");
            rank_text.text = cellData.Rank.ToString();
        }
        qualifyNode.SetActive(isQualifyMode);
        rankValue.gameObject.SetActive(!isQualifyMode);
        if(isQualifyMode){
            SetQualifyLevel();
            return;
        }
        // Boards that are not in qualify mode show RankValue rounded down, so 1234.9 displays as
        // 1234.
        rankValue.text = Mathf.FloorToInt(cellData.RankValue).ToString();
    }

    private void RunShinyEffectAction () {
        var ShinyEffect = cell_bg.GetComponent<ShinyEffectForUGUI> ();
        Sequence seq = DOTween.Sequence();
        Tweener shine = DOTween.To (() => ShinyEffect.location, (x) => ShinyEffect.location = x, 1f, 1.5f);
        // The shine waits Rank*0.1+0.05 seconds. Ranks 1, 2 and 3 therefore start at 0.15, 0.25
        // and 0.35 seconds and sweep one after another.
        seq.AppendInterval(cellData.Rank*0.1f+0.05f);

        seq.Append(shine);
    }

    private void SetQualifyLevel(){
        string qualifyLevel = cellData.MainQualifyLevel;
        if(qualifyLevel.IndexOf('_') == -1){
            return;
        }
        string [] arr = qualifyLevel.Split ('_');
        Tools.SetImageView(grade, arr[0], "friend");
        star.SetActive(arr[0]=="Master"&&System.Convert.ToInt32(arr[2])>0);
        if(arr[0]!="Master"){
            // Tiers other than Master light one star per count in arr[2]. A count of 3 turns on
            // starArr[0] through starArr[2], so starArr must hold at least that many entries.
            for(int i =0; i < System.Convert.ToInt32(arr[2]);i++){
                starArr[i].SetActive(true);
            }
            level.text = BallLanguage.instance.str(arr[0])+BallLanguage.instance.str("romanNum_"+arr[1]);
        }else{
            level.text = BallLanguage.instance.str(arr[0]);
            starNum.text = arr[2];
        }
    }

    public void OpenInfo(){
        EventCenter.Trigger("popup_personal_center_view",cellData.Uid);
    }
}
