using System;
using Microsoft.Maui.Controls.Shapes;
using CommunityToolkit;
using APP_LORLEVEX_3.Converters;
using System.Runtime.CompilerServices;
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.Helpers;

namespace APP_LORLEVEX_3.Controls;

public partial class CustomDatePicker : ContentView
{
    /// <summary>
    /// The text colour starts as the placeholder colour resource, read once per instance, and
    /// ResetPickerToDefault reads the same resource to restore it.
    /// </summary>
    Color _pickerTextColor = (Color)Application.Current.Resources["EntryPlaceHolderColor"];
    /// <summary>
    /// This is the first meaningful date received through SelectedDate. It is kept for the life of
    /// the control so that a reset can put the bound date back to it.
    /// </summary>
    DateTime? originalSelectedDate;

    #region dichiarazioni custome
    bool pickerTapped;
    #endregion

    #region dichiarazioni necessarie per il funzionamento dell'ettichetta
    public string TextLabel
    {
        get => (string)GetValue(TextLabelProperty);
        set => SetValue(TextLabelProperty, value);
    }
    public static readonly BindableProperty TextLabelProperty = BindableProperty.Create(nameof(TextLabel), typeof(string), typeof(Label), string.Empty, BindingMode.TwoWay);
    #endregion

    #region dichiarazioni necessarie per il funzionamento del DatePicker
    public static void MinDateSelectablePropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (newValue == null) return;
        CustomDatePicker hsd = (CustomDatePicker)bindable;
        // This forwards the bound minimum to the inner picker so the native control limits what
        // the user can choose.
        hsd.datePickerControl.MinimumDate = (DateTime)newValue;
    }
    public DateTime MinDateSelectable
    {
        get { return (DateTime)GetValue(MinDateSelectableProperty); }
        set
        {
            SetValue(MinDateSelectableProperty, value);
        }
    }
    public static readonly BindableProperty MinDateSelectableProperty = BindableProperty.Create(nameof(MinDateSelectable), typeof(DateTime), typeof(CustomDatePicker), DateTime.MinValue, BindingMode.OneWay, propertyChanged: MinDateSelectablePropertyChanged);

    public static void MaxDateSelectablePropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (newValue == null) return;
        CustomDatePicker hsd = (CustomDatePicker)bindable;
        hsd.datePickerControl.MaximumDate = (DateTime)newValue;
    }
    public DateTime MaxDateSelectable
    {
        get { return (DateTime)GetValue(MaxDateSelectableProperty); }
        set
        {
            SetValue(MaxDateSelectableProperty, value);
        }
    }
    /// <summary>
    /// MAUI runs the change callback only when the value differs from the previous one, so while
    /// this stays at its default the inner picker keeps its own maximum.
    /// </summary>
    public static readonly BindableProperty MaxDateSelectableProperty = BindableProperty.Create(nameof(MaxDateSelectable), typeof(DateTime), typeof(CustomDatePicker), DateTime.MinValue, BindingMode.OneWay, propertyChanged: MaxDateSelectablePropertyChanged);

    public static void SelectedDatePropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (newValue == null) return;

        CustomDatePicker hsd = (CustomDatePicker)bindable;

        DateTime newDate = (DateTime)newValue;
        // A first value equal to either sentinel counts as "no date" and is skipped, so the first
        // other value is stored instead. Once stored, the null check stops later changes,
        // including dates the user picks, from overwriting it.
        if (newDate != DateTime.MinValue && newDate != new DateTime(1900, 1, 1) && hsd.originalSelectedDate == null)
            hsd.originalSelectedDate = newDate;
    }
    public DateTime SelectedDate
    {
        get { return (DateTime)GetValue(SelectedDateProperty); }
        set
        {
            SetValue(SelectedDateProperty, value);
        }
    }
    public static readonly BindableProperty SelectedDateProperty = BindableProperty.Create(nameof(SelectedDate), typeof(DateTime), typeof(CustomDatePicker), DateTime.MinValue, BindingMode.TwoWay, propertyChanged: SelectedDatePropertyChanged);

    public static void SelectedFromUIPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (newValue == null) return;

        CustomDatePicker hsd = (CustomDatePicker)bindable;
        
        // When true, the formatted SelectedDate is shown in black. When false, the text, colour
        // and date go back to their initial values.
        if ((bool)newValue == true)
        {
            hsd.PickerTextColor = Colors.Black;
            hsd.TextToShow = UIHelper.GetDateStringForUI(hsd.SelectedDate);
        }
        else
        {
            // resetto colori e testo a valori iniziali
            hsd.ResetPickerToDefault();
        }
    }
    public bool SelectedFromUI
    {
        get { return (bool)GetValue(SelectedFromUIProperty); }
        set
        {
            SetValue(SelectedFromUIProperty, value);
        }
    }
    public static readonly BindableProperty SelectedFromUIProperty = BindableProperty.Create(nameof(SelectedFromUI), typeof(bool), typeof(CustomDatePicker), false, BindingMode.TwoWay, propertyChanged: SelectedFromUIPropertyChanged);

    public static void TextPlaceholderPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (newValue == null) return;

        string newText = newValue.ToString();

        CustomDatePicker? hsd = (CustomDatePicker)bindable;
        // Any new placeholder immediately replaces the shown text, even if a date is currently
        // displayed.
        hsd.TextToShow = newText;
    }
    public string TextPlaceholder
    {
        get
        {
            return (string)GetValue(TextPlaceholderProperty);
        }
        set
        {
            SetValue(TextPlaceholderProperty, value);
        }
    }
    public static readonly BindableProperty TextPlaceholderProperty = BindableProperty.Create(nameof(TextPlaceholder), typeof(string), typeof(Entry), string.Empty, BindingMode.TwoWay, propertyChanged: TextPlaceholderPropertyChanged);
    #endregion

    #region dichiarazioni necessarie al binding del bordo
    string _entryName;
    /// <summary>
    /// EntryName and the properties below are plain CLR properties. OnPropertyChanged gets the
    /// property name from the caller, so XAML bindings to them refresh when they are set.
    /// </summary>
    public string EntryName
    {
        get => _entryName;
        set
        {
            _entryName = value;
            OnPropertyChanged();
        }
    }

    string _textError;
    public string TextError
    {
        get => _textError;
        set
        {
            _textError = value;
            OnPropertyChanged();
        }
    }

    bool _showBorderError;
    public bool ShowBorderError
    {
        get => _showBorderError;
        set
        {
            _showBorderError = value;
            OnPropertyChanged();
        }
    }

    bool _showErrorMessageLabel;
    public bool ShowErrorMessageLabel
    {
        get => _showErrorMessageLabel;
        set
        {
            _showErrorMessageLabel = value;
            OnPropertyChanged();
        }
    }

    string _textToShow;
    public string TextToShow
    {
        get => _textToShow;
        set
        {
            _textToShow = value;
            OnPropertyChanged();
        }
    }

    public Color PickerTextColor
    {
        get => _pickerTextColor;
        set
        {
            _pickerTextColor = value;
            OnPropertyChanged();
        }
    }
    #endregion
    public CustomDatePicker()
	{
		InitializeComponent();
	}

    /// <summary>
    /// Setting SelectedFromUI to true runs its callback, which shows the current SelectedDate in
    /// black before the picker opens. Focus is what asks the inner DatePicker to open its selection
    /// UI.
    /// </summary>
    private void ApriDatePicker_Tapped(object sender, TappedEventArgs e)
    {
        // l'utente ha tappato la label sopra così apro il controllo per la selezione della data
        SelectedFromUI = true;

        datePickerControl.Focus();
    }

    private void ImageResetValore_Tapped(object sender, TappedEventArgs e)
    {
        // resetto colori e testo a valori iniziali
        ResetPickerToDefault();
    }

    /// <summary>
    /// If SelectedFromUI was true, setting it to false runs the callback, which calls this method
    /// again. The nested call sets false with no change, so no callback fires and the recursion
    /// stops; the remaining steps then run twice with the same result. Clearing the flag first also
    /// means the DateSelected handler will not overwrite TextToShow while the date is being
    /// restored.
    /// </summary>
    private void ResetPickerToDefault()
    {
        SelectedFromUI = false;
        if (originalSelectedDate.HasValue)
            SelectedDate = originalSelectedDate.Value;
        // The placeholder text and colour are restored after the date, so the control looks empty
        // even when an original date was put back.
        TextToShow = TextPlaceholder;
        PickerTextColor = (Color)Application.Current.Resources["EntryPlaceHolderColor"];
    }
    /// <summary>
    /// The text is updated only while the control is in UI-selection mode. It formats SelectedDate
    /// rather than e.NewDate, so the text follows the bindable property's value.
    /// </summary>
    private void datePickerControl_DateSelected(object sender, DateChangedEventArgs e)
    {
        if(SelectedFromUI == true)
            TextToShow = UIHelper.GetDateStringForUI(SelectedDate);
    }
}
