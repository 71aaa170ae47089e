// Stand-in for the Java ad SDK: the Java side of the ad, its size and request, and the listener
// interfaces through which it reports back.
namespace com.google.ads
{
	public interface Ad
	{
	}

	public interface AdListener
	{
		void onDismissScreen (Ad ad);
		void onFailedToReceiveAd (Ad ad, AdRequest.ErrorCode error);
		void onLeaveApplication (Ad ad);
		void onPresentScreen (Ad ad);
		void onReceiveAd (Ad ad);
	}

	public interface AppEventListener
	{
		void onAppEvent (Ad ad, string name, string info);
	}

	public interface SwipeableAdListener
	{
		void onAdActivated (Ad ad);
		void onAdDeactivated (Ad ad);
	}

	public class AdSize
	{
		readonly int width;
		readonly int height;

		public AdSize (int width, int height)
		{
			this.width = width;
			this.height = height;
		}

		public int getWidth ()
		{
			return width;
		}

		public int getHeight ()
		{
			return height;
		}
	}

	public class AdRequest
	{
		public sealed class ErrorCode
		{
			public static readonly ErrorCode INVALID_REQUEST = new ErrorCode ("INVALID_REQUEST");
			public static readonly ErrorCode NO_FILL = new ErrorCode ("NO_FILL");

			readonly string name;

			ErrorCode (string name)
			{
				this.name = name;
			}

			public override string ToString ()
			{
				return name;
			}
		}
	}
}
