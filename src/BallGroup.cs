/*
 * Plain data holders for ball movement. BallData carries one ball's ids, positions, radius, weight
 * and speed terms. BallGroup gathers one uid's balls in both an int-keyed map and a list, with its
 * direction, mass center and bounds.
 */
using System.Collections.Generic;

public class BallData
{
    public int uid;
    public int ballId;
    public cocos.Point realPt;
    public cocos.Point showPt;
    public cocos.Point diffPt;
    public float radius;
    public float weight;
    public float speed;
    public float speedAdd1;
    public float speedAdd2;
    public float parentSpeed;
    public bool mergeable;
    public cocos.Point push;
    public cocos.Point move;
    public int face;
    public float ratio2Screen;
    public float speedFactor = 1.0f;
}

class BallGroup
{
    public int uid;
    public Dictionary<int, BallData> ballMap = new Dictionary<int, BallData>();
    public List<BallData> ballArr = new List<BallData>();
    public bool moving;
    public cocos.Point dir;
    public cocos.Point massCenter;
    public cocos.Rect rect;
    public float speedMulti;
}
