/*
 * Plays the full-screen kill broadcast. Start fills the board sprite, both avatars and both names
 * from TipsItem, then runs one DOTween sequence. One second after the sequence ends, the object
 * named killbroadcast is destroyed. That name matters because RankChangeTipsController waits for
 * it to disappear before showing the next queued broadcast.
 */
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
        // Avatars load only for non-empty URLs; the killer avatar comes from enemyPurl and the
        // victim's from killPurl.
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
        Tweener blueMove = noteboardblue.transform.DOLocalMoveX(-251f, 0.35f, false);
        Tweener pinkMove = noteboardpink.transform.DOLocalMoveX(251f, 0.35f, false);
        Tweener tipsFade = DOTween.To(() => tipsImg.color, delegate (Color x)
        {
            tipsImg.color = x;
        }, new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue), 0.35f);
        Tweener tipsScale = tipsImg.transform.DOScale(new Vector3(1f, 1f, 1f), 0.25f);
        Tweener bgFade = DOTween.To(() => bgImage.color, delegate (Color x)
        {
            bgImage.color = x;
        }, new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue), 0.1f);
        Tweener killFade = DOTween.To(() => killImage.color, delegate (Color x)
        {
            killImage.color = x;
        }, new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue), 0.1f);
        Tweener killScale = killImage.transform.DOScale(new Vector3(1f, 1f, 1f), 0.1f);
        AudioManager.PlaySound("killtips");
        // Timeline: for 0.35 s both boards slide to ±251 while the board image fades to opaque
        // white and scales to 1. Next the background fades in over 0.1 s, then the kill image
        // fades and scales over 0.1 s, 0.55 s in all.
        sequence.Append(blueMove);
        sequence.Join(pinkMove);
        sequence.Join(tipsFade);
        sequence.Join(tipsScale);
        sequence.Append(bgFade);
        sequence.Append(killFade);
        sequence.Join(killScale);
        sequence.OnComplete(OnClose);
    }

    private void OnClose()
    {
        Destroy(GameObject.Find("killbroadcast"), 1f);
    }
}
