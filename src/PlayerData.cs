/*
 * Keeps per-player groups of balls, keyed by uid, and advances them one frame at a time. Callers
 * create a group with addGroup, fill it through addBall and the setters, then call step each
 * frame. step recomputes each group's mass center, moves its balls toward a target point with
 * board clamping and overlap separation, rebuilds the bounding rect, and then recomputes every
 * ball's face against nearby rival balls. Each ball carries a real position that the simulation
 * moves and a shown position that trails it by a decaying offset. The padded screen rect from
 * setScreenRect limits which groups are simulated, hit-tested and compared.
 */
using System.Collections.Generic;
using UnityEngine;
using cocos;
using Rect = cocos.Rect;

internal class PlayerData
{
    /// <summary>
    /// One group per uid. Each BallGroup keeps ballMap and ballArr in step: the map for lookup by
    /// ball id, the list for ordered iteration.
    /// </summary>
    private Dictionary<int, BallGroup> _ballGroups;
    /// <summary>
    /// After setScreenRect this is the visible area padded by 400 on each side. Other players'
    /// groups whose bounding rect misses it are not moved, and the targeting and face queries
    /// ignore them.
    /// </summary>
    private Rect _screenRect;

    /// <summary>
    /// Must run before any other member, since every method dereferences _ballGroups.
    /// </summary>
    public void Init ()
	{
        this._ballGroups = new Dictionary<int, BallGroup>();
        this._screenRect = new Rect(0, 0, 1440, 1160);
	}
	
    public void Release()
    {
        this._ballGroups.Clear();
        // A fresh Rect replaces the old one, so any holder of the previous object keeps its last
        // values.
        this._screenRect = new Rect(0, 0, 1440, 1160);
    }

    /// <summary>
    /// Mutates the shared Rect in place instead of replacing it. Example: a view at (0,0) sized
    /// 1440x1160 becomes x=-400, y=-400, 2240x1960. Later ratio2Screen values divide by height
    /// minus 800, which gives back the height passed here.
    /// </summary>
    public void setScreenRect(float x, float y, float width, float height)
    {
        var screenRect = this._screenRect;

        screenRect.x = x - 400;
        screenRect.y = y - 400;
        screenRect.width = width + 800;
        screenRect.height = height + 800;
    }

    /** 添加组 */
    public BallGroup addGroup(int uid, bool moving, float dirX, float dirY, float speedMulti)
    {
		// An existing uid reuses its BallGroup object but gets new dir, massCenter and rect
		// objects and empty ball containers. Its balls are dropped, and Points or Rects handed out
		// earlier by the getters stop tracking the group.
		var ballGroups = this._ballGroups;
		BallGroup ballGroup = null;
		
		if (!ballGroups.TryGetValue(uid, out ballGroup))
        {
            ballGroups[uid] = ballGroup = new BallGroup();
        }

        ballGroup.uid = uid;
        ballGroup.moving = moving;
        ballGroup.dir = new Point(dirX, dirY);
        ballGroup.massCenter = new Point(0, 0);
        ballGroup.rect = new Rect(0, 0, 0, 0);
        ballGroup.speedMulti = speedMulti;
        ballGroup.ballMap = new Dictionary<int, BallData>();
        ballGroup.ballArr = new List<BallData>();

        return ballGroup;
    }

    public void delGroup(int uid)
    {
        var ballGroups = this._ballGroups;

        // Only the group entry is removed; Remove on a missing uid does nothing.
        ballGroups.Remove(uid);
    }

    public bool hasGroup(int uid)
    {
        var ballGroups = this._ballGroups;
		return ballGroups.ContainsKey(uid);
    }
	
    /** 取得总数量 */
	public int getBallCount(int uid)
    {
		var ballGroups = this._ballGroups;
		BallGroup ballGroup = null;
		
		if (!ballGroups.TryGetValue(uid, out ballGroup))
        {
			return 0;
		} else
        {
            // An unknown uid counts as zero balls, the same as an empty group.
            return ballGroup.ballArr.Count;
		}
    }
    /** 取得总重量 */
    public float getBallWeightSum(int uid)
    {
        var ballGroups = this._ballGroups;
        BallGroup ballGroup = null;
		
        if (ballGroups.TryGetValue(uid, out ballGroup))
        {
            // Sums the weight cached by addBall and setBallRadius, e.g. radii 10 and 20 give 3.5 +
            // 14 = 17.5.
            float weight = 0;
            var ballArr = ballGroup.ballArr;

            for (int i = 0; i < ballArr.Count; i++)
            {
                weight += ballArr[i].weight;
            }

            return weight;
        }
        else
        {
            return 0;
        }
    }
	
