/*
 * Toggles a filter chip when it is tapped and broadcasts the chip's text through the default
 * weak-reference messenger, as an activated or deactivated message that matches the new state.
 */
using APP_LORLEVEX_3.Messages;
using APP_LORLEVEX_3.Models;
using CommunityToolkit.Mvvm.Messaging;

namespace APP_LORLEVEX_3.DataTemplates;

public partial class ChipDataTemplate : Grid
{
    private ChipOption option;

    public ChipDataTemplate()
    {
        InitializeComponent();
    }

    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();
        if (BindingContext != null)
        {
            // The option is cached for the tap handler. A null context keeps the previous option.
            // Before any context arrives, a tap would dereference null.
            option = (ChipOption)BindingContext;
        }
    }

    private void TapGestureRecognizer_Tapped(object sender, TappedEventArgs e)
    {
        option.IsActive = !option.IsActive;
        if (!option.IsActive)
            WeakReferenceMessenger.Default.Send<FilterChipDeactivatedMessage>(
                new FilterChipDeactivatedMessage(option.Text));

        else
            WeakReferenceMessenger.Default.Send<FilterChipActivatedMessage>(
                new FilterChipActivatedMessage(option.Text));
    }
}
