/*
 * A singleton holding one shared position, guideEndPos, which starts at the origin. Init does
 * nothing.
 */
using UnityEngine;

public class UtilModel
{
    public static UtilModel Instance = new UtilModel();
    public Vector3 guideEndPos = Vector3.zero;

    public void Init()
    {

    }
}
