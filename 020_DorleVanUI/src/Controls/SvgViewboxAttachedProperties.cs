/*
 * Provides an attached string Source property. When it is set on a SharpVectors SvgViewbox, the
 * string is turned into a Uri and assigned to the viewbox's Source. On any other object the value
 * is stored but has no effect.
 */
using System;
using SharpVectors.Converters;
using System.Windows;

namespace DorleVanUI.Controls
{
    public class SvgViewboxAttachedProperties : DependencyObject
    {
        public static readonly DependencyProperty SourceProperty = 
            DependencyProperty.RegisterAttached("Source", typeof(string),
            typeof(SvgViewboxAttachedProperties), new PropertyMetadata(null, OnSourceChanged));

        public static string GetSource(DependencyObject obj)
        {
            return (string)obj.GetValue(SourceProperty);
        }

        private static void OnSourceChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            if (obj is SvgViewbox viewbox)
            {
                var newValue = (string) e.NewValue;
                // Null, empty or whitespace clears the source. Any other string goes to the Uri
                // constructor, which throws on a relative or malformed path.
                viewbox.Source = string.IsNullOrWhiteSpace(newValue) ? null : new Uri(newValue);
            }
        }

        public static void SetSource(DependencyObject obj, string value)
        {
            obj.SetValue(SourceProperty, value);
        }
    }
}
