#pragma warning disable 1591

namespace ralvetor.Droid
{
    public partial class Resource
    {

        public partial class String
        {

            public const int abc_action_bar_home_description = 2131755010;

            public const int abc_action_bar_up_description = 2131755011;

            public const int abc_action_menu_overflow_description = 2131755012;

            public const int abc_action_mode_done = 2131755013;

            public const int abc_activitychooserview_choose_application = 2131755015;

            public const int abc_activity_chooser_view_see_all = 2131755014;

            public const int abc_capital_off = 2131755016;

            public const int abc_capital_on = 2131755017;

            public const int abc_menu_alt_shortcut_label = 2131755018;

            public const int abc_menu_ctrl_shortcut_label = 2131755019;

            public const int abc_menu_delete_shortcut_label = 2131755020;

            public const int abc_menu_enter_shortcut_label = 2131755021;

            public const int abc_menu_function_shortcut_label = 2131755022;

            public const int abc_menu_meta_shortcut_label = 2131755023;

            public const int abc_menu_shift_shortcut_label = 2131755024;

            public const int abc_menu_space_shortcut_label = 2131755025;

            public const int abc_menu_sym_shortcut_label = 2131755026;

            public const int abc_prepend_shortcut_label = 2131755027;

            public const int abc_searchview_description_clear = 2131755029;

            public const int abc_searchview_description_query = 2131755030;

            public const int abc_searchview_description_search = 2131755031;

            public const int abc_searchview_description_submit = 2131755032;

            public const int abc_searchview_description_voice = 2131755033;

            public const int abc_search_hint = 2131755028;

            public const int abc_shareactionprovider_share_with = 2131755034;

            public const int abc_shareactionprovider_share_with_application = 2131755035;

            public const int abc_toolbar_collapse_description = 2131755036;

            public const int about = 2131755038;

            public const int above = 2131755039;

            public const int active = 2131755040;

            public const int add_condition = 2131755041;

            public const int add_timeframe = 2131755042;

            public const int after = 2131755043;

            public const int air_quality = 2131755044;

            public const int alert = 2131755045;

            public const int alerts = 2131755046;

            public const int ampersand = 2131755047;

            public const int appbar_scrolling_view_behavior = 2131755048;

            public const int ApplicationName = 2131755008;

            public const int ralvetorplus_details = 2131755049;

            public const int ralvetorplus_title = 2131755050;

            public const int at = 2131755051;

            public const int average = 2131755052;

            public const int melmevan_quoted = 2131755054;

            public const int melmevan_quote_for_store = 2131755053;

            public const int become_a_patron = 2131755055;

            public const int become_sponsor_text = 2131755056;

            public const int become_sponsor_title = 2131755057;

            public const int before = 2131755058;

            public const int below = 2131755059;

            public const int between = 2131755060;

            public const int bottom_sheet_behavior = 2131755061;

            public const int buy = 2131755062;

            public const int cancel_caps = 2131755063;

            public const int changelist = 2131755064;

            public const int channel_alert_title = 2131755065;

            public const int channel_summary_title = 2131755066;

            public const int channel_tempHighPriority_title = 2131755067;

            public const int channel_temp_title = 2131755068;

            public const int character_counter_content_description = 2131755069;

            public const int character_counter_pattern = 2131755070;

            public const int cloudCover_caps = 2131755071;

            public const int common_google_play_services_enable_button = 2131755072;

            public const int common_google_play_services_enable_text = 2131755073;

            public const int common_google_play_services_enable_title = 2131755074;

            public const int common_google_play_services_install_button = 2131755075;

            public const int common_google_play_services_install_text = 2131755076;

            public const int common_google_play_services_install_title = 2131755077;

            public const int common_google_play_services_notification_channel_name = 2131755078;

            public const int common_google_play_services_notification_ticker = 2131755079;

            public const int common_google_play_services_unknown_issue = 2131755080;

