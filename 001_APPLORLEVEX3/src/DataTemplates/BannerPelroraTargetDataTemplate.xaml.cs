/*
 * A XAML-backed Grid template whose border takes 80% of the main display's width.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;

namespace APP_LORLEVEX_3.DataTemplates {
    public partial class BannerPelroraTargetDataTemplate : Grid {
        public BannerPelroraTargetDataTemplate() {
            // Must run first so border_container exists.
            InitializeComponent();
            // Width is physical pixels; dividing by Density gives device-independent units, e.g.
            // 1080 / 2.75 × 0.8 ≈ 314.
            border_container.WidthRequest = DeviceDisplay.MainDisplayInfo.Width / DeviceDisplay.MainDisplayInfo.Density * 0.8;
        }
    }
}
