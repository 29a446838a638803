#pragma warning disable 1591

namespace CyreTo
{
	
	
	/// <summary>
	///  已自动创建类。
	/// </summary>
	public partial class Resource
	{
		
		public partial class Id
		{
			
			public const int Content = 2131558470;
			
			public const int DBSpinner = 2131558786;
			
			public const int IconOnLeft = 2131558471;
			
			public const int IconOnRight = 2131558472;
			
			public const int ImageOnly = 2131558473;
			
			public const int LinearAccounts = 2131558612;
			
			public const int LoginBtn = 2131558788;
			
			public const int Password = 2131558783;
			
			public const int Title = 2131558474;
			
			public const int UserName = 2131558781;
			
			public const int action0 = 2131558883;
			
			public const int actionIcon = 2131558763;
			
			public const int action_bar = 2131558534;
			
			public const int action_bar_activity_content = 2131558401;
			
			public const int action_bar_container = 2131558533;
			
			public const int action_bar_root = 2131558529;
			
			public const int action_bar_spinner = 2131558402;
			
			public const int action_bar_subtitle = 2131558500;
			
			public const int action_bar_title = 2131558499;
			
			public const int action_container = 2131558880;
			
			public const int action_context_bar = 2131558535;
			
			public const int action_divider = 2131558887;
			
			public const int action_fragment = 2131558708;
			
			public const int action_fragment_background = 2131558707;
			
			public const int action_fragment_root = 2131558706;
			
			public const int action_image = 2131558881;
			
			public const int action_menu_divider = 2131558403;
			
			public const int action_menu_presenter = 2131558404;
			
			public const int action_mode_bar = 2131558531;
			
			public const int action_mode_bar_stub = 2131558530;
			
			public const int action_mode_close_button = 2131558501;
			
			public const int action_text = 2131558882;
			
			public const int actions = 2131558895;
			
			public const int activated = 2131558465;
			
			public const int activity_chooser_view_content = 2131558502;
			
			public const int add = 2131558449;
			
			public const int alertTitle = 2131558522;
			
			public const int all = 2131558495;
			
			public const int always = 2131558454;
			
			public const int auto = 2131558484;
			
			public const int autoCompleteBank = 2131558859;
			
			public const int autoCompleteCustomer = 2131558874;
			
			public const int autoCompleteTextView2 = 2131558847;
			
			public const int background = 2131558755;
			
			public const int background_container = 2131558725;
			
			public const int background_imagein = 2131558926;
			
			public const int background_imageout = 2131558925;
			
			public const int bar1 = 2131558749;
			
			public const int bar2 = 2131558750;
			
			public const int bar3 = 2131558751;
			
			public const int beginning = 2131558451;
			
			public const int bottom = 2131558459;
			
			public const int bottom_spacer = 2131558746;
			
			public const int browse_container_dock = 2131558653;
			
			public const int browse_dummy = 2131558651;
			
			public const int browse_frame = 2131558652;
			
			public const int browse_grid = 2131558777;
			
			public const int browse_grid_dock = 2131558779;
			
			public const int browse_headers = 2131558710;
			
			public const int browse_headers_dock = 2131558655;
			
			public const int browse_headers_root = 2131558709;
			
			public const int browse_title_group = 2131558656;
			
			public const int btnAddItems = 2131558829;
			
			public const int btnBonusMinus = 2131558836;
			
			public const int btnBonusPlus = 2131558838;
			
			public const int btnCancel = 2131558582;
			
			public const int btnDeleteItems = 2131558871;
			
			public const int btnDownload = 2131558565;
			
			public const int btnEditItems = 2131558872;
			
			public const int btnExpDate = 2131558642;
			
			public const int btnItems = 2131558873;
			
			public const int btnOk = 2131558583;
			
			public const int btnPriceMinus = 2131558832;
			
			public const int btnPricePlus = 2131558834;
			
			public const int btnQtyMinus = 2131558840;
			
			public const int btnQtyPlus = 2131558841;
			
			public const int btnSave1 = 2131558902;
			
			public const int btnScan = 2131558626;
			
			public const int btnSend = 2131558625;
			
			public const int btnUpload = 2131558570;
			
			public const int btnZoom = 2131558828;
			
			public const int btnZoomIn = 2131558644;
			
			public const int button = 2131558658;
			
			public const int button1 = 2131558908;
			
