#pragma warning disable 1591

namespace ralvetor.Droid
{
	/// <summary>Resource designer</summary>
	public partial class Resource
	{

		public partial class Attribute
		{
			
			static Attribute()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute()
			{
			}
		}
		
		public class Boolean
		{
			
			// aapt resource value: 0x7f050000
			public const int abc_action_bar_embed_tabs = 2131034112;
			
			// aapt resource value: 0x7f050001
			public const int abc_allow_stacked_button_bar = 2131034113;
			
			// aapt resource value: 0x7f050002
			public const int abc_config_actionMenuItemAllCaps = 2131034114;
			
			// aapt resource value: 0x7f050003
			public const int config_materialPreferenceIconSpaceReserved = 2131034115;
			
			// aapt resource value: 0x7f050004
			public const int mtrl_btn_textappearance_all_caps = 2131034116;

			static Boolean()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Boolean()
			{
			}
		}
		
		public partial class Color
		{
			
			// aapt resource value: 0x7f060000
			public const int abc_background_cache_hint_selector_material_dark = 2131099648;
			
			// aapt resource value: 0x7f060001
			public const int abc_background_cache_hint_selector_material_light = 2131099649;
			
			// aapt resource value: 0x7f060002
			public const int abc_btn_colored_borderless_text_material = 2131099650;
			
			// aapt resource value: 0x7f060003
			public const int abc_btn_colored_text_material = 2131099651;
			
			// aapt resource value: 0x7f060004
			public const int abc_color_highlight_material = 2131099652;
			
			// aapt resource value: 0x7f060005
			public const int abc_hint_foreground_material_dark = 2131099653;
			
			// aapt resource value: 0x7f060006
			public const int abc_hint_foreground_material_light = 2131099654;
			
			// aapt resource value: 0x7f060007
			public const int abc_input_method_navigation_guard = 2131099655;
			
			// aapt resource value: 0x7f060008
			public const int abc_primary_text_disable_only_material_dark = 2131099656;
			
			// aapt resource value: 0x7f060009
			public const int abc_primary_text_disable_only_material_light = 2131099657;
			
			// aapt resource value: 0x7f06000a
			public const int abc_primary_text_material_dark = 2131099658;
			
			// aapt resource value: 0x7f06000b
			public const int abc_primary_text_material_light = 2131099659;
			
			// aapt resource value: 0x7f06000c
			public const int abc_search_url_text = 2131099660;
			
			// aapt resource value: 0x7f06000d
			public const int abc_search_url_text_normal = 2131099661;
			
			// aapt resource value: 0x7f06000e
			public const int abc_search_url_text_pressed = 2131099662;
			
			// aapt resource value: 0x7f06000f
			public const int abc_search_url_text_selected = 2131099663;
			
			// aapt resource value: 0x7f060010
			public const int abc_secondary_text_material_dark = 2131099664;
			
			// aapt resource value: 0x7f060011
			public const int abc_secondary_text_material_light = 2131099665;
			
			// aapt resource value: 0x7f060012
			public const int abc_tint_btn_checkable = 2131099666;
			
			// aapt resource value: 0x7f060013
			public const int abc_tint_default = 2131099667;
			
			// aapt resource value: 0x7f060014
			public const int abc_tint_edittext = 2131099668;
			
			// aapt resource value: 0x7f060015
			public const int abc_tint_seek_thumb = 2131099669;
			
			// aapt resource value: 0x7f060016
			public const int abc_tint_spinner = 2131099670;
			
			// aapt resource value: 0x7f060017
			public const int abc_tint_switch_track = 2131099671;
			
			// aapt resource value: 0x7f060018
			public const int accent_material_dark = 2131099672;
			
			// aapt resource value: 0x7f060019
			public const int accent_material_light = 2131099673;
			
			// aapt resource value: 0x7f06001a
			public const int background_floating_material_dark = 2131099674;
			
			// aapt resource value: 0x7f06001b
			public const int background_floating_material_light = 2131099675;
			
			// aapt resource value: 0x7f06001c
			public const int background_material_dark = 2131099676;
			
			// aapt resource value: 0x7f06001d
			public const int background_material_light = 2131099677;
			
			// aapt resource value: 0x7f06001e
			public const int bbg = 2131099678;
			
			// aapt resource value: 0x7f06001f
			public const int bbg_overlay = 2131099679;
			
			// aapt resource value: 0x7f060020
			public const int bbg_tabs = 2131099680;
			
			// aapt resource value: 0x7f060021
			public const int bbg_translucent = 2131099681;
			
			// aapt resource value: 0x7f060022
			public const int bottom_navigation_view = 2131099682;
			
			// aapt resource value: 0x7f060023
			public const int bright_foreground_disabled_material_dark = 2131099683;
			
			// aapt resource value: 0x7f060024
			public const int bright_foreground_disabled_material_light = 2131099684;
			
			// aapt resource value: 0x7f060025
			public const int bright_foreground_inverse_material_dark = 2131099685;
			
			// aapt resource value: 0x7f060026
			public const int bright_foreground_inverse_material_light = 2131099686;
			
			// aapt resource value: 0x7f060027
			public const int bright_foreground_material_dark = 2131099687;
			
			// aapt resource value: 0x7f060028
			public const int bright_foreground_material_light = 2131099688;
			
			// aapt resource value: 0x7f060029
			public const int browser_actions_bg_grey = 2131099689;
			
			// aapt resource value: 0x7f06002a
			public const int browser_actions_divider_color = 2131099690;
			
			// aapt resource value: 0x7f06002b
			public const int browser_actions_text_color = 2131099691;
			
			// aapt resource value: 0x7f06002c
			public const int browser_actions_title_color = 2131099692;
			
			// aapt resource value: 0x7f06002d
			public const int button_material_dark = 2131099693;
			
			// aapt resource value: 0x7f06002e
			public const int button_material_light = 2131099694;
			
			// aapt resource value: 0x7f06002f
			public const int cardview_dark_background = 2131099695;
			
			// aapt resource value: 0x7f060030
			public const int cardview_light_background = 2131099696;
			
			// aapt resource value: 0x7f060031
			public const int cardview_shadow_end_color = 2131099697;
			
			// aapt resource value: 0x7f060032
			public const int cardview_shadow_start_color = 2131099698;
			
