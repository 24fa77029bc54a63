/*
 * Draws a faint grid over the board with one LineRenderer for each 96-unit row and column line,
 * and keeps the lines aligned as this transform moves. Start converts board coordinates to screen
 * positions through the view. DrawLine stores each line's two local points in a map. Update
 * re-applies those points every frame through TransformPoint, so the world-space line ends follow
 * the transform.
 */
using UnityEngine;
using System.Collections.Generic;
public class GridController : MonoBehaviour {
    
    Dictionary<LineRenderer,Vector3[]> lineRendererMap;
    void Start(){
        lineRendererMap = new Dictionary<LineRenderer,Vector3[]>();
        float width = cocos.ball.BOARD_WIDTH;
        float height = cocos.ball.BOARD_HEIGHT;
        float gridWidth = 96;
        float gridHeight = 96;
        // Lines fall at 0, 96, 192 and so on; a height of 1000 gives 11 rows, from 0 to 960, and
        // the far edge itself never gets a line.
        int rowCount = Mathf.CeilToInt(height / gridHeight);
        int columnCount = Mathf.CeilToInt(width / gridWidth);
        for(int i = 0;i < rowCount;i++){
            if(i * gridHeight <= height){
                Vector3[] pList = new Vector3[2];
                float x = GameModel.Instance.View.ScreenX(0);
                float y = GameModel.Instance.View.ScreenY(i * gridHeight);
                float x2 = GameModel.Instance.View.ScreenX(width);
                float y2 = GameModel.Instance.View.ScreenY(i * gridHeight);
                pList[0] = new Vector3(x,y,0);
                pList[1] = new Vector3(x2,y2,0);
                DrawLine(pList);
            }
        }
        
        for(int i = 0;i < columnCount;i++){
            if(i * gridWidth <= width){
                Vector3[] pList = new Vector3[2];
                float x = GameModel.Instance.View.ScreenX(i * gridWidth);
                float y = GameModel.Instance.View.ScreenY(0);
                float x2 = GameModel.Instance.View.ScreenX(i * gridWidth);
                float y2 = GameModel.Instance.View.ScreenY(height);
                pList[0] = new Vector3(x,y,0);
                pList[1] = new Vector3(x2,y2,0);
                DrawLine(pList);
            }
        }
    }
    
    void Update(){
        foreach(KeyValuePair<LineRenderer,Vector3[]> kv in lineRendererMap){
            LineRenderer linerender = kv.Key;
            Vector3[] pList = kv.Value;
            linerender.SetPosition(0,transform.TransformPoint(pList[0]));
            linerender.SetPosition(1,transform.TransformPoint(pList[1]));
        }
    }
    
    void DrawLine(Vector3[] points){
        GameObject line = new GameObject();
        LineRenderer Linerender = line.AddComponent<LineRenderer>();
        // Each line gets its own material instance built on the Sprites/Default shader.
        Linerender.material = new Material(Shader.Find("Sprites/Default"));
        // Alpha 20 out of 255 keeps the grid faint.
        Linerender.startColor =  new Color32(222,222,222,20);
        Linerender.endColor =  new Color32(222,222,222,20);
        Linerender.startWidth = 0.032f;
        Linerender.endWidth = 0.032f;
        Linerender.positionCount = 2;
        // These first positions are the local points; Update replaces them with world positions
        // from the next frame on.
        Linerender.SetPosition(0, points[0]);
        Linerender.SetPosition(1, points[1]);
        line.transform.SetParent(transform);
        // The map keeps the local points so Update can transform them again every frame.
        lineRendererMap[Linerender] = points;
    }
}
