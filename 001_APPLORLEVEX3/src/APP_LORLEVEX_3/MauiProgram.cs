/*
 * Builds the Android MAUI app: CreateMauiApp sets up a builder with notifications, maps, the
 * community toolkit, fonts, SkiaSharp charts and Android-specific control tweaks, then builds it.
 * Every view model and page is added to the builder's service container as transient by the two
 * extension methods, which are chained into that setup before Build. MainApplication is the
 * Android entry point; it forces the light theme in its constructor and hands app creation to
 * CreateMauiApp. A separate activity receives browser redirects on a custom URL scheme and passes
 * them to MAUI's web authenticator.
 */
using CommunityToolkit.Maui;

using LiveChartsCore.SkiaSharpView.Maui;

using Microsoft.Extensions.Logging;

using Plugin.LocalNotification;

using SkiaSharp.Views.Maui.Controls.Hosting;

using PureWeen.Maui.FixesAndWorkarounds;

using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;

using Microsoft.Maui.Handlers;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Platform;
using Plugin.Fingerprint;
using APP_LORLEVEX_3.Platforms.Android.Renderers;
using Microsoft.Maui.Controls.Compatibility.Hosting;
using APP_LORLEVEX_3.Renderers;
using Android.Views;
using Android.Content;
using Android.Content.Res;
using Android.App;
using AndroidX.AppCompat.App;
using System.Net.Http;
using Microsoft.Maui.Authentication;
using Android.Content.PM;
namespace APP_LORLEVEX_3;

