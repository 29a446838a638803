#pragma warning disable 1591

namespace CyreTo {
	
	
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		
		public partial class Layout {
			
			// aapt resource value: 0x7f040000
			public const int abc_action_bar_title_item = 2130968576;
			
			// aapt resource value: 0x7f040001
			public const int abc_action_bar_up_container = 2130968577;
			
			// aapt resource value: 0x7f040002
			public const int abc_action_bar_view_list_nav_layout = 2130968578;
			
			// aapt resource value: 0x7f040003
			public const int abc_action_menu_item_layout = 2130968579;
			
			// aapt resource value: 0x7f040004
			public const int abc_action_menu_layout = 2130968580;
			
			// aapt resource value: 0x7f040005
			public const int abc_action_mode_bar = 2130968581;
			
			// aapt resource value: 0x7f040006
			public const int abc_action_mode_close_item_material = 2130968582;
			
			// aapt resource value: 0x7f040007
			public const int abc_activity_chooser_view = 2130968583;
			
			// aapt resource value: 0x7f040008
			public const int abc_activity_chooser_view_list_item = 2130968584;
			
			// aapt resource value: 0x7f040009
			public const int abc_alert_dialog_button_bar_material = 2130968585;
			
			// aapt resource value: 0x7f04000a
			public const int abc_alert_dialog_material = 2130968586;
			
			// aapt resource value: 0x7f04000b
			public const int abc_alert_dialog_title_material = 2130968587;
			
			// aapt resource value: 0x7f04000c
			public const int abc_dialog_title_material = 2130968588;
			
			// aapt resource value: 0x7f04000d
			public const int abc_expanded_menu_layout = 2130968589;
			
			// aapt resource value: 0x7f04000e
			public const int abc_list_menu_item_checkbox = 2130968590;
			
			// aapt resource value: 0x7f04000f
			public const int abc_list_menu_item_icon = 2130968591;
			
			// aapt resource value: 0x7f040010
			public const int abc_list_menu_item_layout = 2130968592;
			
			// aapt resource value: 0x7f040011
			public const int abc_list_menu_item_radio = 2130968593;
			
			// aapt resource value: 0x7f040012
			public const int abc_popup_menu_header_item_layout = 2130968594;
			
			// aapt resource value: 0x7f040013
			public const int abc_popup_menu_item_layout = 2130968595;
			
			// aapt resource value: 0x7f040014
			public const int abc_screen_content_include = 2130968596;
			
			// aapt resource value: 0x7f040015
			public const int abc_screen_simple = 2130968597;
			
			// aapt resource value: 0x7f040016
			public const int abc_screen_simple_overlay_action_mode = 2130968598;
			
			// aapt resource value: 0x7f040017
			public const int abc_screen_toolbar = 2130968599;
			
			// aapt resource value: 0x7f040018
			public const int abc_search_dropdown_item_icons_2line = 2130968600;
			
			// aapt resource value: 0x7f040019
			public const int abc_search_view = 2130968601;
			
			// aapt resource value: 0x7f04001a
			public const int abc_select_dialog_material = 2130968602;
			
			// aapt resource value: 0x7f04001b
			public const int Accounts = 2130968603;
			
			// aapt resource value: 0x7f04001c
			public const int Archive = 2130968604;
			
			// aapt resource value: 0x7f04001d
			public const int ArchiveList = 2130968605;
			
			// aapt resource value: 0x7f04001e
			public const int baselayout = 2130968606;
			
			// aapt resource value: 0x7f04001f
			public const int Cheques = 2130968607;
			
			// aapt resource value: 0x7f040020
			public const int ChequesArchive = 2130968608;
			
			// aapt resource value: 0x7f040021
			public const int DatabaseVII = 2130968609;
			
			// aapt resource value: 0x7f040022
			public const int DateLayout = 2130968610;
			
			// aapt resource value: 0x7f040023
			public const int design_bottom_navigation_item = 2130968611;
			
			// aapt resource value: 0x7f040024
			public const int design_bottom_sheet_dialog = 2130968612;
			
