/*
 * Mirrors server spores as sprite objects under this transform. Protobuf messages add spores,
 * remove eaten ones and apply the ball position and radius changes that come with them. Spores
 * placed directly are kept in staticSporeDic. Sprayed spores start at the ejecting ball's shown
 * position and are kept in movingSporeDic, stepped toward their destination every 0.025 seconds
 * until a ball collects them or they arrive and move to the static set. clear_scene empties both
 * sets and destroys the sprites.
 */
using System;
using cocos;
using UnityEngine;
public class SporeController : UnityEngine.MonoBehaviour
{
	public class SporeItem
	{
		public int ballId;
		public UnityEngine.GameObject sporeView;
		/// <summary>
		/// Server-space target of a sprayed spore; static spores leave it unset.
		/// </summary>
		public Point destPos;
	}
	/// <summary>
	/// Spores at rest, keyed by spore id.
	/// </summary>
	private System.Collections.Generic.Dictionary<int, SporeController.SporeItem> staticSporeDic;
	/// <summary>
	/// Spores still flying toward destPos, keyed by spore id; AddSpore adds an id only if it is
	/// absent from both sets.
	/// </summary>
	private System.Collections.Generic.Dictionary<int, SporeController.SporeItem> movingSporeDic;
	private PlayerData playerData;
	private float nextElapse;
	private float Elapse;
	private void Start()
	{
		// The first step is due at 0.05 seconds; after that, Update spaces steps 0.025 seconds
		// apart.
		this.nextElapse = 0.05f;
		MessageCenter.Listen(Ball.Type.NewSpore, new MessageCenter.Callback(this.OnNewSpore));
		MessageCenter.Listen(Ball.Type.SpraySpore, new MessageCenter.Callback(this.OnSpraySpore));
		MessageCenter.Listen(Ball.Type.EatSpore, new MessageCenter.Callback(this.OnEatSpore));
		MessageCenter.Listen(Ball.Type.MoveThorn, new MessageCenter.Callback(this.OnMoveThorn));
		EventCenter.Listen

		("clear_scene", new EventDispatch.Callback

		(this.OnEvtClearScene));
		this.staticSporeDic = new System.Collections.Generic.Dictionary<int, 
		SporeController.SporeItem>();
		this.movingSporeDic = new System.Collections.Generic.Dictionary<int, 
		SporeController.SporeItem>();
		this.playerData = GameModel.Instance.playerData;
		// Asks for the current spores once the listeners and sets are in place.
		MessageProxy.ReqSpore();
	}
	private void OnDestroy()
	{
		MessageCenter.Ignore(Ball.Type.NewSpore, new MessageCenter.Callback(this.OnNewSpore));
		MessageCenter.Ignore(Ball.Type.SpraySpore, new MessageCenter.Callback(this.OnSpraySpore));
		MessageCenter.Ignore(Ball.Type.EatSpore, new MessageCenter.Callback(this.OnEatSpore));
		MessageCenter.Ignore(Ball.Type.MoveThorn, new MessageCenter.Callback(this.OnMoveThorn));
		EventCenter.Ignore

		("clear_scene", new EventDispatch.Callback

		(this.OnEvtClearScene));
	}
	private void OnEvtClearScene(object[] datas)
	{
		this.staticSporeDic.Clear();
		this.movingSporeDic.Clear();
		for (int i = 0; i < base.transform.childCount; i++)
		{
			UnityEngine.Object.Destroy

			(base.transform.GetChild(i).gameObject);
		}
	}
	private void OnNewSpore(object[] datas)
	{
		// The payload is a header followed by the protobuf bytes; only the bytes are parsed.
		_ = (MessageHeader)datas[0];
		byte[] data = (byte[])datas[1];
		if (data != null)
		{
			Ball.new_spore newSpore = Ball.new_spore.
			Parser.ParseFrom(data);
			Google.Protobuf.Collections.RepeatedField
			<Ball.spore_info> spores = newSpore.Spores;
			for (int i = 0; i < spores.Count; i++)
			{
				Ball.spore_info sporeInfo = spores[i];
				// Initial spores use uid 0 and are placed directly at their server position.
				this.AddSpore(0, sporeInfo, false);
			}
		}
	}
	private void OnSpraySpore(object[] datas)
	{
		byte[] data = (byte[])datas[1];
		Ball.spray_spore spray = Ball.spray_spore.
		Parser.ParseFrom(data);
		int uid = spray.Uid;
		Google.Protobuf.Collections.RepeatedField<Ball.spore_info> 
		spores = spray.Spores;
		for (int i = 0; i < spores.Count; i++)
		{
			Ball.spore_info sporeInfo = spores[i];
			// Spores whose source ball is not in the model are skipped.
			if (this.playerData.getBall(uid, sporeInfo.BallId) != null)
			{
				this.AddSpore(uid, sporeInfo, true);
			}
		}
		Google.Protobuf.Collections.RepeatedField
		<Ball.ball_info> balls = spray.Balls;
		for (int j = 0; j < balls.Count; j++)
		{
			Ball.ball_info ball = balls[j];
			this.playerData.setBallPosition
			(uid, ball.BallId, ball.X, ball.Y, false);
			// The last argument of setBallRadius is true only when SpawnType is positive.
			this.playerData.setBallRadius
			(uid, ball.BallId, ball.Radius, spray.SpawnType > 0);
		}
	}
	private void OnEatSpore(object[] datas)
	{
		byte[] data = (byte[])datas[1];
		Ball.eat_spore eat = Ball.eat_spore.
		Parser.ParseFrom(data);
		Google.Protobuf.Collections.RepeatedField<int> 
		sporeIds = eat.SporeIds;
		for (int i = 0; i < sporeIds.Count; i++)
		{
			int sporeId = sporeIds[i];
			// Eaten spores are removed from whichever set holds them; unknown ids are ignored.
			this.DelSpore(sporeId);
		}
		int uid = eat.Uid;
		Google.Protobuf.Collections.RepeatedField<Ball.ball_info> 
		balls = eat.Balls;
		for (int j = 0; j < balls.Count; j++)
		{
			Ball.ball_info ball = balls[j];
			this.playerData.setBallPosition
			(uid, ball.BallId, ball.X, ball.Y, false);
			// The eating balls take their new position, and their new radius with the flag true.
			this.playerData.setBallRadius
			(uid, ball.BallId, ball.Radius, true);
		}
		if (uid == Me.userId)
			AudioManager.PlaySound("eat_spore");
	}
	private void OnMoveThorn(object[] datas)
	{
		byte[] data = (byte[])datas[1];
		Ball.move_thorn move = Ball.move_thorn.
		Parser.ParseFrom(data);
		// A move_thorn message only removes the spore with that id.
		this.DelSpore(move.SporeId);
	}
	private void AddSpore(int uid, Ball.spore_info sporeInfo, bool isSpray)
	{
		// A spore id already present in either set is ignored.
		if (!this.staticSporeDic.ContainsKey
		(sporeInfo.SporeId) && !this.movingSporeDic.
		ContainsKey(sporeInfo.SporeId))
		{
			// The sprite is loaded from atlas/avatar using the icon name of the spore's skin.
			string icon = 
			Config.GetItem(sporeInfo.SporeSkinId).icon;
			UnityEngine.Sprite sprite = 
			UnityEngine.Resources.Load<UnityEngine.Sprite>
			("atlas/avatar/" + icon);
			UnityEngine.GameObject gameObject = 
			new UnityEngine.GameObject();
			gameObject.name = "spore_" + sporeInfo.SporeId;
			gameObject.AddComponent<UnityEngine.SpriteRenderer>().
			sprite = sprite;
			gameObject.transform.SetParent(base.transform);
			SporeController.SporeItem sporeItem = 
			new SporeController.SporeItem();
			sporeItem.ballId = sporeInfo.BallId;
			sporeItem.sporeView = gameObject;
			if (isSpray)
			{
				BallData ball = this.playerData.
				getBall(uid, sporeInfo.BallId);
				if (ball != null)
				{
					// A sprayed spore appears at the ball's shown point, converted to screen
					// space, and later flies to its server position.
					Point displaypoint = new Point
					(ball.showPt.x, ball.showPt.y);
					float x = GameModel.Instance.View.
					ScreenX(displaypoint.x);
					float y = GameModel.Instance.View.
					ScreenY(displaypoint.y);
					sporeItem.destPos = new Point(
					sporeInfo.X, sporeInfo.Y);
					this.movingSporeDic.Add
					(sporeInfo.SporeId, sporeItem);
					gameObject.transform.localPosition = 
					new UnityEngine.Vector3(x, y, 6f);
					return;
				}
			}
			else
			{
				// Spores that are not sprayed are placed at their server position straight away.
				float x = GameModel.Instance.View.
				ScreenX(sporeInfo.X);
				float y = GameModel.Instance.View.
				ScreenY(sporeInfo.Y);
				this.staticSporeDic.Add
				(sporeInfo.SporeId, sporeItem);
				gameObject.transform.localPosition = 
				new UnityEngine.Vector3(x, y, 6f);
			}
		}
	}
	private void DelSpore(int sporeId)
	{
		// The static set is checked first, so a spore is removed from at most one set.
		if (this.staticSporeDic.ContainsKey(sporeId))
		{
			SporeController.SporeItem spore = 
			this.staticSporeDic[sporeId];
			this.staticSporeDic.Remove(sporeId);
			UnityEngine.Object.Destroy
			(spore.sporeView);
			return;
		}
		if (this.movingSporeDic.ContainsKey(sporeId))
		{
			SporeController.SporeItem spore = 
			this.movingSporeDic[sporeId];
			this.movingSporeDic.Remove(sporeId);
			UnityEngine.Object.Destroy
			(spore.sporeView);
		}
	}
	private void Update()
	{
		// At most one step runs per frame, due every 0.025 seconds of accumulated time.
		if (this.Elapse >= this.nextElapse)
		{
			this.stepUpdate();
			this.nextElapse += 0.025f;
		}
		this.Elapse += UnityEngine.Time.deltaTime;
	}
	public void stepUpdate()
	{
		System.Collections.Generic.Dictionary
		<int,SporeController.SporeItem> stoppedSpores = 
		new System.Collections.Generic.Dictionary
		<int,SporeController.SporeItem>();
		foreach (System.Collections.Generic.KeyValuePair
		<int, SporeController.SporeItem> keyValuePair in this.movingSporeDic)
		{
			SporeController.SporeItem sporeItem = keyValuePair.Value;
			int ballId = sporeItem.ballId;
			// The view position is converted back to server space, so collection checks and
			// movement work in server units.
			float x = GameModel.Instance.View.ServerPointX(
			sporeItem.sporeView.transform.localPosition.x);
			float y = GameModel.Instance.View.ServerPointY(
			sporeItem.sporeView.transform.localPosition.y);
			Point sporePoint = new Point(x, y);
			// A spore collected by its ball is destroyed and dropped from the moving set, but is
			// not made static.
			if (this.playerData.checkCollectionSpore(ballId, sporePoint))
			{
				stoppedSpores.Add(keyValuePair.Key, sporeItem);
				UnityEngine.Object.Destroy(sporeItem.sporeView);
			}
			else
			{
				Point destPos = 

				sporeItem.destPos;
				// sporePoint is read back after this call, so it carries the stepped position.
				// SPORE_SPEED and 0.5 are passed through unchanged.
				utils.followVec2
				(sporePoint, destPos.x, destPos.y, 
				ball.SPORE_SPEED, 0.5f);
				float viewX = GameModel.Instance.View.
				ScreenX(sporePoint.x);
				float viewY = GameModel.Instance.View.
				ScreenY(sporePoint.y);
				sporeItem.sporeView.transform.localPosition = 
				new UnityEngine.Vector3(viewX, viewY, 6f);
				// Arrival needs an exact match with the destination; the spore then joins the
				// static set.
				if (sporePoint.x == destPos.x && 
				sporePoint.y == destPos.y)
				{
					stoppedSpores.Add(keyValuePair.Key, 
					sporeItem);
					if (!this.staticSporeDic.ContainsKey
					(keyValuePair.Key))
					{
						this.staticSporeDic.Add
						(keyValuePair.Key, sporeItem);
					}
				}
			}
		}
		// Removal from movingSporeDic waits until the loop above ends, because changing a
		// Dictionary during foreach throws InvalidOperationException.
		foreach (System.Collections.Generic.KeyValuePair
		<int, SporeController.SporeItem> stopped in stoppedSpores)
		{
			if (this.movingSporeDic.ContainsKey(stopped.Key))
			{
				this.movingSporeDic.Remove(stopped.Key);
			}
		}
		stoppedSpores.Clear();
	}
}