public static class MauiProgram
{
	/// <summary>
	/// Registers each view model as transient, so every resolution from the container creates a new
	/// instance and no view model state survives between two navigations to the same page through
	/// the container. It returns the same builder it was given, which lets CreateMauiApp chain it
	/// between other configuration calls.
	/// </summary>
	public static MauiAppBuilder RegisterViewModels(this MauiAppBuilder mauiAppBuilder) 
	{
		//Login Page
		mauiAppBuilder.Services.AddTransient<ViewModels.LoginPageViewModel>();
		mauiAppBuilder.Services.AddTransient<ViewModels.RegistrationPageViewModel>();
		mauiAppBuilder.Services.AddTransient<ViewModels.PasswordDimenticataPageViewModel>();
		mauiAppBuilder.Services.AddTransient<ViewModels.ReimpostaPasswordPageViewModel>();
		
		//Dashboard Pages
		mauiAppBuilder.Services.AddTransient<ViewModels.DashboardForniturePageViewModel>();
		mauiAppBuilder.Services.AddTransient<ViewModels.DashboardNoForniturePageViewModel>();
		
		//Account Pages
		mauiAppBuilder.Services.AddTransient<ViewModels.ServizioClientiPageViewModel>();
		
		//Account Negozi Pages
		mauiAppBuilder.Services.AddTransient<ViewModels.NegoziPageViewModel>();
		mauiAppBuilder.Services.AddTransient<ViewModels.NegozioPageViewModel>();
		
		//Account Pod/Pdr
		mauiAppBuilder.Services.AddTransient<ViewModels.PodPdrPageViewModel>();
		
		//Profilo Pages
		mauiAppBuilder.Services.AddTransient<ViewModels.ProfiloPageViewModel>();
		mauiAppBuilder.Services.AddTransient<ViewModels.ProfiloModificaFotoPageViewModel>();
		mauiAppBuilder.Services.AddTransient<ViewModels.ProfiloModificaAnagraficaPageViewModel>();
		mauiAppBuilder.Services.AddTransient<ViewModels.ProfiloModificaCredenzialiPageViewModel>();
		mauiAppBuilder.Services.AddTransient<ViewModels.GenericModalViewModel>();

		//Servizi Pages
		mauiAppBuilder.Services.AddTransient<ViewModels.ElencoForniturePageViewModel>();
		mauiAppBuilder.Services.AddTransient<ViewModels.WidgetsPageViewModel>();
		mauiAppBuilder.Services.AddTransient<ViewModels.AutoletturaPageViewModel>();
		mauiAppBuilder.Services.AddTransient<ViewModels.ServizioEmailPageViewModel>();
		mauiAppBuilder.Services.AddTransient<ViewModels.GreenDetailPageViewModel>();
		mauiAppBuilder.Services.AddTransient<ViewModels.ServizioSmsPageViewModel>();
		mauiAppBuilder.Services.AddTransient<ViewModels.ProdottoStandardPageViewModel>();
		mauiAppBuilder.Services.AddTransient<ViewModels.ProdottoCaldaiaPageViewModel>();
		mauiAppBuilder.Services.AddTransient<ViewModels.FornituraPageViewModel>();
		mauiAppBuilder.Services.AddTransient<ViewModels.StoricoVariazioniPageViewModel>();

		//Consumi
		mauiAppBuilder.Services.AddTransient<ViewModels.LettureConsumiElencoPageViewModel>();
		mauiAppBuilder.Services.AddTransient<ViewModels.LetturaConsumoPageViewModel>();

		//Bollette
		mauiAppBuilder.Services.AddTransient<ViewModels.BolletteElencoPageViewModel>();
		mauiAppBuilder.Services.AddTransient<ViewModels.BollettaPageViewModel>();
		mauiAppBuilder.Services.AddTransient<ViewModels.PagamentoPageViewModel>();
		mauiAppBuilder.Services.AddTransient<ViewModels.BollettaRatePageViewModel>();

		//Supporto
		mauiAppBuilder.Services.AddTransient<ViewModels.SupportoPageViewModel>();
		mauiAppBuilder.Services.AddTransient<ViewModels.FAQElencoPageViewModel>();
		mauiAppBuilder.Services.AddTransient<ViewModels.TicketElencoPageViewModel>();
		mauiAppBuilder.Services.AddTransient<ViewModels.TicketPageViewModel>();
		mauiAppBuilder.Services.AddTransient<ViewModels.TicketCreazionePageViewModel>();

		//Disattivazione utenza
		mauiAppBuilder.Services.AddTransient<ViewModels.DisattivazioneUtenzaStep1PageViewModel>();
		mauiAppBuilder.Services.AddTransient<ViewModels.DisattivazioneUtenzaStep2PageViewModel>();
		mauiAppBuilder.Services.AddTransient<ViewModels.DisattivazioneUtenzaStep3PageViewModel>();
		mauiAppBuilder.Services.AddTransient<ViewModels.DisattivazioneUtenzaStep4PageViewModel>();

		//Appuntamento
		mauiAppBuilder.Services.AddTransient<ViewModels.AppuntamentoStep1PageViewModel>();
		mauiAppBuilder.Services.AddTransient<ViewModels.AppuntamentoStep2PageViewModel>();
		mauiAppBuilder.Services.AddTransient<ViewModels.AppuntamentoStep3PageViewModel>();
		mauiAppBuilder.Services.AddTransient<ViewModels.AppuntamentoStep4PageViewModel>();

		// Grafico consumi EE
		mauiAppBuilder.Services.AddTransient<ViewModels.GraficoConsumiEEPageViewModel>();

		// Loyalty
		mauiAppBuilder.Services.AddTransient<ViewModels.LoyaltyPageViewModel>();
		mauiAppBuilder.Services.AddTransient<ViewModels.LoyaltyDettaglioPageViewModel>();
		
		// ChatBot
		mauiAppBuilder.Services.AddTransient<ViewModels.ChatBotPageViewModel>();

		// Pelrora
		mauiAppBuilder.Services.AddTransient<ViewModels.PelroraAttivazionePageViewModel>();
		mauiAppBuilder.Services.AddTransient<ViewModels.PelroraOnboardingPageViewModel>();
		mauiAppBuilder.Services.AddTransient<ViewModels.PelroraDashboardPageViewModel>();
		mauiAppBuilder.Services.AddTransient<ViewModels.PelroraImpostazioniPageViewModel>();
		mauiAppBuilder.Services.AddTransient<ViewModels.PelroraConsumiPageViewModel>();
		mauiAppBuilder.Services.AddTransient<ViewModels.PelroraMessaggiPageViewModel>();
		mauiAppBuilder.Services.AddTransient<ViewModels.PelroraElettrodomesticiPageViewModel>();
		mauiAppBuilder.Services.AddTransient<ViewModels.PelroraCompletaElettrodomesticoPageViewModel>();
		mauiAppBuilder.Services.AddTransient<ViewModels.PelroraDettaglioImpostazioniPageViewModel>();

		return mauiAppBuilder;
	}

