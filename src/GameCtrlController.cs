/*
 * Sets up the in-game control buttons. Start shows the skill panel for King mode or the one for
 * the other modes, then lays out the spit and split buttons from saved settings, and redoes this
 * on each playbtn_statechange event. Holding spit sends SpraySpore every 0.1 s, the first at once,
 * until release; split sends one SplitBall.
 */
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
        float spitSize = PlayerPrefs.GetFloat("spitBtnSize", 0.75f);
        float splitSize = PlayerPrefs.GetFloat("splitBtnSize", 0.75f);
        string spitPos = PlayerPrefs.GetString("spitBtnPos", "0.75,0.32");
        string splitPos = PlayerPrefs.GetString("splitBtnPos", "0.94,0.32");
        // Positions are stored as "x,y" screen fractions parsed with the invariant culture, so the
        // decimal separator must be a dot.
        float spitX = Convert.ToSingle(spitPos.Split(',')[0], CultureInfo.InvariantCulture);
        float spitY = Convert.ToSingle(spitPos.Split(',')[1], CultureInfo.InvariantCulture);
        float splitX = Convert.ToSingle(splitPos.Split(',')[0], CultureInfo.InvariantCulture);
        float splitY = Convert.ToSingle(splitPos.Split(',')[1], CultureInfo.InvariantCulture);
        // Sizes are offset by 0.35, so the default 0.75 gives a scale of 1.1.
        spitSize += 0.35f;
        splitSize += 0.35f;
        BtnSpit.transform.localScale = new Vector3(spitSize, spitSize, spitSize);
        BtnSplit.transform.localScale = new Vector3(splitSize, splitSize, splitSize);
        // Y is also scaled by 0.45: the default 0.32 on a 1080-pixel-high screen gives 0.32 × 1080
        // × 0.45 ≈ 155.5 pixels.
        BtnSpit.transform.position = new Vector2(spitX * Screen.width, spitY * Screen.height * 0.45f);
        BtnSplit.transform.position = new Vector2(splitX * Screen.width, splitY * Screen.height * 0.45f);
    }

    public void SpraySpore()
    {
        MessageProxy.SpraySpore();
    }
}
