/*
 * Marks the Java Ad type and declares no members of its own.
 */
using Android.Runtime;

namespace Com.Google.Ads
{
	[Register ("com/google/ads/Ad")]
	public interface IAd : IJavaObject
	{
	}
}