	/// <summary>
	/// Registers the pages as transient, so every navigation or resolution builds a fresh page. If
	/// a page's constructor asks for a view model, the container can supply it only because that
	/// view model type was registered in RegisterViewModels. A page that is not listed here cannot
	/// be created by the container.
	/// </summary>
	public static MauiAppBuilder RegisterViews(this MauiAppBuilder mauiAppBuilder)
	{
		//Login Page
		mauiAppBuilder.Services.AddTransient<Views.LoginPage>();
		mauiAppBuilder.Services.AddTransient<Views.RegistrationPage>();
		mauiAppBuilder.Services.AddTransient<Views.PasswordDimenticataPage>();
		mauiAppBuilder.Services.AddTransient<Views.ReimpostaPasswordPage>();
		
		//Dashboard Pages
		mauiAppBuilder.Services.AddTransient<Views.DashboardForniturePage>();
		mauiAppBuilder.Services.AddTransient<Views.DashboardNoForniturePage>();
		
		//Account Pages
		mauiAppBuilder.Services.AddTransient<Views.ServizioClientiPage>();
		
		//Account Negozi Pages
		mauiAppBuilder.Services.AddTransient<Views.NegoziPage>();
		mauiAppBuilder.Services.AddTransient<Views.NegozioPage>();
		
		//Account Pod/Pdr
		mauiAppBuilder.Services.AddTransient<Views.PodPdrPage>();
		
		//Profilo Pages
		mauiAppBuilder.Services.AddTransient<Views.ProfiloPage>();
		mauiAppBuilder.Services.AddTransient<Views.ProfiloModificaFotoPage>();
		mauiAppBuilder.Services.AddTransient<Views.ProfiloModificaAnagraficaPage>();
		mauiAppBuilder.Services.AddTransient<Views.ProfiloModificaCredenzialiPage>();

		//Biomaetria Pages
		mauiAppBuilder.Services.AddTransient<Views.ElencoForniturePage>();
		mauiAppBuilder.Services.AddTransient<Views.BiometricPage>();
		
		//Servizi Pages
		mauiAppBuilder.Services.AddTransient<Views.WidgetsPage>();
		mauiAppBuilder.Services.AddTransient<Views.AutoletturaLucePage>();
		mauiAppBuilder.Services.AddTransient<Views.AutoletturaGasPage>();
		mauiAppBuilder.Services.AddTransient<Views.ServizioEmailAttivazionePage>();
		mauiAppBuilder.Services.AddTransient<Views.GreenDetailPage>();
		mauiAppBuilder.Services.AddTransient<Views.ServizioSmsAttivazionePage>();
		mauiAppBuilder.Services.AddTransient<Views.ServizioEmailModificaPage>();
		mauiAppBuilder.Services.AddTransient<Views.ServizioSmsModificaPage>();
		mauiAppBuilder.Services.AddTransient<Views.ProdottoStandardPage>();
		mauiAppBuilder.Services.AddTransient<Views.ProdottoCaldaiaPage>();
		mauiAppBuilder.Services.AddTransient<Views.FornituraPage>();
		mauiAppBuilder.Services.AddTransient<Views.StoricoVariazioniPage>();

		//Consumi
		mauiAppBuilder.Services.AddTransient<Views.LettureConsumiElencoPage>();
		mauiAppBuilder.Services.AddTransient<Views.LetturaConsumoPage>();

		//Bollette
		mauiAppBuilder.Services.AddTransient<Views.BolletteElencoPage>();
		mauiAppBuilder.Services.AddTransient<Views.BollettaPage>();
		mauiAppBuilder.Services.AddTransient<Views.PagamentoPage>();
		mauiAppBuilder.Services.AddTransient<Views.BollettaRatePage>();
		
		//Supporto
		mauiAppBuilder.Services.AddTransient<Views.SupportoPage>();
		mauiAppBuilder.Services.AddTransient<Views.FAQElencoPage>();
		mauiAppBuilder.Services.AddTransient<Views.TicketElencoPage>();
		mauiAppBuilder.Services.AddTransient<Views.TicketPage>();
		mauiAppBuilder.Services.AddTransient<Views.TicketCreazionePage>();
		
		//Disattivazione utenza
		mauiAppBuilder.Services.AddTransient<Views.DisattivazioneUtenzaStep1Page>();
		mauiAppBuilder.Services.AddTransient<Views.DisattivazioneUtenzaStep2Page>();
		mauiAppBuilder.Services.AddTransient<Views.DisattivazioneUtenzaStep3Page>();
		mauiAppBuilder.Services.AddTransient<Views.DisattivazioneUtenzaStep4Page>();
		
		//Appuntamento
		mauiAppBuilder.Services.AddTransient<Views.AppuntamentoStep1Page>();
		mauiAppBuilder.Services.AddTransient<Views.AppuntamentoStep2Page>();
		mauiAppBuilder.Services.AddTransient<Views.AppuntamentoStep3Page>();
		mauiAppBuilder.Services.AddTransient<Views.AppuntamentoStep4Page>();
		
		// Grafico consumi EE
		mauiAppBuilder.Services.AddTransient<Views.GraficoConsumiEEPage>();

		// Loyalty
		mauiAppBuilder.Services.AddTransient<Views.LoyaltyPage>();
		mauiAppBuilder.Services.AddTransient<Views.LoyaltyDettaglioPage>();

		// ChatBot
		mauiAppBuilder.Services.AddTransient<Views.ChatBotPage>();
		
		// PelroRa
		mauiAppBuilder.Services.AddTransient<Views.PelroraAttivazionePage>();
		mauiAppBuilder.Services.AddTransient<Views.PelroraOnboardingPage>();
		mauiAppBuilder.Services.AddTransient<Views.PelroraDashboardPage>();
		mauiAppBuilder.Services.AddTransient<Views.PelroraImpostazioniPage>();
		mauiAppBuilder.Services.AddTransient<Views.PelroraConsumiPage>();
		mauiAppBuilder.Services.AddTransient<Views.PelroraMessaggiPage>();
		mauiAppBuilder.Services.AddTransient<Views.PelroraElettrodomesticiPage>();
		mauiAppBuilder.Services.AddTransient<Views.PelroraCompletaElettrodomesticoPage>();
		mauiAppBuilder.Services.AddTransient<Views.PelroraDettaglioImpostazioniPage>();

        return mauiAppBuilder;
	}
   public static MauiApp CreateMauiApp()
	{
		// All services and options must be added to this builder before Build is called at the
		// end, since the container is fixed from that point on.
		var builder = MauiApp.CreateBuilder();
		builder.UseLocalNotification();
		// UseMauiApp sets App as the root application type. RegisterViewModels and RegisterViews
		// only add entries to builder.Services, so their place in this chain does not matter as
		// long as it comes before Build.
		builder
				.UseMauiApp<App>()
				.UseLocalNotification()
				.UseMauiMaps()
				.RegisterViewModels()
				.RegisterViews()
				.UseMauiCommunityToolkit(options => {
                    // With suppression turned off, exceptions thrown inside toolkit converters,
                    // behaviors and animations propagate to the caller instead of being swallowed,
                    // so binding or animation errors show up rather than failing silently.
                    options.SetShouldSuppressExceptionsInConverters(false);
                    options.SetShouldSuppressExceptionsInBehaviors(false);
                    options.SetShouldSuppressExceptionsInAnimations(false);
                })
				.ConfigureFonts(fonts =>
				{
					// The first argument is the font file and the second is the alias that XAML
					// and styles use, so any element that asks for SourceSansProBold or
					// SourceSansProRegular is drawn with the DM Sans files.
					fonts.AddFont("DMSans-Bold.ttf", "SourceSansProBold");
					fonts.AddFont("DMSans-Regular.ttf", "SourceSansProRegular");
				})
				.UseSkiaSharp()
				.UseLiveCharts()
				.UseMauiMaps()
				.ConfigureMauiHandlers(handlers => 
				{
                    // AppendToMapping adds this step after the default Editor mapping, and it runs
                    // for every Editor in the app, not only selected ones. Setting the Android
                    // background tint to transparent hides the native underline the platform draws
                    // under text fields.
                    EditorHandler.Mapper.AppendToMapping("NoUnderline", (h, v) =>
						{
							// remove the line
							h.PlatformView.BackgroundTintList = ColorStateList.ValueOf(Colors.Transparent.ToPlatform());
						});

                    // Same tweak for Entry, which has its own mapper; reusing the key
                    // "NoUnderline" does not conflict because each mapper keeps its own keys.
                    EntryHandler.Mapper.AppendToMapping("NoUnderline", (h, v) =>
                    {
                        // remove the line
                        h.PlatformView.BackgroundTintList = ColorStateList.ValueOf(Colors.Transparent.ToPlatform());
                    });

                    // CustomPicker and CustomDatePicker are drawn by compatibility-style renderers
                    // instead of MAUI handlers, so changes to how these controls look on Android
                    // belong in those renderer classes.
                    handlers.AddCompatibilityRenderer(typeof(CustomPicker), typeof(CustomPickerRenderer));
                    handlers.AddCompatibilityRenderer(typeof(CustomDatePicker), typeof(CustomDatePickerRenderer));
            });
		// Builds the app with all the registrations and configuration above; the returned MauiApp
		// is what MainApplication gives to the platform.
		return builder.Build();
	}
}

