/*
 * Carries one spin request: how many items to turn and which wheel to turn.
 */
using System;

namespace Valvonix.WheelPickerForms
{
	internal sealed class SpinWheelEventArgs : EventArgs
	{
		public int Items { get; }
		public int WheelIndex { get; set; }

		public SpinWheelEventArgs(int items, int wheelIndex)
		{
			Items = items;
			WheelIndex = wheelIndex;
		}
	}
}
