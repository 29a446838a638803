#pragma warning disable 1591

namespace CyreTo {
	public partial class Resource {
		
		public class Color {
			
			public const int abc_background_cache_hint_selector_material_dark = 2131427458;
			
			public const int abc_background_cache_hint_selector_material_light = 2131427459;
			
			public const int abc_btn_colored_borderless_text_material = 2131427460;
			
			public const int abc_btn_colored_text_material = 2131427461;
			
			public const int abc_color_highlight_material = 2131427462;
			
			public const int abc_hint_foreground_material_dark = 2131427463;
			
			public const int abc_hint_foreground_material_light = 2131427464;
			
			public const int abc_input_method_navigation_guard = 2131427333;
			
			public const int abc_primary_text_disable_only_material_dark = 2131427465;
			
			public const int abc_primary_text_disable_only_material_light = 2131427466;
			
			public const int abc_primary_text_material_dark = 2131427467;
			
			public const int abc_primary_text_material_light = 2131427468;
			
			public const int abc_search_url_text = 2131427469;
			
			public const int abc_search_url_text_normal = 2131427334;
			
			public const int abc_search_url_text_pressed = 2131427335;
			
			public const int abc_search_url_text_selected = 2131427336;
			
			public const int abc_secondary_text_material_dark = 2131427470;
			
			public const int abc_secondary_text_material_light = 2131427471;
			
			public const int abc_tint_btn_checkable = 2131427472;
			
			public const int abc_tint_default = 2131427473;
			
			public const int abc_tint_edittext = 2131427474;
			
			public const int abc_tint_seek_thumb = 2131427475;
			
			public const int abc_tint_spinner = 2131427476;
			
			public const int abc_tint_switch_thumb = 2131427477;
			
			public const int abc_tint_switch_track = 2131427478;
			
			public const int accent = 2131427455;
			
			public const int accent_material_dark = 2131427337;
			
			public const int accent_material_light = 2131427338;
			
			public const int background_floating_material_dark = 2131427339;
			
			public const int background_floating_material_light = 2131427340;
			
			public const int background_material_dark = 2131427341;
			
			public const int background_material_light = 2131427342;
			
			public const int bright_foreground_disabled_material_dark = 2131427343;
			
			public const int bright_foreground_disabled_material_light = 2131427344;
			
			public const int bright_foreground_inverse_material_dark = 2131427345;
			
			public const int bright_foreground_inverse_material_light = 2131427346;
			
			public const int bright_foreground_material_dark = 2131427347;
			
			public const int bright_foreground_material_light = 2131427348;
			
			public const int button_material_dark = 2131427349;
			
			public const int button_material_light = 2131427350;
			
			public const int cardview_dark_background = 2131427328;
			
			public const int cardview_light_background = 2131427329;
			
			public const int cardview_shadow_end_color = 2131427330;
			
			public const int cardview_shadow_start_color = 2131427331;
			
			public const int design_bottom_navigation_shadow_color = 2131427442;
			
			public const int design_error = 2131427479;
			
			public const int design_fab_shadow_end_color = 2131427443;
			
			public const int design_fab_shadow_mid_color = 2131427444;
			
			public const int design_fab_shadow_start_color = 2131427445;
			
			public const int design_fab_stroke_end_inner_color = 2131427446;
			
			public const int design_fab_stroke_end_outer_color = 2131427447;
			
			public const int design_fab_stroke_top_inner_color = 2131427448;
			
			public const int design_fab_stroke_top_outer_color = 2131427449;
			
			public const int design_snackbar_background_color = 2131427450;
			
			public const int design_textinput_error_color_dark = 2131427451;
			
			public const int design_textinput_error_color_light = 2131427452;
			
			public const int design_tint_password_toggle = 2131427480;
			
			public const int dim_foreground_disabled_material_dark = 2131427351;
			
			public const int dim_foreground_disabled_material_light = 2131427352;
			
			public const int dim_foreground_material_dark = 2131427353;
			
			public const int dim_foreground_material_light = 2131427354;
			
			public const int foreground_material_dark = 2131427355;
			
			public const int foreground_material_light = 2131427356;
			
			public const int highlighted_text_material_dark = 2131427357;
			
			public const int highlighted_text_material_light = 2131427358;
			
			public const int lb_action_text_color = 2131427391;
			
			public const int lb_background_protection = 2131427392;
			
			public const int lb_basic_card_bg_color = 2131427393;
			
