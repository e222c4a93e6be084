/*
 * Holds an inspector-assigned Terrain reference; Awake and Update both have empty bodies.
 */
using UnityEngine;

public class TerrainTester : MonoBehaviour
{
    public Terrain terrain;

    private void Awake()
    {
    }

    private void Update()
    {
    }
}
