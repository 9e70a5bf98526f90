// Stand-in for Xamarin.Forms' Android platform (Xamarin.Forms.Platform.Android), its renderers and
// effects, written from what the app's renderers and effect use of it. As on Android, Forms.Init
// registers every [ExportRenderer] and [ExportEffect] of the app's assemblies with Forms' Registrar
// (this assembly's own renderers first, so the app's win), and Platform.CreateRendererWithContext
// makes the renderer the Registrar names for an element, hands it the element and attaches the
// element's effects to it. Renderers are Android views: they keep sizes and draw nothing.
using System;
using System.ComponentModel;
using Android.Content;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;
using AButton = Android.Widget.Button;
using AView = Android.Views.View;

[assembly: ExportRenderer(typeof(Button), typeof(ButtonRenderer))]
[assembly: ExportRenderer(typeof(Label), typeof(Xamarin.Forms.Platform.Android.FastRenderers.LabelRenderer))]
[assembly: ExportRenderer(typeof(Shell), typeof(ShellRenderer))]

namespace Xamarin.Forms
{
    /// <summary>Names the Android renderer of a Forms element type.</summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : HandlerAttribute
    {
        public ExportRendererAttribute(Type handler, Type target) : base(handler, target) { }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public interface IVisualElementRenderer : IRegisterable, IDisposable
    {
        VisualElement Element { get; }
        AView View { get; }
        void SetElement(VisualElement element);
    }

    public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
    {
        public ElementChangedEventArgs(TElement oldElement, TElement newElement)
        {
            OldElement = oldElement;
            NewElement = newElement;
        }

        public TElement OldElement { get; }
        public TElement NewElement { get; }
    }

    public static class Platform
    {
        /// <summary>The renderer the Registrar names for the element (made with the context), given the
        /// element; a plain view group for an element without one.</summary>
        public static IVisualElementRenderer CreateRendererWithContext(VisualElement element, Context context)
        {
            var renderer = Registrar.Registered.GetHandlerForObject<IVisualElementRenderer>(element, context)
                ?? new DefaultRenderer(context);
            renderer.SetElement(element);
            return renderer;
        }

        sealed class DefaultRenderer : VisualElementRenderer<VisualElement>
        {
            public DefaultRenderer(Context context) : base(context) { }
        }
    }

    /// <summary>A renderer that is a view group; the element's effects get it as their container and
    /// control.</summary>
    public abstract class VisualElementRenderer<TElement> : ViewGroup, IVisualElementRenderer, IEffectControlProvider
        where TElement : VisualElement
    {
        protected VisualElementRenderer(Context context) : base(context) { }

        public TElement Element { get; private set; }

        VisualElement IVisualElementRenderer.Element => Element;

        public AView View => this;

        void IVisualElementRenderer.SetElement(VisualElement element) => SetElement((TElement)element);

        public void SetElement(TElement element)
        {
            var oldElement = Element;
            if (oldElement != null)
            {
                oldElement.PropertyChanged -= OnElementPropertyChanged;
                ((IElementController)oldElement).EffectControlProvider = null;
            }
            Element = element;
            if (element != null)
                element.PropertyChanged += OnElementPropertyChanged;
            OnElementChanged(new ElementChangedEventArgs<TElement>(oldElement, element));
            if (element != null)
                ((IElementController)element).EffectControlProvider = this;
        }

        protected virtual void OnElementChanged(ElementChangedEventArgs<TElement> e) { }

        protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) { }

        void IEffectControlProvider.RegisterEffect(Effect effect)
        {
            if (effect is PlatformEffect platformEffect)
                OnRegisterEffect(platformEffect);
        }

        protected virtual void OnRegisterEffect(PlatformEffect effect)
        {
            effect.SetContainer(this);
            effect.SetControl(this);
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b) { }

        protected override void Dispose(bool disposing)
        {
            if (disposing && Element != null)
                Element.PropertyChanged -= OnElementPropertyChanged;
            base.Dispose(disposing);
        }
    }

    /// <summary>A renderer showing one native view, its Control, laid out over the whole renderer.</summary>
    public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView>
        where TView : View where TNativeView : AView
    {
        protected ViewRenderer(Context context) : base(context) { }

        public TNativeView Control { get; private set; }

        protected void SetNativeControl(TNativeView control)
        {
            if (Control != null)
                RemoveView(Control);
            Control = control;
            AddView(control);
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            if (Control == null)
                return;
            Control.Measure(MeasureSpec.MakeMeasureSpec(r - l, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(b - t, MeasureSpecMode.Exactly));
            Control.Layout(0, 0, r - l, b - t);
        }

        protected override void OnRegisterEffect(PlatformEffect effect)
        {
            base.OnRegisterEffect(effect);
            effect.SetControl(Control);
        }
    }

    /// <summary>An effect on Android: its container is the renderer, its control the native view.</summary>
    public abstract class PlatformEffect : PlatformEffect<ViewGroup, AView> { }

    /// <summary>A Forms button shown as an Android button.</summary>
    public class ButtonRenderer : ViewRenderer<Button, AButton>
    {
        public ButtonRenderer(Context context) : base(context) { }

        protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
        {
            base.OnElementChanged(e);
            if (Control == null)
                SetNativeControl(new AButton(Context));
            if (e.NewElement != null)
                Control.Text = e.NewElement.Text;
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == Button.TextProperty.PropertyName)
                Control.Text = Element.Text;
        }
    }

    /// <summary>The activity a Forms app runs in: it loads the app and tells it when it goes to sleep
    /// and when it comes back.</summary>
    public class FormsAppCompatActivity : global::Android.App.Activity
    {
        Application application;
        bool paused;

        /// <summary>Makes the app the current one and starts it.</summary>
        protected void LoadApplication(Application application)
        {
            this.application = application ?? throw new ArgumentNullException(nameof(application));
            Application.SetCurrentApplication(application);
            application.SendStart();
        }

        protected override void OnPause()
        {
            base.OnPause();
            paused = true;
            application?.SendSleep();
        }

        protected override void OnResume()
        {
            base.OnResume();
            if (!paused)
                return;
            paused = false;
            application?.SendResume();
        }
    }
}

namespace Xamarin.Forms.Platform.Android.FastRenderers
{
    /// <summary>A Forms label shown as the Android text view it is itself.</summary>
    public class LabelRenderer : global::Android.Widget.TextView, IVisualElementRenderer, IEffectControlProvider
    {
        public LabelRenderer(Context context) : base(context) { }

        protected Label Element { get; private set; }

        protected global::Android.Widget.TextView Control => this;

        VisualElement IVisualElementRenderer.Element => Element;

        AView IVisualElementRenderer.View => this;

        void IVisualElementRenderer.SetElement(VisualElement element)
        {
            var label = (Label)element;
            var oldElement = Element;
            if (oldElement != null)
                ((IElementController)oldElement).EffectControlProvider = null;
            Element = label;
            OnElementChanged(new ElementChangedEventArgs<Label>(oldElement, label));
            ((IElementController)label).EffectControlProvider = this;
        }

        protected virtual void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            if (e.NewElement != null)
                Text = e.NewElement.Text;
        }

        void IEffectControlProvider.RegisterEffect(Effect effect)
        {
            if (effect is PlatformEffect platformEffect)
            {
                platformEffect.SetContainer(Parent);
                platformEffect.SetControl(this);
            }
        }
    }
}
