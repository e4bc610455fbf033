/*
 * Gives a WPF TextBlock the internal TextEditor of PresentationFramework, which WPF does not
 * expose publicly. Every member is reached through reflection, and the type and member handles are
 * looked up once in static fields. CreateFor builds an editor over the TextBlock's internal text
 * container, makes it read-only and hands it the container's text view. RegisterCommandHandlers
 * forwards to the internal static method that registers the editor's commands for a control type.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;

namespace DorleVanUI.Controls
{
    /// <summary>
    /// Reflection wrapper around WPF's internal System.Windows.Documents.TextEditor, which gives a
    /// TextBlock selection and copy.
    /// </summary>
    public class TextEditorWrapper
    {
        /// <summary>
        /// If any of these lookups returns null, the static initializer throws and the class cannot
        /// be used.
        /// </summary>
        private static readonly Type TextEditorType = typeof(TextBlock).Assembly.GetType("System.Windows.Documents.TextEditor");
        private static readonly PropertyInfo IsReadOnlyProp = TextEditorType.GetProperty("IsReadOnly", BindingFlags.Instance | BindingFlags.NonPublic);
        private static readonly PropertyInfo TextViewProp = TextEditorType.GetProperty("TextView", BindingFlags.Instance | BindingFlags.NonPublic);
        private static readonly MethodInfo RegisterMethod = TextEditorType.GetMethod("RegisterCommandHandlers",
            BindingFlags.Static | BindingFlags.NonPublic, null, new[] { typeof(Type), typeof(bool), typeof(bool), typeof(bool) }, null);

        private static readonly Type TextContainerType = typeof(TextBlock).Assembly.GetType("System.Windows.Documents.ITextContainer");
        private static readonly PropertyInfo TextContainerTextViewProp = TextContainerType.GetProperty("TextView");
        private static readonly PropertyInfo TextContainerProp = typeof(TextBlock).GetProperty("TextContainer", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>
        /// Typed as object because the editor's type is internal, so it can only be reached through
        /// the reflected properties.
        /// </summary>
        private readonly object _editor;

        public TextEditorWrapper(object textContainer, FrameworkElement uiScope, bool isUndoEnabled)
        {
            // NonPublic is needed because TextEditor's constructor is not public. The arguments
            // must follow its parameter order: container, UI scope, undo flag.
            _editor = Activator.CreateInstance(TextEditorType, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.CreateInstance,
                null, new[] { textContainer, uiScope, isUndoEnabled }, null);
        }

        public static void RegisterCommandHandlers(Type controlType, bool acceptsRichContent, bool readOnly, bool registerEventListeners)
        {
            // A null target is passed because the method is static. The array must match the four
            // parameter types in the GetMethod lookup.
            RegisterMethod.Invoke(null, new object[] { controlType, acceptsRichContent, readOnly, registerEventListeners });
        }

        public static TextEditorWrapper CreateFor(TextBlock textBlock)
        {
            var textContainer = TextContainerProp.GetValue(textBlock);

            var editor = new TextEditorWrapper(textContainer, textBlock, false);
            // Read-only lets the user select and copy the text without editing it.
            IsReadOnlyProp.SetValue(editor._editor, true);
            // The text view is read from the container at this moment and given to the editor.
            TextViewProp.SetValue(editor._editor, TextContainerTextViewProp.GetValue(textContainer));

            return editor;
        }
    }
}
