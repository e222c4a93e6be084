// Stand-in for the Unity engine's UnityEngine.Object: only the members that src/ calls.
using System;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        /// <summary>
        /// Gives a new game object with its own Transform at the original's position; a null
        /// original throws, as the engine does.
        /// </summary>
        public static GameObject Instantiate(GameObject original)
        {
            if (original == null)
                throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject copy = new GameObject();
            copy.transform.position = original.transform.position;
            return copy;
        }
    }
}
