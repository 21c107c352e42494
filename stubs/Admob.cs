// Stand-in for the AdMob plugin: keeps the ids, readies an interstitial at once on load and prints
// each ad it shows; it reaches no network.
namespace admob {
	public enum AdSize { Banner }
	public static class AdPosition { public const int BOTTOM_CENTER = 1; }
	public class Admob {
		static Admob instance = new Admob();
		string bannerId, interstitialId;
		public bool interstitialReady;
		public static Admob Instance() { return instance; }
		public void initAdmob(string bannerId, string interstitialId) { this.bannerId = bannerId; this.interstitialId = interstitialId; }
		public void loadInterstitial() { interstitialReady = true; }
		public bool isInterstitialReady() { return interstitialReady; }
		public void showInterstitial() { interstitialReady = false; System.Console.WriteLine("interstitial " + interstitialId); }
		public void showBannerRelative(AdSize size, int position, int margin, string name) {
			System.Console.WriteLine($"banner {bannerId} {size} at {position}");
		}
	}
}