            public const int common_google_play_services_unsupported_text = 2131755081;

            public const int common_google_play_services_update_button = 2131755082;

            public const int common_google_play_services_update_text = 2131755083;

            public const int common_google_play_services_update_title = 2131755084;

            public const int common_google_play_services_updating_text = 2131755085;

            public const int common_google_play_services_wear_update_text = 2131755086;

            public const int common_open_on_phone = 2131755087;

            public const int common_signin_button_text = 2131755088;

            public const int common_signin_button_text_long = 2131755089;

            public const int contact = 2131755090;

            public const int contact_bio = 2131755091;

            public const int copy = 2131755092;

            public const int create_your_own = 2131755093;

            public const int credits_text = 2131755094;

            public const int credits_title = 2131755095;

            public const int currentLocation = 2131755096;

            public const int custom_notifications = 2131755097;

            public const int custom_notifications_description = 2131755098;

            public const int cyclones = 2131755099;

            public const int days = 2131755100;

            public const int dedicated_text = 2131755101;

            public const int dedicated_title = 2131755102;

            public const int default_caps = 2131755103;

            public const int developer_caps = 2131755104;

            public const int developer_name = 2131755105;

            public const int developer_title = 2131755106;

            public const int dewPoint_caps = 2131755107;

            public const int direction = 2131755108;

            public const int display = 2131755109;

            public const int enquire = 2131755110;

            public const int error_locationServices = 2131755111;

            public const int error_offline = 2131755112;

            public const int error_refresh_caps = 2131755113;

            public const int error_restart_caps = 2131755114;

            public const int error_search_caps = 2131755115;

            public const int error_unknown = 2131755116;

            public const int everyday = 2131755117;

            public const int everything_in_plus = 2131755118;

            public const int everything_in_pro = 2131755119;

            public const int exactly = 2131755120;

            public const int expand_button_title = 2131755121;

            public const int fab_transformation_scrim_behavior = 2131755122;

            public const int fab_transformation_sheet_behavior = 2131755123;

            public const int faq_body = 2131755124;

            public const int faq_title = 2131755125;

            public const int fast = 2131755126;

            public const int faster_type_in_location = 2131755127;

            public const int feelsLike_caps = 2131755128;

            public const int fires = 2131755129;

            public const int fullscreen_caps = 2131755130;

            public const int future = 2131755131;

            public const int get = 2131755132;

            public const int get_plus = 2131755133;

            public const int get_plus_full = 2131755134;

            public const int got_it = 2131755138;

            public const int go_pro = 2131755135;

            public const int go_pro_lt = 2131755136;

            public const int go_to_store = 2131755137;

            public const int gust_caps = 2131755139;

            public const int Hello = 2131755009;

            public const int hide_bottom_view_on_scroll_behavior = 2131755140;

            public const int hours_short = 2131755141;

            public const int humidity_caps = 2131755142;

            public const int iap_plus = 2131755143;

            public const int iap_plus_bullet1 = 2131755144;

            public const int iap_plus_bullet2 = 2131755145;

            public const int iap_plus_bullet3 = 2131755146;

            public const int iap_plus_bullet4 = 2131755147;

            public const int iap_plus_bullet5 = 2131755148;

            public const int iap_plus_list = 2131755149;

            public const int iap_plus_short_description = 2131755150;

            public const int iap_plus_targetUser = 2131755151;

            public const int iap_plus_unlock = 2131755152;

            public const int iap_pro = 2131755153;

            public const int iap_proLt = 2131755154;

            public const int iap_proLt_bullet1 = 2131755155;

            public const int iap_proLt_bullet2 = 2131755156;

            public const int iap_proLt_bullet3 = 2131755157;

            public const int iap_proLt_bullet4 = 2131755158;

            public const int iap_proLt_bullet5 = 2131755159;

            public const int iap_proLt_targetUser = 2131755160;

            public const int iap_proLt_unlock = 2131755161;

