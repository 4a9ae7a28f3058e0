/*
 * Builds a bordered text entry in code, with a label and validity icon, an error line and a
 * password-criteria box, and binds each visual state to this view's own properties through
 * SelfBinding. InitializeComponent builds the tree once and hooks up the entry's events.
 * TextChanged checks password criteria and, when the text passes, runs TextValueChangedCommand and
 * a regular-expression comparison. Completed is raised again only for non-password entries or for
 * passwords that meet all criteria.
 */
using System;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;
using APP_LORLEVEX_3.Converters;
using APP_LORLEVEX_3.Helpers;
using APP_LORLEVEX_3.Constants;

namespace APP_LORLEVEX_3.Controls;

public partial class EntryWithBorderAndValidation : ContentView
{
    /// <summary>
    /// Set to this in InitializeComponent; the TextChanged handler reads the command and the
    /// comparison method through it.
    /// </summary>
    private EntryWithBorderAndValidation CustomEntryWithBorderAndValidation;
    private Label label;
    private Entry entryControl;
    private Border passwordValidationBox;

    public event EventHandler Completed;

    /// <summary>
    /// Assigns label, entryControl and passwordValidationBox, which the event handlers use later,
    /// so it must run before any input arrives.
    /// </summary>
    private void InitializeComponent()
    {
        CustomEntryWithBorderAndValidation = this;
        this.Resources.Add("NextElementConverter", new NextElementConverter());

        var rootLayout = new VerticalStackLayout();

        // Entry box
        var entryBorder = new Border
        {
            Padding = new Thickness(10, 10, 10, 0),
            Background = Brush.White,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            StrokeThickness = 2,
            VerticalOptions = LayoutOptions.Start
        };
        entryBorder.Triggers.Add(new DataTrigger(typeof(Border))
        {
            Binding = SelfBinding("ShowBorderError"),
            Value = "True",
            Setters = { new Setter { Property = Border.StrokeProperty, Value = FindResource("EntryBorderColorError") } }
        });
        entryBorder.Triggers.Add(new DataTrigger(typeof(Border))
        {
            Binding = SelfBinding("ShowBorderError"),
            Value = "False",
            Setters = { new Setter { Property = Border.StrokeProperty, Value = FindResource("EntryBorderColor") } }
        });
        entryBorder.StrokeShape = new RoundRectangle { CornerRadius = new CornerRadius(10, 10, 10, 10) };

        var entryGrid = new Grid
        {
            ColumnDefinitions = new ColumnDefinitionCollection
            {
                new ColumnDefinition(new GridLength(8, GridUnitType.Star)),
                new ColumnDefinition(GridLength.Star)
            }
        };

        var labelAndEntryGrid = new Grid
        {
            VerticalOptions = LayoutOptions.FillAndExpand,
            RowDefinitions = new RowDefinitionCollection
            {
                new RowDefinition(new GridLength(15)),
                new RowDefinition(GridLength.Star)
            }
        };

        var labelLayout = new HorizontalStackLayout { VerticalOptions = LayoutOptions.FillAndExpand };

        var validIcon = new Image
        {
            Margin = new Thickness(0, 0, 4, 0),
            HeightRequest = 15,
            HorizontalOptions = LayoutOptions.Start
        };
        validIcon.SetBinding(VisualElement.IsVisibleProperty, SelfBinding("ShowIsValidIcon"));
        validIcon.Source = ImageSource.FromFile("icona_validazione_ok");
        validIcon.VerticalOptions = LayoutOptions.End;
        labelLayout.Children.Add(validIcon);

        label = new Label
        {
            Margin = new Thickness(2, 0, 0, -5),
            Padding = new Thickness(0),
            HorizontalOptions = LayoutOptions.CenterAndExpand,
            Style = (Style)FindResource("LabelForEntryStyle")
        };
        label.SetBinding(Label.TextProperty, SelfBinding("TextLabel"));
        labelLayout.Children.Add(label);
        labelAndEntryGrid.Children.Add(labelLayout);

        entryControl = new Entry { Margin = new Thickness(0, 0, 0, -2) };
        Grid.SetRow(entryControl, 1);
        entryControl.Completed += entryControl_Completed;
        entryControl.FontSize = 18;
        entryControl.HorizontalOptions = LayoutOptions.FillAndExpand;
        entryControl.SetBinding(Entry.IsPasswordProperty, SelfBinding("HideTextForPassword"));
        entryControl.SetBinding(InputView.IsReadOnlyProperty, SelfBinding("ReadOnly"));
        entryControl.SetBinding(InputView.KeyboardProperty, SelfBinding("KeyboardType"));
        entryControl.SetBinding(InputView.MaxLengthProperty, SelfBinding("MaxLenght"));
        entryControl.SetBinding(InputView.PlaceholderProperty, SelfBinding("TextPlaceholder"));
        entryControl.Style = (Style)FindResource("EntryStyle");
        entryControl.SetBinding(InputView.TextProperty, SelfBinding("TextEntry"));
        entryControl.TextChanged += entryControl_TextChanged;
        labelAndEntryGrid.Children.Add(entryControl);
        entryGrid.Children.Add(labelAndEntryGrid);

        var showPasswordIcon = new Image
        {
            Margin = new Thickness(0, 0, 4, 0),
            HeightRequest = 18,
            HorizontalOptions = LayoutOptions.End
        };
        AutomationProperties.SetIsInAccessibleTree(showPasswordIcon, true);
        Grid.SetColumn(showPasswordIcon, 1);
        showPasswordIcon.SetBinding(VisualElement.IsVisibleProperty, SelfBinding("IsPassword"));
        showPasswordIcon.Source = ImageSource.FromFile("icona_pwd_nascosta");
        showPasswordIcon.VerticalOptions = LayoutOptions.Center;
        showPasswordIcon.WidthRequest = 20;
        showPasswordIcon.Triggers.Add(CreatePasswordIconTrigger("True", "icona_pwd_nascosta"));
        showPasswordIcon.Triggers.Add(CreatePasswordIconTrigger("False", "icona_pwd_visibile"));
        var showPasswordTap = new TapGestureRecognizer();
        showPasswordTap.Tapped += ShowPassword_Tapped;
        showPasswordIcon.GestureRecognizers.Add(showPasswordTap);
        entryGrid.Children.Add(showPasswordIcon);

        entryBorder.Content = entryGrid;
        rootLayout.Children.Add(entryBorder);

        // Error message
        var errorGrid = new Grid
        {
            ColumnDefinitions = new ColumnDefinitionCollection
            {
                new ColumnDefinition(new GridLength(5, GridUnitType.Star)),
                new ColumnDefinition(new GridLength(95, GridUnitType.Star))
            }
        };
        errorGrid.SetBinding(VisualElement.IsVisibleProperty, SelfBinding("ShowErrorMessageLabel"));
        errorGrid.Children.Add(new Image
        {
            Margin = new Thickness(0, 0, 4, 0),
            HeightRequest = 15,
            HorizontalOptions = LayoutOptions.Start,
            Source = ImageSource.FromFile("icona_validazione_error"),
            VerticalOptions = LayoutOptions.Center
        });
        var errorLabel = new Label { HorizontalOptions = LayoutOptions.StartAndExpand };
        Grid.SetColumn(errorLabel, 1);
        errorLabel.SetBinding(Label.TextProperty, SelfBinding("TextError"));
        errorLabel.TextColor = (Color)FindResource("EntryLabelColorError");
        errorGrid.Children.Add(errorLabel);
        rootLayout.Children.Add(errorGrid);

        // Password criteria box
        passwordValidationBox = new Border
        {
            Margin = new Thickness(0),
            Padding = new Thickness(10, 12, 10, 12),
            BackgroundColor = (Color)FindResource("ValidationBoxBackgroundColorWarn"),
            HorizontalOptions = LayoutOptions.FillAndExpand
        };
        passwordValidationBox.SetBinding(VisualElement.IsVisibleProperty, SelfBinding("EnablePasswordCreationValidation"));
        passwordValidationBox.Stroke = new SolidColorBrush((Color)FindResource("ValidationBoxBorderColorWarn"));
        passwordValidationBox.StrokeThickness = 2;
        passwordValidationBox.VerticalOptions = LayoutOptions.Start;
        passwordValidationBox.StrokeShape = new RoundRectangle { CornerRadius = new CornerRadius(10, 10, 10, 10) };
        passwordValidationBox.Triggers.Add(new DataTrigger(typeof(Border))
        {
            Binding = SelfBinding("IsValid"),
            Value = "True",
            Setters =
            {
                new Setter { Property = Border.StrokeProperty, Value = FindResource("ValidationBoxBackgroundColorOK") },
                new Setter { Property = VisualElement.BackgroundColorProperty, Value = FindResource("ValidationBoxBorderColorOK") }
            }
        });
        passwordValidationBox.Triggers.Add(new DataTrigger(typeof(Border))
        {
            Binding = SelfBinding("IsValid"),
            Value = "False",
            Setters =
            {
                new Setter { Property = Border.StrokeProperty, Value = FindResource("ValidationBoxBackgroundColorWarn") },
                new Setter { Property = VisualElement.BackgroundColorProperty, Value = FindResource("ValidationBoxBorderColorWarn") }
            }
        });

        var criteriaGrid = new Grid
        {
            RowDefinitions = new RowDefinitionCollection
            {
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto)
            }
        };

