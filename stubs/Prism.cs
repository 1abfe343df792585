// Stands in for Prism (regions) and the host's CalroVex.PrismUtility: named regions that show the views
// registered for them, the module base class, and the view base class that carries its view model.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Prism.Regions;

[assembly: XmlnsDefinition("http://prismlibrary.com/", "Prism.Regions")]

namespace Prism.Regions
{
    public static class RegionManager
    {
        private static readonly Dictionary<string, List<Type>> Views = new Dictionary<string, List<Type>>();

        public static readonly DependencyProperty RegionNameProperty = DependencyProperty.RegisterAttached(
            "RegionName", typeof(string), typeof(RegionManager), new PropertyMetadata(OnRegionNameChanged));

        public static string GetRegionName(DependencyObject element) => (string)element.GetValue(RegionNameProperty);

        public static void SetRegionName(DependencyObject element, string value) => element.SetValue(RegionNameProperty, value);

        public static void RegisterViewWithRegion(string regionName, Type viewType)
        {
            if (!Views.TryGetValue(regionName, out var types))
                Views[regionName] = types = new List<Type>();
            types.Add(viewType);
        }

        /// <summary>
        /// Views are created only here, when a region's name is set, so in this stub a view
        /// registered after that never shows, unlike Prism, which adds it to the existing region.
        /// </summary>
        private static void OnRegionNameChanged(DependencyObject element, DependencyPropertyChangedEventArgs e)
        {
            if (!Views.TryGetValue((string)e.NewValue, out var types))
                return;
            foreach (var type in types)
            {
                var view = Activator.CreateInstance(type);
                if (element is ItemsControl items)
                    items.Items.Add(view);
                else if (element is ContentControl content)
                {
                    content.Content = view;
                    return;
                }
            }
        }
    }
}

namespace CalroVex.PrismUtility
{
    public abstract class Module
    {
        public abstract void Initialize();

        protected void RegisterSimpleView<T>(string regionName) => RegionManager.RegisterViewWithRegion(regionName, typeof(T));
    }

    public class View<T> : UserControl where T : class
    {
        /// <summary>The host's view model for every view of this type.</summary>
        public static T HostViewModel { get; set; }

        public View()
        {
            if (HostViewModel != null)
                DataContext = HostViewModel;
        }

        public T ViewModel => DataContext as T;
    }
}
