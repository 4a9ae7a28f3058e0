/*
 * Covers readings, self-reading and the electricity chart. Each test starts a server, saves a C001
 * session and launches the app, then opens the page through Shell with a Fornitura built from the
 * server's supply record. Expected numbers are worked out from server.Store. Readings hold
 * cumulative totals and bands, so a period's consumption is the difference between two consecutive
 * readings. The local Tocca, ScegliData and Scegli helpers act on the main thread and wait until
 * idle, so each assert sees the settled view model.
 */
using APP_LORLEVEX_3.Controls;
using APP_LORLEVEX_3.DataTemplates;
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.Renderers;
using APP_LORLEVEX_3.ViewModels;
using APP_LORLEVEX_3.Views;
using LiveChartsCore.SkiaSharpView;
using LiveChartsCore.SkiaSharpView.Maui;
using Microsoft.Maui;
using ReservedAreaApi;
using CustomDatePicker = APP_LORLEVEX_3.Controls.CustomDatePicker;

namespace APP_LORLEVEX_3.Tests;

/// <summary>
/// Letture, autolettura e grafico dei consumi, dall'avvio dell'app con la sessione salvata di C001: le pagine
/// si aprono come le apre la dashboard, con la fornitura nella query.
/// </summary>
public class LettureTests : IAsyncLifetime
{
    private ReservedAreaServer server;

    public async Task InitializeAsync()
    {
        server = await AvvioApp.AvviaServer();
        // The session must be saved before launch, so the app starts logged in.
        await AvvioApp.SalvaSessione(server, "C001");
        await AvvioApp.Avvia();
    }

    public async Task DisposeAsync() => await server.DisposeAsync();

    [Fact]
    public async Task Elenco_letture_a_pagine_con_carica_altre_aggiorna_e_dettaglio()
    {
        var pagina = await Apri<LettureConsumiElencoPage>("LettureConsumiElencoPage", "CTR-EE-001");
        var vm = (LettureConsumiElencoPageViewModel)pagina.BindingContext;
        // Readings come oldest first, so [^1] is the newest.
        var letture = server.Store.ReadingsOf("CTR-EE-001");

        // The first page shows the eight newest readings, newest first.
        Assert.Equal(letture.AsEnumerable().Reverse().Take(8).Select(l => l.Id), Letture(vm).Select(l => l.Id));
        // The view model itself is appended as the last item and acts as the "load more" row.
        Assert.Same(vm, vm.LettureConsumi.Last());
        // The newest reading's consumption is its total minus the previous total.
        Assert.Equal(letture[^1].Total - letture[^2].Total, Letture(vm)[0].Consumo);
        Assert.True(vm.PossoProvareACaricareAltriItem);

        var lista = pagina.GetVisualTreeDescendants().OfType<ListView>().Single();
        // The load-more row's first child is the tappable Label.
        var caricaAltre = (Label)((Grid)lista.LogicalChildren.OfType<LoadMoreButtonDataTemplate>().Single().View).Children[0];
        caricaAltre.GestureRecognizers.OfType<TapGestureRecognizer>().Single().SendTapped(caricaAltre);
        await MainThread.WaitForIdleAsync();
        // A second page adds eight more, for 16.
        Assert.Equal(16, Letture(vm).Count);

        lista.IsRefreshing = true;
        await MainThread.WaitForIdleAsync();
        // A refresh drops back to the first page of eight.
        Assert.Equal(8, Letture(vm).Count);
        Assert.False(vm.IsRefreshingLettureConsumi);

        // The row at index 1 is the second-newest reading, letture[^2].
        var riga = (Grid)lista.LogicalChildren.OfType<LetturaConsumoDataTemplate>().ElementAt(1).View;
        riga.GestureRecognizers.OfType<TapGestureRecognizer>().Single().SendTapped(riga);
        await MainThread.WaitForIdleAsync();

        var dettaglio = Assert.IsType<LetturaConsumoPage>(Shell.Current.CurrentPage);
        var lettura = ((LetturaConsumoPageViewModel)dettaglio.BindingContext).Lettura;
        Assert.Equal(letture[^2].Id, lettura.Id);
        // Band consumption is that reading's band value minus the band value of the reading before
        // it.
        Assert.Equal(letture[^2].F1 - letture[^3].F1, lettura.ConsumoF1);
        Assert.Equal(letture[^2].F3 - letture[^3].F3, lettura.ConsumoF3);
    }

