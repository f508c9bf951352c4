using System;
using GoogleMobileAds.Api;
using UnityEngine;

/// <summary>
/// Kept in Instance and across scenes, so the ads loaded in Start are shown from any scene without
/// reloading.
/// </summary>
public class AdmobScript : MonoBehaviour {


	// Singleton De La Clase
	public static AdmobScript Instance = null;


	// Callback
	public delegate void DelegateShowInterstitial();

	// Variables De Clase
	InterstitialAd interstitial;
	/// <summary>
	/// Ad unit IDs come from the Inspector and go to the SDK unchanged.
	/// </summary>
	public string androidIterstitialID;
	public string androidBannerID;
	BannerView bannerView;

	// Use this for initialization
	void Awake () {

		// Instancia Desde Cualquier Script
		if (Instance == null)
		{
			// Mantiene Esta Instancia
			Instance = this;

			// Only the first instance is stored in Instance and kept across scene loads.
			DontDestroyOnLoad(gameObject);
		}
		else
		{
			// A later copy is destroyed, so it loads no ads
			Destroy(gameObject);
		}
	}
	
	// Use this for initialization
	void Start () {

		// Se Inicializa El Intestitial
		RequestInterstitial();

		// Se Inicializa El Banner Ad
		RequestBanner();
	}

	/// <summary>
	/// Metodo Para Iniciar Un Intestitial
	/// </summary>
	public void RequestInterstitial() {

		// Android
		string id = androidIterstitialID;

		// Se Le Indica Al Intestitial Ad Del ID Que Va A Utilizar
		interstitial = new InterstitialAd(/* Android */ id);

		// Se Vuelve A Mandar A Traer El Ad
		AdRequest requestIntestitial = new AdRequest.Builder().Build();

		// Eventos Cuando Se Cierra El Ad
		interstitial.OnAdClosed += OnClosedAds;

		// Eventos Para Saber Si El Video No Se Cargo, Se Llama Nuevamente El Ad
		interstitial.OnAdFailedToLoad += OnFailedAds;

		// Se CArga El Ad
		interstitial.LoadAd(requestIntestitial);
	}
	/// <summary>
	/// Metodo Para Iniciar Un BAnner
	/// </summary>
	void RequestBanner() {

		// Android
		string id = androidBannerID;

		// Se Inicia El Banner Ad
		// Se Necesita : Id, El Tamano Del Banner, Posicion
		bannerView = new BannerView(id, AdSize.Banner, AdPosition.Bottom);

		// Se Vuelve A Mandar A Traer El Ad
		AdRequest requestBanner = new AdRequest.Builder().Build();

		// Se Carga El Ad
		bannerView.LoadAd(requestBanner);
	}

	/// <summary>
	/// Metodo Para Destruir El BAnner
	/// </summary>
	public void DestroyBanner() {

		bannerView.Hide();

		// The banner is not recreated after this; RequestBanner runs only from Start.
		bannerView.Destroy();
	}

	/// <summary>
	/// Metodo Que Muestre Los Ads
	/// </summary>
	public void ShowAdmob() {

		if (interstitial.IsLoaded())
		{
			interstitial.Show();
		}
		else
		{
			// Nothing is shown on this call; it starts a new load, and a later call can show it.
			RequestInterstitial();
		}
	}

	/// <summary>
	/// Metodo Si El Video Se Cerro
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="args"></param>
	void OnClosedAds(object sender, System.EventArgs args) {

		if (!interstitial.IsLoaded())
		{
			// Loads the next interstitial so a later ShowAdmob has one ready.
			RequestInterstitial();
		}
	}

	/// <summary>
	/// Metodo Si El Video No Cao
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="args"></param>
	void OnFailedAds(object sender, System.EventArgs args) {

		if (!interstitial.IsLoaded())
		{
			// Each failed load starts another request, so loading repeats until one succeeds.
			RequestInterstitial();
		}
	}
}
