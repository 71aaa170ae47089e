// Stand-in for the Java ad SDK's banner view: it serves an ad for any ad unit id, or through the
// custom event that the ad server names for that unit, and reports to the listeners it is given.
using android.app;
using android.content;
using android.util;
using com.google.ads.mediation;
using com.google.ads.mediation.customevent;

namespace com.google.ads
{
	public class AdView : android.widget.RelativeLayout, Ad
	{
		readonly Context context;
		readonly string adUnitId;
		protected AdSize adSize;
		AdSize[] supportedAdSizes;
		AdListener adListener;
		AppEventListener appEventListener;
		SwipeableAdListener swipeableListener;
		CustomEventBanner customEvent;
		bool ready;
		bool refreshing;

		public AdView (Activity activity, AdSize adSize, string adUnitId)
		{
			context = activity;
			this.adSize = adSize;
			this.adUnitId = adUnitId;
		}

		public AdView (Activity activity, AdSize[] adSizes, string adUnitId)
		{
			context = activity;
			supportedAdSizes = adSizes;
			this.adUnitId = adUnitId;
		}

		public AdView (Context context, AttributeSet attrs)
		{
			this.context = context;
			adUnitId = attrs.getAttributeValue ("adUnitId");
		}

		public AdView (Context context, AttributeSet attrs, int defStyle) : this (context, attrs)
		{
		}

		public bool isReady ()
		{
			return ready;
		}

		public bool isRefreshing ()
		{
			return refreshing;
		}

		/// <summary>
		/// The SDK fetches an ad over the network and reports the result later, but this stub
		/// answers at once. Any non-empty unit id that has no custom event succeeds without a
		/// fetch.
		/// </summary>
		public void loadAd (AdRequest request)
		{
			var setting = AdServer.customEventFor (adUnitId);
			if (setting != null) {
				customEvent?.destroy ();
				customEvent = java.lang.Class.forName (setting.ClassName).newInstance<CustomEventBanner> ();
				var relay = new CustomEventRelay (this, () => adListener, () => ready = true);
				customEvent.requestBannerAd (relay, context as Activity, setting.Label, setting.Parameter, adSize, new MediationAdRequest (request), null);
			} else if (string.IsNullOrEmpty (adUnitId)) {
				adListener?.onFailedToReceiveAd (this, AdRequest.ErrorCode.INVALID_REQUEST);
			} else {
				ready = true;
				refreshing = true;
				adListener?.onReceiveAd (this);
			}
		}

		public void stopLoading ()
		{
			refreshing = false;
		}

		public void destroy ()
		{
			customEvent?.destroy ();
			ready = false;
			refreshing = false;
		}

		public void setAdListener (AdListener listener)
		{
			adListener = listener;
		}

		public AdListener getAdListener ()
		{
			return adListener;
		}

		public void setAppEventListener (AppEventListener listener)
		{
			appEventListener = listener;
		}

		public void setSwipeableEventListener (SwipeableAdListener listener)
		{
			swipeableListener = listener;
		}

		public SwipeableAdListener getSwipeableEventListener ()
		{
			return swipeableListener;
		}

		public void setSupportedAdSizes (AdSize[] adSizes)
		{
			supportedAdSizes = adSizes;
		}

		public AdSize[] getSupportedAdSizes ()
		{
			return supportedAdSizes;
		}

		public AdSize getAdSize ()
		{
			return adSize;
		}

		// Stand-ins for what a person does with the banner on a device, and for the creative's app
		// event: each reports to the listener the view holds.

		public void tap ()
		{
			adListener?.onPresentScreen (this);
		}

		public void close ()
		{
			adListener?.onDismissScreen (this);
		}

		public void leaveApplication ()
		{
			adListener?.onLeaveApplication (this);
		}

		public void swipe (bool active)
		{
			if (active)
				swipeableListener?.onAdActivated (this);
			else
				swipeableListener?.onAdDeactivated (this);
		}

		public void sendAppEvent (string name, string info)
		{
			appEventListener?.onAppEvent (this, name, info);
		}
	}
}
