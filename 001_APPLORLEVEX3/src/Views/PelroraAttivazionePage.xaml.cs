/*
 * Code-behind that takes its view model from the constructor, makes it the binding context, keeps
 * a reference, and asks the scroll view to re-measure when a stack layout reports a property
 * change.
 */
using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.Views
{
    public partial class PelroraAttivazionePage : BasePage
    {
        private PelroraAttivazionePageViewModel viewModel;

        public PelroraAttivazionePage(PelroraAttivazionePageViewModel vm)
        {
            InitializeComponent();
            BindingContext = vm;
            viewModel = vm;

        }


        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

        void ProblematicStackLayout_PropertyChanged(System.Object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            ((IView)scrollViewBody)?.InvalidateMeasure();
        }



    }
}
