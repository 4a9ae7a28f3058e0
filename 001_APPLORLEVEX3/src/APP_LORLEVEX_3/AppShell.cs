/*
 * Registers the app's page routes when the shell is built, decides on first appearance whether to
 * open password reset, a biometric check, a dashboard or the login page, and tracks which
 * ShellContent items the user has left so that their cached pages can be dropped on return to
 * LoginPage. The Routes dictionary is filled first and then copied into the global routing table.
 * OnNavigated depends on _previousShellContent being refreshed after every navigation. Login
 * decisions read the LocalStorage keys token, KEY_SECSTORAGE_IS_BIOMETRIA_EFFETTUATA,
 * KEY_SECSTORAGE_FORNITURE_PRESENTI and email_resetpassword.
 */
using APP_LORLEVEX_3.Helpers;


using System.Linq.Expressions;
using System.Reflection;
using System.Text.Json;

namespace APP_LORLEVEX_3
{
    public partial class AppShell : Shell
    {
        /// <summary>
        /// Maps each route name to its page type. Only RegisterRoutes fills it, and callers can
        /// read it but not replace it.
        /// </summary>
        public Dictionary<string, Type> Routes { get; private set; } = new Dictionary<string, Type>();

        /// <summary>
        /// Contiene l'ultimo ShellContent visitato, che quindi sta per essere abbandonato
        /// </summary>
        private ShellContent _previousShellContent;

        /// <summary>
        /// Tiene traccia di tutte pagine visitate in un determinato percorso in Shell
        /// </summary>
        private List<ShellContent> _pagineVisitate = new List<ShellContent>();

        public AppShell()
        {
            InitializeComponent();

            // Registers the routes at construction, so the names in RegisterRoutes are known to
            // Routing from then on.
            RegisterRoutes();
        }

