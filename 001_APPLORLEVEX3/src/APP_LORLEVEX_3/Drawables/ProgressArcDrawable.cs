/*
 * Draws a circular progress ring as SegmentCount short radial lines, starting at the top and going
 * clockwise. Each line takes the first color when its position, as a percentage of the full
 * circle, is at most Progress, and the second color otherwise, so Progress is read on a 0–100
 * scale.
 */
namespace APP_LORLEVEX_3.Drawables;

public class ProgressArcDrawable : IDrawable
{
    public float StrokeThickness { get; set; } = 5; // Adjust the thickness as needed
    public int SegmentCount { get; set; } = 360;
    public float Progress { get; set; }

    public void Draw(ICanvas canvas, RectF dirtyRect)
    {
        var center = dirtyRect.Center;
        // Inset by the stroke so each line's outer end, at radius plus StrokeThickness, stays
        // inside the rect; a 100×80 rect with thickness 5 gives radius 35 and outer ends at 40.
        var radius = Math.Min(dirtyRect.Width, dirtyRect.Height) / 2 - StrokeThickness;

        canvas.StrokeSize = StrokeThickness;
        var startAngle = -90.0f; // Start 90 degrees counterclockwise

        for (int i = 0; i < SegmentCount; i++)
        {
            // In screen coordinates y grows downward, so -90 degrees is the top and rising i moves
            // clockwise; with 360 segments, segment 90 sits at 0 degrees, on the right.
            var currentAngle = (startAngle + 360f * i / SegmentCount) * MathF.PI / 180f;
            var outerStartX = center.X + radius * (float)Math.Cos(currentAngle);
            var outerStartY = center.Y + radius * (float)Math.Sin(currentAngle);

            var innerEndX = center.X + (radius + StrokeThickness) * (float)Math.Cos(currentAngle);
            var innerEndY = center.Y + (radius + StrokeThickness) * (float)Math.Sin(currentAngle);
            var percentage = (i * 100f) / SegmentCount;
            canvas.StrokeColor  = percentage <= Progress ? Color.FromArgb("#8194DD") : Color.FromArgb("#d9dff5");
            canvas.DrawLine(outerStartX, outerStartY, innerEndX, innerEndY);
        }
    }
}
