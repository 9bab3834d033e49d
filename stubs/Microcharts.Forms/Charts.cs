// Stand-in for the Microcharts packages (not served here): a chart holds its entries and bounds; no
// renderer draws it, the phone stand-in prints the entries.
using System.Collections.Generic;
using SkiaSharp;

namespace Microcharts
{
    public class ChartEntry
    {
        public ChartEntry(float value)
        {
            Value = value;
        }

        public float Value { get; }
        public string Label { get; set; }
        public string ValueLabel { get; set; }
        public SKColor Color { get; set; }
        public SKColor TextColor { get; set; }
    }

    public abstract class Chart
    {
        public IEnumerable<ChartEntry> Entries { get; set; }
        public float MinValue { get; set; }
        public float MaxValue { get; set; }
        public float LabelTextSize { get; set; }
        public SKColor BackgroundColor { get; set; }
    }

    public class BarChart : Chart
    {
    }
}

namespace Microcharts.Forms
{
    public class ChartView : Xamarin.Forms.View
    {
        public Chart Chart { get; set; }
    }
}
