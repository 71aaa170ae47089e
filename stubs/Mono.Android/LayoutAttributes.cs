// Stand-in helper, not part of Android: makes the attribute set that a layout inflater passes to a
// view's constructor, from attribute names and values.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Util
{
	public static class LayoutAttributes
	{
		public static IAttributeSet Of (IDictionary<string, string> values)
		{
			return Java.Lang.Object.GetObject<IAttributeSet> (JavaVM.Ref (new android.util.AttributeSet (values)), JniHandleOwnership.DoNotTransfer);
		}
	}

	internal class IAttributeSetInvoker : Java.Lang.Object, IAttributeSet
	{
		public IAttributeSetInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
