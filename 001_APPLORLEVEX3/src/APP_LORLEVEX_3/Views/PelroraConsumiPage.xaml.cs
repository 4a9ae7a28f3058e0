/*
 * Builds the view tree for one appliance list entry in code. A horizontal header holds an icon and
 * a name label, both bound to the current item, and a second label below it shows an activity
 * description. Style and converter keys are looked up first in the owning page's resources, then
 * in the application's resources, and a missing key throws.
 */
using System.Collections.Generic;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace APP_LORLEVEX_3.Views;

public partial class PelroraConsumiPage : BasePage
{
    private sealed partial class ApplianceListTemplates
    {
        internal sealed class ApplianceActivityTemplate
        {
            internal object[] parentValues;
            /// <summary>
            /// Page whose resource dictionary FindResource searches first; when null, only
            /// application resources are searched.
            /// </summary>
            internal PelroraConsumiPage root;

            public ApplianceActivityTemplate()
            {
            }

            /// <summary>
            /// Each call creates a new, independent set of views, so no two entries share controls.
            /// </summary>
            internal object LoadDataTemplate()
            {
                StackLayout layout = new StackLayout();
                StackLayout header = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal
                };

                Image icon = new Image
                {
                    VerticalOptions = LayoutOptions.Center
                };
                // The converter is resolved while the template is built, so a missing key stops
                // construction rather than leaving the icon blank.
                icon.SetBinding(Image.SourceProperty, new Binding("HouseholdApplianceId", converter: (IValueConverter)FindResource("IdToIconElettrodomesticoConverter")));
                header.Children.Add(icon);

                Label name = new Label
                {
                    Style = (Style)FindResource("TextRegular12"),
                    VerticalTextAlignment = TextAlignment.Center
                };
                name.SetBinding(Label.TextProperty, new Binding("HouseholdApplianceName"));
                header.Children.Add(name);

                layout.Children.Add(header);

                Label activity = new Label
                {
                    Style = (Style)FindResource("TextRegular12"),
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalOptions = LayoutOptions.Start
                };
                // This label does not read the entry's own data: it walks up to the nearest
                // enclosing Frame and reads ActivityDescription from that Frame's BindingContext.
                activity.SetBinding(Label.TextProperty, new Binding("BindingContext.ActivityDescription", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(Frame))));
                layout.Children.Add(activity);

                return layout;
            }

            private object FindResource(string key)
            {
                // The page is checked before the application, so a page-level entry overrides an
                // application entry with the same key.
                if (root != null && root.Resources != null && root.Resources.TryGetValue(key, out object value))
                {
                    return value;
                }

                if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                {
                    return value;
                }

                throw new KeyNotFoundException($"StaticResource not found for key {key}");
            }
        }

        private sealed partial class ListItemTemplate
        {
            internal object[] parentValues;
            internal PelroraConsumiPage root;

            public ListItemTemplate()
            {
            }
        }
    }
}
