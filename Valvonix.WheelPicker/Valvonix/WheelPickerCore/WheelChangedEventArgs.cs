/*
 * Immutable event data that names the wheel that changed and the index of its selected item. Both
 * values are fixed in the constructor.
 */
using System;

namespace Valvonix.WheelPickerCore
{
    public class WheelChangedEventArgs : EventArgs
    {
        public int WheelIndex => _wheelIndex;
        public int SelectedItemIndex => _selectedItemIndex;

        private readonly int _wheelIndex;
        private readonly int _selectedItemIndex;

        public WheelChangedEventArgs(int wheelIndex, int selectedItemIndex)
        {
            _wheelIndex = wheelIndex;
            _selectedItemIndex = selectedItemIndex;
        }
    }
}
