using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;

namespace APP_LORLEVEX_3.Models;

/// <summary>
/// Iniziativa di sostenibilità del gruppo; il titolo apre la sua pagina.
/// </summary>
public class Iniziativa
{
    public Iniziativa()
    {
        LinkClickedCommand = new AsyncRelayCommand(() => Browser.Default.OpenAsync(Link, BrowserLaunchMode.SystemPreferred));
    }

    public string Titolo { get; set; }

    public string Testo { get; set; }

    public string Link { get; set; }

    public string ImmagineBackground { get; set; }

    public Color ColoreTesto { get; set; }

    public ICommand LinkClickedCommand { get; }
}