			// aapt resource value: 0x7f060033
			public const int colour_splash = 2131099699;
			
			// aapt resource value: 0x7f060034
			public const int common_google_signin_btn_text_dark = 2131099700;
			
			// aapt resource value: 0x7f060035
			public const int common_google_signin_btn_text_dark_default = 2131099701;
			
			// aapt resource value: 0x7f060036
			public const int common_google_signin_btn_text_dark_disabled = 2131099702;
			
			// aapt resource value: 0x7f060037
			public const int common_google_signin_btn_text_dark_focused = 2131099703;
			
			// aapt resource value: 0x7f060038
			public const int common_google_signin_btn_text_dark_pressed = 2131099704;
			
			// aapt resource value: 0x7f060039
			public const int common_google_signin_btn_text_light = 2131099705;
			
			// aapt resource value: 0x7f06003a
			public const int common_google_signin_btn_text_light_default = 2131099706;
			
			// aapt resource value: 0x7f06003b
			public const int common_google_signin_btn_text_light_disabled = 2131099707;
			
			// aapt resource value: 0x7f06003c
			public const int common_google_signin_btn_text_light_focused = 2131099708;
			
			// aapt resource value: 0x7f06003d
			public const int common_google_signin_btn_text_light_pressed = 2131099709;
			
			// aapt resource value: 0x7f06003e
			public const int common_google_signin_btn_tint = 2131099710;
			
			// aapt resource value: 0x7f06003f
			public const int dbg = 2131099711;
			
			// aapt resource value: 0x7f060040
			public const int dbg_accent = 2131099712;
			
			// aapt resource value: 0x7f060041
			public const int dbg_accent_translucent = 2131099713;
			
			// aapt resource value: 0x7f060042
			public const int dbg_breeze_day = 2131099714;
			
			// aapt resource value: 0x7f060043
			public const int dbg_breeze_night = 2131099715;
			
			// aapt resource value: 0x7f060044
			public const int dbg_clear_day = 2131099716;
			
			// aapt resource value: 0x7f060045
			public const int dbg_clear_night = 2131099717;
			
			// aapt resource value: 0x7f060046
			public const int dbg_cloudy = 2131099718;
			
			// aapt resource value: 0x7f060047
			public const int dbg_custom = 2131099719;
			
			// aapt resource value: 0x7f060048
			public const int dbg_drizzle = 2131099720;
			
			// aapt resource value: 0x7f060049
			public const int dbg_fog = 2131099721;
			
			// aapt resource value: 0x7f06004a
			public const int dbg_hail = 2131099722;
			
			// aapt resource value: 0x7f06004b
			public const int dbg_less = 2131099723;
			
			// aapt resource value: 0x7f06004c
			public const int dbg_less_translucent = 2131099724;
			
			// aapt resource value: 0x7f06004d
			public const int dbg_moon = 2131099725;
			
			// aapt resource value: 0x7f06004e
			public const int dbg_mostlyclear_day = 2131099726;
			
			// aapt resource value: 0x7f06004f
			public const int dbg_mostlyclear_night = 2131099727;
			
			// aapt resource value: 0x7f060050
			public const int dbg_much_less = 2131099728;
			
			// aapt resource value: 0x7f060051
			public const int dbg_overcast = 2131099729;
			
			// aapt resource value: 0x7f060052
			public const int dbg_overlay = 2131099730;
			
			// aapt resource value: 0x7f060053
			public const int dbg_partlycloudy_day = 2131099731;
			
			// aapt resource value: 0x7f060054
			public const int dbg_partlycloudy_night = 2131099732;
			
			// aapt resource value: 0x7f060055
			public const int dbg_positive = 2131099733;
			
			// aapt resource value: 0x7f060056
			public const int dbg_primary = 2131099734;
			
			// aapt resource value: 0x7f060057
			public const int dbg_rain = 2131099735;
			
			// aapt resource value: 0x7f060058
			public const int dbg_secondary = 2131099736;
			
			// aapt resource value: 0x7f060059
			public const int dbg_sleet = 2131099737;
			
			// aapt resource value: 0x7f06005a
			public const int dbg_snow = 2131099738;
			
			// aapt resource value: 0x7f06005b
			public const int dbg_sunrise = 2131099739;
			
			// aapt resource value: 0x7f06005c
			public const int dbg_sunset = 2131099740;
			
			// aapt resource value: 0x7f06005d
			public const int dbg_tabs = 2131099741;
			
			// aapt resource value: 0x7f06005e
			public const int dbg_thunder = 2131099742;
			
			// aapt resource value: 0x7f06005f
			public const int dbg_tornado = 2131099743;
			
			// aapt resource value: 0x7f060060
			public const int dbg_translucent = 2131099744;
			
			// aapt resource value: 0x7f060061
			public const int dbg_wind_day = 2131099745;
			
			// aapt resource value: 0x7f060062
			public const int dbg_wind_night = 2131099746;
			
			// aapt resource value: 0x7f060063
			public const int dcbg_breeze_day = 2131099747;
			
			// aapt resource value: 0x7f060064
			public const int dcbg_breeze_night = 2131099748;
			
			// aapt resource value: 0x7f060065
			public const int dcbg_clear_day = 2131099749;
			
			// aapt resource value: 0x7f060066
			public const int dcbg_clear_night = 2131099750;
			
			// aapt resource value: 0x7f060067
			public const int dcbg_cloudy = 2131099751;
			
			// aapt resource value: 0x7f060068
			public const int dcbg_drizzle = 2131099752;
			
			// aapt resource value: 0x7f060069
			public const int dcbg_fog = 2131099753;
			
			// aapt resource value: 0x7f06006a
			public const int dcbg_hail = 2131099754;
			
			// aapt resource value: 0x7f06006b
			public const int dcbg_moon = 2131099755;
			
			// aapt resource value: 0x7f06006c
			public const int dcbg_mostlyclear_day = 2131099756;
			
			// aapt resource value: 0x7f06006d
			public const int dcbg_mostlyclear_night = 2131099757;
			
			// aapt resource value: 0x7f06006e
			public const int dcbg_overcast = 2131099758;
			
			// aapt resource value: 0x7f06006f
			public const int dcbg_partlycloudy_day = 2131099759;
			
