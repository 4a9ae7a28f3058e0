namespace APP_LORLEVEX_3.Renderers;

/// <summary>
/// Picker senza sottolineatura: la piattaforma lo disegna con CustomPickerRenderer.
/// </summary>
public class CustomPicker : Picker
{
}
