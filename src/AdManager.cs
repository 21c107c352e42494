/*
 * Wraps the admob plugin. On scene start it becomes the static instance, initialises with the
 * inspector ids, preloads an interstitial and shows a bottom banner, so callers must run after
 * this Start.
 */
using UnityEngine;

public class AdManager : MonoBehaviour {

    public string bannerid;
    public string intersialid;

    public static AdManager instance{ get; set; }
	void Start () {
        instance = this;
        admob.Admob.Instance ().initAdmob (bannerid, intersialid);
        admob.Admob.Instance ().loadInterstitial ();
        showbanner ();
	}
    public void showbanner(){
        admob.Admob.Instance ().showBannerRelative (admob.AdSize.Banner, admob.AdPosition.BOTTOM_CENTER, 5, "defaultBanner");
    }
    /// <summary>
    /// A shown interstitial triggers the next load at once; when none is ready, a load is requested
    /// only if loding is true.
    /// </summary>
    public void showintersial(bool loding){
        if (admob.Admob.Instance ().isInterstitialReady ()) {
            admob.Admob.Instance ().showInterstitial ();
            admob.Admob.Instance ().loadInterstitial ();
        } else if(!admob.Admob.Instance ().isInterstitialReady () && loding) {
            admob.Admob.Instance ().loadInterstitial ();
        }
    }

}
