using System;
using Android.Views;

namespace PMP_Exam_Mentor.Droid
{
    public class CustomGestureListener : GestureDetector.SimpleOnGestureListener
    {
        private static readonly int SWIPE_THRESHOLD = 10;
        private static readonly int SWIPE_VELOCITY_THRESHOLD = 10;

        public event EventHandler OnSwipeLeft;
        public event EventHandler OnSwipeRight;

        /// <summary>
        /// A fling counts as a horizontal swipe when it moves more than 10 pixels on X and its X
        /// velocity exceeds 10; vertical movement is ignored.
        /// </summary>
        public override bool OnFling(
            MotionEvent e1,
            MotionEvent e2,
            float velocityX,
            float velocityY)
        {

            float diffX = e2.GetX() - e1.GetX();

            if (Math.Abs(diffX) > SWIPE_THRESHOLD
                && Math.Abs(velocityX) > SWIPE_VELOCITY_THRESHOLD)
            {
                // Positive diffX means the finger ended to the right of where it started, e.g. 100
                // to 160 gives +60 and a right swipe.
                if (diffX > 0)
                {
                    this.OnSwipeRight?.Invoke(this, null);
                }
                else
                {
                    this.OnSwipeLeft?.Invoke(this, null);
                }
            }

            // Always returns true, so every fling is reported as handled even when it was too
            // small to raise an event.
            return true;
        }
    }
}
