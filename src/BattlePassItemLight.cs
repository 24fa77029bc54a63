/*
 * Plays a looping frame animation on animRenderer, stepping through SpriteArray at animSpeed
 * frames per second; for example, 10 gives one frame every 0.1 seconds.
 */
using UnityEngine;
using UnityEngine.UI;

public class BattlePassItemLight : MonoBehaviour
{
    public float animSpeed = 10f; //动画速度

    private float animTimeInterval;
    public Image animRenderer;
    public Sprite[] SpriteArray;

    private int frameIndex;
    private int animLength;
    private float animTimer;

    // Start is called before the first frame update
    void Start()
    {
        animTimeInterval = 1f / animSpeed;
        animLength = SpriteArray.Length;
        animRenderer.transform.localScale = Vector3.one;
    }

    // Update is called once per frame
    void Update()
    {
        animTimer += Time.deltaTime;
        if (animTimer > animTimeInterval)
        {
            // Subtracting the interval, rather than zeroing the timer, keeps leftover time so the
            // rate holds. SpriteArray must not be empty, or the modulo below divides by zero.
            animTimer -= animTimeInterval;
            frameIndex++;
            frameIndex = frameIndex % animLength;
            animRenderer.sprite = SpriteArray[frameIndex];
        }
    }
}
