/*
 * Builds a size by size grid mesh whose heights come from Perlin noise, and scrolls the noise
 * every frame by growing offset. Awake creates a separate GameObject with a MeshFilter, a
 * MeshRenderer and a dynamic Mesh. LoadSizes then fixes the vertex counts, index counts and loop
 * bounds the build paths rely on. The private flags pick the same path in Awake and Update:
 * rebuild all lists each frame, build indices and UVs once and refill only the vertices, or fill
 * preallocated arrays. singleVertices chooses between one vertex per grid point and four unshared
 * vertices per cell.
 */
using System.Collections.Generic;
using UnityEngine;

public class MeshTester : MonoBehaviour
{
    /// <summary>
    /// Offset grows by speed per second. Since Height divides (x + offset) by 30, the noise drifts
    /// speed/30 noise units per second along both axes.
    /// </summary>
    public float speed = 5;
    public Material meshMaterial;
    private float offset;

    public MeshRenderer meshRenderer;
    public MeshFilter meshFilter;
    public Mesh mesh;

    /// <summary>
    /// Grid points per side; 128 gives 127 by 127 cells.
    /// </summary>
    private int size = 128;
    public float[,] heightmap;

    public Vector3[] v;
    private Vector3[] n;
    public Vector2[] uv;
    public int[] t;

    public List<Vector3> vertices = new List<Vector3>();
    public List<Vector3> normals = new List<Vector3>();
    public List<Vector2> uvs = new List<Vector2>();
    public List<int> tris = new List<int>();

    /// <summary>
    /// Vertex count of the last dynamic rebuild: 127 × 127 × 4 = 64516 at size 128. That fits the
    /// 65535-vertex limit of Unity's default 16-bit index format, whereas size 129 would give
    /// 65536.
    /// </summary>
    public int debugVCount;

    /// <summary>
    /// Set by LoadSizes: maxQuadIndex is the vertex array length, maxTriIndex is the triangle index
    /// count, and maxIndexX and maxIndexZ are the cell loop bounds.
    /// </summary>
    private int maxQuadIndex;
    private int maxTriIndex;
    private int maxIndexX;
    private int maxIndexZ;

    /// <summary>
    /// useDynamic is checked first in both Awake and Update, so useLists only matters when
    /// useDynamic is false.
    /// </summary>
    private bool useDynamic = true;
    private bool singleVertices = false;
    private bool useLists = false;

    private Vector2 uv0;
    private Vector2 uv1;
    private Vector2 uv2;
    private Vector2 uv3;

    private MeshParent meshParent;

    /// <summary>
    /// The mesh object is a new root GameObject, not a child of this one, and meshMaterial must
    /// already be set when Awake runs. The dynamic path replaces the field-initialized lists with
    /// fresh empty ones after LoadSizes.
    /// </summary>
    private void Awake()
    {
        GameObject meshObject = new GameObject();
        meshObject.name = "Mesh";

        meshFilter = meshObject.AddComponent<MeshFilter>();
        mesh = new Mesh();
        mesh.name = "TestMesh";

        meshFilter.mesh = mesh;
        mesh.MarkDynamic();

        heightmap = new float[size, size];

        MeshRenderer meshRenderer = meshObject.AddComponent<MeshRenderer>();
        meshRenderer.sharedMaterial = meshMaterial;

        uv0 = new Vector2(0, 0);
        uv1 = new Vector2(0, 1);
        uv2 = new Vector2(1, 0);
        uv3 = new Vector2(1, 1);

        if (useDynamic)
        {
            LoadSizes();
            vertices = new List<Vector3>();
            tris = new List<int>();
            uvs = new List<Vector2>();
        }
        else if (useLists)
            InitListMesh();
        else
            InitStaticMesh();
    }

    /// <summary>
    /// At size 128 with singleVertices there are 16384 vertices and loop bounds of 128; otherwise
    /// there are 64516 vertices and bounds of 127. Both give 127 × 127 × 6 = 96774 triangle
    /// indices. The bound of size - 1 keeps the x + 1 and z + 1 heightmap reads in range.
    /// </summary>
    private void LoadSizes()
    {
        if (singleVertices)
        {
            maxQuadIndex = size * size;
            maxTriIndex = (size - 1) * (size - 1) * 6;

            maxIndexX = size;
            maxIndexZ = size;
        }
        else
        {
            maxQuadIndex = (size - 1) * (size - 1) * 4;
            maxTriIndex = (size - 1) * (size - 1) * 6;

            maxIndexX = size - 1;
            maxIndexZ = size - 1;
        }
    }

