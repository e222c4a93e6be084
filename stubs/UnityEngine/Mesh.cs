// Stand-in for the Unity engine's Mesh: it keeps the vertex data that src/ sets and draws nothing.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Mesh : Object
    {
        public Vector3[] vertices { get; set; } = Array.Empty<Vector3>();
        public int[] triangles { get; set; } = Array.Empty<int>();
        public Vector3[] normals { get; set; } = Array.Empty<Vector3>();
        public Vector2[] uv { get; set; } = Array.Empty<Vector2>();

        public void Clear()
        {
            vertices = Array.Empty<Vector3>();
            triangles = Array.Empty<int>();
            normals = Array.Empty<Vector3>();
            uv = Array.Empty<Vector2>();
        }

        public void MarkDynamic()
        {
        }

        public void SetVertices(List<Vector3> inVertices)
        {
            vertices = inVertices.ToArray();
        }

        public void SetTriangles(List<int> inTriangles, int submesh)
        {
            triangles = inTriangles.ToArray();
        }

        /// <summary>
        /// Only channel 0, uv, is kept: it is the only one src/ sets.
        /// </summary>
        public void SetUVs(int channel, List<Vector2> uvs)
        {
            uv = uvs.ToArray();
        }

        public void SetNormals(List<Vector3> inNormals)
        {
            normals = inNormals.ToArray();
        }

        /// <summary>
        /// Each vertex's normal is the sum of the unit normals of the triangles that use it,
        /// normalised.
        /// </summary>
        public void RecalculateNormals()
        {
            Vector3[] sums = new Vector3[vertices.Length];
            for (int i = 0; i + 2 < triangles.Length; i += 3)
            {
                Vector3 a = vertices[triangles[i]];
                Vector3 ab = vertices[triangles[i + 1]] - a;
                Vector3 ac = vertices[triangles[i + 2]] - a;
                Vector3 face = Normalize(new Vector3(ab.y * ac.z - ab.z * ac.y, ab.z * ac.x - ab.x * ac.z, ab.x * ac.y - ab.y * ac.x));
                for (int k = 0; k < 3; k++)
                    sums[triangles[i + k]] = sums[triangles[i + k]] + face;
            }
            for (int v = 0; v < sums.Length; v++)
                sums[v] = Normalize(sums[v]);
            normals = sums;
        }

        private static Vector3 Normalize(Vector3 v)
        {
            float length = MathF.Sqrt(v.x * v.x + v.y * v.y + v.z * v.z);
            return length > 1e-5f ? v * (1f / length) : new Vector3(0, 0, 0);
        }
    }
}
