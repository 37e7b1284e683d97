#pragma warning disable 1591

namespace ralvetor.Droid
{
	/// <summary>
	///  AUTO-GENERATED Resource design-time class.
	/// </summary>
    public partial class Resource
    {
        public partial class Id
        {
            
            static Id()
            {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Id()
            {
            }
        }
        
        public class Integer
        {
            
            public const int abc_config_activityDefaultDur = 2131427328;
            
            public const int abc_config_activityShortDur = 2131427329;

            public const int app_bar_elevation_anim_duration = 2131427330;

            public const int bottom_sheet_slide_duration = 2131427331;

            public const int cancel_button_image_alpha = 2131427332;

            public const int config_tooltipAnimTime = 2131427333;

            public const int design_snackbar_text_max_lines = 2131427334;
            
            public const int design_tab_indicator_anim_duration_ms = 2131427335;

            public const int google_play_services_version = 2131427336;

            public const int hide_password_duration = 2131427337;

            public const int mtrl_btn_anim_delay_ms = 2131427338;

            public const int mtrl_btn_anim_duration_ms = 2131427339;

            public const int mtrl_chip_anim_duration = 2131427340;

            public const int mtrl_tab_indicator_anim_duration_ms = 2131427341;

            public const int show_password_duration = 2131427342;

            public const int status_bar_notification_info_maxnum = 2131427343;
            
            static Integer()
            {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Integer()
            {
            }
        }
        
        public class Interpolator
        {
            
            public const int btn_checkbox_checked_mtrl_animation_interpolator_0 = 2131492864;
            
            public const int btn_checkbox_checked_mtrl_animation_interpolator_1 = 2131492865;
            
            public const int btn_checkbox_unchecked_mtrl_animation_interpolator_0 = 2131492866;
            
            public const int btn_checkbox_unchecked_mtrl_animation_interpolator_1 = 2131492867;
            
            public const int btn_radio_to_off_mtrl_animation_interpolator_0 = 2131492868;
            
            public const int btn_radio_to_on_mtrl_animation_interpolator_0 = 2131492869;

            public const int fast_out_slow_in = 2131492870;

            public const int mtrl_fast_out_linear_in = 2131492871;

            public const int mtrl_fast_out_slow_in = 2131492872;
            
            public const int mtrl_linear = 2131492873;
            
            public const int mtrl_linear_out_slow_in = 2131492874;
            
            static Interpolator()
            {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Interpolator()
            {
            }
        }
        
        public partial class Layout
        {
            
            public const int abc_action_bar_title_item = 2131558400;
            
            public const int abc_action_bar_up_container = 2131558401;
            
            public const int abc_action_menu_item_layout = 2131558402;
            
            public const int abc_action_menu_layout = 2131558403;
            
            public const int abc_action_mode_bar = 2131558404;
            
            public const int abc_action_mode_close_item_material = 2131558405;
            
            public const int abc_activity_chooser_view = 2131558406;
            
            public const int abc_activity_chooser_view_list_item = 2131558407;
            
            public const int abc_alert_dialog_button_bar_material = 2131558408;
            
            public const int abc_alert_dialog_material = 2131558409;
            
            public const int abc_alert_dialog_title_material = 2131558410;
            
            public const int abc_cascading_menu_item_layout = 2131558411;
            
            public const int abc_dialog_title_material = 2131558412;
            
            public const int abc_expanded_menu_layout = 2131558413;
            
            public const int abc_list_menu_item_checkbox = 2131558414;
            
            public const int abc_list_menu_item_icon = 2131558415;

            public const int abc_list_menu_item_layout = 2131558416;
            
            public const int abc_list_menu_item_radio = 2131558417;

            public const int abc_popup_menu_header_item_layout = 2131558418;
            
            public const int abc_popup_menu_item_layout = 2131558419;
            
            public const int abc_screen_content_include = 2131558420;
            
            public const int abc_screen_simple = 2131558421;
            
            public const int abc_screen_simple_overlay_action_mode = 2131558422;
            
            public const int abc_screen_toolbar = 2131558423;
            
            public const int abc_search_dropdown_item_icons_2line = 2131558424;
            
            public const int abc_search_view = 2131558425;
            
            public const int abc_select_dialog_material = 2131558426;
            
            public const int abc_tooltip = 2131558427;
            
            public const int Activity_About = 2131558428;
            
            public const int Activity_Contact = 2131558429;
            
            public const int Activity_Days = 2131558430;
            
            public const int Activity_Help = 2131558431;
            
            public const int Activity_Hours = 2131558432;
            
            public const int Activity_Locations = 2131558433;
            
            public const int Activity_Main = 2131558434;
            
            public const int Activity_Onboarding = 2131558435;
            
            public const int Activity_Radar = 2131558436;
            
            public const int Activity_Settings = 2131558437;
            
            public const int Activity_Store = 2131558438;
            
            public const int Activity_Support = 2131558439;
            
            public const int Activity_Tip = 2131558440;
            
            public const int BChart_Cell_Empty = 2131558441;
            
            public const int BChart_Cell_Medium = 2131558442;
            
            public const int BChart_Cell_Separator = 2131558443;
            
