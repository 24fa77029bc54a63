/*
 * Buy popup for the senior battle pass certificate. Start fills the tips, putting the season
 * number in place of "#", and sets the price label. Buying plays a sound, sends the request and
 * closes the window right away.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class BattlePassBuyView : MonoBehaviour
{
    public Text buyTip;
    public Text buyTip2;
    public Text Text;

    // Start is called before the first frame update
	void Start()
	{
        buyTip.text = BallLanguage.instance.str("battle_pass_buy_des_1").Replace("#", BattlePass.Instance.season.ToString());
        buyTip2.text = BallLanguage.instance.str("battle_pass_buy_des_2");
        Text.text = BattlePass.Instance.highGradgePassPrice.Count.ToString();
	}
    
    public void OnBtnBuy()
    {
        AudioManager.PlaySound("button");
        MessageProxy.ReqBattlePassBuySeniorCertificate();
        OnBtnClose();
    }

    public void OnBtnClose()
    {
        Tools.WindowClose(transform);
    }
}
