using UnityEngine;

public class MeshParent : MonoBehaviour
{
    public Material meshMaterial;
    
    public MeshRenderer meshRenderer;
    public MeshFilter meshFilter;
    public Mesh mesh;

    private int sizeX;
    private int sizeZ;
    public float[,] heightmap;

    private void Awake()
    {
        
    }

    /// <summary>
    /// The body is empty, so sizeX, sizeZ and heightmap keep their defaults after this call.
    /// </summary>
    public void Init(int sizeX, int sizeZ)
    {

    }
}
