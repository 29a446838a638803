namespace CyreTo
{
	public partial class Resource
	{
		public partial class Layout
		{
			public const int Route = 2130968901;
		}
	}
}