			public const int buttonPanel = 2131558509;
			
			public const int buttonReturn = 2131558921;
			
			public const int buttonZxingFlash = 2131558920;
			
			public const int button_start = 2131558730;
			
			public const int cancel_action = 2131558884;
			
			public const int center = 2131558485;
			
			public const int center_horizontal = 2131558486;
			
			public const int center_vertical = 2131558487;
			
			public const int checkBox1 = 2131558910;
			
			public const int checkBox2 = 2131558909;
			
			public const int checkbox = 2131558525;
			
			public const int chronometer = 2131558892;
			
			public const int clip_horizontal = 2131558491;
			
			public const int clip_vertical = 2131558492;
			
			public const int collapseActionView = 2131558455;
			
			public const int column = 2131558734;
			
			public const int container = 2131558586;
			
			public const int container_list = 2131558764;
			
			public const int contentFrame = 2131558922;
			
			public const int contentPanel = 2131558512;
			
			public const int content_container = 2131558727;
			
			public const int content_fragment = 2131558705;
			
			public const int content_frame = 2131558704;
			
			public const int content_text = 2131558715;
			
			public const int control_bar = 2131558657;
			
			public const int controls_card = 2131558741;
			
			public const int controls_card_right_panel = 2131558742;
			
			public const int controls_container = 2131558737;
			
			public const int controls_dock = 2131558744;
			
			public const int coordinator = 2131558587;
			
			public const int current_time = 2131558739;
			
			public const int custom = 2131558519;
			
			public const int customPanel = 2131558518;
			
			public const int decor_content_parent = 2131558532;
			
			public const int default_activity_button = 2131558505;
			
			public const int description = 2131558719;
			
			public const int description_dock = 2131558743;
			
			public const int design_bottom_sheet = 2131558589;
			
			public const int design_menu_item_action_area = 2131558596;
			
			public const int design_menu_item_action_area_stub = 2131558595;
			
			public const int design_menu_item_text = 2131558594;
			
			public const int design_navigation_view = 2131558593;
			
			public const int details_background_view = 2131558665;
			
			public const int details_fragment_root = 2131558666;
			
			public const int details_frame = 2131558668;
			
			public const int details_overview = 2131558669;
			
			public const int details_overview_actions = 2131558673;
			
			public const int details_overview_actions_background = 2131558678;
			
			public const int details_overview_description = 2131558672;
			
			public const int details_overview_image = 2131558670;
			
			public const int details_overview_right_panel = 2131558671;
			
			public const int details_root = 2131558677;
			
			public const int details_rows_dock = 2131558667;
			
			public const int disableHome = 2131558437;
			
			public const int dummy = 2131558663;
			
			public const int editAmount = 2131558851;
			
			public const int editBarcode = 2131558627;
			
			public const int editBonus = 2131558837;
			
			public const int editComapnyCode = 2131558624;
			
			public const int editCurrencyRate = 2131558848;
			
			public const int editManualNo = 2131558844;
			
			public const int editName = 2131558623;
			
			public const int editNoteBankAccNo = 2131558862;
			
			public const int editNoteBranch = 2131558861;
			
			public const int editNoteCDate = 2131558856;
			
			public const int editNoteCNo = 2131558857;
			
			public const int editNoteDate = 2131558845;
			
			public const int editNoteRemark = 2131558854;
			
			public const int editOrderDate = 2131558876;
			
			public const int editOrderRemark = 2131558877;
			
			public const int editPrice = 2131558833;
			
			public const int editQty = 2131558580;
			
			public const int editText1 = 2131558903;
			
			public const int edit_query = 2131558536;
			
			public const int end = 2131558452;
			
			public const int end_padder = 2131558901;
			
			public const int enterAlways = 2131558479;
			
			public const int enterAlwaysCollapsed = 2131558480;
			
			public const int error_frame = 2131558675;
			
			public const int exitUntilCollapsed = 2131558481;
			
			public const int expand_activities_button = 2131558503;
			
			public const int expanded_menu = 2131558524;
			
			public const int extra = 2131558467;
			
			public const int extra_badge = 2131558714;
			
			public const int fade_out_edge = 2131558711;
			
			public const int fill = 2131558493;
			
			public const int fill_horizontal = 2131558494;
			
			public const int fill_vertical = 2131558488;
			
			public const int @fixed = 2131558497;
			