    private void InitDynamicMesh()
    {
    }

    /// <summary>
    /// Pre-sizes vertices to maxQuadIndex zero entries and builds tris and uvs once. UpdateListMesh
    /// then clears and refills only vertices, reusing these index and UV lists every frame.
    /// </summary>
    private void InitListMesh()
    {
        LoadSizes();

        vertices = new List<Vector3>(new Vector3[maxQuadIndex]);
        Debug.Log("vertices count: " + vertices.Count);
        tris = new List<int>();
        uvs = new List<Vector2>();

        InitListTris();
        InitListUVs();
    }

    /// <summary>
    /// Assigns the arrays to the mesh while they are still zeroed, setting vertices before
    /// triangles so every index (all 0) is in range. InitTris and InitUVs then fill t and uv and
    /// reassign them, while n stays zeroed.
    /// </summary>
    private void InitStaticMesh()
    {
        LoadSizes();

        v = new Vector3[maxQuadIndex];
        n = new Vector3[maxQuadIndex];
        uv = new Vector2[maxQuadIndex];
        t = new int[maxTriIndex];

        mesh.vertices = v;
        mesh.triangles = t;
        mesh.normals = n;
        mesh.uv = uv;

        InitTris();
        InitUVs();
    }

    private void Update()
    {
        offset += Time.deltaTime * speed;

        if(useDynamic)
            UpdateDynamicMesh();
        else if(useLists)
            UpdateListMesh();
        else
            UpdateStaticMesh();
    }

    /// <summary>
    /// Samples Perlin noise at (x + offset)/30 and (z + offset)/30 and scales it by 20.
    /// Neighbouring grid points are therefore 1/30 apart in noise space, so heights vary smoothly.
    /// </summary>
    private float Height(float x, float z)
    {
        return Mathf.PerlinNoise(((x + offset) / 30), ((z + offset) / 30)) * 20;
    }

    private Vector3 VectorAt(float x, float z)
    {
        return new Vector3(x, Height(x, z), z);
    }

    /// <summary>
    /// Unnormalised cross product of (b - a) and (c - a), whose length is twice the triangle's
    /// area. For example, a (0,0,0), b (0,0,1) and c (1,0,0) give (0,1,0).
    /// </summary>
    private Vector3 NormalForTri(Vector3 a, Vector3 b, Vector3 c)
    {
        Vector3 aProj = b - a;
        Vector3 bProj = c - a;

        return new Vector3((aProj.y * bProj.z - aProj.z * bProj.y), (aProj.z * bProj.x - aProj.x * bProj.z), (aProj.x * bProj.y - aProj.y * bProj.x));
    }

    /// <summary>
    /// Replaces the whole mesh with one quad at (x, z). Its single normal comes from the first
    /// triangle, which for a flat quad is (0,1,0), as in the NormalForTri example.
    /// </summary>
    private void DrawMeshAt(float x, float z)
    {
        Vector3[] verts = {
            VectorAt(x,z),
            VectorAt(x+1, z),
            VectorAt(x, z+1),
            VectorAt(x+1, z+1)
        };
        mesh.vertices = verts;

        int[] tris = { 0, 2, 1, 2, 3, 1 };
        mesh.triangles = tris;

        Vector3 norm = NormalForTri(verts[tris[0]], verts[tris[1]], verts[tris[2]]);
        Vector3[] norms = { norm, norm, norm, norm };
        mesh.normals = norms;

        Vector2[] uv = { new Vector2(0, 0), new Vector2(1, 0), new Vector2(0, 1), new Vector2(1, 1) };
        mesh.uv = uv;
    }

    /// <summary>
    /// With shared vertices, point (x, z) sits at index z × size + x, so at size 128 the first cell
    /// is 0, 1, 129 and 129, 128, 0. Otherwise cell q owns vertices 4q to 4q + 3 and uses 4q, 4q+2,
    /// 4q+1 and 4q+2, 4q+3, 4q+1. This matches the (x,z), (x+1,z), (x,z+1), (x+1,z+1) vertex order
    /// of the list and static updates.
    /// </summary>
    private void InitListTris()
    {
        int quadIndex = 0;
        if (singleVertices)
        {
            for (int z = 0; z < size - 1; z++)
            {
                for (int x = 0; x < size - 1; x++)
                {
                    int t = z * size + x;
                    tris.Add(t);
                    tris.Add(t + 1);
                    tris.Add(t + size + 1);

                    tris.Add(t + size + 1);
                    tris.Add(t + size);
                    tris.Add(t);

                    quadIndex++;
                }
            }
        }
        else
        {
            for (int z = 0; z < size - 1; z++)
            {
                for (int x = 0; x < size - 1; x++)
                {
                    tris.Add(quadIndex * 4);
                    tris.Add(quadIndex * 4 + 2);
                    tris.Add(quadIndex * 4 + 1);

                    tris.Add(quadIndex * 4 + 2);
                    tris.Add(quadIndex * 4 + 3);
                    tris.Add(quadIndex * 4 + 1);

                    quadIndex++;
                }
            }
        }
    }

