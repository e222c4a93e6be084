/*
 * Checks that MemoryTester's Awake logs exactly two lines, and that its Update allocates more than
 * an Update that does nothing, with both measured around SendMessage.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class MemoryTesterTests
{
    [Fact]
    public void AwakeLogsBothNumbers()
    {
        GameObject host = new GameObject();
        host.AddComponent<MemoryTester>();
        // Debug.Log writes to Console, so swapping Console.Out captures its output. The finally
        // block restores the real writer even if Awake throws, which keeps later tests' output
        // intact.
        TextWriter console = Console.Out;
        StringWriter log = new StringWriter();
        Console.SetOut(log);
        try
        {
            host.SendMessage("Awake");
        }
        finally
        {
            Console.SetOut(console);
        }

        // This is an exact match, so any other line logged during Awake fails the test.
        Assert.Equal("int: 4" + Environment.NewLine + "float: 4" + Environment.NewLine, log.ToString());
    }

    [Fact]
    public void UpdateAllocatesBeyondAnEmptyUpdate()
    {
        GameObject memory = new GameObject();
        memory.AddComponent<MemoryTester>();
        // TerrainTester's Update is empty: it gives what sending Update costs by itself.
        GameObject empty = new GameObject();
        empty.AddComponent<TerrainTester>();

        Assert.True(AllocatedOverUpdates(memory) > AllocatedOverUpdates(empty));
    }

    /// <summary>
    /// Sends twelve Updates in all but counts only the bytes allocated on this thread over the last
    /// ten.
    /// </summary>
    private static long AllocatedOverUpdates(GameObject host)
    {
        // The first sends set up reflection's own caches.
        host.SendMessage("Update");
        host.SendMessage("Update");
        long before = GC.GetAllocatedBytesForCurrentThread();
        for (int i = 0; i < 10; i++)
            host.SendMessage("Update");
        return GC.GetAllocatedBytesForCurrentThread() - before;
    }
}
