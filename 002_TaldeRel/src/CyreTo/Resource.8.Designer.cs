namespace CyreTo
{
	public partial class Resource
	{
		public partial class Layout
		{
			public const int OrderDetails = 2130968852;
		}
	}
}
