/*
 * Small UI utilities: hiding the soft keyboard through a platform service, summing a view's
 * position up its parent chain, enabling a view that may be null, Italian month names by number,
 * and a day/month/year date format.
 */
namespace APP_LORLEVEX_3.Helpers;

public static class UIHelper
{
    public static void HideKeyboard()
    {
        var osService = new Services.PartialMethods.SoftKeyboardService();
        osService.HideKeyboard();
    }
    public static Point GetScreenCoordinates(View view)
    {
        // Each ancestor's X and Y is added until the first parent that is not a View, such as the
        // page, so the point is relative to that container and ignores scrolling and translations.
        // A button at (10,20) inside a layout at (0,100) gives (10,120).
        var x = view.X;
        var y = view.Y;
        var parent = view.Parent as View;
        while (parent is not null)
        {
            x += parent.X;
            y += parent.Y;
            parent = parent.Parent as View;
        }
        return new Point(x, y);
    }

    public static void SetViewIsEnabled(View v, bool isEnabled)
    {
        if (v is null)
        {
            return;
        }
        
        v.IsEnabled = isEnabled;
    }

    public static string GetMonthDescription(int mese)
    {
        string res = "";
        // Months are 1-based; any value outside 1–12 yields an empty string rather than an
        // exception.
        switch (mese)
        {
            case 1:
                res = "Gennaio";
                break;
            case 2:
                res = "Febbraio";
                break;
            case 3:
                res = "Marzo";
                break;
            case 4:
                res = "Aprile";
                break;
            case 5:
                res = "Maggio";
                break;
            case 6:
                res = "Giugno";
                break;
            case 7:
                res = "Luglio";
                break;
            case 8:
                res = "Agosto";
                break;
            case 9:
                res = "Settembre";
                break;
            case 10:
                res = "Ottobre";
                break;
            case 11:
                res = "Novembre";
                break;
            case 12:
                res = "Dicembre";
                break;
            default:
                res = "";
                break;
        }

        return res;
    }


    public static string GetShortMonthDescription(int mese)
    {
        string res = "";
        // Three-letter forms of the same months, with the same empty result outside 1–12.
        switch (mese)
        {
            case 1:
                res = "Gen";
                break;
            case 2:
                res = "Feb";
                break;
            case 3:
                res = "Mar";
                break;
            case 4:
                res = "Apr";
                break;
            case 5:
                res = "Mag";
                break;
            case 6:
                res = "Giu";
                break;
            case 7:
                res = "Lug";
                break;
            case 8:
                res = "Ago";
                break;
            case 9:
                res = "Set";
                break;
            case 10:
                res = "Ott";
                break;
            case 11:
                res = "Nov";
                break;
            case 12:
                res = "Dic";
                break;
            default:
                res = "";
                break;
        }

        return res;
    }

    public static string GetDateStringForUI(this DateTime value)
    {
        // In a custom format, "/" is replaced by the current culture's date separator, so 5 March
        // 2024 shows as 05/03/2024 only where that separator is a slash.
        return value.ToString("dd/MM/yyyy");
    }
    

}
