/*
 * Builds the side-menu page: the constructor fills the XAML list with five entries, and each tap
 * is broadcast through MessagingCenter under "MasterMenuItemTapped". On each construction, a
 * background task also writes a 40-character string, each character drawn at random from a fixed
 * string, to a "key" file in app data.
 */
using Xamarin.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Threading.Tasks;
using Xamarin.Essentials;
using System.Security.Cryptography;
using System.Security;

namespace PMP_Exam_Mentor.Pages
{
    public partial class MainPageFlyout : ContentPage
    {


        public ListView ListView;

        public MainPageFlyout()
        {

            InitializeComponent();

            var masterPageItems = new List<MasterMenuItem>();
            masterPageItems.Add(new MasterMenuItem
            {
                Text = "About",
                Image = "About.png"
            });

            masterPageItems.Add(new MasterMenuItem
            {
                Text = "Share App",
                Image = "Share.png"

            });

            masterPageItems.Add(new MasterMenuItem
            {
                Text = "What's New?",
                Image = "WhatsNew.png"
            });
            masterPageItems.Add(new MasterMenuItem
            {
                Text = "Settings",
                Image = "Settings.png"
            });
            masterPageItems.Add(new MasterMenuItem
            {
                Text = "Terms & Conditions",
                Image = "TC.png"
            });

            // listView is the XAML-named control, not the public ListView field.
            listView.ItemsSource = masterPageItems;


            // Runs off the UI thread; WriteAllText replaces any earlier file contents.
            Task.Run(() =>
            {
                var appdatapath = Path.Combine(FileSystem.AppDataDirectory, "key");
                var input = "Fg5^YG8&*imNB3w$f34v$EG%@32d#Raw34%TGhjj9uNJ654ecR&^Rfh6f";
                using (var rng = RandomNumberGenerator.Create())
                {
                    // Repeat yields the same string 40 times, and one uniformly chosen character
                    // is taken from each copy.
                    var masterkey = new string(Enumerable.Repeat(input, 40).Select(s => s[NextIndex(rng, s.Length)]).ToArray());
                    File.WriteAllText(appdatapath, masterkey);
                }
            });
        }

        /// <summary>
        /// Returns an unbiased index by rejection: with length 10, limit is 4294967290, so the top
        /// five values are redrawn and each remainder 0–9 covers exactly 429496729 values. Length
        /// must be positive, or the modulo throws.
        /// </summary>
        static int NextIndex(RandomNumberGenerator rng, int length)
        {
            var bytes = new byte[4];
            var limit = uint.MaxValue - uint.MaxValue % (uint)length;
            uint value;
            do
            {
                rng.GetBytes(bytes);
                value = BitConverter.ToUInt32(bytes, 0);
            } while (value >= limit);
            return (int)(value % (uint)length);
        }

        void List_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            var item = e.Item as MasterMenuItem;
            if (item == null)
                return;

            MessagingCenter.Send(item, "MasterMenuItemTapped");
            // Clears the selection so no item stays highlighted after the tap.
            listView.SelectedItem = null;
        }
    }
}
