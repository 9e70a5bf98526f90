// Stand-in for Xamarin.Forms' Android Shell renderer, written from what the app's shell renderer
// uses of it: for the shell's current item it shows a bottom navigation view with one tab per
// section, made up by the appearance tracker the renderer creates: its appearance set when the
// shell has one for the item, else reset. Nothing else of the shell (flyout, pages) is shown.
using System;
using Android.Content;
using Google.Android.Material.BottomNavigation;
using AView = Android.Views.View;

namespace Xamarin.Forms.Platform.Android
{
    public interface IShellContext
    {
        Context AndroidContext { get; }
        Shell Shell { get; }
    }

    public interface IShellBottomNavViewAppearanceTracker : IDisposable
    {
        void ResetAppearance(BottomNavigationView bottomView);
        void SetAppearance(BottomNavigationView bottomView, IShellAppearanceElement appearance);
    }

    public class ShellRenderer : IShellContext, IVisualElementRenderer, IAppearanceObserver
    {
        IShellBottomNavViewAppearanceTracker tracker;

        public ShellRenderer(Context context) { AndroidContext = context; }

        public Context AndroidContext { get; }
        public Shell Shell { get; private set; }

        /// <summary>The current item's bottom bar.</summary>
        public BottomNavigationView BottomNavView { get; private set; }

        VisualElement IVisualElementRenderer.Element => Shell;
        AView IVisualElementRenderer.View => BottomNavView;

        void IVisualElementRenderer.SetElement(VisualElement element)
        {
            if (Shell != null)
                throw new NotSupportedException("A shell renderer cannot be reused.");
            Shell = (Shell)element;
            Shell.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == Shell.CurrentItemProperty.PropertyName)
                    ShowCurrentItem();
            };
            ShowCurrentItem();
        }

        protected virtual IShellBottomNavViewAppearanceTracker CreateBottomNavViewAppearanceTracker(ShellItem shellItem)
            => new ShellBottomNavViewAppearanceTracker(this, shellItem);

        void ShowCurrentItem()
        {
            var controller = (IShellController)Shell;
            controller.RemoveAppearanceObserver(this);
            tracker?.Dispose();
            var item = Shell.CurrentItem;
            if (item == null)
                return;
            BottomNavView = new BottomNavigationView(AndroidContext);
            foreach (var section in item.Items)
                BottomNavView.Menu.Add(section.Title);
            tracker = CreateBottomNavViewAppearanceTracker(item);
            tracker.ResetAppearance(BottomNavView);
            controller.AddAppearanceObserver(this, item);
        }

        void IAppearanceObserver.OnAppearanceChanged(ShellAppearance appearance)
        {
            if (appearance == null)
                tracker.ResetAppearance(BottomNavView);
            else
                tracker.SetAppearance(BottomNavView, appearance);
        }

        public void Dispose() => tracker?.Dispose();
    }

    /// <summary>Sets the bottom bar's colours; the stand-in shows no colours, so there is nothing to set.</summary>
    public class ShellBottomNavViewAppearanceTracker : IShellBottomNavViewAppearanceTracker
    {
        public ShellBottomNavViewAppearanceTracker(IShellContext shellContext, ShellItem shellItem) { }

        public virtual void ResetAppearance(BottomNavigationView bottomView) { }

        public virtual void SetAppearance(BottomNavigationView bottomView, IShellAppearanceElement appearance) { }

        public void Dispose() { }
    }
}
