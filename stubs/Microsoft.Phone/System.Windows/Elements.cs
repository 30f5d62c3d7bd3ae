// Stand-in for the phone runtime: Silverlight's element base classes, routed-event arguments,
// resources and data templates, with the members the app calls.
using System.Collections.Generic;
using System.Reflection;
using System.Xml.Linq;

namespace System.Windows
{
    public enum Visibility
    {
        Visible,
        Collapsed,
    }

    public class UIElement
    {
        public Visibility Visibility { get; set; }
    }

    public class FrameworkElement : UIElement
    {
        private readonly Dictionary<string, object> names = new Dictionary<string, object>();
        private readonly List<PropertyInfo> boundToDataContext = new List<PropertyInfo>();
        private object dataContext;

        public FrameworkElement()
        {
            Resources = new ResourceDictionary();
        }

        public string Name { get; set; }

        public object Tag { get; set; }

        public ResourceDictionary Resources { get; set; }

        /// <summary>
        /// Setting it also sets every property that the XAML bound with "{Binding}".
        /// </summary>
        public object DataContext
        {
            get { return dataContext; }
            set
            {
                dataContext = value;
                foreach (var property in boundToDataContext)
                    property.SetValue(this, value);
            }
        }

        /// <summary>
        /// Finds an element named with x:Name in the XAML that this element loaded.
        /// </summary>
        public object FindName(string name)
        {
            object element;
            return names.TryGetValue(name, out element) ? element : null;
        }

        internal void RegisterName(string name, object element)
        {
            names[name] = element;
        }

        internal void BindToDataContext(PropertyInfo property)
        {
            boundToDataContext.Add(property);
        }
    }

    public class RoutedEventArgs : EventArgs
    {
        public object OriginalSource { get; internal set; }
    }

    public class ExceptionRoutedEventArgs : RoutedEventArgs
    {
    }

    public class ResourceDictionary : Dictionary<object, object>
    {
    }

    /// <summary>
    /// Keeps its XAML and the component that loaded it, so each LoadContent builds a fresh copy
    /// whose events go to that component.
    /// </summary>
    public class DataTemplate
    {
        private readonly XElement content;
        private readonly object component;

        internal DataTemplate(XElement content, object component)
        {
            this.content = content;
            this.component = component;
        }

        public object LoadContent()
        {
            return XamlLoader.Create(content, component, false);
        }
    }
}
