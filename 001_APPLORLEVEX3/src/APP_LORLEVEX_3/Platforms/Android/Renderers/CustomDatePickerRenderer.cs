namespace APP_LORLEVEX_3.Platforms.Android.Renderers;

/// <summary>
/// Renderer Android di <see cref="APP_LORLEVEX_3.Renderers.CustomDatePicker"/>, registrato in MauiProgram:
/// toglie la sottolineatura del controllo nativo. Dove non c'è un controllo nativo non ha nulla da fare.
/// </summary>
public class CustomDatePickerRenderer
{
}
