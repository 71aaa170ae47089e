using Android.Runtime;
using Com.Google.Ads;
using Com.Google.Ads.Mediation;
using Java.Lang;

namespace Com.Google.Ads.Mediation.CustomEvents {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.mediation.customevent']/interface[@name='CustomEventListener']"

	[Register ("com/google/ads/mediation/customevent/CustomEventListener", "", "Com.Google.Ads.Mediation.CustomEvents.ICustomEventListenerInvoker")]
	public partial interface ICustomEventListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.customevent']/interface[@name='CustomEventListener']/method[@name='onDismissScreen' and count(parameter)=0]"
		[Register ("onDismissScreen", "()V", "GetOnDismissScreenHandler:Com.Google.Ads.Mediation.CustomEvents.ICustomEventListenerInvoker, AdMobBinding")]
		void OnDismissScreen ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.customevent']/interface[@name='CustomEventListener']/method[@name='onFailedToReceiveAd' and count(parameter)=0]"
		[Register ("onFailedToReceiveAd", "()V", "GetOnFailedToReceiveAdHandler:Com.Google.Ads.Mediation.CustomEvents.ICustomEventListenerInvoker, AdMobBinding")]
		void OnFailedToReceiveAd ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.customevent']/interface[@name='CustomEventListener']/method[@name='onLeaveApplication' and count(parameter)=0]"
		[Register ("onLeaveApplication", "()V", "GetOnLeaveApplicationHandler:Com.Google.Ads.Mediation.CustomEvents.ICustomEventListenerInvoker, AdMobBinding")]
		void OnLeaveApplication ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.customevent']/interface[@name='CustomEventListener']/method[@name='onPresentScreen' and count(parameter)=0]"
		[Register ("onPresentScreen", "()V", "GetOnPresentScreenHandler:Com.Google.Ads.Mediation.CustomEvents.ICustomEventListenerInvoker, AdMobBinding")]
		void OnPresentScreen ();

	}
}