			// aapt resource value: 0x7f040025
			public const int design_layout_snackbar = 2130968613;
			
			// aapt resource value: 0x7f040026
			public const int design_layout_snackbar_include = 2130968614;
			
			// aapt resource value: 0x7f040027
			public const int design_layout_tab_icon = 2130968615;
			
			// aapt resource value: 0x7f040028
			public const int design_layout_tab_text = 2130968616;
			
			// aapt resource value: 0x7f040029
			public const int design_menu_item_action_area = 2130968617;
			
			// aapt resource value: 0x7f04002a
			public const int design_navigation_item = 2130968618;
			
			// aapt resource value: 0x7f04002b
			public const int design_navigation_item_header = 2130968619;
			
			// aapt resource value: 0x7f04002c
			public const int design_navigation_item_separator = 2130968620;
			
			// aapt resource value: 0x7f04002d
			public const int design_navigation_item_subheader = 2130968621;
			
			// aapt resource value: 0x7f04002e
			public const int design_navigation_menu = 2130968622;
			
			// aapt resource value: 0x7f04002f
			public const int design_navigation_menu_item = 2130968623;
			
			// aapt resource value: 0x7f040030
			public const int design_text_input_password_icon = 2130968624;
			
			// aapt resource value: 0x7f040031
			public const int HomeVII = 2130968625;
			
			// aapt resource value: 0x7f040032
			public const int IMEI = 2130968626;
			
			// aapt resource value: 0x7f040033
			public const int Inventory_Voucher = 2130968627;
			
			// aapt resource value: 0x7f040034
			public const int Inventory_Voucher_Select = 2130968628;
			
			// aapt resource value: 0x7f040035
			public const int ItemPagerRowLayout = 2130968629;
			
			// aapt resource value: 0x7f040036
			public const int ItemRowLayout = 2130968630;
			
			// aapt resource value: 0x7f040037
			public const int ItemsLayout = 2130968631;
			
			// aapt resource value: 0x7f040038
			public const int ItemsList = 2130968632;
			
			// aapt resource value: 0x7f040039
			public const int ItemsPagerViewLayout = 2130968633;
			
			// aapt resource value: 0x7f04003a
			public const int layout_carousel = 2130968634;
			
			// aapt resource value: 0x7f04003b
			public const int lb_action_1_line = 2130968635;
			
			// aapt resource value: 0x7f04003c
			public const int lb_action_2_lines = 2130968636;
			
			// aapt resource value: 0x7f04003d
			public const int lb_background_window = 2130968637;
			
			// aapt resource value: 0x7f04003e
			public const int lb_browse_fragment = 2130968638;
			
			// aapt resource value: 0x7f04003f
			public const int lb_browse_title = 2130968639;
			
			// aapt resource value: 0x7f040040
			public const int lb_control_bar = 2130968640;
			
			// aapt resource value: 0x7f040041
			public const int lb_control_button_primary = 2130968641;
			
			// aapt resource value: 0x7f040042
			public const int lb_control_button_secondary = 2130968642;
			
			// aapt resource value: 0x7f040043
			public const int lb_details_description = 2130968643;
			
			// aapt resource value: 0x7f040044
			public const int lb_details_fragment = 2130968644;
			
			// aapt resource value: 0x7f040045
			public const int lb_details_overview = 2130968645;
			
			// aapt resource value: 0x7f040046
			public const int lb_divider = 2130968646;
			
			// aapt resource value: 0x7f040047
			public const int lb_error_fragment = 2130968647;
			
			// aapt resource value: 0x7f040048
			public const int lb_fullwidth_details_overview = 2130968648;
			
			// aapt resource value: 0x7f040049
			public const int lb_fullwidth_details_overview_logo = 2130968649;
			
			// aapt resource value: 0x7f04004a
			public const int lb_guidance = 2130968650;
			
			// aapt resource value: 0x7f04004b
			public const int lb_guidedactions = 2130968651;
			
