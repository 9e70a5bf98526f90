// Stand-in for Google's Material components (com.google.android.material) and the AppCompat menu
// behind them, written from the app's calls: a bottom navigation view holds its menu, whose items
// keep their titles (with any spans) and show nothing.
using System.Collections.Generic;
using Android.Content;
using Android.Views;

namespace Google.Android.Material.BottomNavigation
{
    public class BottomNavigationView : View
    {
        public BottomNavigationView(Context context) : base(context) { }

        public IMenu Menu { get; } = new AndroidX.AppCompat.View.Menu.MenuBuilder();
    }
}

namespace AndroidX.AppCompat.View.Menu
{
    public class MenuBuilder : Java.Lang.Object, IMenu
    {
        readonly List<IMenuItem> items = new List<IMenuItem>();

        public IMenuItem Add(string title)
        {
            var item = new MenuItemImpl(title);
            items.Add(item);
            return item;
        }

        public IMenuItem GetItem(int index) => items[index];

        public int Size() => items.Count;
    }

    public class MenuItemImpl : Java.Lang.Object, IMenuItem
    {
        internal MenuItemImpl(string title) { TitleFormatted = new global::Android.Text.SpannableString(title); }

        public Java.Lang.ICharSequence TitleFormatted { get; private set; }

        public IMenuItem SetTitle(Java.Lang.ICharSequence title)
        {
            TitleFormatted = title;
            return this;
        }
    }
}
