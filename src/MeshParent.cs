/*
 * Holds mesh, filter, renderer and material references, plus a heightmap grid that stays null
 * until Init allocates it at sizeX by sizeZ.
 */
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

    public void Init(int sizeX, int sizeZ)
    {
        this.sizeX = sizeX;
        this.sizeZ = sizeZ;
        heightmap = new float[sizeX, sizeZ];
    }
}