            public const int iap_pro_bullet1 = 2131755162;

            public const int iap_pro_bullet2 = 2131755163;

            public const int iap_pro_bullet4 = 2131755164;

            public const int iap_pro_list = 2131755165;

            public const int iap_pro_short_description = 2131755166;

            public const int iap_pro_targetUser = 2131755167;

            public const int iap_pro_unlock = 2131755168;

            public const int intensity_caps = 2131755169;

            public const int jumpTo_chart_caps = 2131755170;

            public const int jumpTo_list_caps = 2131755171;

            public const int learn_more = 2131755172;

            public const int leave_a_tip = 2131755173;

            public const int leave_a_tip_noHeart = 2131755174;

            public const int legend_precipitation_heavy = 2131755175;

            public const int legend_precipitation_light = 2131755176;

            public const int legend_temperature_cool = 2131755177;

            public const int legend_temperature_warm = 2131755178;

            public const int lightning = 2131755179;

            public const int loading = 2131755180;

            public const int locations = 2131755183;

            public const int locations_caps = 2131755184;

            public const int location_privacy_policy = 2131755181;

            public const int location_text = 2131755182;

            public const int lt_pro_monthly = 2131755185;

            public const int lt_pro_via_plus = 2131755186;

            public const int lt_pro_via_pro = 2131755187;

            public const int lt_pro_yearly = 2131755188;

            public const int made_with_text = 2131755189;

            public const int made_with_title = 2131755190;

            public const int map = 2131755191;

            public const int map_legend_airQuality_good = 2131755192;

            public const int map_legend_airQuality_hazardous = 2131755193;

            public const int map_legend_airQuality_moderate = 2131755194;

            public const int map_legend_airQuality_unhealthy = 2131755195;

            public const int map_legend_airQuality_unhealthy_sensitive = 2131755196;

            public const int map_legend_airQuality_very_unhealthy = 2131755197;

            public const int map_legend_lightning_1to5Minutes = 2131755198;

            public const int map_legend_lightning_5to10Minutes = 2131755199;

            public const int map_legend_lightning_lessThan1Minute = 2131755200;

            public const int map_legend_lightning_moreThan10Minutes = 2131755201;

            public const int map_legend_storms_general = 2131755202;

            public const int map_legend_storms_hail = 2131755203;

            public const int map_legend_storms_rotating = 2131755204;

            public const int map_legend_storms_tornadic = 2131755205;

            public const int map_legend_tropical_cat1 = 2131755206;

            public const int map_legend_tropical_cat2 = 2131755207;

            public const int map_legend_tropical_cat3 = 2131755208;

            public const int map_legend_tropical_cat4 = 2131755209;

            public const int map_legend_tropical_cat5 = 2131755210;

            public const int map_legend_tropical_depression = 2131755211;

            public const int map_legend_tropical_low = 2131755212;

            public const int map_legend_tropical_storm = 2131755213;

            public const int map_legend_tropical_superTyphooon = 2131755214;

            public const int map_legend_tropical_typhoon = 2131755215;

            public const int map_type = 2131755216;

            public const int map_type_normal = 2131755217;

            public const int map_type_satellite = 2131755218;

            public const int monthly = 2131755219;

            public const int moon_with_colon_and_space = 2131755220;

            public const int more_accurate_uses_gps = 2131755221;

            public const int more_info = 2131755222;

            public const int more_stuff = 2131755223;

            public const int mtrl_chip_close_icon_content_description = 2131755224;

            public const int next24hours = 2131755225;

            public const int next24hours_s = 2131755226;

            public const int next7Days_caps = 2131755227;

            public const int notification_alerts_body_line1 = 2131755232;

            public const int notification_alerts_title = 2131755233;

            public const int notification_current_conditions_body_line1 = 2131755234;

            public const int notification_current_conditions_dontpinToLockscreen = 2131755235;

            public const int notification_current_conditions_pinToLockscreen = 2131755236;

