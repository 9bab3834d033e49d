/*
 * Builds an HTML progress report of fully completed learning units, writes it to Progress.html in
 * the app data folder, and can then open the mail composer with that file attached.
 * ExportAndEmailAsync runs Export first and calls EmailAsync only when Export returns an empty
 * string. Both steps report success as String.Empty and failure as a user-facing message, logging
 * the exception to App Center instead of throwing. The file path is shared, so EmailAsync attaches
 * whatever the last Export wrote. Each row carries a Base64 value from Sign, which AES-encrypts
 * that row's dates together with the stored name and email.
 */
using Microsoft.AppCenter.Crashes;
using PMP_Exam_Mentor.Models;
using SkiaSharp;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace PMP_Exam_Mentor.Custom
{
    class PDUExport
    {
        /// <summary>
        /// Shared by Export, which writes it, and EmailAsync, which attaches it.
        /// </summary>
        string file = Path.Combine(FileSystem.AppDataDirectory, "Progress.html");

        string html;
        /// <summary>
        /// Sign hashes this string with SHA-256, so any length yields the 32-byte AES key.
        /// </summary>
        string aesKey = "<AES_KEY>";

        /// <summary>
        /// Returns the first non-empty message; an empty result means the file was written and the
        /// composer was opened.
        /// </summary>
        public async Task<string> ExportAndEmailAsync()
        {
            string result = Export();

            if (result != String.Empty)
                return result;

            return await EmailAsync();
        }

        public string Export()
        {
            // Assigning rather than appending resets the field, so a second Export does not repeat
            // the previous report.
            html = @"
<!DOCTYPE html>
<html>
    <head>
        <style>
            body {
                font-family: Helvetica, sans-serif;
            }
            table, th, td {
                border: 1px solid black;
                border-collapse: collapse;
            }
            th {
              background-color: #f2f2f2;
            }
        </style>
    </head>
    <body>";

            html += @"
        <h2>Progress Report " + DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "</h2>";
            html += "\n        <h3>Name: " + SecureStorageCustom.Get("Name") + "</h3>";
            html += "\n        <h3>Email: " + SecureStorageCustom.Get("Email") + "</h3>";
            html += @"
        <table style = 'width:100%'>
            <tr>
                <th>Provider</th>
                <th>Title</th>
                <th>Description</th>
                <th>URL</th>
                <th>Date Started</th>
                <th>Date Completed</th>
                <th>PDU Breakdown</th>
                <th>Digital Signature</th>
            </tr>";

            // DateTime.MinValue counts as "stage not done", so a point becomes a row only when
            // Overview, Tutorial, Exercise and Assessment all have real timestamps.
            IEnumerable<PDUPoint> pduPoints = Database.Instance.GetAllPDUPoints().Where(p => p.Overview > DateTime.MinValue &&
                                                                                             p.Tutorial > DateTime.MinValue &&
                                                                                             p.Exercise > DateTime.MinValue &&
                                                                                             p.Assessment > DateTime.MinValue);
            PDUCollection entityItems = new PDUCollection();
            foreach (PDUPoint pduPoint in pduPoints)
            {
                // Course metadata is matched to the point by EntityTitle; if several items share a
                // title, the first one wins.
                EntityItem entityItem = entityItems.FirstOrDefault(p => p.EntityTitle == pduPoint.EntityTitle);

                string powerSkills = $"Power Skills: {entityItem.EntityPowerSkillsPDU}<br> Ways of Working: {entityItem.EntityWaysofWorkingPDU}<br> Business Acumen: {entityItem.EntityBusinessAcumenPDU}";

                // The start is the earlier of Overview and Tutorial. For example, Overview on day
                // 5 and Tutorial on day 2 gives day 2. The end is always the Assessment date, and
                // Exercise affects only the filter.
                string dateStarted = pduPoint.Overview < pduPoint.Tutorial ? pduPoint.Overview.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : pduPoint.Tutorial.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                string dateEnded = pduPoint.Assessment.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);

                // Aes.Create picks a fresh random IV on each call, so identical plaintext for two
                // rows still produces different Base64 strings.
                string digitalSignature = Sign($"{dateStarted}, {dateEnded}, {SecureStorageCustom.Get("Name")}, {SecureStorageCustom.Get("Email")}");

                // Newlines in the description become <br> so multi-line text keeps its breaks in
                // the rendered table.
                html += @"
            <tr>
                <td>" + entityItem.EntityCourseProvider + @"</td>
                <td>" + entityItem.EntityCourseName + @"</td>
                <td>" + entityItem.EntityCourseDescription.Replace("\n", "<br>") + @"</td>
                <td>" + entityItem.EntityCourseURL + @"</td>
                <td>" + dateStarted + @"</td>
                <td>" + dateEnded + @"</td>
                <td>" + powerSkills + @"</td>
                <td>" + digitalSignature + @"</td>
            </tr>";
            }

            html += @"
        </table>
    </body>
</html>
";

            // The file is written only once the whole document is built, so a failure leaves no
            // half-written report from this call.
            try
            {
                File.WriteAllText(file, html);
                return String.Empty;
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex, new Dictionary<string, string> { { "Export", "Exception" } });
                return "An error occurred while exporting.";
            }
        }

        /// <summary>
        /// The recipient is the user's own stored email. The composer is invoked on the main thread
        /// because it shows UI.
        /// </summary>
        public async Task<String> EmailAsync()
        {
            try
            {
                EmailMessage message = new EmailMessage
                {
                    Subject = String.Format("{0} App - Project Management Refresher v7 (Progress Report)", Application.Current.Resources["AppName"]),
                    Body = "Progress report generated on " + DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
                    To = { SecureStorageCustom.Get("Email") },
                    Attachments = { new EmailAttachment(file) }
                };

                await MainThread.InvokeOnMainThreadAsync(async () => await Email.ComposeAsync(message));
                return String.Empty;
            }
            catch (FeatureNotSupportedException ex)
            {
                Crashes.TrackError(ex, new Dictionary<string, string> { { "ExportAndEmailAsync", "FeatureNotSupportedException" } });
                return "Email client does not support this feature.";
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex, new Dictionary<string, string> { { "ExportAndEmailAsync", "Exception" } });
                return "An error occurred while sending the email.";
            }
        }

        /// <summary>
        /// Output is Base64(IV followed by ciphertext); the 16-byte IV prefix is what lets a holder
        /// of the same key string decrypt the value.
        /// </summary>
        string Sign(string plainText)
        {
            using (Aes aes = Aes.Create())
            using (SHA256 sha = SHA256.Create())
            {
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(aesKey));

                using (var encryptor = aes.CreateEncryptor(aes.Key, aes.IV))
                using (var ms = new MemoryStream())
                {
                    // These inner streams must be disposed before ms.ToArray, because disposing
                    // the CryptoStream flushes the final padded block; reading earlier would drop
                    // it.
                    using (var cs = new CryptoStream(ms, encryptor, CryptoStreamMode.Write))
                    using (var sw = new StreamWriter(cs))
                        sw.Write(plainText);

                    return Convert.ToBase64String(aes.IV.Concat(ms.ToArray()).ToArray());
                }
            }
        }
    }
}
