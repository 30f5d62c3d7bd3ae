// The phone's part, which these machines lack (stand-in): it starts the app as the phone does,
// with the choices that the log-in and word-book screens (not part of this code) would make, and
// passes a user's taps to it, one command at a time. After each, the UI dispatcher is pumped until
// nothing is queued or under way, and what the screen shows is described.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Xml;
using System.Xml.Linq;
using EvvaRo.WordBook;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;

namespace PhoneHost
{
    public class Phone
    {
        private static readonly TimeSpan PumpTimeout = TimeSpan.FromSeconds(30);
        private readonly DispatcherSynchronizationContext dispatcher = new DispatcherSynchronizationContext();
        private App app;

        /// <summary>Set once the app has ended, closed or been tombstoned.</summary>
        public bool Ended { get; private set; }

        /// <summary>1 when the app ended on an exception it did not handle.</summary>
        public int ExitCode { get; private set; }

        public static int Main(string[] args)
        {
            var phone = new Phone();
            Console.Write(phone.Start(args));
            string line;
            while (!phone.Ended && (line = Console.ReadLine()) != null)
                Console.Write(phone.Run(line));
            return phone.ExitCode;
        }

        /// <summary>
        /// Starts the app. The arguments are the session choices "user=… wordbook=… dict=… phase=…
        /// list=…", or "resume=FILE" to bring back an app that "tombstone FILE" saved.
        /// </summary>
        public string Start(params string[] args)
        {
            var options = args.Select(a => a.Split(new[] { '=' }, 2)).ToDictionary(a => a[0], a => a.Length == 2 ? a[1] : "");
            SynchronizationContext.SetSynchronizationContext(dispatcher);
            SystemTray.ProgressIndicator = null;
            return Do(() =>
            {
                app = new App();
                string file;
                if (options.TryGetValue("resume", out file))
                    Resume(file);
                else
                    Launch(options);
            });
        }

        /// <summary>
        /// Runs one command: show, tap NAME, tap LIST N, select LIST N, swipe NAME N, type NAME TEXT,
        /// appbar N, back, tombstone FILE, quit.
        /// </summary>
        public string Run(string command)
        {
            var words = command.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
                return "";
            var page = (PhoneApplicationPage)app.RootFrame.Content;
            var target = words.Length > 1 ? page.FindName(words[1]) : null;
            var index = -1;
            var hasIndex = words.Length > 2 && int.TryParse(words[2], out index);
            var list = target as LongListSelector;
            var items = list != null ? ItemsOf(list) : new List<object>();
            var item = hasIndex && index >= 0 && index < items.Count ? items[index] : null;
            switch (words[0])
            {
                case "show":
                    return Screen();
                case "tap":
                    if (item != null)
                        return Do(() => ((ButtonBase)list.ItemElement(item)).PerformClick());
                    if (target is ButtonBase)
                        return Do(() => ((ButtonBase)target).PerformClick());
                    if (target is Image)
                        return Do(() => ((Image)target).PerformManipulationStarted());
                    break;
                case "select":
                    if (item != null)
                        return Do(() => list.SelectedItem = item);
                    break;
                case "swipe":
                    if (target is Pivot && hasIndex)
                        return Do(() => ((Pivot)target).SelectedIndex = index);
                    if (target is Panorama && hasIndex)
                        return Do(() => ((Panorama)target).SelectedIndex = index);
                    break;
                case "type":
                    if (target is TextBox)
                        return Do(() => ((TextBox)target).Text = words.Length > 2 ? words[2] : "");
                    break;
                case "appbar":
                    if (words.Length == 2 && int.TryParse(words[1], out index) && page.ApplicationBar != null && index < page.ApplicationBar.Buttons.Count)
                        return Do(() => ((ApplicationBarIconButton)page.ApplicationBar.Buttons[index]).PerformClick());
                    break;
                case "back":
                    if (app.RootFrame.CanGoBack)
                        return Do(() => app.RootFrame.GoBack());
                    var closed = Do(() => PhoneApplicationService.Current.RaiseClosing());
                    Ended = true;
                    return closed + "The app has closed." + Environment.NewLine;
                case "tombstone":
                    if (words.Length == 2)
                    {
                        var saved = Do(() => Tombstone(words[1]));
                        Ended = true;
                        return saved + "The app is tombstoned in " + words[1] + "." + Environment.NewLine;
                    }
                    break;
                case "quit":
                    // Unlike leaving an app on the phone, quit stops the host at once: neither
                    // Closing nor Deactivated is raised and nothing is saved.
                    Ended = true;
                    return "";
            }
            return "Cannot do: " + command + Environment.NewLine;
        }

