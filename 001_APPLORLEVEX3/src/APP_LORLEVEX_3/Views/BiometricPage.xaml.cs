/*
 * Asks the user to enable biometric login, with title and icon matched to the device's biometric
 * type, then stores the outcome and moves on. Shell navigation fills the three query properties,
 * and they choose the destination: back with a reload flag, the POD/PDR page, or a dashboard.
 */
using APP_LORLEVEX_3.Helpers;
using Microsoft.Maui.Controls.Shapes;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;

#nullable disable warnings
namespace APP_LORLEVEX_3.Views;

[QueryProperty(nameof(ActiveUser), "activeUser")]
[QueryProperty(nameof(PaginaPodPdrVisualizzata), "paginaPodPdrVisualizzata")]
[QueryProperty(nameof(FromProfilo), "fromProfilo")]
public partial class BiometricPage : ContentPage
{

    #region variabili e autoinizializzanti

    public bool ActiveUser { get; set; }
    public bool PaginaPodPdrVisualizzata { get; set; }

    public bool FromProfilo { get; set; }

    #endregion

    #region costruttore e inizializzazione componenti

    public BiometricPage()
    {
        InitializeComponent();
        // If the type is neither Face nor Fingerprint, the title and image keep their XAML values.
        if (CrossFingerprint.Current.GetAuthenticationTypeAsync().Result == AuthenticationType.Face)
        {
            l_title.Text = "Autorizzi l'accesso con FaceID?";
            image_type.Source = ImageSource.FromFile("icona_face_id");
        }
        else if (CrossFingerprint.Current.GetAuthenticationTypeAsync().Result == AuthenticationType.Fingerprint)
        {
            l_title.Text = "Autorizzi l'accesso con TouchID?";
            image_type.Source = ImageSource.FromFile("icona_touch_id");
        }
    }

    #endregion

    #region gestione gesture

    private async void ButtonAttiva_Tapped(object sender, TappedEventArgs e)
    {
        // A failed attempt stores nothing and keeps the user on this page.
        if (await Generics.BiometricAuthenticate())
        {
            await GoToDestinationPage("true");
        }
        else
        {
            await DisplayAlert("", "L'autenticazione non è andata a buon fine", "OK");
        }
    }

    private async void ButtonNonAdesso_Tapped(object sender, TappedEventArgs e)
    {
        // Declining still stores "false" and continues the same routing.
        await GoToDestinationPage("false");
    }

    #endregion

    #region navigazione tra viste

    private async Task GoToDestinationPage(string autenticazione_effettuata)
    {
        // The flag is written before navigating, so the next page can read it.
        await LocalStorage.Set("KEY_SECSTORAGE_IS_BIOMETRIA_EFFETTUATA", autenticazione_effettuata);
        if (FromProfilo)
        {
            await Shell.Current.GoToAsync("..", new Dictionary<string, object> { { "ricarica", true } });
        }
        else if (!ActiveUser && !PaginaPodPdrVisualizzata)
        {
            await NavigateToPODPDRPage();
        }
        else
        {
            // ActiveUser also picks the dashboard: false with PaginaPodPdrVisualizzata true leads
            // to DashboardNoForniturePage.
            await NavigateToDashboardPage(ActiveUser);
        }
    }

    public async Task NavigateToDashboardPage(bool forniturePresenti)
    {
        ((AppShell)Application.Current.MainPage).SetDashboard(forniturePresenti);
        // The shell is told which dashboard to use before the absolute "//" route resets the
        // stack.
        await Shell.Current.GoToAsync($"//{(forniturePresenti ? nameof(DashboardForniturePage) : nameof(DashboardNoForniturePage))}");
    }

    public async Task NavigateToPODPDRPage()
    {
        await Shell.Current.GoToAsync($"//{nameof(LoginPage)}/{nameof(PodPdrPage)}");
    }
    #endregion
}
