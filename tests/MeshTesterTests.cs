/*
 * Runs MeshTester for one 0.1 s frame and checks the terrain's size, every vertex height against
 * the Perlin formula, and every UV. It also checks that a second Update changes the vertices.
 */
using UnityEngine;
using Xunit;

public class MeshTesterTests
{
    [Fact]
    public void UpdateBuildsTheMovingPerlinTerrain()
    {
        GameObject host = new GameObject();
        MeshTester tester = host.AddComponent<MeshTester>();
        tester.meshMaterial = new Material();
        Time.deltaTime = 0.1f;

        host.SendMessage("Awake");
        host.SendMessage("Update");

        Vector3[] vertices = tester.mesh.vertices;
        Vector2[] uv = tester.mesh.uv;
        // There are 127 by 127 quads, or 16129: times four gives the vertex count and times six
        // the index count.
        Assert.Equal(64516, vertices.Length);
        Assert.Equal(96774, tester.mesh.triangles.Length);
        // After one Update the noise has shifted by deltaTime times speed, here 0.1 times speed.
        float offset = 0.1f * tester.speed;
        for (int i = 0; i < vertices.Length; i++)
        {
            Vector3 v = vertices[i];
            // Each height is noise sampled at a scale of 1/30 and multiplied by 20, checked to
            // four decimals.
            Assert.Equal(Mathf.PerlinNoise((v.x + offset) / 30, (v.z + offset) / 30) * 20, v.y, 4);
            // Each UV is the vertex's offset within its quad, whose first vertex is its (x, z) corner.
            Vector3 corner = vertices[i - i % 4];
            Assert.Equal((v.x - corner.x, v.z - corner.z), (uv[i].x, uv[i].y));
        }

        host.SendMessage("Update");

        // vertices still refers to the array read after the first Update, so the second Update
        // must leave the mesh with different contents.
        Assert.NotEqual(vertices, tester.mesh.vertices);
    }
}