			// aapt resource value: 0x7f04004c
			public const int lb_guidedactions_datepicker_item = 2130968652;
			
			// aapt resource value: 0x7f04004d
			public const int lb_guidedactions_item = 2130968653;
			
			// aapt resource value: 0x7f04004e
			public const int lb_guidedbuttonactions = 2130968654;
			
			// aapt resource value: 0x7f04004f
			public const int lb_guidedstep_background = 2130968655;
			
			// aapt resource value: 0x7f040050
			public const int lb_guidedstep_fragment = 2130968656;
			
			// aapt resource value: 0x7f040051
			public const int lb_header = 2130968657;
			
			// aapt resource value: 0x7f040052
			public const int lb_headers_fragment = 2130968658;
			
			// aapt resource value: 0x7f040053
			public const int lb_image_card_view = 2130968659;
			
			// aapt resource value: 0x7f040054
			public const int lb_image_card_view_themed_badge_left = 2130968660;
			
			// aapt resource value: 0x7f040055
			public const int lb_image_card_view_themed_badge_right = 2130968661;
			
			// aapt resource value: 0x7f040056
			public const int lb_image_card_view_themed_content = 2130968662;
			
			// aapt resource value: 0x7f040057
			public const int lb_image_card_view_themed_title = 2130968663;
			
			// aapt resource value: 0x7f040058
			public const int lb_list_row = 2130968664;
			
			// aapt resource value: 0x7f040059
			public const int lb_list_row_hovercard = 2130968665;
			
			// aapt resource value: 0x7f04005a
			public const int lb_media_item_number_view_flipper = 2130968666;
			
			// aapt resource value: 0x7f04005b
			public const int lb_media_list_header = 2130968667;
			
			// aapt resource value: 0x7f04005c
			public const int lb_onboarding_fragment = 2130968668;
			
			// aapt resource value: 0x7f04005d
			public const int lb_picker = 2130968669;
			
			// aapt resource value: 0x7f04005e
			public const int lb_picker_column = 2130968670;
			
			// aapt resource value: 0x7f04005f
			public const int lb_picker_item = 2130968671;
			
			// aapt resource value: 0x7f040060
			public const int lb_picker_separator = 2130968672;
			
			// aapt resource value: 0x7f040061
			public const int lb_playback_controls = 2130968673;
			
			// aapt resource value: 0x7f040062
			public const int lb_playback_controls_row = 2130968674;
			
			// aapt resource value: 0x7f040063
			public const int lb_playback_fragment = 2130968675;
			
			// aapt resource value: 0x7f040064
			public const int lb_playback_now_playing_bars = 2130968676;
			
			// aapt resource value: 0x7f040065
			public const int lb_row_container = 2130968677;
			
			// aapt resource value: 0x7f040066
			public const int lb_row_header = 2130968678;
			
			// aapt resource value: 0x7f040067
			public const int lb_row_media_item = 2130968679;
			
			// aapt resource value: 0x7f040068
			public const int lb_row_media_item_action = 2130968680;
			
			// aapt resource value: 0x7f040069
			public const int lb_rows_fragment = 2130968681;
			
			// aapt resource value: 0x7f04006a
			public const int lb_search_bar = 2130968682;
			
			// aapt resource value: 0x7f04006b
			public const int lb_search_fragment = 2130968683;
			
			// aapt resource value: 0x7f04006c
			public const int lb_search_orb = 2130968684;
			
			// aapt resource value: 0x7f04006d
			public const int lb_section_header = 2130968685;
			
			// aapt resource value: 0x7f04006e
			public const int lb_shadow = 2130968686;
			
			// aapt resource value: 0x7f04006f
			public const int lb_speech_orb = 2130968687;
			
			// aapt resource value: 0x7f040070
			public const int lb_title_view = 2130968688;
			
			// aapt resource value: 0x7f040071
			public const int lb_vertical_grid = 2130968689;
			
			// aapt resource value: 0x7f040072
			public const int lb_vertical_grid_fragment = 2130968690;
			