        /// <summary>
        /// Runs after each navigation and adds the content just left to the visited list,
        /// deduplicated by Route. If the new content is LoginPage, it clears the cache of every
        /// visited entry and empties the list. For example, Dashboard, then Bollette, then
        /// LoginPage adds Dashboard on the second navigation and Bollette on the third, and then
        /// clears both.
        /// </summary>
        protected override void OnNavigated(ShellNavigatedEventArgs args)
        {
            base.OnNavigated(args);
            try
            {
                // Check se ci troviamo sul percorso "tab" 
                if (this.CurrentItem?.CurrentItem?.CurrentItem != null && _previousShellContent is not null)
                {
                    // memorizzo la route della pagina attuale
                    var routePaginaAttuale = this.CurrentItem.CurrentItem.CurrentItem.Route;

                    // memorizzo la route della pagina appena abbandonata
                    var routePaginaCheStoAbbandonando = _previousShellContent.Route;

                    // aggiungo la pagina appena abbandonata alla lista delle pagine visitate
                    if (!_pagineVisitate.Any(x => x.Route == routePaginaCheStoAbbandonando))
                        _pagineVisitate.Add(_previousShellContent);

                    // verifica se la route è quella per la login e, se sì, scatena la cancellazione delle pagine visitate
                    if (routePaginaAttuale == "LoginPage")
                    {
                        // LoginPage itself is never added here, because only the content being
                        // left joins the list.
                        _pagineVisitate.ForEach(x =>
                        {
                            // pulisco la cache tramite reflection, altrimenti le pagine "successive" riaprirebbero la stessa istanza di pagina precedente
                            ClearShellContent(x);
                        });
                        // svuoto la lista delle pagine visitate
                        _pagineVisitate.Clear();
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // ShellContent attualmente mostrato è quello di cui conosciamo la route
                _previousShellContent = this.CurrentItem?.CurrentItem?.CurrentItem;
            }
        }

        /// <summary>
        /// Each name matches its view class name. Dictionary.Add throws ArgumentException on a
        /// repeated name, and that would abort the constructor.
        /// </summary>
        void RegisterRoutes()
        {
            Routes.Add("BollettaRatePage", typeof(Views.BollettaRatePage));
            Routes.Add("PagamentoPage", typeof(Views.PagamentoPage));

            Routes.Add("BollettaPage", typeof(Views.BollettaPage));

            Routes.Add("LetturaConsumoPage", typeof(Views.LetturaConsumoPage));
            Routes.Add("LettureConsumiElencoPage", typeof(Views.LettureConsumiElencoPage));

            Routes.Add("StoricoVariazioniPage", typeof(Views.StoricoVariazioniPage));

            Routes.Add("FornituraPage", typeof(Views.FornituraPage));
            Routes.Add("ProdottoCaldaiaPage", typeof(Views.ProdottoCaldaiaPage));
            Routes.Add("ProdottoStandardPage", typeof(Views.ProdottoStandardPage));

            Routes.Add("ServizioSmsModificaPage", typeof(Views.ServizioSmsModificaPage));
            Routes.Add("ServizioEmailModificaPage", typeof(Views.ServizioEmailModificaPage));

            Routes.Add("ServizioSmsAttivazionePage", typeof(Views.ServizioSmsAttivazionePage));
            Routes.Add("ServizioEmailAttivazionePage", typeof(Views.ServizioEmailAttivazionePage));

            Routes.Add("AutoletturaGasPage", typeof(Views.AutoletturaGasPage));
            Routes.Add("AutoletturaLucePage", typeof(Views.AutoletturaLucePage));

            Routes.Add("WidgetsPage", typeof(Views.WidgetsPage));
            Routes.Add("BiometricPage", typeof(Views.BiometricPage));

            Routes.Add("RegistrationPage", typeof(Views.RegistrationPage));
            Routes.Add("RegistrationTestPage", typeof(Views.RegistrationTestPage));


            Routes.Add("PasswordDimenticataPage", typeof(Views.PasswordDimenticataPage));
            Routes.Add("ReimpostaPasswordPage", typeof(Views.ReimpostaPasswordPage));

            Routes.Add("NegozioPage", typeof(Views.NegozioPage));

            Routes.Add("PodPdrPage", typeof(Views.PodPdrPage));

            Routes.Add("ProfiloModificaFotoPage", typeof(Views.ProfiloModificaFotoPage));
            Routes.Add("ProfiloModificaAnagraficaPage", typeof(Views.ProfiloModificaAnagraficaPage));
            Routes.Add("ProfiloModificaCredenzialiPage", typeof(Views.ProfiloModificaCredenzialiPage));
            Routes.Add("ElencoForniturePage", typeof(Views.ElencoForniturePage));
            Routes.Add("GreenDetailPage", typeof(Views.GreenDetailPage));

            Routes.Add("BolletteElencoPage", typeof(Views.BolletteElencoPage));

            Routes.Add("ServizioClientiPage", typeof(Views.ServizioClientiPage));

            Routes.Add("FAQElencoPage", typeof(Views.FAQElencoPage));
            Routes.Add("TicketElencoPage", typeof(Views.TicketElencoPage));
            Routes.Add("TicketPage", typeof(Views.TicketPage));
            Routes.Add("TicketCreazionePage", typeof(Views.TicketCreazionePage));

            Routes.Add("DisattivazioneUtenzaStep1Page", typeof(Views.DisattivazioneUtenzaStep1Page));
            Routes.Add("DisattivazioneUtenzaStep2Page", typeof(Views.DisattivazioneUtenzaStep2Page));
            Routes.Add("DisattivazioneUtenzaStep3Page", typeof(Views.DisattivazioneUtenzaStep3Page));
            Routes.Add("DisattivazioneUtenzaStep4Page", typeof(Views.DisattivazioneUtenzaStep4Page));

            Routes.Add("AppuntamentoStep1Page", typeof(Views.AppuntamentoStep1Page));
            Routes.Add("AppuntamentoStep2Page", typeof(Views.AppuntamentoStep2Page));
            Routes.Add("AppuntamentoStep3Page", typeof(Views.AppuntamentoStep3Page));
            Routes.Add("AppuntamentoStep4Page", typeof(Views.AppuntamentoStep4Page));

            Routes.Add("GraficoConsumiEEPage", typeof(Views.GraficoConsumiEEPage));

            Routes.Add("LoyaltyPage", typeof(Views.LoyaltyPage));
            Routes.Add("LoyaltyDettaglioPage", typeof(Views.LoyaltyDettaglioPage));

            Routes.Add("ChatBotPage", typeof(Views.ChatBotPage));


            ////PELRORA
            Routes.Add("PelroraAttivazionePage", typeof(Views.PelroraAttivazionePage));
            Routes.Add("PelroraOnboardingPage", typeof(Views.PelroraOnboardingPage));
            Routes.Add("PelroraDashboardPage", typeof(Views.PelroraDashboardPage));
            Routes.Add("PelroraImpostazioniPage", typeof(Views.PelroraImpostazioniPage));
            Routes.Add("PelroraConsumiPage", typeof(Views.PelroraConsumiPage));
            Routes.Add("PelroraMessaggiPage", typeof(Views.PelroraMessaggiPage));
            Routes.Add("PelroraElettrodomesticiPage", typeof(Views.PelroraElettrodomesticiPage));
            Routes.Add("PelroraCompletaElettrodomesticoPage", typeof(Views.PelroraCompletaElettrodomesticoPage));
            Routes.Add("PelroraDettaglioImpostazioniPage", typeof(Views.PelroraDettaglioImpostazioniPage));

            // Iterate through the standard dictionary of Routes and add them to 
            // the global routing table.
            foreach (var item in Routes)
            {
                Routing.RegisterRoute(item.Key, item.Value);
            }
        }

        /// <summary>
        /// Exactly one of the two dashboard tabs is visible at a time. GoToDashboard calls this
        /// before navigating, so the absolute route it uses points at the tab that is shown.
        /// </summary>
        public void SetDashboard(bool forniturePresenti)
        {
            TabDashboardNoForniture.IsVisible = !forniturePresenti;
            TabDashboardForniture.IsVisible = forniturePresenti;
        }

        /// <summary>
        /// Any exception from the awaited steps sends the user to login with true. Because this
        /// method is async void, that catch is the only handling for those steps.
        /// </summary>
        protected async override void OnAppearing()
        {
            base.OnAppearing();
            try
            {
                // A pending password reset takes priority over the login check and ends this
                // method early.
                bool isNavigatedToResetPassword = await NavigateToPasswordResetIfRequested();

                // gestione navigazione verso pagina di resetPassword (se ogni altra pagina è nulla o se proprio la currentPage non è una pagina di reset. In questo modo evitiamo loop di navigazione).
                if (isNavigatedToResetPassword)
                    return;

                // The login check runs only when there is no current page or the current page is
                // LoginPage. Reappearing on any other page leaves the user where they are.
                if (this.CurrentPage is null || (this.CurrentPage is not null && this.CurrentPage.GetType().Equals(typeof(Views.LoginPage))))
                    await CheckUserLogin();
            }
            catch
            {
                await (App.Current as App).GoToLogin(true);
            }
        }

        /// <summary>
        /// No token leads to GoToLogin(true). A token without the biometric flag leads to the
        /// dashboard. A token with the flag leads to biometric authentication, where success goes
        /// to the dashboard and failure goes to GoToLogin(false).
        /// </summary>
        public async Task CheckUserLogin()
        {
            /*
             * Se il token è valorizzato, controllo se è necessario
             * l'accesso biometrico. In caso contrario, la navigazione
             * segue il normale percorso.
             */
            if (!string.IsNullOrWhiteSpace(await LocalStorage.Get("token")))
            {
                var isBiometricLoginAttivo = await LocalStorage.Get("KEY_SECSTORAGE_IS_BIOMETRIA_EFFETTUATA");



                // The comparison is ordinal and case-sensitive, so only the exact string "true"
                // turns on the biometric step.
                if (!string.IsNullOrWhiteSpace(isBiometricLoginAttivo) && isBiometricLoginAttivo.Equals("true"))

                {
                    var authResult = await Generics.BiometricAuthenticate();

                    if (authResult)
                    {
                        // GoToDashboard is not awaited, so CheckUserLogin can return before the
                        // dashboard navigation has finished.
                        this.GoToDashboard();
                    }
                    else
                    {
                        await (App.Current as App).GoToLogin(false);
                    }
                }
                else
                {
                    this.GoToDashboard();
                }
            }
            else
            {
                await (App.Current as App).GoToLogin(true);
            }
        }

        /// <summary>
        /// Marks the offline login, reads whether the user has any supplies, shows the matching
        /// tab, and navigates to it.
        /// </summary>
        private async void GoToDashboard()
        {
            await (App.Current as App).LoginOfflineEffettuato();
            // bool.Parse accepts "true" or "false" in any casing. It throws if the stored value is
            // null or anything else.
            var forniturePresenti = bool.Parse(await LocalStorage.Get("KEY_SECSTORAGE_FORNITURE_PRESENTI"));

            this.SetDashboard(forniturePresenti);

            // The "//" prefix makes this an absolute route. For example, a false flag navigates to
            // //DashboardNoForniturePage.
            await Shell.Current.GoToAsync($"//{(forniturePresenti ? $"DashboardForniturePage" : $"DashboardNoForniturePage")}");
        }

        /// <summary>
        /// Any non-blank value stored under email_resetpassword counts as a request. The method
        /// opens ReimpostaPasswordPage above LoginPage and returns whether it did so. The key is
        /// only read here, so while it stays set, each appearance repeats this navigation.
        /// </summary>
        private async Task<bool> NavigateToPasswordResetIfRequested()
        {
            var resetRequest = await LocalStorage.Get("email_resetpassword");
            bool resetRichiesto = !string.IsNullOrWhiteSpace(resetRequest);

            if (resetRichiesto)
                await Shell.Current.GoToAsync("//LoginPage/ReimpostaPasswordPage");

            return resetRichiesto;
        }

        /// <summary>
        /// Uses reflection to set the ContentCache property of the given ShellContent to null, so
        /// the next visit builds a new page. If GetProperty finds no such property it returns null,
        /// and the SetValue call then throws NullReferenceException.
        /// </summary>
        internal static void ClearShellContent(ShellContent pagina)
        {
            typeof(ShellContent).GetProperty("ContentCache", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy)
                .SetValue(pagina, null);
        }
    }
}
