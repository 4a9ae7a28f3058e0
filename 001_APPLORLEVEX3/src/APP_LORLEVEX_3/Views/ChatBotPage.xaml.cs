/*
 * Builds the page from its XAML and binds the given view model.
 */
using APP_LORLEVEX_3.ViewModels;

namespace APP_LORLEVEX_3.Views;

public partial class ChatBotPage : BasePage
{
    public ChatBotPage(ChatBotPageViewModel vm)
    {
        InitializeComponent();
        BindingContext = vm;
    }
}