			// aapt resource value: 0x7f040073
			public const int lb_video_surface = 2130968691;
			
			// aapt resource value: 0x7f040074
			public const int Login = 2130968692;
			
			// aapt resource value: 0x7f040075
			public const int mr_chooser_dialog = 2130968693;
			
			// aapt resource value: 0x7f040076
			public const int mr_chooser_list_item = 2130968694;
			
			// aapt resource value: 0x7f040077
			public const int mr_controller_material_dialog_b = 2130968695;
			
			// aapt resource value: 0x7f040078
			public const int mr_controller_volume_item = 2130968696;
			
			// aapt resource value: 0x7f040079
			public const int mr_playback_control = 2130968697;
			
			// aapt resource value: 0x7f04007a
			public const int mr_volume_control = 2130968698;
			
			// aapt resource value: 0x7f04007b
			public const int MyAccount = 2130968699;
			
			// aapt resource value: 0x7f04007c
			public const int NewItemsLayout = 2130968700;
			
			// aapt resource value: 0x7f04007d
			public const int NewNote = 2130968701;
			
			// aapt resource value: 0x7f04007e
			public const int NewNote_Land = 2130968702;
			
			// aapt resource value: 0x7f04007f
			public const int NewNoteV2 = 2130968703;
			
			// aapt resource value: 0x7f040080
			public const int NewOrderHeader = 2130968704;
			
			// aapt resource value: 0x7f040081
			public const int notification_action = 2130968705;
			
			// aapt resource value: 0x7f040082
			public const int notification_action_tombstone = 2130968706;
			
			// aapt resource value: 0x7f040083
			public const int notification_media_action = 2130968707;
			
			// aapt resource value: 0x7f040084
			public const int notification_media_cancel_action = 2130968708;
			
			// aapt resource value: 0x7f040085
			public const int notification_template_big_media = 2130968709;
			
			// aapt resource value: 0x7f040086
			public const int notification_template_big_media_custom = 2130968710;
			
			// aapt resource value: 0x7f040087
			public const int notification_template_big_media_narrow = 2130968711;
			
			// aapt resource value: 0x7f040088
			public const int notification_template_big_media_narrow_custom = 2130968712;
			
			// aapt resource value: 0x7f040089
			public const int notification_template_custom_big = 2130968713;
			
			// aapt resource value: 0x7f04008a
			public const int notification_template_icon_group = 2130968714;
			
			// aapt resource value: 0x7f04008b
			public const int notification_template_lines_media = 2130968715;
			
			// aapt resource value: 0x7f04008c
			public const int notification_template_media = 2130968716;
			
			// aapt resource value: 0x7f04008d
			public const int notification_template_media_custom = 2130968717;
			
			// aapt resource value: 0x7f04008e
			public const int notification_template_part_chronometer = 2130968718;
			
			// aapt resource value: 0x7f04008f
			public const int notification_template_part_time = 2130968719;
			
			// aapt resource value: 0x7f040090
			public const int Pending = 2130968720;
			
			// aapt resource value: 0x7f040091
			public const int ScrollViewer = 2130968721;
			
			// aapt resource value: 0x7f040092
			public const int select_dialog_item_material = 2130968722;
			
			// aapt resource value: 0x7f040093
			public const int select_dialog_multichoice_material = 2130968723;
			
			// aapt resource value: 0x7f040094
			public const int select_dialog_singlechoice_material = 2130968724;
			
			// aapt resource value: 0x7f040095
			public const int Settings = 2130968725;
			
			// aapt resource value: 0x7f040096
			public const int SettingsNew = 2130968726;
			
			// aapt resource value: 0x7f040097
			public const int SettingsVII = 2130968727;
			
			// aapt resource value: 0x7f040098
			public const int Splash = 2130968728;
			
			// aapt resource value: 0x7f040099
			public const int support_simple_spinner_dropdown_item = 2130968729;
			
			// aapt resource value: 0x7f04009a
			public const int titlebar = 2130968730;
			
			// aapt resource value: 0x7f04009b
			public const int toolbar = 2130968731;
			
