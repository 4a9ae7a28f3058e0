/*
 * Draws a progress arc with a ProgressArcDrawable created in the constructor. Changes to the
 * bindable Progress float are copied into the drawable, and Invalidate then redraws the arc.
 */
using Microsoft.Maui.Controls;
using APP_LORLEVEX_3.Controls;
using APP_LORLEVEX_3.Drawables;

namespace APP_LORLEVEX_3.Controls;

public class ProgressArcView : GraphicsView
{
    public static readonly BindableProperty ProgressProperty =
        BindableProperty.Create(nameof(Progress), typeof(float), typeof(ProgressArcView), 0f, propertyChanged: OnProgressChanged);

    public float Progress
    {
        get => (float)GetValue(ProgressProperty);
        set => SetValue(ProgressProperty, value);
    }

    private static void OnProgressChanged(BindableObject bindable, object oldValue, object newValue)
    {
        var view = (ProgressArcView)bindable;
        // If Drawable has been replaced with another type, the value is kept on the view but not
        // drawn.
        if (view.Drawable is ProgressArcDrawable drawable)
        {
            drawable.Progress = (float)newValue;
            view.Invalidate();
        }
    }

    public ProgressArcView()
    {
        this.Drawable = new ProgressArcDrawable();
    }
}