			public const int lb_basic_card_content_text_color = 2131427394;
			
			public const int lb_basic_card_info_bg_color = 2131427395;
			
			public const int lb_basic_card_title_text_color = 2131427396;
			
			public const int lb_browse_header_color = 2131427397;
			
			public const int lb_browse_header_description_color = 2131427398;
			
			public const int lb_browse_title_color = 2131427399;
			
			public const int lb_control_button_color = 2131427400;
			
			public const int lb_control_button_text = 2131427401;
			
			public const int lb_default_brand_color = 2131427402;
			
			public const int lb_default_brand_color_dark = 2131427403;
			
			public const int lb_default_search_color = 2131427404;
			
			public const int lb_default_search_icon_color = 2131427405;
			
			public const int lb_details_description_body_color = 2131427406;
			
			public const int lb_details_description_color = 2131427407;
			
			public const int lb_details_overview_bg_color = 2131427408;
			
			public const int lb_error_background_color_opaque = 2131427409;
			
			public const int lb_error_background_color_translucent = 2131427410;
			
			public const int lb_error_message = 2131427411;
			
			public const int lb_grey = 2131427412;
			
			public const int lb_guidedactions_background = 2131427413;
			
			public const int lb_guidedactions_background_dark = 2131427414;
			
			public const int lb_guidedactions_item_unselected_text_color = 2131427415;
			
			public const int lb_list_item_unselected_text_color = 2131427416;
			
			public const int lb_media_background_color = 2131427417;
			
			public const int lb_page_indicator_arrow_background = 2131427418;
			
			public const int lb_page_indicator_arrow_shadow = 2131427419;
			
			public const int lb_page_indicator_dot = 2131427420;
			
			public const int lb_playback_background_progress_color = 2131427421;
			
			public const int lb_playback_controls_background_dark = 2131427422;
			
			public const int lb_playback_controls_background_light = 2131427423;
			
			public const int lb_playback_controls_time_text_color = 2131427424;
			
			public const int lb_playback_icon_highlight_no_theme = 2131427425;
			
			public const int lb_playback_media_row_highlight_color = 2131427426;
			
			public const int lb_playback_media_row_separator_highlight_color = 2131427427;
			
			public const int lb_playback_now_playing_bar_color = 2131427428;
			
			public const int lb_playback_progress_color_no_theme = 2131427429;
			
			public const int lb_playback_secondary_progress_color = 2131427430;
			
			public const int lb_search_bar_hint = 2131427431;
			
			public const int lb_search_bar_hint_speech_mode = 2131427432;
			
			public const int lb_search_bar_text = 2131427433;
			
			public const int lb_search_bar_text_speech_mode = 2131427434;
			
			public const int lb_search_plate_hint_text_color = 2131427435;
			
			public const int lb_speech_orb_not_recording = 2131427436;
			
			public const int lb_speech_orb_not_recording_icon = 2131427437;
			
			public const int lb_speech_orb_not_recording_pulsed = 2131427438;
			
			public const int lb_speech_orb_recording = 2131427439;
			
			public const int lb_tv_white = 2131427440;
			
			public const int lb_view_dim_mask_color = 2131427441;
			
			public const int material_blue_grey_800 = 2131427359;
			
			public const int material_blue_grey_900 = 2131427360;
			
			public const int material_blue_grey_950 = 2131427361;
			
			public const int material_deep_teal_200 = 2131427362;
			
			public const int material_deep_teal_500 = 2131427363;
			
			public const int material_grey_100 = 2131427364;
			
			public const int material_grey_300 = 2131427365;
			
			public const int material_grey_50 = 2131427366;
			
			public const int material_grey_600 = 2131427367;
			
			public const int material_grey_800 = 2131427368;
			
			public const int material_grey_850 = 2131427369;
			
			public const int material_grey_900 = 2131427370;
			
			public const int notification_action_color_filter = 2131427332;
			
			public const int notification_icon_bg_color = 2131427371;
			
			public const int notification_material_background_media_default_color = 2131427372;
			
			public const int primary = 2131427453;
			
			public const int primaryDark = 2131427454;
			
			public const int primary_dark_material_dark = 2131427373;
			
			public const int primary_dark_material_light = 2131427374;
			
			public const int primary_material_dark = 2131427375;
			
			public const int primary_material_light = 2131427376;
			
			public const int primary_text_default_material_dark = 2131427377;
			
