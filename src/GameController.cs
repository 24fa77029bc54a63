/*
 * Drives the game camera by scaling and moving GameBoard so the local player's ball group stays
 * framed. Each frame it reads the group's bounding rect and eases the stored size toward it to get
 * a zoom. For a lagged pan it eases buffPt toward the group centre and then showPt toward buffPt.
 * Whenever the view changes it publishes the visible world rectangle to the player model. A
 * reset-ball message for this user makes the next frame jump straight to the centre.
 */
using System;
using cocos;
using UnityEngine;
 
public class GameController : MonoBehaviour {
 
    public GameObject GameBoard;
    public GameObject Background;
    cocos.Point size = new cocos.Point();
    cocos.Point buffPt;
    cocos.Point showPt;
    float h2w = Screen.height/Screen.width;
    /// <summary>
    /// Set by a reset-ball message for this player and cleared at the end of the next Update.
    /// </summary>
    bool isResetBall = false;
    /// <summary>
    /// False until the first Update with a group rect; that frame snaps size and position instead
    /// of easing them.
    /// </summary>
    bool inited = false;
    /// <summary>
    /// 游戏主控制器
    /// </summary>
    void Start(){
        cocos.ball.scene = "game";
        GameBoard.transform.localScale = new Vector2(1,1);
        buffPt = new cocos.Point(transform.localPosition.x,transform.localPosition.y);
        showPt = new cocos.Point(transform.localPosition.x,transform.localPosition.y);
        
        if(GameModel.Instance.Mode != (int)Define.MODE.KingMode){
            Tools.SetSprite(Background,"game_bg","bg");
        }
        MessageProxy.ReqItem();
        MessageCenter.Listen(Ball.Type.ResetBall,onMsgResetBall);
    }
    
    void onMsgResetBall(params object[] arr){
        byte[] buffer = (byte[])arr[1];
        Ball.reset_ball msg = Ball.reset_ball.Parser.ParseFrom(buffer);
        if(msg.Uid == Me.userId){
            isResetBall = true;
        }
            
    }
    
    void OnDestroy(){
        MessageCenter.Ignore(Ball.Type.ResetBall,onMsgResetBall);
        Resources.UnloadUnusedAssets();
    }
    /// <summary>
    /// 摄像机跟随
    /// </summary>
    void Update () {
        
        cocos.Rect curRect = GameModel.Instance.playerData.getGroupRect(Me.userId);
        if(curRect == null)return;
        
        float cx = curRect.cx;
        float cy = curRect.cy;
        float width = curRect.width;
        float height = curRect.height;

        // Stays 0 unless the size changed this frame; a non-zero value forces the board position
        // update below.
        float scale = 0;
        
        if(size.x != width || size.y != height){
            if(!inited){
                size.x = width;
                size.y = height;
            }else{
                cocos.utils.followVec2(size, width, height, 0.15f, 0.3f);
            }
            float maxw = size.x;
            float maxh = size.y;
            float len = cocos.Math.max(maxw,maxh);
            // a grows with the larger side of the group, so bigger groups give a smaller scale;
            // DESIGN_WIDTH / a maps that span onto the design width.
            float a = len / (cocos.ball.VIEW_SCALE1 * len + cocos.ball.VIEW_SCALE2) + len;
            scale = cocos.ball.DESIGN_WIDTH /  a;
            GameBoard.transform.localScale = new Vector2(scale,scale);
        }
        bool isSetScreenRect = false;
        cocos.Point mPt = cocos.cc.p(cx,cy);
        cocos.Point buff = this.buffPt;
        cocos.Point show = this.showPt;
        // On the first frame or after a reset, both pan points jump straight to the centre.
        if(!inited || isResetBall){
            buff.x = show.x = mPt.x;
            buff.y = show.y = mPt.y;
            isSetScreenRect = true;
        }else{
            if(buff.x != mPt.x || buff.y != mPt.y){
                // buff chases the centre and show chases buff, each with its own factors, so the
                // pan lags in two stages.
                cocos.utils.followVec2(buff, mPt.x, mPt.y, 0.5f, 0.1f);
            }
            if(show.x != buff.x || show.y != buff.y){
                cocos.utils.followVec2(show, buff.x, buff.y, 0.2f, 0.2f);
                isSetScreenRect = true;
            }
        }
        
        float backgroundX = GameModel.Instance.View.ScreenX(show.x);
        float backgroundY = GameModel.Instance.View.ScreenY(show.y);

        if(isSetScreenRect || scale != 0){
            SetScreenRect();
            // Shifting the board by the negated, scaled screen position of show puts that point at
            // the parent's origin; the x scale serves both axes because the scale is uniform.
            GameBoard.transform.localPosition = new Vector2(-backgroundX * GameBoard.transform.localScale.x, -backgroundY * GameBoard.transform.localScale.x);
        }
        
        if(!inited)inited = true;
        if(isResetBall)isResetBall = false;
    }
    
    void SetScreenRect(){
        // Visible world size is screen size divided by board scale; at scale 2, a 1280-pixel-wide
        // screen covers 640 units, centred on showPt.
        float per = 1/GameBoard.transform.localScale.x;
        float width = Screen.width * per;
        float height = Screen.height * per;
        GameModel.Instance.playerData.setScreenRect(showPt.x - width * 0.5f,showPt.y - height * 0.5f,width,height);
    }
}
