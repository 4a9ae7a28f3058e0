/*
 * A MAUI Frame whose constructor builds its content from the paired XAML markup.
 */
namespace APP_LORLEVEX_3.DataTemplates {
    public partial class RegistrationStepEmptyTemplate : global::Microsoft.Maui.Controls.Frame {
        public RegistrationStepEmptyTemplate() {
            this.InitializeComponent();
        }
    }
}