    /// <summary>
    /// Same index pattern as InitListTris, written into the preallocated t array and then assigned
    /// to the mesh.
    /// </summary>
    private void InitTris()
    {
        int quadIndex = 0;
        if(singleVertices)
        {
            for (int z = 0; z < size - 1; z++)
            {
                for (int x = 0; x < size - 1; x++)
                {
                    int t = z * size + x;
                    this.t[quadIndex * 6] = t;
                    this.t[quadIndex * 6 + 1] = t + 1;
                    this.t[quadIndex * 6 + 2] = t + size + 1;

                    this.t[quadIndex * 6 + 3] = t + size + 1;
                    this.t[quadIndex * 6 + 4] = t + size;
                    this.t[quadIndex * 6 + 5] = t;

                    quadIndex++;
                }
            }
        }
        else
        {
            for (int z = 0; z < size - 1; z++)
            {
                for (int x = 0; x < size - 1; x++)
                {
                    t[quadIndex * 6] = quadIndex * 4;
                    t[quadIndex * 6 + 1] = quadIndex * 4 + 2;
                    t[quadIndex * 6 + 2] = quadIndex * 4 + 1;

                    t[quadIndex * 6 + 3] = quadIndex * 4 + 2;
                    t[quadIndex * 6 + 4] = quadIndex * 4 + 3;
                    t[quadIndex * 6 + 5] = quadIndex * 4 + 1;

                    quadIndex++;
                }
            }
        }

        mesh.triangles = t;
    }

    /// <summary>
    /// With shared vertices each point gets UV (z, x) in whole units; with four vertices per cell,
    /// each cell spans 0 to 1 in both axes.
    /// </summary>
    private void InitListUVs()
    {
        if(singleVertices)
        {
            for (int z = 0; z < size; z++)
            {
                for (int x = 0; x < size; x++)
                {
                    uvs.Add(new Vector2(z, x));
                }
            }
        }
        else
        {
            for (int z = 0; z < size - 1; z++)
            {
                for (int x = 0; x < size - 1; x++)
                {
                    uvs.Add(new Vector2(0, 0));
                    uvs.Add(new Vector2(1, 0));
                    uvs.Add(new Vector2(0, 1));
                    uvs.Add(new Vector2(1, 1));
                }
            }
        }
    }

    private void InitUVs()
    {
        int quadIndex = 0;
        if(singleVertices)
        {
            for (int z = 0; z < size; z++)
            {
                for (int x = 0; x < size; x++)
                {
                    uv[quadIndex] = new Vector2(z, x);
                    quadIndex++;
                }
            }
        }
        else
        {
            for (int z = 0; z < size - 1; z++)
            {
                for (int x = 0; x < size - 1; x++)
                {
                    uv[quadIndex * 4] = new Vector2(0, 0);
                    uv[quadIndex * 4 + 1] = new Vector2(1, 0);
                    uv[quadIndex * 4 + 2] = new Vector2(0, 1);
                    uv[quadIndex * 4 + 3] = new Vector2(1, 1);

                    quadIndex++;
                }
            }
        }

        Debug.Log("Uv len " + uv.Length);
        Debug.Log("vert len " + mesh.vertices.Length);

        mesh.uv = uv;
    }

