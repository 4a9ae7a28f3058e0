/*
 * Models one entry of a supply's request history and handles the upload of its two required
 * attachments. Each Allega command opens the file picker through ScegliFile and stores either the
 * accepted file or an error text. The generated properties then refresh the delete and send flags.
 * Invia hands the whole request to whichever recipient listens for
 * InvioDocumentiStoricoRichiestaMessage.
 */
using APP_LORLEVEX_3.Messages;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using galneRix.Com.Models.DTO.ReservedArea.Contract;

namespace APP_LORLEVEX_3.Models;

/// <summary>
/// Richiesta dello storico di una fornitura; quando attende documenti, il cliente allega il documento di identità
/// e il modulo firmato e li invia.
/// </summary>
public partial class RichiestaFornitura : ObservableObject
{
    /// <summary>
    /// Compared against the lowercased extension, so "scan.PDF" passes as ".pdf".
    /// </summary>
    private static readonly string[] EstensioniAmmesse = { ".pdf", ".jpg", ".jpeg", ".png" };

    public string IdRichiesta { get; set; }

    public string ContractId { get; set; }

    public DateTime DataRichiesta { get; set; }

    public string Tipo { get; set; }

    public string Stato { get; set; }

    public string UrlDownloadModulo { get; set; }

    public bool ConsenteCaricamento { get; set; }

    /// <summary>
    /// Changing either file also notifies the matching PossoElimina flag and PossoInviare, keeping
    /// bound buttons in step.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(PossoEliminareDocumentoIdentita), nameof(PossoInviare))]
    private FileResult documentoIdentita;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(PossoEliminareModuloFirmato), nameof(PossoInviare))]
    private FileResult moduloFirmato;

    [ObservableProperty]
    private string erroreCaricamentoDocumentoIdentita;

    [ObservableProperty]
    private string erroreCaricamentoModuloFirmato;

    public bool PossoEliminareDocumentoIdentita => DocumentoIdentita is not null;

    public bool PossoEliminareModuloFirmato => ModuloFirmato is not null;

    public bool PossoInviare => DocumentoIdentita is not null && ModuloFirmato is not null;

    /// <summary>
    /// Attachments always start empty; only the request fields come from the server.
    /// </summary>
    public static RichiestaFornitura Da(ContractRequestDTOOut richiesta) => new()
    {
        IdRichiesta = richiesta.RequestId,
        ContractId = richiesta.ContractId,
        DataRichiesta = richiesta.RequestDate,
        Tipo = richiesta.RequestType,
        Stato = richiesta.RequestStatus,
        UrlDownloadModulo = richiesta.FormUrl,
        ConsenteCaricamento = richiesta.DocumentsRequired
    };

    [RelayCommand]
    private async Task AllegaDocumentoIdentita()
    {
        var (file, errore) = await ScegliFile();
        // The error is always overwritten, so a successful pick or a cancel clears an earlier
        // error message.
        ErroreCaricamentoDocumentoIdentita = errore;
        // Keeps the previous attachment when the user cancels or picks a file with a refused
        // extension.
        DocumentoIdentita = file ?? DocumentoIdentita;
    }

    [RelayCommand]
    private void EliminaDocumentoIdentita() => DocumentoIdentita = null;

    [RelayCommand]
    private async Task AllegaModuloFirmato()
    {
        var (file, errore) = await ScegliFile();
        ErroreCaricamentoModuloFirmato = errore;
        ModuloFirmato = file ?? ModuloFirmato;
    }

    [RelayCommand]
    private void EliminaModuloFirmato() => ModuloFirmato = null;

    [RelayCommand]
    private void Invia()
    {
        // Does nothing unless both files are attached; the message carries this same instance, so
        // the receiver sees its current files.
        if (PossoInviare)
            WeakReferenceMessenger.Default.Send(new InvioDocumentiStoricoRichiestaMessage(this));
    }

    /// <summary>
    /// Il file che il cliente sceglie (null se annulla) o l'errore se il formato non è ammesso.
    /// </summary>
    private static async Task<(FileResult File, string Errore)> ScegliFile()
    {
        var file = await FilePicker.Default.PickAsync(new PickOptions { PickerTitle = "Scegli il documento" });
        if (file is null)
            return (null, null);
        // Path.GetExtension includes the dot, matching the list; a name with no extension gives an
        // empty string and is refused.
        if (!EstensioniAmmesse.Contains(Path.GetExtension(file.FileName).ToLowerInvariant()))
            return (null, "Formato non ammesso: allega un file PDF, JPG o PNG.");
        return (file, null);
    }
}