            public const int notification_current_conditions_pinToNotificationTray = 2131755237;

            public const int notification_current_conditions_pinToStatusBar = 2131755238;

            public const int notification_current_conditions_pinToStatusBarNotificationTray = 2131755239;

            public const int notification_current_conditions_title = 2131755240;

            public const int notification_evening_report_body_line1 = 2131755241;

            public const int notification_evening_report_body_line2 = 2131755242;

            public const int notification_evening_report_title = 2131755243;

            public const int notification_morning_report_body_line1 = 2131755244;

            public const int notification_morning_report_body_line2 = 2131755245;

            public const int notification_morning_report_title = 2131755246;

            public const int notifyAt = 2131755247;

            public const int not_set = 2131755229;

            public const int not_set_symbol = 2131755230;

            public const int not_set_time = 2131755231;

            public const int no_permissions_required = 2131755228;

            public const int onboarding_hi = 2131755248;

            public const int onboarding_noLocationPermission = 2131755249;

            public const int onboarding_question = 2131755250;

            public const int onboarding_sorry = 2131755251;

            public const int or = 2131755252;

            public const int or_above = 2131755253;

            public const int or_below = 2131755254;

            public const int password_toggle_content_description = 2131755255;

            public const int path_password_eye = 2131755256;

            public const int path_password_eye_mask_strike_through = 2131755257;

            public const int path_password_eye_mask_visible = 2131755258;

            public const int path_password_strike_through = 2131755259;

            public const int pause = 2131755260;

            public const int per_month = 2131755261;

            public const int per_month_shortened = 2131755262;

            public const int per_year = 2131755263;

            public const int per_year_shortened = 2131755264;

            public const int play = 2131755265;

            public const int plus = 2131755266;

            public const int plus_benefits = 2131755267;

            public const int plus_monthly = 2131755268;

            public const int plus_yearly = 2131755269;

            public const int plus_yearly_og = 2131755270;

            public const int popup_remove = 2131755271;

            public const int popup_setAsDefault = 2131755272;

            public const int poweredByAerisWeather = 2131755273;

            public const int poweredByAppleWeather = 2131755274;

            public const int poweredByDarkSky = 2131755275;

            public const int poweredByForeca = 2131755276;

            public const int poweredByGeocodeEarth = 2131755277;

            public const int poweredByOpenWeather = 2131755278;

            public const int precipitation = 2131755279;

            public const int precipitationChartArea_5050 = 2131755280;

            public const int precipitationChartArea_precipitating = 2131755281;

            public const int precipitationChartArea_raining = 2131755282;

            public const int precipitationChartArea_snowing = 2131755283;

            public const int precipitationChartArea_unlikely = 2131755284;

            public const int precipitation_caps = 2131755285;

            public const int precipitation_conditions = 2131755286;

            public const int precipitation_conditions_intensity = 2131755287;

            public const int precipitation_conditions_intensity_any = 2131755288;

            public const int precipitation_conditions_intensity_atLeastLight = 2131755289;

            public const int precipitation_conditions_intensity_atLeastModerate = 2131755290;

            public const int precipitation_conditions_intensity_heavyOnly = 2131755291;

            public const int precipitation_conditions_probability = 2131755292;

            public const int precipitation_intensity_caps = 2131755293;

            public const int precipitation_or_severeWeather = 2131755294;

            public const int precipitation_probability_caps = 2131755295;

            public const int preference_copied = 2131755422;

            public const int pref_category_advanced = 2131755296;

            public const int pref_category_appearance = 2131755297;

            public const int pref_category_datetime = 2131755298;

            public const int pref_category_etc = 2131755299;

            public const int pref_category_general = 2131755300;

            public const int pref_category_interface = 2131755301;

            public const int pref_category_location = 2131755302;

            public const int pref_category_notifications = 2131755303;

            public const int pref_category_notifications_locked = 2131755304;

