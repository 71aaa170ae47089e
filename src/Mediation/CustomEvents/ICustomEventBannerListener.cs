using Android.Runtime;
using Android.Views;
using Com.Google.Ads;
using Com.Google.Ads.Mediation;
using Java.Lang;

namespace Com.Google.Ads.Mediation.CustomEvents {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.mediation.customevent']/interface[@name='CustomEventBannerListener']"

	[Register ("com/google/ads/mediation/customevent/CustomEventBannerListener", "", "Com.Google.Ads.Mediation.CustomEvents.ICustomEventBannerListenerInvoker")]
	public partial interface ICustomEventBannerListener : ICustomEventListener {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.customevent']/interface[@name='CustomEventBannerListener']/method[@name='onClick' and count(parameter)=0]"
		[Register ("onClick", "()V", "GetOnClickHandler:Com.Google.Ads.Mediation.CustomEvents.ICustomEventBannerListenerInvoker, AdMobBinding")]
		void OnClick ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.customevent']/interface[@name='CustomEventBannerListener']/method[@name='onReceivedAd' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("onReceivedAd", "(Landroid/view/View;)V", "GetOnReceivedAd_Landroid_view_View_Handler:Com.Google.Ads.Mediation.CustomEvents.ICustomEventBannerListenerInvoker, AdMobBinding")]
		void OnReceivedAd (View p0);

	}
}
