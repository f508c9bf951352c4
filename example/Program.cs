// Does the engine's part: sets the IDs as the Inspector would, then starts the script as Unity does.
using GoogleMobileAds.Api;

AdmobScript script = new AdmobScript { androidIterstitialID = args[0], androidBannerID = args[1] };
script.SendMessage("Awake");
script.SendMessage("Start");

// Not loaded yet: another load starts
AdmobScript.Instance.ShowAdmob();
InterstitialAd.AnswerLoads();

// Shown; closing it loads the next
AdmobScript.Instance.ShowAdmob();
InterstitialAd.AnswerLoads();
AdmobScript.Instance.DestroyBanner();