        criteriaGrid.Children.Add(new Label
        {
            HorizontalOptions = LayoutOptions.Start,
            Style = (Style)FindResource("LabelForEntryStyle"),
            Text = "Assicurati che sia composta da:"
        });

        var lengthGrid = CreateCriteriaGrid(1);
        lengthGrid.Children.Add(CreateCriteriaIcon("PasswordLenghtCriteriaValidated"));
        lengthGrid.Children.Add(CreateCriteriaLabel("Almeno 8 caratteri"));
        criteriaGrid.Children.Add(lengthGrid);

        var numericGrid = CreateCriteriaGrid(2);
        numericGrid.VerticalOptions = LayoutOptions.FillAndExpand;
        numericGrid.Children.Add(CreateCriteriaIcon("PasswordNumericCharCriteriaValidated"));
        numericGrid.Children.Add(CreateCriteriaLabel("Almeno 1 numero"));
        criteriaGrid.Children.Add(numericGrid);

        var specialGrid = CreateCriteriaGrid(3);
        specialGrid.VerticalOptions = LayoutOptions.FillAndExpand;
        specialGrid.Children.Add(CreateCriteriaIcon("PasswordSpecialCharCriteriaValidated"));
        var specialLabels = new VerticalStackLayout { HorizontalOptions = LayoutOptions.StartAndExpand };
        Grid.SetColumn(specialLabels, 1);
        var specialLabel = CreateCriteriaLabel("Almeno 1 carattere speciale");
        specialLabel.LineBreakMode = LineBreakMode.WordWrap;
        specialLabels.Children.Add(specialLabel);
        var allowedCharsLabel = CreateCriteriaLabel("(ammessi @$!%_*?.&)");
        allowedCharsLabel.LineBreakMode = LineBreakMode.WordWrap;
        specialLabels.Children.Add(allowedCharsLabel);
        specialGrid.Children.Add(specialLabels);
        criteriaGrid.Children.Add(specialGrid);