			// aapt resource value: 0x7f04009c
			public const int video_surface_fragment = 2130968732;
			
			// aapt resource value: 0x7f04009d
			public const int VoucherList = 2130968733;
			
			// aapt resource value: 0x7f04009e
			public const int ZxingOverlay = 2130968734;
			
			// aapt resource value: 0x7f04009f
			public const int zxingscanneractivitylayout = 2130968735;
			
			// aapt resource value: 0x7f0400a0
			public const int zxingscannerfragmentlayout = 2130968736;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public partial class Menu {
			
			// aapt resource value: 0x7f120000
			public const int acctrans_menu = 2131886080;
			
			// aapt resource value: 0x7f120001
			public const int detail_iv_menu = 2131886081;
			
			// aapt resource value: 0x7f120002
			public const int detail_menu = 2131886082;
			
			// aapt resource value: 0x7f120003
			public const int detail_menu_Order = 2131886083;
			
			// aapt resource value: 0x7f120004
			public const int detail_new_iv_menu = 2131886084;
			
			// aapt resource value: 0x7f120005
			public const int detail_new_menu = 2131886085;
			
			// aapt resource value: 0x7f120006
			public const int detail_new_menu_Order = 2131886086;
			
			// aapt resource value: 0x7f120007
			public const int detail_printed_menu = 2131886087;
			
			// aapt resource value: 0x7f120008
			public const int inventory_list_menu = 2131886088;
			
			// aapt resource value: 0x7f120009
			public const int list_menu = 2131886089;
			
			// aapt resource value: 0x7f12000a
			public const int Note1_list_menu = 2131886090;
			
			// aapt resource value: 0x7f12000b
			public const int Note2_list_menu = 2131886091;
			
			// aapt resource value: 0x7f12000c
			public const int NoteAll_list_menu = 2131886092;
			
			static Menu() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu() {
			}
		}
		
		public partial class Mipmap {
			
			// aapt resource value: 0x7f030000
			public const int Icon = 2130903040;
			
			static Mipmap() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Mipmap() {
			}
		}
		
		public partial class Raw {
			
			// aapt resource value: 0x7f090000
			public const int barcode = 2131296256;
			
			// aapt resource value: 0x7f090001
			public const int lb_voice_failure = 2131296257;
			
			// aapt resource value: 0x7f090002
			public const int lb_voice_no_input = 2131296258;
			
			// aapt resource value: 0x7f090003
			public const int lb_voice_open = 2131296259;
			
			// aapt resource value: 0x7f090004
			public const int lb_voice_success = 2131296260;
			
			static Raw() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw() {
			}
		}
		
		public partial class String {
			
			// aapt resource value: 0x7f0e0015
			public const int abc_action_bar_home_description = 2131623957;
			
			// aapt resource value: 0x7f0e0016
			public const int abc_action_bar_home_description_format = 2131623958;
			
			// aapt resource value: 0x7f0e0017
			public const int abc_action_bar_home_subtitle_description_format = 2131623959;
			
			// aapt resource value: 0x7f0e0018
			public const int abc_action_bar_up_description = 2131623960;
			
			// aapt resource value: 0x7f0e0019
			public const int abc_action_menu_overflow_description = 2131623961;
			
			// aapt resource value: 0x7f0e001a
			public const int abc_action_mode_done = 2131623962;
			
			// aapt resource value: 0x7f0e001b
			public const int abc_activity_chooser_view_see_all = 2131623963;
			
			// aapt resource value: 0x7f0e001c
			public const int abc_activitychooserview_choose_application = 2131623964;
			
			// aapt resource value: 0x7f0e001d
			public const int abc_capital_off = 2131623965;
			
			// aapt resource value: 0x7f0e001e
			public const int abc_capital_on = 2131623966;
			
			// aapt resource value: 0x7f0e002a
			public const int abc_font_family_body_1_material = 2131623978;
			
			// aapt resource value: 0x7f0e002b
			public const int abc_font_family_body_2_material = 2131623979;
			
