/*
 * Holds a button's caption, icon, visibility and click handler as read-only values set once in the
 * constructor. The icon is loaded through ResourceHelper from the configured images folder
 * combined with imagePath.
 */
using System;
using DorleVanUI.Images;
using DorleVanUI.Properties;
using System.Windows.Input;
using GalaSoft.MvvmLight.Command;

namespace DorleVanUI.Controls
{
    public class BaseButton
    {
        public BaseButton(string text, string imagePath, Action action, bool visible)
        {
            Text = text;
            // With a null action, both Action and Command stay null.
            if (action != null)
            {
                Action = action;
                Command = new RelayCommand(action);
            }
            Image = ResourceHelper.LoadImageFromResources(Settings.Default.ApplicationPathForImages, imagePath);
            Visible = visible;
        }

        public Action Action { get; private set; }

        public ICommand Command { get; private set; }

        public System.Windows.Media.Imaging.BitmapImage Image { get; private set; }

        public string Text { get; private set; }

        public bool Visible { get; private set; }
    }
}
