using Android.Content;
using Android.Views;
using PMP_Exam_Mentor.Custom;
using Xamarin.Forms.Platform.Android;

namespace PMP_Exam_Mentor.Droid
{
    public class SwipeGesture_Droid : FrameRenderer
    {
        private readonly CustomGestureListener listener;
        private readonly GestureDetector detector;

        public SwipeGesture_Droid(Context context) : base(context)
        {
            this.listener = new CustomGestureListener();
            // The detector routes recognised flings to the listener, whose swipe events are
            // relayed to the shared SwipeGesture element.
            this.detector = new GestureDetector(context, this.listener);
        }

        void HandleTouch(object sender, TouchEventArgs e)
        {
            this.detector.OnTouchEvent(e.Event);
        }

        /// <summary>
        /// Generic motion is fed to the same detector so those events can also count toward a
        /// fling.
        /// </summary>
        void HandleGenericMotion(object sender, GenericMotionEventArgs e)
        {
            this.detector.OnTouchEvent(e.Event);
        }

        /// <summary>
        /// Assumes the element is a SwipeGesture; any other Frame makes the cast null and the call
        /// throws.
        /// </summary>
        void HandleOnSwipeLeft(object sender, System.EventArgs e)
        {
            (this.Element as SwipeGesture).OnSwipeLeft();
        }

        void HandleOnSwipeRight(object sender, System.EventArgs e)
        {
            (this.Element as SwipeGesture).OnSwipeRight();
        }

        /// <summary>
        /// Unhooking on a null new element and hooking on a null old element means a first attach
        /// subscribes once and a detach unsubscribes once; a re-parent with both non-null leaves
        /// the handlers in place.
        /// </summary>
        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Frame> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement == null)
            {
                this.GenericMotion -= this.HandleGenericMotion;
                this.Touch -= this.HandleTouch;
                this.listener.OnSwipeLeft -= this.HandleOnSwipeLeft;
                this.listener.OnSwipeRight -= this.HandleOnSwipeRight;
            }

            if (e.OldElement == null)
            {
                this.GenericMotion += this.HandleGenericMotion;
                this.Touch += this.HandleTouch;
                this.listener.OnSwipeLeft += this.HandleOnSwipeLeft;
                this.listener.OnSwipeRight += this.HandleOnSwipeRight;
            }
        }
    }
}
