using CommunityToolkit.Mvvm.ComponentModel;
using galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency;
using static galneRix.Com.Models.Enums.ReservedArea.ReservedAreaEnums;

namespace APP_LORLEVEX_3.ViewModels;

/// <summary>
/// Una domanda del profilo Pelrora: la variabile a cui va la risposta dell'utente.
/// </summary>
public partial class KeyValueViewModel : ObservableObject
{
    public KeyValueViewModel()
    {
    }

    public KeyValueViewModel(EnergyEfficiencyKeyValueForOnboardingDTOOut campo)
    {
        VariableName = campo.VariableName;
        Title = campo.Title;
        SubTitle = campo.SubTitle;
        FieldType = campo.FieldType;
        MinValue = campo.MinValue;
        MaxValue = campo.MaxValue;

        if (FieldType == EnergyEfficiencyFieldTypeEnum.MultipleObjectSelection)
            SelezioniMultiple = campo.PossibleSelectionValues.Select(v => new SelezioneMultiplaViewModel { Key = v.Key, Value = v.Value }).ToList();
        else if (FieldType == EnergyEfficiencyFieldTypeEnum.Selection)
            SelectionOptions = campo.PossibleSelectionValues.ToList();
    }

    public string VariableName { get; set; }

    public string Title { get; set; }

    public string SubTitle { get; set; }

    public EnergyEfficiencyFieldTypeEnum FieldType { get; set; }

    public int MinValue { get; set; }

    public int MaxValue { get; set; }

    /// <summary>
    /// Le voci tra cui scegliere (campo di selezione).
    /// </summary>
    public List<KeyValuePair<int, string>> SelectionOptions { get; set; } = new();

    /// <summary>
    /// La voce scelta finora (campo di selezione).
    /// </summary>
    [ObservableProperty]
    private KeyValuePair<int, string> selectedOption;

    /// <summary>
    /// Il numero scritto finora (campo numerico).
    /// </summary>
    [ObservableProperty]
    private string valoreCorrente;

    /// <summary>
    /// Gli oggetti da contare (campo a selezione multipla).
    /// </summary>
    public List<SelezioneMultiplaViewModel> SelezioniMultiple { get; set; } = new();
}
