// Stand-in for the phone runtime: the frame that holds the app's pages. A page URI
// "/Path.xaml?query" names the XAML embedded in the app's assembly, whose x:Class is the page.
// Navigation happens when the dispatcher runs it, as on the phone; pages stay on a back stack.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Microsoft.Phone.Shell;

namespace Microsoft.Phone.Controls
{
    public class PhoneApplicationFrame : ContentControl
    {
        private readonly List<KeyValuePair<Uri, PhoneApplicationPage>> backStack = new List<KeyValuePair<Uri, PhoneApplicationPage>>();

        public event EventHandler<NavigationEventArgs> Navigated;

        public event EventHandler<NavigationFailedEventArgs> NavigationFailed;

        public bool Navigate(Uri source)
        {
            SynchronizationContext.Current.Post(state => Open(source, NavigationMode.New), null);
            return true;
        }

        public void GoBack()
        {
            SynchronizationContext.Current.Post(state =>
            {
                backStack.RemoveAt(backStack.Count - 1);
                Show(backStack.Last(), NavigationMode.Back);
            }, null);
        }

        internal bool CanGoBack
        {
            get { return backStack.Count > 1; }
        }

        internal IEnumerable<Uri> PageUris
        {
            get { return backStack.Select(entry => entry.Key); }
        }

        /// <summary>
        /// A resumed app: the saved pages are made anew and the top one is shown as a Back
        /// navigation; the others are shown when the user goes back to them.
        /// </summary>
        internal void Restore(IEnumerable<Uri> pageUris)
        {
            // This stub builds every saved page at once. The phone builds only the top page on
            // resume and makes each other page when the user goes back to it.
            foreach (var uri in pageUris)
                backStack.Add(new KeyValuePair<Uri, PhoneApplicationPage>(uri, CreatePage(uri)));
            Show(backStack.Last(), NavigationMode.Back);
        }

        private void Open(Uri source, NavigationMode mode)
        {
            PhoneApplicationPage page;
            try
            {
                page = CreatePage(source);
            }
            catch (Exception e)
            {
                var args = new NavigationFailedEventArgs(source, e);
                var failed = NavigationFailed;
                if (failed != null)
                    failed(this, args);
                if (args.Handled)
                    return;
                throw;
            }
            var entry = new KeyValuePair<Uri, PhoneApplicationPage>(source, page);
            backStack.Add(entry);
            Show(entry, mode);
        }

        private PhoneApplicationPage CreatePage(Uri source)
        {
            var parts = source.OriginalString.Split(new[] { '?' }, 2);
            var assembly = Application.Current.GetType().Assembly;
            var xaml = assembly.GetManifestResourceStream(parts[0].TrimStart('/'));
            if (xaml == null)
                throw new InvalidOperationException("No page at " + source);
            var page = (PhoneApplicationPage)Activator.CreateInstance(XamlLoader.ClassOf(xaml, assembly));
            var query = new Dictionary<string, string>();
            if (parts.Length == 2)
                foreach (var pair in parts[1].Split('&').Select(p => p.Split(new[] { '=' }, 2)))
                    query[Uri.UnescapeDataString(pair[0])] = pair.Length == 2 ? Uri.UnescapeDataString(pair[1]) : "";
            page.NavigationContext = new NavigationContext(query);
            page.NavigationService = new NavigationService(this);
            return page;
        }

        /// <summary>
        /// Only the incoming page is told, through OnNavigatedTo. The phone also calls
        /// OnNavigatedFrom on the page being left, which this stub never does.
        /// </summary>
        private void Show(KeyValuePair<Uri, PhoneApplicationPage> entry, NavigationMode mode)
        {
            Content = entry.Value;
            var args = new NavigationEventArgs(entry.Key, mode);
            var navigated = Navigated;
            if (navigated != null)
                navigated(this, args);
            entry.Value.NavigatedTo(args);
        }
    }

    public class PhoneApplicationPage : ContentControl
    {
        public NavigationService NavigationService { get; internal set; }

        public NavigationContext NavigationContext { get; internal set; }

        public IApplicationBar ApplicationBar { get; set; }

        protected virtual void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        internal void NavigatedTo(NavigationEventArgs e)
        {
            OnNavigatedTo(e);
        }
    }
}
