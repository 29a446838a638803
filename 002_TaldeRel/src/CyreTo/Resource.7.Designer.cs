namespace CyreTo
{
	public partial class Resource
	{
		public partial class Id
		{
			public const int editPrinter = 2131559107;
		}
	}
}
