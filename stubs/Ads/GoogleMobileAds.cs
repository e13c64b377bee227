// Stand-in for the GoogleMobileAds plug-in types that src/GoogleMobileAds/Common names: empty, as no ad is served here.
using System;

namespace GoogleMobileAds.Api
{
	public class AdRequest { }
	public class AdSize { }
	public class AdFailedToLoadEventArgs : EventArgs { }
	public class CustomNativeEventArgs : EventArgs { }
}