			// aapt resource value: 0x7f060070
			public const int dcbg_partlycloudy_night = 2131099760;
			
			// aapt resource value: 0x7f060071
			public const int dcbg_rain = 2131099761;
			
			// aapt resource value: 0x7f060072
			public const int dcbg_sleet = 2131099762;
			
			// aapt resource value: 0x7f060073
			public const int dcbg_snow = 2131099763;
			
			// aapt resource value: 0x7f060074
			public const int dcbg_sunrise = 2131099764;
			
			// aapt resource value: 0x7f060075
			public const int dcbg_sunset = 2131099765;
			
			// aapt resource value: 0x7f060076
			public const int dcbg_thunder = 2131099766;
			
			// aapt resource value: 0x7f060077
			public const int dcbg_tornado = 2131099767;
			
			// aapt resource value: 0x7f060078
			public const int dcbg_wind_day = 2131099768;
			
			// aapt resource value: 0x7f060079
			public const int dcbg_wind_night = 2131099769;
			
			// aapt resource value: 0x7f06007a
			public const int dcfg_breeze_day = 2131099770;
			
			// aapt resource value: 0x7f06007b
			public const int dcfg_breeze_night = 2131099771;
			
			// aapt resource value: 0x7f06007c
			public const int dcfg_clear_day = 2131099772;
			
			// aapt resource value: 0x7f06007d
			public const int dcfg_clear_night = 2131099773;
			
			// aapt resource value: 0x7f06007e
			public const int dcfg_cloudy = 2131099774;
			
			// aapt resource value: 0x7f06007f
			public const int dcfg_drizzle = 2131099775;
			
			// aapt resource value: 0x7f060080
			public const int dcfg_fog = 2131099776;
			
			// aapt resource value: 0x7f060081
			public const int dcfg_hail = 2131099777;
			
			// aapt resource value: 0x7f060082
			public const int dcfg_moon = 2131099778;
			
			// aapt resource value: 0x7f060083
			public const int dcfg_mostlyclear_day = 2131099779;
			
			// aapt resource value: 0x7f060084
			public const int dcfg_mostlyclear_night = 2131099780;
			
			// aapt resource value: 0x7f060085
			public const int dcfg_overcast = 2131099781;
			
			// aapt resource value: 0x7f060086
			public const int dcfg_partlycloudy_day = 2131099782;
			
			// aapt resource value: 0x7f060087
			public const int dcfg_partlycloudy_night = 2131099783;
			
			// aapt resource value: 0x7f060088
			public const int dcfg_rain = 2131099784;
			
			// aapt resource value: 0x7f060089
			public const int dcfg_sleet = 2131099785;
			
			// aapt resource value: 0x7f06008a
			public const int dcfg_snow = 2131099786;
			
			// aapt resource value: 0x7f06008b
			public const int dcfg_sunrise = 2131099787;
			
			// aapt resource value: 0x7f06008c
			public const int dcfg_sunset = 2131099788;
			
			// aapt resource value: 0x7f06008d
			public const int dcfg_thunder = 2131099789;
			
			// aapt resource value: 0x7f06008e
			public const int dcfg_tornado = 2131099790;
			
			// aapt resource value: 0x7f06008f
			public const int dcfg_wind_day = 2131099791;
			
			// aapt resource value: 0x7f060090
			public const int dcfg_wind_night = 2131099792;
			
			// aapt resource value: 0x7f060091
			public const int dchart_bar = 2131099793;
			
			// aapt resource value: 0x7f060092
			public const int dctbg_breeze_day = 2131099794;
			
			// aapt resource value: 0x7f060093
			public const int dctbg_breeze_night = 2131099795;
			
			// aapt resource value: 0x7f060094
			public const int dctbg_clear_day = 2131099796;
			
			// aapt resource value: 0x7f060095
			public const int dctbg_clear_night = 2131099797;
			
			// aapt resource value: 0x7f060096
			public const int dctbg_cloudy = 2131099798;
			
			// aapt resource value: 0x7f060097
			public const int dctbg_drizzle = 2131099799;
			
			// aapt resource value: 0x7f060098
			public const int dctbg_fog = 2131099800;
			
			// aapt resource value: 0x7f060099
			public const int dctbg_hail = 2131099801;
			
			// aapt resource value: 0x7f06009a
			public const int dctbg_moon = 2131099802;
			
			// aapt resource value: 0x7f06009b
			public const int dctbg_mostlyclear_day = 2131099803;
			
			// aapt resource value: 0x7f06009c
			public const int dctbg_mostlyclear_night = 2131099804;
			
			// aapt resource value: 0x7f06009d
			public const int dctbg_overcast = 2131099805;
			
			// aapt resource value: 0x7f06009e
			public const int dctbg_partlycloudy_day = 2131099806;
			
			// aapt resource value: 0x7f06009f
			public const int dctbg_partlycloudy_night = 2131099807;
			
			// aapt resource value: 0x7f0600a0
			public const int dctbg_rain = 2131099808;
			
			// aapt resource value: 0x7f0600a1
			public const int dctbg_sleet = 2131099809;
			
			// aapt resource value: 0x7f0600a2
			public const int dctbg_snow = 2131099810;
			
			// aapt resource value: 0x7f0600a3
			public const int dctbg_sunrise = 2131099811;
			
			// aapt resource value: 0x7f0600a4
			public const int dctbg_sunset = 2131099812;
			
			// aapt resource value: 0x7f0600a5
			public const int dctbg_thunder = 2131099813;
			
			// aapt resource value: 0x7f0600a6
			public const int dctbg_tornado = 2131099814;
			
			// aapt resource value: 0x7f0600a7
			public const int dctbg_wind_day = 2131099815;
			
			// aapt resource value: 0x7f0600a8
			public const int dctbg_wind_night = 2131099816;
			
			// aapt resource value: 0x7f0600a9
			public const int design_bottom_navigation_shadow_color = 2131099817;
			
			// aapt resource value: 0x7f0600aa
			public const int design_default_color_primary = 2131099818;
			
			// aapt resource value: 0x7f0600ab
			public const int design_default_color_primary_dark = 2131099819;
			
			// aapt resource value: 0x7f0600ac
			public const int design_error = 2131099820;
			
			// aapt resource value: 0x7f0600ad
			public const int design_fab_shadow_end_color = 2131099821;
			