            public const int BChart_Cell_Small = 2131558444;
            
            public const int BChart_Cell_XSmall = 2131558445;
            
            public const int Blank_Notification = 2131558446;
            
            public const int BottomNav_Locations = 2131558447;
            
            public const int BottomNav_Tabs = 2131558448;
            
            public const int BottomNav_Views = 2131558449;
            
            public const int browser_actions_context_menu_page = 2131558450;
            
            public const int browser_actions_context_menu_row = 2131558451;
            
            public const int Card_Alert = 2131558452;
            
            public const int Card_Day = 2131558453;
            
            public const int Card_Day_SingleLine = 2131558454;
            
            public const int Card_Day_SingleLineNonExpandable = 2131558455;
            
            public const int Card_Day_SingleLineNonExpandable_zh = 2131558456;
            
            public const int Card_Hero = 2131558457;
            
            public const int Card_Hour = 2131558458;
            
            public const int Card_Hour_SingleLine = 2131558459;
            
            public const int Card_Hour_SingleLine_zh = 2131558460;
            
            public const int Card_Hour_SingleLineNonExpandable = 2131558461;
            
            public const int Card_IconText = 2131558462;
            
            public const int Card_IconText_Alt = 2131558463;
            
            public const int Card_Link_Long = 2131558464;
            
            public const int Card_Link_NoText = 2131558465;
            
            public const int Card_Link_NoText_Longer = 2131558466;
            
            public const int Card_Link_NoText_Longest = 2131558467;
            
            public const int Card_Link_Sans = 2131558468;
            
            public const int Card_Link_Sans_Top = 2131558469;
            
            public const int Card_Link_Short = 2131558470;
            
            public const int Card_Moon = 2131558471;
            
            public const int Card_Push = 2131558472;
            
            public const int Card_Range_Day = 2131558473;
            
            public const int Card_Range_Hour = 2131558474;
            
            public const int Card_Sponsorship = 2131558475;
            
            public const int Card_Text = 2131558476;
            
            public const int Card_Text_Alt = 2131558477;
            
            public const int Card_Update = 2131558478;
            
            public const int Card_Upgrade = 2131558479;
            
            public const int Cards_Footer = 2131558481;
            
            public const int Cards_Header = 2131558482;
            
            public const int CardNotificationCustom = 2131558480;
            
            public const int CardStoreIAP = 2131558483;
            
            public const int Cell_Location = 2131558484;
            
            public const int chart_layout = 2131558485;
            
            public const int chart_legend = 2131558486;
            
            public const int chart_legend_item = 2131558487;
            
            public const int custom_dialog = 2131558488;
            
            public const int design_bottom_navigation_item = 2131558489;
            
            public const int design_bottom_sheet_dialog = 2131558490;
            
            public const int design_layout_snackbar = 2131558491;
            
            public const int design_layout_snackbar_include = 2131558492;
            
            public const int design_layout_tab_icon = 2131558493;
            
            public const int design_layout_tab_text = 2131558494;
            
            public const int design_menu_item_action_area = 2131558495;
            
            public const int design_navigation_item = 2131558496;
            
            public const int design_navigation_item_header = 2131558497;
            
            public const int design_navigation_item_separator = 2131558498;
            
            public const int design_navigation_item_subheader = 2131558499;
            
            public const int design_navigation_menu = 2131558500;
            
            public const int design_navigation_menu_item = 2131558501;
            
            public const int design_text_input_password_icon = 2131558502;
            
            public const int Dialog_Preference_Background = 2131558503;
            
            public const int Dialog_Preference_BackgroundUpdateFrequency = 2131558504;
            
            public const int Dialog_Preference_CurrentLocationDisplay = 2131558505;
            
            public const int Dialog_Preference_CurrentTemperature = 2131558506;
            
            public const int Dialog_Preference_DefaultScreen = 2131558507;
            
            public const int Dialog_Preference_DefaultViewDaily = 2131558508;
            
            public const int Dialog_Preference_Distance = 2131558509;
            
            public const int Dialog_Preference_Font = 2131558510;
            
            public const int Dialog_Preference_Layout = 2131558511;
            
            public const int Dialog_Preference_List = 2131558512;
            
            public const int Dialog_Preference_Pressure = 2131558513;
            
            public const int Dialog_Preference_Speed = 2131558514;
            
            public const int Dialog_Preference_Tabs = 2131558515;
            
            public const int Dialog_Preference_Temperature = 2131558516;
            
            public const int Dialog_Preference_TemperatureDisplay = 2131558517;
            
            public const int Dialog_Preference_Theme = 2131558518;
            
            public const int Dialog_Preference_Time = 2131558519;
            
            public const int Dialog_Preference_Views = 2131558520;
            
            public const int Dialog_Preference_Volume = 2131558521;
            
            public const int Dialog_Preference_Weekend = 2131558522;
            
            public const int Dialog_Preference_WidgetSupplementaryData = 2131558523;
            
            public const int Dialog_Preference_WindSpeed = 2131558524;
            
            public const int Dialog_Preference_WLayout = 2131558525;
            
            public const int expand_button = 2131558526;
            
