/*
 * Defines seven settings dialogs, each letting the user pick one value from a set of radio
 * buttons, all built on CustomDialogPreference. Every subclass does the same three things:
 * OnBindView sets the _type key before the base binds the view, OnCreateDialogView inflates its
 * own layout and picks its array resource of values before wiring widgets and handlers, and
 * SetupWidgetBinding refills _radios with that layout's buttons before letting the base finish.
 * The subclasses differ only in key, layout, values array and radio ids.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Views.Animations;
using Android.Preferences;
using Android.Util;
using Android.Widget;

using ralvetor.Droid.Classes;
using ralvetor.Models;

namespace ralvetor.Droid.Preferences
{
    /// <summary>
    /// Four-button variant under the "font" key; its three overrides are the pattern the other six
    /// classes repeat.
    /// </summary>
    public class FontDialogPreference : CustomDialogPreference
	{	protected RadioButton			_radioFira;
		protected RadioButton			_radioFiraMerri;
		protected RadioButton			_radioOg;
		protected RadioButton			_radioRoboto;
		
		public FontDialogPreference (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}
		
		public FontDialogPreference (Context context) : base (context)
		{
		}
		
		protected override void OnBindView (View view)
		{
			// The key is set before the base call so that it is already in place when the base
			// binding runs.
			_type = "font";
			
			base.OnBindView (view);	
		}
		
		protected override View OnCreateDialogView ()
		{
			// The layout is inflated without a parent, and _view and _arrayValues must be set
			// before SetupWidgetBinding and SetupEventHandlers run, because SetupWidgetBinding
			// finds its radios through _view.
			_view = View.Inflate (Context, Resource.Layout.Prefs_Font, null);
			
			_arrayValues = Resource.Array.FontValues;
			
			SetupWidgetBinding();
			SetupEventHandlers();
			
			// The base call comes last, once the view and its radios are ready, and its return
			// value is what the dialog shows as its content.
			return base.OnCreateDialogView ();
		}

		protected override void SetupWidgetBinding()
		{
			// _radios is cleared first because the dialog view is created again each time the
			// dialog opens; without it, buttons from an earlier inflation would stay in the
			// collection beside the new ones.
			_radios.Clear();
			
			// The order of the Add calls sets each button's position in _radios, so reordering
			// them changes which position each option holds.
			_radioFira = (RadioButton) _view.FindViewById (Resource.Id.font_fira);
			_radios.Add (_radioFira);
			_radioFiraMerri = (RadioButton) _view.FindViewById (Resource.Id.font_firamerri);
			_radios.Add (_radioFiraMerri);
			_radioOg = (RadioButton) _view.FindViewById (Resource.Id.font_og);
			_radios.Add (_radioOg);
			_radioRoboto = (RadioButton) _view.FindViewById (Resource.Id.font_roboto);
			_radios.Add (_radioRoboto);
			
			// The base call comes after the collection is filled so it works on this dialog's own
			// buttons.
			base.SetupWidgetBinding();
		}
	}
	
	/// <summary>
	/// Three-button variant under the "defaultScreen" key, with daily added before hourly and
	/// timeline.
	/// </summary>
	public class DefaultScreenDialogPreference : CustomDialogPreference
	{	protected RadioButton			_radioDaily;
		protected RadioButton			_radioHourly;
		protected RadioButton			_radioTimeline;
		
		public DefaultScreenDialogPreference (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}
		
		public DefaultScreenDialogPreference (Context context) : base (context)
		{
		}
		
		protected override void OnBindView (View view)
		{
			_type = "defaultScreen";
			
			base.OnBindView (view);	
		}
		
		protected override View OnCreateDialogView ()
		{
			_view = View.Inflate (Context, Resource.Layout.Prefs_DefaultScreen, null);
			
			_arrayValues = Resource.Array.DefaultScreenValues;
			
			SetupWidgetBinding();
			SetupEventHandlers();
			
			return base.OnCreateDialogView ();
		}

		protected override void SetupWidgetBinding()
		{
			_radios.Clear();
			
			_radioDaily = (RadioButton) _view.FindViewById (Resource.Id.defaultScreen_daily);
			_radios.Add (_radioDaily);
			_radioHourly = (RadioButton) _view.FindViewById (Resource.Id.defaultScreen_hourly);
			_radios.Add (_radioHourly);
			_radioTimeline = (RadioButton) _view.FindViewById (Resource.Id.defaultScreen_timeline);
			_radios.Add (_radioTimeline);
			
			base.SetupWidgetBinding();
		}
	}
	
	/// <summary>
	/// Two-button variant under the "layout" key; _radios holds comfy first, then dense.
	/// </summary>
	public class LayoutDialogPreference : CustomDialogPreference
	{	protected RadioButton			_radioComfy;
		protected RadioButton			_radioDense;
		
		public LayoutDialogPreference (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}
		
		public LayoutDialogPreference (Context context) : base (context)
		{
		}
		
		protected override void OnBindView (View view)
		{
			_type = "layout";
			
			base.OnBindView (view);	
		}
		
		protected override View OnCreateDialogView ()
		{
			_view = View.Inflate (Context, Resource.Layout.Prefs_Layout, null);
			
			_arrayValues = Resource.Array.LayoutValues;
			
			SetupWidgetBinding();
			SetupEventHandlers();
			
			return base.OnCreateDialogView ();
		}

		protected override void SetupWidgetBinding()
		{
			_radios.Clear();
			
			_radioComfy = (RadioButton) _view.FindViewById (Resource.Id.layout_comfy);
			_radios.Add (_radioComfy);
			_radioDense = (RadioButton) _view.FindViewById (Resource.Id.layout_dense);
			_radios.Add (_radioDense);
			
			base.SetupWidgetBinding();
		}
	}

    /// <summary>
    /// Four-button variant under the "notificationCurrentTemp" key, with its buttons added from off
    /// up to high priority.
    /// </summary>
    public class CurrentTemperatureDialogPreference : CustomDialogPreference
	{	protected RadioButton			_radioOff;
		protected RadioButton			_radioLowPriority;
		protected RadioButton			_radioMediumPriority;
		protected RadioButton			_radioHighPriority;
		
		public CurrentTemperatureDialogPreference (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}
		
		public CurrentTemperatureDialogPreference (Context context) : base (context)
		{
		}
		
		protected override void OnBindView (View view)
		{
			_type = "notificationCurrentTemp";
			
			base.OnBindView (view);	
		}
		
		protected override View OnCreateDialogView ()
		{
			_view = View.Inflate (Context, Resource.Layout.Prefs_CurrentTemp, null);
			
			_arrayValues = Resource.Array.CurrentTempNotificationPriorityValues;
			
			SetupWidgetBinding();
			SetupEventHandlers();
			
			return base.OnCreateDialogView ();
		}

		protected override void SetupWidgetBinding()
		{
			_radios.Clear();
			
			_radioOff = (RadioButton) _view.FindViewById (Resource.Id.notificationCurrentTemp_off);
			_radios.Add (_radioOff);
			_radioLowPriority = (RadioButton) _view.FindViewById (Resource.Id.notificationCurrentTemp_low);
			_radios.Add (_radioLowPriority);
			_radioMediumPriority = (RadioButton) _view.FindViewById (Resource.Id.notificationCurrentTemp_medium);
			_radios.Add (_radioMediumPriority);
			_radioHighPriority = (RadioButton) _view.FindViewById (Resource.Id.notificationCurrentTemp_high);
			_radios.Add (_radioHighPriority);
			
			base.SetupWidgetBinding();
		}
	}

    /// <summary>
    /// Two-button variant under the "clock" key, with the 12 button added before the 24 button.
    /// </summary>
    public class TimeDialogPreference : CustomDialogPreference
	{
	    protected RadioButton			_radio12;
		protected RadioButton			_radio24;
		
		public TimeDialogPreference (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}
		
		public TimeDialogPreference (Context context) : base (context)
		{
		}
		
		protected override void OnBindView (View view)
		{
			_type = "clock";
			
			base.OnBindView (view);	
		}
		
		protected override View OnCreateDialogView ()
		{
			_view = View.Inflate (Context, Resource.Layout.Prefs_Time, null);
			
			_arrayValues = Resource.Array.TimeValues;
			
			SetupWidgetBinding();
			SetupEventHandlers();
			
			return base.OnCreateDialogView ();
		}

		protected override void SetupWidgetBinding()
		{
			_radios.Clear();
			
			_radio12 = (RadioButton) _view.FindViewById (Resource.Id.time_12);
			_radios.Add (_radio12);
			_radio24 = (RadioButton) _view.FindViewById (Resource.Id.time_24);
			_radios.Add (_radio24);
			
			base.SetupWidgetBinding();
		}
	}

    /// <summary>
    /// Three-button variant under "currentLocationDisplay"; its radio ids area, city and street
    /// carry no prefix, unlike the ids in the other dialogs.
    /// </summary>
    public class CurrentLocationDisplayDialogPreference : CustomDialogPreference
	{	protected RadioButton			_radioArea;
		protected RadioButton			_radioCity;
		protected RadioButton			_radioStreet;
		
		public CurrentLocationDisplayDialogPreference (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}
		
		public CurrentLocationDisplayDialogPreference (Context context) : base (context)
		{
		}
		
		protected override void OnBindView (View view)
		{
			_type = "currentLocationDisplay";
			
			base.OnBindView (view);	
		}
		
		protected override View OnCreateDialogView ()
		{
			_view = View.Inflate (Context, Resource.Layout.Prefs_CurrentLocationDisplay, null);
			
			_arrayValues = Resource.Array.CurrentLocationDisplayValues;
			
			SetupWidgetBinding();
			SetupEventHandlers();
			
			return base.OnCreateDialogView ();
		}

		protected override void SetupWidgetBinding()
		{
			_radios.Clear();
			
			_radioArea = (RadioButton) _view.FindViewById (Resource.Id.area);
			_radios.Add (_radioArea);
			_radioCity = (RadioButton) _view.FindViewById (Resource.Id.city);
			_radios.Add (_radioCity);
			_radioStreet = (RadioButton) _view.FindViewById (Resource.Id.street);
			_radios.Add (_radioStreet);;
			
			base.SetupWidgetBinding();
		}
	}
	
	/// <summary>
	/// Three-button variant under "backgroundUpdateFrequency", adding its buttons from high down to
	/// low.
	/// </summary>
	public class BackgroundUpdateFrequencyDialogPreference : CustomDialogPreference
	{	protected RadioButton			_radioHigh;
		protected RadioButton			_radioModerate;
		protected RadioButton			_radioLow;
		
		public BackgroundUpdateFrequencyDialogPreference (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}
		
		public BackgroundUpdateFrequencyDialogPreference (Context context) : base (context)
		{
		}
		
		protected override void OnBindView (View view)
		{
			_type = "backgroundUpdateFrequency";
			
			base.OnBindView (view);	
		}
		
		protected override View OnCreateDialogView ()
		{
			_view = View.Inflate (Context, Resource.Layout.Prefs_BackgroundUpdateFreq, null);
			
			_arrayValues = Resource.Array.BackgroundUpdateFrequencyValues;
			
			SetupWidgetBinding();
			SetupEventHandlers();
			
			return base.OnCreateDialogView ();
		}

		protected override void SetupWidgetBinding()
		{
			_radios.Clear();
			
			_radioHigh = (RadioButton) _view.FindViewById (Resource.Id.backgroundUpdate_high);
			_radios.Add (_radioHigh);
			_radioModerate = (RadioButton) _view.FindViewById (Resource.Id.backgroundUpdate_moderate);
			_radios.Add (_radioModerate);
			_radioLow = (RadioButton) _view.FindViewById (Resource.Id.backgroundUpdate_low);
			_radios.Add (_radioLow);
			
			// As in every variant here, the base binding runs only after all of this dialog's
			// buttons are in _radios.
			base.SetupWidgetBinding();
		}
	}
}
