using Android.Runtime;
using Java.Lang;

namespace Com.Google.Ads.Mediation.CustomEvents {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.mediation.customevent']/interface[@name='CustomEvent']"

	[Register ("com/google/ads/mediation/customevent/CustomEvent", "", "Com.Google.Ads.Mediation.CustomEvents.ICustomEventInvoker")]
	public partial interface ICustomEvent : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.customevent']/interface[@name='CustomEvent']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler:Com.Google.Ads.Mediation.CustomEvents.ICustomEventInvoker, AdMobBinding")]
		void Destroy ();

	}
}
