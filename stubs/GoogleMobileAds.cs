// Stand-in for the Google Mobile Ads SDK: nothing is fetched or drawn, each call prints what the SDK does.
using System;
using System.Collections.Generic;

namespace GoogleMobileAds.Api {

	public class AdRequest {

		public class Builder {

			public AdRequest Build() {
				return new AdRequest();
			}
		}
	}

	public enum AdSize { Banner }

	public enum AdPosition { Bottom }

	public class InterstitialAd {

		// Loads started and not answered yet, as the network holds them
		static List<InterstitialAd> loads = new List<InterstitialAd>();
		string id;
		bool loaded;
		public event EventHandler OnAdClosed;
		public event EventHandler OnAdFailedToLoad;

		public InterstitialAd(string id) {
			this.id = id;
		}

		public void LoadAd(AdRequest request) {
			Console.WriteLine("Interstitial " + id + " loading");
			loads.Add(this);
		}

		// Answers the loads started before this call; any ID is filled but an empty one
		public static void AnswerLoads() {
			List<InterstitialAd> answered = loads;
			loads = new List<InterstitialAd>();
			foreach (InterstitialAd ad in answered) {
				ad.loaded = !string.IsNullOrEmpty(ad.id);
				Console.WriteLine("Interstitial " + ad.id + (ad.loaded ? " loaded" : " failed to load"));
				if (!ad.loaded)
					ad.OnAdFailedToLoad?.Invoke(ad, EventArgs.Empty);
			}
		}

		public bool IsLoaded() {
			return loaded;
		}

		// No one is there to close it, so it closes at once
		public void Show() {
			Console.WriteLine("Interstitial " + id + " shown and closed");
			loaded = false;
			OnAdClosed?.Invoke(this, EventArgs.Empty);
		}
	}

	public class BannerView {

		string id;
		AdPosition position;

		public BannerView(string id, AdSize size, AdPosition position) {
			this.id = id;
			this.position = position;
		}

		public void LoadAd(AdRequest request) {
			Console.WriteLine("Banner " + id + " loaded at " + position);
		}

		public void Hide() {
			Console.WriteLine("Banner " + id + " hidden");
		}

		public void Destroy() {
			Console.WriteLine("Banner " + id + " destroyed");
		}
	}
}
