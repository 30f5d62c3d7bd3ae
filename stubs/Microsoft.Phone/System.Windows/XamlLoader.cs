// Stand-in for the phone runtime: the XAML reader behind Application.LoadComponent. It builds the
// elements the stand-in models from the app's own XAML and passes over layout and theme settings
// that the stand-in does not model (sizes, margins, brushes, fonts, rows, attached properties).
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;
using System.Xml.Linq;
using Microsoft.Phone.Shell;

namespace System.Windows
{
    internal static class XamlLoader
    {
        private const string PresentationNamespace = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
        private static readonly XNamespace X = "http://schemas.microsoft.com/winfx/2006/xaml";

        public static void Load(object component, Stream xaml)
        {
            if (xaml == null)
                throw new InvalidOperationException("No XAML resource for " + component.GetType());
            using (xaml)
                Apply(component, XElement.Load(xaml), component, true);
        }

        /// <summary>
        /// Creates the element that the XAML names and applies its attributes and content. Names
        /// go into the component's name scope when register is set, and events go to the
        /// component's methods.
        /// </summary>
        public static object Create(XElement element, object component, bool register)
        {
            var type = ResolveType(element.Name);
            if (type == typeof(DataTemplate))
                return new DataTemplate(element.Elements().Single(), component);
            var instance = Activator.CreateInstance(type);
            Apply(instance, element, component, register);
            return instance;
        }

        /// <summary>
        /// The type of the x:Class that the XAML declares, from the assembly that holds it.
        /// </summary>
        public static Type ClassOf(Stream xaml, Assembly assembly)
        {
            using (xaml)
                return assembly.GetType((string)XElement.Load(xaml).Attribute(X + "Class"), true);
        }

        private static void Apply(object target, XElement element, object component, bool register)
        {
            var type = target.GetType();
            foreach (var attribute in element.Attributes().Where(a => !a.IsNamespaceDeclaration))
            {
                if (attribute.Name == X + "Name")
                {
                    ((FrameworkElement)target).Name = attribute.Value;
                    if (register && component is FrameworkElement)
                        ((FrameworkElement)component).RegisterName(attribute.Value, target);
                    continue;
                }
                if (attribute.Name.Namespace == X || attribute.Name.LocalName.Contains("."))
                    continue;
                var eventInfo = type.GetEvent(attribute.Name.LocalName);
                if (eventInfo != null)
                {
                    eventInfo.AddEventHandler(target, Handler(eventInfo, component, attribute.Value));
                    continue;
                }
                var property = type.GetProperty(attribute.Name.LocalName);
                if (property != null && property.CanWrite)
                    SetValue(target, property, attribute.Value, component);
            }
            foreach (var child in element.Elements())
            {
                if (!child.Name.LocalName.Contains("."))
                {
                    AddContent(target, Create(child, component, register));
                    continue;
                }
                var property = type.GetProperty(child.Name.LocalName.Substring(child.Name.LocalName.IndexOf('.') + 1));
                if (property == null)
                    continue;
                foreach (var item in child.Elements())
                {
                    var value = Create(item, component, register);
                    var current = property.GetValue(target);
                    if (current is IDictionary)
                        ((IDictionary)current).Add((string)item.Attribute(X + "Key"), value);
                    else if (current is IList)
                        ((IList)current).Add(value);
                    else
                        property.SetValue(target, value);
                }
            }
        }

        private static void AddContent(object parent, object child)
        {
            if (parent is Panel)
                ((Panel)parent).Children.Add((UIElement)child);
            else if (parent is ItemsControl)
                ((ItemsControl)parent).Items.Add(child);
            else if (parent is IApplicationBar)
                ((IApplicationBar)parent).Buttons.Add(child);
            else if (parent is ContentControl)
                ((ContentControl)parent).Content = child;
            else
                throw new InvalidOperationException(parent.GetType() + " takes no content");
        }

        private static Delegate Handler(EventInfo eventInfo, object component, string methodName)
        {
            var method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null)
                throw new InvalidOperationException(component.GetType() + " has no method " + methodName + " for " + eventInfo.Name);
            return Delegate.CreateDelegate(eventInfo.EventHandlerType, component, method);
        }

        private static void SetValue(object target, PropertyInfo property, string text, object component)
        {
            // Only the exact text "{Binding}" binds, and only to the whole DataContext.
            // Silverlight builds a Binding for forms such as "{Binding Path=Word}", but here any
            // other binding text is handled like a plain literal value.
            if (text == "{Binding}")
            {
                ((FrameworkElement)target).BindToDataContext(property);
                return;
            }
            if (text.StartsWith("{StaticResource "))
            {
                // The 16 characters cut are "{StaticResource ", so "{StaticResource Accent}" looks
                // up "Accent". Silverlight also searches the resources of each element between
                // this one and the root; this stub looks only in the root component's Resources
                // and then the application's.
                property.SetValue(target, FindResource(text.Substring(16).TrimEnd('}').Trim(), component));
                return;
            }
            var valueType = property.PropertyType;
            object value;
            if (valueType == typeof(object) || valueType == typeof(string))
                value = text;
            else if (valueType.IsEnum)
                value = Enum.Parse(valueType, text);
            else if (valueType == typeof(Uri))
                value = new Uri(text, UriKind.RelativeOrAbsolute);
            else
                value = Convert.ChangeType(text, valueType, CultureInfo.InvariantCulture);
            property.SetValue(target, value);
        }

        private static object FindResource(string key, object component)
        {
            var element = component as FrameworkElement;
            if (element != null && element.Resources.ContainsKey(key))
                return element.Resources[key];
            if (Application.Current != null && Application.Current.Resources.ContainsKey(key))
                return Application.Current.Resources[key];
            throw new InvalidOperationException("Cannot find a resource named " + key);
        }

        private static Type ResolveType(XName name)
        {
            var ns = name.NamespaceName;
            // Silverlight maps the presentation namespace to further namespaces such as
            // System.Windows.Media; here it maps only to System.Windows and
            // System.Windows.Controls. For clr-namespace the assembly= part is ignored and every
            // loaded assembly is searched.
            var clrNamespaces = ns == PresentationNamespace
                ? new[] { "System.Windows", "System.Windows.Controls" }
                : ns.StartsWith("clr-namespace:") ? new[] { ns.Substring(14).Split(';')[0] } : new string[0];
            foreach (var clrNamespace in clrNamespaces)
                foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    var type = assembly.GetType(clrNamespace + "." + name.LocalName);
                    if (type != null)
                        return type;
                }
            throw new InvalidOperationException("Unknown XAML element " + name);
        }
    }
}