    /// <summary>
    /// Per cell, appends (x,z), (x,z+1), (x+1,z+1), (x+1,z) with matching corner UVs. Triangles (s,
    /// s+1, s+2) and (s+2, s+3, s) run clockwise seen from above, which Unity treats as
    /// front-facing, so the surface faces up. Vertices are set before triangles so the new indices
    /// are checked against the new vertex count. Because cells share no vertices,
    /// RecalculateNormals does not smooth across cell borders.
    /// </summary>
    private void UpdateDynamicMesh()
    {
        vertices.Clear();
        tris.Clear();
        uvs.Clear();

        for (int x = 0; x < size; x++)
        {
            for (int z = 0; z < size; z++)
            {
                heightmap[x, z] = Height(x, z);
            }
        }

        for (int x = 0; x < maxIndexX; x++)
        {
            for(int z = 0; z < maxIndexZ; z++)
            {
                float newX = x;
                float newZ = z;

                if (singleVertices)
                {
                    vertices.Add(new Vector3(newX, heightmap[x,z], newZ));

                    uvs.Add(new Vector2(newX, newZ));
                }
                else
                {
                    int startIndex = vertices.Count;
                    vertices.Add(new Vector3(newX, heightmap[x, z], newZ));
                    vertices.Add(new Vector3(newX, heightmap[x, z + 1], newZ + 1));
                    vertices.Add(new Vector3(newX + 1, heightmap[x + 1, z + 1], newZ + 1));
                    vertices.Add(new Vector3(newX + 1, heightmap[x + 1, z], newZ));

                    uvs.Add(uv0);
                    uvs.Add(uv1);
                    uvs.Add(uv3);
                    uvs.Add(uv2);

                    tris.Add(startIndex);
                    tris.Add(startIndex + 1);
                    tris.Add(startIndex + 2);

                    tris.Add(startIndex + 2);
                    tris.Add(startIndex + 3);
                    tris.Add(startIndex);
                }
            }
        }

        debugVCount = vertices.Count;

        mesh.SetVertices(vertices);
        mesh.SetTriangles(tris, 0);
        mesh.SetUVs(0, uvs);

        mesh.RecalculateNormals();
    }

    /// <summary>
    /// Rebuilds only vertex positions. tris and uvs come from InitListMesh, so the vertex count
    /// must match what they were built for.
    /// </summary>
    private void UpdateListMesh()
    {
        int quadIndex = 0;

        vertices.Clear();

        for (int x = 0; x < size; x++)
        {
            for (int z = 0; z < size; z++)
            {
                heightmap[x, z] = Height(x, z);
            }
        }

        for (int x = 0; x < maxIndexX; x++)
        {
            for (int z = 0; z < maxIndexZ; z++)
            {
                float newX = x;
                float newZ = z;

                if (singleVertices)
                {
                    vertices.Add(new Vector3(newX, heightmap[x, z], newZ));
                }
                else
                {
                    vertices.Add(new Vector3(newX, heightmap[x, z], newZ));
                    vertices.Add(new Vector3(newX + 1, heightmap[x + 1, z], newZ));
                    vertices.Add(new Vector3(newX, heightmap[x, z + 1], newZ + 1));
                    vertices.Add(new Vector3(newX + 1, heightmap[x + 1, z + 1], newZ + 1));
                }

                quadIndex++;
            }
        }

        mesh.SetVertices(vertices);
        mesh.SetTriangles(tris, 0);
        mesh.SetUVs(0, uvs);

        mesh.RecalculateNormals();
    }

    /// <summary>
    /// Overwrites the preallocated v array in place, four entries per cell at 4q to 4q + 3 in the
    /// layout InitTris assumed, then recalculates normals from the triangles.
    /// </summary>
    private void UpdateStaticMesh()
    {
        int quadIndex = 0;

        for (int x = 0; x < size; x++)
        {
            for (int z = 0; z < size; z++)
            {
                heightmap[x, z] = Height(x, z);
            }
        }

        for (int x = 0; x < maxIndexX; x++)
        {
            for (int z = 0; z < maxIndexZ; z++)
            {
                float newX = x;
                float newZ = z;

                if (singleVertices)
                {
                    v[quadIndex] = new Vector3(newX, heightmap[x, z], newZ);
                }
                else
                {
                    v[quadIndex * 4] = new Vector3(newX, heightmap[x, z], newZ);
                    v[quadIndex * 4 + 1] = new Vector3(newX + 1, heightmap[x + 1, z], newZ);
                    v[quadIndex * 4 + 2] = new Vector3(newX, heightmap[x, z + 1], newZ + 1);
                    v[quadIndex * 4 + 3] = new Vector3(newX + 1, heightmap[x + 1, z + 1], newZ + 1);
                }

                quadIndex++;
            }
        }

        mesh.vertices = v;
        mesh.triangles = t;

        mesh.RecalculateNormals();
    }

    /// <summary>
    /// Each DrawMeshAt call replaces the mesh, so after 2500 calls it holds only the quad at (49,
    /// 49).
    /// </summary>
    private void CreateMesh()
    {
        for (int x = 0; x < 50; x++)
        {
            for (int z = 0; z < 50; z++)
            {
                DrawMeshAt(x, z);
            }
        }
    }
}