			public const int primary_text_default_material_light = 2131427378;
			
			public const int primary_text_disabled_material_dark = 2131427379;
			
			public const int primary_text_disabled_material_light = 2131427380;
			
			public const int qr_code_reader_square = 2131427457;
			
			public const int ripple_material_dark = 2131427381;
			
			public const int ripple_material_light = 2131427382;
			
			public const int secondary_text_default_material_dark = 2131427383;
			
			public const int secondary_text_default_material_light = 2131427384;
			
			public const int secondary_text_disabled_material_dark = 2131427385;
			
			public const int secondary_text_disabled_material_light = 2131427386;
			
			public const int switch_thumb_disabled_material_dark = 2131427387;
			
			public const int switch_thumb_disabled_material_light = 2131427388;
			
			public const int switch_thumb_material_dark = 2131427481;
			
			public const int switch_thumb_material_light = 2131427482;
			
			public const int switch_thumb_normal_material_dark = 2131427389;
			
			public const int switch_thumb_normal_material_light = 2131427390;
			
			public const int window_background = 2131427456;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public class Dimension {
			
			public const int abc_action_bar_content_inset_material = 2131492888;
			
			public const int abc_action_bar_content_inset_with_nav = 2131492889;
			
			public const int abc_action_bar_default_height_material = 2131492877;
			
			public const int abc_action_bar_default_padding_end_material = 2131492890;
			
			public const int abc_action_bar_default_padding_start_material = 2131492891;
			
			public const int abc_action_bar_elevation_material = 2131492897;
			
			public const int abc_action_bar_icon_vertical_padding_material = 2131492898;
			
			public const int abc_action_bar_overflow_padding_end_material = 2131492899;
			
			public const int abc_action_bar_overflow_padding_start_material = 2131492900;
			
			public const int abc_action_bar_progress_bar_size = 2131492878;
			
			public const int abc_action_bar_stacked_max_height = 2131492901;
			
			public const int abc_action_bar_stacked_tab_max_width = 2131492902;
			
			public const int abc_action_bar_subtitle_bottom_margin_material = 2131492903;
			
			public const int abc_action_bar_subtitle_top_margin_material = 2131492904;
			
			public const int abc_action_button_min_height_material = 2131492905;
			
			public const int abc_action_button_min_width_material = 2131492906;
			
			public const int abc_action_button_min_width_overflow_material = 2131492907;
			
			public const int abc_alert_dialog_button_bar_height = 2131492876;
			
			public const int abc_button_inset_horizontal_material = 2131492908;
			
			public const int abc_button_inset_vertical_material = 2131492909;
			
			public const int abc_button_padding_horizontal_material = 2131492910;
			
			public const int abc_button_padding_vertical_material = 2131492911;
			
			public const int abc_cascading_menus_min_smallest_width = 2131492912;
			
			public const int abc_config_prefDialogWidth = 2131492881;
			
			public const int abc_control_corner_material = 2131492913;
			
			public const int abc_control_inset_material = 2131492914;
			
			public const int abc_control_padding_material = 2131492915;
			
			public const int abc_dialog_fixed_height_major = 2131492882;
			
			public const int abc_dialog_fixed_height_minor = 2131492883;
			
			public const int abc_dialog_fixed_width_major = 2131492884;
			
			public const int abc_dialog_fixed_width_minor = 2131492885;
			
			public const int abc_dialog_list_padding_bottom_no_buttons = 2131492916;
			
			public const int abc_dialog_list_padding_top_no_title = 2131492917;
			
			public const int abc_dialog_min_width_major = 2131492886;
			
			public const int abc_dialog_min_width_minor = 2131492887;
			
			public const int abc_dialog_padding_material = 2131492918;
			
			public const int abc_dialog_padding_top_material = 2131492919;
			
			public const int abc_dialog_title_divider_material = 2131492920;
			
			public const int abc_disabled_alpha_material_dark = 2131492921;
			
			public const int abc_disabled_alpha_material_light = 2131492922;
			
			public const int abc_dropdownitem_icon_width = 2131492923;
			
			public const int abc_dropdownitem_text_padding_left = 2131492924;
			
			public const int abc_dropdownitem_text_padding_right = 2131492925;
			
			public const int abc_edit_text_inset_bottom_material = 2131492926;
			
			public const int abc_edit_text_inset_horizontal_material = 2131492927;
			
			public const int abc_edit_text_inset_top_material = 2131492928;
			
			public const int abc_floating_window_z = 2131492929;
			
			public const int abc_list_item_padding_horizontal_material = 2131492930;
			
			public const int abc_panel_menu_list_width = 2131492931;
			
			public const int abc_progress_bar_height_material = 2131492932;
			
			public const int abc_search_view_preferred_height = 2131492933;
			
			public const int abc_search_view_preferred_width = 2131492934;
			
			public const int abc_seekbar_track_background_height_material = 2131492935;
			
			public const int abc_seekbar_track_progress_height_material = 2131492936;
			
			public const int abc_select_dialog_padding_start_material = 2131492937;
			
			public const int abc_switch_padding = 2131492893;
			
			public const int abc_text_size_body_1_material = 2131492938;
			
			public const int abc_text_size_body_2_material = 2131492939;
			
			public const int abc_text_size_button_material = 2131492940;
			
			public const int abc_text_size_caption_material = 2131492941;
			
			public const int abc_text_size_display_1_material = 2131492942;
			
			public const int abc_text_size_display_2_material = 2131492943;
			
			public const int abc_text_size_display_3_material = 2131492944;
			
			public const int abc_text_size_display_4_material = 2131492945;
			
			public const int abc_text_size_headline_material = 2131492946;
			
			public const int abc_text_size_large_material = 2131492947;
			
			public const int abc_text_size_medium_material = 2131492948;
			
			public const int abc_text_size_menu_header_material = 2131492949;
			
			public const int abc_text_size_menu_material = 2131492950;
			
			public const int abc_text_size_small_material = 2131492951;
			
			public const int abc_text_size_subhead_material = 2131492952;
			
			public const int abc_text_size_subtitle_material_toolbar = 2131492879;
			
			public const int abc_text_size_title_material = 2131492953;
			
			public const int abc_text_size_title_material_toolbar = 2131492880;
			
			public const int cardview_compat_inset_shadow = 2131492864;
			
			public const int cardview_default_elevation = 2131492865;
			
			public const int cardview_default_radius = 2131492866;
			
			public const int design_appbar_elevation = 2131493195;
			
			public const int design_bottom_navigation_active_item_max_width = 2131493196;
			
			public const int design_bottom_navigation_active_text_size = 2131493197;
			
			public const int design_bottom_navigation_elevation = 2131493198;
			
			public const int design_bottom_navigation_height = 2131493199;
			
			public const int design_bottom_navigation_item_max_width = 2131493200;
			
			public const int design_bottom_navigation_item_min_width = 2131493201;
			
			public const int design_bottom_navigation_margin = 2131493202;
			
			public const int design_bottom_navigation_shadow_height = 2131493203;
			
			public const int design_bottom_navigation_text_size = 2131493204;
			
			public const int design_bottom_sheet_modal_elevation = 2131493205;
			
			public const int design_bottom_sheet_peek_height_min = 2131493206;
			
			public const int design_fab_border_width = 2131493207;
			
			public const int design_fab_elevation = 2131493208;
			
			public const int design_fab_image_size = 2131493209;
			
			public const int design_fab_size_mini = 2131493210;
			
			public const int design_fab_size_normal = 2131493211;
			
			public const int design_fab_translation_z_pressed = 2131493212;
			
			public const int design_navigation_elevation = 2131493213;
			
			public const int design_navigation_icon_padding = 2131493214;
			
			public const int design_navigation_icon_size = 2131493215;
			
			public const int design_navigation_max_width = 2131493187;
			
			public const int design_navigation_padding_bottom = 2131493216;
			
			public const int design_navigation_separator_vertical_padding = 2131493217;
			
			public const int design_snackbar_action_inline_max_width = 2131493188;
			
			public const int design_snackbar_background_corner_radius = 2131493189;
			
			public const int design_snackbar_elevation = 2131493218;
			
			public const int design_snackbar_extra_spacing_horizontal = 2131493190;
			
			public const int design_snackbar_max_width = 2131493191;
			
			public const int design_snackbar_min_width = 2131493192;
			
			public const int design_snackbar_padding_horizontal = 2131493219;
			
			public const int design_snackbar_padding_vertical = 2131493220;
			
			public const int design_snackbar_padding_vertical_2lines = 2131493193;
			
			public const int design_snackbar_text_size = 2131493221;
			
			public const int design_tab_max_width = 2131493222;
			
			public const int design_tab_scrollable_min_width = 2131493194;
			
			public const int design_tab_text_size = 2131493223;
			
			public const int design_tab_text_size_2line = 2131493224;
			
			public const int disabled_alpha_material_dark = 2131492954;
			
			public const int disabled_alpha_material_light = 2131492955;
			
			public const int drag_offset = 2131493225;
			
			public const int fastswipe_offset = 2131493226;
			
			public const int highlight_alpha_material_colored = 2131492956;
			
			public const int highlight_alpha_material_dark = 2131492957;
			
			public const int highlight_alpha_material_light = 2131492958;
			
			public const int hint_alpha_material_dark = 2131492959;
			
			public const int hint_alpha_material_light = 2131492960;
			
			public const int hint_pressed_alpha_material_dark = 2131492961;
			
			public const int hint_pressed_alpha_material_light = 2131492962;
			
			public const int init_offset = 2131493227;
			
			public const int item_touch_helper_max_drag_scroll_per_frame = 2131492867;
			
			public const int item_touch_helper_swipe_escape_max_velocity = 2131492868;
			
			public const int item_touch_helper_swipe_escape_velocity = 2131492869;
			
			public const int lb_action_1_line_height = 2131492975;
			
			public const int lb_action_2_lines_height = 2131492976;
			
			public const int lb_action_button_corner_radius = 2131492977;
			
			public const int lb_action_icon_margin = 2131492978;
			
			public const int lb_action_padding_horizontal = 2131492979;
			
			public const int lb_action_text_size = 2131492980;
			
			public const int lb_action_with_icon_padding_end = 2131492981;
			
			public const int lb_action_with_icon_padding_start = 2131492982;
			
			public const int lb_basic_card_content_text_size = 2131492983;
			
			public const int lb_basic_card_info_badge_margin = 2131492984;
			
			public const int lb_basic_card_info_badge_size = 2131492985;
			
			public const int lb_basic_card_info_height = 2131492986;
			
			public const int lb_basic_card_info_height_no_content = 2131492987;
			
			public const int lb_basic_card_info_padding_bottom = 2131492988;
			
			public const int lb_basic_card_info_padding_horizontal = 2131492989;
			
			public const int lb_basic_card_info_padding_top = 2131492990;
			
			public const int lb_basic_card_info_text_margin = 2131492991;
			
			public const int lb_basic_card_main_height = 2131492992;
			
			public const int lb_basic_card_main_width = 2131492993;
			
			public const int lb_basic_card_title_text_size = 2131492994;
			
			public const int lb_browse_expanded_row_no_hovercard_bottom_padding = 2131492995;
			
			public const int lb_browse_expanded_selected_row_top_padding = 2131492996;
			
			public const int lb_browse_header_description_text_size = 2131492997;
			
			public const int lb_browse_header_fading_length = 2131492998;
			
			public const int lb_browse_header_height = 2131492999;
			
			public const int lb_browse_header_padding_end = 2131493000;
			
			public const int lb_browse_header_select_duration = 2131493001;
			
			public const int lb_browse_header_select_scale = 2131493002;
			
			public const int lb_browse_header_text_size = 2131493003;
			
			public const int lb_browse_headers_vertical_spacing = 2131493004;
			
			public const int lb_browse_headers_width = 2131493005;
			
			public const int lb_browse_headers_z = 2131493006;
			
			public const int lb_browse_item_horizontal_spacing = 2131493007;
			
			public const int lb_browse_item_vertical_spacing = 2131493008;
			
			public const int lb_browse_padding_bottom = 2131493009;
			
			public const int lb_browse_padding_end = 2131493010;
			
			public const int lb_browse_padding_start = 2131493011;
			
			public const int lb_browse_padding_top = 2131493012;
			
			public const int lb_browse_row_hovercard_description_font_size = 2131493013;
			
			public const int lb_browse_row_hovercard_max_width = 2131493014;
			
			public const int lb_browse_row_hovercard_title_font_size = 2131493015;
			
			public const int lb_browse_rows_fading_edge = 2131493016;
			
			public const int lb_browse_rows_margin_start = 2131493017;
			
			public const int lb_browse_rows_margin_top = 2131493018;
			
			public const int lb_browse_section_header_text_size = 2131493019;
			
			public const int lb_browse_selected_row_top_padding = 2131493020;
			
			public const int lb_browse_title_height = 2131493021;
			
			public const int lb_browse_title_icon_height = 2131493022;
			
			public const int lb_browse_title_icon_max_width = 2131493023;
			
			public const int lb_browse_title_text_size = 2131493024;
			
			public const int lb_control_button_diameter = 2131493025;
			
			public const int lb_control_button_height = 2131493026;
			
			public const int lb_control_button_secondary_diameter = 2131493027;
			
			public const int lb_control_button_secondary_height = 2131493028;
			
			public const int lb_control_button_text_size = 2131493029;
			
			public const int lb_control_icon_height = 2131493030;
			
			public const int lb_control_icon_width = 2131493031;
			
			public const int lb_details_cover_drawable_parallax_movement = 2131493032;
			
			public const int lb_details_description_body_line_spacing = 2131493033;
			
			public const int lb_details_description_body_text_size = 2131493034;
			
			public const int lb_details_description_subtitle_text_size = 2131493035;
			
			public const int lb_details_description_title_baseline = 2131493036;
			
			public const int lb_details_description_title_line_spacing = 2131493037;
			
			public const int lb_details_description_title_padding_adjust_bottom = 2131493038;
			
			public const int lb_details_description_title_padding_adjust_top = 2131493039;
			
			public const int lb_details_description_title_resized_text_size = 2131493040;
			
			public const int lb_details_description_title_text_size = 2131493041;
			
			public const int lb_details_description_under_subtitle_baseline_margin = 2131493042;
			
			public const int lb_details_description_under_title_baseline_margin = 2131493043;
			
			public const int lb_details_overview_action_items_spacing = 2131493044;
			
			public const int lb_details_overview_action_select_duration = 2131493045;
			
			public const int lb_details_overview_actions_fade_size = 2131493046;
			
			public const int lb_details_overview_actions_height = 2131493047;
			
			public const int lb_details_overview_actions_padding_end = 2131493048;
			
			public const int lb_details_overview_actions_padding_start = 2131493049;
			
			public const int lb_details_overview_description_margin_bottom = 2131493050;
			
			public const int lb_details_overview_description_margin_end = 2131493051;
			
			public const int lb_details_overview_description_margin_start = 2131493052;
			
			public const int lb_details_overview_description_margin_top = 2131493053;
			
			public const int lb_details_overview_height_large = 2131493054;
			
			public const int lb_details_overview_height_small = 2131493055;
			
			public const int lb_details_overview_image_margin_horizontal = 2131493056;
			
			public const int lb_details_overview_image_margin_vertical = 2131493057;
			
			public const int lb_details_overview_margin_bottom = 2131493058;
			
			public const int lb_details_overview_margin_end = 2131493059;
			
			public const int lb_details_overview_margin_start = 2131493060;
			
			public const int lb_details_overview_z = 2131493061;
			
			public const int lb_details_rows_align_top = 2131493062;
			
			public const int lb_details_v2_actions_height = 2131493063;
			
			public const int lb_details_v2_align_pos_for_actions = 2131493064;
			
			public const int lb_details_v2_align_pos_for_description = 2131493065;
			
			public const int lb_details_v2_blank_height = 2131493066;
			
			public const int lb_details_v2_card_height = 2131493067;
			
			public const int lb_details_v2_description_margin_end = 2131493068;
			
			public const int lb_details_v2_description_margin_start = 2131493069;
			
			public const int lb_details_v2_description_margin_top = 2131493070;
			
			public const int lb_details_v2_left = 2131493071;
			
			public const int lb_details_v2_logo_margin_start = 2131493072;
			
			public const int lb_details_v2_logo_max_height = 2131493073;
			
			public const int lb_details_v2_logo_max_width = 2131493074;
			
			public const int lb_error_image_max_height = 2131493075;
			
			public const int lb_error_message_max_width = 2131493076;
			
			public const int lb_error_message_text_size = 2131493077;
			
			public const int lb_error_under_image_baseline_margin = 2131493078;
			
			public const int lb_error_under_message_baseline_margin = 2131493079;
			
			public const int lb_guidedactions_elevation = 2131493080;
			
			public const int lb_guidedactions_item_bottom_padding = 2131493081;
			
			public const int lb_guidedactions_item_checkmark_diameter = 2131493082;
			
			public const int lb_guidedactions_item_delimiter_padding = 2131493083;
			
			public const int lb_guidedactions_item_description_font_size = 2131493084;
			
			public const int lb_guidedactions_item_end_padding = 2131493085;
			
			public const int lb_guidedactions_item_icon_height = 2131493086;
			
			public const int lb_guidedactions_item_icon_width = 2131493087;
			
			public const int lb_guidedactions_item_space_between_title_and_description = 2131493088;
			
			public const int lb_guidedactions_item_start_padding = 2131493089;
			
			public const int lb_guidedactions_item_text_width = 2131493090;
			
			public const int lb_guidedactions_item_text_width_no_icon = 2131493091;
			
			public const int lb_guidedactions_item_title_font_size = 2131493092;
			
			public const int lb_guidedactions_item_top_padding = 2131493093;
			
			public const int lb_guidedactions_list_padding_end = 2131493094;
			
			public const int lb_guidedactions_list_padding_start = 2131493095;
			
			public const int lb_guidedactions_list_vertical_spacing = 2131493096;
			
			public const int lb_guidedactions_section_shadow_width = 2131493097;
			
			public const int lb_guidedactions_sublist_bottom_margin = 2131493098;
			
			public const int lb_guidedactions_sublist_padding_bottom = 2131493099;
			
			public const int lb_guidedactions_sublist_padding_top = 2131493100;
			
			public const int lb_guidedactions_vertical_padding = 2131493101;
			
			public const int lb_guidedstep_slide_ime_distance = 2131493102;
			
			public const int lb_list_row_height = 2131493103;
			
			public const int lb_material_shadow_details_z = 2131493104;
			
			public const int lb_material_shadow_focused_z = 2131493105;
			
			public const int lb_material_shadow_normal_z = 2131493106;
			
			public const int lb_onboarding_content_margin_bottom = 2131493107;
			
			public const int lb_onboarding_content_margin_top = 2131493108;
			
			public const int lb_onboarding_content_width = 2131493109;
			
			public const int lb_onboarding_header_height = 2131493110;
			
			public const int lb_onboarding_header_margin_top = 2131493111;
			
			public const int lb_onboarding_navigation_height = 2131493112;
			
			public const int lb_onboarding_start_button_height = 2131493113;
			
			public const int lb_onboarding_start_button_margin_bottom = 2131493114;
			
			public const int lb_onboarding_start_button_translation_offset = 2131492974;
			
			public const int lb_page_indicator_arrow_gap = 2131493115;
			
			public const int lb_page_indicator_arrow_radius = 2131493116;
			
			public const int lb_page_indicator_arrow_shadow_offset = 2131493117;
			
			public const int lb_page_indicator_arrow_shadow_radius = 2131493118;
			
			public const int lb_page_indicator_dot_gap = 2131493119;
			
			public const int lb_page_indicator_dot_radius = 2131493120;
			
			public const int lb_playback_controls_card_height = 2131493121;
			
			public const int lb_playback_controls_child_margin_bigger = 2131493122;
			
			public const int lb_playback_controls_child_margin_biggest = 2131493123;
			
			public const int lb_playback_controls_child_margin_default = 2131493124;
			
			public const int lb_playback_controls_margin_bottom = 2131493125;
			
			public const int lb_playback_controls_margin_end = 2131493126;
			
			public const int lb_playback_controls_margin_start = 2131493127;
			
			public const int lb_playback_controls_padding_bottom = 2131493128;
			
			public const int lb_playback_controls_time_text_size = 2131493129;
			
			public const int lb_playback_controls_z = 2131493130;
			
			public const int lb_playback_current_time_margin_start = 2131493131;
			
			public const int lb_playback_description_margin_end = 2131493132;
			
			public const int lb_playback_description_margin_start = 2131493133;
			
			public const int lb_playback_description_margin_top = 2131493134;
			
			public const int lb_playback_major_fade_translate_y = 2131493135;
			
			public const int lb_playback_media_item_radio_icon_size = 2131493136;
			
			public const int lb_playback_media_radio_width_with_padding = 2131493137;
			
			public const int lb_playback_media_row_details_selector_width = 2131493138;
			
			public const int lb_playback_media_row_horizontal_padding = 2131493139;
			
			public const int lb_playback_media_row_radio_selector_width = 2131493140;
			
			public const int lb_playback_media_row_selector_round_rect_radius = 2131493141;
			
			public const int lb_playback_media_row_separator_height = 2131493142;
			
			public const int lb_playback_minor_fade_translate_y = 2131493143;
			
			public const int lb_playback_now_playing_bar_height = 2131493144;
			
			public const int lb_playback_now_playing_bar_left_margin = 2131493145;
			
			public const int lb_playback_now_playing_bar_margin = 2131493146;
			
			public const int lb_playback_now_playing_bar_top_margin = 2131493147;
			
			public const int lb_playback_now_playing_bar_width = 2131493148;
			
			public const int lb_playback_now_playing_view_size = 2131493149;
			
			public const int lb_playback_other_rows_center_to_bottom = 2131493150;
			
			public const int lb_playback_play_icon_size = 2131493151;
			
			public const int lb_playback_time_padding_top = 2131493152;
			
			public const int lb_playback_total_time_margin_end = 2131493153;
			
			public const int lb_rounded_rect_corner_radius = 2131493154;
			
			public const int lb_search_bar_edit_text_margin_start = 2131493155;
			
			public const int lb_search_bar_height = 2131493156;
			
			public const int lb_search_bar_hint_margin_start = 2131493157;
			
			public const int lb_search_bar_icon_height = 2131493158;
			
			public const int lb_search_bar_icon_margin_start = 2131493159;
			
			public const int lb_search_bar_icon_width = 2131493160;
			
			public const int lb_search_bar_inner_margin_bottom = 2131493161;
			
			public const int lb_search_bar_inner_margin_top = 2131493162;
			
			public const int lb_search_bar_items_height = 2131493163;
			
			public const int lb_search_bar_items_layout_margin_top = 2131493164;
			
			public const int lb_search_bar_items_margin_start = 2131493165;
			
			public const int lb_search_bar_items_width = 2131493166;
			
			public const int lb_search_bar_padding_start = 2131493167;
			
			public const int lb_search_bar_padding_top = 2131493168;
			
			public const int lb_search_bar_speech_orb_margin_start = 2131493169;
			
			public const int lb_search_bar_speech_orb_size = 2131493170;
			
			public const int lb_search_bar_text_size = 2131493171;
			
			public const int lb_search_bar_unfocused_text_size = 2131493172;
			
			public const int lb_search_browse_row_padding_start = 2131493173;
			
			public const int lb_search_browse_rows_align_top = 2131493174;
			
			public const int lb_search_orb_focused_z = 2131493175;
			
			public const int lb_search_orb_margin_bottom = 2131493176;
			
			public const int lb_search_orb_margin_end = 2131493177;
			
			public const int lb_search_orb_margin_start = 2131493178;
			
			public const int lb_search_orb_margin_top = 2131493179;
			
			public const int lb_search_orb_size = 2131493180;
			
			public const int lb_search_orb_unfocused_z = 2131493181;
			
			public const int lb_vertical_grid_padding_bottom = 2131493182;
			
			public const int mr_controller_volume_group_list_item_height = 2131492870;
			
			public const int mr_controller_volume_group_list_item_icon_size = 2131492871;
			
			public const int mr_controller_volume_group_list_max_height = 2131492872;
			
			public const int mr_controller_volume_group_list_padding_top = 2131492875;
			
			public const int mr_dialog_fixed_width_major = 2131492873;
			
			public const int mr_dialog_fixed_width_minor = 2131492874;
			
			public const int notification_action_icon_size = 2131492963;
			
			public const int notification_action_text_size = 2131492964;
			
			public const int notification_big_circle_margin = 2131492965;
			
			public const int notification_content_margin_start = 2131492894;
			
			public const int notification_large_icon_height = 2131492966;
			
			public const int notification_large_icon_width = 2131492967;
			
			public const int notification_main_column_padding_top = 2131492895;
			
			public const int notification_media_narrow_margin = 2131492896;
			
			public const int notification_right_icon_size = 2131492968;
			
			public const int notification_right_side_padding_top = 2131492892;
			
			public const int notification_small_icon_background_padding = 2131492969;
			
			public const int notification_small_icon_size_as_large = 2131492970;
			
			public const int notification_subtext_size = 2131492971;
			
			public const int notification_top_pad = 2131492972;
			
			public const int notification_top_pad_large_text = 2131492973;
			
			public const int picker_column_horizontal_padding = 2131493183;
			
			public const int picker_item_height = 2131493184;
			
			public const int picker_item_spacing = 2131493185;
			
			public const int picker_separator_horizontal_padding = 2131493186;
			
			public const int slowdrag_offset = 2131493228;
			
			static Dimension() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension() {
			}
		}
	}
}
#pragma warning restore 1591
