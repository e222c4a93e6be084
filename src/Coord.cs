/// <summary>
/// A grid coordinate: three ints, set beside Vector3 in MemoryTester's comparison.
/// </summary>
public struct Coord
{
    public int x;
    public int y;
    public int z;
}