            public const int pref_category_radar = 2131755305;

            public const int pref_category_radar_locked = 2131755306;

            public const int pref_category_startup = 2131755307;

            public const int pref_category_units = 2131755308;

            public const int pref_category_weatherSource = 2131755309;

            public const int pref_category_widgets = 2131755310;

            public const int pref_category_widgets_locked = 2131755311;

            public const int pref_note_backgroundUpdateFrequency = 2131755312;

            public const int pref_note_currentLocationDisplay = 2131755313;

            public const int pref_note_font = 2131755314;

            public const int pref_note_notifications = 2131755315;

            public const int pref_note_notifications_upgrade = 2131755316;

            public const int pref_note_radar_upgrade = 2131755317;

            public const int pref_note_theme = 2131755318;

            public const int pref_note_widgets_upgrade = 2131755319;

            public const int pref_subcategory_currentTemperature = 2131755320;

            public const int pref_subcategory_now = 2131755321;

            public const int pref_summary_alerts = 2131755322;

            public const int pref_summary_clock = 2131755323;

            public const int pref_summary_currentTemperature = 2131755324;

            public const int pref_summary_currentTemperatureLockScreen = 2131755325;

            public const int pref_summary_date = 2131755326;

            public const int pref_summary_radarPreload = 2131755328;

            public const int pref_summary_reports = 2131755329;

            public const int pref_summary_tempFormat = 2131755330;

            public const int pref_summary_translucency = 2131755331;

            public const int pref_summary_transparency = 2131755332;

            public const int pref_title_alerts = 2131755333;

            public const int pref_title_background = 2131755334;

            public const int pref_title_backgroundUpdateFrequency = 2131755335;

            public const int pref_title_clock = 2131755336;

            public const int pref_title_currentLocationDisplay = 2131755337;

            public const int pref_title_currentTemperature = 2131755338;

            public const int pref_title_currentTemperatureLockScreen = 2131755339;

            public const int pref_title_date = 2131755340;

            public const int pref_title_defaultScreen = 2131755341;

            public const int pref_title_defaultView = 2131755342;

            public const int pref_title_distance = 2131755343;

            public const int pref_title_font = 2131755344;

            public const int pref_title_layout = 2131755345;

            public const int pref_title_radarPreload = 2131755347;

            public const int pref_title_reports = 2131755348;

            public const int pref_title_speed = 2131755349;

            public const int pref_title_supplementaryData = 2131755350;

            public const int pref_title_tabs = 2131755351;

            public const int pref_title_temperature = 2131755353;

            public const int pref_title_temperatureDisplay = 2131755354;

            public const int pref_title_tempFormat = 2131755352;

            public const int pref_title_theme = 2131755355;

            public const int pref_title_time = 2131755356;

            public const int pref_title_translucency = 2131755357;

            public const int pref_title_transparency = 2131755358;

            public const int pref_title_views = 2131755359;

            public const int pref_title_volume = 2131755360;

            public const int pref_title_weekend = 2131755361;

            public const int pref_values_backgroundUpdateFrequency_high = 2131755362;

            public const int pref_values_backgroundUpdateFrequency_low = 2131755363;

            public const int pref_values_backgroundUpdateFrequency_moderate = 2131755364;

            public const int pref_values_background_dark = 2131755365;

            public const int pref_values_background_light = 2131755366;

            public const int pref_values_currentLocationDisplay_area = 2131755367;

            public const int pref_values_currentLocationDisplay_city = 2131755368;

            public const int pref_values_currentLocationDisplay_street = 2131755369;

            public const int pref_values_currentTemperature_highPriority = 2131755370;

            public const int pref_values_currentTemperature_lowPriority = 2131755371;

            public const int pref_values_currentTemperature_mediumPriority = 2131755372;

            public const int pref_values_currentTemperature_off = 2131755373;

            public const int pref_values_defaultScreen_daily = 2131755374;

