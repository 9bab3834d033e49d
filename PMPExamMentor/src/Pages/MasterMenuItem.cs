/*
 * Holds the text and image name for one menu entry.
 */
namespace PMP_Exam_Mentor.Pages
{
    public class MasterMenuItem
    {
        public string Text { get; set; }
        public string Image { get; set; }
    }
}
