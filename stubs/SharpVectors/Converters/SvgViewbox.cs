// Stand-in for the outside WPF library "SharpVectors" (namespace SharpVectors.Converters), written
// from its caller in this project (020 SvgViewboxAttachedProperties sets Source): a Viewbox that
// holds the address of an SVG picture. The stand-in does not draw the picture: it only keeps the
// address (null clears it).
using System.Windows;
using System.Windows.Controls;

namespace SharpVectors.Converters
{
    public class SvgViewbox : Viewbox
    {
        public static readonly DependencyProperty SourceProperty =
            DependencyProperty.Register(nameof(Source), typeof(Uri), typeof(SvgViewbox), new PropertyMetadata(null));

        /// <summary>The absolute address of the SVG picture; null for none.</summary>
        public Uri Source
        {
            get => (Uri)GetValue(SourceProperty);
            set => SetValue(SourceProperty, value);
        }
    }
}
