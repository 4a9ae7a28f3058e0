/*
 * Holds state for an activation page: three async commands the view binds to, plus flags and
 * switch states whose generated properties raise change notifications. The constructor creates the
 * commands, then sets four visited flags true, leaving EEPrivacyVisited and both switches false
 * and EEContractLink null.
 */
using APP_LORLEVEX_3.Models;
using CommunityToolkit.Mvvm.Collections;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using LiveChartsCore.Kernel.Sketches;

namespace APP_LORLEVEX_3.ViewModels
{
    public partial class PelroraAttivazionePageViewModel : BaseViewModel
    {
        public PelroraAttivazionePageViewModel()
        {
            // AsyncRelayCommand by default reports CanExecute false while a previous run is still
            // executing, so repeated taps do not overlap.
            BackCommand = new AsyncRelayCommand(Indietro);

            ApriContrattoCommand = new AsyncRelayCommand(ApriContratto);

            ApriPrivacyCommand = new AsyncRelayCommand(ApriPrivacy);


            EEContractVisited = true;
            EEWellcomeVisited = true;
            EEProfilingPrivacyLink = true;
            EEUsoDatiVisited = true;
          


        }

        public IAsyncRelayCommand BackCommand { get; }

        public IAsyncRelayCommand ApriContrattoCommand { get; }

        public IAsyncRelayCommand ApriPrivacyCommand { get; }




        #region [PROPRIETA']

        /// <summary>
        /// The source generator turns each field into a PascalCase property, such as
        /// EEContractVisited, which the constructor assigns.
        /// </summary>
        [ObservableProperty]
        public bool eEContractVisited;

        [ObservableProperty]
        public bool switchPrivacyIsToggled;

        [ObservableProperty]
        public string eEContractLink;

        [ObservableProperty]
        public bool eEWellcomeVisited;

        [ObservableProperty]
        public bool eEProfilingPrivacyLink;

        [ObservableProperty]
        public bool eEPrivacyVisited;

        [ObservableProperty]
        public bool eEUsoDatiVisited;

        [ObservableProperty]
        public bool switchProfilingIsToggled;

        #endregion

    }
}