			public const int footer = 2131558554;
			
			public const int foreground_container = 2131558731;
			
			public const int gridView1 = 2131558645;
			
			public const int grid_frame = 2131558778;
			
			public const int guidance_breadcrumb = 2131558681;
			
			public const int guidance_container = 2131558679;
			
			public const int guidance_description = 2131558683;
			
			public const int guidance_icon = 2131558680;
			
			public const int guidance_title = 2131558682;
			
			public const int guidedactions_activator_item = 2131558692;
			
			public const int guidedactions_content = 2131558686;
			
			public const int guidedactions_content2 = 2131558699;
			
			public const int guidedactions_item_checkmark = 2131558693;
			
			public const int guidedactions_item_chevron = 2131558696;
			
			public const int guidedactions_item_content = 2131558694;
			
			public const int guidedactions_item_description = 2131558695;
			
			public const int guidedactions_item_icon = 2131558690;
			
			public const int guidedactions_item_title = 2131558691;
			
			public const int guidedactions_list = 2131558687;
			
			public const int guidedactions_list2 = 2131558700;
			
			public const int guidedactions_list_background = 2131558685;
			
			public const int guidedactions_list_background2 = 2131558698;
			
			public const int guidedactions_root = 2131558684;
			
			public const int guidedactions_root2 = 2131558697;
			
			public const int guidedactions_sub_list = 2131558689;
			
			public const int guidedactions_sub_list_background = 2131558688;
			
			public const int guidedstep_background = 2131558701;
			
			public const int guidedstep_background_view_root = 2131558703;
			
			public const int guidedstep_root = 2131558702;
			
			public const int home = 2131558405;
			
			public const int homeAsUp = 2131558438;
			
			public const int hovercard_panel = 2131558718;
			
			public const int icon = 2131558507;
			
			public const int icon_group = 2131558896;
			
			public const int ifRoom = 2131558456;
			
			public const int image = 2131558504;
			
			public const int imageAccounts = 2131558613;
			
			public const int imageArchive = 2131558914;
			
			public const int imageBarcode = 2131558915;
			
			public const int imageCard = 2131558917;
			
			public const int imageChequeOut = 2131558608;
			
			public const int imageDB = 2131558601;
			
			public const int imageHome = 2131558918;
			
			public const int imageInv = 2131558617;
			
			public const int imageItems = 2131558611;
			
			public const int imageLocation = 2131558599;
			
			public const int imageLogout = 2131558603;
			
			public const int imageMyAccount = 2131558600;
			
			public const int imageNote = 2131558621;
			
			public const int imageNote2 = 2131558619;
			
			public const int imageOrder = 2131558605;
			
			public const int imageRoute = 2131558615;
			
			public const int imageSell = 2131558916;
			
			public const int imageSettings = 2131558602;
			
			public const int imageView1 = 2131558633;
			
			public const int imageView2 = 2131558782;
			
			public const int imageView3 = 2131558784;
			
			public const int imageView4 = 2131558787;
			
			public const int imageView5 = 2131558566;
			
			public const int info = 2131558468;
			
			public const int infoOver = 2131558461;
			
			public const int infoUnder = 2131558462;
			
			public const int infoUnderWithExtra = 2131558463;
			
			public const int info_field = 2131558713;
			
			public const int initial = 2131558720;
			
			public const int item_touch_helper_previous_elevation = 2131558400;
			
			public const int l1 = 2131558815;
			
			public const int label = 2131558659;
			
			public const int largeLabel = 2131558585;
			
			public const int lb_action_button = 2131558650;
			
			public const int lb_control_closed_captioning = 2131558410;
			
			public const int lb_control_fast_forward = 2131558411;
			
			public const int lb_control_fast_rewind = 2131558412;
			
			public const int lb_control_high_quality = 2131558413;
			
			public const int lb_control_more_actions = 2131558414;
			
			public const int lb_control_picture_in_picture = 2131558415;
			
			public const int lb_control_play_pause = 2131558416;
			
			public const int lb_control_repeat = 2131558417;
			
			public const int lb_control_shuffle = 2131558418;
			
			public const int lb_control_skip_next = 2131558419;
			
			public const int lb_control_skip_previous = 2131558420;
			
			public const int lb_control_thumbs_down = 2131558421;
			
			public const int lb_control_thumbs_up = 2131558422;
			
