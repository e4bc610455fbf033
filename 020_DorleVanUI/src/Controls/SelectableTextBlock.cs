/*
 * Makes a TextBlock focusable and lets it take editor commands by registering them for the type.
 * Each instance gets its own editor wrapper.
 */
using System.Windows;
using System.Windows.Controls;

namespace DorleVanUI.Controls
{
    public class SelectableTextBlock : TextBlock
    {
        private readonly TextEditorWrapper _editor;

        static SelectableTextBlock()
        {
            FocusableProperty.OverrideMetadata(typeof(SelectableTextBlock), new FrameworkPropertyMetadata(true));
            TextEditorWrapper.RegisterCommandHandlers(typeof(SelectableTextBlock), true, true, true);
            // Clears the focus visual style, so no focus rectangle is drawn when the block takes
            // focus.
            FocusVisualStyleProperty.OverrideMetadata(typeof(SelectableTextBlock), new FrameworkPropertyMetadata(null));
        }

        public SelectableTextBlock()
        {
            _editor = TextEditorWrapper.CreateFor(this);
        }
    }
}
