/*
 * A shadowless Frame that exposes SwipeLeft and SwipeRight events; the OnSwipe methods raise them
 * with itself as sender and null arguments.
 */
using System;

using Xamarin.Forms;

namespace PMP_Exam_Mentor.Custom
{
    public class SwipeGesture : Frame
    {
        public event EventHandler SwipeLeft;
        public event EventHandler SwipeRight;

        public SwipeGesture()
        {
            HasShadow = false;
        }

        public void OnSwipeLeft()
        {
            SwipeLeft?.Invoke(this, null);
        }

        public void OnSwipeRight()
        {
            SwipeRight?.Invoke(this, null);
        }
    }
}
