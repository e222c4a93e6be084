/*
 * Two tweak modes with explicit values: Basic is 0 and Complex is 1.
 */
namespace UnityStandardAssets.ImageEffects
{
	public enum TweakMode34 
	{
		Basic = 0,
		Complex = 1,
	}
}
