/*
 * Selects whether HDR bloom is automatic, forced on, or off.
 */
namespace UnityStandardAssets.ImageEffects
{
	public enum HDRBloomMode
	{
		Auto,
		On,
		Off
	}
}
