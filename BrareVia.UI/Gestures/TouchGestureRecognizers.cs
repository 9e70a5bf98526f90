using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace BrareVia.UI.Gestures
{
    /// <summary>
    /// Recognizes a touch going down on a view: OnPressed raises Pressed, then the platform runs Command.
    /// </summary>
    public class PressedGestureRecognizer : GestureRecognizer
    {
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(PressedGestureRecognizer));

        public static readonly BindableProperty CommandParameterProperty =
            BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(PressedGestureRecognizer));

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

        public event EventHandler Pressed;

        public void OnPressed() => Pressed?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// Recognizes a touch being lifted from a view: OnReleased raises Released, then the platform runs Command.
    /// </summary>
    public class ReleasedGestureRecognizer : GestureRecognizer
    {
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(ReleasedGestureRecognizer));

        public static readonly BindableProperty CommandParameterProperty =
            BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(ReleasedGestureRecognizer));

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

        public event EventHandler Released;

        public void OnReleased() => Released?.Invoke(this, EventArgs.Empty);
    }
}
