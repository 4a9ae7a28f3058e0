using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// Un oggetto di una domanda a selezione multipla del profilo Pelrora (un elettrodomestico, un veicolo) con
/// quanti ne ha la casa, da cambiare con − e +.
/// </summary>
public partial class SelezioneMultiplaViewModel : ObservableObject
{
    public int Key { get; set; }

    public string Value { get; set; }

    [ObservableProperty]
    private int valoreCorrente;

    [RelayCommand]
    private void Increment()
    {
        ValoreCorrente++;
    }

    [RelayCommand]
    private void Decrement()
    {
        if (ValoreCorrente > 0)
            ValoreCorrente--;
    }
}
