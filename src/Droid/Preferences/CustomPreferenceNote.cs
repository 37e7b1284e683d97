/*
 * Styles the title views of a settings category header and, when User_Droid.isPlus() returns
 * false, turns them into links to Activity_Store. OnBindView lets the base bind first, then looks
 * up the title, notifications_title and backgroundUpdate_title views by id and gives each one
 * found the body sans font. Any exception thrown during that work is swallowed so the header still
 * appears.
 */
using System;

using Android.Content;
using Android.Graphics;
using Android.Preferences;
using Android.Util;
using Android.Views;
using Android.Widget;

using ralvetor.Droid.Classes;
using ralvetor.Droid.Models;

namespace ralvetor.Droid.Preferences
{
    // control a custom category header appearance in settings
    public class CustomPreferenceNote : PreferenceCategory
    {
        /// <summary>
        /// The three constructors pass straight to PreferenceCategory so the header can be created
        /// in code or inflated from preference XML, with or without a default style.
        /// </summary>
        public CustomPreferenceNote (Context context) : base (context)
        {
        }
        
        public CustomPreferenceNote (Context context, IAttributeSet attrs) : base (context, attrs)
        {
        }
        
        public CustomPreferenceNote (Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle)
        {
        }

        /// <summary>
        /// Runs each time the preference's view is bound; the base call must come first because it
        /// fills in the standard views that this method then restyles.
        /// </summary>
        protected override void OnBindView (View view)
        {
            base.OnBindView (view);

            try
            {
                // On this path only the title is restyled and it gets no click handler; there is
                // no null check here, so a missing title view throws and the catch below absorbs
                // it.
                if (User_Droid.isPlus())
                {
                    TextView text = (TextView) view.FindViewById(Resource.Id.title);
                    Typeface font = Helper_Text.GetFont_BodySans(false);
                    text.SetTypeface(font, TypefaceStyle.Normal);
                }
                else
                {
                    // Each of the three ids is checked on its own because a given header layout
                    // may hold any subset of them, and only views actually present get the font
                    // and a tap that opens Activity_Store.
                    if (view.FindViewById(Resource.Id.title) != null)
                    {
                        TextView text = (TextView) view.FindViewById(Resource.Id.title);
                        Typeface font = Helper_Text.GetFont_BodySans(false);
                        text.SetTypeface(font, TypefaceStyle.Normal);

                        text.Click += delegate
                            {
                                Intent i = new Intent(Android.App.Application.Context, typeof(Activity_Store));
                                Activity_Main.Instance().StartActivity(i);
                            };
                    }
                    if (view.FindViewById(Resource.Id.notifications_title) != null)
                    {
                        TextView text = (TextView) view.FindViewById(Resource.Id.notifications_title);
                        Typeface font = Helper_Text.GetFont_BodySans(false);
                        text.SetTypeface(font, TypefaceStyle.Normal);

                        text.Click += delegate
                            {
                                Intent i = new Intent(Android.App.Application.Context, typeof(Activity_Store));
                                Activity_Main.Instance().StartActivity(i);
                            };
                    }
                    if (view.FindViewById(Resource.Id.backgroundUpdate_title) != null)
                    {
                        TextView text = (TextView) view.FindViewById(Resource.Id.backgroundUpdate_title);
                        Typeface font = Helper_Text.GetFont_BodySans(false);
                        text.SetTypeface(font, TypefaceStyle.Normal);

                        text.Click += delegate
                            {
                                Intent i = new Intent(Android.App.Application.Context, typeof(Activity_Store));
                                Activity_Main.Instance().StartActivity(i);
                            };
                    }
                }
            }
            catch (Exception)
            {
                
            }
        }
    }
}
