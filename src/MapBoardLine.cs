/// <summary>
/// Draws the rectangular board outline using the LineRenderer on the GameBoard object, centred on
/// this object's local position. Start computes the four edges once, and Update rewrites the five
/// points every frame.
/// </summary>
public class MapBoardLine : UnityEngine.MonoBehaviour
{
	private UnityEngine.LineRenderer lineRenderer;
	public UnityEngine.Material linematerial;
	public float leftX;
	public float topY;
	public float rightX;
	public float bottomY;
	private void Start()
	{
		this.lineRenderer = UnityEngine.
		GameObject.Find

		("GameBoard").GetComponent

		<UnityEngine.LineRenderer>();
		this.lineRenderer.positionCount = 5;
		this.lineRenderer.material = this.
		linematerial;
		// Each half extent is the board size divided by 200, which is half of size/100; a width of
		// 2000 puts each edge 10 from the centre.
		this.leftX = base.transform.localPosition.x - 

		cocos.ball.BOARD_WIDTH / 200f;
		this.rightX = base.transform.localPosition.x + 

		cocos.ball.BOARD_WIDTH / 200f;
		this.topY = base.transform.localPosition.y + 

		cocos.ball.BOARD_HEIGHT / 200f;
		this.bottomY = base.transform.localPosition.y - 

		cocos.ball.BOARD_HEIGHT / 200f;
	}
	private UnityEngine.Vector3 LineVector
	(UnityEngine.Vector3 v)
	{
		float x = 

		GameModel.Instance.View.ScreenX

		(v.x);
		float y = 

		GameModel.Instance.View.ScreenY

		(v.y);
		return new UnityEngine.Vector3

		(x, y, 0f);
	}
	private void Update()
	{
		this.lineRenderer.SetPosition

		(0, new UnityEngine.Vector3

		(this.leftX, this.bottomY, 0f));
		this.lineRenderer.SetPosition

		(1, new UnityEngine.Vector3

		(this.rightX, this.bottomY, 0f));
		this.lineRenderer.SetPosition

		(2, new UnityEngine.Vector3

		(this.rightX, this.topY, 0f));
		this.lineRenderer.SetPosition

		(3, new UnityEngine.Vector3

		(this.leftX, this.topY, 0f));
		// The fifth point returns to the left edge 0.05 below the bottom, so the outline closes
		// past its starting corner.
		this.lineRenderer.SetPosition

		(4, new UnityEngine.Vector3

		(this.leftX, this.bottomY - 0.05f, 0f));
	}
}