			// aapt resource value: 0x7f0600ae
			public const int design_fab_shadow_mid_color = 2131099822;
			
			// aapt resource value: 0x7f0600af
			public const int design_fab_shadow_start_color = 2131099823;
			
			// aapt resource value: 0x7f0600b0
			public const int design_fab_stroke_end_inner_color = 2131099824;
			
			// aapt resource value: 0x7f0600b1
			public const int design_fab_stroke_end_outer_color = 2131099825;
			
			// aapt resource value: 0x7f0600b2
			public const int design_fab_stroke_top_inner_color = 2131099826;
			
			// aapt resource value: 0x7f0600b3
			public const int design_fab_stroke_top_outer_color = 2131099827;
			
			// aapt resource value: 0x7f0600b4
			public const int design_snackbar_background_color = 2131099828;
			
			// aapt resource value: 0x7f0600b5
			public const int design_tint_password_toggle = 2131099829;
			
			// aapt resource value: 0x7f0600b6
			public const int dfg_breeze_day = 2131099830;
			
			// aapt resource value: 0x7f0600b7
			public const int dfg_breeze_night = 2131099831;
			
			// aapt resource value: 0x7f0600b8
			public const int dfg_clear_day = 2131099832;
			
			// aapt resource value: 0x7f0600b9
			public const int dfg_clear_night = 2131099833;
			
			// aapt resource value: 0x7f0600ba
			public const int dfg_cloudy = 2131099834;
			
			// aapt resource value: 0x7f0600bb
			public const int dfg_drizzle = 2131099835;
			
			// aapt resource value: 0x7f0600bc
			public const int dfg_fog = 2131099836;
			
			// aapt resource value: 0x7f0600bd
			public const int dfg_hail = 2131099837;
			
			// aapt resource value: 0x7f0600be
			public const int dfg_moon = 2131099838;
			
			// aapt resource value: 0x7f0600bf
			public const int dfg_mostlyclear_day = 2131099839;
			
			// aapt resource value: 0x7f0600c0
			public const int dfg_mostlyclear_night = 2131099840;
			
			// aapt resource value: 0x7f0600c1
			public const int dfg_overcast = 2131099841;
			
			// aapt resource value: 0x7f0600c2
			public const int dfg_partlycloudy_day = 2131099842;
			
			// aapt resource value: 0x7f0600c3
			public const int dfg_partlycloudy_night = 2131099843;
			
			// aapt resource value: 0x7f0600c4
			public const int dfg_rain = 2131099844;
			
			// aapt resource value: 0x7f0600c5
			public const int dfg_sleet = 2131099845;
			
			// aapt resource value: 0x7f0600c6
			public const int dfg_snow = 2131099846;
			
			// aapt resource value: 0x7f0600c7
			public const int dfg_sunrise = 2131099847;
			
			// aapt resource value: 0x7f0600c8
			public const int dfg_sunset = 2131099848;
			
			// aapt resource value: 0x7f0600c9
			public const int dfg_thunder = 2131099849;
			
			// aapt resource value: 0x7f0600ca
			public const int dfg_tornado = 2131099850;
			
			// aapt resource value: 0x7f0600cb
			public const int dfg_wind_day = 2131099851;
			
			// aapt resource value: 0x7f0600cc
			public const int dfg_wind_night = 2131099852;
			
			// aapt resource value: 0x7f0600cd
			public const int dfloaters = 2131099853;
			
			// aapt resource value: 0x7f0600ce
			public const int dform_controls = 2131099854;
			
			// aapt resource value: 0x7f0600cf
			public const int dim_foreground_disabled_material_dark = 2131099855;
			
			// aapt resource value: 0x7f0600d0
			public const int dim_foreground_disabled_material_light = 2131099856;
			
			// aapt resource value: 0x7f0600d1
			public const int dim_foreground_material_dark = 2131099857;
			
			// aapt resource value: 0x7f0600d2
			public const int dim_foreground_material_light = 2131099858;
			
			// aapt resource value: 0x7f0600d3
			public const int dtbg_breeze_day = 2131099859;
			
			// aapt resource value: 0x7f0600d4
			public const int dtbg_breeze_night = 2131099860;
			
			// aapt resource value: 0x7f0600d5
			public const int dtbg_clear_day = 2131099861;
			
			// aapt resource value: 0x7f0600d6
			public const int dtbg_clear_night = 2131099862;
			
			// aapt resource value: 0x7f0600d7
			public const int dtbg_cloudy = 2131099863;
			
			// aapt resource value: 0x7f0600d8
			public const int dtbg_drizzle = 2131099864;
			
			// aapt resource value: 0x7f0600d9
			public const int dtbg_fog = 2131099865;
			
			// aapt resource value: 0x7f0600da
			public const int dtbg_hail = 2131099866;
			
			// aapt resource value: 0x7f0600db
			public const int dtbg_moon = 2131099867;
			
			// aapt resource value: 0x7f0600dc
			public const int dtbg_mostlyclear_day = 2131099868;
			
			// aapt resource value: 0x7f0600dd
			public const int dtbg_mostlyclear_night = 2131099869;
			
			// aapt resource value: 0x7f0600de
			public const int dtbg_overcast = 2131099870;
			
			// aapt resource value: 0x7f0600df
			public const int dtbg_partlycloudy_day = 2131099871;
			
			// aapt resource value: 0x7f0600e0
			public const int dtbg_partlycloudy_night = 2131099872;
			
			// aapt resource value: 0x7f0600e1
			public const int dtbg_rain = 2131099873;
			
			// aapt resource value: 0x7f0600e2
			public const int dtbg_sleet = 2131099874;
			
			// aapt resource value: 0x7f0600e3
			public const int dtbg_snow = 2131099875;
			
			// aapt resource value: 0x7f0600e4
			public const int dtbg_sunrise = 2131099876;
			
			// aapt resource value: 0x7f0600e5
			public const int dtbg_sunset = 2131099877;
			
			// aapt resource value: 0x7f0600e6
			public const int dtbg_thunder = 2131099878;
			
			// aapt resource value: 0x7f0600e7
			public const int dtbg_tornado = 2131099879;
			
			// aapt resource value: 0x7f0600e8
			public const int dtbg_wind_day = 2131099880;
			
