// Stand-in for the phone runtime: small Silverlight and phone types the app calls.
namespace System.Windows.Input
{
    public class ManipulationStartedEventArgs : RoutedEventArgs
    {
    }
}

namespace System.Windows.Media.Imaging
{
    /// <summary>
    /// Keeps its source; the stand-in draws nothing.
    /// </summary>
    public class BitmapImage
    {
        public BitmapImage(Uri uriSource)
        {
            UriSource = uriSource;
        }

        public Uri UriSource { get; set; }
    }
}

namespace System.Net
{
    /// <summary>
    /// The phone's HttpUtility; it hands on to the framework's WebUtility.
    /// </summary>
    public static class HttpUtility
    {
        public static string HtmlEncode(string html)
        {
            return WebUtility.HtmlEncode(html);
        }
    }
}
