/*
 * Checks the mesh that MeshTest's Awake puts into its filter: a centre quad and three flaps, all
 * with upward normals and with UVs copied from x and z.
 */
using UnityEngine;
using Xunit;

public class MeshTestTests
{
    [Fact]
    public void AwakeBuildsTheCentreQuadAndThreeFlaps()
    {
        GameObject host = new GameObject();
        MeshTest meshTest = host.AddComponent<MeshTest>();
        meshTest.meshFilter = host.AddComponent<MeshFilter>();

        host.SendMessage("Awake");

        Mesh mesh = meshTest.meshFilter.mesh;
        Assert.Equal(10, mesh.vertices.Length);
        // Four quads of six indices each. Every flap reuses two centre vertices from 0 to 3 and
        // adds two new ones, which gives 10 vertices in all.
        Assert.Equal(new[] { 0, 1, 2, 2, 1, 3, 1, 4, 3, 3, 4, 5, 3, 6, 2, 2, 6, 7, 2, 8, 0, 0, 8, 9 }, mesh.triangles);
        for (int i = 0; i < mesh.vertices.Length; i++)
        {
            Assert.Equal((0f, 1f, 0f), (mesh.normals[i].x, mesh.normals[i].y, mesh.normals[i].z));
            Assert.Equal((mesh.vertices[i].x, mesh.vertices[i].z), (mesh.uv[i].x, mesh.uv[i].y));
        }
    }
}
