// Stand-in for the phone runtime: the Silverlight controls the app's pages use, with the members
// the app calls. The internal members are the phone's part: what a tap or the media player does.
using System.Collections.Generic;
using System.Windows.Input;
using System.Windows.Media.Imaging;

namespace System.Windows.Controls
{
    public class Control : FrameworkElement
    {
        public Control()
        {
            IsEnabled = true;
        }

        public bool IsEnabled { get; set; }
    }

    public class ContentControl : Control
    {
        public object Content { get; set; }
    }

    public class ButtonBase : ContentControl
    {
        public event EventHandler<RoutedEventArgs> Click;

        /// <summary>
        /// A tap: a disabled button does not respond.
        /// </summary>
        internal void PerformClick()
        {
            var handler = Click;
            if (IsEnabled && handler != null)
                handler(this, new RoutedEventArgs { OriginalSource = this });
        }
    }

    public class Button : ButtonBase
    {
    }

    public class HyperlinkButton : ButtonBase
    {
    }

    public class Panel : FrameworkElement
    {
        public Panel()
        {
            Children = new List<UIElement>();
        }

        public List<UIElement> Children { get; private set; }
    }

    public class Grid : Panel
    {
    }

    public class StackPanel : Panel
    {
    }

    public class ItemsControl : Control
    {
        public ItemsControl()
        {
            Items = new List<object>();
        }

        public List<object> Items { get; private set; }
    }

    public class TextBlock : FrameworkElement
    {
        public string Text { get; set; }
    }

    public class TextBox : Control
    {
        public string Text { get; set; }
    }

    public class Image : FrameworkElement
    {
        public BitmapImage Source { get; set; }

        public event EventHandler<ManipulationStartedEventArgs> ManipulationStarted;

        internal void PerformManipulationStarted()
        {
            var handler = ManipulationStarted;
            if (handler != null)
                handler(this, new ManipulationStartedEventArgs { OriginalSource = this });
        }
    }

    /// <summary>
    /// Plays nothing: it keeps its source and whether it was told to play.
    /// </summary>
    public class MediaElement : FrameworkElement
    {
        private Uri source;

        public Uri Source
        {
            get { return source; }
            set
            {
                source = value;
                IsPlaying = AutoPlay;
            }
        }

        public bool AutoPlay { get; set; }

        public void Play()
        {
            IsPlaying = source != null;
        }

        public event EventHandler<ExceptionRoutedEventArgs> MediaFailed;

        internal bool IsPlaying { get; private set; }
    }

    public class SelectionChangedEventArgs : RoutedEventArgs
    {
    }
}
