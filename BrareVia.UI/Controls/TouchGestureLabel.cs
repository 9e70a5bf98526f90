using System.Windows.Input;
using Xamarin.Forms;

namespace BrareVia.UI.Controls
{
    /// <summary>
    /// A label that reports touches: its pressed and released gesture recognizers, and a tap
    /// (LabelTappedCommand) when the touch is lifted.
    /// </summary>
    public class TouchGestureLabel : Label
    {
        public static readonly BindableProperty LabelTappedCommandProperty =
            BindableProperty.Create(nameof(LabelTappedCommand), typeof(ICommand), typeof(TouchGestureLabel));

        public static readonly BindableProperty LabelTappedCommandParameterProperty =
            BindableProperty.Create(nameof(LabelTappedCommandParameter), typeof(object), typeof(TouchGestureLabel));

        public ICommand LabelTappedCommand
        {
            get => (ICommand)GetValue(LabelTappedCommandProperty);
            set => SetValue(LabelTappedCommandProperty, value);
        }

        public object LabelTappedCommandParameter
        {
            get => GetValue(LabelTappedCommandParameterProperty);
            set => SetValue(LabelTappedCommandParameterProperty, value);
        }
    }
}