    [Fact]
    public async Task Filtro_per_periodo_di_riferimento_e_reset()
    {
        var pagina = await Apri<LettureConsumiElencoPage>("LettureConsumiElencoPage", "CTR-GAS-001");
        var vm = (LettureConsumiElencoPageViewModel)pagina.BindingContext;

        // Filters from 1 January to 31 March 2025.
        await ApriPannelloEScegliPeriodo(pagina, new DateTime(2025, 1, 1), new DateTime(2025, 3, 31));
        Assert.True(vm.PossoFiltrare);
        await Tocca(pagina.GetVisualTreeDescendants().OfType<Border>().Single(b => b.GestureRecognizers.OfType<TapGestureRecognizer>().Any(t => t.Command == vm.FiltraDaPannelloCommand)));

        // The three month-end readings in that range show, newest first.
        Assert.Equal(new[] { new DateTime(2025, 3, 31), new DateTime(2025, 2, 28), new DateTime(2025, 1, 31) }, Letture(vm).Select(l => l.DataLettura));
        // A custom search disables paging.
        Assert.False(vm.PossoProvareACaricareAltriItem);
        Assert.True(vm.RicercaCustomEffettuata);
        Assert.False(vm.PannelloRicercaAperto);

        await Tocca(pagina.GetVisualTreeDescendants().OfType<Image>().Single(i => i.GestureRecognizers.OfType<TapGestureRecognizer>().Any(t => t.Command == vm.ApriPannelloRicercaCommand)));
        // Reset clears the custom search and reloads the first page of eight.
        pagina.GetVisualTreeDescendants().OfType<Button>().Single(b => b.Command == vm.ResetRicercaCommand).SendClicked();
        await MainThread.WaitForIdleAsync();
        Assert.Equal(8, Letture(vm).Count);
        Assert.False(vm.RicercaCustomEffettuata);
    }

    [Fact]
    public async Task Periodo_incoerente_non_filtra()
    {
        var pagina = await Apri<LettureConsumiElencoPage>("LettureConsumiElencoPage", "CTR-GAS-001");
        var vm = (LettureConsumiElencoPageViewModel)pagina.BindingContext;
        var prima = Letture(vm).Select(l => l.Id).ToList();

        // The start date falls after the end date.
        await ApriPannelloEScegliPeriodo(pagina, new DateTime(2025, 3, 31), new DateTime(2025, 1, 1));
        Assert.False(vm.FiltroDatePeriodoRiferimentoCoerente);
        Assert.False(vm.PossoFiltrare);
        await Tocca(pagina.GetVisualTreeDescendants().OfType<Border>().Single(b => b.GestureRecognizers.OfType<TapGestureRecognizer>().Any(t => t.Command == vm.FiltraDaPannelloCommand)));

        // The filter tap is ignored: the list is unchanged and the panel stays open.
        Assert.Equal(prima, Letture(vm).Select(l => l.Id));
        Assert.False(vm.RicercaCustomEffettuata);
        Assert.True(vm.PannelloRicercaAperto);
    }

    [Fact]
    public async Task Autolettura_inviata_e_registrata_compare_nelle_letture()
    {
        const string contractId = "CTR-GAS-001", cifre = "004100";
        var pagina = await Apri<AutoletturaGasPage>("AutoletturaGasPage", contractId);
        var vm = (AutoletturaPageViewModel)pagina.BindingContext;
        var ultima = server.Store.ReadingsOf(contractId)[^1];

        // Puts one digit in each box, in order.
        Digita(pagina, cifre);
        await InviaAutolettura(pagina, vm);

        // Each box feeds one of the view model's six digit properties.
        Assert.Equal(cifre, vm.G1 + vm.G2 + vm.G3 + vm.G4 + vm.G5 + vm.G6);
        Assert.True(vm.ModalData.ShowModal);
        Assert.Equal(FeedbackModalType.Success, vm.ModalData.Type);
        var registrata = server.Store.ReadingsOf(contractId)[^1];
        // "004100" is parsed as 4100, and the server records it as a self-reading dated today.
        Assert.Equal(("Autolettura", int.Parse(cifre), DateTime.Today), (registrata.Type, (int)registrata.Total, registrata.Date));

        var elenco = await Apri<LettureConsumiElencoPage>("LettureConsumiElencoPage", contractId);
        var prima = Letture((LettureConsumiElencoPageViewModel)elenco.BindingContext)[0];
        // The new reading heads the list, and its consumption is 4100 minus the previous total.
        Assert.Equal((registrata.Id, int.Parse(cifre) - ultima.Total), (prima.Id, prima.Consumo));
    }

