/*
 * Presents a car sign-in screen whose template offers an input-based sign-in method and a back
 * header action. The constructor sets Stage to 1 and registers the screen as its own lifecycle
 * observer. When the user completes input, the nested input listener calls Invalidate on the
 * screen, which makes the host call OnGetTemplate again and rebuild the template.
 */
using System;
using AndroidX.Car.App;
using AndroidX.Car.App.Model;
using AndroidX.Car.App.Model.SignIn;
using AndroidX.Lifecycle;
using Java.Interop;
using Xamarin.Forms;
using Action = AndroidX.Car.App.Model.Action;

namespace BravaZa.Droid.CarAppService
{
    public class SignInScreen : Screen, ILifecycleObserver, IOnClickListener
    {
        public string ErrorMessage { get; set; }
        public int Stage { get; set; }
        public SignInScreen(CarContext carContext) : base(carContext)
        {
            Marker = "SignInScreen";
            Stage = 1;

            Lifecycle.AddObserver(this);
        }
        [Lifecycle.Event.OnCreate]
        [Export]
        void OnCreate()
        {
        }
        [Lifecycle.Event.OnStart]
        [Export]
        void OnStart()
        {
        }
        [Lifecycle.Event.OnDestroy]
        [Export]
        void OnDestroy()
        {

        }

        public override ITemplate OnGetTemplate()
        {
            
            // Every call, including each one after Invalidate, builds a new template from scratch.
            return GetUsernameSignInTemplate();
        }

        public  ITemplate GetUsernameSignInTemplate()
        {
            // The listener keeps a reference to this screen so that completing input can call
            // Invalidate on it.
            var su = new SignInTemplate.Builder(new InputSignInMethod.Builder(new EmailInputListener(this)).Build());
            // Action.Back is the library's standard back action, shown in the template header.
            su.SetHeaderAction(AndroidX.Car.App.Model.Action.Back);
            return su.Build();
        }

        public void OnClick()
        {
        }

        /// <summary>
        /// Bridges the Java input-completed callback to the screen; deriving from Java.Lang.Object
        /// lets it be passed to the Java builder.
        /// </summary>
        private class EmailInputListener : Java.Lang.Object, InputSignInMethod.IOnInputCompletedListener
        {
            private SignInScreen screen;
            public EmailInputListener(SignInScreen _screen)
            {
                screen = _screen;
            }
            public void OnInputCompleted(string text)
            {


                screen.Invalidate();
            }
        }

        /// <summary>
        /// Click listener that looks up the screen manager through the outer screen's car context.
        /// </summary>
        private class SignInListener : Java.Lang.Object, IOnClickListener
        {
            private SignInScreen screen;
            public SignInListener(SignInScreen _screen)
            {
                screen = _screen;
            }
            public void OnClick()
            {
                var sc = screen.CarContext.GetCarService(CarContext.ScreenService) as ScreenManager;
      
            }
        }
        /// <summary>
        /// Click listener that pops the top screen off the stack, which leaves the sign-in screen
        /// when it is on top.
        /// </summary>
        private class SignInBackListener : Java.Lang.Object, IOnClickListener
        {
            private SignInScreen screen;
            public SignInBackListener(SignInScreen _screen)
            {
                screen = _screen;
            }
            public void OnClick()
            {
                var sc = screen.CarContext.GetCarService(CarContext.ScreenService) as ScreenManager;
                sc.Pop();
            }
        }
    }
}
