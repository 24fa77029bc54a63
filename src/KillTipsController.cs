using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class KillTipsController : MonoBehaviour
{
    public GameObject noteboardblue;
    public GameObject noteboardpink;
    public GameObject noteboard;
    public GameObject bg;
    public GameObject kill_Image;
    public GameObject killer;
    public GameObject bekilled;
    public Text killer_name;
    public Text bekilled_name;
    public KillTipsItem TipsItem;

    private void Start()
    {
        Tools.SetImageView(noteboard, "killtips_" + TipsItem.tip, "", true);
        if (TipsItem.killPurl != "")
        {
            StartCoroutine(Tools.LoadUrlImage(bekilled, TipsItem.killPurl));
        }
        if (TipsItem.enemyPurl != "")
        {
            StartCoroutine(Tools.LoadUrlImage(killer, TipsItem.enemyPurl));
        }
        killer_name.text = Tools.CheckNameDisplay(TipsItem.enemyName, 7);
        bekilled_name.text = Tools.CheckNameDisplay(TipsItem.killName, 7);
        Image tipsImg = noteboard.GetComponent<Image>();
        Image bgImage = bg.GetComponent<Image>();
        Image killImage = kill_Image.GetComponent<Image>();
        Sequence sequence = DOTween.Sequence();
        Tweener t = noteboardblue.transform.DOLocalMoveX(-251f, 0.35f, false);
        Tweener t2 = noteboardpink.transform.DOLocalMoveX(251f, 0.35f, false);
        Tweener t3 = DOTween.To(() => tipsImg.color, delegate (Color x)
        {
            tipsImg.color = x;
        }, new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue), 0.35f);
        Tweener t4 = tipsImg.transform.DOScale(new Vector3(1f, 1f, 1f), 0.25f);
        Tweener t5 = DOTween.To(() => bgImage.color, delegate (Color x)
        {
            bgImage.color = x;
        }, new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue), 0.1f);
        Tweener t6 = DOTween.To(() => killImage.color, delegate (Color x)
        {
            killImage.color = x;
        }, new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue), 0.1f);
        Tweener t7 = killImage.transform.DOScale(new Vector3(1f, 1f, 1f), 0.1f);
        AudioManager.PlaySound("killtips");
        sequence.Append(t);
        sequence.Join(t2);
        sequence.Join(t3);
        sequence.Join(t4);
        sequence.Append(t5);
        sequence.Append(t6);
        sequence.Join(t7);
        sequence.OnComplete(OnClose);
    }

    private void OnClose()
    {
        Destroy(GameObject.Find("killbroadcast"), 1f);
    }
}
