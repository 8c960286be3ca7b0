#pragma warning disable 1591

namespace DartScore {
	
	
	/// <summary>
	/// Every resource that is used in the android application is represented in this class 
	/// </summary>
	public partial class Resource {
		
		public class Array {
			
			public const int statisticsGames_array = 2131755008;
			
			static Array() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Array() {
			}
		}
		
		public class Color {
			
			public const int background_classic = 2131361898;
			
			public const int background_dark = 2131361899;
			
			public const int background_light = 2131361900;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public class Drawable {
			
			public const int icon = 2130837778;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public class Id {
			
			public const int action0 = 2131493151;
			
			public const int action_bar = 2131492964;
			
			public const int action_bar_activity_content = 2131492865;
			
			public const int action_bar_container = 2131492963;
			
			public const int action_bar_root = 2131492959;
			
			public const int action_bar_spinner = 2131492866;
			
			public const int action_bar_subtitle = 2131492930;
			
			public const int action_bar_title = 2131492929;
			
			public const int action_container = 2131493148;
			
			public const int action_context_bar = 2131492965;
			
			public const int action_divider = 2131493155;
			
			public const int action_image = 2131493149;
			
			public const int action_menu_divider = 2131492867;
			
			public const int action_menu_presenter = 2131492868;
			
			public const int action_mode_bar = 2131492961;
			
			public const int action_mode_bar_stub = 2131492960;
			
			public const int action_mode_close_button = 2131492931;
			
			public const int action_text = 2131493150;
			
			public const int actions = 2131493164;
			
			public const int activity_chooser_view_content = 2131492932;
			
			public const int @add = 2131492894;
			
			public const int alertTitle = 2131492952;
			
			public const int all = 2131492925;
			
			public const int always = 2131492899;
			
			public const int auto = 2131492911;
			
			public const int average1 = 2131493254;
			
			public const int average2 = 2131493255;
			
			public const int average3 = 2131493256;
			
			public const int average4 = 2131493257;
			
			public const int average5 = 2131493258;
			
			public const int average6 = 2131493259;
			
			public const int average7 = 2131493260;
			
			public const int average8 = 2131493261;
			
			public const int average9 = 2131493262;
			
			public const int back = 2131493263;
			
			public const int backWinner = 2131493264;
			
			public const int beginning = 2131492896;
			
			public const int best1 = 2131493265;
			
			public const int best2 = 2131493266;
			
			public const int best3 = 2131493267;
			
			public const int best4 = 2131493268;
			
			public const int best5 = 2131493269;
			
			public const int best6 = 2131493270;
			
			public const int best7 = 2131493271;
			
			public const int best8 = 2131493272;
			
			public const int best9 = 2131493273;
			
			public const int bottom = 2131492904;
			
			public const int btnBack = 2131493172;
			
			public const int btnPayNow = 2131493175;
			
			public const int bull = 2131493009;
			
			public const int bull2 = 2131493008;
			
			public const int bullseye = 2131493050;
			
			public const int button1 = 2131493030;
			
			public const int button10 = 2131493039;
			
			public const int button11 = 2131493040;
			
			public const int button12 = 2131493041;
			
			public const int button13 = 2131493042;
			
			public const int button14 = 2131493043;
			
			public const int button15 = 2131493044;
			
			public const int button16 = 2131493045;
			
			public const int button17 = 2131493046;
			
			public const int button18 = 2131493047;
			
			public const int button19 = 2131493048;
			
			public const int button2 = 2131493031;
			
			public const int button20 = 2131493049;
			
			public const int button3 = 2131493032;
			
			public const int button4 = 2131493033;
			
			public const int button5 = 2131493034;
			
			public const int button6 = 2131493035;
			
			public const int button7 = 2131493036;
			
			public const int button8 = 2131493037;
			
			public const int button9 = 2131493038;
			
			public const int buttonPanel = 2131492939;
			
			public const int cancel_action = 2131493152;
			
			public const int center = 2131492912;
			
			public const int center_horizontal = 2131492913;
			
			public const int center_vertical = 2131492914;
			
			public const int checkbox = 2131492955;
			
			public const int chronometer = 2131493160;
			
			public const int classic = 2131493274;
			
			public const int clip_horizontal = 2131492921;
			
			public const int clip_vertical = 2131492922;
			
			public const int collapseActionView = 2131492900;
			
			public const int container = 2131493054;
			
			public const int contentPanel = 2131492942;
			
			public const int coordinator = 2131493055;
			
			public const int custom = 2131492949;
			
			public const int customPanel = 2131492948;
			
			public const int dark = 2131493275;
			
			public const int decor_content_parent = 2131492962;
			
			public const int default_activity_button = 2131492935;
			
			public const int deleteMatchsStats = 2131493276;
			
			public const int design_bottom_sheet = 2131493057;
			
			public const int design_menu_item_action_area = 2131493064;
			
			public const int design_menu_item_action_area_stub = 2131493063;
			
			public const int design_menu_item_text = 2131493062;
			
			public const int design_navigation_view = 2131493061;
			
			public const int dfPlayer1 = 2131493102;
			
			public const int dfPlayer2 = 2131493104;
			
			public const int dfPlayer3 = 2131493106;
			
			public const int dfPlayer4 = 2131493108;
			
			public const int dfPlayer5 = 2131493110;
			
			public const int dfPlayer6 = 2131493112;
			
			public const int dfPlayer7 = 2131493114;
			
			public const int dfPlayer8 = 2131493116;
			
			public const int dfPlayer9 = 2131493118;
			
			public const int disableHome = 2131492882;
			
			public const int edit_query = 2131492966;
			
			public const int edtAmount = 2131493174;
			
			public const int end = 2131492897;
			
			public const int end_padder = 2131493170;
			
			public const int enterAlways = 2131492906;
			
			public const int enterAlwaysCollapsed = 2131492907;
			
			public const int exitUntilCollapsed = 2131492908;
			
			public const int expand_activities_button = 2131492933;
			
			public const int expanded_menu = 2131492954;
			
			public const int fill = 2131492923;
			
			public const int fill_horizontal = 2131492924;
			
			public const int fill_vertical = 2131492915;
			
			public const int @fixed = 2131492927;
			
			public const int game = 2131493277;
			
			public const int gameMode = 2131493278;
			
			public const int home = 2131492869;
			
			public const int homeAsUp = 2131492883;
			
			public const int icon = 2131492937;
			
			public const int icon_group = 2131493165;
			
			public const int ifRoom = 2131492901;
			
			public const int image = 2131492934;
			
			public const int imageView = 2131493092;
			
			public const int imageView1 = 2131493013;
			
			public const int imageView2 = 2131493014;
			
			public const int imageView3 = 2131493015;
			
			public const int imageView4 = 2131492981;
			
			public const int imageView5 = 2131492982;
			
			public const int imageView6 = 2131492983;
			
			public const int info = 2131493161;
			
			public const int item_touch_helper_previous_elevation = 2131492864;
			
			public const int largeLabel = 2131493053;
			
			public const int left = 2131492916;
			
			public const int light = 2131493279;
			
			public const int line1 = 2131493166;
			
			public const int line3 = 2131493168;
			
			public const int linearLayout1 = 2131493173;
			
			public const int linearLayout2 = 2131493190;
			
			public const int listMode = 2131492879;
			
			public const int list_item = 2131492936;
			
			public const int masked = 2131493253;
			
			public const int mBull1 = 2131493280;
			
			public const int mBull2 = 2131493281;
			
			public const int media_actions = 2131493154;
			
			public const int mGameMode = 2131493282;
			
			public const int middle = 2131492898;
			
			public const int mImage1 = 2131493283;
			
			public const int mImage2 = 2131493284;
			
			public const int mImage3 = 2131493285;
			
			public const int mini = 2131492926;
			
			public const int mNoScore = 2131493286;
			
			public const int mOldThrow1 = 2131493287;
			
			public const int mOldThrow2 = 2131493288;
			
			public const int mOldThrow3 = 2131493289;
			
			public const int mPlayer1 = 2131493290;
			
			public const int mPlayer2 = 2131493291;
			
			public const int mPlayer3 = 2131493292;
			
			public const int mPlayer4 = 2131493293;
			
			public const int mPlayer5 = 2131493294;
			
			public const int mPlayer6 = 2131493295;
			
			public const int mPlayer7 = 2131493296;
			
			public const int mPlayer8 = 2131493297;
			
			public const int mPlayer9 = 2131493298;
			
			public const int mPoints1 = 2131493299;
			
			public const int mPoints2 = 2131493300;
			
			public const int mPoints3 = 2131493301;
			
			public const int mPoints4 = 2131493302;
			
			public const int mPoints5 = 2131493303;
			
			public const int mPoints6 = 2131493304;
			
			public const int mPoints7 = 2131493305;
			
			public const int mPoints8 = 2131493306;
			
			public const int mPoints9 = 2131493307;
			
			public const int mr_art = 2131493134;
			
			public const int mr_chooser_list = 2131493123;
			
			public const int mr_chooser_route_desc = 2131493126;
			
			public const int mr_chooser_route_icon = 2131493124;
			
			public const int mr_chooser_route_name = 2131493125;
			
			public const int mr_chooser_title = 2131493122;
			
			public const int mr_close = 2131493131;
			
			public const int mr_control_divider = 2131493137;
			
			public const int mr_control_playback_ctrl = 2131493143;
			
			public const int mr_control_subtitle = 2131493146;
			
			public const int mr_control_title = 2131493145;
			
			public const int mr_control_title_container = 2131493144;
			
			public const int mr_custom_control = 2131493132;
			
			public const int mr_default_control = 2131493133;
			
			public const int mr_dialog_area = 2131493128;
			
			public const int mr_expandable_area = 2131493127;
			
			public const int mr_group_expand_collapse = 2131493147;
			
			public const int mr_media_main_control = 2131493135;
			
			public const int mr_name = 2131493130;
			
			public const int mr_playback_control = 2131493136;
			
			public const int mr_title_bar = 2131493129;
			
			public const int mr_volume_control = 2131493138;
			
			public const int mr_volume_group_list = 2131493139;
			
			public const int mr_volume_item_icon = 2131493141;
			
			public const int mr_volume_slider = 2131493142;
			
			public const int mRound = 2131493308;
			
			public const int mScore = 2131493309;
			
			public const int mThrow1 = 2131493310;
			
			public const int mThrow2 = 2131493311;
			
			public const int mThrow3 = 2131493312;
			
			public const int mThrower = 2131493313;
			
			public const int multiply = 2131492889;
			
			public const int navigation_header_container = 2131493060;
			
			public const int never = 2131492902;
			
			public const int none = 2131492884;
			
			public const int normal = 2131492880;
			
			public const int notification_background = 2131493163;
			
			public const int notification_main_column = 2131493157;
			
			public const int notification_main_column_container = 2131493156;
			
			public const int out1 = 2131493314;
			
			public const int out2 = 2131493315;
			
			public const int out3 = 2131493316;
			
			public const int out4 = 2131493317;
			
			public const int out5 = 2131493318;
			
			public const int out6 = 2131493319;
			
			public const int out7 = 2131493320;
			
			public const int out8 = 2131493321;
			
			public const int out9 = 2131493322;
			
			public const int parallax = 2131492919;
			
			public const int parentPanel = 2131492941;
			
			public const int pbATC = 2131493010;
			
			public const int pbBack = 2131493066;
			
			public const int pbChange = 2131493100;
			
			public const int pbDeleteDB = 2131493188;
			
			public const int pbDonate = 2131493071;
			
			public const int pbDouble = 2131493028;
			
			public const int pbGame = 2131493095;
			
			public const int pbGameMode = 2131493098;
			
			public const int pbInfo = 2131493120;
			
			public const int pbKontakt = 2131493074;
			
			public const int pbNoScore = 2131493011;
			
			public const int pbPlayers = 2131493096;
			
			public const int pbPoints = 2131493097;
			
			public const int pbSettings = 2131493121;
			
			public const int pbStart = 2131493119;
			
			public const int pbStatistics = 2131493094;
			
			public const int pbTriple = 2131493029;
			
			public const int pbUndo = 2131493051;
			
			public const int pin = 2131492920;
			
			public const int player1 = 2131493101;
			
			public const int player2 = 2131493103;
			
			public const int player3 = 2131493105;
			
			public const int player4 = 2131493107;
			
			public const int player5 = 2131493109;
			
			public const int player6 = 2131493111;
			
			public const int player7 = 2131493113;
			
			public const int player8 = 2131493115;
			
			public const int player9 = 2131493117;
			
			public const int progress_circular = 2131492870;
			
			public const int progress_horizontal = 2131492871;
			
			public const int radio = 2131492957;
			
			public const int radioButton1 = 2131493185;
			
			public const int radioButton2 = 2131493186;
			
			public const int radioButton3 = 2131493187;
			
			public const int radioGroup1 = 2131493184;
			
			public const int right = 2131492917;
			
			public const int right_icon = 2131493162;
			
			public const int right_side = 2131493158;
			
			public const int round1 = 2131493323;
			
			public const int round2 = 2131493324;
			
			public const int round3 = 2131493325;
			
			public const int round4 = 2131493326;
			
			public const int round5 = 2131493327;
			
			public const int round6 = 2131493328;
			
			public const int round7 = 2131493329;
			
			public const int round8 = 2131493330;
			
			public const int round9 = 2131493331;
			
			public const int row1 = 2131493198;
			
			public const int row2 = 2131493204;
			
			public const int row3 = 2131493210;
			
			public const int row4 = 2131493216;
			
			public const int row5 = 2131493222;
			
			public const int row6 = 2131493228;
			
			public const int row7 = 2131493234;
			
			public const int row8 = 2131493240;
			
			public const int row9 = 2131493246;
			
			public const int saveSettingsSwitch = 2131493332;
			
			public const int screen = 2131492890;
			
			public const int scroll = 2131492909;
			
			public const int scrollIndicatorDown = 2131492947;
			
			public const int scrollIndicatorUp = 2131492943;
			
			public const int scrollView = 2131492944;
			
			public const int scrollable = 2131492928;
			
			public const int scrollview1 = 2131493192;
			
			public const int search_badge = 2131492968;
			
			public const int search_bar = 2131492967;
			
			public const int search_button = 2131492969;
			
			public const int search_close_btn = 2131492974;
			
			public const int search_edit_frame = 2131492970;
			
			public const int search_go_btn = 2131492976;
			
			public const int search_mag_icon = 2131492971;
			
			public const int search_plate = 2131492972;
			
			public const int search_src_text = 2131492973;
			
			public const int search_voice_btn = 2131492977;
			
			public const int select_dialog_listview = 2131492978;
			
			public const int shortcut = 2131492956;
			
			public const int showCustom = 2131492885;
			
			public const int showHome = 2131492886;
			
			public const int showTitle = 2131492887;
			
			public const int smallLabel = 2131493052;
			
			public const int snackbar_action = 2131493059;
			
			public const int snackbar_text = 2131493058;
			
			public const int snap = 2131492910;
			
			public const int sort_view = 2131493189;
			
			public const int soundSwitch = 2131493333;
			
			public const int spacer = 2131492940;
			
			public const int spinner = 2131493191;
			
			public const int split_action_bar = 2131492872;
			
			public const int src_atop = 2131492891;
			
			public const int src_in = 2131492892;
			
			public const int src_over = 2131492893;
			
			public const int start = 2131492918;
			
			public const int status_bar_latest_event_content = 2131493153;
			
			public const int stopAverageSwitch = 2131493334;
			
			public const int submenuarrow = 2131492958;
			
			public const int submit_area = 2131492975;
			
			public const int svScrollPlayers = 2131492989;
			
			public const int swSaveSettings = 2131493180;
			
			public const int swSound = 2131493182;
			
			public const int swStopAverage = 2131493178;
			
			public const int swVibration = 2131493176;
			
			public const int TableView = 2131493335;
			
			public const int tabMode = 2131492881;
			
			public const int tableView1 = 2131493193;
			
			public const int text = 2131493169;
			
			public const int text2 = 2131493167;
			
			public const int textSpacerNoButtons = 2131492946;
			
			public const int textSpacerNoTitle = 2131492945;
			
			public const int textView = 2131493093;
			
			public const int textView1 = 2131492984;
			
			public const int textView2 = 2131492985;
			
			public const int textView3 = 2131492986;
			
			public const int text_input_password_toggle = 2131493065;
			
			public const int textinput_counter = 2131492876;
			
			public const int textinput_error = 2131492877;
			
			public const int time = 2131493159;
			
			public const int title = 2131492938;
			
			public const int titleDividerNoCustom = 2131492953;
			
			public const int title_template = 2131492951;
			
			public const int top = 2131492905;
			
			public const int topPanel = 2131492950;
			
			public const int touch_outside = 2131493056;
			
			public const int transition_current_scene = 2131492874;
			
			public const int transition_scene_layoutid_cache = 2131492875;
			
			public const int tvATC = 2131493087;
			
			public const int tvATCBold = 2131493086;
			
			public const int tvAverage = 2131493197;
			
			public const int tvAverage1 = 2131493019;
			
			public const int tvAverage2 = 2131493020;
			
			public const int tvAverage3 = 2131493021;
			
			public const int tvAverage4 = 2131493022;
			
			public const int tvAverage5 = 2131493023;
			
			public const int tvAverage6 = 2131493024;
			
			public const int tvAverage7 = 2131493025;
			
			public const int tvAverage8 = 2131493026;
			
			public const int tvAverage9 = 2131493027;
			
			public const int tvBest = 2131493195;
			
			public const int tvBullOut = 2131493079;
			
			public const int tvBullOutBold = 2131493078;
			
			public const int tvCheckform = 2131493091;
			
			public const int tvCheckformBold = 2131493090;
			
			public const int tvClassic = 2131493077;
			
			public const int tvClassicBold = 2131493076;
			
			public const int tvDonate = 2131493070;
			
			public const int tvGame = 2131492979;
			
			public const int tvGameMode = 2131492980;
			
			public const int tvInfo = 2131493068;
			
			public const int tvInfoBold = 2131493067;
			
			public const int tvKontakt = 2131493073;
			
			public const int tvName = 2131493194;
			
			public const int tvOut = 2131493196;
			
			public const int tvPlayer1 = 2131492990;
			
			public const int tvPlayer2 = 2131492991;
			
			public const int tvPlayer3 = 2131492992;
			
			public const int tvPlayer4 = 2131492993;
			
			public const int tvPlayer5 = 2131492994;
			
			public const int tvPlayer6 = 2131492995;
			
			public const int tvPlayer7 = 2131492996;
			
			public const int tvPlayer8 = 2131492997;
			
			public const int tvPlayer9 = 2131492998;
			
			public const int tvPlayers = 2131493081;
			
			public const int tvPlayers2 = 2131493089;
			
			public const int tvPlayers2Bold = 2131493088;
			
			public const int tvPlayersBold = 2131493080;
			
			public const int tvPoints = 2131493083;
			
			public const int tvPoints1 = 2131492999;
			
			public const int tvPoints2 = 2131493000;
			
			public const int tvPoints3 = 2131493001;
			
			public const int tvPoints4 = 2131493002;
			
			public const int tvPoints5 = 2131493003;
			
			public const int tvPoints6 = 2131493004;
			
			public const int tvPoints7 = 2131493005;
			
			public const int tvPoints8 = 2131493006;
			
			public const int tvPoints9 = 2131493007;
			
			public const int tvPointsBold = 2131493082;
			
			public const int tvRound = 2131492988;
			
			public const int tvSaveSettings = 2131493181;
			
			public const int tvSingleDouble = 2131493085;
			
			public const int tvSingleDoubleBold = 2131493084;
			
			public const int tvSound = 2131493183;
			
			public const int tvStopAverage = 2131493179;
			
			public const int tvThrow1 = 2131493016;
			
			public const int tvThrow2 = 2131493017;
			
			public const int tvThrow3 = 2131493018;
			
			public const int tvThrowedPlayer = 2131493012;
			
			public const int tvVibration = 2131493177;
			
			public const int tvWinner1 = 2131493199;
			
			public const int tvWinner2 = 2131493205;
			
			public const int tvWinner3 = 2131493211;
			
			public const int tvWinner4 = 2131493217;
			
			public const int tvWinner5 = 2131493223;
			
			public const int tvWinner6 = 2131493229;
			
			public const int tvWinner7 = 2131493235;
			
			public const int tvWinner8 = 2131493241;
			
			public const int tvWinner9 = 2131493247;
			
			public const int tvWinnerAverage1 = 2131493203;
			
			public const int tvWinnerAverage2 = 2131493209;
			
			public const int tvWinnerAverage3 = 2131493215;
			
			public const int tvWinnerAverage4 = 2131493221;
			
			public const int tvWinnerAverage5 = 2131493227;
			
			public const int tvWinnerAverage6 = 2131493233;
			
			public const int tvWinnerAverage7 = 2131493239;
			
			public const int tvWinnerAverage8 = 2131493245;
			
			public const int tvWinnerAverage9 = 2131493251;
			
			public const int tvWinnerBest1 = 2131493201;
			
			public const int tvWinnerBest2 = 2131493207;
			
			public const int tvWinnerBest3 = 2131493213;
			
			public const int tvWinnerBest4 = 2131493219;
			
			public const int tvWinnerBest5 = 2131493225;
			
			public const int tvWinnerBest6 = 2131493231;
			
			public const int tvWinnerBest7 = 2131493237;
			
			public const int tvWinnerBest8 = 2131493243;
			
			public const int tvWinnerBest9 = 2131493249;
			
			public const int tvWinnerOut1 = 2131493202;
			
			public const int tvWinnerOut2 = 2131493208;
			
			public const int tvWinnerOut3 = 2131493214;
			
			public const int tvWinnerOut4 = 2131493220;
			
			public const int tvWinnerOut5 = 2131493226;
			
			public const int tvWinnerOut6 = 2131493232;
			
			public const int tvWinnerOut7 = 2131493238;
			
			public const int tvWinnerOut8 = 2131493244;
			
			public const int tvWinnerOut9 = 2131493250;
			
			public const int tvWinnerRound1 = 2131493200;
			
			public const int tvWinnerRound2 = 2131493206;
			
			public const int tvWinnerRound3 = 2131493212;
			
			public const int tvWinnerRound4 = 2131493218;
			
			public const int tvWinnerRound5 = 2131493224;
			
			public const int tvWinnerRound6 = 2131493230;
			
			public const int tvWinnerRound7 = 2131493236;
			
			public const int tvWinnerRound8 = 2131493242;
			
			public const int tvWinnerRound9 = 2131493248;
			
			public const int txtId = 2131493171;
			
			public const int up = 2131492873;
			
			public const int useLogo = 2131492888;
			
			public const int vibrationSwitch = 2131493336;
			
			public const int view1 = 2131492987;
			
			public const int view2 = 2131493075;
			
			public const int view3 = 2131493099;
			
			public const int view4 = 2131493069;
			
			public const int view5 = 2131493072;
			
			public const int view_offset_helper = 2131492878;
			
			public const int visible = 2131493252;
			
			public const int volume_item_container = 2131493140;
			
			public const int winner1 = 2131493337;
			
			public const int winner2 = 2131493338;
			
			public const int winner3 = 2131493339;
			
			public const int winner4 = 2131493340;
			
			public const int winner5 = 2131493341;
			
			public const int winner6 = 2131493342;
			
			public const int winner7 = 2131493343;
			
			public const int winner8 = 2131493344;
			
			public const int winner9 = 2131493345;
			
			public const int withText = 2131492903;
			
			public const int wrap_content = 2131492895;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public class Integer {
			
			public const int abc_config_activityDefaultDur = 2131623939;
			
			public const int abc_config_activityShortDur = 2131623940;
			
			public const int app_bar_elevation_anim_duration = 2131623944;
			
			public const int bottom_sheet_slide_duration = 2131623945;
			
			public const int cancel_button_image_alpha = 2131623941;
			
			public const int design_snackbar_text_max_lines = 2131623943;
			
			public const int hide_password_duration = 2131623946;
			
			public const int mr_controller_volume_group_list_animation_duration_ms = 2131623936;
			
			public const int mr_controller_volume_group_list_fade_in_duration_ms = 2131623937;
			
			public const int mr_controller_volume_group_list_fade_out_duration_ms = 2131623938;
			
			public const int show_password_duration = 2131623947;
			
			public const int status_bar_notification_info_maxnum = 2131623942;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		public class Interpolator {
			
			public const int mr_fast_out_slow_in = 2131165184;
			
			public const int mr_linear_out_slow_in = 2131165185;
			
			static Interpolator() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Interpolator() {
			}
		}
		
		public class Layout {
			
			public const int abc_action_bar_title_item = 2130968576;
			
			public const int abc_action_bar_up_container = 2130968577;
			
			public const int abc_action_bar_view_list_nav_layout = 2130968578;
			
			public const int abc_action_menu_item_layout = 2130968579;
			
			public const int abc_action_menu_layout = 2130968580;
			
			public const int abc_action_mode_bar = 2130968581;
			
			public const int abc_action_mode_close_item_material = 2130968582;
			
			public const int abc_activity_chooser_view = 2130968583;
			
			public const int abc_activity_chooser_view_list_item = 2130968584;
			
			public const int abc_alert_dialog_button_bar_material = 2130968585;
			
			public const int abc_alert_dialog_material = 2130968586;
			
			public const int abc_alert_dialog_title_material = 2130968587;
			
			public const int abc_dialog_title_material = 2130968588;
			
			public const int abc_expanded_menu_layout = 2130968589;
			
			public const int abc_list_menu_item_checkbox = 2130968590;
			
			public const int abc_list_menu_item_icon = 2130968591;
			
			public const int abc_list_menu_item_layout = 2130968592;
			
			public const int abc_list_menu_item_radio = 2130968593;
			
			public const int abc_popup_menu_header_item_layout = 2130968594;
			
			public const int abc_popup_menu_item_layout = 2130968595;
			
			public const int abc_screen_content_include = 2130968596;
			
			public const int abc_screen_simple = 2130968597;
			
			public const int abc_screen_simple_overlay_action_mode = 2130968598;
			
			public const int abc_screen_toolbar = 2130968599;
			
			public const int abc_search_dropdown_item_icons_2line = 2130968600;
			
			public const int abc_search_view = 2130968601;
			
			public const int abc_select_dialog_material = 2130968602;
			
			public const int activity_winner = 2130968652;
			
			public const int ATC = 2130968603;
			
			public const int Classic = 2130968604;
			
			public const int design_bottom_navigation_item = 2130968605;
			
			public const int design_bottom_sheet_dialog = 2130968606;
			
			public const int design_layout_snackbar = 2130968607;
			
			public const int design_layout_snackbar_include = 2130968608;
			
			public const int design_layout_tab_icon = 2130968609;
			
			public const int design_layout_tab_text = 2130968610;
			
			public const int design_menu_item_action_area = 2130968611;
			
			public const int design_navigation_item = 2130968612;
			
			public const int design_navigation_item_header = 2130968613;
			
			public const int design_navigation_item_separator = 2130968614;
			
			public const int design_navigation_item_subheader = 2130968615;
			
			public const int design_navigation_menu = 2130968616;
			
			public const int design_navigation_menu_item = 2130968617;
			
			public const int design_text_input_password_icon = 2130968618;
			
			public const int GameField = 2130968653;
			
			public const int Info = 2130968619;
			
			public const int Main = 2130968620;
			
			public const int mr_chooser_dialog = 2130968621;
			
			public const int mr_chooser_list_item = 2130968622;
			
			public const int mr_controller_material_dialog_b = 2130968623;
			
			public const int mr_controller_volume_item = 2130968624;
			
			public const int mr_playback_control = 2130968625;
			
			public const int mr_volume_control = 2130968626;
			
			public const int notification_action = 2130968627;
			
			public const int notification_action_tombstone = 2130968628;
			
			public const int notification_media_action = 2130968629;
			
			public const int notification_media_cancel_action = 2130968630;
			
			public const int notification_template_big_media = 2130968631;
			
			public const int notification_template_big_media_custom = 2130968632;
			
			public const int notification_template_big_media_narrow = 2130968633;
			
			public const int notification_template_big_media_narrow_custom = 2130968634;
			
			public const int notification_template_custom_big = 2130968635;
			
			public const int notification_template_icon_group = 2130968636;
			
			public const int notification_template_lines_media = 2130968637;
			
			public const int notification_template_media = 2130968638;
			
			public const int notification_template_media_custom = 2130968639;
			
			public const int notification_template_part_chronometer = 2130968640;
			
			public const int notification_template_part_time = 2130968641;
			
			public const int PaymentDetails = 2130968642;
			
			public const int PayPal = 2130968643;
			
			public const int paypal_layout = 2130968654;
			
			public const int paypal_payment_layout = 2130968655;
			
			public const int select_dialog_item_material = 2130968644;
			
			public const int select_dialog_multichoice_material = 2130968645;
			
			public const int select_dialog_singlechoice_material = 2130968646;
			
			public const int Settings = 2130968647;
			
			public const int sortable_header = 2130968648;
			
			public const int Statistic = 2130968649;
			
			public const int support_simple_spinner_dropdown_item = 2130968650;
			
			public const int TableViewDouble = 2130968656;
			
			public const int Winner = 2130968651;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public class Mipmap {
			
			public const int ic_back = 2130903040;
			
			public const int ic_dark_sortable = 2130903041;
			
			public const int ic_dark_sorted_asc = 2130903042;
			
			public const int ic_dark_sorted_desc = 2130903043;
			
			public const int ic_info = 2130903044;
			
			public const int ic_light_sortable = 2130903045;
			
			public const int ic_light_sorted_asc = 2130903046;
			
			public const int ic_light_sorted_desc = 2130903047;
			
			public const int ic_settings = 2130903048;
			
			public const int ic_trophy = 2130903049;
			
			static Mipmap() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Mipmap() {
			}
		}
		
		public class Raw {
			
			public const int chaseTheSun_winnerMusic = 2131230720;
			
			public const int gameon = 2131230721;
			
			public const int pts0 = 2131230722;
			
			public const int pts1 = 2131230723;
			
			public const int pts10 = 2131230724;
			
			public const int pts100 = 2131230725;
			
			public const int pts101 = 2131230726;
			
			public const int pts102 = 2131230727;
			
			public const int pts103 = 2131230728;
			
			public const int pts104 = 2131230729;
			
			public const int pts105 = 2131230730;
			
			public const int pts106 = 2131230731;
			
			public const int pts107 = 2131230732;
			
			public const int pts108 = 2131230733;
			
			public const int pts109 = 2131230734;
			
			public const int pts11 = 2131230735;
			
			public const int pts110 = 2131230736;
			
			public const int pts111 = 2131230737;
			
			public const int pts112 = 2131230738;
			
			public const int pts113 = 2131230739;
			
			public const int pts114 = 2131230740;
			
			public const int pts115 = 2131230741;
			
			public const int pts116 = 2131230742;
			
			public const int pts117 = 2131230743;
			
			public const int pts118 = 2131230744;
			
			public const int pts119 = 2131230745;
			
			public const int pts12 = 2131230746;
			
			public const int pts120 = 2131230747;
			
			public const int pts121 = 2131230748;
			
			public const int pts122 = 2131230749;
			
			public const int pts123 = 2131230750;
			
			public const int pts124 = 2131230751;
			
			public const int pts125 = 2131230752;
			
			public const int pts126 = 2131230753;
			
			public const int pts127 = 2131230754;
			
			public const int pts128 = 2131230755;
			
			public const int pts129 = 2131230756;
			
			public const int pts13 = 2131230757;
			
			public const int pts130 = 2131230758;
			
			public const int pts131 = 2131230759;
			
			public const int pts132 = 2131230760;
			
			public const int pts133 = 2131230761;
			
			public const int pts134 = 2131230762;
			
			public const int pts135 = 2131230763;
			
			public const int pts136 = 2131230764;
			
			public const int pts137 = 2131230765;
			
			public const int pts138 = 2131230766;
			
			public const int pts139 = 2131230767;
			
			public const int pts14 = 2131230768;
			
			public const int pts140 = 2131230769;
			
			public const int pts141 = 2131230770;
			
			public const int pts142 = 2131230771;
			
			public const int pts143 = 2131230772;
			
			public const int pts144 = 2131230773;
			
			public const int pts145 = 2131230774;
			
			public const int pts146 = 2131230775;
			
			public const int pts147 = 2131230776;
			
			public const int pts148 = 2131230777;
			
			public const int pts149 = 2131230778;
			
			public const int pts15 = 2131230779;
			
			public const int pts150 = 2131230780;
			
			public const int pts151 = 2131230781;
			
			public const int pts152 = 2131230782;
			
			public const int pts153 = 2131230783;
			
			public const int pts154 = 2131230784;
			
			public const int pts155 = 2131230785;
			
			public const int pts156 = 2131230786;
			
			public const int pts157 = 2131230787;
			
			public const int pts158 = 2131230788;
			
			public const int pts159 = 2131230789;
			
			public const int pts16 = 2131230790;
			
			public const int pts160 = 2131230791;
			
			public const int pts161 = 2131230792;
			
			public const int pts162 = 2131230793;
			
			public const int pts163 = 2131230794;
			
			public const int pts164 = 2131230795;
			
			public const int pts165 = 2131230796;
			
			public const int pts166 = 2131230797;
			
			public const int pts167 = 2131230798;
			
			public const int pts168 = 2131230799;
			
			public const int pts169 = 2131230800;
			
			public const int pts17 = 2131230801;
			
			public const int pts170 = 2131230802;
			
			public const int pts171 = 2131230803;
			
			public const int pts172 = 2131230804;
			
			public const int pts173 = 2131230805;
			
			public const int pts174 = 2131230806;
			
			public const int pts175 = 2131230807;
			
			public const int pts176 = 2131230808;
			
			public const int pts177 = 2131230809;
			
			public const int pts178 = 2131230810;
			
			public const int pts179 = 2131230811;
			
			public const int pts18 = 2131230812;
			
			public const int pts180 = 2131230813;
			
			public const int pts19 = 2131230814;
			
			public const int pts2 = 2131230815;
			
			public const int pts20 = 2131230816;
			
			public const int pts21 = 2131230817;
			
			public const int pts22 = 2131230818;
			
			public const int pts23 = 2131230819;
			
			public const int pts24 = 2131230820;
			
			public const int pts25 = 2131230821;
			
			public const int pts26 = 2131230822;
			
			public const int pts27 = 2131230823;
			
			public const int pts28 = 2131230824;
			
			public const int pts29 = 2131230825;
			
			public const int pts3 = 2131230826;
			
			public const int pts30 = 2131230827;
			
			public const int pts31 = 2131230828;
			
			public const int pts32 = 2131230829;
			
			public const int pts33 = 2131230830;
			
			public const int pts34 = 2131230831;
			
			public const int pts35 = 2131230832;
			
			public const int pts36 = 2131230833;
			
			public const int pts37 = 2131230834;
			
			public const int pts38 = 2131230835;
			
			public const int pts39 = 2131230836;
			
			public const int pts4 = 2131230837;
			
			public const int pts40 = 2131230838;
			
			public const int pts41 = 2131230839;
			
			public const int pts42 = 2131230840;
			
			public const int pts43 = 2131230841;
			
			public const int pts44 = 2131230842;
			
			public const int pts45 = 2131230843;
			
			public const int pts46 = 2131230844;
			
			public const int pts47 = 2131230845;
			
			public const int pts48 = 2131230846;
			
			public const int pts49 = 2131230847;
			
			public const int pts5 = 2131230848;
			
			public const int pts50 = 2131230849;
			
			public const int pts51 = 2131230850;
			
			public const int pts52 = 2131230851;
			
			public const int pts53 = 2131230852;
			
			public const int pts54 = 2131230853;
			
			public const int pts55 = 2131230854;
			
			public const int pts56 = 2131230855;
			
			public const int pts57 = 2131230856;
			
			public const int pts58 = 2131230857;
			
			public const int pts59 = 2131230858;
			
			public const int pts6 = 2131230859;
			
			public const int pts60 = 2131230860;
			
			public const int pts61 = 2131230861;
			
			public const int pts62 = 2131230862;
			
			public const int pts63 = 2131230863;
			
			public const int pts64 = 2131230864;
			
			public const int pts65 = 2131230865;
			
			public const int pts66 = 2131230866;
			
			public const int pts67 = 2131230867;
			
			public const int pts68 = 2131230868;
			
			public const int pts69 = 2131230869;
			
			public const int pts7 = 2131230870;
			
			public const int pts70 = 2131230871;
			
			public const int pts71 = 2131230872;
			
			public const int pts72 = 2131230873;
			
			public const int pts73 = 2131230874;
			
			public const int pts74 = 2131230875;
			
			public const int pts75 = 2131230876;
			
			public const int pts76 = 2131230877;
			
			public const int pts77 = 2131230878;
			
			public const int pts78 = 2131230879;
			
			public const int pts79 = 2131230880;
			
			public const int pts8 = 2131230881;
			
			public const int pts80 = 2131230882;
			
			public const int pts81 = 2131230883;
			
			public const int pts82 = 2131230884;
			
			public const int pts83 = 2131230885;
			
			public const int pts84 = 2131230886;
			
			public const int pts85 = 2131230887;
			
			public const int pts86 = 2131230888;
			
			public const int pts87 = 2131230889;
			
			public const int pts88 = 2131230890;
			
			public const int pts89 = 2131230891;
			
			public const int pts9 = 2131230892;
			
			public const int pts90 = 2131230893;
			
			public const int pts91 = 2131230894;
			
			public const int pts92 = 2131230895;
			
			public const int pts93 = 2131230896;
			
			public const int pts94 = 2131230897;
			
			public const int pts95 = 2131230898;
			
			public const int pts96 = 2131230899;
			
			public const int pts97 = 2131230900;
			
			public const int pts98 = 2131230901;
			
			public const int pts99 = 2131230902;
			
			public const int yippee = 2131230903;
			
			static Raw() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw() {
			}
		}
		public class String {
			
			public const int ATC_100 = 2131558465;
			
			public const int ATC_50 = 2131558466;
			
			public const int dark = 2131558467;
			
			public const int date = 2131558468;
			
			public const int deleteMatchsStats = 2131558469;
			
			public const int deleteMatchsStatsText = 2131558470;
			
			public const int Game_Abort = 2131558471;
			
			public const int Game_Abort_txt = 2131558472;
			
			public const int games = 2131558473;
			
			public const int light = 2131558474;
			
			public const int mode = 2131558475;
			
			public const int name = 2131558476;
			
			public const int Neg_Answ = 2131558477;
			
			public const int no = 2131558478;
			
			public const int playerStatistic = 2131558479;
			
			public const int Pos_Answ = 2131558480;
			
			public const int Round = 2131558481;
			
			public const int rounds = 2131558482;
			
			public const int statistic = 2131558483;
			
			public const int throws = 2131558484;
			
			public const int x01 = 2131558485;
			
			public const int yes = 2131558486;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		public class Style {
			
			public const int AppTheme = 2131296649;
			
			public const int AppTheme_Bright = 2131296650;
			
			public const int AppTheme_Classic = 2131296651;
			
			public const int AppTheme_Dark = 2131296652;
			
			public const int AppTheme_Gray = 2131296653;
			
			public const int AppTheme_Light = 2131296654;
			
			public const int ClassicTheme = 2131296655;
			
			public const int CustomStyle = 2131296656;
			
			public const int CustomStyleClassic = 2131296657;
			
			public const int CustomStyleLight = 2131296658;
			
			public const int DarkTheme = 2131296659;
			
			public const int LightTheme = 2131296660;
			
			public const int MyTheme_Splash = 2131296661;
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
		
		public class Styleable {
			
			public static int[] ActionBar = new int[] {
					2130771997,
					2130771999,
					2130772000,
					2130772001,
					2130772002,
					2130772003,
					2130772004,
					2130772005,
					2130772006,
					2130772007,
					2130772008,
					2130772009,
					2130772010,
					2130772011,
					2130772012,
					2130772013,
					2130772014,
					2130772015,
					2130772016,
					2130772017,
					2130772018,
					2130772019,
					2130772020,
					2130772021,
					2130772022,
					2130772023,
					2130772024,
					2130772025,
					2130772089};
			
			public static int[] ActionBarLayout = new int[] {
					16842931};
			
			public static int[] ActionMenuItemView = new int[] {
					16843071};
			
			public static int[] ActionMenuView = new int[0];
			
			public static int[] ActionMode = new int[] {
					2130771997,
					2130772003,
					2130772004,
					2130772008,
					2130772010,
					2130772026};
			
			public static int[] ActivityChooserView = new int[] {
					2130772027,
					2130772028};
			
			public static int[] AlertDialog = new int[] {
					16842994,
					2130772029,
					2130772030,
					2130772031,
					2130772032,
					2130772033};
			
			public static int[] AppBarLayout = new int[] {
					16842964,
					2130772024,
					2130772227};
			
			public static int[] AppCompatImageView = new int[] {
					16843033,
					2130772035};
			
			public static int[] AppCompatTextView = new int[] {
					16842804,
					2130772041};
			
			public static int[] AppCompatTheme = new int[] {
					16842839,
					16842926,
					2130772042,
					2130772043,
					2130772044,
					2130772045,
					2130772046,
					2130772047,
					2130772048,
					2130772049,
					2130772050,
					2130772051,
					2130772052,
					2130772053,
					2130772054,
					2130772055,
					2130772056,
					2130772057,
					2130772058,
					2130772059,
					2130772060,
					2130772061,
					2130772062,
					2130772063,
					2130772064,
					2130772065,
					2130772066,
					2130772067,
					2130772068,
					2130772069,
					2130772070,
					2130772071,
					2130772072,
					2130772073,
					2130772074,
					2130772075,
					2130772076,
					2130772077,
					2130772078,
					2130772079,
					2130772080,
					2130772081,
					2130772082,
					2130772083,
					2130772084,
					2130772085,
					2130772086,
					2130772087,
					2130772088,
					2130772089,
					2130772090,
					2130772091,
					2130772092,
					2130772093,
					2130772094,
					2130772095,
					2130772096,
					2130772097,
					2130772098,
					2130772099,
					2130772100,
					2130772101,
					2130772102,
					2130772103,
					2130772104,
					2130772105,
					2130772106,
					2130772107,
					2130772108,
					2130772109,
					2130772110,
					2130772111,
					2130772112,
					2130772113,
					2130772114,
					2130772115,
					2130772116,
					2130772117,
					2130772118,
					2130772119,
					2130772120,
					2130772121,
					2130772122,
					2130772123,
					2130772124,
					2130772125,
					2130772126,
					2130772127,
					2130772128,
					2130772129,
					2130772130,
					2130772131,
					2130772132,
					2130772133,
					2130772134,
					2130772135,
					2130772136,
					2130772137,
					2130772138,
					2130772139,
					2130772140,
					2130772141,
					2130772142,
					2130772143,
					2130772144,
					2130772145,
					2130772146,
					2130772147,
					2130772148,
					2130772149,
					2130772150,
					2130772151,
					2130772152,
					2130772153,
					2130772154};
			
			public static int[] ButtonBarLayout = new int[] {
					2130772156};
			
			public static int[] CardView = new int[] {
					16843071,
					16843072,
					2130771968,
					2130771969,
					2130771970,
					2130771971,
					2130771972,
					2130771973,
					2130771974,
					2130771975,
					2130771976,
					2130771977,
					2130771978};
			
			public static int[] CollapsingToolbarLayout = new int[] {
					2130771999,
					2130772235,
					2130772236,
					2130772237,
					2130772238,
					2130772239,
					2130772240,
					2130772241,
					2130772242,
					2130772243,
					2130772244,
					2130772245,
					2130772246,
					2130772247,
					2130772248,
					2130772249};
			
			public static int[] CompoundButton = new int[] {
					16843015,
					2130772158,
					2130772159};
			
			public static int[] CoordinatorLayout = new int[] {
					2130772252,
					2130772253};
			
			public static int[] DesignTheme = new int[] {
					2130772260,
					2130772261,
					2130772262};
			
			public static int[] DrawerArrowToggle = new int[] {
					2130772160,
					2130772161,
					2130772162,
					2130772163,
					2130772164,
					2130772165,
					2130772166,
					2130772167};
			
			public static int[] FloatingActionButton = new int[] {
					2130772024,
					2130772225,
					2130772226,
					2130772263,
					2130772264,
					2130772265,
					2130772266,
					2130772267};
			
			public static int[] ForegroundLinearLayout = new int[] {
					16843017,
					16843264,
					2130772269};
			
			public static int[] LinearLayoutCompat = new int[] {
					16842927,
					16842948,
					16843046,
					16843047,
					16843048,
					2130772007,
					2130772168,
					2130772169,
					2130772170};
			
			public static int[] LinearLayoutCompat_Layout = new int[] {
					16842931,
					16842996,
					16842997,
					16843137};
			
			public static int[] ListPopupWindow = new int[] {
					16843436,
					16843437};
			
			public static int[] MediaRouteButton = new int[] {
					16843071,
					16843072,
					2130771995};
			
			public static int[] MenuGroup = new int[] {
					16842766,
					16842960,
					16843156,
					16843230,
					16843231,
					16843232};
			
			public static int[] MenuItem = new int[] {
					16842754,
					16842766,
					16842960,
					16843014,
					16843156,
					16843230,
					16843231,
					16843233,
					16843234,
					16843235,
					16843236,
					16843237,
					16843375,
					2130772171,
					2130772172,
					2130772173,
					2130772174};
			
			public static int[] MenuView = new int[] {
					16842926,
					16843052,
					16843053,
					16843054,
					16843055,
					16843056,
					16843057,
					2130772175};
			
			public static int[] NavigationView = new int[] {
					16842964,
					16842973,
					16843039,
					2130772024,
					2130772270,
					2130772271,
					2130772272,
					2130772273,
					2130772274,
					2130772275};
			
			public static int[] PopupWindow = new int[] {
					16843126,
					16843465,
					2130772177};
			
			public static int[] PopupWindowBackgroundState = new int[] {
					2130772178};
			
			public static int[] RecyclerView = new int[] {
					16842948,
					16842993,
					2130771979,
					2130771980,
					2130771981,
					2130771982};
			
			public static int[] ScrimInsetsFrameLayout = new int[] {
					2130772276};
			
			public static int[] SearchView = new int[] {
					16842970,
					16843039,
					16843296,
					16843364,
					2130772181,
					2130772182,
					2130772183,
					2130772184,
					2130772185,
					2130772186,
					2130772187,
					2130772188,
					2130772189,
					2130772190,
					2130772191,
					2130772192,
					2130772193};
			
			public static int[] SnackbarLayout = new int[] {
					16843039,
					2130772024,
					2130772278};
			
			public static int[] Spinner = new int[] {
					16842930,
					16843126,
					16843131,
					16843362,
					2130772025};
			
			public static int[] SwitchCompat = new int[] {
					16843044,
					16843045,
					16843074,
					2130772194,
					2130772195,
					2130772196,
					2130772197,
					2130772198,
					2130772199,
					2130772200,
					2130772201,
					2130772202,
					2130772203,
					2130772204};
			
			public static int[] TabItem = new int[] {
					16842754,
					16842994,
					16843087};
			
			public static int[] TabLayout = new int[] {
					2130772279,
					2130772280,
					2130772281,
					2130772282,
					2130772283,
					2130772284,
					2130772285,
					2130772286,
					2130772287,
					2130772288,
					2130772289,
					2130772290,
					2130772291,
					2130772292,
					2130772293,
					2130772294};
			
			public static int[] TextAppearance = new int[] {
					16842901,
					16842902,
					16842903,
					16842904,
					16842906,
					16843105,
					16843106,
					16843107,
					16843108,
					2130772041};
			
			public static int[] TextInputLayout = new int[] {
					16842906,
					16843088,
					2130772295,
					2130772296,
					2130772297,
					2130772298,
					2130772299,
					2130772300,
					2130772301,
					2130772302,
					2130772303};
			
			public static int[] Toolbar = new int[] {
					16842927,
					16843072,
					2130771999,
					2130772002,
					2130772006,
					2130772018,
					2130772019,
					2130772020,
					2130772021,
					2130772022,
					2130772023,
					2130772025,
					2130772205,
					2130772206,
					2130772207,
					2130772208,
					2130772209,
					2130772210,
					2130772211,
					2130772212,
					2130772213,
					2130772214,
					2130772215,
					2130772216,
					2130772217,
					2130772218,
					2130772219,
					2130772220,
					2130772221};
			
			public static int[] View = new int[] {
					16842752,
					16842970,
					2130772222,
					2130772223,
					2130772224};
			
			public static int[] ViewBackgroundHelper = new int[] {
					16842964,
					2130772225,
					2130772226};
			
			public static int[] ViewStubCompat = new int[] {
					16842960,
					16842994,
					16842995};
			
			static Styleable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable() {
			}
		}
	}
}
#pragma warning restore 1591
