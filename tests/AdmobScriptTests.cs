/*
 * Drives AdmobScript through the engine and SDK classes and judges it only by the console lines
 * they print. Each test sends Console to its own writer, clears the static Instance, then runs
 * Awake and Start; unanswered loads stay in a static list shared across tests.
 */
using System;
using System.IO;
using GoogleMobileAds.Api;
using Xunit;

public class AdmobScriptTests {

	// Loads from other tests may still be answered here, so each test counts lines of its own ID
	StringWriter output = new StringWriter();
	string nl = Environment.NewLine;

	public AdmobScriptTests() {
		Console.SetOut(output);
		// Without this, Awake would find the previous test's script and keep it instead of this
		// one.
		AdmobScript.Instance = null;
	}

	// Starts the script as the example does
	static AdmobScript Start(string interstitialID) {
		AdmobScript script = new AdmobScript { androidIterstitialID = interstitialID, androidBannerID = "banner" };
		script.SendMessage("Awake");
		script.SendMessage("Start");
		return script;
	}

	int Count(string line) {
		// Split gives one more piece than matches: two matches make three pieces.
		return output.ToString().Split(line).Length - 1;
	}

	[Fact]
	public void AwakeKeepsOnlyTheFirstCopy() {
		AdmobScript first = Start("awake");
		Start("later");
		Assert.Same(first, AdmobScript.Instance);
		Assert.Equal(1, Count("kept across scene loads"));
		Assert.Equal(0, Count("Interstitial later loading"));
	}

	[Fact]
	public void StartLoadsInterstitialAndBanner() {
		Start("start");
		Assert.EndsWith("Interstitial start loading" + nl + "Banner banner loaded at Bottom" + nl, output.ToString());
	}

	[Fact]
	public void ShowAdmobShowsOnlyALoadedAdThenLoadsTheNext() {
		Start("show");
		AdmobScript.Instance.ShowAdmob();
		Assert.Equal(2, Count("Interstitial show loading"));
		Assert.Equal(0, Count("shown"));
		InterstitialAd.AnswerLoads();
		AdmobScript.Instance.ShowAdmob();
		Assert.EndsWith("Interstitial show shown and closed" + nl + "Interstitial show loading" + nl, output.ToString());
		Assert.Equal(1, Count("shown"));
	}

	[Fact]
	public void FailedLoadRequestsAgain() {
		// An empty ID always fails to load, and each failure starts another load, so two answers
		// give two failures and three loads.
		Start("");
		InterstitialAd.AnswerLoads();
		InterstitialAd.AnswerLoads();
		Assert.Equal(2, Count("Interstitial  failed to load"));
		Assert.Equal(3, Count("Interstitial  loading"));
	}

	[Fact]
	public void DestroyBannerHidesThenDestroys() {
		Start("destroy");
		AdmobScript.Instance.DestroyBanner();
		Assert.EndsWith("Banner banner hidden" + nl + "Banner banner destroyed" + nl, output.ToString());
	}
}
