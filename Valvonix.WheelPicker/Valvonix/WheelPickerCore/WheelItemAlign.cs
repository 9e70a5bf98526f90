/*
 * Item alignment options. Center is value 0, so it is the default.
 */
namespace Valvonix.WheelPickerCore
{
    public enum WheelItemAlign
    {
        Center,
        Left,
        Right
    }
}
