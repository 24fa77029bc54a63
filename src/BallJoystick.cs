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
    public Point holdDownPos;
    public Point lastMoveDir;
    public Point currmoveDir;
    public bool timer;
    private const float offset = 10f;
    private bool touching;

    private void Start()
    {
        bgCircle.transform.position = new Vector3((float)Screen.width * 0.2f, (float)Screen.height * 0.3f, 0f);
        ctrlBall.transform.position = new Vector3((float)Screen.width * 0.2f, (float)Screen.height * 0.3f, 1f);
        holdDownPos = new Point();
        lastMoveDir = new Point();
        currmoveDir = new Point();
        timer = false;
        EventCenter.Listen("hide_gameui", onEvtHideUI);
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        touching = true;
        Point out_point = cc.p(eventData.position.x, eventData.position.y);
        cc.pIn(holdDownPos, out_point);
        bgCircle.transform.position = new Vector3(eventData.position.x, eventData.position.y, 0f);
        ctrlBall.transform.position = new Vector3(eventData.position.x, eventData.position.y, 1f);
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        touching = false;
        Point a = cc.p(eventData.position.x, eventData.position.y);
        if (Mathf.Abs(a.x - holdDownPos.x) <= offset && Mathf.Abs(a.y - holdDownPos.y) <= offset)
        {
            MessageProxy.StopBall();
            cc.pZeroIn(lastMoveDir);
        }
        if (timer)
        {
            timer = false;
            CancelInvoke("setInterval");
        }
        bgCircle.transform.position = new Vector3((float)Screen.width * 0.2f, (float)Screen.height * 0.3f, 0f);
        ctrlBall.transform.position = new Vector3((float)Screen.width * 0.2f, (float)Screen.height * 0.3f, 1f);
    }

    public void OnDrag(PointerEventData eventData)
    {
        if (!touching)
        {
            return;
        }
        Point point = cc.p(eventData.position.x, eventData.position.y);
        Point b = cc.pSub(point, holdDownPos);
        float num = cc.pLengthSQ(b);
        cc.pNormalizeIn(b);
        cc.pIn(currmoveDir, b);
        if (num < 3600f)
        {
            ctrlBall.transform.position = new Vector3(point.x, point.y, 1f);
        }
        else
        {
            Point b2 = cc.pAdd(holdDownPos, cc.pMult(b, 60f));
            ctrlBall.transform.position = new Vector3(b2.x, b2.y, 1f);
        }
        if (!timer && num > 900f)
        {
            timer = true;
            InvokeRepeating("setInterval", 0f, 0.1f);
            MessageProxy.MoveBall(currmoveDir.x, currmoveDir.y);
            cc.pIn(lastMoveDir, b);
        }
    }

    private void setInterval()
    {
        Point point = lastMoveDir;
        Point point2 = currmoveDir;
        if (point2.x != point.x || point2.y != point.y)
        {
            MessageProxy.MoveBall(point2.x, point2.y);
            cc.pIn(point, point2);
        }
    }

    private void onEvtHideUI(object[] args)
    {
        bgCircle.SetActive((bool)args[0]);
        ctrlBall.SetActive((bool)args[0]);
    }

    private void OnDestroy()
    {
        EventCenter.Ignore("hide_gameui", onEvtHideUI);
    }
}
