/*
 * Shows the subscribed house's energy score as a semicircular gauge, with its alerts and tips.
 * Inizializza loads the contract, then the footprint and the alerts for its house. Only after both
 * succeed does it set Footprint and Alerts and send CanvasReadyMessage. DrawGauge reads Footprint
 * when the canvas is painted, and the remaining commands only navigate to the other Pelrora pages.
 */
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Messages;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency;
using SkiaSharp;

namespace APP_LORLEVEX_3.ViewModels;

public partial class PelroraDashboardPageViewModel : BaseViewModel
{
    private readonly EnergyEfficiencyService service = new();

    /// <summary>
    /// Il punteggio energetico della casa (o il motivo per cui non c'è ancora).
    /// </summary>
    [ObservableProperty]
    private EnergyFootprintDTOOut footprint;

    [ObservableProperty]
    private List<EnergyEfficiencyAlertDTOOut> alerts = new();

    /// <summary>
    /// Punteggio, avvisi e consigli della casa dal server, poi il contatore da disegnare.
    /// </summary>
    public override async Task Inizializza()
    {
        await base.Inizializza();

        IsBusy = true;
        var contratto = await service.GetContrattoIscrittoAsync();
        var casa = contratto.Data?.HouseId;
        // Without a house id neither call is made and both results stay null; the check below
        // tests casa first, so neither is dereferenced.
        var punteggio = casa is int id1 ? await service.GetHouseEnergyFootprintAsync(id1) : null;
        var avvisi = casa is int id2 ? await service.GetEnergyEfficiencyAlertsAndTipsAsync(id2) : null;
        IsBusy = false;

        if (casa is null || !punteggio.Success || !avvisi.Success)
        {
            // Message priority: missing contract first, then footprint failure, then alerts
            // failure.
            MessagesHelper.SendMessageShowStandardError(casa is null ? contratto.Message ?? EnergyEfficiencyService.ServizioNonAttivo
                : punteggio.Success ? avvisi.Message : punteggio.Message);
            return;
        }

        Footprint = punteggio.Data;
        Alerts = avvisi.Data;
        // Sent only once Footprint is set; on any failure above no message is sent.
        WeakReferenceMessenger.Default.Send(new CanvasReadyMessage(true));
    }

    /// <summary>
    /// Il contatore del punteggio: un semicerchio grigio riempito in viola per la percentuale del punteggio.
    /// </summary>
    public void DrawGauge(SKCanvas canvas, SKImageInfo info)
    {
        canvas.Clear(SKColors.White);

        // Example for a 400x200 canvas: the thickness is 25 and the radius is min(200, 200) - 25 =
        // 175. The centre is (200, 187.5), so the arc box spans 25 to 375 across and the stroke's
        // outer edge just touches the top.
        var spessore = Math.Min(info.Width, info.Height) / 8f;
        var raggio = Math.Min(info.Width / 2f, info.Height) - spessore;
        var centro = new SKPoint(info.Width / 2f, info.Height - spessore / 2f);
        var area = new SKRect(centro.X - raggio, centro.Y - raggio, centro.X + raggio, centro.Y + raggio);
        // With no footprint or score data this is 0, so only the grey track is drawn.
        var percentuale = Footprint?.EnergyScoreResponseData?.Percentage ?? 0;

        using var sfondo = new SKPaint { Style = SKPaintStyle.Stroke, StrokeWidth = spessore, Color = SKColor.Parse("#D9D9D9"), IsAntialias = true };
        using var valore = new SKPaint { Style = SKPaintStyle.Stroke, StrokeWidth = spessore, Color = SKColor.Parse("#8194DD"), IsAntialias = true };

        // Angles are in degrees, starting at 180 and sweeping 180 clockwise over the upper half. A
        // percentage above 100 is capped, and 50 sweeps 90 degrees.
        canvas.DrawArc(area, 180, 180, false, sfondo);
        if (percentuale > 0)
            canvas.DrawArc(area, 180, 180f * Math.Min(percentuale, 100) / 100f, false, valore);
    }

    [RelayCommand]
    private Task Back()
    {
        return Indietro();
    }

    [RelayCommand]
    private Task ApriConsumi()
    {
        return Shell.Current.GoToAsync("PelroraConsumiPage");
    }

    [RelayCommand]
    private Task ApriMessaggi()
    {
        return Shell.Current.GoToAsync("PelroraMessaggiPage");
    }

    [RelayCommand]
    private Task ApriImpostazioni()
    {
        return Shell.Current.GoToAsync("PelroraImpostazioniPage");
    }

    [RelayCommand]
    private Task ApriElettrodomestici()
    {
        return Shell.Current.GoToAsync("PelroraElettrodomesticiPage");
    }
}
