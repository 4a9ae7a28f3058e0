/*
 * Backs the support page. Five commands navigate to related pages by Shell route name, and
 * Reinizializza fills three observable lists that the page binds to. Reinizializza reads the
 * reserved-area URL from local storage, then awaits the customer-care timetable, the phone numbers
 * and the first FAQs one after another. It refreshes the lists only when all three calls succeed.
 * Orari turns the timetable DTO into one row per weekday, and any error, whether returned or
 * thrown, ends in a standard error message whose retry command runs Reinizializza again.
 */
using System.Collections.ObjectModel;
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.Services.ReservedArea;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using galneRix.Com.Models.DTO.ERP;

namespace APP_LORLEVEX_3.ViewModels;

public partial class SupportoPageViewModel : BaseViewModel
{
    /// <summary>
    /// Quante FAQ mostra la pagina: le altre sono nell'elenco completo.
    /// </summary>
    public const int NumeroFAQMostrate = 3;

    public SupportoPageViewModel()
    {
        // Each command only navigates, to a route given by name relative to the current Shell
        // location.
        ApriElencoFAQCommand = new AsyncRelayCommand(() => Shell.Current.GoToAsync("FAQElencoPage"));
        ApriElencoTicketCommand = new AsyncRelayCommand(() => Shell.Current.GoToAsync("TicketElencoPage"));
        ApriCreazioneTicketCommand = new AsyncRelayCommand(() => Shell.Current.GoToAsync("TicketCreazionePage"));
        ApriServizioClientiCommand = new AsyncRelayCommand(() => Shell.Current.GoToAsync("ServizioClientiPage"));
        ApriChatBotCommand = new AsyncRelayCommand(() => Shell.Current.GoToAsync("ChatBotPage"));
    }

    public IAsyncRelayCommand ApriElencoFAQCommand { get; }

    public IAsyncRelayCommand ApriElencoTicketCommand { get; }

    public IAsyncRelayCommand ApriCreazioneTicketCommand { get; }

    public IAsyncRelayCommand ApriServizioClientiCommand { get; }

    public IAsyncRelayCommand ApriChatBotCommand { get; }

    public ObservableCollection<OrarioServizioClienti> OrariServizioClienti { get; } = new();

    public ObservableCollection<NumeroServizioClienti> NumeriServizioClienti { get; } = new();

    public ObservableCollection<FAQ> ListaFAQ { get; } = new();

    [ObservableProperty]
    private bool datiFAQDisponibili;

    [ObservableProperty]
    private string urlAreaRiservata;

    /// <summary>
    /// A ogni comparsa della pagina: orari e numeri del servizio clienti e le prime FAQ dal server.
    /// </summary>
    public async Task Reinizializza()
    {
        try
        {
            SetIsBusy(true);

            UrlAreaRiservata = await LocalStorage.Get("KEY_SECSTORAGE_URL_AREA_RISERVATA");

            var servizioClienti = new CustomerCareService();
            var orari = await servizioClienti.GetCustomerCareTimeTableAsync();
            var numeri = await servizioClienti.GetCustomerCarePhoneNumbersAsync();
            // NumeroFAQMostrate is sent to the server as the count, so the page asks for 3 FAQs
            // instead of trimming a longer list.
            var faq = await new TicketService().GetReservedAreaFaqsAsync(NumeroFAQMostrate);

            // All three results are awaited before this check and the lists are cleared only after
            // it, so any failure leaves the previously shown data in place.
            if (!orari.Success || !numeri.Success || !faq.Success)
            {
                // The message comes from the first failing call in the order timetable, numbers,
                // FAQ; if both numbers and FAQ fail, the numbers message is shown.
                var errore = !orari.Success ? orari.Message : !numeri.Success ? numeri.Message : faq.Message;
                MessagesHelper.SendMessageShowStandardError(errore, new AsyncRelayCommand(Reinizializza));
                return;
            }

            OrariServizioClienti.Clear();
            foreach (var orario in Orari(orari.Data))
                OrariServizioClienti.Add(orario);

            NumeriServizioClienti.Clear();
            // A null list of numbers gives an empty section instead of an exception.
            foreach (var numero in numeri.Data ?? new())
                NumeriServizioClienti.Add(new NumeroServizioClienti { Descrizione = numero.Description, Numero = numero.PhoneNumber });

            ListaFAQ.Clear();
            foreach (var domanda in FAQ.DaServer(faq.Data))
                ListaFAQ.Add(domanda);
            DatiFAQDisponibili = ListaFAQ.Count > 0;
        }
        catch (Exception ex)
        {
            // Thrown exceptions are reported to analytics and replaced by the generic message,
            // which still offers a retry.
            AnalyticsHelper.SegnalaEccezioneGestita(ex);
            MessagesHelper.SendMessageShowStandardError(ReservedAreaService.ErroreGenerico, new AsyncRelayCommand(Reinizializza));
        }
        finally
        {
            SetIsBusy(false);
        }
    }

    /// <summary>
    /// Yields nothing for a null DTO; otherwise it yields exactly seven rows, Monday to Sunday, in
    /// that order.
    /// </summary>
    private static IEnumerable<OrarioServizioClienti> Orari(ERPCustomerCareTimeTableDTOOut orari)
    {
        if (orari is null)
            yield break;

        (string Giorno, string Apertura, string Chiusura)[] giorni =
        {
            ("Lunedì", orari.MondayOpening, orari.MondayClosure),
            ("Martedì", orari.TuesdayOpening, orari.TuesdayClosure),
            ("Mercoledì", orari.WednesdayOpening, orari.WednesdayClosure),
            ("Giovedì", orari.ThursdayOpening, orari.ThursdayClosure),
            ("Venerdì", orari.FridayOpening, orari.FridayClosure),
            ("Sabato", orari.SaturdayOpening, orari.SaturdayClosure),
            ("Domenica", orari.SundayOpening, orari.SundayClosure)
        };

        foreach (var (giorno, apertura, chiusura) in giorni)
        {
            // A day reads "Chiuso" when either end is null or empty. Opening "09:00" and closing
            // "18:00" give "09:00 - 18:00", while opening "09:00" with no closing gives "Chiuso".
            yield return new OrarioServizioClienti
            {
                Giorno = giorno,
                Orario = string.IsNullOrEmpty(apertura) || string.IsNullOrEmpty(chiusura) ? "Chiuso" : $"{apertura} - {chiusura}"
            };
        }
    }
}
