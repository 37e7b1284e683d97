/*
 * Hides or shows the soft keyboard for a given view through the InputMethodManager. Any exception
 * is swallowed, so a missing view or service simply does nothing.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Views.InputMethods;

namespace ralvetor.Droid.Classes
{
    public class Helper_Keyboard
    {
        public static void Hide(Context context, View view)
        {
            try
            {
                var imm = (InputMethodManager)context.GetSystemService(Context.InputMethodService);
                imm.HideSoftInputFromWindow(view.WindowToken, 0);
            }

            catch(System.Exception Exception) { }
        }

        public static void Show(Context context, View view)
        {
            try
            {
                // Focus is requested first because the input method shows only for the focused
                // view.
                view.RequestFocus();

                var imm = (InputMethodManager)context.GetSystemService(Context.InputMethodService);
                // Show is forced, and toggled only when the show request is not accepted;
                // any errors are swallowed.
                if (!imm.ShowSoftInput(view, ShowFlags.Forced))
                    imm.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.ImplicitOnly);
            }

            catch(Exception e) { }
        }
    }
}
