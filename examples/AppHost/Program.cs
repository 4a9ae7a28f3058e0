// Does the phone's part: Android starts MainApplication, which builds the app (MauiProgram.CreateMauiApp),
// creates App through the service provider and shows its MainPage, the AppShell.
// The app's server: the address given as first argument, else the LORLEVEX_API_URL setting, e.g. the API stand-in
// started with `dotnet run --project stubs/ReservedAreaApi -- http://127.0.0.1:5080`:
//     dotnet run --project examples/AppHost -- http://127.0.0.1:5080/api/
using APP_LORLEVEX_3;

if (args.Length > 0)
    Environment.SetEnvironmentVariable("LORLEVEX_API_URL", args[0]);

var main = new MainApplication(IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer);
main.OnCreate();

var shell = (AppShell)Application.Current.MainPage;
shell.SendAppearing();
await MainThread.WaitForIdleAsync();

Console.WriteLine(Shell.Current.CurrentPage?.GetType().Name);
