namespace PMP_Exam_Mentor.IAP
{
    // Custom Enum values used to change UI when purchase or restore
    public enum Subscription
    {
        /// <summary>
        /// Purchase, Restore and Cancel tell the UI which outcome to show.
        /// </summary>
        Purchase,
        Restore,
        Cancel
    }
}