            public const int Fragment_24Hours = 2131558527;
            
            public const int Fragment_48Hours = 2131558528;
            
            public const int Fragment_7Days = 2131558529;
            
            public const int Fragment_Locations_Saved = 2131558530;
            
            public const int Fragment_Locations_Search = 2131558531;
            
            public const int Fragment_Settings_Source = 2131558532;
            
            public const int Fragment_Timeline = 2131558533;
            
            public const int image_frame = 2131558534;
            
            public const int mtrl_layout_snackbar = 2131558535;
            
            public const int mtrl_layout_snackbar_include = 2131558536;
            
            public const int notification_action = 2131558537;
            
            public const int notification_action_tombstone = 2131558538;
            
            public const int notification_media_action = 2131558541;
            
            public const int notification_media_cancel_action = 2131558542;
            
            public const int notification_template_big_media = 2131558543;
            
            public const int notification_template_big_media_custom = 2131558544;
            
            public const int notification_template_big_media_narrow = 2131558545;
            
            public const int notification_template_big_media_narrow_custom = 2131558546;
            
            public const int notification_template_custom_big = 2131558547;
            
            public const int notification_template_icon_group = 2131558548;
            
            public const int notification_template_lines_media = 2131558549;
            
            public const int notification_template_media = 2131558550;
            
            public const int notification_template_media_custom = 2131558551;
            
            public const int notification_template_part_chronometer = 2131558552;
            
            public const int notification_template_part_time = 2131558553;
            
            public const int Notification_BarView = 2131558539;
            
            public const int Notification_BarView_Basic = 2131558540;
            
            public const int Overlay_Day = 2131558554;
            
            public const int Overlay_Hour = 2131558555;
            
            public const int preference = 2131558556;
            
            public const int preference_category = 2131558557;
            
            public const int preference_category_material = 2131558558;
            
            public const int preference_dialog_edittext = 2131558559;
            
            public const int preference_dropdown = 2131558560;
            
            public const int preference_dropdown_material = 2131558561;
            
            public const int preference_information = 2131558562;
            
            public const int preference_information_material = 2131558563;
            
            public const int preference_list_fragment = 2131558564;
            
            public const int preference_material = 2131558565;
            
            public const int Preference_Note_Notifications = 2131558566;
            
            public const int Preference_Note_Notifications_Upgrade = 2131558567;
            
            public const int Preference_Note_Radar_Upgrade = 2131558568;
            
            public const int Preference_Note_Widgets_Upgrade = 2131558569;
            
            public const int preference_recyclerview = 2131558570;
            
            public const int Preference_Separator = 2131558571;
            
            public const int preference_widget_checkbox = 2131558572;
            
            public const int preference_widget_seekbar = 2131558573;
            
            public const int preference_widget_seekbar_material = 2131558574;
            
            public const int preference_widget_switch = 2131558575;
            
            public const int preference_widget_switch_compat = 2131558576;
            
            public const int range_navigator_layout = 2131558577;

            public const int Row_Location = 2131558578;
            
            public const int Row_Location_Live = 2131558579;
            
            public const int select_dialog_item_material = 2131558580;
            
            public const int select_dialog_multichoice_material = 2131558581;
            
            public const int select_dialog_singlechoice_material = 2131558582;
            
            public const int Settings_Notifs = 2131558583;

            public const int Settings_Radar = 2131558584;

            public const int Settings_Sections = 2131558585;

            public const int StatusBar_Temp = 2131558586;

            public const int support_simple_spinner_dropdown_item = 2131558587;

            public const int Widget_BarView = 2131558588;

            public const int Widget_Debug = 2131558589;

            public const int Widget_LChartView = 2131558590;
            
            public const int Widget_Now = 2131558591;
            
            public const int Widget_Now_DText = 2131558592;
            
            public const int Widget_NowToday = 2131558593;
            
            public const int Widget_NowToday_DText = 2131558594;
            
            public const int Widget_NowXS = 2131558595;
            
            public const int Widget_TableView = 2131558596;
            
            static Layout()
            {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Layout()
            {
            }
        }
        
        public partial class Menu
        {
            
            public const int alert_types = 2131623936;
            
            public const int contextmenu_location = 2131623937;
            
            public const int moremenu_app = 2131623938;
            
            public const int settings_notifs_conditions = 2131623939;
            
            public const int settings_notifs_operators = 2131623940;
            
            public const int settings_notifs_sendOn = 2131623941;
            
            public const int settings_radar_map_type = 2131623942;
            
            public const int settings_radar_playback_interval = 2131623943;
            
            public const int settings_radar_playback_speed = 2131623944;
            
            public const int store_subs = 2131623945;
            
            public const int tabbar_app = 2131623946;
            
            public const int tabbar_day = 2131623947;
            
            public const int tabbar_locations = 2131623948;
            
            public const int temp_types = 2131623949;
            
            public const int temp_types2 = 2131623950;
            
            static Menu()
            {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Menu()
            {
            }
        }
        
        public partial class Raw
        {
            
            public const int maps_style_dark = 2131689472;
            
            static Raw()
            {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Raw()
            {
            }
        }
    }
}
#pragma warning restore 1591
