using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace PMPExamMentor.Tests
{
    /// <summary>
    /// The phone stand-in run as its own process, as the README's start command runs it: commands on
    /// its standard input, screens from its standard output. Its data folder is new unless given.
    /// </summary>
    public sealed class PhoneSession : IDisposable
    {
        readonly Process process;
        readonly BlockingCollection<string> lines = new BlockingCollection<string>();
        readonly StringBuilder errors = new StringBuilder();

        /// <summary>
        /// What the app logged to standard error (the App Center stand-in's lines).
        /// </summary>
        public string Errors
        {
            get
            {
                lock (errors)
                    return errors.ToString();
            }
        }

        public string Data { get; }

        public PhoneSession(string data = null, string idiom = "Phone", string rooted = null)
        {
            Data = data ?? Directory.CreateTempSubdirectory("phone").FullName;
            var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Phone.dll"))
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                StandardOutputEncoding = Encoding.UTF8,
            };
            start.Environment["PHONE_DATA"] = Data;
            start.Environment["PHONE_IDIOM"] = idiom;
            if (rooted != null)
                start.Environment["PHONE_ROOTED"] = rooted;
            process = Process.Start(start);
            process.OutputDataReceived += (sender, e) =>
            {
                if (e.Data == null)
                    lines.CompleteAdding();
                else
                    lines.Add(e.Data);
            };
            process.ErrorDataReceived += (sender, e) =>
            {
                lock (errors)
                    errors.AppendLine(e.Data);
            };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
        }

        /// <summary>
        /// Sends one command and returns what the phone printed for it, up to its screen's end.
        /// </summary>
        public string Send(string command)
        {
            process.StandardInput.WriteLine(command);
            var output = new StringBuilder();
            string line;
            // What is left of an earlier screen goes; the reply starts after the command's echo.
            while (lines.TryTake(out line, TimeSpan.FromSeconds(90)) && line != "> " + command)
            {
            }
            // What the app printed comes first ([email] …), then the screen, written at once.
            while (lines.TryTake(out line, TimeSpan.FromSeconds(90)))
            {
                output.AppendLine(line);
                if (line.StartsWith("== ") || line == "-- menu --")
                    break;
            }
            while (lines.TryTake(out line, TimeSpan.FromMilliseconds(700)))
                output.AppendLine(line);
            return output.ToString();
        }

        /// <summary>
        /// Sends the commands, ends the input and returns all the phone printed.
        /// </summary>
        public string Finish(params string[] commands)
        {
            foreach (var command in commands)
                process.StandardInput.WriteLine(command);
            process.StandardInput.Close();
            var output = new StringBuilder();
            while (lines.TryTake(out var line, TimeSpan.FromSeconds(120)))
                output.AppendLine(line);
            process.WaitForExit(30000);
            return output.ToString();
        }

        /// <summary>
        /// One launch of the app: the commands, then the app is put to sleep.
        /// </summary>
        public static string Run(string data, params string[] commands)
        {
            using var phone = new PhoneSession(data);
            return phone.Finish(commands);
        }

        /// <summary>
        /// The option letter of the question on the screen, the right one or a wrong one, read from
        /// the app's own question bank.
        /// </summary>
        public static string Option(string screen, bool right)
        {
            var question = Question(screen);
            return right ? question.Answer : new[] { "A", "B", "C", "D" }.First(letter => letter != question.Answer);
        }

        /// <summary>
        /// The question on the screen, from the app's own question bank.
        /// </summary>
        public static PMP_Exam_Mentor.Models.QuestionItem Question(string screen)
            => bank.Value.First(q => screen.Contains(q.Question + "\n"));

        static readonly Lazy<PMP_Exam_Mentor.Models.QuestionCollection> bank = new Lazy<PMP_Exam_Mentor.Models.QuestionCollection>(() => new PMP_Exam_Mentor.Models.QuestionCollection());

        /// <summary>
        /// A value the app keeps in the phone's secure storage.
        /// </summary>
        public string Stored(string key)
        {
            var file = Path.Combine(Data, "shared_prefs", "secure_storage.json");
            var values = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, string>>(File.ReadAllText(file));
            return values.TryGetValue(key, out var value) ? value : null;
        }

        public void Dispose()
        {
            if (!process.HasExited)
                process.Kill(true);
            process.Dispose();
        }
    }
}
