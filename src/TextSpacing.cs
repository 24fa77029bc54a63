/*
 * Adds extra horizontal gap between characters of a UI Text by moving mesh vertices. ModifyMesh
 * splits the text on '\n' and builds Line vertex ranges, assuming six stream vertices per
 * character with the newline counted. It then reads the triangle stream and shifts each character
 * right by spacing times its index in the line. Finally it writes the moved positions back into
 * the VertexHelper's four-vertex quads. The first character of each line keeps its place, so every
 * line stays left-anchored.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Inclusive range of stream vertices for one text line; start 12 with count 18 gives end 29.
/// </summary>
internal class Line {

    private int startVertexIndex;
    private int endVertexIndex;
    private int countVertexIndex;

    public int StartVertexIndex
    {
        get { return startVertexIndex; }
    }

    public int EndVertexIndex
    {
        get { return endVertexIndex; }
    }

    public int CountVertexIndex
    {
        get { return countVertexIndex; }
    }

    public Line(int startVertexIndex, int countVertexIndex)
    {
        this.startVertexIndex = startVertexIndex;
        this.countVertexIndex = countVertexIndex;
        endVertexIndex = this.startVertexIndex + countVertexIndex - 1;
    }
}

//文字间距
[AddComponentMenu("UI/Effects/TextSpacing")]
public class TextSpacing : BaseMeshEffect {

    public float spacing;

    public override void ModifyMesh(VertexHelper vh)
    {
        string[] lineTexts = GetComponent<Text>().text.Split('\n');
        // A trailing newline makes Split produce an empty final element, which is dropped.
        bool endsWithNewLine = string.IsNullOrEmpty(lineTexts[lineTexts.Length - 1]);
        Line[] lines = new Line[endsWithNewLine ? lineTexts.Length - 1 : lineTexts.Length];

        //计算每行的顶点范围(每个字符6个顶点, 换行符也占6个)
        for (int i = 0; i < lines.Length; i++)
        {
            bool isLastWithoutNewLine = (i == lines.Length - 1) && !endsWithNewLine;
            // Each line except the last unterminated one includes its newline. For "ab\ncd" this
            // gives ranges (0, 18) and (18, 12).
            int charCount = isLastWithoutNewLine ? lineTexts[i].Length : lineTexts[i].Length + 1;
            int start = (i == 0) ? 0 : lines[i - 1].EndVertexIndex + 1;
            lines[i] = new Line(start, charCount * 6);
        }

        List<UIVertex> vertices = new List<UIVertex>();
        // The stream lists each quad as two triangles, six vertices per character.
        vh.GetUIVertexStream(vertices);

        foreach (Line line in lines)
        {
            // A line holding only its newline, or a single character, has nothing to shift.
            if (line.CountVertexIndex == 6)
            {
                continue;
            }

            for (int index = line.StartVertexIndex + 6; index <= line.EndVertexIndex && index < vertices.Count; index++)
            {
                UIVertex vertex = vertices[index];
                // The offset is spacing times the character index in the line. With spacing 2, the
                // third character moves 4 units.
                vertex.position += new Vector3(spacing * ((index - line.StartVertexIndex) / 6), 0, 0);
                vertices[index] = vertex;

                // Stream corners 0 to 2 map to quad vertices 0 to 2 and corner 4 maps to vertex 3;
                // corners 3 and 5 repeat earlier vertices and are not written back.
                int quad = index / 6;
                int corner = index % 6;
                if (corner <= 2)
                {
                    vh.SetUIVertex(vertex, quad * 4 + corner);
                }
                if (corner == 4)
                {
                    vh.SetUIVertex(vertex, quad * 4 + corner - 1);
                }
            }
        }
    }
}
