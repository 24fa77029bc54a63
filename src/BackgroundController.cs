/*
 * Holds public offset, speed and start fields for a background; Start only allocates a size point,
 * and the per-frame and joystick handlers have empty bodies.
 */
using UnityEngine;
using DG.Tweening;
public class BackgroundController : MonoBehaviour {
    public int count = 1;
    public float offx;
    public float offy;
    public float speedx = 0.15f;
    public float speedy = 0.15f;
    public float startx;
    public float starty;
    cocos.Point size;
    public bool inited;
    void Start () {
        size = new cocos.Point();
    }

    void Update () {
        
    }
    
    void OnJoystickMove(params object[] datas){
        
    }
}
