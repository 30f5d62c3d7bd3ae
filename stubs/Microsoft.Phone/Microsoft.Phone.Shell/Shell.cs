// Stand-in for the phone runtime: Microsoft.Phone.Shell, with the members the app calls. The
// internal members are the phone's part: the host raises the lifetime events and taps the
// application bar.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Phone.Shell
{
    public class PhoneApplicationService
    {
        public PhoneApplicationService()
        {
            Current = this;
            State = new Dictionary<string, object>();
        }

        public static PhoneApplicationService Current { get; private set; }

        /// <summary>
        /// Kept by the phone while the app is tombstoned.
        /// </summary>
        public IDictionary<string, object> State { get; private set; }

        public event EventHandler<LaunchingEventArgs> Launching;

        public event EventHandler<ClosingEventArgs> Closing;

        public event EventHandler<ActivatedEventArgs> Activated;

        public event EventHandler<DeactivatedEventArgs> Deactivated;

        internal void RaiseLaunching()
        {
            Raise(Launching, new LaunchingEventArgs());
        }

        internal void RaiseClosing()
        {
            Raise(Closing, new ClosingEventArgs());
        }

        internal void RaiseActivated(bool isApplicationInstancePreserved)
        {
            Raise(Activated, new ActivatedEventArgs { IsApplicationInstancePreserved = isApplicationInstancePreserved });
        }

        internal void RaiseDeactivated()
        {
            Raise(Deactivated, new DeactivatedEventArgs());
        }

        private void Raise<T>(EventHandler<T> handler, T args) where T : EventArgs
        {
            if (handler != null)
                handler(this, args);
        }
    }

    public class LaunchingEventArgs : EventArgs
    {
    }

    public class ClosingEventArgs : EventArgs
    {
    }

    public class ActivatedEventArgs : EventArgs
    {
        public bool IsApplicationInstancePreserved { get; internal set; }
    }

    public class DeactivatedEventArgs : EventArgs
    {
    }

    public class ProgressIndicator
    {
        public bool IsVisible { get; set; }

        public bool IsIndeterminate { get; set; }
    }

    public static class SystemTray
    {
        public static ProgressIndicator ProgressIndicator { get; set; }
    }

    public interface IApplicationBar
    {
        IList Buttons { get; }
    }

    public class ApplicationBar : IApplicationBar
    {
        public ApplicationBar()
        {
            // This list takes any number and kind of item. The phone's application bar holds at
            // most four icon buttons and throws on a fifth.
            Buttons = new List<object>();
        }

        public IList Buttons { get; private set; }
    }

    public class ApplicationBarIconButton
    {
        public ApplicationBarIconButton()
        {
            IsEnabled = true;
        }

        public string Text { get; set; }

        public bool IsEnabled { get; set; }

        public event EventHandler Click;

        /// <summary>
        /// A tap: a disabled button does not respond.
        /// </summary>
        internal void PerformClick()
        {
            var handler = Click;
            if (IsEnabled && handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}
