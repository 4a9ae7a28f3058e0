using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Devices;

namespace APP_LORLEVEX_3.DataTemplates
{
    public partial class BannerDataTemplate : Grid
    {
        public BannerDataTemplate()
        {
            InitializeComponent();

            //Mi Imposto la larghezza del Banner a 80% dello schermo
            var displayInfo = DeviceDisplay.MainDisplayInfo;
            double displayWidth = displayInfo.Width / displayInfo.Density;

            // Imposta il frame al 80% in orizzontale
            border_container.WidthRequest = displayWidth * 0.8;
        }
    }
}