			// aapt resource value: 0x7f0600e9
			public const int dtbg_wind_night = 2131099881;
			
			// aapt resource value: 0x7f0600ea
			public const int dtext = 2131099882;
			
			// aapt resource value: 0x7f0600eb
			public const int dtext_accent = 2131099883;
			
			// aapt resource value: 0x7f0600ec
			public const int dtext_alert = 2131099884;
			
			// aapt resource value: 0x7f0600ed
			public const int dtext_more_subtle = 2131099885;
			
			// aapt resource value: 0x7f0600ee
			public const int dtext_most_subtle = 2131099886;
			
			// aapt resource value: 0x7f0600ef
			public const int dtext_note = 2131099887;
			
			// aapt resource value: 0x7f0600f0
			public const int dtext_primary = 2131099888;
			
			// aapt resource value: 0x7f0600f1
			public const int dtext_secondary = 2131099889;
			
			// aapt resource value: 0x7f0600f2
			public const int dtext_subtle = 2131099890;
			
			// aapt resource value: 0x7f0600f3
			public const int error_color_material_dark = 2131099891;
			
			// aapt resource value: 0x7f0600f4
			public const int error_color_material_light = 2131099892;
			
			// aapt resource value: 0x7f0600f5
			public const int foreground_material_dark = 2131099893;
			
			// aapt resource value: 0x7f0600f6
			public const int foreground_material_light = 2131099894;
			
			// aapt resource value: 0x7f0600f7
			public const int highlighted_text_material_dark = 2131099895;
			
			// aapt resource value: 0x7f0600f8
			public const int highlighted_text_material_light = 2131099896;
			
			// aapt resource value: 0x7f0600f9
			public const int lbg = 2131099897;
			
			// aapt resource value: 0x7f0600fa
			public const int lbg_accent = 2131099898;
			
			// aapt resource value: 0x7f0600fb
			public const int lbg_accent_translucent = 2131099899;
			
			// aapt resource value: 0x7f0600fc
			public const int lbg_breeze_day = 2131099900;
			
			// aapt resource value: 0x7f0600fd
			public const int lbg_breeze_night = 2131099901;
			
			// aapt resource value: 0x7f0600fe
			public const int lbg_clear_day = 2131099902;
			
			// aapt resource value: 0x7f0600ff
			public const int lbg_clear_night = 2131099903;
			
			// aapt resource value: 0x7f060100
			public const int lbg_cloudy = 2131099904;
			
			// aapt resource value: 0x7f060101
			public const int lbg_custom = 2131099905;
			
			// aapt resource value: 0x7f060102
			public const int lbg_drizzle = 2131099906;
			
			// aapt resource value: 0x7f060103
			public const int lbg_fog = 2131099907;
			
			// aapt resource value: 0x7f060104
			public const int lbg_hail = 2131099908;
			
			// aapt resource value: 0x7f060105
			public const int lbg_less = 2131099909;
			
			// aapt resource value: 0x7f060106
			public const int lbg_less_translucent = 2131099910;
			
			// aapt resource value: 0x7f060107
			public const int lbg_moon = 2131099911;
			
			// aapt resource value: 0x7f060108
			public const int lbg_mostlyclear_day = 2131099912;
			
			// aapt resource value: 0x7f060109
			public const int lbg_mostlyclear_night = 2131099913;
			
			// aapt resource value: 0x7f06010a
			public const int lbg_much_less = 2131099914;
			
			// aapt resource value: 0x7f06010b
			public const int lbg_overcast = 2131099915;
			
			// aapt resource value: 0x7f06010c
			public const int lbg_overlay = 2131099916;
			
			// aapt resource value: 0x7f06010d
			public const int lbg_partlycloudy_day = 2131099917;
			
			// aapt resource value: 0x7f06010e
			public const int lbg_partlycloudy_night = 2131099918;
			
			// aapt resource value: 0x7f06010f
			public const int lbg_positive = 2131099919;
			
			// aapt resource value: 0x7f060110
			public const int lbg_primary = 2131099920;
			
			// aapt resource value: 0x7f060111
			public const int lbg_rain = 2131099921;
			
			// aapt resource value: 0x7f060112
			public const int lbg_secondary = 2131099922;
			
			// aapt resource value: 0x7f060113
			public const int lbg_sleet = 2131099923;
			
			// aapt resource value: 0x7f060114
			public const int lbg_snow = 2131099924;
			
			// aapt resource value: 0x7f060115
			public const int lbg_sunrise = 2131099925;
			
			// aapt resource value: 0x7f060116
			public const int lbg_sunset = 2131099926;
			
			// aapt resource value: 0x7f060117
			public const int lbg_tabs = 2131099927;
			
			// aapt resource value: 0x7f060118
			public const int lbg_thunder = 2131099928;
			
			// aapt resource value: 0x7f060119
			public const int lbg_tornado = 2131099929;
			
			// aapt resource value: 0x7f06011a
			public const int lbg_translucent = 2131099930;
			
			// aapt resource value: 0x7f06011b
			public const int lbg_wind_day = 2131099931;
			
			// aapt resource value: 0x7f06011c
			public const int lbg_wind_night = 2131099932;
			
			// aapt resource value: 0x7f06011d
			public const int lcbg_breeze_day = 2131099933;
			
			// aapt resource value: 0x7f06011e
			public const int lcbg_breeze_night = 2131099934;
			
			// aapt resource value: 0x7f06011f
			public const int lcbg_clear_day = 2131099935;
			
			// aapt resource value: 0x7f060120
			public const int lcbg_clear_night = 2131099936;
			
			// aapt resource value: 0x7f060121
			public const int lcbg_cloudy = 2131099937;
			
			// aapt resource value: 0x7f060122
			public const int lcbg_drizzle = 2131099938;
			
			// aapt resource value: 0x7f060123
			public const int lcbg_fog = 2131099939;
			
			// aapt resource value: 0x7f060124
			public const int lcbg_hail = 2131099940;
			
			// aapt resource value: 0x7f060125
			public const int lcbg_moon = 2131099941;
			
			// aapt resource value: 0x7f060126
			public const int lcbg_mostlyclear_day = 2131099942;
			
			// aapt resource value: 0x7f060127
			public const int lcbg_mostlyclear_night = 2131099943;
			
			// aapt resource value: 0x7f060128
			public const int lcbg_overcast = 2131099944;
			