    [Fact]
    public async Task Autolettura_con_cifra_mancante_mostra_l_errore_e_non_invia()
    {
        var pagina = await Apri<AutoletturaGasPage>("AutoletturaGasPage", "CTR-GAS-001");
        var vm = (AutoletturaPageViewModel)pagina.BindingContext;
        var letture = server.Store.Readings.MeterReadings.Count;

        // With five digits the sixth box stays empty, so validation fails and the reading count is
        // unchanged.
        Digita(pagina, "00410");
        await InviaAutolettura(pagina, vm);

        Assert.True(vm.ModalData.ShowModal);
        Assert.Equal(FeedbackModalType.Error, vm.ModalData.Type);
        Assert.Contains("tutte le cifre", vm.ModalData.TextMessageFormatted.Spans[0].Text);
        Assert.Equal(letture, server.Store.Readings.MeterReadings.Count);
    }

    [Fact]
    public async Task Autolettura_a_finestra_chiusa_mostra_l_errore_e_non_invia()
    {
        var oggi = DateTime.Today.Day;
        // The window is moved so today falls outside it: on the 1st it becomes days 2 to 3,
        // otherwise day 1 to yesterday, so on the 15th it is days 1 to 14.
        var finestra = server.Store.Readings.SelfReadingWindows.Single(f => f.ContractId == "CTR-GAS-001");
        (finestra.FromDay, finestra.ToDay) = oggi == 1 ? (2, 3) : (1, oggi - 1);
        var pagina = await Apri<AutoletturaGasPage>("AutoletturaGasPage", "CTR-GAS-001");
        var vm = (AutoletturaPageViewModel)pagina.BindingContext;
        var letture = server.Store.Readings.MeterReadings.Count;

        Digita(pagina, "004100");
        await InviaAutolettura(pagina, vm);

        Assert.Equal(FeedbackModalType.Error, vm.ModalData.Type);
        Assert.Contains("finestra per l'autolettura è chiusa", vm.ModalData.TextMessageFormatted.Spans[0].Text);
        Assert.Equal(letture, server.Store.Readings.MeterReadings.Count);
    }

    [Fact]
    public async Task Grafico_annuale_con_divisione_in_fasce_e_media()
    {
        var pagina = await Apri<GraficoConsumiEEPage>("GraficoConsumiEEPage", "CTR-EE-001");
        var vm = (GraficoConsumiEEPageViewModel)pagina.BindingContext;
        var grafico = pagina.FindByName<CartesianChart>("Chart");
        // Takes the 2025 readings plus 31 December 2024 as a baseline at index 0, so index m is
        // the reading closing month m.
        var letture = server.Store.ReadingsOf("CTR-EE-001").Where(l => l.Date.Year == 2025 || l.Date == new DateTime(2024, 12, 31)).ToList();
        // The consumption of one band in one month, taken as the difference from the previous
        // month's reading.
        double Mese(int mese, int fascia) => (double)(letture[mese].Band(fascia) - letture[mese - 1].Band(fascia));

        Assert.Equal(new[] { "2024", "2025" }, vm.IntervalliAnni.Select(a => a.Text));
        Assert.Equal("2025", vm.IntervalloAnnoSelezionato.Text);
        // Yearly mode shows only the year picker.
        Assert.Equal((true, false, false), (vm.PickerAnnoVisible, vm.PickerMeseVisible, vm.PickerGiornoVisible));
        var totali = Assert.IsType<ColumnSeries<double>>(Assert.Single(grafico.Series));
        // A single column series holds twelve monthly totals, each the sum of the three bands,
        // rounded to two decimals.
        Assert.Equal(Enumerable.Range(1, 12).Select(m => Mese(m, 1) + Mese(m, 2) + Mese(m, 3)), totali.Values.Select(v => Math.Round(v, 2)));
        // X labels are short month names starting with January.
        Assert.Equal(UIHelper.GetShortMonthDescription(1), ((Axis)grafico.XAxes.Single()).Labels[0]);
        Assert.Equal("kWh", ((Axis)grafico.YAxes.Single()).Name);

        var interruttori = pagina.GetVisualTreeDescendants().OfType<Switch>().ToList();
        // The second switch splits each column into three stacked band series, F1 to F3.
        interruttori[1].IsToggled = true;
        await MainThread.WaitForIdleAsync();
        var fasce = grafico.Series.Cast<StackedColumnSeries<double>>().ToList();
        Assert.Equal(new[] { "F1", "F2", "F3" }, fasce.Select(s => s.Name));
        Assert.Equal(Mese(1, 2), Math.Round(fasce[1].Values.First(), 2));

        // The first switch appends an average line as the last series, and its value is checked to
        // 0.01.
        interruttori[0].IsToggled = true;
        await MainThread.WaitForIdleAsync();
        var media = Assert.IsType<LineSeries<double>>(grafico.Series.Last());
        Assert.Equal(Enumerable.Range(1, 12).Average(m => Mese(m, 1) + Mese(m, 2) + Mese(m, 3)), media.Values.First(), 0.01);
        Assert.True(vm.DatiDisponibili);
    }

