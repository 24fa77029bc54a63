/// <summary>
/// Shows the local player's magnet level as "Lv:&lt;n&gt;" in a tip object that is visible only in
/// solo mode. The level is read from the player list at start and on each player_enter event. It is
/// also refreshed from death messages that involve the local player. The hide_gameui event toggles
/// the tip, but only in solo mode. Handlers subscribed in Start are removed in OnDestroy.
/// </summary>
public class MagnetTip : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject magnet_tip;
	public UnityEngine.UI.Text magnet_level;
	private void Start()
	{
		this.magnet_tip.SetActive(GameModel.Instance.Mode == (int)Define.MODE.SoloMode);
		this.showMagnetTip();
		EventCenter.Listen

		("player_enter", new EventDispatch.Callback

		(this.onPlayerEnter));
		EventCenter.Listen

		("player_die", new EventDispatch.Callback

		(this.OnPlayerDie));
		EventCenter.Listen

		("hide_gameui", new EventDispatch.Callback

		(this.onEvtHideUI));
	}
	private void onPlayerEnter(object[] args)
	{
		this.showMagnetTip();
	}
	public void showMagnetTip()
	{
		Ball.player_info playerInfo = GameModel.Instance.Players.GetPlayerInfo

		(Me.userId);
		// Nothing changes if the local player is not yet in the list.
		if (playerInfo != null)
		{
			this.updateLevelText
			(playerInfo.MagnetLevel.ToString());
		}
	}
	private void OnPlayerDie(params object[] datas)
	{
		Ball.player_die death = (Ball.player_die)datas[0];
		if (death.Uid == Me.userId)
		{
			this.updateLevelText
			(death.DieMagnetLevel.ToString());
		}
		else
		{
			// When the local player was the killer, the message's EnemyMagnetLevel is shown
			// instead.
			if (death.EnemyUid == Me.userId)
			{
				this.updateLevelText
				(death.EnemyMagnetLevel.ToString());
			}
		}
	}
	private void onEvtHideUI(object[] args)
	{
		if (GameModel.Instance.Mode == (int)Define.MODE.SoloMode)
		{
			this.magnet_tip.SetActive

			((bool)args[0]);
		}
	}
	private void updateLevelText
	(string levelText)
	{
		this.magnet_level.text = "Lv:" + levelText;
	}
	private void OnDestroy()
	{
		EventCenter.Ignore

		("player_enter", new EventDispatch.Callback

		(this.onPlayerEnter));
		EventCenter.Ignore

		("player_die", new EventDispatch.Callback

		(this.OnPlayerDie));
		EventCenter.Ignore

		("hide_gameui", new EventDispatch.Callback

		(this.onEvtHideUI));
	}
	private void Update()
	{
	}
}
