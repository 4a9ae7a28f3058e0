// Does the phone's part: Android starts MainApplication, which builds the app (MauiProgram.CreateMauiApp),
// creates App through the service provider and shows its MainPage, the AppShell.
// The address of the app's server is set with the login work.
using APP_LORLEVEX_3;

var main = new MainApplication(IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer);
main.OnCreate();

var shell = (AppShell)Application.Current.MainPage;
shell.SendAppearing();
await MainThread.WaitForIdleAsync();

Console.WriteLine(Shell.Current.CurrentPage?.GetType().Name);