			// aapt resource value: 0x7f060129
			public const int lcbg_partlycloudy_day = 2131099945;
			
			// aapt resource value: 0x7f06012a
			public const int lcbg_partlycloudy_night = 2131099946;
			
			// aapt resource value: 0x7f06012b
			public const int lcbg_rain = 2131099947;
			
			// aapt resource value: 0x7f06012c
			public const int lcbg_sleet = 2131099948;
			
			// aapt resource value: 0x7f06012d
			public const int lcbg_snow = 2131099949;
			
			// aapt resource value: 0x7f06012e
			public const int lcbg_sunrise = 2131099950;
			
			// aapt resource value: 0x7f06012f
			public const int lcbg_sunset = 2131099951;
			
			// aapt resource value: 0x7f060130
			public const int lcbg_thunder = 2131099952;
			
			// aapt resource value: 0x7f060131
			public const int lcbg_tornado = 2131099953;
			
			// aapt resource value: 0x7f060132
			public const int lcbg_wind_day = 2131099954;
			
			// aapt resource value: 0x7f060133
			public const int lcbg_wind_night = 2131099955;
			
			// aapt resource value: 0x7f060134
			public const int lcfg_breeze_day = 2131099956;
			
			// aapt resource value: 0x7f060135
			public const int lcfg_breeze_night = 2131099957;
			
			// aapt resource value: 0x7f060136
			public const int lcfg_clear_day = 2131099958;
			
			// aapt resource value: 0x7f060137
			public const int lcfg_clear_night = 2131099959;
			
			// aapt resource value: 0x7f060138
			public const int lcfg_cloudy = 2131099960;
			
			// aapt resource value: 0x7f060139
			public const int lcfg_drizzle = 2131099961;
			
			// aapt resource value: 0x7f06013a
			public const int lcfg_fog = 2131099962;
			
			// aapt resource value: 0x7f06013b
			public const int lcfg_hail = 2131099963;
			
			// aapt resource value: 0x7f06013c
			public const int lcfg_moon = 2131099964;
			
			// aapt resource value: 0x7f06013d
			public const int lcfg_mostlyclear_day = 2131099965;
			
			// aapt resource value: 0x7f06013e
			public const int lcfg_mostlyclear_night = 2131099966;
			
			// aapt resource value: 0x7f06013f
			public const int lcfg_overcast = 2131099967;
			
			// aapt resource value: 0x7f060140
			public const int lcfg_partlycloudy_day = 2131099968;
			
			// aapt resource value: 0x7f060141
			public const int lcfg_partlycloudy_night = 2131099969;
			
			// aapt resource value: 0x7f060142
			public const int lcfg_rain = 2131099970;
			
			// aapt resource value: 0x7f060143
			public const int lcfg_sleet = 2131099971;
			
			// aapt resource value: 0x7f060144
			public const int lcfg_snow = 2131099972;
			
			// aapt resource value: 0x7f060145
			public const int lcfg_sunrise = 2131099973;
			
			// aapt resource value: 0x7f060146
			public const int lcfg_sunset = 2131099974;
			
			// aapt resource value: 0x7f060147
			public const int lcfg_thunder = 2131099975;
			
			// aapt resource value: 0x7f060148
			public const int lcfg_tornado = 2131099976;
			
			// aapt resource value: 0x7f060149
			public const int lcfg_wind_day = 2131099977;
			
			// aapt resource value: 0x7f06014a
			public const int lcfg_wind_night = 2131099978;
			
			// aapt resource value: 0x7f06014b
			public const int lchart_bar = 2131099979;
			
			// aapt resource value: 0x7f06014c
			public const int lctbg_breeze_day = 2131099980;
			
			// aapt resource value: 0x7f06014d
			public const int lctbg_breeze_night = 2131099981;
			
			// aapt resource value: 0x7f06014e
			public const int lctbg_clear_day = 2131099982;
			
			// aapt resource value: 0x7f06014f
			public const int lctbg_clear_night = 2131099983;
			
			// aapt resource value: 0x7f060150
			public const int lctbg_cloudy = 2131099984;
			
			// aapt resource value: 0x7f060151
			public const int lctbg_drizzle = 2131099985;
			
			// aapt resource value: 0x7f060152
			public const int lctbg_fog = 2131099986;
			
			// aapt resource value: 0x7f060153
			public const int lctbg_hail = 2131099987;
			
			// aapt resource value: 0x7f060154
			public const int lctbg_moon = 2131099988;
			
			// aapt resource value: 0x7f060155
			public const int lctbg_mostlyclear_day = 2131099989;
			
			// aapt resource value: 0x7f060156
			public const int lctbg_mostlyclear_night = 2131099990;
			
			// aapt resource value: 0x7f060157
			public const int lctbg_overcast = 2131099991;
			
			// aapt resource value: 0x7f060158
			public const int lctbg_partlycloudy_day = 2131099992;
			
			// aapt resource value: 0x7f060159
			public const int lctbg_partlycloudy_night = 2131099993;
			
			// aapt resource value: 0x7f06015a
			public const int lctbg_rain = 2131099994;
			
			// aapt resource value: 0x7f06015b
			public const int lctbg_sleet = 2131099995;
			
			// aapt resource value: 0x7f06015c
			public const int lctbg_snow = 2131099996;
			
			// aapt resource value: 0x7f06015d
			public const int lctbg_sunrise = 2131099997;
			
			// aapt resource value: 0x7f06015e
			public const int lctbg_sunset = 2131099998;
			
			// aapt resource value: 0x7f06015f
			public const int lctbg_thunder = 2131099999;
			
			// aapt resource value: 0x7f060160
			public const int lctbg_tornado = 2131100000;
			
			// aapt resource value: 0x7f060161
			public const int lctbg_wind_day = 2131100001;
			
			// aapt resource value: 0x7f060162
			public const int lctbg_wind_night = 2131100002;
			
			// aapt resource value: 0x7f060163
			public const int lfg_breeze_day = 2131100003;
			
			// aapt resource value: 0x7f060164
			public const int lfg_breeze_night = 2131100004;
			
			// aapt resource value: 0x7f060165
			public const int lfg_clear_day = 2131100005;
			
			// aapt resource value: 0x7f060166
			public const int lfg_clear_night = 2131100006;
			
