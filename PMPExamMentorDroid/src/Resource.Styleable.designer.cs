#pragma warning disable 1591

namespace PMP_Exam_Mentor.Droid {
	public partial class Resource {

		public partial class Styleable {
			
			static Styleable() {
				ActionBar = new int[] {
						0x7F030037,
						0x7F03003E,
						0x7F03003F,
						0x7F0300B9,
						0x7F0300BA,
						0x7F0300BB,
						0x7F0300BC,
						0x7F0300BD,
						0x7F0300BE,
						0x7F0300D8,
						0x7F0300E1,
						0x7F0300E2,
						0x7F0300F6,
						0x7F030132,
						0x7F030138,
						0x7F03013E,
						0x7F03013F,
						0x7F030141,
						0x7F03014D,
						0x7F03015A,
						0x7F03018C,
						0x7F0301BC,
						0x7F0301CF,
						0x7F0301D3,
						0x7F0301D4,
						0x7F030213,
						0x7F030216,
						0x7F03025F,
						0x7F030269};
				
				ActionBarLayout = new int[] {
						0x010100B3};
				
				ActionMenuItemView = new int[] {
						0x0101013F};
				
				ActionMenuView = new int[] {
						-1};
				
				ActionMode = new int[] {
						0x7F030037,
						0x7F03003E,
						0x7F03009A,
						0x7F030132,
						0x7F030216,
						0x7F030269};
				
				ActivityChooserView = new int[] {
						0x7F030108,
						0x7F03014E};
				
				AdsAttrs = new int[] {
						0x7F030023,
						0x7F030024,
						0x7F030025};
				
				AlertDialog = new int[] {
						0x010100F2,
						0x7F030067,
						0x7F030068,
						0x7F030181,
						0x7F030182,
						0x7F0301B9,
						0x7F0301F3,
						0x7F0301F5};
				
				AnimatedStateListDrawableCompat = new int[] {
						0x0101011C,
						0x01010194,
						0x01010195,
						0x01010196,
						0x0101030C,
						0x0101030D};
				
				AnimatedStateListDrawableItem = new int[] {
						0x010100D0,
						0x01010199};
				
				AnimatedStateListDrawableTransition = new int[] {
						0x01010199,
						0x01010449,
						0x0101044A,
						0x0101044B};
				
				AppBarLayout = new int[] {
						0x010100D4,
						0x0101048F,
						0x01010540,
						0x7F0300F6,
						0x7F030109,
						0x7F030179,
						0x7F03017A,
						0x7F03020D};
				
				AppBarLayoutStates = new int[] {
						0x7F030207,
						0x7F030208,
						0x7F03020A,
						0x7F03020B};
				
				AppBarLayout_Layout = new int[] {
						0x7F030177,
						0x7F030178};
				
				AppCompatImageView = new int[] {
						0x01010119,
						0x7F0301FF,
						0x7F03025D,
						0x7F03025E};
				
				AppCompatSeekBar = new int[] {
						0x01010142,
						0x7F03025A,
						0x7F03025B,
						0x7F03025C};
				
				AppCompatTextHelper = new int[] {
						0x01010034,
						0x0101016D,
						0x0101016E,
						0x0101016F,
						0x01010170,
						0x01010392,
						0x01010393};
				
				AppCompatTextView = new int[] {
						0x01010034,
						0x7F030032,
						0x7F030033,
						0x7F030034,
						0x7F030035,
						0x7F030036,
						0x7F0300E6,
						0x7F0300E7,
						0x7F0300E8,
						0x7F0300E9,
						0x7F0300EB,
						0x7F0300EC,
						0x7F0300ED,
						0x7F0300EE,
						0x7F030121,
						0x7F030124,
						0x7F03012C,
						0x7F03016C,
						0x7F03017B,
						0x7F030237,
						0x7F030252};
				
				AppCompatTheme = new int[] {
						0x01010057,
						0x010100AE,
						0x7F030000,
						0x7F030001,
						0x7F030002,
						0x7F030003,
						0x7F030004,
						0x7F030005,
						0x7F030006,
						0x7F030007,
						0x7F030008,
						0x7F030009,
						0x7F03000A,
						0x7F03000B,
						0x7F03000C,
						0x7F03000E,
						0x7F03000F,
						0x7F030010,
						0x7F030011,
						0x7F030012,
						0x7F030013,
						0x7F030014,
						0x7F030015,
						0x7F030016,
						0x7F030017,
						0x7F030018,
						0x7F030019,
						0x7F03001A,
						0x7F03001B,
						0x7F03001C,
						0x7F03001D,
						0x7F03001E,
						0x7F030022,
						0x7F030026,
						0x7F030027,
						0x7F030028,
						0x7F030029,
						0x7F030031,
						0x7F030051,
						0x7F030060,
						0x7F030061,
						0x7F030062,
						0x7F030063,
						0x7F030064,
						0x7F03006A,
						0x7F03006B,
						0x7F030076,
						0x7F03007D,
						0x7F0300A1,
						0x7F0300A2,
						0x7F0300A3,
						0x7F0300A4,
						0x7F0300A5,
						0x7F0300A6,
						0x7F0300A7,
						0x7F0300AE,
						0x7F0300AF,
						0x7F0300B6,
						0x7F0300C5,
						0x7F0300DE,
						0x7F0300DF,
						0x7F0300E0,
						0x7F0300E3,
						0x7F0300E5,
						0x7F0300F1,
						0x7F0300F2,
						0x7F0300F3,
						0x7F0300F4,
						0x7F0300F5,
						0x7F03013E,
						0x7F03014C,
						0x7F03017D,
						0x7F03017E,
						0x7F03017F,
						0x7F030180,
						0x7F030183,
						0x7F030184,
						0x7F030185,
						0x7F030186,
						0x7F030187,
						0x7F030188,
						0x7F030189,
						0x7F03018A,
						0x7F03018B,
						0x7F0301C5,
						0x7F0301C6,
						0x7F0301C7,
						0x7F0301CE,
						0x7F0301D0,
						0x7F0301D7,
						0x7F0301D9,
						0x7F0301DA,
						0x7F0301DB,
						0x7F0301E6,
						0x7F0301E7,
						0x7F0301E8,
						0x7F0301E9,
						0x7F0301FC,
						0x7F0301FD,
						0x7F03021B,
						0x7F030242,
						0x7F030244,
						0x7F030245,
						0x7F030246,
						0x7F030248,
						0x7F030249,
						0x7F03024A,
						0x7F03024B,
						0x7F03024E,
						0x7F03024F,
						0x7F03026B,
						0x7F03026C,
						0x7F03026D,
						0x7F03026E,
						0x7F030276,
						0x7F030278,
						0x7F030279,
						0x7F03027A,
						0x7F03027B,
						0x7F03027C,
						0x7F03027D,
						0x7F03027E,
						0x7F03027F,
						0x7F030280,
						0x7F030281};
				
				Badge = new int[] {
						0x7F030038,
						0x7F030042,
						0x7F030044,
						0x7F0301A4,
						0x7F0301BE};
				
				BottomAppBar = new int[] {
						0x7F030040,
						0x7F0300F6,
						0x7F030115,
						0x7F030116,
						0x7F030117,
						0x7F030118,
						0x7F030119,
						0x7F030139};
				
				BottomNavigationView = new int[] {
						0x7F030040,
						0x7F0300F6,
						0x7F030152,
						0x7F030155,
						0x7F030157,
						0x7F030158,
						0x7F03015B,
						0x7F030167,
						0x7F030168,
						0x7F030169,
						0x7F03016B,
						0x7F0301B7};
				
				BottomSheetBehavior_Layout = new int[] {
						0x01010440,
						0x7F030040,
						0x7F030048,
						0x7F030049,
						0x7F03004A,
						0x7F03004B,
						0x7F03004D,
						0x7F03004E,
						0x7F03004F,
						0x7F0301EA,
						0x7F0301ED};
				
				ButtonBarLayout = new int[] {
						0x7F03002A};
				
				CardView = new int[] {
						0x0101013F,
						0x01010140,
						0x7F03006E,
						0x7F03006F,
						0x7F030070,
						0x7F030072,
						0x7F030073,
						0x7F030074,
						0x7F0300BF,
						0x7F0300C0,
						0x7F0300C1,
						0x7F0300C2,
						0x7F0300C3};
				
				Chip = new int[] {
						0x01010034,
						0x01010098,
						0x010100AB,
						0x0101011F,
						0x0101014F,
						0x010101E5,
						0x7F030079,
						0x7F03007A,
						0x7F03007C,
						0x7F03007E,
						0x7F03007F,
						0x7F030080,
						0x7F030082,
						0x7F030083,
						0x7F030084,
						0x7F030085,
						0x7F030086,
						0x7F030087,
						0x7F030088,
						0x7F03008D,
						0x7F03008E,
						0x7F03008F,
						0x7F030091,
						0x7F030093,
						0x7F030094,
						0x7F030095,
						0x7F030096,
						0x7F030097,
						0x7F030098,
						0x7F030099,
						0x7F030101,
						0x7F030137,
						0x7F030142,
						0x7F030146,
						0x7F0301DE,
						0x7F0301EA,
						0x7F0301ED,
						0x7F0301F1,
						0x7F030250,
						0x7F030253};
				
				ChipGroup = new int[] {
						0x7F030078,
						0x7F030089,
						0x7F03008A,
						0x7F03008B,
						0x7F0301F6,
						0x7F0301F7};
				
				CollapsingToolbarLayout = new int[] {
						0x7F03009D,
						0x7F03009E,
						0x7F0300C4,
						0x7F03010A,
						0x7F03010B,
						0x7F03010C,
						0x7F03010D,
						0x7F03010E,
						0x7F03010F,
						0x7F030110,
						0x7F0301E0,
						0x7F0301E2,
						0x7F03020E,
						0x7F03025F,
						0x7F030260,
						0x7F03026A};
				
				CollapsingToolbarLayout_Layout = new int[] {
						0x7F030172,
						0x7F030173};
				
				ColorStateListItem = new int[] {
						0x010101A5,
						0x0101031F,
						0x7F03002B};
				
				CompoundButton = new int[] {
						0x01010107,
						0x7F030065,
						0x7F03006C,
						0x7F03006D};
				
				CoordinatorLayout = new int[] {
						0x7F03016A,
						0x7F03020C};
				
				CoordinatorLayout_Layout = new int[] {
						0x010100B3,
						0x7F03016F,
						0x7F030170,
						0x7F030171,
						0x7F030174,
						0x7F030175,
						0x7F030176};
				
				DrawerArrowToggle = new int[] {
						0x7F03002F,
						0x7F030030,
						0x7F030045,
						0x7F0300A0,
						0x7F0300EA,
						0x7F03012F,
						0x7F0301FB,
						0x7F030256};
				
				DrawerLayout = new int[] {
						0x7F0300F6};
				
				ExtendedFloatingActionButton = new int[] {
						0x7F0300F6,
						0x7F030111,
						0x7F030137,
						0x7F0301F1,
						0x7F0301F4};
				
				ExtendedFloatingActionButton_Behavior_Layout = new int[] {
						0x7F030046,
						0x7F030047};
				
				FloatingActionButton = new int[] {
						0x7F030040,
						0x7F030041,
						0x7F030050,
						0x7F0300F6,
						0x7F030101,
						0x7F03011A,
						0x7F03011B,
						0x7F030137,
						0x7F030140,
						0x7F0301A5,
						0x7F0301D2,
						0x7F0301DE,
						0x7F0301EA,
						0x7F0301ED,
						0x7F0301F1,
						0x7F030274};
				
				FloatingActionButton_Behavior_Layout = new int[] {
						0x7F030046};
				
				FlowLayout = new int[] {
						0x7F030163,
						0x7F03017C};
				
				FontFamily = new int[] {
						0x7F030125,
						0x7F030126,
						0x7F030127,
						0x7F030128,
						0x7F030129,
						0x7F03012A};
				
				FontFamilyFont = new int[] {
						0x01010532,
						0x01010533,
						0x0101053F,
						0x0101056F,
						0x01010570,
						0x7F030123,
						0x7F03012B,
						0x7F03012C,
						0x7F03012D,
						0x7F030273};
				
				ForegroundLinearLayout = new int[] {
						0x01010109,
						0x01010200,
						0x7F03012E};
				
				Fragment = new int[] {
						0x01010003,
						0x010100D0,
						0x010100D1};
				
				FragmentContainerView = new int[] {
						0x01010003,
						0x010100D1};
				
				GradientColor = new int[] {
						0x0101019D,
						0x0101019E,
						0x010101A1,
						0x010101A2,
						0x010101A3,
						0x010101A4,
						0x01010201,
						0x0101020B,
						0x01010510,
						0x01010511,
						0x01010512,
						0x01010513};
				
				GradientColorItem = new int[] {
						0x010101A5,
						0x01010514};
				
				ItemsViewRendererTheme = new int[] {
						0x7F03009F};
				
				LinearLayoutCompat = new int[] {
						0x010100AF,
						0x010100C4,
						0x01010126,
						0x01010127,
						0x01010128,
						0x7F0300E2,
						0x7F0300E4,
						0x7F0301A6,
						0x7F0301F0};
				
				LinearLayoutCompat_Layout = new int[] {
						0x010100B3,
						0x010100F4,
						0x010100F5,
						0x01010181};
				
				ListPopupWindow = new int[] {
						0x010102AC,
						0x010102AD};
				
				LoadingImageView = new int[] {
						0x7F030092,
						0x7F03014A,
						0x7F03014B};
				
				MaterialAlertDialog = new int[] {
						0x7F030039,
						0x7F03003A,
						0x7F03003B,
						0x7F03003C};
				
				MaterialAlertDialogTheme = new int[] {
						0x7F03018E,
						0x7F03018F,
						0x7F030190,
						0x7F030191,
						0x7F030192};
				
				MaterialButton = new int[] {
						0x010101B7,
						0x010101B8,
						0x010101B9,
						0x010101BA,
						0x010101E5,
						0x7F030040,
						0x7F030041,
						0x7F0300CC,
						0x7F0300F6,
						0x7F030141,
						0x7F030143,
						0x7F030144,
						0x7F030145,
						0x7F030147,
						0x7F030148,
						0x7F0301DE,
						0x7F0301EA,
						0x7F0301ED,
						0x7F03020F,
						0x7F030210};
				
				MaterialButtonToggleGroup = new int[] {
						0x7F030077,
						0x7F0301F7};
				
				MaterialCalendar = new int[] {
						0x0101020D,
						0x7F0300D9,
						0x7F0300DA,
						0x7F0300DB,
						0x7F0300DC,
						0x7F0301D8,
						0x7F030282,
						0x7F030283,
						0x7F030284};
				
				MaterialCalendarItem = new int[] {
						0x010101B7,
						0x010101B8,
						0x010101B9,
						0x010101BA,
						0x7F030153,
						0x7F03015C,
						0x7F03015D,
						0x7F030164,
						0x7F030165,
						0x7F030169};
				
				MaterialCardView = new int[] {
						0x010101E5,
						0x7F030071,
						0x7F030079,
						0x7F03007B,
						0x7F0301DE,
						0x7F0301EA,
						0x7F0301ED,
						0x7F030209,
						0x7F03020F,
						0x7F030210};
				
				MaterialCheckBox = new int[] {
						0x7F03006C,
						0x7F030275};
				
				MaterialRadioButton = new int[] {
						0x7F030275};
				
				MaterialShape = new int[] {
						0x7F0301EA,
						0x7F0301ED};
				
				MaterialTextAppearance = new int[] {
						0x0101057F,
						0x7F03017B};
				
				MaterialTextView = new int[] {
						0x01010034,
						0x0101057F,
						0x7F03017B};
				
				MediaRouteButton = new int[] {
						0x0101013F,
						0x01010140,
						0x7F030113,
						0x7F030114,
						0x7F0301AA};
				
				MenuGroup = new int[] {
						0x0101000E,
						0x010100D0,
						0x01010194,
						0x010101DE,
						0x010101DF,
						0x010101E0};
				
				MenuItem = new int[] {
						0x01010002,
						0x0101000E,
						0x010100D0,
						0x01010106,
						0x01010194,
						0x010101DE,
						0x010101DF,
						0x010101E1,
						0x010101E2,
						0x010101E3,
						0x010101E4,
						0x010101E5,
						0x0101026F,
						0x7F03000D,
						0x7F03001F,
						0x7F030021,
						0x7F03002C,
						0x7F0300B8,
						0x7F030147,
						0x7F030148,
						0x7F0301BF,
						0x7F0301EF,
						0x7F03026F};
				
				MenuView = new int[] {
						0x010100AE,
						0x0101012C,
						0x0101012D,
						0x0101012E,
						0x0101012F,
						0x01010130,
						0x01010131,
						0x7F0301D1,
						0x7F030211};
				
				NavigationView = new int[] {
						0x010100D4,
						0x010100DD,
						0x0101011F,
						0x7F0300F6,
						0x7F030131,
						0x7F030152,
						0x7F030154,
						0x7F030156,
						0x7F030157,
						0x7F030158,
						0x7F030159,
						0x7F03015C,
						0x7F03015D,
						0x7F03015E,
						0x7F03015F,
						0x7F030160,
						0x7F030161,
						0x7F030162,
						0x7F030166,
						0x7F030169,
						0x7F0301B7};
				
				PopupWindow = new int[] {
						0x01010176,
						0x010102C9,
						0x7F0301C0};
				
				PopupWindowBackgroundState = new int[] {
						0x7F030206};
				
				RecycleListView = new int[] {
						0x7F0301C1,
						0x7F0301C4};
				
				RecyclerView = new int[] {
						0x010100C4,
						0x010100EB,
						0x010100F1,
						0x7F03011C,
						0x7F03011D,
						0x7F03011E,
						0x7F03011F,
						0x7F030120,
						0x7F03016E,
						0x7F0301DD,
						0x7F0301FA,
						0x7F030200};
				
				ScrimInsetsFrameLayout = new int[] {
						0x7F03014F};
				
				ScrollingViewBehavior_Layout = new int[] {
						0x7F03004C};
				
				ScrollViewRendererTheme = new int[] {
						0x7F0301E3};
				
				SearchView = new int[] {
						0x010100DA,
						0x0101011F,
						0x01010220,
						0x01010264,
						0x7F030093,
						0x7F0300B7,
						0x7F0300DD,
						0x7F030130,
						0x7F030149,
						0x7F03016D,
						0x7F0301D5,
						0x7F0301D6,
						0x7F0301E4,
						0x7F0301E5,
						0x7F030212,
						0x7F030217,
						0x7F030277};
				
				ShapeAppearance = new int[] {
						0x7F0300C7,
						0x7F0300C8,
						0x7F0300C9,
						0x7F0300CA,
						0x7F0300CB,
						0x7F0300CD,
						0x7F0300CE,
						0x7F0300CF,
						0x7F0300D0,
						0x7F0300D1};
				
				SignInButton = new int[] {
						0x7F030069,
						0x7F0300B2,
						0x7F0301DF};
				
				Snackbar = new int[] {
						0x7F0301F8,
						0x7F0301F9};
				
				SnackbarLayout = new int[] {
						0x0101011F,
						0x7F030020,
						0x7F03002D,
						0x7F03003D,
						0x7F0300F6,
						0x7F0301A2};
				
				Spinner = new int[] {
						0x010100B2,
						0x01010176,
						0x0101017B,
						0x01010262,
						0x7F0301CF};
				
				StateListDrawable = new int[] {
						0x0101011C,
						0x01010194,
						0x01010195,
						0x01010196,
						0x0101030C,
						0x0101030D};
				
				StateListDrawableItem = new int[] {
						0x01010199};
				
				SwipeRefreshLayout = new int[] {
						0x7F030218};
				
				SwitchCompat = new int[] {
						0x01010124,
						0x01010125,
						0x01010142,
						0x7F0301F2,
						0x7F0301FE,
						0x7F030219,
						0x7F03021A,
						0x7F03021C,
						0x7F030257,
						0x7F030258,
						0x7F030259,
						0x7F030270,
						0x7F030271,
						0x7F030272};
				
				SwitchMaterial = new int[] {
						0x7F030275};
				
				TabItem = new int[] {
						0x01010002,
						0x010100F2,
						0x0101014F};
				
				TabLayout = new int[] {
						0x7F03021D,
						0x7F03021E,
						0x7F03021F,
						0x7F030220,
						0x7F030221,
						0x7F030222,
						0x7F030223,
						0x7F030224,
						0x7F030225,
						0x7F030226,
						0x7F030227,
						0x7F030228,
						0x7F030229,
						0x7F03022A,
						0x7F03022B,
						0x7F03022C,
						0x7F03022D,
						0x7F03022E,
						0x7F03022F,
						0x7F030230,
						0x7F030231,
						0x7F030232,
						0x7F030234,
						0x7F030235,
						0x7F030236};
				
				TextAppearance = new int[] {
						0x01010095,
						0x01010096,
						0x01010097,
						0x01010098,
						0x0101009A,
						0x0101009B,
						0x01010161,
						0x01010162,
						0x01010163,
						0x01010164,
						0x010103AC,
						0x01010585,
						0x7F030124,
						0x7F03012C,
						0x7F030237,
						0x7F030252};
				
				TextInputLayout = new int[] {
						0x0101009A,
						0x01010150,
						0x7F030056,
						0x7F030057,
						0x7F030058,
						0x7F030059,
						0x7F03005A,
						0x7F03005B,
						0x7F03005C,
						0x7F03005D,
						0x7F03005E,
						0x7F03005F,
						0x7F0300D2,
						0x7F0300D3,
						0x7F0300D4,
						0x7F0300D5,
						0x7F0300D6,
						0x7F0300D7,
						0x7F0300F9,
						0x7F0300FA,
						0x7F0300FB,
						0x7F0300FC,
						0x7F0300FD,
						0x7F0300FE,
						0x7F030102,
						0x7F030103,
						0x7F030104,
						0x7F030105,
						0x7F030106,
						0x7F030107,
						0x7F030133,
						0x7F030134,
						0x7F030135,
						0x7F030136,
						0x7F03013A,
						0x7F03013B,
						0x7F03013C,
						0x7F03013D,
						0x7F0301C8,
						0x7F0301C9,
						0x7F0301CA,
						0x7F0301CB,
						0x7F0301CC,
						0x7F0301EA,
						0x7F0301ED,
						0x7F030201,
						0x7F030202,
						0x7F030203,
						0x7F030204,
						0x7F030205};
				
				ThemeEnforcement = new int[] {
						0x01010034,
						0x7F0300FF,
						0x7F030100};
				
				Toolbar = new int[] {
						0x010100AF,
						0x01010140,
						0x7F030066,
						0x7F03009B,
						0x7F03009C,
						0x7F0300B9,
						0x7F0300BA,
						0x7F0300BB,
						0x7F0300BC,
						0x7F0300BD,
						0x7F0300BE,
						0x7F03018C,
						0x7F03018D,
						0x7F0301A3,
						0x7F0301B7,
						0x7F0301BA,
						0x7F0301BB,
						0x7F0301CF,
						0x7F030213,
						0x7F030214,
						0x7F030215,
						0x7F03025F,
						0x7F030261,
						0x7F030262,
						0x7F030263,
						0x7F030264,
						0x7F030265,
						0x7F030266,
						0x7F030267,
						0x7F030268};
				
				View = new int[] {
						0x01010000,
						0x010100DA,
						0x7F0301C2,
						0x7F0301C3,
						0x7F030254};
				
				ViewBackgroundHelper = new int[] {
						0x010100D4,
						0x7F030040,
						0x7F030041};
				
				ViewPager2 = new int[] {
						0x010100C4};
				
				ViewStubCompat = new int[] {
						0x010100D0,
						0x010100F2,
						0x010100F3};
				
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable() {
			}
		}
		
		public partial class Xml {
			
			// aapt resource value: 0x7F100000
			public const int image_share_filepaths = 2131755008;
			
			// aapt resource value: 0x7F100001
			public const int standalone_badge = 2131755009;
			
			// aapt resource value: 0x7F100002
			public const int standalone_badge_gravity_bottom_end = 2131755010;
			
			// aapt resource value: 0x7F100003
			public const int standalone_badge_gravity_bottom_start = 2131755011;
			
			// aapt resource value: 0x7F100004
			public const int standalone_badge_gravity_top_start = 2131755012;
			
			// aapt resource value: 0x7F100005
			public const int xamarin_essentials_fileprovider_file_paths = 2131755013;
			
			static Xml() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Xml() {
			}
		}
	}
}
#pragma warning restore 1591
