/*
 * Builds one GameObject per script, sets the fields that script needs, and then runs it by hand.
 * Begin sends Awake followed by Start, and Frames sends Update a given number of times. After that
 * the results are printed to the console. Time.deltaTime is static and set once at the top, so
 * every script's frames use the same step. MeshParent is the exception: Main calls its Init
 * directly instead of sending frames.
 */
using System;
using UnityEngine;

/// <summary>
/// Plays the engine's part for each script: builds the objects as a scene would, sets the fields
/// that the inspector would set, sends Awake and Start, then Update once a frame, and prints what
/// the script produced.
/// </summary>
public static class Program
{
    /// <summary>
    /// Seconds per simulated frame. It is stored once in the static Time.deltaTime, so every script
    /// below sees the same value.
    /// </summary>
    private const float FrameTime = 0.02f;

    public static void Main()
    {
        Time.deltaTime = FrameTime;

        GameObject curveObject = new GameObject();
        CurveTester curve = curveObject.AddComponent<CurveTester>();
        // The prefab must be set before Awake: without it, Awake throws the ArgumentException that
        // Instantiate gives for a null original.
        curve.prefab = new GameObject();
        Begin(curveObject);
        Frames(curveObject, 1);
        Console.WriteLine("CurveTester: " + curve.objects.Count + " points");
        // Point i sits at x = i, from 0 to 100, so objects[x] is the point at that x; the loop
        // prints the curve at each quarter.
        for (int x = 0; x <= 100; x += 25)
            Console.WriteLine("  y at x = " + x + ": " + curve.objects[x].transform.position.y);

        Console.WriteLine("MeshTest:");
        GameObject flapObject = new GameObject();
        MeshTest meshTest = flapObject.AddComponent<MeshTest>();
        // The filter must be attached before Begin, because MeshTest's Awake builds its mesh into
        // this filter.
        meshTest.meshFilter = flapObject.AddComponent<MeshFilter>();
        Begin(flapObject);
        // The getter returns the mesh built in Awake; no Update is sent to this object.
        Mesh flaps = meshTest.meshFilter.mesh;
        Console.WriteLine("  " + flaps.vertices.Length + " vertices, indices " + string.Join(",", flaps.triangles));

        GameObject terrainObject = new GameObject();
        MeshTester terrain = terrainObject.AddComponent<MeshTester>();
        terrain.meshMaterial = new Material();
        Begin(terrainObject);
        // Two frames, because each Update rebuilds the terrain and the second frame's vertices
        // differ from the first's, so the printed height can change.
        for (int frame = 1; frame <= 2; frame++)
        {
            Frames(terrainObject, 1);
            // Vertex 5120 is the first corner of the quad at x = 10, z = 10.
            Vector3 vertex = terrain.mesh.vertices[5120];
            // MeshTesterTests expects 64516 vertices and 96774 indices: 127 by 127 quads, with
            // four vertices and six indices each.
            Console.WriteLine("MeshTester frame " + frame + ": " + terrain.mesh.vertices.Length + " vertices, "
                + terrain.mesh.triangles.Length + " indices, height at (" + vertex.x + ", " + vertex.z + ") " + vertex.y);
        }

        Console.WriteLine("MemoryTester:");
        GameObject memoryObject = new GameObject();
        memoryObject.AddComponent<MemoryTester>();
        Begin(memoryObject);
        // The per-thread counter also includes SendMessage's reflection work, and no warm-up
        // Updates run first as they do in MemoryTesterTests.
        long before = GC.GetAllocatedBytesForCurrentThread();
        Frames(memoryObject, 3);
        Console.WriteLine("  3 frames allocated " + (GC.GetAllocatedBytesForCurrentThread() - before) + " bytes");

        GameObject shotObject = new GameObject();
        shotObject.AddComponent<ShotBehavior>();
        Begin(shotObject);
        Frames(shotObject, 5);
        // The object starts at the origin and this host's forward is +z, so only z should change.
        Vector3 position = shotObject.transform.position;
        Console.WriteLine("ShotBehavior after 5 frames of " + FrameTime + " s: (" + position.x + ", " + position.y + ", " + position.z + ")");

        GameObject parentObject = new GameObject();
        MeshParent parent = parentObject.AddComponent<MeshParent>();
        Begin(parentObject);
        // Init is called directly, after Awake and Start. The heightmap's first dimension comes
        // from the first argument and its second from the second.
        parent.Init(3, 5);
        Console.WriteLine("MeshParent after Init(3, 5): heightmap " + parent.heightmap.GetLength(0) + " by " + parent.heightmap.GetLength(1));
    }

    /// <summary>
    /// Awake reaches every component before any gets Start. A component without the method is
    /// skipped, and an exception thrown inside comes out unwrapped.
    /// </summary>
    private static void Begin(GameObject host)
    {
        host.SendMessage("Awake");
        host.SendMessage("Start");
    }

    /// <summary>
    /// Time.deltaTime is left unchanged between frames, so every Update advances by the same step.
    /// </summary>
    private static void Frames(GameObject host, int count)
    {
        for (int i = 0; i < count; i++)
            host.SendMessage("Update");
    }
}
