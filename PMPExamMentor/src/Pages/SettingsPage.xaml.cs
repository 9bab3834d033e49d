/*
 * Builds the settings page and binds its XAML-defined controls to a newly created Settings object.
 */
using System;
using PMP_Exam_Mentor.Custom;
using Xamarin.Forms;

namespace PMP_Exam_Mentor.Pages
{
	public partial class SettingsPage : ContentPage
	{
		public SettingsPage()
		{
			InitializeComponent();
			BindingContext = new Settings();
		}

		void DeviceID_Clicked(object sender, EventArgs e) { }
	}
}
