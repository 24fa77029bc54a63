/*
 * A tip label that sizes its text and background from the message length and destroys itself after
 * delay seconds.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class MsgTipsController : MonoBehaviour
{

	public RectTransform BgTransform;
	public RectTransform TextTransform;
	public Text txt;
	public string detail;
	public float delay;
	// Use this for initialization
	void Start()
	{
        txt.text = detail;
        // Width is 25 units per character, so a 10-character tip gets a 250-wide text box and a
        // 380-wide background.
        TextTransform.sizeDelta = new Vector2(detail.Length * 25, 30);
        BgTransform.sizeDelta = new Vector2(TextTransform.sizeDelta.x + 130, 95);
        Destroy(gameObject, delay);
    }
}
