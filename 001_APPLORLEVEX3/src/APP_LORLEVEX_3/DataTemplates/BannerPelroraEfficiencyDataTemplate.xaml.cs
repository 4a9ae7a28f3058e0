/*
 * Builds a grid template and, once at construction, sizes its bordered container to a fraction of
 * the screen width.
 */
using System.Diagnostics.CodeAnalysis;

namespace APP_LORLEVEX_3.DataTemplates
{
    public partial class BannerPelroraEfficiencyDataTemplate : Grid
    {
        public BannerPelroraEfficiencyDataTemplate()
        {
            InitializeComponent();

            // Pixels divided by density give device-independent units, for example 1080 / 3 * 0.8
            // = 288, which is 80 percent of the width.
            border_container.WidthRequest = DeviceDisplay.MainDisplayInfo.Width / DeviceDisplay.MainDisplayInfo.Density * 0.8;
        }
    }
}
