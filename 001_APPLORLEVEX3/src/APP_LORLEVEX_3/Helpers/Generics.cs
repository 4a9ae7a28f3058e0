/*
 * Static helpers used across the app: a timestamp string, device-bound string encryption, a
 * connectivity check, a biometric prompt, week-number date math under the current culture, and
 * saving bytes to app-local storage before opening them with the system launcher. CryptString and
 * DecryptString work as a pair, so a value encrypted on one device decrypts to an empty string on
 * another.
 */
using System.Globalization;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;

namespace APP_LORLEVEX_3.Helpers;

public static class Generics
{
    public static string GetFormattedRequestDate()
    {
        var date = DateTime.Now;
        date = date.ToLocalTime();
        return date.ToString("yyyyMMddHHmmss");
    }

    //get device identifier
    public static string GetDeviceIdentifier()
    {
        var osService = new Services.PartialMethods.DeviceIdentifierService();
        return osService.GetIdentifier();
    }

    //crypt a string combined with a device identifier
    public static string CryptString(string value)
    {
        string deviceIdentifier = GetDeviceIdentifier();
        // The device identifier goes after a "###" separator so DecryptString can split it off and
        // compare it with the current device.
        value = value + "###" + deviceIdentifier;
        return CryptoMachine.Crypt(value);
    }

    //decrypt a string combined with a device identifier, to avoid transfer
    public static string DecryptString(string value)
    {
        if (string.IsNullOrEmpty(value))
            return string.Empty;

        try
        {

            var appo = CryptoMachine.Decrypt(value);

            // Only the text before the first separator is returned, so a value that itself
            // contains "###" comes back cut there; decrypted text with no separator fails on index
            // 1 and the catch returns an empty string.
            string ris = appo.Split("###")[0];
            string deviceId = appo.Split("###")[1];

            string deviceIdentifier = GetDeviceIdentifier();

            return deviceId == deviceIdentifier ? ris : "";
        }
        catch
        {
            return "";
        }

    }

    public static bool IsConnected()
    {
        if (Connectivity.NetworkAccess == NetworkAccess.Internet)
        {
            return true;
        }

        return false;


    }

    public static async Task<bool> BiometricAuthenticate()
    {
        var request = new AuthenticationRequestConfiguration("Inserisci il codice", "E' necessario per rendere più sicuro l'accesso all'applicazione");
        // Lets the user fall back to the device passcode when biometrics are unavailable or fail.
        request.AllowAlternativeAuthentication = true;
        request.ConfirmationRequired = false;

        var result = await CrossFingerprint.Current.AuthenticateAsync(request);

        return result.Authenticated;
    }


    public static DateTime GetDateFromWeekYearAndWeekDay(int year, int weekNumber, DayOfWeek dayOfWeek)
    {

        Calendar cal = CultureInfo.CurrentCulture.Calendar;
        DateTime jan1 = new DateTime(year, 1, 1);
        DateTime firstDayWeek1 = cal.AddWeeks(jan1, weekNumber - 1);

        DateTime firstMondayOfYear;

        DayOfWeek firstDayOfWeek = DateTimeFormatInfo.CurrentInfo.FirstDayOfWeek;
        // The first term moves from January 1 to the first culture week-start on or after it, and
        // the second moves on to the requested weekday. Example with Monday as first day: 2024
        // starts on Monday, so week 3 Wednesday gives Jan 15 plus 0 plus 2, which is Jan 17.
        firstMondayOfYear = firstDayWeek1.AddDays(((int)firstDayOfWeek - (int)jan1.DayOfWeek + 7) % 7 + ((int)dayOfWeek - (int)firstDayOfWeek + 7) % 7);

        return firstMondayOfYear;
    }

    public static int GetNumberOfWeek(DateTime day)
    {
        DateTimeFormatInfo dfi = DateTimeFormatInfo.CurrentInfo;
        Calendar cal = dfi.Calendar;

        // With FirstFullWeek, week 1 is the first week that starts on the culture's first day
        // inside the year, the same week 1 GetDateFromWeekYearAndWeekDay counts from; earlier days
        // fall in the prior year's last week.
        return cal.GetWeekOfYear(day, CalendarWeekRule.FirstFullWeek, dfi.FirstDayOfWeek);
    }

    public static async Task DownloadFile(string file_base64, string nome_file)
    {
        var bytei_file_io = Convert.FromBase64String(file_base64);

        var filename = nome_file;
        // Written under LocalApplicationData with the given name, replacing any file of that name,
        // then handed to the OS to open.
        var path = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), filename);
        File.WriteAllBytes(path, bytei_file_io);

        await Launcher.Default.OpenAsync(new OpenFileRequest("", new ReadOnlyFile(path)));
    }

    public static async Task DownloadFileFromUrl(string url, string nome_file)
    {
        using var httpClient = new HttpClient();

        var bytes = await httpClient.GetByteArrayAsync(url);

        var filename = nome_file;
        var path = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), filename);
        File.WriteAllBytes(path, bytes);

        await Launcher.Default.OpenAsync(new OpenFileRequest("", new ReadOnlyFile(path)));
    }
}
