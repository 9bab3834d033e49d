/*
 * Builds a flyout page whose flyout is a ListPage for the given title and whose detail first shows
 * one item picked by that title. A hamburger button opens and closes the flyout. Outside UWP, the
 * button's icon changes with the page's orientation.
 */
using PMP_Exam_Mentor.Models;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PMP_Exam_Mentor.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListDetailPage : FlyoutPage
    {

        public ListDetailPage(string title)
        {
            InitializeComponent();
            Title = title;
            // Starts with the flyout open, so the list is on screen straight away.
            IsPresented = true;
            Flyout = new ListPage(title);
            // Each known title loads a fixed starting entity number from its own collection, and
            // "Glossary" and "Term" both read TermCollection. A title matching none of these
            // leaves Detail unset, and a null title throws here.
            if (title.Equals("Task"))
            {
                Detail = new DetailPage(Title, new TaskCollection().GetItemByEntityNumber(1), false);
            }
            else if (title.Equals("Framework"))
            {
                Detail = new DetailPage(Title, new FrameworkCollection().GetItemByEntityNumber(1), false);
            }
            else if (title.Equals("Process"))
            {

                // Process is the one list that starts on entity number 4 rather than 1.
                Detail = new DetailPage(Title, new ProcessCollection().GetItemByEntityNumber(4), false);
            }
            else if (title.Equals("Glossary"))
            {
                Detail = new DetailPage(Title, new TermCollection().GetItemByEntityNumber(1), false);
            }
            else if (title.Equals("Formula"))
            {
                Detail = new DetailPage(Title, new FormulaCollection().GetItemByEntityNumber(1), false);
            }
            else if (title.Equals("Tip"))
            {
                Detail = new DetailPage(Title, new TipCollection().GetItemByEntityNumber(1), false);
            }
            else if (title.Equals("Term"))
            {
                Detail = new DetailPage(Title, new TermCollection().GetItemByEntityNumber(1), false);
            }
            else if (title.Equals("Cheat Sheet"))
            {
                Detail = new DetailPage(Title, new CheatSheetCollection().GetItemByEntityNumber(1), false);
            }
        }
        void Hamburger_Clicked(object sender, EventArgs e)
        {
            IsPresented = !IsPresented;
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            // Outside UWP the icon follows the orientation: height greater than width (e.g.
            // 400×800) shows Hamburger.png, while a square or landscape size (e.g. 800×400) shows
            // DummyImage.png.
            if (Device.RuntimePlatform != "UWP")
            {
                if (height > width)
                    Hamburger.IconImageSource = "Hamburger.png";
                else
                    Hamburger.IconImageSource = "DummyImage.png";
            }
        }
    }
}