/// <summary>
/// NoHistory keeps this callback activity off the back stack once it finishes, and SingleTop reuses
/// an instance already on top instead of stacking a new one. Exported must be true so the browser,
/// which runs in another app, is allowed to start it. The intent filter matches VIEW intents in the
/// browsable category whose URL scheme equals CALLBACK_SCHEME, so a redirect to that scheme opens
/// this activity, and the base class passes the result to a pending WebAuthenticator call.
/// </summary>
[Activity(NoHistory = true, LaunchMode = LaunchMode.SingleTop, Exported = true)]
[IntentFilter(new[] { Intent.ActionView },
	Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable },
	DataScheme = CALLBACK_SCHEME)]
public class WebAuthenticationCallbackActivity : Microsoft.Maui.Authentication.WebAuthenticatorCallbackActivity
{
    // This scheme has to match the one in the callback URL used when authentication starts, or the
    // browser redirect never reaches this activity. It is a const so that it can be used inside
    // the IntentFilter attribute.
    const string CALLBACK_SCHEME = "lorlevex";
}

/// <summary>
/// The Application attribute puts this class into the Android manifest as the process's application
/// object, so it runs before any activity.
/// </summary>
[Application]
public class MainApplication : MauiApplication
{
    /// <summary>
    /// Android uses this constructor signature when it creates the managed object that wraps the
    /// Java application instance; the handle and ownership are passed straight to the base class.
    /// </summary>
    public MainApplication(IntPtr handle, Android.Runtime.JniHandleOwnership ownership)
        : base(handle, ownership)
    {
        // Turning night mode off for the whole process keeps the app in the light theme whatever
        // the system setting is. It is set here so it is in place before any activity creates its
        // UI.
        AppCompatDelegate.DefaultNightMode = AppCompatDelegate.ModeNightNo;
    }
    
	/// <summary>
	/// MauiApplication calls this when the platform starts the app, so all building goes through
	/// MauiProgram.CreateMauiApp.
	/// </summary>
	protected override MauiApp CreateMauiApp() => MauiProgram.CreateMauiApp();
}