        private void Launch(IDictionary<string, string> options)
        {
            PhoneApplicationService.Current.RaiseLaunching();
            string value;
            if (options.TryGetValue("user", out value))
                ApplicationVariables.CurrUserID = value;
            if (options.TryGetValue("wordbook", out value))
                ApplicationVariables.CurrWordBookID = value;
            if (options.TryGetValue("dict", out value))
                ApplicationVariables.CurrDictType = int.Parse(value);
            if (options.TryGetValue("phase", out value))
                ApplicationVariables.CurrPhaseIdx = int.Parse(value);
            if (options.TryGetValue("list", out value))
                ApplicationVariables.CurrListID = int.Parse(value);
            var manifest = XDocument.Load(typeof(App).Assembly.GetManifestResourceStream("Properties/WMAppManifest.xml"));
            var firstPage = manifest.Descendants().First(e => e.Name.LocalName == "DefaultTask").Attribute("NavigationPage").Value;
            app.RootFrame.Navigate(new Uri("/" + firstPage, UriKind.Relative));
        }

        /// <summary>
        /// The phone keeps State and the page stack of a tombstoned app; State must serialize with
        /// DataContractSerializer.
        /// </summary>
        private void Tombstone(string file)
        {
            PhoneApplicationService.Current.RaiseDeactivated();
            var state = new Dictionary<string, object>(PhoneApplicationService.Current.State);
            var types = state.Values.Where(v => v != null).Select(v => v.GetType()).Distinct().ToList();
            using (var writer = XmlWriter.Create(file, new XmlWriterSettings { Indent = true }))
            {
                writer.WriteStartElement("tombstone");
                foreach (var uri in app.RootFrame.PageUris)
                    writer.WriteElementString("page", uri.OriginalString);
                foreach (var type in types)
                    writer.WriteElementString("type", type.AssemblyQualifiedName);
                new DataContractSerializer(state.GetType(), types).WriteObject(writer, state);
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// A new process for a tombstoned app: State comes back, Activated says the instance was
        /// not preserved, and the saved pages come back with a Back navigation.
        /// </summary>
        private void Resume(string file)
        {
            var pages = new List<Uri>();
            var types = new List<Type>();
            using (var reader = XmlReader.Create(file))
            {
                reader.ReadStartElement("tombstone");
                while (reader.IsStartElement("page"))
                    pages.Add(new Uri(reader.ReadElementContentAsString(), UriKind.Relative));
                while (reader.IsStartElement("type"))
                    types.Add(Type.GetType(reader.ReadElementContentAsString(), true));
                var state = (Dictionary<string, object>)new DataContractSerializer(typeof(Dictionary<string, object>), types).ReadObject(reader);
                foreach (var pair in state)
                    PhoneApplicationService.Current.State[pair.Key] = pair.Value;
            }
            PhoneApplicationService.Current.RaiseActivated(false);
            app.RootFrame.Restore(pages);
        }

        /// <summary>
        /// Runs the action on the dispatcher and pumps until idle; then the message boxes shown and
        /// the screen. An exception the app leaves unhandled ends it, as on the phone.
        /// </summary>
        private string Do(Action action)
        {
            dispatcher.Post(state => action(), null);
            try
            {
                // The phone has no such limit. Here an async operation still under way after 30
                // seconds makes Pump throw TimeoutException, which is reported below as the app
                // ending, with exit code 1.
                dispatcher.Pump(PumpTimeout);
            }
            catch (Exception e)
            {
                Ended = true;
                ExitCode = 1;
                return Messages() + "The app has ended: " + e.GetType().FullName + ": " + e.Message + Environment.NewLine;
            }
            return Messages() + Screen();
        }

        private static string Messages()
        {
            var text = new StringBuilder();
            while (MessageBox.Shown.Count > 0)
                text.AppendLine("[message] " + MessageBox.Shown.Dequeue());
            return text.ToString();
        }

        private string Screen()
        {
            var text = new StringBuilder();
            var page = app.RootFrame.Content as PhoneApplicationPage;
            if (page == null)
                return "(no page)" + Environment.NewLine;
            text.AppendLine("== " + app.RootFrame.PageUris.Last().OriginalString);
            Describe(page.Content, text);
            if (page.ApplicationBar != null)
                text.AppendLine("appbar: " + string.Join("  ", page.ApplicationBar.Buttons.Cast<ApplicationBarIconButton>()
                    .Select((b, i) => "[" + i + "] " + b.Text + (b.IsEnabled ? "" : " (disabled)"))));
            var progress = SystemTray.ProgressIndicator;
            if (progress != null && progress.IsVisible)
                text.AppendLine("progress: " + (progress.IsIndeterminate ? "busy" : "idle"));
            return text.ToString();
        }

        private void Describe(object element, StringBuilder text)
        {
            var frameworkElement = element as FrameworkElement;
            if (frameworkElement == null)
                return;
            var shown = Shown(frameworkElement);
            if (frameworkElement.Name != null && shown != null)
            {
                var control = frameworkElement as Control;
                text.AppendLine(frameworkElement.Name + ": " + shown
                    + (frameworkElement.Visibility == Visibility.Collapsed ? " (collapsed)" : "")
                    + (control != null && !control.IsEnabled ? " (disabled)" : ""));
            }
            var list = frameworkElement as LongListSelector;
            if (list != null && list.ItemsSource != null)
            {
                var i = 0;
                foreach (var entry in list.ItemsSource)
                {
                    if (!list.IsFlatList)
                        text.AppendLine("  -- " + entry);
                    foreach (var item in list.IsFlatList ? new[] { entry } : ((IEnumerable)entry).Cast<object>())
                        text.AppendLine("  [" + i++ + "] " + ((ButtonBase)list.ItemElement(item)).Content);
                }
            }
            if (frameworkElement is Panel)
                foreach (var child in ((Panel)frameworkElement).Children)
                    Describe(child, text);
            if (frameworkElement is ContentControl)
                Describe(((ContentControl)frameworkElement).Content, text);
            if (frameworkElement is ItemsControl)
                foreach (var item in ((ItemsControl)frameworkElement).Items)
                    Describe(item, text);
        }

        private static string Shown(FrameworkElement element)
        {
            if (element is TextBlock)
                return "\"" + ((TextBlock)element).Text + "\"";
            if (element is TextBox)
                return "text box \"" + ((TextBox)element).Text + "\"";
            if (element is ButtonBase)
                return "button \"" + ((ButtonBase)element).Content + "\"";
            if (element is Image)
            {
                var source = ((Image)element).Source;
                if (source == null)
                    return "image (none)";
                return "image " + Path.GetFileName(source.UriSource.OriginalString) + (Application.OpenComponent(source.UriSource) == null ? " (missing)" : "");
            }
            if (element is WebBrowser)
                return "web page \"" + (((WebBrowser)element).Shown ?? "(loading)") + "\"";
            if (element is MediaElement)
            {
                var media = (MediaElement)element;
                return "media " + (media.Source == null ? "(none)" : media.Source.OriginalString) + (media.IsPlaying ? " playing" : " stopped");
            }
            if (element is Pivot)
                return "pivot " + Headers(((Pivot)element).Items, ((Pivot)element).SelectedIndex);
            if (element is Panorama)
                return "panorama \"" + ((Panorama)element).Title + "\" " + Headers(((Panorama)element).Items, ((Panorama)element).SelectedIndex);
            if (element is LongListSelector)
                return "list";
            return null;
        }

        private static string Headers(List<object> items, int selected)
        {
            return string.Join(" ", items.Select((item, i) =>
            {
                var header = item is PivotItem ? ((PivotItem)item).Header : ((PanoramaItem)item).Header;
                return i == selected ? "[" + header + "]" : header.ToString();
            }));
        }

        private static List<object> ItemsOf(LongListSelector list)
        {
            var items = new List<object>();
            foreach (var entry in list.ItemsSource ?? new object[0])
                items.AddRange(list.IsFlatList ? new[] { entry } : ((IEnumerable)entry).Cast<object>());
            return items;
        }
    }
}