        var caseGrid = CreateCriteriaGrid(4);
        caseGrid.VerticalOptions = LayoutOptions.FillAndExpand;
        caseGrid.Children.Add(CreateCriteriaIcon("PasswordOneUpperOneLowerCharCriteriaValidated"));
        caseGrid.Children.Add(CreateCriteriaLabel("Almeno 1 maiuscola e 1 minuscola"));
        criteriaGrid.Children.Add(caseGrid);

        passwordValidationBox.Content = criteriaGrid;
        rootLayout.Children.Add(passwordValidationBox);

        this.Content = rootLayout;
    }

    private Binding SelfBinding(string path)
    {
        return new Binding(path, source: this);
    }

    /// <summary>
    /// Local resources take precedence over application resources; returns null when neither holds
    /// the key or when Application.Current is null.
    /// </summary>
    private object FindResource(string key)
    {
        if (this.Resources.TryGetValue(key, out var value))
            return value;
        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
            return value;
        return null;
    }

    /// <summary>
    /// Both conditions must match, so the eye icon only changes for EntryType Password; for
    /// example, "True" shows the hidden-password image.
    /// </summary>
    private MultiTrigger CreatePasswordIconTrigger(string hideTextValue, string iconFile)
    {
        var trigger = new MultiTrigger(typeof(Image));
        trigger.Conditions.Add(new BindingCondition { Binding = SelfBinding("EntryType"), Value = EntryDataType.Password });
        trigger.Conditions.Add(new BindingCondition { Binding = SelfBinding("HideTextForPassword"), Value = hideTextValue });
        trigger.Setters.Add(new Setter { Property = Image.SourceProperty, Value = ImageSource.FromFile(iconFile) });
        return trigger;
    }

    /// <summary>
    /// The heading sits in row 0, so the criteria take rows 1 to 4; the 5*:95* columns give the
    /// icon about 5% of the width.
    /// </summary>
    private static Grid CreateCriteriaGrid(int row)
    {
        var grid = new Grid
        {
            ColumnDefinitions = new ColumnDefinitionCollection
            {
                new ColumnDefinition(new GridLength(5, GridUnitType.Star)),
                new ColumnDefinition(new GridLength(95, GridUnitType.Star))
            }
        };
        Grid.SetRow(grid, row);
        return grid;
    }

    /// <summary>
    /// Starts with a neutral check image; the triggers switch it to the ok image when the criterion
    /// property is true and to the warning image when it is false.
    /// </summary>
    private Image CreateCriteriaIcon(string criteriaPath)
    {
        var icon = new Image
        {
            Margin = new Thickness(0, 0, 4, 0),
            HeightRequest = 15,
            HorizontalOptions = LayoutOptions.Start,
            Source = ImageSource.FromFile("icona_check_validazione"),
            VerticalOptions = LayoutOptions.Start
        };
        icon.Triggers.Add(new DataTrigger(typeof(Image))
        {
            Binding = SelfBinding(criteriaPath),
            Value = "True",
            Setters = { new Setter { Property = Image.SourceProperty, Value = ImageSource.FromFile("icona_validazione_ok") } }
        });
        icon.Triggers.Add(new DataTrigger(typeof(Image))
        {
            Binding = SelfBinding(criteriaPath),
            Value = "False",
            Setters = { new Setter { Property = Image.SourceProperty, Value = ImageSource.FromFile("icona_validazione_warning") } }
        });
        return icon;
    }

    private Label CreateCriteriaLabel(string text)
    {
        var criteriaLabel = new Label
        {
            Padding = new Thickness(0),
            HorizontalOptions = LayoutOptions.StartAndExpand,
            Style = (Style)FindResource("TextRegular14"),
            Text = text
        };
        Grid.SetColumn(criteriaLabel, 1);
        return criteriaLabel;
    }

    /// <summary>
    /// For passwords that fail any criterion, Completed is not raised; the sender passed on is the
    /// inner Entry, not this view.
    /// </summary>
    private void entryControl_Completed(object sender, EventArgs e)
    {
        if (this.EntryType == EntryDataType.Password)
        {
            if (PasswordValidationManager.ValidateAllPasswordCriteria(this.entryControl.Text))
                Completed?.Invoke(this.entryControl, e);
        }
        else
            Completed?.Invoke(this.entryControl, e);
    }

    void entryControl_TextChanged(object sender, TextChangedEventArgs e)
    {
        if (this.EntryType == EntryDataType.Password)
        {
            // Box visibility is set again on every keystroke in password mode.
            passwordValidationBox.IsVisible = this.EnablePasswordCreationValidation;
            // The individual criteria are evaluated only when IsPassword is false.
            if (this.IsPassword == false)
            {
                PasswordValidationManager.ValidatePasswordLenghtCriteria(e.NewTextValue);
                PasswordValidationManager.ValidatePasswordNumericCharCriteria(e.NewTextValue);
                PasswordValidationManager.ValidatePasswordSpecialCharCriteria(e.NewTextValue);
                PasswordValidationManager.ValidatePasswordOneUpperOneLowerChar(e.NewTextValue);
            }
        }

        // Password text that fails a criterion returns early, so the command does not run.
        bool sendEventTextChanged = false;
        if (this.EntryType == EntryDataType.Password)
        {
            if (PasswordValidationManager.ValidateAllPasswordCriteria(e.NewTextValue))
                sendEventTextChanged = true;
        }
        else
            sendEventTextChanged = true;


        if (!sendEventTextChanged)
            return;

        if (CustomEntryWithBorderAndValidation.TextValueChangedCommand != null)
        {
            CustomEntryWithBorderAndValidation.TextValueChangedCommand.Execute(e.NewTextValue);

            // Email entries are compared against the Email pattern; every other type passes an
            // empty pattern.
            if (this.EntryType == EntryDataType.Email)
                CustomEntryWithBorderAndValidation.ExecuteComparisonWithRegularExpressionPattern(Constants.RegularExpressionPattern.Email);
            else
                CustomEntryWithBorderAndValidation.ExecuteComparisonWithRegularExpressionPattern("");
        }
    }

    void ShowPassword_Tapped(object sender, TappedEventArgs e)
    {
        // Flips the inner Entry's masking directly; HideTextForPassword is not assigned here.
        this.entryControl!.IsPassword = !this.entryControl.IsPassword;
    }
}