    [Fact]
    public async Task Grafico_mensile_e_giornaliero_con_i_loro_selettori()
    {
        var pagina = await Apri<GraficoConsumiEEPage>("GraficoConsumiEEPage", "CTR-EE-001");
        var vm = (GraficoConsumiEEPageViewModel)pagina.BindingContext;
        var grafico = pagina.FindByName<CartesianChart>("Chart");
        // Picker order: [0] is the interval type, [1] is the year and [2] is the month.
        var selettori = pagina.GetVisualTreeDescendants().OfType<CustomPicker>().ToList();

        // Monthly mode, year 2024, second month, which is February 2024.
        await Scegli(selettori[0], vm.IntervalliTemporali[1]);
        await Scegli(selettori[1], vm.IntervalliAnni[0]);
        await Scegli(selettori[2], vm.IntervalliMesi[1]);
        Assert.Equal((true, true, false), (vm.PickerAnnoVisible, vm.PickerMeseVisible, vm.PickerGiornoVisible));
        var febbraio = server.Store.ReadingsOf("CTR-EE-001").Where(l => l.Date.Year == 2024 && l.Date.Month <= 2).Select(l => l.Total).ToList();
        var giorni = ((ColumnSeries<double>)grafico.Series.Single()).Values.ToList();
        // February 2024 has 29 days, one column each.
        Assert.Equal(29, giorni.Count);
        // The daily values must add up, within 0.2, to the total between the January and February
        // readings.
        Assert.Equal((double)(febbraio[1] - febbraio[0]), giorni.Sum(), 0.2);

        // The third interval is daily mode, which shows only the day picker and has no data until
        // a date is chosen.
        await Scegli(selettori[0], vm.IntervalliTemporali[2]);
        Assert.Equal((false, false, true), (vm.PickerAnnoVisible, vm.PickerMeseVisible, vm.PickerGiornoVisible));
        Assert.False(vm.DatiDisponibili);

        var giorno = new DateTime(2025, 6, 10);
        await ScegliData(pagina.GetVisualTreeDescendants().OfType<CustomDatePicker>().Single(), giorno);
        var ore = ((ColumnSeries<double>)grafico.Series.Single()).Values.ToList();
        var atteso = server.Store.HourlyConsumption("CTR-EE-001").Where(c => c.Hour.Date == giorno).Sum(c => c.Kwh);
        Assert.Equal(24, ore.Count);
        // There are 24 hourly columns, labelled by hour, so index 18 reads "18:00".
        Assert.Equal("18:00", ((Axis)grafico.XAxes.Single()).Labels[18]);
        // The hourly values must add up, within 0.2, to the server's kWh for that day.
        Assert.Equal((double)atteso, ore.Sum(), 0.2);
        Assert.True(vm.DatiDisponibili);
    }