			// aapt resource value: 0x7f0e002c
			public const int abc_font_family_button_material = 2131623980;
			
			// aapt resource value: 0x7f0e002d
			public const int abc_font_family_caption_material = 2131623981;
			
			// aapt resource value: 0x7f0e002e
			public const int abc_font_family_display_1_material = 2131623982;
			
			// aapt resource value: 0x7f0e002f
			public const int abc_font_family_display_2_material = 2131623983;
			
			// aapt resource value: 0x7f0e0030
			public const int abc_font_family_display_3_material = 2131623984;
			
			// aapt resource value: 0x7f0e0031
			public const int abc_font_family_display_4_material = 2131623985;
			
			// aapt resource value: 0x7f0e0032
			public const int abc_font_family_headline_material = 2131623986;
			
			// aapt resource value: 0x7f0e0033
			public const int abc_font_family_menu_material = 2131623987;
			
			// aapt resource value: 0x7f0e0034
			public const int abc_font_family_subhead_material = 2131623988;
			
			// aapt resource value: 0x7f0e0035
			public const int abc_font_family_title_material = 2131623989;
			
			// aapt resource value: 0x7f0e001f
			public const int abc_search_hint = 2131623967;
			
			// aapt resource value: 0x7f0e0020
			public const int abc_searchview_description_clear = 2131623968;
			
			// aapt resource value: 0x7f0e0021
			public const int abc_searchview_description_query = 2131623969;
			
			// aapt resource value: 0x7f0e0022
			public const int abc_searchview_description_search = 2131623970;
			
			// aapt resource value: 0x7f0e0023
			public const int abc_searchview_description_submit = 2131623971;
			
			// aapt resource value: 0x7f0e0024
			public const int abc_searchview_description_voice = 2131623972;
			
			// aapt resource value: 0x7f0e0025
			public const int abc_shareactionprovider_share_with = 2131623973;
			
			// aapt resource value: 0x7f0e0026
			public const int abc_shareactionprovider_share_with_application = 2131623974;
			
			// aapt resource value: 0x7f0e0027
			public const int abc_toolbar_collapse_description = 2131623975;
			
			// aapt resource value: 0x7f0e0073
			public const int app_name = 2131624051;
			
			// aapt resource value: 0x7f0e0069
			public const int appbar_scrolling_view_behavior = 2131624041;
			
			// aapt resource value: 0x7f0e006a
			public const int bottom_sheet_behavior = 2131624042;
			
			// aapt resource value: 0x7f0e006b
			public const int character_counter_pattern = 2131624043;
			
			// aapt resource value: 0x7f0e0072
			public const int hello = 2131624050;
			
			// aapt resource value: 0x7f0e0036
			public const int lb_control_display_fast_forward_multiplier = 2131623990;
			
			// aapt resource value: 0x7f0e0037
			public const int lb_control_display_rewind_multiplier = 2131623991;
			
			// aapt resource value: 0x7f0e0038
			public const int lb_date_separator = 2131623992;
			
			// aapt resource value: 0x7f0e0039
			public const int lb_guidedaction_continue_title = 2131623993;
			
			// aapt resource value: 0x7f0e003a
			public const int lb_guidedaction_finish_title = 2131623994;
			
			// aapt resource value: 0x7f0e005b
			public const int lb_guidedactions_item_disabled_chevron_alpha = 2131624027;
			
			// aapt resource value: 0x7f0e005c
			public const int lb_guidedactions_item_disabled_description_text_alpha = 2131624028;
			
			// aapt resource value: 0x7f0e005d
			public const int lb_guidedactions_item_disabled_text_alpha = 2131624029;
			
			// aapt resource value: 0x7f0e005e
			public const int lb_guidedactions_item_enabled_chevron_alpha = 2131624030;
			
			// aapt resource value: 0x7f0e005f
			public const int lb_guidedactions_item_unselected_description_text_alpha = 2131624031;
			
			// aapt resource value: 0x7f0e0060
			public const int lb_guidedactions_item_unselected_text_alpha = 2131624032;
			