			public const int lb_details_description_body = 2131558662;
			
			public const int lb_details_description_subtitle = 2131558661;
			
			public const int lb_details_description_title = 2131558660;
			
			public const int lb_focus_animator = 2131558423;
			
			public const int lb_guidedstep_background = 2131558424;
			
			public const int lb_parallax_source = 2131558425;
			
			public const int lb_results_frame = 2131558770;
			
			public const int lb_row_container_header_dock = 2131558752;
			
			public const int lb_search_bar = 2131558771;
			
			public const int lb_search_bar_badge = 2131558767;
			
			public const int lb_search_bar_items = 2131558766;
			
			public const int lb_search_bar_speech_orb = 2131558765;
			
			public const int lb_search_frame = 2131558769;
			
			public const int lb_search_text_editor = 2131558768;
			
			public const int lb_shadow_focused = 2131558774;
			
			public const int lb_shadow_impl = 2131558426;
			
			public const int lb_shadow_normal = 2131558773;
			
			public const int lb_slide_transition_value = 2131558427;
			
			public const int left = 2131558476;
			
			public const int line1 = 2131558897;
			
			public const int line3 = 2131558899;
			
			public const int linear = 2131558649;
			
			public const int linear1 = 2131558579;
			
			public const int linear1212 = 2131558827;
			
			public const int linearCheque = 2131558868;
			
			public const int linearChequeOut = 2131558607;
			
			public const int linearDetails = 2131558869;
			
			public const int linearGrid = 2131558629;
			
			public const int linearInv = 2131558616;
			
			public const int linearItems = 2131558610;
			
			public const int linearLayout1 = 2131558551;
			
			public const int linearLayout10 = 2131558911;
			
			public const int linearLayout100 = 2131558843;
			
			public const int linearLayout11 = 2131558870;
			
			public const int linearLayout12 = 2131558636;
			
			public const int linearLayout13 = 2131558632;
			
			public const int linearLayout14 = 2131558879;
			
			public const int linearLayout2 = 2131558575;
			
			public const int linearLayout29 = 2131558852;
			
			public const int linearLayout3 = 2131558785;
			
			public const int linearLayout34 = 2131558905;
			
			public const int linearLayout4 = 2131558581;
			
			public const int linearLayout41 = 2131558839;
			
			public const int linearLayout42 = 2131558831;
			
			public const int linearLayout43 = 2131558835;
			
			public const int linearLayout44 = 2131558830;
			
			public const int linearLayout5 = 2131558912;
			
			public const int linearLayout53 = 2131558598;
			
			public const int linearLayout6 = 2131558563;
			
			public const int linearLayout7 = 2131558564;
			
			public const int linearLayout8 = 2131558569;
			
			public const int linearLayout9 = 2131558572;
			
			public const int linearLayout94 = 2131558906;
			
			public const int linearLayout97 = 2131558907;
			
			public const int linearLayoutGrid = 2131558553;
			
			public const int linearMain = 2131558863;
			
			public const int linearNote = 2131558620;
			
			public const int linearNote1 = 2131558855;
			
			public const int linearNote2 = 2131558618;
			
			public const int linearNote3 = 2131558860;
			
			public const int linearOrder = 2131558604;
			
			public const int linearRoute = 2131558614;
			
			public const int linearSet = 2131558826;
			
			public const int listMode = 2131558434;
			
			public const int list_item = 2131558506;
			
			public const int logo = 2131558732;
			
			public const int main = 2131558469;
			
			public const int mainOnly = 2131558464;
			
			public const int main_image = 2131558712;
			
			public const int masked = 2131558924;
			
			public const int maxLines = 2131558475;
			
			public const int mediaItemActionsContainer = 2131558762;
			
			public const int mediaItemDetails = 2131558758;
			
			public const int mediaItemDuration = 2131558761;
			
			public const int mediaItemName = 2131558760;
			
			public const int mediaItemNumberViewFlipper = 2131558759;
			
			public const int mediaItemRow = 2131558757;
			
			public const int mediaListHeader = 2131558723;
			
			public const int mediaRowSelector = 2131558756;
			
			public const int mediaRowSeparator = 2131558754;
			
			public const int media_actions = 2131558886;
			
			public const int menu_delete = 2131558930;
			
			public const int menu_item = 2131558932;
			
			public const int menu_new = 2131558928;
			
