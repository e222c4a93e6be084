// Stand-in for the Unity engine's MeshFilter, MeshRenderer, Material and Terrain: they hold data
// and draw nothing.
namespace UnityEngine
{
    public class MeshFilter : Component
    {
        private Mesh ownMesh;

        /// <summary>
        /// Reading it while none is set gives a new empty Mesh, as the engine does.
        /// </summary>
        public Mesh mesh
        {
            get { return ownMesh ?? (ownMesh = new Mesh()); }
            set { ownMesh = value; }
        }
    }

    public class MeshRenderer : Component
    {
        public Material sharedMaterial { get; set; }
    }

    public class Material : Object
    {
    }

    public class Terrain : Component
    {
    }
}