			// aapt resource value: 0x7f060167
			public const int lfg_cloudy = 2131100007;
			
			// aapt resource value: 0x7f060168
			public const int lfg_drizzle = 2131100008;
			
			// aapt resource value: 0x7f060169
			public const int lfg_fog = 2131100009;
			
			// aapt resource value: 0x7f06016a
			public const int lfg_hail = 2131100010;
			
			// aapt resource value: 0x7f06016b
			public const int lfg_moon = 2131100011;
			
			// aapt resource value: 0x7f06016c
			public const int lfg_mostlyclear_day = 2131100012;
			
			// aapt resource value: 0x7f06016d
			public const int lfg_mostlyclear_night = 2131100013;
			
			// aapt resource value: 0x7f06016e
			public const int lfg_overcast = 2131100014;
			
			// aapt resource value: 0x7f06016f
			public const int lfg_partlycloudy_day = 2131100015;
			
			// aapt resource value: 0x7f060170
			public const int lfg_partlycloudy_night = 2131100016;
			
			// aapt resource value: 0x7f060171
			public const int lfg_rain = 2131100017;
			
			// aapt resource value: 0x7f060172
			public const int lfg_sleet = 2131100018;
			
			// aapt resource value: 0x7f060173
			public const int lfg_snow = 2131100019;
			
			// aapt resource value: 0x7f060174
			public const int lfg_sunrise = 2131100020;
			
			// aapt resource value: 0x7f060175
			public const int lfg_sunset = 2131100021;
			
			// aapt resource value: 0x7f060176
			public const int lfg_thunder = 2131100022;
			
			// aapt resource value: 0x7f060177
			public const int lfg_tornado = 2131100023;
			
			// aapt resource value: 0x7f060178
			public const int lfg_wind_day = 2131100024;
			
			// aapt resource value: 0x7f060179
			public const int lfg_wind_night = 2131100025;
			
			// aapt resource value: 0x7f06017a
			public const int lfloaters = 2131100026;
			
			// aapt resource value: 0x7f06017b
			public const int lform_controls = 2131100027;
			
			// aapt resource value: 0x7f06017c
			public const int ltbg_breeze_day = 2131100028;
			
			// aapt resource value: 0x7f06017d
			public const int ltbg_breeze_night = 2131100029;
			
			// aapt resource value: 0x7f06017e
			public const int ltbg_clear_day = 2131100030;
			
			// aapt resource value: 0x7f06017f
			public const int ltbg_clear_night = 2131100031;
			
			// aapt resource value: 0x7f060180
			public const int ltbg_cloudy = 2131100032;
			
			// aapt resource value: 0x7f060181
			public const int ltbg_drizzle = 2131100033;
			
			// aapt resource value: 0x7f060182
			public const int ltbg_fog = 2131100034;
			
			// aapt resource value: 0x7f060183
			public const int ltbg_hail = 2131100035;
			
			// aapt resource value: 0x7f060184
			public const int ltbg_moon = 2131100036;
			
			// aapt resource value: 0x7f060185
			public const int ltbg_mostlyclear_day = 2131100037;
			
			// aapt resource value: 0x7f060186
			public const int ltbg_mostlyclear_night = 2131100038;
			
			// aapt resource value: 0x7f060187
			public const int ltbg_overcast = 2131100039;
			
			// aapt resource value: 0x7f060188
			public const int ltbg_partlycloudy_day = 2131100040;
			
			// aapt resource value: 0x7f060189
			public const int ltbg_partlycloudy_night = 2131100041;
			
			// aapt resource value: 0x7f06018a
			public const int ltbg_rain = 2131100042;
			
			// aapt resource value: 0x7f06018b
			public const int ltbg_sleet = 2131100043;
			
			// aapt resource value: 0x7f06018c
			public const int ltbg_snow = 2131100044;
			
			// aapt resource value: 0x7f06018d
			public const int ltbg_sunrise = 2131100045;
			
			// aapt resource value: 0x7f06018e
			public const int ltbg_sunset = 2131100046;
			
			// aapt resource value: 0x7f06018f
			public const int ltbg_thunder = 2131100047;
			
			// aapt resource value: 0x7f060190
			public const int ltbg_tornado = 2131100048;
			
			// aapt resource value: 0x7f060191
			public const int ltbg_wind_day = 2131100049;
			
			// aapt resource value: 0x7f060192
			public const int ltbg_wind_night = 2131100050;
			
			// aapt resource value: 0x7f060193
			public const int ltext = 2131100051;
			
			// aapt resource value: 0x7f060194
			public const int ltext_accent = 2131100052;
			
			// aapt resource value: 0x7f060195
			public const int ltext_alert = 2131100053;
			
			// aapt resource value: 0x7f060196
			public const int ltext_more_subtle = 2131100054;
			
			// aapt resource value: 0x7f060197
			public const int ltext_most_subtle = 2131100055;
			
			// aapt resource value: 0x7f060198
			public const int ltext_note = 2131100056;
			
			// aapt resource value: 0x7f060199
			public const int ltext_primary = 2131100057;
			
			// aapt resource value: 0x7f06019a
			public const int ltext_secondary = 2131100058;
			
			// aapt resource value: 0x7f06019b
			public const int ltext_subtle = 2131100059;
			
			// aapt resource value: 0x7f06019c
			public const int material_blue_grey_800 = 2131100060;
			
			// aapt resource value: 0x7f06019d
			public const int material_blue_grey_900 = 2131100061;
			
			// aapt resource value: 0x7f06019e
			public const int material_blue_grey_950 = 2131100062;
			
			// aapt resource value: 0x7f06019f
			public const int material_deep_teal_200 = 2131100063;
			
			// aapt resource value: 0x7f0601a0
			public const int material_deep_teal_500 = 2131100064;
			
			// aapt resource value: 0x7f0601a1
			public const int material_grey_100 = 2131100065;
			
			// aapt resource value: 0x7f0601a2
			public const int material_grey_300 = 2131100066;
			
			// aapt resource value: 0x7f0601a3
			public const int material_grey_50 = 2131100067;
			
			// aapt resource value: 0x7f0601a4
			public const int material_grey_600 = 2131100068;
			
			// aapt resource value: 0x7f0601a5
			public const int material_grey_800 = 2131100069;
			
