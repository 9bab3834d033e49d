using Xamarin.Forms;

namespace PMP_Exam_Mentor.Pages
{
    public partial class ProfessionalPage : ContentPage
    {
    }
}
