/*
 * Scales a glow, three spark effects and a ring to match the local player's ball with id ballId.
 * Start records that ball's radius. On each frame where the model's radius differs from the stored
 * one, the stored radius is eased by cocos.utils.followNum and all five objects get the same
 * uniform scale. Frames where the ball is missing are skipped.
 */
using UnityEngine;

public class BallLightingRing : MonoBehaviour {
    public GameObject clow_add;
    public GameObject clow_sparks;
    public GameObject clow_sparks2;
    public GameObject clow_sparks3;
    public GameObject ring;
    public BallData ballData;
    public int ballId;
    public float ballRadius;
    
    void Start(){
        ballRadius = GameModel.Instance.playerData.getBall(Me.userId, ballId).radius;
    }
    
    void Update(){
        if(GameModel.Instance.playerData.getBall(Me.userId, ballId) == null)return;
        
        float targetRadius = GameModel.Instance.playerData.getBall(Me.userId, ballId).radius;
        if(ballRadius != targetRadius) {
            ballRadius = cocos.utils.followNum(ballRadius, ballData.radius, 0.1f, 0.2f);
            // A radius of 100 gives (100 + 20) / 120 = 1.0, and a radius of 40 gives 0.5.
            float scale = (ballRadius + 20f) / 120f;
            clow_add.transform.localScale = new Vector3(scale, scale, scale);
            clow_sparks.transform.localScale = new Vector3(scale, scale, scale);
            clow_sparks2.transform.localScale = new Vector3(scale, scale, scale);
            clow_sparks3.transform.localScale = new Vector3(scale, scale, scale);
            ring.transform.localScale = new Vector3(scale, scale, scale);
        }
    }
}