			public const int menu_new1 = 2131558935;
			
			public const int menu_new2 = 2131558936;
			
			public const int menu_new_1 = 2131558933;
			
			public const int menu_new_2 = 2131558934;
			
			public const int menu_print = 2131558931;
			
			public const int menu_print_details = 2131558927;
			
			public const int menu_save = 2131558929;
			
			public const int message = 2131558676;
			
			public const int middle = 2131558453;
			
			public const int mini = 2131558496;
			
			public const int more_actions_dock = 2131558738;
			
			public const int mr_art = 2131558801;
			
			public const int mr_chooser_list = 2131558790;
			
			public const int mr_chooser_route_desc = 2131558793;
			
			public const int mr_chooser_route_icon = 2131558791;
			
			public const int mr_chooser_route_name = 2131558792;
			
			public const int mr_chooser_title = 2131558789;
			
			public const int mr_close = 2131558798;
			
			public const int mr_control_divider = 2131558804;
			
			public const int mr_control_playback_ctrl = 2131558810;
			
			public const int mr_control_subtitle = 2131558813;
			
			public const int mr_control_title = 2131558812;
			
			public const int mr_control_title_container = 2131558811;
			
			public const int mr_custom_control = 2131558799;
			
			public const int mr_default_control = 2131558800;
			
			public const int mr_dialog_area = 2131558795;
			
			public const int mr_expandable_area = 2131558794;
			
			public const int mr_group_expand_collapse = 2131558814;
			
			public const int mr_media_main_control = 2131558802;
			
			public const int mr_name = 2131558797;
			
			public const int mr_playback_control = 2131558803;
			
			public const int mr_title_bar = 2131558796;
			
			public const int mr_volume_control = 2131558805;
			
			public const int mr_volume_group_list = 2131558806;
			
			public const int mr_volume_item_icon = 2131558808;
			
			public const int mr_volume_slider = 2131558809;
			
			public const int multiply = 2131558444;
			
			public const int navigation_header_container = 2131558592;
			
			public const int navigator_container = 2131558728;
			
			public const int never = 2131558457;
			
			public const int none = 2131558439;
			
			public const int normal = 2131558435;
			
			public const int notification_background = 2131558894;
			
			public const int notification_main_column = 2131558889;
			
			public const int notification_main_column_container = 2131558888;
			
			public const int onboarding_fragment_root = 2131558724;
			
			public const int page_container = 2131558726;
			
			public const int page_indicator = 2131558729;
			
			public const int parallax = 2131558489;
			
			public const int parentPanel = 2131558511;
			
			public const int parent_fragment = 2131558559;
			
			public const int paused = 2131558721;
			
			public const int picker = 2131558733;
			
			public const int pin = 2131558490;
			
			public const int playback_controls_dock = 2131558748;
			
			public const int playback_fragment_root = 2131558747;
			
			public const int playback_progress = 2131558736;
			
			public const int playing = 2131558722;
			
			public const int progressBar1 = 2131558573;
			
			public const int progress_circular = 2131558406;
			
			public const int progress_horizontal = 2131558407;
			
			public const int radio = 2131558527;
			
			public const int recyclerView = 2131558842;
			
			public const int right = 2131558477;
			
			public const int right_icon = 2131558893;
			
			public const int right_side = 2131558890;
			
			public const int row_content = 2131558717;
			
			public const int row_header = 2131558674;
			
			public const int row_header_description = 2131558753;
			
			public const int scale_frame = 2131558654;
			
			public const int screen = 2131558445;
			
			public const int scroll = 2131558482;
			
			public const int scrollIndicatorDown = 2131558517;
			
			public const int scrollIndicatorUp = 2131558513;
			
			public const int scrollView = 2131558514;
			
			public const int scrollView1 = 2131558825;
			
			public const int scrollable = 2131558498;
			
			public const int searchView1 = 2131558550;
			
			public const int search_badge = 2131558538;
			
			public const int search_bar = 2131558537;
			
			public const int search_button = 2131558539;
			
			public const int search_close_btn = 2131558544;
			
			public const int search_edit_frame = 2131558540;
			
			public const int search_go_btn = 2131558546;
			
			public const int search_mag_icon = 2131558541;
			
			public const int search_orb = 2131558772;
			
			public const int search_plate = 2131558542;
			
			public const int search_src_text = 2131558543;
			