			// aapt resource value: 0x7f0e0061
			public const int lb_guidedactions_width_weight = 2131624033;
			
			// aapt resource value: 0x7f0e0062
			public const int lb_guidedactions_width_weight_two_panels = 2131624034;
			
			// aapt resource value: 0x7f0e0063
			public const int lb_guidedbuttonactions_width_weight = 2131624035;
			
			// aapt resource value: 0x7f0e0064
			public const int lb_guidedstep_height_weight = 2131624036;
			
			// aapt resource value: 0x7f0e0065
			public const int lb_guidedstep_height_weight_translucent = 2131624037;
			
			// aapt resource value: 0x7f0e0066
			public const int lb_guidedstep_keyline = 2131624038;
			
			// aapt resource value: 0x7f0e003b
			public const int lb_navigation_menu_contentDescription = 2131623995;
			
			// aapt resource value: 0x7f0e003c
			public const int lb_onboarding_accessibility_next = 2131623996;
			
			// aapt resource value: 0x7f0e003d
			public const int lb_onboarding_get_started = 2131623997;
			
			// aapt resource value: 0x7f0e003e
			public const int lb_playback_controls_closed_captioning_disable = 2131623998;
			
			// aapt resource value: 0x7f0e003f
			public const int lb_playback_controls_closed_captioning_enable = 2131623999;
			
			// aapt resource value: 0x7f0e0040
			public const int lb_playback_controls_fast_forward = 2131624000;
			
			// aapt resource value: 0x7f0e0041
			public const int lb_playback_controls_fast_forward_multiplier = 2131624001;
			
			// aapt resource value: 0x7f0e0067
			public const int lb_playback_controls_hidden = 2131624039;
			
			// aapt resource value: 0x7f0e0042
			public const int lb_playback_controls_high_quality_disable = 2131624002;
			
			// aapt resource value: 0x7f0e0043
			public const int lb_playback_controls_high_quality_enable = 2131624003;
			
			// aapt resource value: 0x7f0e0044
			public const int lb_playback_controls_more_actions = 2131624004;
			
			// aapt resource value: 0x7f0e0045
			public const int lb_playback_controls_pause = 2131624005;
			
			// aapt resource value: 0x7f0e0046
			public const int lb_playback_controls_picture_in_picture = 2131624006;
			
			// aapt resource value: 0x7f0e0047
			public const int lb_playback_controls_play = 2131624007;
			
			// aapt resource value: 0x7f0e0048
			public const int lb_playback_controls_repeat_all = 2131624008;
			
			// aapt resource value: 0x7f0e0049
			public const int lb_playback_controls_repeat_none = 2131624009;
			
			// aapt resource value: 0x7f0e004a
			public const int lb_playback_controls_repeat_one = 2131624010;
			
			// aapt resource value: 0x7f0e004b
			public const int lb_playback_controls_rewind = 2131624011;
			
			// aapt resource value: 0x7f0e004c
			public const int lb_playback_controls_rewind_multiplier = 2131624012;
			
			// aapt resource value: 0x7f0e0068
			public const int lb_playback_controls_shown = 2131624040;
			
			// aapt resource value: 0x7f0e004d
			public const int lb_playback_controls_shuffle_disable = 2131624013;
			
			// aapt resource value: 0x7f0e004e
			public const int lb_playback_controls_shuffle_enable = 2131624014;
			
			// aapt resource value: 0x7f0e004f
			public const int lb_playback_controls_skip_next = 2131624015;
			
			// aapt resource value: 0x7f0e0050
			public const int lb_playback_controls_skip_previous = 2131624016;
			
			// aapt resource value: 0x7f0e0051
			public const int lb_playback_controls_thumb_down = 2131624017;
			
			// aapt resource value: 0x7f0e0052
			public const int lb_playback_controls_thumb_down_outline = 2131624018;
			
			// aapt resource value: 0x7f0e0053
			public const int lb_playback_controls_thumb_up = 2131624019;
			
