/*
 * Floating on-screen joystick. A press moves the base and knob to the touch point. Dragging moves
 * the knob up to 60 pixels from that point and sets a unit direction. Release snaps both back to
 * 20% of screen width and 30% of screen height. Once a drag passes 30 pixels, MoveBall is sent and
 * a repeating setInterval runs every 0.1 s, resending the direction whenever it changes until the
 * pointer goes up; a short tap instead stops the ball.
 */
using cocos;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class BallJoystick : MonoBehaviour, IPointerDownHandler, IEventSystemHandler, IPointerUpHandler, IDragHandler
{
    public GameObject bgCircle;
    public GameObject ctrlBall;
    public Text holdx;
    public Text holdy;
    public Text touchx;
    public Text touchy;
    /// <summary>
    /// Screen position of the latest press; OnDrag measures every direction and distance from it.
    /// </summary>
    public Point holdDownPos;
    public Point lastMoveDir;
    public Point currmoveDir;
    public bool timer;
    private const float offset = 10f;
    private bool touching;

    private void Start()
    {
        bgCircle.transform.position = new Vector3(Screen.width * 0.2f, Screen.height * 0.3f, 0f);
        ctrlBall.transform.position = new Vector3(Screen.width * 0.2f, Screen.height * 0.3f, 1f);
        holdDownPos = new Point();
        lastMoveDir = new Point();
        currmoveDir = new Point();
        timer = false;
        EventCenter.Listen("hide_gameui", onEvtHideUI);
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        touching = true;
        Point downPoint = cc.p(eventData.position.x, eventData.position.y);
        cc.pIn(holdDownPos, downPoint);
        bgCircle.transform.position = new Vector3(eventData.position.x, eventData.position.y, 0f);
        ctrlBall.transform.position = new Vector3(eventData.position.x, eventData.position.y, 1f);
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        touching = false;
        Point upPoint = cc.p(eventData.position.x, eventData.position.y);
        // Tap test: a press at (100,100) and release at (105,92) differ by 5 and 8, both within
        // 10, so the ball stops.
        if (Mathf.Abs(upPoint.x - holdDownPos.x) <= offset && Mathf.Abs(upPoint.y - holdDownPos.y) <= offset)
        {
            MessageProxy.StopBall();
            cc.pZeroIn(lastMoveDir);
        }
        if (timer)
        {
            timer = false;
            CancelInvoke("setInterval");
        }
        bgCircle.transform.position = new Vector3(Screen.width * 0.2f, Screen.height * 0.3f, 0f);
        ctrlBall.transform.position = new Vector3(Screen.width * 0.2f, Screen.height * 0.3f, 1f);
    }

    public void OnDrag(PointerEventData eventData)
    {
        if (!touching)
        {
            return;
        }
        Point point = cc.p(eventData.position.x, eventData.position.y);
        Point dir = cc.pSub(point, holdDownPos);
        float distanceSQ = cc.pLengthSQ(dir);
        cc.pNormalizeIn(dir);
        cc.pIn(currmoveDir, dir);
        // 3600 is 60 squared: a drag 80 pixels right gives direction (1,0) and clamps the knob to
        // 60 pixels right of the press point.
        if (distanceSQ < 3600f)
        {
            ctrlBall.transform.position = new Vector3(point.x, point.y, 1f);
        }
        else
        {
            Point edge = cc.pAdd(holdDownPos, cc.pMult(dir, 60f));
            ctrlBall.transform.position = new Vector3(edge.x, edge.y, 1f);
        }
        // 900 is 30 squared, so the repeat timer starts only after the drag passes 30 pixels and
        // then keeps running until release.
        if (!timer && distanceSQ > 900f)
        {
            timer = true;
            InvokeRepeating("setInterval", 0f, 0.1f);
            MessageProxy.MoveBall(currmoveDir.x, currmoveDir.y);
            cc.pIn(lastMoveDir, dir);
        }
    }

    private void setInterval()
    {
        Point lastDir = lastMoveDir;
        Point currDir = currmoveDir;
        // MoveBall is sent only when currmoveDir, refreshed by every drag, differs from
        // lastMoveDir, so a knob held still sends nothing.
        if (currDir.x != lastDir.x || currDir.y != lastDir.y)
        {
            MessageProxy.MoveBall(currDir.x, currDir.y);
            cc.pIn(lastDir, currDir);
        }
    }

    private void onEvtHideUI(object[] args)
    {
        // args[0] is the active state, so true shows the base and knob.
        bgCircle.SetActive((bool)args[0]);
        ctrlBall.SetActive((bool)args[0]);
    }

    private void OnDestroy()
    {
        EventCenter.Ignore("hide_gameui", onEvtHideUI);
    }
}
