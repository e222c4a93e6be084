/*
 * Each frame, allocates one instance of each of nine small classes with differing field layouts
 * and drops it at once, so every instance becomes garbage for the collector. Awake logs an integer
 * and a float-cast value concatenated into strings.
 */
using UnityEngine;

public class MemoryTester : MonoBehaviour
{
    private void Awake()
    {
        Debug.Log("int: " + 4);
        Debug.Log("float: " + ((float)4));
    }

    /// <summary>
    /// None of the Create methods stores its local, so nothing allocated in one frame survives to
    /// the next.
    /// </summary>
    void Update()
    {
        CreateBlankObject();
        CreateBoolObject();
        CreateTestObject();
        CreateTestObjectLarge();
        CreateBoolObjectArray();
        CreateTestObjectArray();
        CreateCoord();
        CreateVector();
        CreateReferenceObject();
    }

    private void CreateBoolObject()
    {
        BoolObject o = new BoolObject();
    }

    private void CreateBoolObjectArray()
    {
        BoolObjectArray o = new BoolObjectArray();
    }

    private void CreateCoord()
    {
        CoordObject o = new CoordObject();
    }

    private void CreateVector()
    {
        VectorObject o = new VectorObject();
    }

    private void CreateBlankObject()
    {
        BlankObject o = new BlankObject();
    }

    private void CreateTestObjectLarge()
    {
        TestObjectLarge o = new TestObjectLarge();
    }

    private void CreateTestObject()
    {
        TestObject o = new TestObject();
    }

    private void CreateTestObjectArray()
    {
        TestObjectArray o = new TestObjectArray();
    }

    private void CreateReferenceObject()
    {
        ReferenceObject o = new ReferenceObject();
    }
}

public class BlankObject
{
    
}

public class VectorObject
{
    Vector3 v;
}

public class CoordObject
{
    Coord c;
}

public class BoolObject
{
    private bool a1;
    private bool a2;
    private bool a3;
    private bool a4;
}

/// <summary>
/// Its four reference fields are never assigned, so constructing it allocates only the object
/// itself.
/// </summary>
public class ReferenceObject
{
    CoordObject c;
    VectorObject v;
    VectorObject v2;
    VectorObject v3;

}

/// <summary>
/// Each construction allocates two heap objects: this instance and, through Init, a four-element
/// bool array.
/// </summary>
public class BoolObjectArray
{
    private bool[] bools;

    public BoolObjectArray()
    {
        Init();
    }

    private void Init()
    {
        bools = new bool[4];

    }

}

public class TestObject
{
    private float a1;
    private float a2;
    private float a3;
    private float a4;

    public TestObject()
    {
        a1 = 5;
        a2 = 6;
        a3 = 7;
        a4 = 8;
    }
}

/// <summary>
/// Same shape as TestObject with two more floats, six in all, which the constructor sets to 5
/// through 10.
/// </summary>
public class TestObjectLarge
{
    private float a1;
    private float a2;
    private float a3;
    private float a4;
    private float a5;
    private float a6;

    public TestObjectLarge()
    {
        a1 = 5;
        a2 = 6;
        a3 = 7;
        a4 = 8;
        a5 = 9;
        a6 = 10;
    }
}

/// <summary>
/// Like BoolObjectArray, its constructor also allocates a separate four-element float array.
/// </summary>
public class TestObjectArray
{
    private float[] a1;

    public TestObjectArray()
    {
        Init();
    }

    public void Init()
    {
        a1 = new float[4];
    }
}