			// aapt resource value: 0x7f0e0054
			public const int lb_playback_controls_thumb_up_outline = 2131624020;
			
			// aapt resource value: 0x7f0e0055
			public const int lb_search_bar_hint = 2131624021;
			
			// aapt resource value: 0x7f0e0056
			public const int lb_search_bar_hint_speech = 2131624022;
			
			// aapt resource value: 0x7f0e0057
			public const int lb_search_bar_hint_with_title = 2131624023;
			
			// aapt resource value: 0x7f0e0058
			public const int lb_search_bar_hint_with_title_speech = 2131624024;
			
			// aapt resource value: 0x7f0e0059
			public const int lb_time_separator = 2131624025;
			
			// aapt resource value: 0x7f0e0071
			public const int library_name = 2131624049;
			
			// aapt resource value: 0x7f0e0000
			public const int mr_button_content_description = 2131623936;
			
			// aapt resource value: 0x7f0e0001
			public const int mr_cast_button_connected = 2131623937;
			
			// aapt resource value: 0x7f0e0002
			public const int mr_cast_button_connecting = 2131623938;
			
			// aapt resource value: 0x7f0e0003
			public const int mr_cast_button_disconnected = 2131623939;
			
			// aapt resource value: 0x7f0e0004
			public const int mr_chooser_searching = 2131623940;
			
			// aapt resource value: 0x7f0e0005
			public const int mr_chooser_title = 2131623941;
			
			// aapt resource value: 0x7f0e0006
			public const int mr_controller_album_art = 2131623942;
			
			// aapt resource value: 0x7f0e0007
			public const int mr_controller_casting_screen = 2131623943;
			
			// aapt resource value: 0x7f0e0008
			public const int mr_controller_close_description = 2131623944;
			
			// aapt resource value: 0x7f0e0009
			public const int mr_controller_collapse_group = 2131623945;
			
			// aapt resource value: 0x7f0e000a
			public const int mr_controller_disconnect = 2131623946;
			
			// aapt resource value: 0x7f0e000b
			public const int mr_controller_expand_group = 2131623947;
			
			// aapt resource value: 0x7f0e000c
			public const int mr_controller_no_info_available = 2131623948;
			
			// aapt resource value: 0x7f0e000d
			public const int mr_controller_no_media_selected = 2131623949;
			
			// aapt resource value: 0x7f0e000e
			public const int mr_controller_pause = 2131623950;
			
			// aapt resource value: 0x7f0e000f
			public const int mr_controller_play = 2131623951;
			
			// aapt resource value: 0x7f0e0014
			public const int mr_controller_stop = 2131623956;
			
			// aapt resource value: 0x7f0e0010
			public const int mr_controller_stop_casting = 2131623952;
			
			// aapt resource value: 0x7f0e0011
			public const int mr_controller_volume_slider = 2131623953;
			
			// aapt resource value: 0x7f0e0012
			public const int mr_system_route_name = 2131623954;
			
			// aapt resource value: 0x7f0e0013
			public const int mr_user_route_category_name = 2131623955;
			
			// aapt resource value: 0x7f0e005a
			public const int orb_search_action = 2131624026;
			
			// aapt resource value: 0x7f0e006c
			public const int password_toggle_content_description = 2131624044;
			
			// aapt resource value: 0x7f0e006d
			public const int path_password_eye = 2131624045;
			
			// aapt resource value: 0x7f0e006e
			public const int path_password_eye_mask_strike_through = 2131624046;
			
			// aapt resource value: 0x7f0e006f
			public const int path_password_eye_mask_visible = 2131624047;
			
			// aapt resource value: 0x7f0e0070
			public const int path_password_strike_through = 2131624048;
			
			// aapt resource value: 0x7f0e0028
			public const int search_menu_title = 2131623976;
			
			// aapt resource value: 0x7f0e0074
			public const int spinner_title = 2131624052;
			
			// aapt resource value: 0x7f0e0029
			public const int status_bar_notification_info_overflow = 2131623977;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
	}
}
#pragma warning restore 1591
