/*
 * Delegate types for creating or reusing the item view at a given wheel and item index, and for
 * reporting a remeasured view.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;

namespace Valvonix
{
    public delegate View ItemFactoryDelegate(Context context, int wheelIndex, int itemIndex, View reusableView,
        bool isSelected, object data, Rect rect, MeasureItem childChanged);

    public delegate void MeasureItem(View view, bool shouldInvalidate);
}
