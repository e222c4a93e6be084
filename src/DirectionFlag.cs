/// <summary>
/// The four sides of MeshTest's centre quad, valued 0..3 in the order its flaps go round it.
/// </summary>
public enum DirectionFlag
{
    XIn,
    ZOut,
    XOut,
    ZIn
}