			public const int search_voice_btn = 2131558547;
			
			public const int secondary_controls_dock = 2131558745;
			
			public const int select_dialog_listview = 2131558548;
			
			public const int selected = 2131558466;
			
			public const int separator = 2131558735;
			
			public const int shortcut = 2131558526;
			
			public const int showCustom = 2131558440;
			
			public const int showHome = 2131558441;
			
			public const int showTitle = 2131558442;
			
			public const int smallLabel = 2131558584;
			
			public const int snackbar_action = 2131558591;
			
			public const int snackbar_text = 2131558590;
			
			public const int snap = 2131558483;
			
			public const int spacer = 2131558510;
			
			public const int spinMonth = 2131558578;
			
			public const int spinYear = 2131558577;
			
			public const int spinnerBank = 2131558858;
			
			public const int spinnerCustomers = 2131558875;
			
			public const int spinnerEndResult = 2131558560;
			
			public const int spinnerItemSet = 2131558643;
			
			public const int spinnerNoteCurrency = 2131558849;
			
			public const int spinnerNoteFrom = 2131558846;
			
			public const int spinnerNoteTo = 2131558850;
			
			public const int spinnerOrient = 2131558904;
			
			public const int spinnerPriceList = 2131558647;
			
			public const int spinnerProject = 2131558853;
			
			public const int spinnerSetNo = 2131558648;
			
			public const int spinnerStore = 2131558628;
			
			public const int split_action_bar = 2131558408;
			
			public const int src_atop = 2131558446;
			
			public const int src_in = 2131558447;
			
			public const int src_over = 2131558448;
			
			public const int start = 2131558478;
			
			public const int status_bar_latest_event_content = 2131558885;
			
			public const int submenuarrow = 2131558528;
			
			public const int submit_area = 2131558545;
			
			public const int tabMode = 2131558436;
			
			public const int text = 2131558900;
			
			public const int text2 = 2131558898;
			
			public const int textAmount = 2131558867;
			
			public const int textBalance = 2131558639;
			
			public const int textBonus = 2131558638;
			
			public const int textCashAmount = 2131558823;
			
			public const int textChequeAmount = 2131558824;
			
			public const int textChequesIn = 2131558562;
			
			public const int textChequesOut = 2131558561;
			
			public const int textConnection = 2131558913;
			
			public const int textDBName = 2131558817;
			
			public const int textDBUserId = 2131558818;
			
			public const int textDeviceNo = 2131558819;
			
			public const int textID = 2131558635;
			
			public const int textId = 2131558641;
			
			public const int textInv1 = 2131558557;
			
			public const int textInv2 = 2131558558;
			
			public const int textInvType1 = 2131558630;
			
			public const int textInvType2 = 2131558631;
			
			public const int textLastDownload = 2131558568;
			
			public const int textLastSync = 2131558552;
			
			public const int textLastUpload = 2131558571;
			
			public const int textName = 2131558634;
			
			public const int textNoteTo = 2131558866;
			
			public const int textNotes = 2131558556;
			
			public const int textNotesNo = 2131558822;
			
			public const int textOrdersNo = 2131558821;
			
			public const int textPrice = 2131558640;
			
			public const int textSalesman = 2131558820;
			
			public const int textSelectedQty = 2131558637;
			
			public const int textSpacerNoButtons = 2131558516;
			
			public const int textSpacerNoTitle = 2131558515;
			
			public const int textTotal = 2131558878;
			
			public const int textUserName = 2131558816;
			
			public const int textView1 = 2131558567;
			
			public const int textView13 = 2131558606;
			
			public const int textView15 = 2131558622;
			
			public const int textView16 = 2131558609;
			
			public const int textView2 = 2131558576;
			
			public const int textView3 = 2131558864;
			
			public const int textView4 = 2131558865;
			
			public const int text_input_password_toggle = 2131558597;
			
			public const int textinput_counter = 2131558431;
			
			public const int textinput_error = 2131558432;
			
			public const int textorders = 2131558555;
			
			public const int time = 2131558891;
			
			public const int title = 2131558508;
			
			public const int titleDividerNoCustom = 2131558523;
			
			public const int title_badge = 2131558775;
			
			public const int title_orb = 2131558776;
			
			public const int title_template = 2131558521;
			
			public const int title_text = 2131558716;
			
			public const int toolbar = 2131558549;
			
