/*
 * Page code that binds to the view model it receives, copies the key of a picked answer into that
 * view model's text answer, and re-measures the scroll view whenever a layout property changes.
 */
using APP_LORLEVEX_3.ViewModels;
using galneRix.Com.Models.DTO.ReservedArea.EnergyEfficiency;
using System.ComponentModel;
using System;
using System.Net.Mail;
using System.Net.Http;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices.JavaScript;

namespace APP_LORLEVEX_3.Views;

public partial class PelroraCompletaElettrodomesticoPage : BasePage
{
    /// <summary>
    /// Kept so handlers reach the view model without casting BindingContext.
    /// </summary>
    PelroraCompletaElettrodomesticoPageViewModel viewModel;

    public PelroraCompletaElettrodomesticoPage(PelroraCompletaElettrodomesticoPageViewModel vm)
    {
        InitializeComponent();

        BindingContext = vm;
        viewModel = vm;

    }
    protected override void OnAppearing()
    {
        base.OnAppearing();

    }
    void OnSelectionChanged(object sender, EventArgs e)
    {
        // A non-Picker sender or item of another type gives null, leaving the answer unchanged.
        var selectedValue = (sender as Picker)?.SelectedItem as EnergyEfficiencyApplianceAnswerDTOOut;

        if (selectedValue != null)
        {
            // Update the ViewModel's property with the selected value
            viewModel.TextAnswer = selectedValue.Key.ToString();
        }
    }

    private void ProblematicStackLayout_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        (scrollViewBody as IView)?.InvalidateMeasure();
    }

}
