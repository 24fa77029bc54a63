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
    bool isResetBall = false;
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
        Ball.reset_ball mdg = Ball.reset_ball.Parser.ParseFrom(buffer);
        if(mdg.Uid == Me.userId){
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
            float a = len / (cocos.ball.VIEW_SCALE1 * len + cocos.ball.VIEW_SCALE2) + len;
            scale = cocos.ball.DESIGN_WIDTH /  a;
            GameBoard.transform.localScale = new Vector2(scale,scale);
        }
        bool isVSetScreenRect = false;
        cocos.Point mPt = cocos.cc.p(cx,cy);
        cocos.Point fllow2 = this.buffPt;
        cocos.Point fllow3 = this.showPt;
        if(!inited || isResetBall){
            fllow2.x = fllow3.x = mPt.x;
            fllow2.y = fllow3.y = mPt.y;
            isVSetScreenRect = true;
        }else{
            if(fllow2.x != mPt.x || fllow2.y != mPt.y){
                cocos.utils.followVec2(fllow2, mPt.x, mPt.y, 0.5f, 0.1f);
            }
            if(fllow3.x != fllow2.x || fllow3.y != fllow2.y){
                cocos.utils.followVec2(fllow3, fllow2.x, fllow2.y, 0.2f, 0.2f);
                isVSetScreenRect = true;
            }
        }
        
        float backgroundX = GameModel.Instance.View.ScreenX(fllow3.x);
        float backgroundY = GameModel.Instance.View.ScreenY(fllow3.y);

        if(isVSetScreenRect || scale != 0){
            SetScreenRect();
            GameBoard.transform.localPosition = new Vector2(-backgroundX * GameBoard.transform.localScale.x, -backgroundY * GameBoard.transform.localScale.x);
        }
        
        if(!inited)inited = true;
        if(isResetBall)isResetBall = false;
    }
    
    void SetScreenRect(){
        float per = 1/GameBoard.transform.localScale.x;
        float width = Screen.width * per;
        float height = Screen.height * per;
        GameModel.Instance.playerData.setScreenRect(showPt.x - width * 0.5f,showPt.y - height * 0.5f,width,height);
    }
}
