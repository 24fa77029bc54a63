/*
 * Single-player pre-match page. On Start it shows the player's skin, avatar and name, picks the
 * title image by mode, and for ranked mode 4 fills the rank, protection-star and protection-score
 * panel from Me.inst.qualify_level_single. It hides the lobby page through "set_active_lobby"
 * while open and shows it again on close. The play button opens the matching view, or the guide
 * view when showNewGuide is set and the guide has not yet been shown.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;
using System;
using Ball;
using static Tools;
using static EventCenter;

public class SingleMatching : MonoBehaviour
{
    public GameObject Bravepointsl;
    public GameObject title;
    public GameObject qualify_icon;
    public GameObject skin;
    public GameObject usericon;
    public GameObject qualifyIcon;
    public GameObject star;
    public GameObject master_star;
    public GameObject Bravepoints;
    public Text qualify_level;
    public Text level;
    public Text starNum;
    public Text UserName;
    public Text[] desc_text;
    public Text slider_value;
    public Slider slider;

    void Start ()
    {
        // Records the playBtn position as UtilModel's guideEndPos before the rest of the page is
        // set up.
        UtilModel.Instance.guideEndPos = transform.Find("playBtn").position;
        //皮肤头像赋值
        string skinId =  Config.GetItem(Me.inst.cursprite).icon;
        Tools.CreateItemNodeByType((int)ItemType.Spine,skinId,skin);
        skin.transform.localScale = new Vector3(0.85f,0.85f,0.85f);

        //头像赋值
        StartCoroutine(LoadUrlImage(usericon, Me.inst.avatarUrl));

        //姓名
        UserName.text = Tools.CheckNameDisplay(Me.userName,7);
        
        qualify_icon.SetActive(Me.gameMode == 4);
        qualify_level.gameObject.SetActive(Me.gameMode == 4);
        
        Tools.SetImageView(title, Me.gameMode == 4 ? "single_title_0" : "single_title_1", "matching", false);
        
        if (Me.gameMode == 4)
        {
            RefreshBravepoints();
        }
        Trigger("set_active_lobby", false);
    }

    //刷新勇气点
    void RefreshBravepoints ()
    {
        Bravepoints.SetActive(true);
        gdata_info.Types.qualify_level qualify_Level = Me.inst.qualify_level_single;
        // Level is split on '_': the first part is the tier key for images and text, the second
        // the roman numeral key, and the third the star count. For example, "Tier_2_3" shows Tier
        // plus romanNum_2 with 3 stars. A Master level still needs a third part for its star
        // count.
        string[] level = qualify_Level.Level.Split(new char[]{'_'});
        Tools.SetImageView(qualify_icon,level[0],"friend",false);
        if (level[0] != "Master")
        {
            qualify_level.text = BallLanguage.instance.str(level[0]) + BallLanguage.instance.str("romanNum_" + level[1]);
            this.level.text = BallLanguage.instance.str(level[0]) + BallLanguage.instance.str("romanNum_" + level[1]);
        }
        else
        {
            qualify_level.text = BallLanguage.instance.str(level[0]);
            this.level.text = BallLanguage.instance.str(level[0]);
        }
        // 个数1，连胜个数2
        string str = BallLanguage.instance.str("matching_qualify_desc_0").Replace("#1", qualify_Level.ProtectStar.ToString());
        if (qualify_Level.ConsecutiveWins > 0)
        {
            desc_text[0].text = str.Replace("#2", qualify_Level.ConsecutiveWins.ToString());
        }else{
            // With no win streak, the text is cut at the first remaining '#', dropping the #2 part
            // and everything after it.
            desc_text[0].text = str.Split(new char[]{'#'})[0];
        }
        slider.maxValue = qualify_Level.ProtectTotalScore;
        slider.value = qualify_Level.ProtectScore;
        slider_value.text = qualify_Level.ProtectScore + "/" + qualify_Level.ProtectTotalScore;

        // A full protection score shows the full message. Otherwise the remaining score replaces
        // '#', e.g. 30 of 100 shows 70.
        if(qualify_Level.ProtectScore >= qualify_Level.ProtectTotalScore)
        {
            desc_text[1].text = BallLanguage.instance.str("matching_qualify_desc_2");
        }
        else
        {
            desc_text[1].text = BallLanguage.instance.str("matching_qualify_desc_1").Replace("#",(qualify_Level.ProtectTotalScore - qualify_Level.ProtectScore).ToString());
        }
        Tools.SetImageView(qualifyIcon,level[0],"qualifying",false);
        //0的时候是大师级，大师级有自己的星数
        int starNum = Tools.GetStarNumByLevel(level[0]);
        // For other tiers, all star children are hidden, then level[2] of them named
        // star<starNum>_<i> are shown. For example, starNum 3 with 2 stars shows star3_0 and
        // star3_1.
        if (starNum != 0)
        {
            for(int i = 0; i < star.transform.childCount; i++)
            {
                star.transform.GetChild(i).gameObject.SetActive(false);
            }
            for(int i = 0; i < System.Convert.ToInt32(level[2]); i++)
            {
                star.transform.Find("star" + starNum + "_" + i).gameObject.SetActive(true);
            }
        }
        else
        {
            // The Master tier uses a separate star whose count is shown as text.
            master_star.SetActive(true);
            this.starNum.text = level[2];
        }
    }

    public void OnGameStart ()
    {
        // The matching view opens when no guide is due (showNewGuide false) or the guide was
        // already shown.
        if (!Me.inst.showNewGuide || Me.inst.haveShowGuide)
        {
            Trigger ("popup_matchingview");
        }
        else
        {
            Trigger("event_popup_guide_view");
        }
    }

    public void OnHelp ()
    {

    }

    public void OnClose ()
    {
        Trigger ("set_active_lobby",true);
        Destroy (this.gameObject);
    }

    //半真人3D指引
    public void OnPopUpGuide()
    {
        Trigger("event_popup_guide_view");
    }


}
