using Android.Runtime;
using Com.Google.Ads.Mediation;
using Java.Lang;

namespace Com.Google.Ads.Mediation.CustomEvents {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.mediation.customevent']/interface[@name='CustomEventInterstitialListener']"

	[Register ("com/google/ads/mediation/customevent/CustomEventInterstitialListener", "", "Com.Google.Ads.Mediation.CustomEvents.ICustomEventInterstitialListenerInvoker")]
	public partial interface ICustomEventInterstitialListener : ICustomEventListener {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.customevent']/interface[@name='CustomEventInterstitialListener']/method[@name='onReceivedAd' and count(parameter)=0]"
		[Register ("onReceivedAd", "()V", "GetOnReceivedAdHandler:Com.Google.Ads.Mediation.CustomEvents.ICustomEventInterstitialListenerInvoker, AdMobBinding")]
		void OnReceivedAd ();

	}
}
