/*
 * Code-behind for a Grid-based modal that passes taps and button clicks on to commands of a
 * FeedbackModalViewModel taken from its binding context. OnBindingContextChanged stores that view
 * model, and every handler then reads it, so the handlers need a matching binding context to have
 * been set first.
 */
using System;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Controls.Shapes;
using System.CodeDom.Compiler;
using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.Controls
{
    public partial class FeedbackModal : Grid
    {
        APP_LORLEVEX_3.ViewModels.FeedbackModalViewModel vm;

        public FeedbackModal()
        {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // A binding context of another type leaves the previously stored view model in place.
            if (BindingContext is APP_LORLEVEX_3.ViewModels.FeedbackModalViewModel)
            {
                vm = BindingContext as APP_LORLEVEX_3.ViewModels.FeedbackModalViewModel;
            }

        }

        private void Chiudi_Tapped(object sender, TappedEventArgs e)
        {
          
            // Disables the close image while the close runs, then re-enables it at the end.
            closeImage.IsEnabled = false;

            // Hides the modal before running the optional close command.
            vm.ShowModal = false;
            if(vm.ExecuteOnCloseButtonCommand != null)
                vm.ExecuteOnCloseButtonCommand?.Execute(null);

            closeImage.IsEnabled = true;

        }

        private void InviaDiNuovoButton_Clicked(object sender, EventArgs e)
        {
            
            vm.ExecuteOnReinviaMailCommand?.Execute(null);

        }


        private void ContattaSupportoButton_Clicked(object sender, EventArgs e)
        {
            vm.ExecuteOnContattaSupportoCommand?.Execute(null);

        }


        private void modalButton_Clicked(object sender, EventArgs e)
        {
            // Hides the modal first, then runs the main button command if one is set.
            vm.ShowModal = false;
            vm.ExecuteOnButtonCommand?.Execute(null);

        }

    }
}
