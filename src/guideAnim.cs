/*
 * Plays a looping sprite frame animation for one guide page. InitAnimationData loads the frames
 * for a page index, and while Play(true) is in effect, Update advances one frame every 1/animSpeed
 * seconds.
 */
using UnityEngine;
using UnityEngine.UI;

public class guideAnim : MonoBehaviour {
    public float animSpeed = 10;
    private float animTimeInterval;
    public Image animRenderer;
    public Sprite[] SpriteArray;

    private int frameIndex = 0;
    private int animLength;

    private float animTimer = 0;
    private bool isPlay = false;
    private int index = 0;
    // Use this for initialization
    void Start()
    {
        animRenderer.transform.localScale = Vector3.one;
    }
    public void InitAnimationData(int idx)
    {
        index = idx;
        // Page index 4 has 51 frames and every other page has 60. Frame numbers get a two-digit
        // suffix, so idx 0, frame 1 loads ".../guide_anim1/guide_10001".
        int length = idx == 4 ? 51 : 60;
        SpriteArray = new Sprite[length];
        string anim = "atlas/guide/guide_anim" + (index + 1) + "/guide_" + (index + 1) + "00";
        for (int i = 1; i < SpriteArray.Length + 1; i++)
        {
            string t = i <= 9 ? "0" + i : "" + i;
            SpriteArray[i - 1] = Resources.Load<Sprite>(anim + t);
        }
        animTimeInterval = 1.0f / animSpeed;
        animLength = SpriteArray.Length;
    }
    public void Play(bool play)
    {
        frameIndex = 0;
        isPlay = play;
    }

    // Update is called once per frame
    void Update()
    {
        if (isPlay)
        {
            animTimer += Time.deltaTime;
            if (animTimer > animTimeInterval)
            {
                // Subtracting the interval instead of zeroing the timer keeps the leftover time,
                // so frame pacing does not drift.
                animTimer -= animTimeInterval;
                frameIndex++;
                frameIndex %= animLength;
                animRenderer.sprite = SpriteArray[frameIndex];
            }
        }
    }

}
