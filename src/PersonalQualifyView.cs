/*
 * Renders a grade string split on '_'. The first part picks the icon and localized name, the
 * second adds a localized roman-numeral suffix for non-Master tiers, and the third gives the star
 * count. For example, "A_2_3" yields parts A, 2 and 3.
 */
using UnityEngine;
using UnityEngine.UI;
public class PersonalQualifyView : MonoBehaviour
{
    public GameObject qualifyIcon;
    public Text qualify;
    public Text starNum;
    public GameObject star;                 //星星容器
    public GameObject master_star;          //大师星星图片
    // Start is called before the first frame update
    void Start()
    {

    }

    // 刷新UI
    public void RefreshUI(string qualifyLevel)
    {
        string[] level_list = qualifyLevel.Split('_');
        Tools.SetImageView(qualifyIcon, level_list[0], "qualifying", false);
        qualifyIcon.GetComponent<Image>().SetNativeSize();
        // Master gets its localized name with no roman-numeral suffix.
        if (level_list[0] != "Master")
        {
            qualify.text = BallLanguage.instance.str(level_list[0]) + BallLanguage.instance.str("romanNum_"+ level_list[1]);
        }
        else
        {
            qualify.text = BallLanguage.instance.str(level_list[0]);
        }

        // A non-zero result from Tools.GetStarNumByLevel selects a star row whose children are
        // named "star{N}_{j}"; zero shows master_star and writes the count as text.
        if (Tools.GetStarNumByLevel(level_list[0]) != 0)
        {
            master_star.SetActive(false);
            star.SetActive(true);
            //隐藏所有星星
            for (int i = 0; i < star.transform.childCount; i++)
            {
                star.transform.GetChild(i).gameObject.SetActive(false);
            }
            //显示几颗星星
            for (int j = 0; j < System.Convert.ToInt32(level_list[2]); j++)
            {
                star.transform.Find("star" + Tools.GetStarNumByLevel(level_list[0]) + "_" + j).gameObject.SetActive(true);
            }
        }
        else
        {
            master_star.SetActive(true);
            star.SetActive(false);
            starNum.text = level_list[2];
        }

    }


    // Update is called once per frame
    void Update()
    {

    }
}
