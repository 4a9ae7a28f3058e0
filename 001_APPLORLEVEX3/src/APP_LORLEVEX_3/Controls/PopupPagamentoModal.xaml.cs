/*
 * Lets the user choose between two payment methods, each shown as a bordered frame with a radio
 * image, and stores the choice in the view model's IsPagoPa flag. When the binding context changes
 * to the view model, MetodiPagamento decides which frames are visible and which one starts
 * selected. The tap handlers then move the highlight and flip the flag, and the close handler
 * clears ShowModal.
 */
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.ViewModels;
using CommunityToolkit.Maui.Views;

namespace APP_LORLEVEX_3.Controls;

public partial class PopupPagamentoModal : Grid
{
    /// <summary>
    /// Cached view model; the tap handlers use it directly, so they rely on the binding context
    /// having been set before any tap.
    /// </summary>
    private PopupPagamentoModalViewModel vm;

    public PopupPagamentoModal()
    {
        InitializeComponent();
    }

    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();

        // vm is only replaced when the new context is the view model type; any other context
        // leaves the earlier reference in place.
        if (BindingContext is PopupPagamentoModalViewModel)
        {
            vm = BindingContext as PopupPagamentoModalViewModel;
        }

        // If MetodiPagamento contains neither method, no frame, image or flag is changed here.
        if (vm?.MetodiPagamento != null)
        {
            // With both methods offered, both frames stay visible and the first one starts
            // selected, so a list holding "PAGOPA" and "NEXI" sets IsPagoPa to true.
            if (vm.MetodiPagamento.Contains("PAGOPA") && vm.MetodiPagamento.Contains("NEXI"))
            {
                frame_pagopa.BorderColor = (Color)Application.Current.Resources["ButtonEnabledBackgroundColor"];
                frame_nexi.BorderColor = (Color)Application.Current.Resources["ButtonDisabledBackgroundColor"];

                radio_pagopa.Source = "radio_active";
                radio_nexi.Source = "radio_inactive";

                vm.IsPagoPa = true;
            }
            else if (vm.MetodiPagamento.Contains("PAGOPA"))
            {
                frame_pagopa.BorderColor = (Color)Application.Current.Resources["ButtonEnabledBackgroundColor"];
                frame_nexi.BorderColor = (Color)Application.Current.Resources["ButtonDisabledBackgroundColor"];

                radio_pagopa.Source = "radio_active";
                radio_nexi.Source = "radio_inactive";

                // Only one method is offered, so the other frame is hidden and the user cannot
                // switch to it.
                frame_nexi.IsVisible = false;

                vm.IsPagoPa = true;
            }
            else if (vm.MetodiPagamento.Contains("NEXI"))
            {
                frame_pagopa.BorderColor = (Color)Application.Current.Resources["ButtonDisabledBackgroundColor"];
                frame_nexi.BorderColor = (Color)Application.Current.Resources["ButtonEnabledBackgroundColor"];

                radio_pagopa.Source = "radio_inactive";
                radio_nexi.Source = "radio_active";

                frame_pagopa.IsVisible = false;

                vm.IsPagoPa = false;
            }
        }
    }

    /// <summary>
    /// Closing only clears ShowModal; the selected method is left as it is.
    /// </summary>
    private void Chiudi_Tapped(object sender, TappedEventArgs e)
    {
        vm.ShowModal = false;
    }

    private void PagoPa_Tapped(object sender, TappedEventArgs e)
    {
        frame_pagopa.BorderColor = (Color)Application.Current.Resources["ButtonEnabledBackgroundColor"];
        frame_nexi.BorderColor = (Color)Application.Current.Resources["ButtonDisabledBackgroundColor"];

        radio_pagopa.Source = "radio_active";
        radio_nexi.Source = "radio_inactive";

        vm.IsPagoPa = true;
    }

    private void Nexi_Tapped(object sender, TappedEventArgs e)
    {
        frame_pagopa.BorderColor = (Color)Application.Current.Resources["ButtonDisabledBackgroundColor"];
        frame_nexi.BorderColor = (Color)Application.Current.Resources["ButtonEnabledBackgroundColor"];

        radio_pagopa.Source = "radio_inactive";
        radio_nexi.Source = "radio_active";

        vm.IsPagoPa = false;
    }
}
