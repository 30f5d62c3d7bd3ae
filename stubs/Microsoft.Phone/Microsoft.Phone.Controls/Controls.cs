// Stand-in for the phone runtime: the phone controls the app's pages use (Microsoft.Phone.Controls
// and the toolkit's), with the members the app calls. The internal members are the phone's part:
// a swipe, what a web page shows, and the list items that a template makes.
using System;
using System.Collections;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace Microsoft.Phone.Controls
{
    public class Pivot : ItemsControl
    {
        public int SelectedIndex { get; set; }
    }

    public class LockablePivot : Pivot
    {
    }

    public class PivotItem : ContentControl
    {
        public object Header { get; set; }
    }

    public class PanoramaItem : ContentControl
    {
        public object Header { get; set; }
    }

    public class Panorama : ItemsControl
    {
        private int selectedIndex;
        private object defaultItem;

        public object Title { get; set; }

        /// <summary>
        /// The pane the panorama opens on; setting it moves the panorama there.
        /// </summary>
        public object DefaultItem
        {
            get { return defaultItem; }
            set
            {
                defaultItem = value;
                SelectedIndex = Items.IndexOf(value);
            }
        }

        /// <summary>
        /// The pane shown; the user changes it with a swipe.
        /// </summary>
        public int SelectedIndex
        {
            get { return selectedIndex; }
            internal set
            {
                if (selectedIndex == value)
                    return;
                selectedIndex = value;
                var handler = SelectionChanged;
                if (handler != null)
                    handler(this, new SelectionChangedEventArgs());
            }
        }

        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;
    }

    /// <summary>
    /// Runs no script engine: a loaded page's script functions are found in its text, and the
    /// argument of the last InvokeScript is what the page shows.
    /// </summary>
    public class WebBrowser : Control
    {
        private string html;
        private int loads;
        private bool loaded;

        public event EventHandler<NavigationEventArgs> LoadCompleted;

        public void NavigateToString(string html)
        {
            this.html = html;
            loaded = false;
            Shown = null;
            var load = ++loads;
            SynchronizationContext.Current.Post(state =>
            {
                if (load != loads)
                    return;
                loaded = true;
                var handler = LoadCompleted;
                if (handler != null)
                    handler(this, new NavigationEventArgs(null, NavigationMode.New));
            }, null);
        }

        public object InvokeScript(string scriptName, params string[] args)
        {
            if (!loaded)
                throw new InvalidOperationException("InvokeScript(" + scriptName + ") before the page has loaded");
            if (!Regex.IsMatch(html, @"function\s+" + Regex.Escape(scriptName) + @"\s*\("))
                throw new InvalidOperationException("The page has no script function " + scriptName);
            Shown = args.Length > 0 ? args[0] : "";
            return null;
        }

        internal string Shown { get; private set; }
    }

    public class LongListSelector : Control
    {
        private object selectedItem;

        public IEnumerable ItemsSource { get; set; }

        public bool IsFlatList { get; set; }

        public DataTemplate ItemTemplate { get; set; }

        public object SelectedItem
        {
            get { return selectedItem; }
            set
            {
                if (Equals(selectedItem, value))
                    return;
                selectedItem = value;
                var handler = SelectionChanged;
                if (handler != null)
                    handler(this, new SelectionChangedEventArgs());
            }
        }

        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;

        /// <summary>
        /// The element that ItemTemplate makes for an item, with the item as its DataContext.
        /// </summary>
        internal FrameworkElement ItemElement(object item)
        {
            var element = (FrameworkElement)ItemTemplate.LoadContent();
            element.DataContext = item;
            return element;
        }
    }
}
