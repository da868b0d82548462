/*
 * Enumerates the anti-aliasing algorithms an image effect can choose between.
 */
namespace UnityStandardAssets.ImageEffects
{
	public enum AAMode
	{
		FXAA2,
		FXAA3Console,
		FXAA1PresetA,
		FXAA1PresetB,	
		NFAA,
		SSAA,
		DLAA,
	}
}
