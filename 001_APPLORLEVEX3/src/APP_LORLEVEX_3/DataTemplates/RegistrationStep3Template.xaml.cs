/*
 * Fits a Frame template's text beside a switch to the space the switch leaves free, recomputed on
 * every size allocation. Android gets explicit widths from measured sizes; iOS binds two grids to
 * a reference view's width.
 */
using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.DataTemplates
{
    public partial class RegistrationStep3Template : Frame
    {
        public RegistrationStep3Template()
        {
            InitializeComponent();
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            // Skips the width work while either of these named elements is still null.
            if (labelLorlevex is null || viewConLarghezzaCorretta is null)
                return;

            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                // Row width minus switch width, e.g. 360 - 50 = 310.
                viewConLarghezzaCorretta.WidthRequest =
                    horizontalStackPerWidth.Width - switchPerLarghezza.Width;

                labelLorlevex.WidthRequest =
                   horizontalStackPerWidth.Width - switchPerLarghezza.Width;

                labelTrattamentoMaterialeTerzeParti.WidthRequest =
                   horizontalStackPerWidth.Width - switchPerLarghezza.Width;
            }

            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                // Re-set on each allocation; each SetBinding replaces the previous one.
                gridSizePeriOS
                    .SetBinding(WidthRequestProperty, new Binding("Width", source: viewConLarghezzaCorretta));

                gridSizePeriOS2
                    .SetBinding(WidthRequestProperty, new Binding("Width", source: viewConLarghezzaCorretta));
            }
        }
    }
}
