using System;
using Xamarin.Forms;

namespace PMP_Exam_Mentor.Custom
{
    /// <summary>
    /// Shows and runs the page's activity indicator for the life of a using block, then stops and
    /// hides it.
    /// </summary>
    public class ActivityIndicatorScope : IDisposable
    {
        readonly ActivityIndicator indicator;

        public ActivityIndicatorScope(Page page, ActivityIndicator indicator, bool showIndicator)
        {
            this.indicator = indicator;
            SetIndicator(showIndicator);
        }

        public void Dispose()
        {
            SetIndicator(false);
        }

        void SetIndicator(bool show)
        {
            indicator.IsVisible = show;
            indicator.IsRunning = show;
        }
    }
}