			public const int toolbar_title = 2131558919;
			
			public const int top = 2131558460;
			
			public const int topPanel = 2131558520;
			
			public const int total_time = 2131558740;
			
			public const int touch_outside = 2131558588;
			
			public const int transitionPosition = 2131558428;
			
			public const int transition_current_scene = 2131558429;
			
			public const int transition_scene_layoutid_cache = 2131558430;
			
			public const int txt_dia = 2131558574;
			
			public const int up = 2131558409;
			
			public const int useLogo = 2131558443;
			
			public const int video_surface = 2131558780;
			
			public const int video_surface_container = 2131558664;
			
			public const int viewPager = 2131558646;
			
			public const int view_offset_helper = 2131558433;
			
			public const int visible = 2131558923;
			
			public const int volume_item_container = 2131558807;
			
			public const int withText = 2131558458;
			
			public const int wrap_content = 2131558450;
			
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
			
			public const int abc_config_activityDefaultDur = 2131689475;
			
			public const int abc_config_activityShortDur = 2131689476;
			
			public const int app_bar_elevation_anim_duration = 2131689512;
			
			public const int bottom_sheet_slide_duration = 2131689513;
			
			public const int cancel_button_image_alpha = 2131689477;
			
			public const int design_snackbar_text_max_lines = 2131689511;
			
			public const int hide_password_duration = 2131689514;
			
			public const int lb_browse_headers_transition_delay = 2131689481;
			
			public const int lb_browse_headers_transition_duration = 2131689482;
			
			public const int lb_browse_rows_anim_duration = 2131689483;
			
			public const int lb_card_activated_animation_duration = 2131689484;
			
			public const int lb_card_selected_animation_delay = 2131689485;
			
			public const int lb_card_selected_animation_duration = 2131689486;
			
			public const int lb_details_description_body_max_lines = 2131689487;
			
			public const int lb_details_description_body_min_lines = 2131689488;
			
			public const int lb_details_description_subtitle_max_lines = 2131689489;
			
			public const int lb_details_description_title_max_lines = 2131689490;
			
			public const int lb_error_message_max_lines = 2131689491;
			
			public const int lb_guidedactions_item_animation_duration = 2131689492;
			
			public const int lb_guidedactions_item_description_min_lines = 2131689493;
			
			public const int lb_guidedactions_item_title_max_lines = 2131689494;
			
			public const int lb_guidedactions_item_title_min_lines = 2131689495;
			
			public const int lb_guidedstep_activity_background_fade_duration_ms = 2131689496;
			
			public const int lb_playback_bg_fade_in_ms = 2131689497;
			
			public const int lb_playback_bg_fade_out_ms = 2131689498;
			
			public const int lb_playback_controls_fade_in_ms = 2131689499;
			
			public const int lb_playback_controls_fade_out_ms = 2131689500;
			
			public const int lb_playback_controls_show_time_ms = 2131689501;
			
			public const int lb_playback_description_fade_in_ms = 2131689502;
			
			public const int lb_playback_description_fade_out_ms = 2131689503;
			
			public const int lb_playback_rows_fade_delay_ms = 2131689504;
			
			public const int lb_playback_rows_fade_in_ms = 2131689505;
			
			public const int lb_playback_rows_fade_out_ms = 2131689506;
			
			public const int lb_search_bar_speech_mode_background_alpha = 2131689507;
			
			public const int lb_search_bar_text_mode_background_alpha = 2131689508;
			
			public const int lb_search_orb_pulse_duration_ms = 2131689509;
			
			public const int lb_search_orb_scale_duration_ms = 2131689510;
			
			public const int mr_controller_volume_group_list_animation_duration_ms = 2131689472;
			
			public const int mr_controller_volume_group_list_fade_in_duration_ms = 2131689473;
			
			public const int mr_controller_volume_group_list_fade_out_duration_ms = 2131689474;
			
			public const int show_password_duration = 2131689515;
			
			public const int slideEdgeEnd = 2131689479;
			
			public const int slideEdgeStart = 2131689480;
			
			public const int status_bar_notification_info_maxnum = 2131689478;
			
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
			
			public const int mr_fast_out_slow_in = 2131230720;
			
			public const int mr_linear_out_slow_in = 2131230721;
			
			static Interpolator()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Interpolator()
			{
			}
		}
	}
}
#pragma warning restore 1591
