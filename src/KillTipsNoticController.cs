/*
 * Shows one kill line as rich text: the white killer name, a fixed red string and the white victim
 * name, each name cut by CheckNameDisplay at 7. After 8 s it fades the CanvasGroup to zero over 2
 * s and destroys its own object, 10 s in all.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class KillTipsNoticController : MonoBehaviour
{
    public KillTipsItem tipsItem;

    private void Start()
    {
        Text tipsText = base.transform.GetComponent<Text>();
        CanvasGroup group = base.transform.GetComponent<CanvasGroup>();
        string killer = "<color=#ffffffff>" + Tools.CheckNameDisplay(tipsItem.enemyName, 7) + "</color>";
        string killed = "<color=#ff0000ff>击杀了</color>";
        string victim = "<color=#ffffffff>" + Tools.CheckNameDisplay(tipsItem.killName, 7) + "</color>";
        tipsText.text = killer + killed + victim;
        Sequence sequence = DOTween.Sequence();
        Tweener fade = DOTween.To(() => group.alpha, delegate (float x)
        {
            group.alpha = x;
        }, 0f, 2f);
        sequence.AppendInterval(8f);
        sequence.Append(fade);
        sequence.AppendCallback(ClearTips);
    }

    private void ClearTips()
    {
        Destroy(gameObject);
    }
}
