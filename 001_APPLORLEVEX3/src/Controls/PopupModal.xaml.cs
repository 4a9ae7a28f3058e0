/*
 * Modal overlay grid that keeps a reference to its PopupModalViewModel binding context and hides
 * itself on the close tap by setting ShowModal to false.
 */
using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.Controls;
    /// <summary>
    /// uso: <local:PopupModal VerticalOptions="Center" HorizontalOptions="Center" />
    /// </summary>
    public partial class PopupModal : Grid
    {
        PopupModalViewModel? vm;
        public PopupModal()
        {
            InitializeComponent();

        }
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // A binding context of any other type leaves vm at its earlier value.
            if (BindingContext is PopupModalViewModel)
            {
                vm = BindingContext as PopupModalViewModel;
            }
        }

        private void Chiudi_Tapped(object sender, TappedEventArgs e)
        {
            vm.ShowModal = false;
        }
}
