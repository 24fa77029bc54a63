using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

public class GameCtrlController : MonoBehaviour
{
    public GameObject CtrlSkillNormal;
    public GameObject CtrlSkillSurvival;
    public GameObject BtnSpit;
    public GameObject BtnSplit;

    private void Start()
    {
        CtrlSkillNormal.SetActive(GameModel.Instance.Mode != (int)Define.MODE.KingMode);
        CtrlSkillSurvival.SetActive(GameModel.Instance.Mode == (int)Define.MODE.KingMode);
        OnEvtSetting(null);
        EventCenter.Listen("playbtn_statechange", OnEvtSetting);
    }

    private void OnDestroy()
    {
        EventCenter.Ignore("playbtn_statechange", OnEvtSetting);
    }

    public void OnBtnSpitDown()
    {
        AudioManager.PlaySound("spit");
        InvokeRepeating("SpraySpore", 0f, 0.1f);
    }

    public void OnBtnSpitUp()
    {
        CancelInvoke("SpraySpore");
    }

    public void OnBtnSplit()
    {
        AudioManager.PlaySound("split");
        MessageProxy.SplitBall();
    }

    private void OnEvtSetting(object[] arr)
    {
        float num = Convert.ToSingle(PlayerPrefs.GetFloat("spitBtnSize", 0.75f));
        float num2 = Convert.ToSingle(PlayerPrefs.GetFloat("splitBtnSize", 0.75f));
        string @string = PlayerPrefs.GetString("spitBtnPos", "0.75,0.32");
        string string2 = PlayerPrefs.GetString("splitBtnPos", "0.94,0.32");
        float num3 = Convert.ToSingle(@string.Split(',')[0], CultureInfo.InvariantCulture);
        float num4 = Convert.ToSingle(@string.Split(',')[1], CultureInfo.InvariantCulture);
        float num5 = Convert.ToSingle(string2.Split(',')[0], CultureInfo.InvariantCulture);
        float num6 = Convert.ToSingle(string2.Split(',')[1], CultureInfo.InvariantCulture);
        num += 0.35f;
        num2 += 0.35f;
        BtnSpit.transform.localScale = new Vector3(num, num, num);
        BtnSplit.transform.localScale = new Vector3(num2, num2, num2);
        BtnSpit.transform.position = new Vector2(num3 * (float)Screen.width, num4 * (float)Screen.height * 0.45f);
        BtnSplit.transform.position = new Vector2(num5 * (float)Screen.width, num6 * (float)Screen.height * 0.45f);
    }

    public void SpraySpore()
    {
        MessageProxy.SpraySpore();
    }
}
