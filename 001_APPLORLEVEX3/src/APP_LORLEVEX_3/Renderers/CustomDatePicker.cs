namespace APP_LORLEVEX_3.Renderers;

/// <summary>
/// DatePicker senza sottolineatura: la piattaforma lo disegna con CustomDatePickerRenderer.
/// </summary>
public class CustomDatePicker : DatePicker
{
}