	/** 设置运动状态 */
	public void setGroupMoving(int uid, bool moving)
    {
		var ballGroups = this._ballGroups;
		BallGroup ballGroup = null;
		
		if (ballGroups.TryGetValue(uid, out ballGroup))
        {
			ballGroup.moving = moving;
		}
    }
	/** 设置组方向 */
	public void setGroupDirection(int uid, float dirX, float dirY)
    {
        var ballGroups = this._ballGroups;
        BallGroup ballGroup = null;
		
        if (ballGroups.TryGetValue(uid, out ballGroup))
        {
			// Writes into the existing dir Point, so a reference obtained from getGroupDir sees
			// the change.
			ballGroup.dir.x = dirX;
			ballGroup.dir.y = dirY;
		}
    }
	/** 取得组方向 */
	public Point getGroupDir(int uid) {
		var ballGroups = this._ballGroups;
		BallGroup ballGroup = null;
		
		if (ballGroups.TryGetValue(uid, out ballGroup))
        {
			// Returns the live Point, not a copy; a caller that mutates it changes the group's
			// steering.
			return ballGroup.dir;
		}
		
		return null;
	}
	/** 取得组质心 */
	public Point getGroupMassCenter(int uid) {
		var ballGroups = this._ballGroups;
		BallGroup ballGroup = null;
		
		if (ballGroups.TryGetValue(uid, out ballGroup))
        {
			// Live object, rewritten by _calcGroupMassCenter on every step.
			return ballGroup.massCenter;
		}
		
		return null;
	}
	/** 取得组包围盒 */
	public Rect getGroupRect(int uid)
    {
		var ballGroups = this._ballGroups;
		BallGroup ballGroup = null;
		
		if (ballGroups.TryGetValue(uid, out ballGroup))
        {
			// Live Rect, rewritten in place by _calcGroupAABB.
			return ballGroup.rect;
		}
		
		return null;
	}
	
	/** 添加球 */
	public void addBall(int uid, int ballId, float x, float y, float radius, bool mergeable)
    {
		var ballGroups = this._ballGroups;
		BallGroup ballGroup = null;
		
		// Balls for an unknown group are dropped without notice, so addGroup must come first.
		if (!ballGroups.TryGetValue(uid, out ballGroup))
        {
			return;
		}
		
		var ballMap = ballGroup.ballMap;
		BallData ballData = null;
		
		// A repeated ballId reuses the record and keeps its place in ballArr, so the list never
		// holds duplicates. All fields below are reset either way.
		if (!ballMap.TryGetValue(ballId, out ballData)) {
			ballMap[ballId] = ballData = new BallData();
			
			ballGroup.ballArr.Add(ballData);
		}
		
		ballData.uid = uid;
		ballData.ballId = ballId;
		// Real and shown positions start equal with zero diff, so the ball appears where it really
		// is.
		ballData.realPt = new Point(x, y);
		ballData.showPt = new Point(x, y);
		ballData.diffPt = new Point(0, 0);
		ballData.radius = radius;
		// Weight is 0.035 r², and speed is derived from it; e.g. radius 100 gives weight 350.
		ballData.weight = PlayerData.MassByRadius(radius);
        ballData.speed = this.Speed(ballData.weight);
		ballData.speedAdd1 = 0;
		ballData.speedAdd2 = 0;
		ballData.speedFactor = 1;
		ballData.parentSpeed = 0;
		ballData.mergeable = mergeable;
		ballData.push = new Point(0, 0);
		ballData.move = new Point(0, 0);
		ballData.face = (int)BallDefines.BallFaceKind.STANDBY;
        // With the default rect this divides by 360; after setScreenRect it divides by the height
        // passed there.
        ballData.ratio2Screen = radius / (this._screenRect.height - 800);
		
		// Refreshes the mass center and bounding rect right away, so hit tests and getHeadBall see
		// the new ball before the next step.
		this._calcGroupMassCenter(ballGroup);
		this._calcGroupAABB(ballGroup);
    }
    /** 删除球 */
    public void delBall(int uid, int ballId)
    {
		var ballGroups = this._ballGroups;
		BallGroup ballGroup = null;
		
		if (ballGroups.TryGetValue(uid, out ballGroup)) {
			var ballMap = ballGroup.ballMap;
			BallData ballData = null;
			
			if (ballMap.TryGetValue(ballId, out ballData)) {
				var ballArr = ballGroup.ballArr;
				// Finds the list slot of the same object so the map and list stay aligned. The
				// group's mass center and rect stay as they are until the next step.
				var index = ballArr.IndexOf(ballData);
				
				ballMap.Remove(ballId);
				ballArr.RemoveAt(index);
			}
		}
    }
	
	/** 是否为组成员 */
	public bool hasBall(int uid, int ballId) {
		var ballGroups = this._ballGroups;
		BallGroup ballGroup = null;
		
		// Short-circuiting keeps the ballMap lookup from running on a missing group.
		return ballGroups.TryGetValue(uid, out ballGroup) && ballGroup.ballMap.ContainsKey(ballId);
	}
	
