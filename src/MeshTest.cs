/*
 * Replaces the filter's mesh with a flat shape at height 0: a center quad plus a two-vertex flap
 * on each side whose direction flag is set. The triangle loop walks the flags in the same order
 * the vertex loop appended them, advancing vOff by 2 per enabled flag. That keeps each flap's
 * indices on its own vertex pair. Every flap reuses two center corners, so it joins the center
 * quad without duplicated vertices.
 */
using System.Collections.Generic;
using UnityEngine;

public class MeshTest : MonoBehaviour
{
    public MeshFilter meshFilter;

    List<Vector3> verts;
    List<Vector3> normals;

    private void Awake()
    {
        // Reading MeshFilter.mesh gives this filter its own mesh instance, so the edits below do
        // not alter a shared mesh asset.
        Mesh mesh = meshFilter.mesh;

        float height = 0;
        float centerSize = 0.35f;
        float sideSize = 0.35f;
        float centerDepth = 0.5f;
        float sideWidth = 0.5f;

        mesh.Clear();

        verts = new List<Vector3>();
        normals = new List<Vector3>();

        bool[] directionFlags = new bool[4];
        directionFlags[(int)DirectionFlag.XOut] = true;
        directionFlags[(int)DirectionFlag.ZOut] = true;
        directionFlags[(int)DirectionFlag.XIn] = true;


        // One quad for the center plus one per enabled flag. With the three flags set here,
        // quadCount is 4, t holds 24 indices and verts ends with 10 entries.
        int quadCount = 1;
        for(int d = 0; d < directionFlags.Length; d++)
        {
            if (directionFlags[d])
                quadCount++;
        }

        
        // Center quad
        verts.Add(new Vector3(-centerSize, height, -sideSize));
        verts.Add(new Vector3(-centerSize, height, sideSize));
        verts.Add(new Vector3(centerSize, height, -sideSize));
        verts.Add(new Vector3(centerSize, height, sideSize));

        // The center corners are 0 (-x,-z), 1 (-x,+z), 2 (+x,-z) and 3 (+x,+z). Each flap's first
        // new vertex lies beside the corner used as v1 below, and its second beside v2; for
        // example, XIn adds points at z 0.5 next to corners 1 and 3.
        for(int d = 0; d < directionFlags.Length; d++)
        {
            if(directionFlags[d])
            {
                if (d == (int)DirectionFlag.XIn)
                {
                    verts.Add(new Vector3(-centerSize, height, centerDepth));
                    verts.Add(new Vector3(centerSize, height, centerDepth));
                }
                if (d == (int)DirectionFlag.ZOut)
                {
                    verts.Add(new Vector3(sideWidth, height, sideSize));
                    verts.Add(new Vector3(sideWidth, height, -sideSize));
                }
                if (d == (int)DirectionFlag.XOut)
                {
                    verts.Add(new Vector3(centerSize, height, -centerDepth));
                    verts.Add(new Vector3(-centerSize, height, -centerDepth));
                }
                if (d == (int)DirectionFlag.ZIn)
                {
                    verts.Add(new Vector3(-sideWidth, height, -sideSize));
                    verts.Add(new Vector3(-sideWidth, height, sideSize));
                }
            }
        }

        mesh.SetVertices(verts);

        List<Vector2> uv = new List<Vector2>();
        foreach(Vector3 v in verts)
        {
            // UVs are the planar x and z coordinates, so the texture follows position rather than
            // per-quad corners.
            uv.Add(new Vector2(v.x, v.z));
        }

        mesh.SetUVs(0, uv);

        // Every normal points straight up because all vertices share the same height.
        for (int i = 0; i < verts.Count; i++)
            normals.Add(Vector3.up);
        mesh.SetNormals(normals);

        int[] t = new int[quadCount * 6];

        Debug.Log("num quads " + quadCount + " len " + t.Length);

        t[0] = 0;
        t[1] = 1;
        t[2] = 2;

        t[3] = 2;
        t[4] = 1;
        t[5] = 3;

        int vOff = 4;
        int tOff = 6;

        for(int d = 0; d < directionFlags.Length; d++)
        {
            if(directionFlags[d])
            {
                // Each flap is the triangles (v1, vOff, v2) and (v2, vOff, vOff+1), where v1 and
                // v2 are the center corners on that side. The defaults 1 and 3 equal the XIn case.
                int v1 = 1;
                int v2 = 3;
                if (d == (int)DirectionFlag.XIn)
                {
                    v1 = 1;
                    v2 = 3;
                }
                else if (d == (int)DirectionFlag.ZOut)
                {
                    v1 = 3;
                    v2 = 2;
                }
                else if (d == (int)DirectionFlag.XOut)
                {
                    v1 = 2;
                    v2 = 0;
                }
                else if (d == (int)DirectionFlag.ZIn)
                {
                    v1 = 0;
                    v2 = 1;
                }

                Debug.Log("Adding dir " + d + " vOff " + vOff + " startIndex " + tOff);
                Debug.Log(v1 + " " + vOff + " " + v2 + " " + (vOff+1));
                t[tOff] = v1; 
                t[tOff+1] = vOff; 
                t[tOff+2] = v2;

                t[tOff+3] = v2;
                t[tOff+4] = vOff;
                t[tOff+5] = vOff+1;

                vOff += 2;
                tOff += 6;
            }
        }

        mesh.triangles = t;
    }
}
