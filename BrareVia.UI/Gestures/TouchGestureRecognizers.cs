using System.Windows.Input;
using Xamarin.Forms;

namespace BrareVia.UI.Gestures
{
    /// <summary>
    /// A touch recognizer whose Command, with CommandParameter, the platform runs.
    /// </summary>
    public abstract class TouchGestureRecognizer : GestureRecognizer
    {
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(TouchGestureRecognizer));

        public static readonly BindableProperty CommandParameterProperty =
            BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(TouchGestureRecognizer));

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }
    }

    /// <summary>
    /// Recognizes a touch going down on a view: the platform calls OnPressed, then runs Command.
    /// </summary>
    public class PressedGestureRecognizer : TouchGestureRecognizer
    {
        public void OnPressed() { }
    }

    /// <summary>
    /// Recognizes a touch being lifted from a view: the platform calls OnReleased, then runs Command.
    /// </summary>
    public class ReleasedGestureRecognizer : TouchGestureRecognizer
    {
        public void OnReleased() { }
    }
}
