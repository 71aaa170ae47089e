// Stand-in for the Java ad SDK's interstitial ad: it loads an ad for any ad unit id, or through the
// custom event that the ad server names for that unit, and presents it once.
using android.app;
using com.google.ads.mediation;
using com.google.ads.mediation.customevent;

namespace com.google.ads
{
	public class InterstitialAd : Ad
	{
		readonly Activity activity;
		readonly string adUnitId;
		AdListener adListener;
		AppEventListener appEventListener;
		CustomEventInterstitial customEvent;
		bool ready;

		public InterstitialAd (Activity activity, string adUnitId)
		{
			this.activity = activity;
			this.adUnitId = adUnitId;
		}

		public InterstitialAd (Activity activity, string adUnitId, bool option) : this (activity, adUnitId)
		{
		}

		public bool isReady ()
		{
			return ready;
		}

		public void loadAd (AdRequest request)
		{
			var setting = AdServer.customEventFor (adUnitId);
			if (setting != null) {
				customEvent?.destroy ();
				customEvent = java.lang.Class.forName (setting.ClassName).newInstance<CustomEventInterstitial> ();
				var relay = new CustomEventRelay (this, () => adListener, () => ready = true);
				customEvent.requestInterstitialAd (relay, activity, setting.Label, setting.Parameter, new MediationAdRequest (request), null);
			} else if (string.IsNullOrEmpty (adUnitId)) {
				adListener?.onFailedToReceiveAd (this, AdRequest.ErrorCode.INVALID_REQUEST);
			} else {
				ready = true;
				adListener?.onReceiveAd (this);
			}
		}

		public void stopLoading ()
		{
		}

		public void show ()
		{
			if (!ready)
				return;
			ready = false;
			if (customEvent != null)
				customEvent.showInterstitial ();
			else
				adListener?.onPresentScreen (this);
		}

		public void setAdListener (AdListener listener)
		{
			adListener = listener;
		}

		public void setAppEventListener (AppEventListener listener)
		{
			appEventListener = listener;
		}

		// Stand-ins for what a person does with the shown interstitial on a device, and for the
		// creative's app event.

		public void close ()
		{
			adListener?.onDismissScreen (this);
		}

		public void leaveApplication ()
		{
			adListener?.onLeaveApplication (this);
		}

		public void sendAppEvent (string name, string info)
		{
			appEventListener?.onAppEvent (this, name, info);
		}
	}
}
