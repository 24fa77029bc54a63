/*
 * Drives the on-screen view of one ball from its shared BallData. Start reads player info and
 * config to set the skin, the name and team label colours, the scale and the starting points, adds
 * a direction arrow for the local player, starts the Spine standby loop and subscribes to the
 * sort-order event. Each frame, Update eases an intermediate buff point toward the data position
 * and the displayed point toward that one, converts the result to screen space, and eases the
 * radius into the scale. It also shrinks the labels on large balls, swaps the animation when the
 * face changes, and turns the arrow. BallMark adds or removes status visuals, and OnDestroy drops
 * the event listener.
 */
using cocos;
using DG.Tweening;
using Spine.Unity;
using System.Collections.Generic;
using UnityEngine;

public class BallController : MonoBehaviour
{
    /// <summary>
    /// 玩家userId
    /// </summary>
    public int userId;

    /// <summary>
    /// 小球id 玩家开始为1，怪物32767
    /// </summary>
    public int ballId;

    /// <summary>
    /// 朝向  0standby 1攻击 2逃跑
    /// </summary>
    public int face;

    /// <summary>
    /// 角色资源
    /// </summary>
    public string spineName;

    /// <summary>
    /// 角色的半径
    /// </summary>
    public float ballRadius;

    /// <summary>
    /// buff位置   吃到buff实时位置 不能影响显示
    /// </summary>
    public Point buffPt;

    /// <summary>
    /// 初始位置   显示坐标
    /// </summary>
    public Point showPt;

    /// <summary>
    /// room 里的effect 
    /// </summary>
    public BallData ballData;

    public Ball.player_info playerInfo;

    /// <summary>
    /// 名字
    /// </summary>
    public TextMesh ballName;

    /// <summary>
    /// 队伍名字
    /// </summary>
    public TextMesh ballTeamName;

    /// <summary>
    /// 降智道具
    /// </summary>
    public GameObject MarkDefense;

    /// <summary>
    /// 方向箭头(主角)
    /// </summary>
    public GameObject arrow;

    /// <summary>
    /// 最后的方向
    /// </summary>
    public Point lastDir;

    public SkeletonAnimation SkeletonAnima;

    /// <summary>
    /// 巨人prefab
    /// </summary>
    public GameObject prefab;

    /// <summary>
    /// 底地外部的白色轮廓
    /// </summary>
    public GameObject lightRing;

    //------------------初始化------------------
    void Start()
    {
        // Start reads ballData with no null check, so it must be assigned before the first frame;
        // only Update guards against a null ballData.
        ballId = ballData.ballId;
        playerInfo = GameModel.Instance.Players.GetPlayerInfo(userId);

        //改变spin
        this.spineName = Config.GetItem(playerInfo.Cursprite).icon;

        //名字
        ballName.text = Tools.CheckNameDisplay(playerInfo.Name, 7);

        //名字颜色
        if (GameModel.Instance.Mode != (int)Define.MODE.TeamMode && GameModel.Instance.Mode != (int)Define.MODE.TeamMatching)
        {
            // Outside team modes, the name is white for the local player or a mate and red for
            // everyone else; in team modes the name keeps its prefab colour and the team label
            // carries the colour instead.
            ballName.color = (GameModel.Instance.IsMyMate(userId) || userId == Me.userId) ? Color.white : Color.red;
        }

        //处理队伍名称
        ballTeamName.gameObject.SetActive(GameModel.Instance.Mode == (int)Define.MODE.TeamMode || GameModel.Instance.Mode == (int)Define.MODE.TeamMatching);
        if (GameModel.Instance.Mode == (int)Define.MODE.TeamMode || GameModel.Instance.Mode == (int)Define.MODE.TeamMatching)
        {
            Color32 color = (GameModel.Instance.IsMyMate(userId) || userId == Me.userId) ? new Color32(113, 255, 94, 255) : new Color32(255, 0, 0, 255);
            ballTeamName.color = color;
            ballTeamName.text = "【" + playerInfo.GroupInfo.GroupName + "】";
        }

        this.ballRadius = ballData.radius;

        //设置大小
        float ratio = this.ballRadius / ball.BALL_SIZE;
        // Scale is radius divided by BALL_SIZE, so a radius of twice BALL_SIZE draws the ball at
        // 2x; Update recomputes this same ratio while the radius eases.
        this.transform.localScale = new Vector3(ratio, ratio, ratio);

        //buff位置
        this.buffPt = new Point(ballData.showPt.x, ballData.showPt.y);

        //显示位置
        this.showPt = new Point(ballData.showPt.x, ballData.showPt.y);

        // 添加转向箭头（人物的朝向）
        if (userId == Me.userId)
        {
            // The arrow starts at (0,1), the same up vector Update measures the angle from, so the
            // arrow begins unrotated above the ball.
            this.lastDir = new Point(0, 1);
            this.arrow = new GameObject("arrow");
            Sprite s = Resources.Load<Sprite>("atlas/avatar/ball_arrow");
            this.arrow.AddComponent<SpriteRenderer>().sprite = s;
            this.arrow.transform.SetParent(this.transform);
            // The 1.3 offset matches the radius Update uses when it places the arrow around the
            // ball.
            this.arrow.transform.localPosition = new Vector3(0, 1.3f, 0);
            this.arrow.transform.localScale = new Vector3(1.5f, 1.5f, 1.5f);
        }

        //动作
        SkeletonDataAsset asset = Resources.Load("spine/" + spineName + "_SkeletonData") as SkeletonDataAsset;

        this.SkeletonAnima.skeletonDataAsset = asset;
        // Initialize(true) rebuilds the skeleton from the new asset, so AnimationState exists
        // before the standby loop is set on track 0.
        this.SkeletonAnima.Initialize(true);
        this.SkeletonAnima.AnimationState.SetAnimation(0, "standby", true);

        //消除
        BallMark((int)BallDefines.BallMarkKind.INVINCIBLE, playerInfo.Invincible);
        BallMark((int)BallDefines.BallMarkKind.MAGNET, playerInfo.Magnet);

        // Paired with the Ignore call in OnDestroy, so a destroyed ball is not called by later
        // sort events.
        EventCenter.Listen("update_ball_radius_sort", OnBallSortLayer);

    }

