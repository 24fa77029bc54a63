/// <summary>
/// Keeps the client ball model in PlayerData and the ball view objects under this transform in step
/// with game events. Each handler casts its event payload and updates PlayerData first. It then
/// creates, removes or marks the matching view, found in ballViewDict by ball id. Update advances
/// PlayerData in fixed 0.05-second steps, and once a second the views' BallData are sorted by
/// radius and broadcast. Start subscribes every handler and requests the players; OnDestroy
/// unsubscribes them.
/// </summary>
public class PlayerController : UnityEngine.MonoBehaviour
{
	private PlayerData playerData;
	/// <summary>
	/// Game time at which the next simulation step is due; it grows by 0.05 per step.
	/// </summary>
	private float nextElapse;
	/// <summary>
	/// Seconds accumulated from frame deltas since Start.
	/// </summary>
	private float Elapse;
	/// <summary>
	/// Set by a split and consumed by the next move or stop message, which passes it to
	/// setBallPosition and then clears it.
	/// </summary>
	private bool justSplit;
	/// <summary>
	/// Reused buffer for the radius sort; the same list instance is broadcast each time.
	/// </summary>
	private System.Collections.Generic.List<BallData> BallSeq;
	/// <summary>
	/// Ball views keyed by ball id alone, so ids must not repeat across players; Dictionary.Add
	/// throws on a duplicate.
	/// </summary>
	private System.Collections.Generic.Dictionary<int, UnityEngine.GameObject> ballViewDict;
	private void Start()
	{
		EventCenter.Listen

		("player_enter", new EventDispatch.Callback

		(this.OnPlayerEnter));
		EventCenter.Listen

		("player_leave", new EventDispatch.Callback

		(this.OnPlayerLeave));
		EventCenter.Listen

		("player_die", new EventDispatch.Callback

		(this.OnPlayerDie));
		EventCenter.Listen

		("change_speed", new EventDispatch.Callback

		(this.OnChangeSpeed));
		EventCenter.Listen

		("move_ball", new EventDispatch.Callback

		(this.OnMoveBall));
		EventCenter.Listen

		("stop_ball", new EventDispatch.Callback

		(this.OnStopBall));
		EventCenter.Listen

		("eat_ball", new EventDispatch.Callback

		(this.OnEatBall));
		EventCenter.Listen

		("reset_ball", new EventDispatch.Callback

		(this.OnResetBall));
		EventCenter.Listen

		("sync_ball", new EventDispatch.Callback

		(this.OnSyncBall));
		EventCenter.Listen

		("split_ball", new EventDispatch.Callback

		(this.OnSplitBall));
		EventCenter.Listen

		("merge_ball", new EventDispatch.Callback

		(this.OnMergeBall));
		EventCenter.Listen

		("sync_mergeable", new EventDispatch.Callback

		(this.OnSyncMergeable));
		EventCenter.Listen

		("dash_rsp", new EventDispatch.Callback

		(this.OnDashReq));
		EventCenter.Listen

		("burn_begin", new EventDispatch.Callback

		(this.OnBurnBegin));
		EventCenter.Listen

		("burn_end", new EventDispatch.Callback

		(this.OnBurnEnd));
		EventCenter.Listen

		("add_ball", new EventDispatch.Callback

		(this.OnAddBall));
		EventCenter.Listen

		("use_skill", new EventDispatch.Callback

		(this.OnUseSkill));
		EventCenter.Listen

		("clear_scene", new EventDispatch.Callback

		(this.OnEvtClearScene));
		this.playerData = GameModel.Instance.playerData;
		this.nextElapse = 0.05f;
		// Both collections must exist before any ball event arrives, because every ball handler
		// reads or writes them.
		this.ballViewDict = new System.Collections.Generic.Dictionary<
		int,UnityEngine.GameObject>();
		this.BallSeq = new System.Collections.Generic.List<
		BallData>();
		MessageProxy.ReqPlayer();
		// UpdateBallSortOrder first runs after one second and then every second.
		base.InvokeRepeating("UpdateBallSortOrder", 1f, 1f);
	}
	private void OnDestroy()
	{
		EventCenter.Ignore

		("player_enter", new EventDispatch.Callback

		(this.OnPlayerEnter));
		EventCenter.Ignore

		("player_leave", new EventDispatch.Callback

		(this.OnPlayerLeave));
		EventCenter.Ignore

		("player_die", new EventDispatch.Callback

		(this.OnPlayerDie));
		EventCenter.Ignore

		("change_speed", new EventDispatch.Callback

		(this.OnChangeSpeed));
		EventCenter.Ignore

		("move_ball", new EventDispatch.Callback

		(this.OnMoveBall));
		EventCenter.Ignore

		("stop_ball", new EventDispatch.Callback

		(this.OnStopBall));
		EventCenter.Ignore

		("eat_ball", new EventDispatch.Callback

		(this.OnEatBall));
		EventCenter.Ignore

		("reset_ball", new EventDispatch.Callback

		(this.OnResetBall));
		EventCenter.Ignore

		("sync_ball", new EventDispatch.Callback

		(this.OnSyncBall));
		EventCenter.Ignore

		("split_ball", new EventDispatch.Callback

		(this.OnSplitBall));
		EventCenter.Ignore

		("merge_ball", new EventDispatch.Callback

		(this.OnMergeBall));
		EventCenter.Ignore

		("sync_mergeable", new EventDispatch.Callback

		(this.OnSyncMergeable));
		EventCenter.Ignore

		("dash_rsp", new EventDispatch.Callback

		(this.OnDashReq));
		EventCenter.Ignore

		("burn_begin", new EventDispatch.Callback

		(this.OnBurnBegin));
		EventCenter.Ignore

		("burn_end", new EventDispatch.Callback

		(this.OnBurnEnd));
		EventCenter.Ignore

		("add_ball", new EventDispatch.Callback

		(this.OnAddBall));
		EventCenter.Ignore

		("use_skill", new EventDispatch.Callback

		(this.OnUseSkill));
		EventCenter.Ignore

		("clear_scene", new EventDispatch.Callback

		(this.OnEvtClearScene));
	}
	public void OnEvtClearScene(object[] datas)
	{
		// Destroy is deferred to the end of the frame, so childCount stays fixed while the loop
		// walks the children by index.
		this.ballViewDict.Clear();
		for (int i = 0; i < base.
		transform.childCount; i++)
		{
			UnityEngine.Object.
			Destroy(base.transform.
			GetChild(i).gameObject);
		}
	}
	private void Update()
	{
		// At most one 0.05-second step runs per frame, so a slow frame is caught up over later
		// frames. For example, a 0.12-second frame leaves two steps due, and they run on the next
		// two frames.
		if (this.Elapse >= this.nextElapse)
		{
			this.playerData.step();
			this.nextElapse += 0.05f;
		}
		this.Elapse += UnityEngine.Time.deltaTime;
	}
	private void OnPlayerEnter(params object[] datas)
	{
		// The payload is a list of user ids; each id is looked up and its group and balls are
		// added.
		System.Collections.ArrayList list = 

		(System.Collections.ArrayList)datas[0];
		for (int i = 0; i < list.Count; i++)
		{
			int uid = (int)list[i];
			Ball.player_info playerInfo = 

			GameModel.Instance.Players.GetPlayerInfo

			(uid);
			this.AddPlayer(playerInfo);
		}
	}
	private void OnPlayerLeave(params object[] datas)
	{
	}
	private void OnPlayerDie(params object[] datas)
	{
		Ball.player_die death = (Ball.player_die)datas[0];
		// The dead player's group stops moving. The local player hears a kill sound when it was
		// the killer, or a death sound only in King mode.
		this.playerData.setGroupMoving

		(death.Uid, false);
		if (Me.userId == death.EnemyUid)
		{
			AudioManager.PlaySound

			("kill_ball");
		}
		else
		{
			if (Me.userId == death.Uid && 

			GameModel.Instance.Mode == (int)Define.MODE.KingMode)
			{
				AudioManager.PlaySound

				("ball_die");
			}
		}
	}
	private void OnChangeSpeed(params object[] datas)
	{
		Ball.change_speed speed = (Ball.change_speed)datas[0];
		if (speed.Enable)
		{
			this.playerData.setBallSpeedFactor

			(speed.Uid, speed.BallId, speed.Factor);
			// A factor of exactly zero also shows the freeze mark; disabling restores factor 1 and
			// clears the mark.
			if (speed.Factor == 0f)
			{
				this.BallViewMark
				(speed.BallId, (int)BallDefines.BallMarkKind.FREEzE, true);
			}
		}
		else
		{
			this.playerData.setBallSpeedFactor

			(speed.Uid, speed.BallId, 1f);
			this.BallViewMark(speed.BallId, (int)BallDefines.BallMarkKind.FREEzE, false);
		}
	}
	private void OnMoveBall(params object[] datas)
	{
		Ball.move_ball move = (Ball.move_ball)datas[0];
		this.playerData.setGroupMoving

		(move.Uid, true);
		this.playerData.setGroupDirection

		(move.Uid, move.DirX, move.DirY);
		for (int i = 0; i < move.Balls.Count; i++)
		{
			Ball.ball_info ball = move.Balls[i];
			this.playerData.setBallPosition

			(move.Uid, ball.BallId, ball.X, 
			ball.Y, this.justSplit);
		}
		// The split flag applies to this one message only.
		this.justSplit = false;
	}
	private void OnStopBall(params object[] datas)
	{
		Ball.stop_ball stop = (Ball.stop_ball)datas[0];
		this.playerData.setGroupMoving

		(stop.Uid, false);
		for (int i = 0; i < stop.Balls.Count; i++)
		{
			Ball.ball_info ball = stop.Balls[i];
			this.playerData.setBallPosition

			(stop.Uid, ball.BallId, ball.X, 
			ball.Y, this.justSplit);
		}
		this.justSplit = false;
	}
	private void OnEatBall(params object[] datas)
	{
		Ball.eat_ball eat = (Ball.eat_ball)datas[0];
		BallData ball = this.playerData.getBall

		(eat.SmallUid, eat.SmallBallId);
		if (ball != null)
		{
			// The eaten ball's weight is read before delBall removes it and is sent negated and
			// rounded, so 12.6 becomes -13.
			EventCenter.Trigger

			("ball_hud", new object[]

			{
				eat.SmallUid,
				-System.Math.Round(ball.weight)
			});
		}
		this.playerData.delBall

		(eat.SmallUid, eat.SmallBallId);
		this.DelBallView

		(eat.SmallBallId);
		// The eater's new radius is set with the last argument true, unlike sync updates, which
		// pass false.
		this.playerData.setBallRadius

		(eat.BigUid, eat.BigBallId, eat.Radius, true);
		if (Me.userId == eat.SmallUid || Me.userId == eat.BigUid)
		{
			AudioManager.PlaySound

			("eat_ball");
		}
	}
	private void OnResetBall(params object[] datas)
	{
		Ball.reset_ball reset = (Ball.reset_ball)datas[0];
		int uid = reset.Uid;
		Ball.player_info playerInfo = GameModel.Instance.Players.
		GetPlayerInfo

		(uid);
		// Resets for players not in the list are dropped.
		if (playerInfo == null)
		{
			return;
		}
		this.playerData.setGroupDirection

		(uid, reset.DirX, reset.DirY);
		Ball.ball_info ball = reset.Ball;
		// Reset balls are always added as not mergeable.
		this.playerData.addBall

		(uid, ball.BallId, ball.X, ball.Y, 
		ball.Radius, false);
		this.AddBallView

		(playerInfo, ball);
	}
	private void OnSyncBall(params object[] datas)
	{
		Ball.sync_ball sync = (Ball.sync_ball)datas[0];
		this.playerData.setGroupMoving

		(sync.Uid, sync.Moving);
		this.playerData.setGroupDirection

		(sync.Uid, sync.DirX, sync.DirY);
		for (int i = 0; i < sync.Balls.Count; i++)
		{
			Ball.ball_info ball = sync.Balls[i];
			// Sync messages overwrite position and radius with the flag false for both.
			this.playerData.setBallPosition

			(sync.Uid, ball.BallId, ball.X, ball.Y, false);
			this.playerData.setBallRadius

			(sync.Uid, ball.BallId, ball.Radius, false);
		}
	}
	private void OnSplitBall(params object[] datas)
	{
		Ball.split_ball split = (Ball.split_ball)datas[0];
		// Marks the next move or stop as coming right after a split.
		this.justSplit = true;
		int uid = split.Uid;
		Google.Protobuf.Collections.RepeatedField

		<Ball.ball_info> balls = split.Balls;
		Ball.player_info playerInfo = 

		GameModel.Instance.Players.GetPlayerInfo

		(uid);
		if (playerInfo == null)
		{
			return;
		}
		for (int i = 0; i < balls.Count; i++)
		{
			Ball.ball_info ball = balls[i];
			int ballId = ball.BallId;
			// Existing balls are moved with the flag true. The new balls are then added to the
			// model before their views, because AddBallView keeps a view only if the model has the
			// ball.
			this.playerData.setBallPosition
			(uid, ballId, ball.X, ball.Y, true);
			this.playerData.setBallRadius
			(uid, ballId, ball.Radius, false);
		}
		Google.Protobuf.Collections.RepeatedField

		<Ball.ball_info> newBalls = split.NewBalls;
		for (int j = 0; j < newBalls.Count; j++)
		{
			Ball.ball_info newBall = newBalls[j];
			int newBallId = newBall.BallId;
			this.playerData.addBall
			(uid, newBallId, newBall.X, newBall.Y, 
			newBall.Radius, newBall.Mergeable);
			// Each new ball gets the push direction carried in the message.
			this.playerData.setBallPushDir
			(uid, newBallId, newBall.PushX, newBall.PushY);
			this.AddBallView
			(playerInfo, newBall);
		}
	}
	private void OnMergeBall(params object[] datas)
	{
		Ball.merge_ball merge = (Ball.merge_ball)datas[0];
		int uid = merge.Uid;
		Google.Protobuf.Collections.RepeatedField

		<int> smallBallIds = merge.SmallBallIds;
		for (int i = 0; i < smallBallIds.Count; i++)
		{
			int ballId = smallBallIds[i];
			// Small balls leave both the model and the view before the surviving ball is updated.
			this.playerData.delBall
			(uid, ballId);
			this.DelBallView
			(ballId);
		}
		Ball.ball_info bigBall = merge.BigBall;
		this.playerData.setBallPosition
		(uid, bigBall.BallId, bigBall.X, bigBall.Y, true);
		this.playerData.setBallRadius
		(uid, bigBall.BallId, bigBall.Radius, false);
		this.playerData.setBallMergeable
		(uid, bigBall.BallId, bigBall.Mergeable);
		if (uid == Me.userId)
		{
			AudioManager.PlaySound

			("ball_merge");
		}
	}
	private void OnSyncMergeable(params object[] datas)
	{
		Ball.sync_mergeable sync = (Ball.sync_mergeable)datas[0];
		int uid = sync.Uid;
		Google.Protobuf.Collections.RepeatedField<Ball.ball_info> 
		balls = sync.Balls;
		for (int i = 0; i < balls.Count; i++)
		{
			Ball.ball_info ball = balls[i];
			this.playerData.setBallMergeable
			(uid, ball.BallId, ball.Mergeable);
		}
	}
	private void OnDashReq(params object[] datas)
	{
		Ball.dash_rsp dash = (Ball.dash_rsp)datas[0];
		this.playerData.setBallPosition
		(dash.Uid, dash.BallId, dash.Cx, dash.Cy, true);
		if (this.ballViewDict.ContainsKey(dash.BallId))
		{
			this.ballViewDict[dash.BallId].
			GetComponent<BallController>().
			BallDash(dash.Cx, dash.Cy);
		}
	}
	private void OnBurnBegin(params object[] datas)
	{
		Ball.burn_begin burn = (Ball.burn_begin)datas[0];
		this.BallViewMark(burn.BallId, (int)BallDefines.BallMarkKind.BURN, true);
	}
	private void OnBurnEnd(params object[] datas)
	{
		Ball.burn_end burn = (Ball.burn_end)datas[0];
		this.BallViewMark(burn.BallId, (int)BallDefines.BallMarkKind.BURN, false);
	}
	private void OnUseSkill(params object[] datas)
	{
		// Payload: uid, skill id, begin flag and two further values. Those two are cast but not
		// used, so the casts still require an int and a bool there.
		int uid = (int)datas[0];
		int skillId = (int)datas[1];
		bool isBegin = (bool)datas[2];
		_ = (int)datas[3];
		_ = (bool)datas[4];
		System.Collections.Generic.List<BallData> allBall = 

		this.playerData.getAllBall(uid);
		BallData largest = this.playerData.getLargestBall(uid);
		// Branches on the skill id. Speed bonuses are 10 while a skill is active and 0 when it
		// ends.
		if (skillId == 1018)
		{
			this.playerData.setBallSpeedAdd1
			(uid, isBegin ? 10 : 0);
			if (largest != null)
			{
				// Only the player's largest ball gets the mark.
				this.BallViewMark
				(largest.ballId, 3, isBegin);
				return;
			}
		}
		else
		{
			if (skillId == 1019)
			{
				this.playerData.setBallSpeedAdd2
				(uid, isBegin ? 10 : 0);
				if (largest != null)
				{
					if (this.ballViewDict.ContainsKey(
					largest.ballId))
					{
						this.ballViewDict[largest.ballId].
						GetComponent<BallController>().
						ballSpeedUpEffect(
						this.playerData.getGroupDir(largest.ballId), 
						isBegin);
						return;
					}
				}
			}
			else
			{
				if (skillId == 1012)
				{
					// Every ball of the player gets the mark.
					for (int i = 0; i < allBall.Count; i++)
					{
						this.BallViewMark
						(allBall[i].ballId, (int)BallDefines.BallMarkKind.INVINCIBLE, isBegin);
					}
					return;
				}
				if (skillId == 1001)
				{
					for (int j = 0; j < allBall.Count; j++)
					{
						this.BallViewMark
						(allBall[j].ballId, (int)BallDefines.BallMarkKind.MAGNET, isBegin);
					}
				}
			}
		}
	}
	private void DelBallView(int ballId)
	{
		// Unknown ids are ignored, so deleting the same ball twice does nothing the second time.
		if (this.ballViewDict.ContainsKey(ballId))
		{
			UnityEngine.Object.Destroy(
			this.ballViewDict[ballId]);
			this.ballViewDict.Remove(ballId);
		}
	}
	private void BallViewMark(int ballid, int type, bool mark)
	{
		// Marks aimed at balls without a view are dropped.
		if (this.ballViewDict.ContainsKey(ballid))
		{
			this.ballViewDict[ballid].
			GetComponent<BallController>().
			BallMark(type, mark);
		}
	}
	private void AddPlayer(Ball.player_info player)
	{
		// The group starts not moving, with the message's direction and speed multiplier.
		this.playerData.addGroup(player.Uid, 
		false, player.DirX, player.DirY, 
		player.SpeedMulti);
		for (int i = 0; i < player.Balls.Count; i++)
		{
			Ball.ball_info ball = player.Balls[i];
			this.playerData.addBall(player.Uid, ball.BallId, ball.X, ball.Y, ball.Radius, ball.Mergeable);
			this.AddBallView(player, ball);
		}
	}
	private void OnAddBall(params object[] datas)
	{
		// Only the view is created here. The ball must already be in PlayerData, or the new view
		// is destroyed.
		Ball.player_info player = (Ball.player_info)datas[0];
		Ball.ball_info ball = (Ball.ball_info)datas[1];
		this.AddBallView(player, ball);
	}
	private void AddBallView(Ball.player_info player, Ball.ball_info ball)
	{
		UnityEngine.GameObject ballView = 

		UnityEngine.Object.Instantiate

		((UnityEngine.GameObject)UnityEngine.Resources.Load

		("prefabs/ballview/ballview"), base.transform);
		// Named as uid_ballId, for example 7_3.
		ballView.name = player.Uid.ToString() + "_" + ball.BallId;
		float x = GameModel.Instance.View.ScreenX(ball.X);
		float y = GameModel.Instance.View.ScreenY(ball.Y);
		// Balls sit at z 8; spores use z 6.
		ballView.transform.localPosition = 

		new UnityEngine.Vector3(x, y, 8f);
		BallController ballController = 

		ballView.GetComponent<BallController>();
		ballController.userId = player.Uid;
		BallData ballData = this.playerData.
		getBall(player.Uid, ball.BallId);
		// A view with no model entry would have no data, so it is destroyed instead of registered.
		if (ballData != null)
		{
			ballController.ballData = ballData;
			this.ballViewDict.Add(ball.BallId, ballView);
			return;
		}
		UnityEngine.Object.Destroy(ballView);
	}
	private void UpdateBallSortOrder()
	{
		this.BallSeq.Clear();
		// Collects the BallData of every live view and sorts them smallest radius first (radii 5,
		// 2, 9 become 2, 5, 9), then broadcasts the shared list.
		foreach (System.Collections.Generic.KeyValuePair<int, 
		UnityEngine.GameObject> keyValuePair in this.ballViewDict)
		{
			BallData ballData = keyValuePair.Value.
			GetComponent<BallController>().ballData;
			this.BallSeq.Add(ballData);
		}
		this.BallSeq.Sort(new SortByRadius

		());
		EventCenter.Trigger("update_ball_radius_sort", 

		new object[]
		{
			this.BallSeq
		});
	}
}
