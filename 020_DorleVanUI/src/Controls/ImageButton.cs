/*
 * Adds three dependency properties to a WPF Button for a style keyed to this type to bind to: a
 * file path string, an icon height and a waiting flag. Beyond registering them, the class holds no
 * logic.
 */
using System.Windows;
using System.Windows.Controls;

namespace DorleVanUI.Controls
{
    public class ImageButton : Button
    {
        static ImageButton()
        {
            // Overrides the default style key, so the theme style for ImageButton applies and not
            // Button's.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ImageButton), new FrameworkPropertyMetadata(typeof(ImageButton)));
        }

        /// <summary>
        /// Registered with nameof, so the registered name always matches the CLR property name.
        /// Defaults to null.
        /// </summary>
        public static readonly DependencyProperty FilePathProperty =
            DependencyProperty.Register(nameof(FilePath), typeof(string), 
                typeof(ImageButton), new PropertyMetadata(null));

        public string FilePath
        {
            get => (string) GetValue(FilePathProperty);
            set => SetValue(FilePathProperty, value);
        }
        
        /// <summary>
        /// The default must be written as the double 0.0, since a plain 0 is an int and fails the
        /// registered type check.
        /// </summary>
        public static readonly DependencyProperty IconHeightProperty =
            DependencyProperty.Register(nameof(IconHeight), typeof(double),
                typeof(ImageButton), new PropertyMetadata(0.0));

        public double IconHeight
        {
            get => (double) GetValue(IconHeightProperty);
            set => SetValue(IconHeightProperty, value);
        }
        
        /// <summary>
        /// Defaults to false.
        /// </summary>
        public static readonly DependencyProperty IsWaitingProperty =
            DependencyProperty.Register(nameof(IsWaiting), typeof(bool), 
                typeof(ImageButton), new PropertyMetadata(false));

        public bool IsWaiting
        {
            get => (bool) GetValue(IsWaitingProperty);
            set => SetValue(IsWaitingProperty, value);
        }
        
    }
}