	/** 取得单个球数据 */
	public BallData getBall(int uid, int ballId) {
		var ballGroups = this._ballGroups;
		BallGroup ballGroup = null;
		
		if (ballGroups.TryGetValue(uid, out ballGroup)) {
			var ballMap = ballGroup.ballMap;
			BallData ballData = null;
			
			if (ballMap.TryGetValue(ballId, out ballData)) {
				return ballData;
			}
		}
		
		return null;
	}
	/** 取得所有球数据（数组） */
	public List<BallData> getAllBall(int uid) {
		var ballGroups = this._ballGroups;
		BallGroup ballGroup = null;
		
		if (ballGroups.TryGetValue(uid, out ballGroup)) {
			// This is the group's own list, which _calcGroupMember re-sorts each step. An unknown
			// uid gets a new empty list, never null.
			return ballGroup.ballArr;
		}
		
		return new List<BallData>();
	}
    /** 取得最大的球 */
    public BallData getLargestBall(int uid)
    {
		var ballGroups = this._ballGroups;
		BallGroup ballGroup = null;
		
		if (ballGroups.TryGetValue(uid, out ballGroup))
        {
			var ballArr = ballGroup.ballArr;
			var len = ballArr.Count;
			
			// A single ball is returned without comparing radii.
			if (len == 1) {
				return ballArr[0];
			} else {
				float r = 0;
				BallData largest = null;
				
				for (int i = 0; i < len; i++)
                {
					var ballData = ballArr[i];
					
					// The comparison is strict, so ties keep the earlier ball. A group with no
					// balls, or with only radius-0 balls, yields null.
					if (ballData.radius > r)
                    {
						r = ballData.radius;
						largest = ballData;
					}
				}
				
				return largest;
			}
		}
		
		return null;
    }
    /** 取得最靠近dir方向的球（球的重心方向） */
    public BallData getHeadBall(int uid, Point dir)
    {
		var ballGroups = this._ballGroups;
		BallGroup ballGroup = null;
		
		if (ballGroups.TryGetValue(uid, out ballGroup)) {
			var ballArr = ballGroup.ballArr;
			var len = ballArr.Count;
			
			// An empty group skips this check and falls through the empty loop to return null.
			if (len == 1) {
				return ballArr[0];
			}
			
            // A null dir means the group's own steering direction.
            dir = (dir != null ? dir : ballGroup.dir);

            var groupRect = ballGroup.rect;
            // ptdir is dir scaled by the larger side of the bounding rect, but at least 500. For
            // example, a 300x800 rect with dir (1,0) puts the target 800 to the right of the mass
            // center. A stopped group targets the mass center itself.
            var ptdir = cc.pMult(dir, Math.max(500, Math.max(groupRect.width, groupRect.height)));
            var ptTarget = ballGroup.moving ? cc.pAdd(ballGroup.massCenter, ptdir) : ballGroup.massCenter;
			// The squared-distance bound is 1e8, i.e. 10000 units. A group whose balls all lie
			// farther from the target returns null.
			double r = 100000000.0;
			BallData nearest = null;
			
			for (int i = 0; i < len; i++)
            {
				var ballData = ballArr[i];
				var d = cc.pDistanceSQ(ballData.realPt, ptTarget);
				
				if (d < r)
                {
					r = d;
					nearest = ballData;
				}
			}
			
			return nearest;
		}
		
		return null;
    }
    /// <summary>
    /// Points from pt toward the closest rival ball within a range tied to the local user's head
    /// ball, falling back to the group's own direction.
    /// </summary>
    public Point getNearestBallDir(Point pt)
    {
        var myid = Me.userId;
        BallData r = null;
        var headBall = this.getHeadBall(myid, null);
        // A null head ball means the local group is missing or empty. Returning here also keeps
        // the dictionary index at the end from throwing.
        if (headBall == null) return cc.p(0, 0);
        // Squared search radius: a head radius of 100 gives (150 + 200)² = 122500, i.e. 350 units.
        // Each closer hit shrinks it, so the loop ends with the nearest ball.
        var t = Math.pow(1.5f * headBall.radius + 200, 2);

        foreach (var it in this._ballGroups)
        {
            var uid = it.Key;

            if (uid != myid)
            {
                var ballGroup = it.Value;

                // Whole groups outside the padded screen are skipped without testing their balls.
                if (cc.rectIntersectsRect(this._screenRect, ballGroup.rect))
                {
                    var ballArr = ballGroup.ballArr;

                    for (var i = 0; i < ballArr.Count; i++)
                    {
                        var ballData = ballArr[i];
                        var d = cc.pDistanceSQ(pt, ballData.realPt);

                        if (d < t)
                        {
                            t = d;
                            r = ballData;
                        }
                    }
                }
            }
        }

        if (r != null)
        {
            // Normalized vector from pt toward the chosen ball.
            return cc.pNormalize(cc.pSub(r.realPt, pt));
        }

		// Built from the group's own direction when no rival ball is within range.
		return cc.p(this._ballGroups[myid].dir);
    }
    /// <summary>
    /// True only when the group exists and its bounding rect overlaps the padded screen.
    /// </summary>
    public bool BallIsInScreen(int uid)
    {
		var ballGroups = this._ballGroups;
        BallGroup ballGroup = null;
		
        return ballGroups.TryGetValue(uid, out ballGroup) && cc.rectIntersectsRect(this._screenRect, ballGroup.rect);
    }
    public BallData getLineHitBall(Point pt, Point dir)
    {
        // The ray is cut to a segment ending at pt plus dir times 10000.
        Point ptEndline = cc.pAdd(pt, cc.pMult(dir, 10000f));
        var myid = Me.userId;

        foreach (var it in this._ballGroups)
        {
            var uid = it.Key;

            if (uid != myid)
            {
                var ballGroup = it.Value;

                if (cc.rectIntersectsRect(this._screenRect, ballGroup.rect))
                {
                    var ballArr = ballGroup.ballArr;

                    for (var i = 0; i < ballArr.Count; i++)
                    {
                        var ballData = ballArr[i];
                        
                        // Returns the first intersecting ball in dictionary and list order, not
                        // the closest one along the line. The test uses showPt, the drawn
                        // position.
                        if (cocos.utils.getIntersectPointCircle(pt, ptEndline, dir, ballData.showPt, ballData.radius, null))
                        {
                            // Stamps the owning group's uid onto the record before returning it.
                            ballData.uid = ballGroup.uid;
                            
                            return ballData;
                        }
                    }
                }
            }
        }
        
        return null;
    }
    public void setBallPosition(int uid, int ballId, float x, float y, bool inst)
    {
		var ballGroups = this._ballGroups;
		BallGroup ballGroup = null;
		
		if (ballGroups.TryGetValue(uid, out ballGroup)) {
			var ballMap = ballGroup.ballMap;
			BallData ballData = null;
			
			if (ballMap.TryGetValue(ballId, out ballData)) {
				// The real position always takes the new value; only the shown position may lag.
				ballData.realPt.x = x;
				ballData.realPt.y = y;
				
				// inst snaps the shown position as well and clears the offset.
				if (inst) {
					ballData.showPt.x = x;
					ballData.showPt.y = y;
					ballData.diffPt.x = 0;
					ballData.diffPt.y = 0;
				} else
                {
					// Otherwise diffPt records how far the shown point trails, and
					// _calcGroupMember decays it each step. Example: radius 20 allows up to 40 per
					// axis; a jump of 50 in x exceeds that and snaps instead of easing.
					var xx = ballData.diffPt.x = x - ballData.showPt.x;
					var yy = ballData.diffPt.y = y - ballData.showPt.y;
					float rr = ballData.radius * 2;
					
                    if (cocos.Math.abs(xx) > rr || cocos.Math.abs(yy) > rr)
                    {
                        ballData.showPt.x = x;
                        ballData.showPt.y = y;
                        ballData.diffPt.x = 0;
                        ballData.diffPt.y = 0;
                    }
				}
			}
		}
    }
    public void setBallRadius(int uid, int ballId, float radius, bool notice)
    {
        var ballGroups = this._ballGroups;
        BallGroup ballGroup = null;

        if (ballGroups.TryGetValue(uid, out ballGroup))
        {
            var ballMap = ballGroup.ballMap;
            BallData ballData = null;

            if (ballMap.TryGetValue(ballId, out ballData))
            {
                // The old weight is only needed for the event below.
                var oldWeight = 0f;

                if (notice)
                {
                    oldWeight = ballData.weight;
                }

                ballData.radius = radius;
                ballData.weight = PlayerData.MassByRadius(radius);
                ballData.speed = this.Speed(ballData.weight);
                // Keeps ratio2Screen on the same formula as addBall.
                ballData.ratio2Screen = radius / (this._screenRect.height - 800);

                if (notice)
                {
                    // Sends ball_hud with the rounded weight change, negative when the ball
                    // shrinks. For example, radius 100 to 110 gives 423.5 - 350 = 73.5.
                    EventCenter.Trigger("ball_hud", uid, cocos.Math.round(ballData.weight - oldWeight));
                }
            }
        }
    }
	/** 设置父级球速度 */
	public void setBallParentSpeed(int uid, int ballId, int parentBallId) {
		var ballGroups = this._ballGroups;
		BallGroup ballGroup = null;
		
		if (ballGroups.TryGetValue(uid, out ballGroup)) {
			var ballMap = ballGroup.ballMap;
			BallData ballData;
			BallData parentBall;
            
            // Either lookup may fail and leave null, which the check below catches.
            ballMap.TryGetValue(ballId, out ballData);
            ballMap.TryGetValue(parentBallId, out parentBall);

            if (ballData != null && parentBall != null)
            {
                // Copies the parent's speed as it is now; later changes to the parent are not
                // followed. _calcGroupMember uses this value instead of the ball's own speed while
                // the ball has a nonzero push.
                ballData.parentSpeed = parentBall.speed;
			}
		}
	}
	/** 设置球速度倍率 */
	public void setBallSpeedFactor(int uid, int ballId, float speedFactor) {
		var ballGroups = this._ballGroups;
		BallGroup ballGroup = null;
		
		if (ballGroups.TryGetValue(uid, out ballGroup)) {
			var ballMap = ballGroup.ballMap;
			BallData ballData = null;
			
			if (ballMap.TryGetValue(ballId, out ballData)) {
				ballData.speedFactor = speedFactor;
			}
		}
	}
	/** 设置球组速度附加值1 */
	public void setBallSpeedAdd1(int uid, float add) {
		BallGroup ballGroup = null;
		
		if (_ballGroups.TryGetValue(uid, out ballGroup)) {
			// Only the ball at index 0 gets the value. The sort in _calcGroupMember rewrites
			// ballArr order, and only the single-ball branch there reads speedAdd1 and speedAdd2.
			var ballData = ballGroup.ballArr.Count > 0 ? ballGroup.ballArr[0] : null;
			
			if (ballData != null) {
				ballData.speedAdd1 = add;
			}
		}
	}
	/** 设置球组速度附加值2 */
	public void setBallSpeedAdd2(int uid, float add) {
		BallGroup ballGroup = null;
		
		if (_ballGroups.TryGetValue(uid, out ballGroup)) {
			// Same first-ball rule as setBallSpeedAdd1.
			var ballData = ballGroup.ballArr.Count > 0 ? ballGroup.ballArr[0] : null;
			
			if (ballData != null) {
				ballData.speedAdd2 = add;
			}
		}
	}
	/** 设置球是否可合并 */
	public void setBallMergeable(int uid, int ballId, bool mergeable) {
		var ballGroups = this._ballGroups;
		BallGroup ballGroup = null;
		
		if (ballGroups.TryGetValue(uid, out ballGroup)) {
			var ballMap = ballGroup.ballMap;
			BallData ballData = null;
			
			if (ballMap.TryGetValue(ballId, out ballData)) {
				// _calcIntersect pushes apart same-group pairs that include a non-mergeable ball;
				// pairs where both are mergeable may overlap.
				ballData.mergeable = mergeable;
			}
		}
	}
	/** 设置外力方向 */
	public void setBallPushDir(int uid, int ballId, float x, float y) {
		var ballGroups = this._ballGroups;
		BallGroup ballGroup = null;
		
		if (ballGroups.TryGetValue(uid, out ballGroup)) {
			var ballMap = ballGroup.ballMap;
			BallData ballData = null;
			
			if (ballMap.TryGetValue(ballId, out ballData)) {
				// The push decays in _calcGroupMember. While either axis exceeds 0.6 r + 90, the
				// ball skips overlap separation.
				ballData.push.x = x;
				ballData.push.y = y;
			}
		}
	}

