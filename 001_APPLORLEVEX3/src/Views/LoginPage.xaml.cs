/*
 * Code-behind for the login screen. Each button's tap handler forwards to the injected
 * LoginPageViewModel, wrapped by EseguiHandlerViewTapped from BasePage. The three social buttons
 * share LoginSocial. LoginSocial sets the app-wide IsSocialLogin flag on App, then authenticates
 * either through native Apple sign-in (iOS 13 and later) or through a web flow against the
 * backend's socialauth endpoint. The native result goes to SocialLoginApple as email and user id;
 * the web result's properties are parsed into a SocialAuthenticationDTOOut and passed to
 * SocialLoginCompleted.
 */
using Microsoft.Maui.Authentication;
using Microsoft.Maui.Devices;
using System.Text.Json;
using galneRix.Com.Models.DTO.ReservedArea.Authentication;
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.Services;
using APP_LORLEVEX_3.Services.ReservedArea;
using APP_LORLEVEX_3.ViewModels;


namespace APP_LORLEVEX_3.Views;


public partial class LoginPage : BasePage
{
    /// <summary>
    /// The same instance is set as BindingContext and kept here, typed, so the handlers can call
    /// its methods directly.
    /// </summary>
    private LoginPageViewModel viewModel;

    public LoginPage(LoginPageViewModel viewModel)
    {
        InitializeComponent();

        BindingContext = viewModel;

        this.viewModel = viewModel;
    }

    private async void ButtonLogin_Tapped(object sender, TappedEventArgs e)
    {
        // Login and the two navigation handlers share this wrapper; only the navigation handlers
        // pass false as its third argument.
        await EseguiHandlerViewTapped(sender, async () =>
        {
            // esegui login 
            await viewModel.Login();
        });
    }

    private async void ButtonIscriviti_Tapped(object sender, TappedEventArgs e)
    {
        await EseguiHandlerViewTapped(sender, async () =>
        {
            // esegui navigazione alla pagina di registrazione
            await viewModel.NavigateToRegisterPage();
        }, false);
    }

    private async void ButtonPasswordDimenticata_Tapped(object sender, TappedEventArgs e)
    {
        await EseguiHandlerViewTapped(sender, async () =>
        {
            // esegui navigazione alla pagina password dimenticata
            await viewModel.NavigateToPasswordDimenticataPage();
        }, false);
    }

    private async void ButtonLogin_google_Tapped(object sender, TappedEventArgs e)
    {
        // The provider name becomes the path segment of the web authentication URL and is passed
        // on to SocialLoginCompleted; "apple" can also select the native branch.
        await LoginSocial(sender, "google");
    }

    private async void ButtonLogin_facebook_Tapped(object sender, TappedEventArgs e)
    {
        await LoginSocial(sender, "facebook");
    }

    private async void ButtonLogin_apple_Tapped(object sender, TappedEventArgs e)
    {
        await LoginSocial(sender, "apple");
    }

    /// <summary> logga con social, google facebook apple</summary>
    /// <param name="sender">pulsante</param>
    /// <param name="social_network_name">nome social, google | facebook | apple</param>
    /// <ticket>IOS-582</ticket>
    private async Task LoginSocial(object sender, string social_network_name)
    {
        // Any exception, including the one WebAuthenticator throws when the user cancels, is
        // caught by the empty handler below, so the page stays as it was.
        try
        {
            // imposto valore globale IsSocialLogin
            App app = (App)Application.Current;
            // The flag is set before authentication starts and is not cleared in this method, so
            // it stays true even if the attempt fails.
            app.IsSocialLogin = true;

            WebAuthenticatorResult? authResult = null;
            // Native Apple sign-in is used only on iOS 13 or later; "apple" on any other platform
            // or on older iOS falls through to the web flow like the other providers.
            if (social_network_name == "apple" &&
                DeviceInfo.Platform == DevicePlatform.iOS &&
                DeviceInfo.Version.Major >= 13)
            {
                authResult = await AppleSignInAuthenticator.AuthenticateAsync(
                                                              new AppleSignInAuthenticator.Options
                                                              {
                                                                  IncludeEmailScope = true
                                                              });
                if (authResult != null)
                {
                    // GetValueOrDefault yields null when the key is absent, for example when no
                    // email is returned.
                    string responseEmail = authResult.Properties.GetValueOrDefault("email");
                    string appleId = authResult.Properties.GetValueOrDefault("user_id");

                    // simulo la risposta del login social identico ad android/facebook dove valorizzo il token
                    await viewModel.SocialLoginApple(responseEmail, appleId);
                }
            }
            else
            {
                // An ephemeral session asks the browser not to reuse stored cookies, so an earlier
                // provider login is not picked up automatically; the result properties come back
                // through the callback URI.
                authResult = await WebAuthenticator.Default.AuthenticateAsync(
                                                   new WebAuthenticatorOptions
                                                   {
                                                       Url = new Uri($"{ApiSettings.BaseAddress}socialauth/{social_network_name}"),
                                                       CallbackUrl = new Uri("lorlevex://"),
                                                       PrefersEphemeralWebBrowserSession = true
                                                   });

                if (authResult != null)
                {
                    SocialAuthenticationDTOOut socialAuthenticationDTOOut = new SocialAuthenticationDTOOut();

                    // Callback values arrive as strings, so a literal "null" is turned into a real
                    // null here; a missing key already gives null.
                    socialAuthenticationDTOOut.Token = authResult.Properties.GetValueOrDefault("token") == "null" ? null : authResult.Properties.GetValueOrDefault("token");
                    socialAuthenticationDTOOut.RefreshToken = authResult.Properties.GetValueOrDefault("refreshToken") == "null" ? null : authResult.Properties.GetValueOrDefault("refreshToken");
                    // Convert.ToBoolean returns false for a null string, meaning a missing key,
                    // and throws on any text other than "true" or "false" in any letter case,
                    // which ends in the catch.
                    socialAuthenticationDTOOut.IsRegistered = Convert.ToBoolean(authResult.Properties.GetValueOrDefault("isRegistered"));
                    socialAuthenticationDTOOut.Email = authResult.Properties.GetValueOrDefault("email") == "null" ? null : authResult.Properties.GetValueOrDefault("email");
                    socialAuthenticationDTOOut.AuthWithSocial = Convert.ToBoolean(authResult.Properties.GetValueOrDefault("authWithSocial"));
                    socialAuthenticationDTOOut.SocialClientId = authResult.Properties.GetValueOrDefault("socialClientId") == "null" ? null : authResult.Properties.GetValueOrDefault("socialClientId");
                    socialAuthenticationDTOOut.ActiveUser = Convert.ToBoolean(authResult.Properties.GetValueOrDefault("activeUser"));
                    // CompleteName is copied as received, without the "null" check applied to the
                    // other string fields.
                    socialAuthenticationDTOOut.CompleteName = authResult.Properties.GetValueOrDefault("completeName");

                    // SocialClientId is passed as a separate argument as well as inside the DTO.
                    await viewModel.SocialLoginCompleted(socialAuthenticationDTOOut, social_network_name, socialAuthenticationDTOOut.SocialClientId);
                }
            }
        }
        catch
        {
        }
    }

}
