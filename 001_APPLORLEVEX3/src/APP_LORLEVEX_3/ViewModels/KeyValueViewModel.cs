using CommunityToolkit.Mvvm.ComponentModel;

namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// Una domanda del profilo Pelrora: la variabile a cui va la risposta dell'utente.
/// </summary>
public partial class KeyValueViewModel : ObservableObject
{
    public string VariableName { get; set; }
}
