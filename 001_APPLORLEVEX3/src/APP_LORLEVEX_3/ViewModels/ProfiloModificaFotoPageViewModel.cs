/*
 * Manages the profile picture as a Base64 string held in ImmagineProfiloBase64. Inizializza loads
 * the current picture. CaricaFoto and EliminaFoto change only this local copy and mark a pending
 * change. AggiornaInformazioniImmagine then deletes or uploads the picture, depending on whether
 * the string is empty, clears the pending mark and returns to the profile with "ricarica" set to
 * true.
 */
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Media;

namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// Foto del profilo: sceglierne una dalla galleria, eliminarla, salvare la modifica sul server.
/// </summary>
public partial class ProfiloModificaFotoPageViewModel : BaseViewModel
{
    private readonly CustomerService customerService = new();

    public ProfiloModificaFotoPageViewModel()
    {
        BackCommand = new AsyncRelayCommand(Indietro);
        CaricaFotoCommand = new AsyncRelayCommand(CaricaFoto);
        EliminaFotoCommand = new RelayCommand(EliminaFoto);
        AggiornaInformazioniImmagineCommand = new AsyncRelayCommand(AggiornaInformazioniImmagine);
    }

    public IAsyncRelayCommand BackCommand { get; }

    public IAsyncRelayCommand CaricaFotoCommand { get; }

    public IRelayCommand EliminaFotoCommand { get; }

    public IAsyncRelayCommand AggiornaInformazioniImmagineCommand { get; }

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(PossoEliminareImmagineProfilo))]
    private string immagineProfiloBase64;

    [ObservableProperty]
    private string erroreCaricamentoImmagine;

    /// <summary>
    /// Pending-change flag: picking or removing a picture sets it, and a successful save clears it.
    /// While it is false the save command returns at once, so a page that is opened and left
    /// untouched never calls the server.
    /// </summary>
    [ObservableProperty]
    private bool possoAggiornareInformazioniImmagineProfilo;

    public bool PossoEliminareImmagineProfilo => !string.IsNullOrEmpty(ImmagineProfiloBase64);

    public override async Task Inizializza()
    {
        if (inizializzato)
            return;

        SetIsBusy(true);
        try
        {
            var immagine = await customerService.GetProfilePictureBase64FileStringAsync();
            if (!immagine.Success)
            {
                MessagesHelper.SendMessageShowStandardError(immagine.Message);
                return;
            }

            ImmagineProfiloBase64 = immagine.Data;
            await base.Inizializza();
        }
        finally
        {
            SetIsBusy(false);
        }
    }

    private async Task CaricaFoto()
    {
        // Clears the previous error so that a successful pick does not leave an old message on
        // screen.
        ErroreCaricamentoImmagine = null;
        try
        {
            var foto = await MediaPicker.Default.PickPhotoAsync(new MediaPickerOptions { Title = "Scegli la foto del profilo" });
            // The picker returns null when the user cancels; the current picture and the pending
            // flag then stay as they were.
            if (foto is null)
                return;

            // The whole file is copied into memory and encoded unchanged, with no resizing. Base64
            // turns every 3 bytes into 4 characters, so a 3 MB photo becomes about 4 MB of text.
            using var stream = await foto.OpenReadAsync();
            using var memoria = new MemoryStream();
            await stream.CopyToAsync(memoria);

            ImmagineProfiloBase64 = Convert.ToBase64String(memoria.ToArray());
            PossoAggiornareInformazioniImmagineProfilo = true;
        }
        catch (Exception ex)
        {
            // Any failure in picking or reading ends here. The earlier picture is kept, because
            // ImmagineProfiloBase64 is assigned only after the file has been read in full.
            ErroreCaricamentoImmagine = "Non è stato possibile caricare la foto scelta.";
            AnalyticsHelper.SegnalaEccezioneGestita(ex);
        }
    }

    private void EliminaFoto()
    {
        ErroreCaricamentoImmagine = null;
        // Nothing is sent to the server here; the null value marks the change as pending, so the
        // save path deletes the picture.
        ImmagineProfiloBase64 = null;
        PossoAggiornareInformazioniImmagineProfilo = true;
    }

    private async Task AggiornaInformazioniImmagine()
    {
        if (!PossoAggiornareInformazioniImmagineProfilo)
            return;

        SetIsBusy(true);
        try
        {
            // A null or empty string means delete; any other value is uploaded as the new picture.
            var esito = string.IsNullOrEmpty(ImmagineProfiloBase64)
                ? await customerService.DeleteProfilePictureAsync()
                : await customerService.UpdateProfilePictureAsync(ImmagineProfiloBase64);
            if (!esito.Success)
            {
                MessagesHelper.SendMessageShowStandardError(esito.Message);
                return;
            }

            // Cleared before navigating, so a further call to the save command returns at the
            // guard.
            PossoAggiornareInformazioniImmagineProfilo = false;
            await Shell.Current.GoToAsync("..", new Dictionary<string, object> { { "ricarica", true } });
        }
        finally
        {
            SetIsBusy(false);
        }
    }
}
