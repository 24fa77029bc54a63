/*
 * Mirrors the server's thorns as sprite objects under this transform, keyed by thorn id in
 * thornViewDict. Start registers the message handlers, then asks the server for thorns with
 * ReqThorn. New, move, eat and spray messages add, tween or remove views, and clear_scene empties
 * both the dictionary and the children. Eating a thorn also updates the eater's balls in
 * playerData and raises add_ball and ball_hud events.
 */
using Ball;
using DG.Tweening;
using Google.Protobuf.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ThornController : MonoBehaviour
{
    /// <summary>
    /// One view per thorn id; AddThornView skips ids already present and DelThorn ignores unknown
    /// ones.
    /// </summary>
    private Dictionary<int, GameObject> thornViewDict;
    private PlayerData playerData;

    private void Start()
    {
        MessageCenter.Listen(Type.NewThorn, OnNewThorn);
        MessageCenter.Listen(Type.EatThorn, OnEatThorn);
        MessageCenter.Listen(Type.MoveThorn, OnMoveThorn);
        MessageCenter.Listen(Type.SpraySpore, OnSpraySpore);
        EventCenter.Listen("clear_scene", OnEvtClearScene);
        thornViewDict = new Dictionary<int, GameObject>();
        playerData = GameModel.Instance.playerData;
        MessageProxy.ReqThorn();
    }

    private void OnDestroy()
    {
        MessageCenter.Ignore(Type.NewThorn, OnNewThorn);
        MessageCenter.Ignore(Type.EatThorn, OnEatThorn);
        MessageCenter.Ignore(Type.MoveThorn, OnMoveThorn);
        MessageCenter.Ignore(Type.SpraySpore, OnSpraySpore);
        EventCenter.Ignore("clear_scene", OnEvtClearScene);
    }

    private void OnEvtClearScene(object[] datas)
    {
        thornViewDict.Clear();
        // Destroy takes effect at the end of the frame, so childCount and the child indices stay
        // the same during this loop.
        for (int i = 0; i < base.transform.childCount; i++)
        {
            UnityEngine.Object.Destroy(base.transform.GetChild(i).gameObject);
        }
    }

    private void OnNewThorn(object[] datas)
    {
        byte[] bytes = (byte[])datas[1];
        RepeatedField<thorn_info> thorns = new_thorn.Parser.ParseFrom(bytes).Thorns;
        for (int i = 0; i < thorns.Count; i++)
        {
            thorn_info thorn = thorns[i];
            AddThornView(thorn);
        }
    }

    private void OnEatThorn(object[] datas)
    {
        byte[] bytes = (byte[])datas[1];
        eat_thorn eat = eat_thorn.Parser.ParseFrom(bytes);
        int uid = eat.Uid;
        player_info playerInfo = GameModel.Instance.Players.GetPlayerInfo(uid);
        // The thorn view is removed even when the eating player is unknown.
        DelThorn(eat.ThornId);
        if (playerInfo == null)
        {
            return;
        }
        // The eater's ball is set to the server's position and radius and its push is zeroed. Each
        // ball in Balls is then added with its own push, and the eater's ball id is passed to it
        // through setBallParentSpeed.
        ball_info nowBallInfo = eat.Ball;
        playerData.setBallPosition(uid, nowBallInfo.BallId, nowBallInfo.X, nowBallInfo.Y, false);
        playerData.setBallRadius(uid, nowBallInfo.BallId, nowBallInfo.Radius, false);
        playerData.setBallPushDir(uid, nowBallInfo.BallId, 0f, 0f);
        RepeatedField<ball_info> balls = eat.Balls;
        for (int i = 0; i < balls.Count; i++)
        {
            ball_info ball = balls[i];
            playerData.addBall(uid, ball.BallId, ball.X, ball.Y, ball.Radius, ball.Mergeable);
            playerData.setBallPushDir(uid, ball.BallId, ball.PushX, ball.PushY);
            playerData.setBallParentSpeed(uid, ball.BallId, nowBallInfo.BallId);
            EventCenter.Trigger("add_ball", playerInfo, ball);
        }
        // The HUD gets the thorn weight rounded to a whole number.
        EventCenter.Trigger("ball_hud", uid, System.Math.Round(eat.ThornWeight));
        if (uid == Me.userId)
        {
            AudioManager.PlaySound("stab_ball");
        }
    }

    private void OnMoveThorn(object[] datas)
    {
        byte[] bytes = (byte[])datas[1];
        thorn_info thorn = move_thorn.Parser.ParseFrom(bytes).Thorn;
        // Moves for ids with no view, or whose view has been destroyed, are ignored.
        if (!thornViewDict.ContainsKey(thorn.ThornId))
        {
            return;
        }
        GameObject gameObject = thornViewDict[thorn.ThornId];
        if (gameObject == null)
        {
            return;
        }
        float x = GameModel.Instance.View.ScreenX(thorn.X);
        float y = GameModel.Instance.View.ScreenY(thorn.Y);
        // Tweens to the new screen position over 0.2 s; z stays 9, as when the view was created.
        gameObject.transform.DOLocalMove(new Vector3(x, y, 9f), 0.2f, false).SetEase(Ease.OutQuad);
    }

    private void OnSpraySpore(object[] datas)
    {
        byte[] protobufData = (byte[])datas[1];
        spray_spore spraySpore = spray_spore.Parser.ParseFrom(protobufData);
        // A zero ThornId is skipped; otherwise the spray removes that thorn's view.
        if (spraySpore.ThornId != 0)
        {
            DelThorn(spraySpore.ThornId);
        }
    }

    private void AddThornView(thorn_info thornInfo)
    {
        if (thornViewDict.ContainsKey(thornInfo.ThornId))
        {
            return;
        }
        // King mode uses the thorn sprite at scale 1.5873016, and other modes use thorn1 at 0.568.
        float scale = (GameModel.Instance.Mode == (int)Define.MODE.KingMode) ? 1.5873016f : 0.568f;
        string name = ((GameModel.Instance.Mode == (int)Define.MODE.KingMode) ? "thorn" : "thorn1");
        float x = GameModel.Instance.View.ScreenX(thornInfo.X);
        float y = GameModel.Instance.View.ScreenY(thornInfo.Y);
        GameObject gameObject = new GameObject();
        gameObject.name = "thorn_" + thornInfo.ThornId;
        Sprite sprite = Resources.Load<Sprite>("atlas/game_board/" + name);
        gameObject.AddComponent<SpriteRenderer>().sprite = sprite;
        gameObject.transform.SetParent(base.transform);
        gameObject.transform.localScale = new Vector3(scale, scale, scale);
        gameObject.transform.localPosition = new Vector3(x, y, 9f);
        thornViewDict.Add(thornInfo.ThornId, gameObject);
    }

    private void DelThorn(int thornId)
    {
        if (thornViewDict.ContainsKey(thornId))
        {
            UnityEngine.Object.Destroy(thornViewDict[thornId]);
            thornViewDict.Remove(thornId);
        }
    }
}
