/*
 * Drives Program.Main with button and second arguments, captures its console output, and checks
 * the printed slider value, the active object names and the ad lines. Each run first clears the
 * shared interstitial flag.
 */
using System;
using System.IO;
using Xunit;

// One class: the engine's clock and the ad plugin are single, as in Unity.
public class GameTests {
	/// <summary>
	/// xUnit makes a new instance for each test, so this writer is per test, but several Run calls
	/// in one test append to it.
	/// </summary>
	StringWriter output = new StringWriter();

	string Run(params string[] args) {
		Console.SetOut(output);
		// The plugin instance is static, so a ready interstitial from an earlier test would
		// otherwise carry over.
		admob.Admob.Instance().interstitialReady = false;
		Program.Main(args);
		return output.ToString();
	}

	[Fact]
	public void StartShowsBannerAndLoadsInterstitial() {
		Assert.Equal($"banner banner-id Banner at {admob.AdPosition.BOTTOM_CENTER}\n", Run());
		Assert.True(admob.Admob.Instance().isInterstitialReady());
	}

	[Fact]
	public void InterstitialShownWhenReadyElseLoadedOnlyWhenAsked() {
		Run();
		var ad = admob.Admob.Instance();
		ad.interstitialReady = false;
		AdManager.instance.showintersial(false);
		Assert.False(ad.isInterstitialReady());
		AdManager.instance.showintersial(true);
		Assert.True(ad.isInterstitialReady());
		AdManager.instance.showintersial(false);
		Assert.EndsWith("interstitial interstitial-id\n", output.ToString());
		Assert.True(ad.isInterstitialReady());
	}

	[Fact]
	public void StartButtonFillsBarThenOpensScreens() {
		var text = Run("start", "10");
		Assert.Contains("start: 0.1 panelloding bckground\n", text);
		Assert.EndsWith("10: 0 adv bg bckground\n", text);
		// Counts shown interstitials: one occurrence splits the text into two pieces, hence the
		// minus one. The banner line holds no "interstitial " followed by a space.
		Assert.Equal(10, text.Split("interstitial ").Length - 1);
	}

	[Fact]
	public void ScreenButtonsRunBarThenShowMessage() {
		foreach (var button in new[] { "adv", "bg" }) {
			var text = Run("start", "10", button, "10");
			Assert.Contains($"{button}: 0.1 panelloding bckground\n", text);
			Assert.EndsWith("10: 0 panelmessage msgimg\n", text);
		}
	}

	[Fact]
	public void TryAgainShowsStartAndEndsRunningBarWithoutScreen() {
		var text = Run("start", "10", "adv", "10", "tryagain", "start", "5", "tryagain", "5");
		Assert.Contains("tryagain: 0 startbt bckground\n", text);
		Assert.Contains("tryagain: 0.6 panelloding startbt bckground\n", text);
		Assert.EndsWith("5: 0 startbt bckground\n", text);
	}
}
