namespace PMP_Exam_Mentor.Pages
{
	public partial class SettingsPage : global::Xamarin.Forms.ContentPage
	{
		public SettingsPage()
		{
			InitializeComponent();
			// All bindings, debug section included, resolve against this object.
			BindingContext = new global::PMP_Exam_Mentor.Custom.Settings();
		}

		/// <summary>
		/// Must exist: the DeviceID button's Clicked attribute names it.
		/// </summary>
		async void DeviceID_Clicked(object sender, System.EventArgs e) {
                await System.Threading.Tasks.Task.Delay(0);
            }
	}
}
