// Stand-in for the App Center packages (not served here): what the app hands them is written as a log
// line to standard error; nothing is sent.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        public static void Start(string appSecret, params Type[] services)
            => Console.Error.WriteLine("[appcenter] start " + string.Join(", ", services.Select(s => s.Name)));

        internal static string Format(IDictionary<string, string> properties)
            => properties == null ? "" : string.Join(", ", properties.Select(p => p.Key + "=" + p.Value));
    }
}

namespace Microsoft.AppCenter.Analytics
{
    public class Analytics
    {
        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
            => Console.Error.WriteLine("[analytics] " + name + " " + AppCenter.Format(properties));
    }
}

namespace Microsoft.AppCenter.Crashes
{
    public class ErrorAttachmentLog
    {
    }

    public class Crashes
    {
        public static void TrackError(Exception exception, IDictionary<string, string> properties = null, params ErrorAttachmentLog[] attachments)
            => Console.Error.WriteLine("[crashes] " + exception.GetType().Name + ": " + exception.Message + " " + AppCenter.Format(properties));
    }
}
