// Stand-in for the phone runtime: Silverlight's Application, with the members the app calls.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Interop;

namespace System.Windows
{
    public class Application
    {
        public Application()
        {
            Current = this;
            Resources = new ResourceDictionary();
            ApplicationLifetimeObjects = new List<object>();
            Host = new SilverlightHost();
        }

        public static Application Current { get; private set; }

        public UIElement RootVisual { get; set; }

        public ResourceDictionary Resources { get; set; }

        public IList ApplicationLifetimeObjects { get; private set; }

        public SilverlightHost Host { get; private set; }

        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        /// <summary>
        /// Builds the component's tree from the XAML embedded under "/Assembly;component/path".
        /// </summary>
        public static void LoadComponent(object component, Uri resourceLocator)
        {
            XamlLoader.Load(component, OpenComponent(resourceLocator));
        }

        /// <summary>
        /// Opens an embedded resource named "/Assembly;component/path", or null when there is none.
        /// </summary>
        internal static Stream OpenComponent(Uri resourceLocator)
        {
            var parts = resourceLocator.OriginalString.TrimStart('/').Split(new[] { ";component/" }, 2, StringSplitOptions.None);
            var assembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == parts[0]);
            return parts.Length == 2 && assembly != null ? assembly.GetManifestResourceStream(parts[1]) : null;
        }

        /// <summary>
        /// Hands an exception to UnhandledException and says whether the app marked it handled.
        /// </summary>
        internal bool HandleException(Exception exception)
        {
            var args = new ApplicationUnhandledExceptionEventArgs(exception);
            var handler = UnhandledException;
            if (handler != null)
                handler(this, args);
            return args.Handled;
        }
    }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public ApplicationUnhandledExceptionEventArgs(Exception ex)
        {
            ExceptionObject = ex;
        }

        public Exception ExceptionObject { get; private set; }

        public bool Handled { get; set; }
    }

    /// <summary>
    /// The phone shows a dialog; the stand-in keeps each message for the host to print.
    /// </summary>
    public static class MessageBox
    {
        internal static readonly Queue<string> Shown = new Queue<string>();

        public static void Show(string messageBoxText)
        {
            Shown.Enqueue(messageBoxText);
        }
    }
}

namespace System.Windows.Interop
{
    public class SilverlightHost
    {
        public SilverlightHost()
        {
            Settings = new Settings();
        }

        public Settings Settings { get; private set; }
    }

    public class Settings
    {
        public bool EnableFrameRateCounter { get; set; }
    }
}