            public const int pref_values_defaultScreen_hourly = 2131755375;

            public const int pref_values_defaultScreen_timeline = 2131755376;

            public const int pref_values_distance_km = 2131755377;

            public const int pref_values_distance_miles = 2131755378;

            public const int pref_values_font_fira = 2131755379;

            public const int pref_values_font_firaMerri = 2131755380;

            public const int pref_values_font_og = 2131755381;

            public const int pref_values_font_roboto = 2131755382;

            public const int pref_values_layout_comfy = 2131755383;

            public const int pref_values_layout_dense = 2131755384;

            public const int pref_values_pressure_cmHg = 2131755385;

            public const int pref_values_pressure_cmHg_short = 2131755386;

            public const int pref_values_pressure_inHg = 2131755387;

            public const int pref_values_pressure_inHg_short = 2131755388;

            public const int pref_values_pressure_mb = 2131755389;

            public const int pref_values_pressure_mb_short = 2131755390;

            public const int pref_values_pressure_mmHg = 2131755391;

            public const int pref_values_pressure_mmHg_short = 2131755392;

            public const int pref_values_speed_kmhr = 2131755393;

            public const int pref_values_speed_mph = 2131755394;

            public const int pref_values_speed_ms = 2131755395;

            public const int pref_values_tabs_hidden = 2131755396;

            public const int pref_values_tabs_visible = 2131755397;

            public const int pref_values_temperatureDisplay_actual = 2131755398;

            public const int pref_values_temperatureDisplay_feelsLike = 2131755399;

            public const int pref_values_temperature_celcius = 2131755400;

            public const int pref_values_temperature_fahrenheit = 2131755401;

            public const int pref_values_theme_black = 2131755402;

            public const int pref_values_theme_dark = 2131755403;

            public const int pref_values_theme_light = 2131755404;

            public const int pref_values_theme_light_black = 2131755405;

            public const int pref_values_theme_light_dark = 2131755406;

            public const int pref_values_theme_system = 2131755407;

            public const int pref_values_time_12 = 2131755408;

            public const int pref_values_time_24 = 2131755409;

            public const int pref_values_views_anchored = 2131755410;

            public const int pref_values_views_collapsed = 2131755411;

            public const int pref_values_volume_cms = 2131755412;

            public const int pref_values_volume_inches = 2131755413;

            public const int pref_values_volume_mms = 2131755414;

            public const int pref_values_weekend_frisat = 2131755415;

            public const int pref_values_weekend_satsun = 2131755416;

            public const int pref_values_weekend_thufri = 2131755417;

            public const int pref_values_windSpeed_beaufort = 2131755418;

            public const int pref_values_windSpeed_beaufort_short = 2131755419;

            public const int pref_values_wlayout_comfy = 2131755420;

            public const int pref_values_wlayout_compact = 2131755421;

            public const int pressure_caps = 2131755423;

            public const int pro_benefits = 2131755424;

            public const int pro_benefits_flip = 2131755425;

            public const int pro_lt_benefits = 2131755426;

            public const int pro_monthly = 2131755427;

            public const int pro_monthly_og = 2131755428;

            public const int pro_via_plus = 2131755429;

            public const int pro_yearly = 2131755430;

            public const int push_support_seltevex_weather_callToAction = 2131755431;

            public const int push_support_seltevex_weather_text = 2131755432;

            public const int push_support_seltevex_weather_title = 2131755433;

            public const int q = 2131755434;

            public const int quarter = 2131755435;

            public const int radar = 2131755436;

            public const int refresh = 2131755437;

            public const int remove = 2131755438;

            public const int requires_permission = 2131755439;

            public const int restore = 2131755440;

            public const int restore_purchase = 2131755441;

            public const int restore_purchases = 2131755442;

            public const int roadmap = 2131755443;

            public const int save = 2131755444;

            public const int saved = 2131755453;

            public const int save_10 = 2131755445;

