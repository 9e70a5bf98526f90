/*
 * Declare registers the Android WheelPicker renderer with the Xamarin.Forms registrar the first
 * time it is called; later calls do nothing.
 */
using Valvonix.WheelPickerForms;

namespace Valvonix
{
	internal static class WheelPickers
	{
		private static bool isDeclared = false;
		public static void Declare()
		{
			if (!isDeclared) {
				isDeclared = true;
				DeclareInternal();
			}
		}
		internal static void DeclareInternal()
		{
			Xamarin.Forms.Internals.Registrar.Registered.Register(typeof(WheelPicker), typeof(Valvonix.WheelPickerForms.Droid.WheelPickerRenderer));
		}
	}
}