    void OnDestroy()
    {
        EventCenter.Ignore("update_ball_radius_sort", OnBallSortLayer);
    }

    void OnBallSortLayer(params object[] args)
    {
        // args[0] must be a List<BallData>; a ball's index in that list becomes its sortingOrder,
        // so later entries draw on top (the third entry gets order 2). If the id is absent, the
        // order stays unchanged, and if it appears twice the last index wins.
        List<BallData> ballDatas = (List<BallData>)args[0];
        for (int i = 0; i < ballDatas.Count; i++)
        {
            if (ballDatas[i].ballId == ballId)
            {
                // Needs a SortingGroup on this object; GetComponent is looked up again on every
                // match.
                this.transform.GetComponent<UnityEngine.Rendering.SortingGroup>().sortingOrder = i;
            }
        }
    }


    /// <summary>
    /// 球是否被袋烧、轰炸冰冻
    /// </summary>
    /// <param name="type"> 0烧 1冰冻 4防御 5磁铁</param>
    public void BallMark(int type, bool mark)
    {
        if (mark)
        {
            switch (type)
            {
                case (int)BallDefines.BallMarkKind.BURN:
                    AudioManager.PlaySound("ball_burn");
                    break;
                case (int)BallDefines.BallMarkKind.FREEzE:
                    AudioManager.PlaySound("ball_freeze");
                    break;
                case (int)BallDefines.BallMarkKind.INVINCIBLE:
                    // The null check builds the invincible sprite only once, so repeated marks do
                    // not stack children.
                    if (MarkDefense == null)
                    {
                        // 1. 无敌标记
                        this.MarkDefense = new GameObject("MarkDefense");
                        Sprite sprite = Resources.Load<Sprite>("atlas/skill_effect/Invincible_01");
                        SpriteRenderer markRenderer = this.MarkDefense.AddComponent<SpriteRenderer>();
                        markRenderer.sprite = sprite;
                        markRenderer.sortingOrder = 1;
                        this.MarkDefense.transform.SetParent(this.transform);
                        this.MarkDefense.transform.localScale = new Vector3(1.6f, 1.6f, 1.6f);
                        this.MarkDefense.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);

                        // 2. 闪烁
                        DOTween.To(
                            () => markRenderer.color, 
                            x => markRenderer.color = x, 
                            new Color32(255, 255, 255, 0), 
                            0.5f).SetLoops(-1, LoopType.Yoyo).SetLink(this.MarkDefense);
                    }
                    break;
            }
        }
        else
        {
            switch (type)
            {
                case (int)BallDefines.BallMarkKind.BURN:
                    break;
                case (int)BallDefines.BallMarkKind.FREEzE:
                    break;
                case (int)BallDefines.BallMarkKind.MAGNET:
                    break;
                case (int)BallDefines.BallMarkKind.INVINCIBLE:
                    if (MarkDefense != null)
                    {
                        // After Destroy, Unity's overloaded null check reports MarkDefense as
                        // null, so a later invincible mark rebuilds it.
                        GameObject.Destroy(MarkDefense);
                    }
                    break;
                default:
                    break;
            }
        }
    }

    public void BallDash(float cx, float cy)
    {

    }

    /// <summary>
    /// buff加速，球拖尾效果
    /// </summary>
    public void ballSpeedUpEffect(Point point, bool enable)
    {


    }

    //------------------更新------------------
    void Update()
    {
        // The only null guard for ballData; Start has none.
        if (this.ballData == null)
        {
            return;
        }

        //位移
        Point data = this.ballData.showPt;
        Point buff = this.buffPt;
        Point show = this.showPt;

        // Two-stage easing: buffPt follows the latest data position, and showPt follows buffPt, so
        // the drawn ball trails the data smoothly instead of jumping.
        if (buff.x != data.x || buff.y != data.y)
        {

            utils.followVec2(buff, data.x, data.y, 0.5f, 0.1f);
        }

        // 优化
        if (show.x != buff.x || show.y != buff.y)
        {
            utils.followVec2(show, buff.x, buff.y, 0.2f, 0.2f);
        }

        float showX = GameModel.Instance.View.ScreenX(show.x);
        float showY = GameModel.Instance.View.ScreenY(show.y);
        this.transform.localPosition = new Vector3(showX, showY, this.transform.position.z);


        float ratio = this.ballRadius / ball.BALL_SIZE;
        // The radius eases toward ballData.radius over frames; while the two match, ratio keeps
        // the value computed from the current radius and the scale is left alone.
        if (this.ballRadius != this.ballData.radius)
        {
            this.ballRadius = utils.followNum(this.ballRadius, this.ballData.radius, 0.1f, 0.2f);
            ratio = this.ballRadius / ball.BALL_SIZE;
            this.transform.localScale = new Vector3(ratio, ratio, ratio);
        }

        // Label scale steps down as the ball grows: a ratio strictly between 2.5 and 3 gives 0.5
        // (for example 2.8), a ratio of 3 or more gives 0.4, and anything up to 2.5 gives 1.
        if (ratio > 2.5 && ratio < 3)
        {
            this.ballName.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
            this.ballTeamName.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
        }
        else if (ratio >= 3)
        {
            this.ballName.transform.localScale = new Vector3(0.4f, 0.4f, 0.4f);
            this.ballTeamName.transform.localScale = new Vector3(0.4f, 0.4f, 0.4f);
        }
        else
        {
            this.ballName.transform.localScale = new Vector3(1f, 1f, 1f);
            this.ballTeamName.transform.localScale = new Vector3(1f, 1f, 1f);
        }

        PlayerData playerData = GameModel.Instance.playerData;

        // 方向
        if (this.face != this.ballData.face)
        {
            this.face = this.ballData.face;
            if (this.face == (int)BallDefines.BallFaceKind.STANDBY)
            {
                this.SkeletonAnima.AnimationState.SetAnimation(0, "standby", true);
            }
            else if (this.face == (int)BallDefines.BallFaceKind.ATTACK)
            {
                this.SkeletonAnima.AnimationState.SetAnimation(0, "attack", true);
            }
            else if (this.face == (int)BallDefines.BallFaceKind.FLEE)
            {
                this.SkeletonAnima.AnimationState.SetAnimation(0, "flee", true);
            }
        }

        // 箭头
        if (this.userId == Me.userId)
        {
            Point move = this.ballData.move;
            // lastDir eases toward the move vector, and the normalized direction places the arrow
            // 1.3 units out in that direction, turned by the negated angle from up; a steady move
            // of (1,0) ends with the arrow at (1.3,0).
            if (this.lastDir.x != move.x || this.lastDir.y != move.y) // 记住最后一次方向
            {
                utils.followVec2(this.lastDir, move.x, move.y, 0.2f, 0.1f);
                Point camDir = cc.pNormalize(this.lastDir);
                Point direct = new Point(0, 1);
                var angle = utils.getAngle(camDir, direct);
                this.arrow.transform.localPosition = new Vector3(camDir.x * 1.3f, camDir.y * 1.3f, 0);
                this.arrow.transform.rotation = Quaternion.Euler(new Vector3(0,0,-angle));
            }
        }
    }
}
