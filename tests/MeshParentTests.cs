/*
 * Checks that Init(3, 5), called after Awake, sizes the heightmap to 3 along its first dimension
 * and 5 along its second.
 */
using UnityEngine;
using Xunit;

public class MeshParentTests
{
    [Fact]
    public void InitSizesTheHeightmap()
    {
        GameObject host = new GameObject();
        MeshParent parent = host.AddComponent<MeshParent>();
        host.SendMessage("Awake");

        parent.Init(3, 5);

        Assert.Equal(3, parent.heightmap.GetLength(0));
        Assert.Equal(5, parent.heightmap.GetLength(1));
    }
}
