/*
 * Checks that one 0.01 s Update after Start moves the object from (1, 2, 3) to (1, 2, 13). That is
 * 10 units along the default forward, +z, with x and y unchanged.
 */
using UnityEngine;
using Xunit;

public class ShotBehaviorTests
{
    [Fact]
    public void UpdateMovesAlongForwardByFrameTime()
    {
        GameObject host = new GameObject();
        host.AddComponent<ShotBehavior>();
        host.transform.position = new Vector3(1, 2, 3);
        Time.deltaTime = 0.01f;

        host.SendMessage("Start");
        host.SendMessage("Update");

        Vector3 position = host.transform.position;
        Assert.Equal(1f, position.x, 4);
        Assert.Equal(2f, position.y, 4);
        Assert.Equal(13f, position.z, 4);
    }
}
