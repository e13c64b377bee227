// Stand-in for the Admob plug-in's banner calls. Ad services are not rebuilt: it keeps whether the banner shows.
public class Admob
{
	public static bool bannerShown;
	public static void showBanner() { bannerShown = true; }
	public static void hideBanner() { bannerShown = false; }
}
