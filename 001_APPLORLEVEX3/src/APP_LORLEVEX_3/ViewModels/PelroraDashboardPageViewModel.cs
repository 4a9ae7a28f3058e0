using SkiaSharp;

namespace APP_LORLEVEX_3.ViewModels;

public partial class PelroraDashboardPageViewModel : BaseViewModel
{
    public void DrawGauge(SKCanvas canvas, SKImageInfo info)
    {
        throw new NotImplementedException();
    }
}
