namespace CyreTo
{
	public partial class Resource
	{
		public partial class Id
		{
			public const int PrintLandscape = 2131558937;
			public const int PrintPortrait = 2131558938;
			public const int TotalAmount = 2131558939;
			public const int editPrinter = 2131559107;
			public const int iitemSearch = 2131558940;
			public const int image_archive = 2131558941;
			public const int image_barcode = 2131558942;
			public const int image_card = 2131558943;
			public const int image_home = 2131558944;
			public const int image_sell = 2131558945;
			public const int imgArchive = 2131558946;
			public const int imgFlow = 2131558947;
			public const int imgHome = 2131558948;
			public const int imgInventory = 2131558949;
			public const int imgSell = 2131558950;
			public const int knopka_3 = 2131558951;
			public const int knopka_bk = 2131558952;
			public const int knopka_ek = 2131558953;
			public const int knopka_kk = 2131558954;
			public const int knopka_zkn = 2131558955;
			public const int menuTitle = 2131558956;
			public const int pager = 2131558957;
			public const int panel = 2131558958;
			public const int searchView = 2131558959;
			public const int textView6 = 2131558960;
			public const int textView7 = 2131558961;
			public const int textView8 = 2131558962;
			public const int textView9 = 2131558963;
			public const int toolbar1 = 2131558964;
			public const int txtBalance = 2131558965;
			public const int txtItemID = 2131558966;
			public const int txtItemName = 2131558967;
			public const int txtPrice = 2131558968;
			public const int txtQty = 2131558969;
			public const int txtTotal = 2131558970;
			public const int txtViewActivityTitle = 2131558971;
			public const int txtViewChequesIn = 2131558972;
			public const int txtViewChequesOut = 2131558973;
			public const int txtViewSum = 2131558974;
			public const int txttotal4 = 2131558975;
		}

		public partial class Layout
		{
			public const int AccTransList = 2130968737;
			public const int OrderDetails = 2130968852;
			public const int Route = 2130968901;
			public const int card_view_itemimage = 2130968738;
			public const int oder_fragment = 2130968739;
		}

		public partial class Menu
		{
			public const int menu_more_apps = 2131886093;
		}

		public partial class Drawable
		{
			public const int delete = 2130837504;
			public const int gridcell_edittext = 2130837505;
			public const int no_image_H120 = 2130837506;
			public const int rounded_corner_textbox = 2130837507;
			public const int textviewbackground = 2130837508;
		}
	}
}