			// aapt resource value: 0x7f0601a6
			public const int material_grey_850 = 2131100070;
			
			// aapt resource value: 0x7f0601a7
			public const int material_grey_900 = 2131100071;
			
			// aapt resource value: 0x7f0601a8
			public const int mtrl_bottom_nav_colored_item_tint = 2131100072;
			
			// aapt resource value: 0x7f0601a9
			public const int mtrl_bottom_nav_item_tint = 2131100073;
			
			// aapt resource value: 0x7f0601aa
			public const int mtrl_btn_bg_color_disabled = 2131100074;
			
			// aapt resource value: 0x7f0601ab
			public const int mtrl_btn_bg_color_selector = 2131100075;
			
			// aapt resource value: 0x7f0601ac
			public const int mtrl_btn_ripple_color = 2131100076;
			
			// aapt resource value: 0x7f0601ad
			public const int mtrl_btn_stroke_color_selector = 2131100077;
			
			// aapt resource value: 0x7f0601ae
			public const int mtrl_btn_text_btn_ripple_color = 2131100078;
			
			// aapt resource value: 0x7f0601af
			public const int mtrl_btn_text_color_disabled = 2131100079;
			
			// aapt resource value: 0x7f0601b0
			public const int mtrl_btn_text_color_selector = 2131100080;
			
			// aapt resource value: 0x7f0601b1
			public const int mtrl_btn_transparent_bg_color = 2131100081;
			
			// aapt resource value: 0x7f0601b2
			public const int mtrl_chip_background_color = 2131100082;
			
			// aapt resource value: 0x7f0601b3
			public const int mtrl_chip_close_icon_tint = 2131100083;
			
			// aapt resource value: 0x7f0601b4
			public const int mtrl_chip_ripple_color = 2131100084;
			
			// aapt resource value: 0x7f0601b5
			public const int mtrl_chip_text_color = 2131100085;
			
			// aapt resource value: 0x7f0601b6
			public const int mtrl_fab_ripple_color = 2131100086;
			
			// aapt resource value: 0x7f0601b7
			public const int mtrl_scrim_color = 2131100087;
			
			// aapt resource value: 0x7f0601b8
			public const int mtrl_tabs_colored_ripple_color = 2131100088;
			
			// aapt resource value: 0x7f0601b9
			public const int mtrl_tabs_icon_color_selector = 2131100089;
			
			// aapt resource value: 0x7f0601ba
			public const int mtrl_tabs_icon_color_selector_colored = 2131100090;
			
			// aapt resource value: 0x7f0601bb
			public const int mtrl_tabs_legacy_text_color_selector = 2131100091;
			
			// aapt resource value: 0x7f0601bc
			public const int mtrl_tabs_ripple_color = 2131100092;
			
			// aapt resource value: 0x7f0601be
			public const int mtrl_textinput_default_box_stroke_color = 2131100094;
			
			// aapt resource value: 0x7f0601bf
			public const int mtrl_textinput_disabled_color = 2131100095;
			
			// aapt resource value: 0x7f0601c0
			public const int mtrl_textinput_filled_box_default_background_color = 2131100096;
			
			// aapt resource value: 0x7f0601c1
			public const int mtrl_textinput_hovered_box_stroke_color = 2131100097;
			
			// aapt resource value: 0x7f0601bd
			public const int mtrl_text_btn_text_color_selector = 2131100093;
			
			// aapt resource value: 0x7f0601c2
			public const int notification_action_color_filter = 2131100098;
			
			// aapt resource value: 0x7f0601c3
			public const int notification_icon_bg_color = 2131100099;
			
			// aapt resource value: 0x7f0601c4
			public const int notification_material_background_media_default_color = 2131100100;
			
			// aapt resource value: 0x7f0601c5
			public const int preference_fallback_accent_color = 2131100101;
			
			// aapt resource value: 0x7f0601c6
			public const int primary_dark_material_dark = 2131100102;
			
			// aapt resource value: 0x7f0601c7
			public const int primary_dark_material_light = 2131100103;
			
			// aapt resource value: 0x7f0601c8
			public const int primary_material_dark = 2131100104;
			
			// aapt resource value: 0x7f0601c9
			public const int primary_material_light = 2131100105;
			
			// aapt resource value: 0x7f0601ca
			public const int primary_text_default_material_dark = 2131100106;
			
			// aapt resource value: 0x7f0601cb
			public const int primary_text_default_material_light = 2131100107;
			
			// aapt resource value: 0x7f0601cc
			public const int primary_text_disabled_material_dark = 2131100108;
			
			// aapt resource value: 0x7f0601cd
			public const int primary_text_disabled_material_light = 2131100109;
			
			// aapt resource value: 0x7f0601ce
			public const int ripple_material_dark = 2131100110;
			
			// aapt resource value: 0x7f0601cf
			public const int ripple_material_light = 2131100111;
			
			// aapt resource value: 0x7f0601d0
			public const int secondary_text_default_material_dark = 2131100112;
			
			// aapt resource value: 0x7f0601d1
			public const int secondary_text_default_material_light = 2131100113;
			
			// aapt resource value: 0x7f0601d2
			public const int secondary_text_disabled_material_dark = 2131100114;
			
			// aapt resource value: 0x7f0601d3
			public const int secondary_text_disabled_material_light = 2131100115;
			
			// aapt resource value: 0x7f0601d4
			public const int switch_thumb_disabled_material_dark = 2131100116;
			
			// aapt resource value: 0x7f0601d5
			public const int switch_thumb_disabled_material_light = 2131100117;
			
			// aapt resource value: 0x7f0601d6
			public const int switch_thumb_material_dark = 2131100118;
			
			// aapt resource value: 0x7f0601d7
			public const int switch_thumb_material_light = 2131100119;
			
			// aapt resource value: 0x7f0601d8
			public const int switch_thumb_normal_material_dark = 2131100120;
			
			// aapt resource value: 0x7f0601d9
			public const int switch_thumb_normal_material_light = 2131100121;
			
			// aapt resource value: 0x7f0601da
			public const int tooltip_background_dark = 2131100122;
			
			// aapt resource value: 0x7f0601db
			public const int tooltip_background_light = 2131100123;
			
			static Color()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color()
			{
			}
		}
	}
}
#pragma warning restore 1591