    /** 是否被孢子球吃到 */
    public bool checkCollectionSpore(int ballId, Point pt)
    {
        // True when pt falls inside a square of half-side 0.7 r, edges included, around any other
        // ball's shown position in any group. For example, radius 100 covers ±70 on each axis.
        var px = pt.x;
        var py = pt.y;

        foreach (var it in this._ballGroups)
        {
            var uid = it.Key;
            var ballGroup = it.Value;

            var ballArr = ballGroup.ballArr;

            for (var i = 0; i < ballArr.Count; i++)
            {
                var ballData = ballArr[i];

                // Skips by ballId alone across every group, so a ball in another group with the
                // same id is skipped too.
                if (ballData.ballId == ballId)
                {
                    continue;
                }

                var ballRadius = ballData.radius * 0.7f;
                var x = ballData.showPt.x;
                var y = ballData.showPt.y;

                var left = x - ballRadius;
                var bottom = y - ballRadius;
                var right = x + ballRadius;
                var top = y + ballRadius;

                if (px >= left && px <= right && py >= bottom && py <= top)
                {
                    return true;
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Maps mass to speed through a piecewise curve, then scales the result down by 20.
    /// </summary>
    public float Speed(float mass)
    {
        var m = mass;
        var v0 = cocos.ball.SPEEDV0;
        var m0 = cocos.ball.SPEEDM0;
        var a = cocos.ball.SPEEDA;
        var b = cocos.ball.SPEEDB;
        var c = cocos.ball.SPEEDC;
        var d = cocos.ball.SPEEDD;
        // m1 is the mass of a ball of radius BALL_RADIUS and anchors the lower end of the curve.
        var m1 = PlayerData.MassByRadius(cocos.ball.BALL_RADIUS);
        float v1 = 0;
                
        // At or above SPEEDM0, speed falls as a power of the mass above m1: v0 - a·(m - m1)^b·c +
        // d.
        if (m >= cocos.ball.SPEEDM0)
        {
            float _m = m;

            v1 = v0 - (a * Mathf.Pow(_m - m1, b)) * c + d;
        } else
        {
            float _m0 = m0;
			
			// Equal anchors would divide by zero in the interpolation, so a flat v0 + d is used
			// instead.
			if (m0 == m1)
            {
                v1 = v0 + d;
            } else
            {
                // The first line evaluates the power curve at m0. The second interpolates linearly
                // from v0 at m1 to that value at m0, so a mass halfway between them gets the
                // midpoint speed.
                v1 = v0 - (a * Mathf.Pow(_m0 - m1, b)) * c + d;
                v1 = v0 - (m - m1) * (v0 - v1) / (m0 - m1);
			}
		}

        return v1 / 20f;
    }

    /// <summary>
    /// Mass grows with the square of the radius: r=10 gives 3.5, r=20 gives 14.
    /// </summary>
    public static float MassByRadius(float r)
    {
        return 0.035f * r * r;
    }
    
    public void step()
    {
        // The mass center comes from the previous frame's shown positions before members move. The
        // rect is rebuilt afterwards from the updated shown positions.
        foreach (var it in this._ballGroups)
        {
            var uid = it.Key;
            var ballGroup = it.Value;

            this._calcGroupMassCenter(ballGroup);
            this._calcGroupMember(ballGroup);
            this._calcGroupAABB(ballGroup);
        }
		
		// 视线重置
        foreach (var it in this._ballGroups)
        {
            var uid = it.Key;
            var ballGroup = it.Value;
            var ballArr = ballGroup.ballArr;

			for (var i = 0; i < ballArr.Count; i++) {
				// Faces are cleared each step so that _updateBallFace, which only raises a face,
				// starts from STANDBY.
				ballArr[i].face = (int)BallDefines.BallFaceKind.STANDBY;
			}
		}
		
		// Must follow the reset above.
		this._updateBallFace();
	}
    /**
     * 计算质心（使用运动后的位置 ballData.showPt）
     */
    public void _calcGroupMassCenter(BallGroup group)
    {
        // Uses shown positions, so the center follows what is drawn rather than realPt.
        var ballArr = group.ballArr;
        var len = ballArr.Count;

        // An empty group keeps its previous center.
        if (len <= 0)
        {
            return;
        }

        if (len == 1)
        {
            cc.pIn(group.massCenter, ballArr[0].showPt);

            return;
        }

        float massSum = 0;
        float massCenterX = 0;
        float massCenterY = 0;
        int i = 0;

        for (i = 0; i < len; i++)
        {
            var ballData = ballArr[i];

            massSum += ballData.weight;

            // Running weighted mean: each ball pulls the center toward itself by its share of the
            // mass so far. Example: weight 10 at x 0, then weight 30 at x 100. p=1 gives 0, then
            // p=0.75 gives 75, which equals (0·10 + 100·30)/40.
            var p = ballData.weight / massSum;

            massCenterX += (ballData.showPt.x - massCenterX) * p;
            massCenterY += (ballData.showPt.y - massCenterY) * p;
        }

        group.massCenter.x = massCenterX;
        group.massCenter.y = massCenterY;
	}
    /** 包围盒（使用运动后的位置 ballData.showPt） */
    public void _calcGroupAABB(BallGroup group)
    {
        var ballArr = group.ballArr;
        var len = ballArr.Count;
		
		// An empty group keeps its old rect.
		if (len <= 0) {
			return;
		}

        if (len == 1)
        {
            var ballData = ballArr[0];
            Point pt = ballData.showPt;
            float r = ballData.radius;

            var x = pt.x;
            var y = pt.y;
            var s = r + r;
            Rect rect = group.rect;

            rect.x = x - r;
            rect.y = y - r;
            rect.width = s;
            rect.height = s;
            // cx and cy hold the box center alongside the corner and size.
            rect.cx = x;
            rect.cy = y;

            return;
        }

        // Min starts at the board size and max at 0; the loop moves them to the extent of every
        // ball's square.
        float minX = cocos.ball.BOARD_WIDTH;
        float minY = cocos.ball.BOARD_HEIGHT;
        float maxX = 0;
        float maxY = 0;

        for (int i = 0; i < len; i++)
        {
            var ballData = ballArr[i];
            Point pt = ballData.showPt;
            float r = ballData.radius;

            var left = pt.x - r;
            var bottom = pt.y - r;
            var right = left + r + r;
            var top = bottom + r + r;

            minX = cocos.Math.min(minX, left);
            minY = cocos.Math.min(minY, bottom);
            maxX = cocos.Math.max(maxX, right);
            maxY = cocos.Math.max(maxY, top);
        }

        Rect aabb = group.rect;

        aabb.x = minX;
        aabb.y = minY;
        aabb.width = maxX - minX;
        aabb.height = maxY - minY;
        // Center of the box, e.g. x spanning 100 to 300 gives cx 200.
        aabb.cx = (minX + maxX) * 0.5f;
        aabb.cy = (minY + maxY) * 0.5f;
    }

    /** 计算球运动后的新位置（添加了碰撞检测） */
    public void _calcGroupMember(BallGroup group)
    {
        // Other players' groups off the padded screen are frozen: neither position moves and their
        // diff does not decay. The local user's group always runs.
        if (group.uid != Me.userId && !cc.rectIntersectsRect(this._screenRect, group.rect))
		{
			return;
		}
		
		var dirGroup = group.dir;
		var dirSpeed = new Point(0, 0);
		var speedMulti = group.speedMulti;
		
        var ballArr = group.ballArr;
        var len = ballArr.Count;
        
        Point pt_realPosition;
		
		// 单球
        if (len == 1)
        {
            var ballData = ballArr[0];

            pt_realPosition = ballData.realPt;

			var pt_showPosition = ballData.showPt;

            // move stores the group direction even when the group is not moving.
            cc.pIn(ballData.move, dirGroup);

            if (group.moving)
            {
                cc.pIn(dirSpeed, dirGroup);
                // A single ball moves at (speed + add1 + add2) × factor × group multiplier along
                // dir; push and parentSpeed are not used here.
                cc.pMultIn(dirSpeed, (ballData.speed + ballData.speedAdd1 + ballData.speedAdd2) * ballData.speedFactor * speedMulti);
                // The clamp margin is half the radius, so up to half the ball may extend past the
                // board edge.
                this._moveBall(pt_realPosition, dirSpeed, ballData.radius / 2);
            }

            var pt_diff = ballData.diffPt;
            // Shown point equals the real point minus the remaining offset.
            pt_showPosition.x = (pt_realPosition.x - pt_diff.x);
            pt_showPosition.y = (pt_realPosition.y - pt_diff.y);

			if (pt_diff.x != 0 || pt_diff.y != 0)
            {
				// followVec2 is given a zero target for the offset, so the shown point closes in
				// on the real one over later steps.
				cocos.utils.followVec2(pt_diff, 0, 0, 0.1f * 2, 0.1f);
			}

			return;
		}
		
		// 多球
		var groupRect = group.rect;
        // Same target rule as getHeadBall.
        var ptdir = cc.pMult(dirGroup, Math.max(500, Math.max(groupRect.width, groupRect.height)));
        var ptTarget = group.moving ? cc.pAdd(group.massCenter, ptdir) : group.massCenter;
		
		// 排序
        ballArr.Sort((a, b) =>
        {
            return cc.pDistanceSQ(a.realPt, ptTarget).CompareTo(cc.pDistanceSQ(b.realPt, ptTarget));
        });

        for (int i = 0; i < len; i++)
        {
            var ballData = ballArr[i];
			
			// 球的当前坐标
            pt_realPosition = ballData.realPt;

			var pt_showPosition = ballData.showPt;
			var pt_diff = ballData.diffPt;
			var pt_push = ballData.push;
			var pt_move = ballData.move;
			var flagPush = pt_push.x != 0 || pt_push.y != 0;
			// A pushed ball with a recorded parent speed moves at that speed instead of its own.
			var m = flagPush && ballData.parentSpeed != 0 ? ballData.parentSpeed : ballData.speed;
			
			m *= speedMulti;
			
            // Every ball heads for the shared target, so the group gathers toward it.
            var newDirGroup = cc.pNormalize(cc.pSub(ptTarget, pt_realPosition));

			if (group.moving)
            {
                dirSpeed.x = newDirGroup.x * m;
                dirSpeed.y = newDirGroup.y * m;
			} else
            {
                float distanceSQ = cc.pDistanceSQ(pt_realPosition, ptTarget);
                var speed = 0f;
				
                // 2.25 r² is (1.5 r)². Farther than one and a half radii from the target uses
                // DRAW_RATIO1; closer uses DRAW_RATIO2.
                if (distanceSQ > 2.25f * ballData.radius * ballData.radius)
                {
                    speed = m * cocos.ball.DRAW_RATIO1;
                    dirSpeed.x = newDirGroup.x * speed;
                    dirSpeed.y = newDirGroup.y * speed;
                } else
                {
                    speed = m * cocos.ball.DRAW_RATIO2;
                    dirSpeed.x = newDirGroup.x * speed;
                    dirSpeed.y = newDirGroup.y * speed;
				}
			}
			
			if (flagPush)
            {
				// Copies the push before it decays. The old value minus the new one is the part
				// spent this step and is added to the velocity; e.g. if push (100,0) is left at
				// (80,0), 20 units go into dirSpeed.
				var _dirPush = cc.p(pt_push);
				
				cocos.utils.followVec2(pt_push, 0, 0, 0.2f, 1f);
				
                cc.pSubIn(_dirPush, pt_push);
                cc.pAddIn(dirSpeed, _dirPush);
			}
			
			cc.pIn(pt_move, dirSpeed); // 保留移动向量
			// 计算移动，只考虑边缘碰撞
			this._moveBall(pt_realPosition, dirSpeed, ballData.radius / 2);
			// Separation runs right after each ball moves. It checks against earlier balls already
			// moved this step and later ones not yet moved.
			this._calcIntersect(dirGroup, group.moving, ballArr, i, ballData, flagPush);

			// 计算视图位置
			pt_showPosition.x = (pt_realPosition.x - pt_diff.x);
			pt_showPosition.y = (pt_realPosition.y - pt_diff.y);
			
			// 视图跟随
			if (pt_diff.x != 0 || pt_diff.y != 0)
            {
				cocos.utils.followVec2(pt_diff, 0, 0, 0.1f * 2, 0.1f);
			}
		}
    }

    /** 球移动 */
    public void _moveBall(Point ballPt, Point dir, float halfRadius)
    {
        // Adds the step and clamps each axis to [halfRadius, board size - halfRadius]; e.g. radius
        // 40 keeps x between 20 and BOARD_WIDTH - 20.
        var ptx = ballPt.x + dir.x;
        var pty = ballPt.y + dir.y;

        ballPt.x = Math.min(Math.max(ptx, halfRadius), cocos.ball.BOARD_WIDTH - halfRadius);
        ballPt.y = Math.min(Math.max(pty, halfRadius), cocos.ball.BOARD_HEIGHT - halfRadius);
    }

    /** 检测球碰撞 */
    public void _calcIntersect(Point dirGroup, bool moving, List<BallData> ballArr, int i, BallData ball1, bool isPush)
    {
        var pt = ball1.push;
        // A strongly pushed ball, beyond 0.6 r + 90 on either axis (150 for radius 100), skips all
        // separation. The same test drops strongly pushed partners below.
        var check = 0.6 * ball1.radius + 90;
        
        if (Math.abs(pt.x) > check || Math.abs(pt.y) > check)
        {
            return;
        }

		var len = ballArr.Count;
		
		for (var j = 0; j < len; j++) {
			// 自己
			if (j == i) {
				continue;
			}
			
			var ball2 = ballArr[j];
			
			check = 0.6 * ball2.radius + 90;
			
			if (Math.abs(ball2.push.x) > check || Math.abs(ball2.push.y) > check) {
				continue;
			}
			
            // Only pairs that include a non-mergeable ball are separated. _checkIntersect moves
            // its first argument, so each branch picks who yields. A pushed ball displaces an
            // unpushed one, and between two pushed balls the lower index yields. In a stopped
            // group the current ball yields; in a moving group the higher index, farther from the
            // target, yields.
            if (!ball1.mergeable || !ball2.mergeable)
            {
				var flagPush = ball2.push.x != 0 || ball2.push.y != 0;
				
                if (isPush && !flagPush)
                {
					this._checkIntersect(ball2, ball1, dirGroup);
                }
                else if (!isPush & flagPush)
                {
					this._checkIntersect(ball1, ball2, dirGroup);
                }
                else if (isPush & flagPush)
                {
                    if (i < j)
                    {
                        this._checkIntersect(ball1, ball2, dirGroup);
                    }
                    else
                    {
                        this._checkIntersect(ball2, ball1, dirGroup);
                    }
                }
                else if (!moving)
                {
                    this._checkIntersect(ball1, ball2, dirGroup);
                }
                else if (i > j)
                {
                    this._checkIntersect(ball1, ball2, dirGroup);
                }
                else
                {
                    this._checkIntersect(ball2, ball1, dirGroup);
                }
            }
        }
    }

    /** 两球碰撞 */
    public void _checkIntersect(BallData ball1, BallData ball2, Point dirGroup)
    {
        var pt1 = ball1.realPt;
        var pt2 = ball2.realPt;
        var radius = ball1.radius + ball2.radius;
        var dir = cc.pSub(pt1, pt2);
        
        // Cheap per-axis rejection before computing the squared distance.
        if (Math.abs(dir.x) >= radius || Math.abs(dir.y) >= radius)
        {
            return;
        }
        
        var rr = radius * radius;
        var l2 = cc.pDistanceSQ(pt1, pt2);
        
        // Touching or separated balls need no change.
        if (l2 >= rr)
        {
            return;
        }
        
		float r1;
		
		if (l2 > 0) {
			var l = Math.sqrt(l2);
			
			// Scales pt1 - pt2 to the overlap depth and adds it, leaving the centers exactly
			// radius apart. Example: radii 30 and 20 with centers 40 apart move ball1 10 further
			// away.
			cc.pMultIn(dir, (radius - l) / l);
			cc.pAddIn(pt1, dir);
		} else {
			// Coincident centers give no direction, so ball1 steps back against the group
			// direction.
			pt1.x -= dirGroup.x;
			pt1.y -= dirGroup.y;
		}
		
		r1 = ball1.radius / 2;
		// Same half-radius board clamp as _moveBall, so a ball pressed against a wall can stay
		// overlapping.
		pt1.x = Math.min(Math.max(pt1.x, r1), cocos.ball.BOARD_WIDTH - r1);
		pt1.y = Math.min(Math.max(pt1.y, r1), cocos.ball.BOARD_HEIGHT - r1);
	}
	
	// 更新视线
	public void _updateBallFace() {
		var uid_me = Me.userId;
		BallGroup ballGroup_me = null;
		
		// Without a local group nothing is compared, and every face stays STANDBY.
		if (!this._ballGroups.TryGetValue(uid_me, out ballGroup_me)) {
			return;
		}
		
		var ballArr_me = ballGroup_me.ballArr;
		
		for (int i = 0; i < ballArr_me.Count; i++) {
			var ballData_me = ballArr_me[i];
			
			foreach (var it in this._ballGroups)
            {
                var uid = it.Key;
				
				// 同组
                if (uid == uid_me || GameModel.Instance.IsMyMate(uid))
                {
					// Skips the local user's own group and groups GameModel reports as teammates.
					continue;
				}
				
                var ballGroup = it.Value;

                // Only groups overlapping the padded screen are compared.
                if (cc.rectIntersectsRect(this._screenRect, ballGroup.rect))
                {
                    var ballArr = ballGroup.ballArr;

                    for (int j = 0; j < ballArr.Count; j++) {
						var ballData = ballArr[j];
						
						this._compareBallFace(ballData_me, ballData);
					}
				}
			}
		}
	}
	/** 视线比较 */
	public void _compareBallFace(BallData myBall, BallData otherBall) {
		// Equal radii make myBall the bigger one; the 1.1 ratio test then rejects the pair.
		var bigBall = otherBall.radius > myBall.radius ? otherBall : myBall;
		var smallBall = otherBall.radius > myBall.radius ? myBall : otherBall;
        var realPt1 = bigBall.realPt;
        var realPt2 = smallBall.realPt;
        var dx = Math.abs(realPt1.x - realPt2.x);
		var dy = Math.abs(realPt1.y - realPt2.y);
        var screenSize = bigBall.radius * 2 + 234;

        if (dx > screenSize || dy > screenSize)
        {
			return;
		}
		
		// Sizes within 10% leave faces unchanged; radii 110 and 100 pass.
		if (bigBall.radius / smallBall.radius < 1.1)
        {
			return;
		}
		
        // Both axis gaps must be at most 1.5 times the big radius, e.g. 165 for radius 110.
        double r = bigBall.radius * 1.5;
		
		if (dx > r || dy > r)
        {
			return;
		}
		
		this._setBallFace(bigBall, (int)BallDefines.BallFaceKind.ATTACK);
		this._setBallFace(smallBall, (int)BallDefines.BallFaceKind.FLEE);
	}
	
	public void _setBallFace(BallData ballData, int face) {
		// Faces only move upward through the enum values, so across several comparisons in one
		// step the highest value wins.
		if (face > ballData.face) {
			ballData.face = face;
		}
	}
}
