// Stand-in for the Java ad SDK's DFP banner view: an AdView that counts manually recorded
// impressions and can be resized.
using android.app;
using android.content;
using android.util;

namespace com.google.ads.doubleclick
{
	public class DfpAdView : AdView
	{
		bool manualImpressions;
		int impressions;

		public DfpAdView (Activity activity, AdSize adSize, string adUnitId) : base (activity, adSize, adUnitId)
		{
		}

		public DfpAdView (Activity activity, AdSize[] adSizes, string adUnitId) : base (activity, adSizes, adUnitId)
		{
		}

		public DfpAdView (Context context, AttributeSet attrs) : base (context, attrs)
		{
		}

		public DfpAdView (Context context, AttributeSet attrs, int defStyle) : base (context, attrs, defStyle)
		{
		}

		public void enableManualImpressions (bool enabled)
		{
			manualImpressions = enabled;
		}

		public void recordImpression ()
		{
			if (manualImpressions)
				impressions++;
		}

		public int getImpressionCount ()
		{
			return impressions;
		}

		public void resize (AdSize adSize)
		{
			this.adSize = adSize;
		}
	}
}
