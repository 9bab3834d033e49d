// Device stand-in for the Xamarin.Forms.RootCheck package (not served here): the phone is rooted when
// its setting PHONE_ROOTED is 1; unset, it is not.
using System;

namespace Xamarin.Forms.RootCheck
{
    public class RootCheck
    {
        public static RootCheck Current { get; } = new RootCheck();

        public bool IsDeviceRooted() => Environment.GetEnvironmentVariable("PHONE_ROOTED") == "1";
    }
}