            public const int save_20 = 2131755446;

            public const int save_30 = 2131755447;

            public const int save_40 = 2131755448;

            public const int save_50 = 2131755449;

            public const int save_60 = 2131755450;

            public const int save_70 = 2131755451;

            public const int save_80 = 2131755452;

            public const int screenshots = 2131755454;

            public const int search = 2131755456;

            public const int search_caps = 2131755457;

            public const int search_menu_title = 2131755458;

            public const int sea_temp = 2131755455;

            public const int settings = 2131755459;

            public const int settings_caps = 2131755460;

            public const int settings_custom_notif_criteria = 2131755461;

            public const int settings_radar_playback = 2131755462;

            public const int settings_radar_playback_intervals = 2131755463;

            public const int settings_radar_playback_intervals_1hour = 2131755464;

            public const int settings_radar_playback_intervals_24hour = 2131755465;

            public const int settings_radar_playback_intervals_2hour = 2131755466;

            public const int settings_radar_playback_intervals_3hour = 2131755467;

            public const int settings_radar_playback_speed = 2131755468;

            public const int settings_radar_playback_speed_1sec = 2131755469;

            public const int settings_radar_playback_speed_2sec = 2131755470;

            public const int settings_radar_playback_speed_3sec = 2131755471;

            public const int settings_temp_inclChartOverview = 2131755472;

            public const int severe_weather = 2131755473;

            public const int sfchart_close_label = 2131755477;

            public const int sfchart_decrease_label = 2131755478;

            public const int sfchart_high_label = 2131755479;

            public const int sfchart_increase_label = 2131755480;

            public const int sfchart_low_label = 2131755481;

            public const int sfchart_maximum_label = 2131755482;

            public const int sfchart_Median_label = 2131755474;

            public const int sfchart_minimum_label = 2131755483;

            public const int sfchart_open_label = 2131755484;

            public const int sfchart_others_label = 2131755485;

            public const int sfchart_Q1_label = 2131755475;

            public const int sfchart_Q3_label = 2131755476;

            public const int sfchart_total_label = 2131755486;

            public const int slow = 2131755487;

            public const int special_thanks_text = 2131755488;

            public const int special_thanks_title = 2131755489;

            public const int speed = 2131755490;

            public const int sponsor_text = 2131755491;

            public const int sponsor_title = 2131755492;

            public const int status_bar_notification_info_overflow = 2131755493;

            public const int store = 2131755494;

            public const int storms = 2131755495;

            public const int subscribe = 2131755496;

            public const int subscription_management = 2131755497;

            public const int subtract_sign = 2131755498;

            public const int summary_collapsed_preference_list = 2131755499;

            public const int support = 2131755500;

            public const int support_caps = 2131755501;

            public const int support_how = 2131755502;

            public const int support_leaveReview_body = 2131755503;

            public const int support_leaveReview_title = 2131755504;

            public const int support_monthlyPatronage_target = 2131755505;

            public const int support_monthlyPatronage_title = 2131755506;

            public const int support_oneTimeDonation_target = 2131755507;

            public const int support_oneTimeDonation_title = 2131755508;

            public const int support_sponsorship_target = 2131755509;

            public const int support_sponsorship_title = 2131755510;

            public const int surface_analysis = 2131755511;

            public const int tabbar_option_daily_caps = 2131755512;

            public const int tabbar_option_hourly_caps = 2131755513;

            public const int tabbar_option_timeline_caps = 2131755514;

            public const int tap_to_load = 2131755515;

            public const int temperature_caps = 2131755517;

            public const int temperature_currently_in = 2131755518;

            public const int temp_in = 2131755516;

            public const int thank_you_for_tip = 2131755519;

            public const int tips = 2131755520;

            public const int tips_body = 2131755521;

            public const int tips_intro = 2131755522;

            public const int tips_ps = 2131755523;

            public const int translation_text = 2131755524;

