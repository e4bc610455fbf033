/*
 * Defines a WPF Button subclass with two image sources as dependency properties, one for the
 * normal state and one for the pressed state, so a style or template can bind to them.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace DorleVanUI.Controls
{
    public class ButtonPress : Button
    {
        static ButtonPress()
        {
            // Points the default style key at this type, so WPF uses the theme style keyed by
            // ButtonPress and not the plain Button style.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ButtonPress), new FrameworkPropertyMetadata(typeof(ButtonPress)));
        }

        /// <summary>
        /// Both image properties default to null until a style or caller sets them.
        /// </summary>
        public static readonly DependencyProperty ImageNormalProperty =
            DependencyProperty.Register("ImageNormal", typeof(ImageSource), typeof(ButtonPress), new PropertyMetadata(null));

        public ImageSource ImageNormal
        {
            get => GetValue(ImageNormalProperty) as ImageSource;
            set => SetValue(ImageNormalProperty, value);
        }
        
        public static readonly DependencyProperty ImagePressedProperty =
            DependencyProperty.Register("ImagePressed", typeof(ImageSource), typeof(ButtonPress), new PropertyMetadata(null));

        public ImageSource ImagePressed
        {
            get => GetValue(ImagePressedProperty) as ImageSource;
            set => SetValue(ImagePressedProperty, value);
        }
    }
}
