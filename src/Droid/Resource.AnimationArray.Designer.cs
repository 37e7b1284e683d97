using System;
using System.CodeDom.Compiler;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Content.Res;
using Java.Interop;

namespace ralvetor.Droid
{
	public partial class Resource
	{
		public Resource ()
		{
		}

		public partial class Animation
		{

			public const int abc_fade_in = 2130771968;

			public const int abc_fade_out = 2130771969;

			public const int abc_grow_fade_in_from_bottom = 2130771970;

			public const int abc_popup_enter = 2130771971;

			public const int abc_popup_exit = 2130771972;

			public const int abc_shrink_fade_out_from_bottom = 2130771973;

			public const int abc_slide_in_bottom = 2130771974;

			public const int abc_slide_in_top = 2130771975;

			public const int abc_slide_out_bottom = 2130771976;

			public const int abc_slide_out_top = 2130771977;

			public const int abc_tooltip_enter = 2130771978;

			public const int abc_tooltip_exit = 2130771979;

			public const int bottom_down = 2130771980;

			public const int bottom_up = 2130771981;

			public const int btn_checkbox_to_checked_box_inner_merged_animation = 2130771982;

			public const int btn_checkbox_to_checked_box_outer_merged_animation = 2130771983;

			public const int btn_checkbox_to_checked_icon_null_animation = 2130771984;

			public const int btn_checkbox_to_unchecked_box_inner_merged_animation = 2130771985;

			public const int btn_checkbox_to_unchecked_check_path_merged_animation = 2130771986;

			public const int btn_checkbox_to_unchecked_icon_null_animation = 2130771987;

			public const int btn_radio_to_off_mtrl_dot_group_animation = 2130771988;

			public const int btn_radio_to_off_mtrl_ring_outer_animation = 2130771989;

			public const int btn_radio_to_off_mtrl_ring_outer_path_animation = 2130771990;

			public const int btn_radio_to_on_mtrl_dot_group_animation = 2130771991;

			public const int btn_radio_to_on_mtrl_ring_outer_animation = 2130771992;

			public const int btn_radio_to_on_mtrl_ring_outer_path_animation = 2130771993;

			public const int design_bottom_sheet_slide_in = 2130771994;

			public const int design_bottom_sheet_slide_out = 2130771995;

			public const int design_snackbar_in = 2130771996;

			public const int design_snackbar_out = 2130771997;

			public const int enter_from_right = 2130771998;

			public const int exit_to_right = 2130771999;

			public const int fade_in = 2130772000;

			public const int fade_in_alt = 2130772001;

			public const int fade_in_fast = 2130772002;

			public const int fade_in_not_fast_alt = 2130772003;

			public const int fade_in_semi_fast = 2130772004;

			public const int fade_in_slow = 2130772005;

			public const int fade_in_slow_alt = 2130772006;

			public const int fade_out = 2130772007;

			public const int fade_out_alt = 2130772008;

			public const int fade_out_slow = 2130772009;

			public const int SfChart_Fade_In = 2130772010;

			public const int SfChart_Fade_Out = 2130772011;

			public const int SfChart_Scale_In = 2130772012;

			public const int SfChart_Scale_Out = 2130772013;

			public const int slide_in_left = 2130772014;

			public const int slide_in_right = 2130772015;

			public const int slide_left = 2130772016;

			public const int slide_out_left = 2130772017;

			public const int slide_out_right = 2130772018;

			public const int slide_right = 2130772019;
			
			static Animation()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Animation()
			{
			}
		}
		public class Animator
		{

			public const int design_appbar_state_list_animator = 2130837504;

			public const int design_fab_hide_motion_spec = 2130837505;

			public const int design_fab_show_motion_spec = 2130837506;

			public const int mtrl_btn_state_list_anim = 2130837507;

			public const int mtrl_btn_unelevated_state_list_anim = 2130837508;

			public const int mtrl_chip_state_list_anim = 2130837509;

			public const int mtrl_fab_hide_motion_spec = 2130837510;

			public const int mtrl_fab_show_motion_spec = 2130837511;

			public const int mtrl_fab_transformation_sheet_collapse_spec = 2130837512;

			public const int mtrl_fab_transformation_sheet_expand_spec = 2130837513;
			
			static Animator()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Animator()
			{
			}
		}
		
		public partial class Array
		{

			public const int pref_backgroundUpdateFrequency_entries = 2130903040;

			public const int pref_backgroundUpdateFrequency_values = 2130903041;

			public const int pref_background_entries = 2130903042;

			public const int pref_background_values = 2130903043;

			public const int pref_currentLocationDisplay_entries = 2130903044;

			public const int pref_currentLocationDisplay_values = 2130903045;

			public const int pref_currentTemperature_entries = 2130903046;

			public const int pref_currentTemperature_values = 2130903047;

			public const int pref_defaultScreen_entries = 2130903048;

			public const int pref_defaultScreen_values = 2130903049;

			public const int pref_defaultViewDaily_entries = 2130903050;

			public const int pref_defaultViewDaily_values = 2130903051;

			public const int pref_distance_entries = 2130903052;

			public const int pref_distance_values = 2130903053;

			public const int pref_font_entries = 2130903054;

			public const int pref_font_values = 2130903055;

			public const int pref_layout_entries = 2130903056;

			public const int pref_layout_values = 2130903057;

			public const int pref_pressure_entries = 2130903058;

			public const int pref_pressure_values = 2130903059;

			public const int pref_speed_entries = 2130903060;

			public const int pref_speed_values = 2130903061;

			public const int pref_supplementaryData_entries = 2130903062;

			public const int pref_supplementaryData_values = 2130903063;

			public const int pref_tabs_entries = 2130903064;

			public const int pref_tabs_values = 2130903065;

			public const int pref_temperatureDisplay_entries = 2130903066;

			public const int pref_temperatureDisplay_values = 2130903067;

			public const int pref_temperature_entries = 2130903068;

			public const int pref_temperature_values = 2130903069;

			public const int pref_theme_entries = 2130903070;

			public const int pref_theme_values = 2130903071;

			public const int pref_time_entries = 2130903072;

			public const int pref_time_values = 2130903073;

			public const int pref_views_entries = 2130903074;

			public const int pref_views_values = 2130903075;

			public const int pref_volume_entries = 2130903076;

			public const int pref_volume_values = 2130903077;

			public const int pref_weekend_entries = 2130903078;

			public const int pref_weekend_values = 2130903079;

			public const int pref_wind_speed_entries = 2130903080;

			public const int pref_wind_speed_values = 2130903081;

			public const int pref_wlayout_entries = 2130903082;

			public const int pref_wlayout_values = 2130903083;
			
			static Array()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Array()
			{
			}
		}
	}
}
