/*
 * A numeric reading field wraps an inner entry and passes focus between instances through a
 * weak-reference messenger. Setting EntryName subscribes the instance to focus requests carrying
 * that name. Completing input sends a request naming NextEntryName, or hides the keyboard when
 * none is set. TextEntry is bound two-way and reset to empty whenever it holds no digit. A "0"
 * placeholder is cleared on focus and put back on unfocus when the field is left blank.
 */
using System.Text.RegularExpressions;
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Messages;
using CommunityToolkit.Mvvm.Messaging;

namespace APP_LORLEVEX_3.Controls;

public partial class EntryAutoletturaGas : ContentView
{
	private string _entryName;

    /// <summary>
    /// Two-way by default so that edits in the entry, and the resets below, flow back to the bound
    /// source.
    /// </summary>
    public static readonly BindableProperty TextEntryProperty = BindableProperty.Create(
		nameof(TextEntry),
		typeof(string),
		typeof(Entry),
        defaultValue: "", defaultBindingMode: BindingMode.TwoWay
	);

    public string TextEntry
    {
        get => (string)GetValue(TextEntryProperty);
        set
        {
            SetValue(TextEntryProperty, value);
        }
    }

    public static readonly BindableProperty NextEntryNameProperty = BindableProperty.Create(
        nameof(NextEntryName),
        typeof(string),
        typeof(Entry),
        defaultValue: ""
    );

    public string NextEntryName
    {
        get => (string)GetValue(NextEntryNameProperty);
        set
        {
            SetValue(NextEntryNameProperty, value);
        }
    }

    public string EntryName
    {
        get => _entryName;
        set
        {
            _entryName = value;
            OnPropertyChanged();
            // Subscription happens only here, so an instance with no EntryName never receives
            // focus requests.
            RegisterForFocusMessage();
        }
    }

    private Regex regex = new Regex(@"\d");

    public EntryAutoletturaGas()
	{
        InitializeComponent();
        entryControl.Focused += entryControl_Focused;
        entryControl.Unfocused += entryControl_Unfocused;
    }

    private void entryControl_Completed(object sender, EventArgs e)
    {
        // The pattern matches any single digit anywhere, so "a1" passes while "" or "abc" is
        // cleared.
        if(!this.regex.IsMatch(TextEntry))
        {
            TextEntry = "";
            return;
        }
        if (string.IsNullOrWhiteSpace(TextEntry))
        {
            return;
        }
        if (string.IsNullOrEmpty(NextEntryName))
        {
            UIHelper.HideKeyboard();
            return;
        }
        WeakReferenceMessenger.Default.Send(new RequestFocusMessage(NextEntryName));
    }

    private void RegisterForFocusMessage()
    {
        if(string.IsNullOrEmpty(this.EntryName))
        {
            return;
        }
        // Skips a second registration when EntryName is set again; the handler reads EntryName
        // when a message arrives, so a later rename still applies.
        if(WeakReferenceMessenger.Default.IsRegistered<RequestFocusMessage>(this))
        {
            return;
        }
        WeakReferenceMessenger.Default.Register<RequestFocusMessage>(this, (sender, message) =>
        {
            if (message.Value == this.EntryName)
            {
                // Focus is queued on the main thread rather than called directly inside the
                // message handler.
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    this.entryControl.Focus();
                });
            }
        });
    }

    private void entryControl_Focused(System.Object sender, FocusEventArgs e)
    {
        if (DeviceInfo.Platform == DevicePlatform.Android)
        {
            entryControl.Focus();
        }
        // Example: focusing a field showing "0" empties it; leaving it blank sets "0" again in the
        // unfocused handler.
        if(TextEntry == "0")
        {
            TextEntry = "";
        }
    }

    private void entryControl_Unfocused(object sender, FocusEventArgs e)
    {
        if (DeviceInfo.Platform == DevicePlatform.Android)
        {
            entryControl.Unfocus();
        }
        if(string.IsNullOrWhiteSpace(TextEntry))
        {
            TextEntry = "0";
        }
    }

    void entryControl_TextChanged(System.Object sender, Microsoft.Maui.Controls.TextChangedEventArgs e)
    {
        // Null is treated as empty, which fails the digit check and becomes "".
        if (!regex.IsMatch(TextEntry ?? ""))
        {
            TextEntry = "";
            return;
        }
    }
}