            public const int translation_title = 2131755525;

            public const int troubleshooting = 2131755526;

            public const int twitter_name = 2131755527;

            public const int twitter_title = 2131755528;

            public const int type_title = 2131755529;

            public const int typography_text = 2131755530;

            public const int typography_title = 2131755531;

            public const int undecided = 2131755532;

            public const int unit = 2131755533;

            public const int updated_to = 2131755534;

            public const int upgrade = 2131755535;

            public const int upgradeTo_ralveTorPlus_text = 2131755536;

            public const int upgradeTo_ralveTorPlus_title = 2131755537;

            public const int upgradeTo_ralveTorPlus_toRemoveCallLimit_text = 2131755538;

            public const int upgradeTo_ralveTorPro = 2131755539;

            public const int upgrade_message_on_widget_desc = 2131755541;

            public const int upgrade_message_on_widget_title = 2131755542;

            public const int upgrade_note_for_existing_subs = 2131755543;

            public const int uv_caps = 2131755544;

            public const int v7_preference_off = 2131755545;

            public const int v7_preference_on = 2131755546;

            public const int version = 2131755547;

            public const int version_history = 2131755548;

            public const int version_number = 2131755549;

            public const int version_title = 2131755550;

            public const int version_updated_to = 2131755551;

            public const int visibility_caps = 2131755552;

            public const int w = 2131755553;

            public const int warning_aq = 2131755554;

            public const int warning_as = 2131755555;

            public const int warning_av = 2131755556;

            public const int warning_cd = 2131755557;

            public const int warning_ce = 2131755558;

            public const int warning_du = 2131755559;

            public const int warning_ea = 2131755560;

            public const int warning_ev = 2131755561;

            public const int warning_fd = 2131755562;

            public const int warning_fl = 2131755563;

            public const int warning_fo = 2131755564;

            public const int warning_hm = 2131755565;

            public const int warning_hw = 2131755566;

            public const int warning_ic = 2131755567;

            public const int warning_im = 2131755568;

            public const int warning_lw = 2131755569;

            public const int warning_ra = 2131755570;

            public const int warning_rh = 2131755571;

            public const int warning_sm = 2131755572;

            public const int warning_sn = 2131755573;

            public const int warning_sp = 2131755574;

            public const int warning_th = 2131755575;

            public const int warning_tl = 2131755576;

            public const int warning_ts = 2131755577;

            public const int warning_tu = 2131755578;

            public const int warning_uv = 2131755579;

            public const int warning_vo = 2131755580;

            public const int warning_wi = 2131755581;

            public const int waves = 2131755582;

            public const int week = 2131755583;

            public const int weekdays = 2131755584;

            public const int weekends = 2131755585;

            public const int whats_new = 2131755586;

            public const int whats_next = 2131755587;

            public const int when = 2131755588;

            public const int why_ralvetor_plus = 2131755589;

            public const int widget_title_now_dtext = 2131755590;

            public const int widget_title_now_ltext = 2131755591;

            public const int widget_title_now_s_dtext = 2131755592;

            public const int widget_title_now_s_ltext = 2131755593;

            public const int widget_title_now_today = 2131755594;

            public const int widget_title_now_xs_dtext = 2131755595;

            public const int widget_title_now_xs_ltext = 2131755596;

            public const int widget_title_timeline = 2131755597;

            public const int widget_title_timeline_s = 2131755598;

            public const int widget_title_today = 2131755599;

            public const int widget_title_todayupcoming_xl = 2131755601;

            public const int widget_title_today_s = 2131755600;

            public const int widget_title_upcoming = 2131755602;

            public const int widget_title_upcoming_s = 2131755603;

            public const int wind_caps = 2131755604;

            public const int write_a_review = 2131755605;

            public const int yearly = 2131755606;

            public const int zoom = 2131755607;
            
            static String()
            {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private String()
            {
            }
        }
    }
}
#pragma warning restore 1591
