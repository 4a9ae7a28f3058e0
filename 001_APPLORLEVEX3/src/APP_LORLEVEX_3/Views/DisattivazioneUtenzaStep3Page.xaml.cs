using APP_LORLEVEX_3.ViewModels;
using CommunityToolkit.Maui.Core.Extensions;

namespace APP_LORLEVEX_3.Views;

public partial class DisattivazioneUtenzaStep3Page : BasePage
{

}
