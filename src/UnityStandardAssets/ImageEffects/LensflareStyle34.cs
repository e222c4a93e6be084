/*
 * Three lens flare styles; Combined, declared last, has the value 2.
 */
namespace UnityStandardAssets.ImageEffects
{
	public enum LensflareStyle34
	{
		Ghosting,
		Anamorphic,
		Combined,
	}    
}