    /// <summary>
    /// Server type "EE" maps to Luce/EE and any other type to Gas. The state is always set to
    /// active, whatever the server record says.
    /// </summary>
    private Fornitura Fornitura(string contractId)
    {
        var fornitura = server.Store.Supplies.Single(s => s.ContractId == contractId);
        return new Fornitura
        {
            ContractId = fornitura.ContractId,
            Nome = fornitura.Type == "EE" ? "Luce" : "Gas",
            Indirizzo = fornitura.Address,
            PodPdr = fornitura.PodPdr,
            TipoAsEnum = fornitura.Type == "EE" ? TipoFornitura.EE : TipoFornitura.Gas,
            StatoAsEnum = StatoFornitura.Attivo
        };
    }

    /// <summary>
    /// Navigates with the supply under the "Fornitura" key, waits until idle, and checks the
    /// current page can be assigned to T.
    /// </summary>
    private async Task<T> Apri<T>(string route, string contractId) where T : Page
    {
        await Shell.Current.GoToAsync(route, new Dictionary<string, object> { ["Fornitura"] = Fornitura(contractId) });
        await MainThread.WaitForIdleAsync();
        return Assert.IsAssignableFrom<T>(Shell.Current.CurrentPage);
    }

    /// <summary>
    /// Keeps only reading items, dropping the view model's own load-more entry.
    /// </summary>
    private static List<LetturaConsumo> Letture(LettureConsumiElencoPageViewModel vm) => vm.LettureConsumi.OfType<LetturaConsumo>().ToList();

    private static async Task Tocca(View vista)
    {
        // Unlike the dashboard helper, this requires exactly one tap recognizer; Single throws
        // otherwise.
        vista.GestureRecognizers.OfType<TapGestureRecognizer>().Single().SendTapped(vista);
        await MainThread.WaitForIdleAsync();
    }

    private static async Task ApriPannelloEScegliPeriodo(LettureConsumiElencoPage pagina, DateTime da, DateTime a)
    {
        var vm = (LettureConsumiElencoPageViewModel)pagina.BindingContext;
        // Opens the panel through the Image bound to ApriPannelloRicercaCommand. The first date
        // picker is the start and the second is the end.
        await Tocca(pagina.GetVisualTreeDescendants().OfType<Image>().Single(i => i.GestureRecognizers.OfType<TapGestureRecognizer>().Any(t => t.Command == vm.ApriPannelloRicercaCommand)));
        var date = pagina.GetVisualTreeDescendants().OfType<CustomDatePicker>().ToList();
        await ScegliData(date[0], da);
        await ScegliData(date[1], a);
    }

    private static async Task ScegliData(CustomDatePicker selettore, DateTime data)
    {
        // Tapping the picker's label comes first, then the inner DatePicker's date is set on the
        // main thread.
        await Tocca(selettore.GetVisualTreeDescendants().OfType<Label>().Single(l => l.GestureRecognizers.Count > 0));
        await MainThread.InvokeOnMainThreadAsync(() => selettore.GetVisualTreeDescendants().OfType<DatePicker>().Single().Date = data);
        await MainThread.WaitForIdleAsync();
    }

    private static async Task Scegli(Picker selettore, object voce)
    {
        // voce should be one of the picker's own items, since the selection is set by reference.
        await MainThread.InvokeOnMainThreadAsync(() => selettore.SelectedItem = voce);
        await MainThread.WaitForIdleAsync();
    }

    private static void Digita(Page pagina, string cifre)
    {
        // One box per digit, in order: fewer digits leave the trailing boxes empty, and more
        // digits than boxes would throw on the index.
        var caselle = pagina.GetVisualTreeDescendants().OfType<EntryAutoletturaGas>().ToList();
        for (var i = 0; i < cifre.Length; i++)
            caselle[i].GetVisualTreeDescendants().OfType<Entry>().Single().Text = cifre[i].ToString();
    }

    /// <summary>
    /// Sends through the Border whose tap command is InviaAutoletturaCommand.
    /// </summary>
    private static Task InviaAutolettura(Page pagina, AutoletturaPageViewModel vm) =>
        Tocca(pagina.GetVisualTreeDescendants().OfType<Border>().Single(b => b.GestureRecognizers.OfType<TapGestureRecognizer>().Any(t => t.Command == vm.InviaAutoletturaCommand)));
}
