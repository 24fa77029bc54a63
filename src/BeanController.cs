/*
 * Keeps the map's beans in step with server messages by pairing each bean's data with a sprite
 * object under this transform. Start subscribes to new-bean, eat-bean and clear-scene
 * notifications and loads six bean sprites. It asks the server for beans only after the
 * dictionaries exist. New-bean messages create objects or reuse them by bean id. Eat-bean messages
 * update the eater's ball in the player model, then hide each eaten bean, sliding it toward the
 * ball first when attracting. Views are hidden rather than destroyed, so a later message with the
 * same id shows them again.
 */
using UnityEngine;
using UnityEngine.Events;
using System.Collections.Generic;
using DG.Tweening;
using Google.Protobuf;
using Google.Protobuf.Collections;
public class BeanController : MonoBehaviour {
    /// <summary>
    /// Sprites for bean types 1 to 6, stored at index type - 1.
    /// </summary>
    Sprite[] SpriteList;
    
    /// <summary>
    /// Bean data by bean id; entries stay until the scene is cleared.
    /// </summary>
    Dictionary<int,Bean> beanDict;
    
    /// <summary>
    /// Sprite objects by bean id, parallel to beanDict; hidden objects stay here for reuse.
    /// </summary>
    Dictionary<int,GameObject> beanViewDict;
    
    void Start () {
        MessageCenter.Listen(Ball.Type.NewBean,this.OnNewBean);
        MessageCenter.Listen(Ball.Type.EatBean,this.OnEatBean);
        EventCenter.Listen("clear_scene", OnEvtClearScene);
        SpriteList = new Sprite[6];
        // Loads atlas/beans/bean1 to bean6, so bean type 3 lands in slot 2.
        for(int i = 1;i <= 6; i++){
            Sprite spr = Resources.Load<Sprite>("atlas/beans/bean"+i);
            SpriteList[i-1] = spr;
        } 
        beanDict = new Dictionary<int,Bean>();
        beanViewDict = new Dictionary<int,GameObject>();
        MessageProxy.ReqBean();
    }
    
    void OnDestroy(){
        MessageCenter.Ignore(Ball.Type.NewBean,this.OnNewBean);
        MessageCenter.Ignore(Ball.Type.EatBean,this.OnEatBean);
        EventCenter.Ignore("clear_scene", OnEvtClearScene);
    }
    
    public void OnEvtClearScene(params object[] datas){
        beanViewDict.Clear();
        beanDict.Clear();
        // Removes every child of this transform, which is where CreateBean parents each bean
        // object.
        for(int i = 0;i < transform.childCount;i ++){
            GameObject.Destroy(transform.GetChild(i).gameObject);
        }
    }

    public void OnNewBean(params object[] datas){
        // The payload is the protobuf bytes in the second argument.
        byte[] buffer = (byte[])datas[1];
        Ball.new_bean msg = Ball.new_bean.Parser.ParseFrom(buffer);
        for(int i = 0;i < msg.Beans.Count;i ++){
            Ball.bean_info info = msg.Beans[i];
            // A known id is moved to its new screen position and shown again instead of being
            // rebuilt.
            if(beanViewDict.ContainsKey(info.BeanId)){
                GameObject view = beanViewDict[info.BeanId];
                float ssx = GameModel.Instance.View.ScreenX(info.X);
                float ssy = GameModel.Instance.View.ScreenY(info.Y);
                view.transform.localPosition = new Vector3(ssx,ssy,5);
                view.SetActive(true);
            }else{
                Bean bean = new Bean(){beanId = info.BeanId,beanType = info.BeanType,x = info.X,y = info.Y};
                beanDict.Add(bean.beanId,bean);
                GameObject view = CreateBean(bean);
                beanViewDict.Add(bean.beanId,view);
            }
        }
    }
    
    public void OnEatBean(params object[] datas){
        byte[] buffer = (byte[])datas[1];
        Ball.eat_bean msg = Ball.eat_bean.Parser.ParseFrom(buffer);
        int uid = msg.Uid;
        RepeatedField<Ball.eat_bean.Types.eat_info> eatList = msg.Eat;
        bool attract  = msg.Attract;
        for(int i = 0;i < eatList.Count;i++){
            Ball.eat_bean.Types.eat_info _info = eatList[i];
            Ball.ball_info _ball = _info.Ball;
            // The eating ball's position and radius are written to the player model before its
            // beans are handled.
            GameModel.Instance.playerData.setBallPosition(uid,_ball.BallId,_ball.X,_ball.Y,false);
            GameModel.Instance.playerData.setBallRadius(uid,_ball.BallId,_ball.Radius,false);
            for(int j = 0;j < _info.BeanIds.Count;j++){
                int beanId = _info.BeanIds[j];
                if(beanDict.ContainsKey(beanId)){
                    // Eating a type 6 bean also fires a ball_hud event with the eater's uid and
                    // 10.
                    if(beanDict[beanId].beanType == 6){
                        EventCenter.Trigger("ball_hud", uid,10);
                    }
                }
                if(beanViewDict.ContainsKey(beanId)){
                    // With attract set and the eater's ball on screen, the bean slides to the ball
                    // before hiding; otherwise it hides at once.
                    if(attract && GameModel.Instance.playerData.BallIsInScreen(uid)){
                        AttractBean(beanId,_ball.X,_ball.Y);
                    }else{
                        GameObject view = beanViewDict[beanId];
                        if(view != null){
                            view.SetActive(false);
                        }
                    }
                }
            }
        }
    }
    
    public void AttractBean(int beanId,float x, float y){
        float ssx = GameModel.Instance.View.ScreenX(x);
        float ssy = GameModel.Instance.View.ScreenY(y);
        GameObject beanObj = beanViewDict[beanId];
        
        // OnKill runs when the 0.2 s move finishes and also when the tween is killed early, so the
        // bean ends hidden either way.
        beanObj.transform.DOLocalMove(new Vector3(ssx,ssy,5),0.2f).OnKill(() =>{
            this.OnAttractTweenEnd(beanObj);
        });
    }
    
    public void OnAttractTweenEnd(GameObject beanObj){
        beanObj.SetActive(false);
    }
    
    public GameObject CreateBean(Bean bean){
        GameObject obj = new GameObject();
        obj.name = "bean_"+bean.beanId;
        SpriteRenderer spRender = obj.AddComponent<SpriteRenderer>();  
        // beanType must be 1 to 6; any other value indexes outside SpriteList.
        spRender.sprite = SpriteList[bean.beanType - 1];
        float ssx = GameModel.Instance.View.ScreenX(bean.x);
        float ssy = GameModel.Instance.View.ScreenY(bean.y);
        obj.transform.SetParent(transform);
        // z = 5 matches the depth OnNewBean uses when it moves an existing bean.
        obj.transform.localPosition = new Vector3(ssx,ssy,5);
        obj.transform.localScale = Vector3.one;
        return obj;
    }
    
    /// <summary>
    /// Plain record of a bean's id, type and map coordinates as received.
    /// </summary>
    public class Bean {
        public int beanId;
        public int beanType;
        public float x;
        public float y;
    }


}
