/*
 * Static helpers work on plain mutable data classes. Point, Rect and Size hold public float
 * fields, and the utils methods either read them or write results straight into Point objects the
 * caller passes in. The easing and nearness helpers get absolute values from Math.abs, and
 * getAngle goes through Math.atan2. getIntersectPointCircle builds a second segment and hands the
 * real work to getIntersectPoint. Nothing is kept between calls; only rand uses Unity's shared
 * random state.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
namespace cocos
{
    public class Math
    {
        /// <summary>
        /// Zero and negative values take the else branch and are negated, so abs(-3) is 3.
        /// </summary>
        public static float abs(float v)
        {
            if (v > 0)
                return v;
            else
                return -v;
        }
        public static int abs(int v)
        {
            if (v > 0)
                return v;
            else
                return -v;
        }
        /// <summary>
        /// On a tie this returns b.
        /// </summary>
        public static float max(float a,float b)
        {
            if (a > b)
                return a;
            else
                return b;
        }
        public static int max(int a, int b)
        {
            if (a > b)
                return a;
            else
                return b;
        }
        public static float min(float a, float b)
        {
            if (a < b)
                return a;
            else
                return b;
        }
        /// <summary>
        /// Returns the smaller int, and b on a tie, the same as the float min.
        /// </summary>
        public static int min(int a, int b)
        {
            if (a < b)
                return a;
            else
                return b;
        }
        public static float sqrt(float v)
        {
            return Mathf.Sqrt(v);
        }
        public static float sin(float v)
        {
            return Mathf.Sin(v);
        }
        public static float cos(float v)
        {
            return Mathf.Cos(v);
        }
        public static float pow(float a, float b)
        {
            return Mathf.Pow(a, b);
        }
        public static float round(float v)
        {
            return Mathf.Round(v);
        }
        public static float atan2(float y, float x)
        {
            return Mathf.Atan2(y, x);
        }
        public static float acos(float x)
        {
            return Mathf.Acos(x);
        }
    }
    public class Point
    {
        public float x;
        public float y;
        public Point()
        {
            x = 0;
            y = 0;
        }
        public Point(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }
    public class Rect
    {
        public float x;
        public float y;
        public float width;
        public float height;
        public Rect()
        {
            x = 0;
            y = 0;
            width = 0;
            height = 0;
        }
        public Rect(float x, float y,float width,float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        /// <summary>
        /// The setter keeps width and moves x, so with width 10, setting cx to 50 makes x 45.
        /// </summary>
        public float cx
        {
            get
            {
                return x + width / 2.0f;
            }
            set
            {
                x = value - width / 2.0f;
            }
        }

        public float cy
        {
            get
            {
                return y + height / 2.0f;
            }
            set
            {
                y = value - height / 2.0f;
            }
        }
    }
    public class Size
    {
        public float width;
        public float height;
        public Size()
        {
            width = 0;
            height = 0;
        }
        public Size(float width, float height)
        {
            this.width = width;
            this.height = height;
        }
    }


    public class utils
    {
        public static float rand(float min, float max)
        {
            // Random.value lies in [0,1], so the result covers min to max inclusive, and swapped
            // bounds still give a value between them.
            return min + (max - min) * UnityEngine.Random.value;
        }
        public static float followNum(float from, float to, float ratio, float epsilon)
        {
            // Zero means "use the default", so a caller cannot ask for a ratio or epsilon of
            // exactly zero.
            ratio = ratio != 0 ? ratio : 0.4f;
            epsilon = epsilon != 0 ? epsilon : 0.2f;
            // Each call moves the value by ratio times the remaining gap. Going from 0 toward 10
            // at 0.4 gives 4, then 7.6, then 9.04, until the gap is under epsilon and the value
            // snaps to to, which ends the ever-smaller steps.
            if (from != to)
            {
                float dis = to - from;
                if (Math.abs(dis) < epsilon)
                {
                    return to;
                }
                else
                {
                    return from + dis * ratio;
                }
            }
            else
                return to;
        }

        /// <summary>
        /// Uses the same easing as followNum on each axis separately and writes into from in place,
        /// so one axis can snap while the other is still moving.
        /// </summary>
        public static void followVec2(Point from, float toX, float toY, float ratio, float epsilon)
        {
            ratio = ratio != 0 ? ratio : 0.4f;
            epsilon = epsilon != 0 ? epsilon : 0.2f;
            if (from.x != toX)
            {
                float disX = toX - from.x;
                if (Math.abs(disX) < epsilon)
                {
                    from.x = toX;
                }
                else
                {
                    from.x = from.x + disX * ratio;
                }
            }
            if (from.y != toY)
            {
                float disY = toY - from.y;
                if (Math.abs(disY) < epsilon)
                {
                    from.y = toY;
                }
                else
                {
                    from.y = from.y + disY * ratio;
                }
            }
        }

        public static bool approximate(Point pt1, Point pt2, float epsilon)
        {
            epsilon = epsilon != 0 ? epsilon : 0.1f;
            // Each axis is checked on its own, which makes this a square box test rather than a
            // distance test.
            float distX = Math.abs(pt1.x - pt2.x);
            float distY = Math.abs(pt1.y - pt2.y);
            return distX < epsilon && distY < epsilon;
        }

        /**
 * 求两个向量的夹角度数，值为-180°到180°
 * @return Number 返回角度 -180度到180度
 */
        public static float getAngle(Point dir1, Point dir2)
        {
            // y is the 2D cross product and x the dot product, so atan2 gives the signed angle
            // from dir1 to dir2, positive when dir2 is counterclockwise; dir1 (1,0) and dir2 (0,1)
            // give pi/2 before scaling.
            float y = dir1.x * dir2.y - dir1.y * dir2.x;
            float x = dir1.x * dir2.x + dir1.y * dir2.y;
            return Math.atan2(y, x) * cc.DEG;
        }

        public static bool getIntersectPoint(Point A, Point B, Point C, Point D, Point pt)
        {
            // A segment whose two endpoints are equal has no direction, so it is reported as no
            // hit.
            if ((A.x == B.x && A.y == B.y) || (C.x == D.x && C.y == D.y))
            {
                return false;
            }
            float BAx = B.x - A.x;
            float BAy = B.y - A.y;
            float DCx = D.x - C.x;
            float DCy = D.y - C.y;
            // denom is the cross product of the two directions; zero means they are parallel or
            // collinear, and that is reported as no hit even when collinear segments overlap.
            float denom = DCy * BAx - DCx * BAy;
            if (denom == 0)
            {
                return false;
            }
            float ACx = A.x - C.x;
            float ACy = A.y - C.y;
            // Solving A + t·BA = C + u·DC gives t along AB and u along CD. For A(0,0), B(2,2),
            // C(0,2), D(2,0): denom is -8 and both numerators are -4, so t = u = 0.5 and pt
            // becomes (1,1).
            float tNumer = DCx * ACy - DCy * ACx;
            float t = tNumer / denom;
            float uNumer = BAx * ACy - BAy * ACx;
            float u = uNumer / denom;
            // Both parameters must lie in [0,1] for the hit to be inside both segments; touching
            // at an endpoint counts.
            if (t < 0 || t > 1 || u < 0 || u > 1)
            {
                return false;
            }
            // Passing a null pt turns this into a plain yes/no test.
            if (pt != null)
            {
                pt.x = A.x + t * BAx;
                pt.y = A.y + t * BAy;
            }
            return true;
        }

        public static bool getIntersectPointCircle(Point A, Point B, Point dir, Point center, float radius, Point pt)
        {
            // dir.y*radius and -dir.x*radius form a vector at right angles to dir, with length
            // radius when dir has unit length; ptA and ptB are built from center and this vector,
            // and AB is then tested against the segment between them.
            Point dir2 = cc.p(dir.y * radius, -dir.x * radius);
            Point ptA = cc.pAdd(center, dir2);
            Point ptB = cc.pSub(center, dir2);
            // The hit goes into a scratch point, so pt is left unchanged when nothing intersects.
            Point inter = new Point();
            if (getIntersectPoint(A, B, ptA, ptB, inter))
            {
                if (pt != null)
                {
                    cc.pIn(pt, inter);
                }
                return true;
            }
            return false;
        }
    }

}
