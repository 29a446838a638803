#pragma warning disable 1591

namespace CyreTo {
	public partial class Resource {
		
		public partial class Style {
			
			static Style()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style()
			{
			}
		}
		
		public class Transition {
			
			// aapt resource value: 0x7f070000
			public const int lb_browse_enter_transition = 2131165184;
			
			// aapt resource value: 0x7f070001
			public const int lb_browse_entrance_transition = 2131165185;
			
			// aapt resource value: 0x7f070002
			public const int lb_browse_headers_in = 2131165186;
			
			// aapt resource value: 0x7f070003
			public const int lb_browse_headers_out = 2131165187;
			
			// aapt resource value: 0x7f070004
			public const int lb_browse_return_transition = 2131165188;
			
			// aapt resource value: 0x7f070005
			public const int lb_details_enter_transition = 2131165189;
			
			// aapt resource value: 0x7f070006
			public const int lb_details_return_transition = 2131165190;
			
			// aapt resource value: 0x7f070007
			public const int lb_enter_transition = 2131165191;
			
			// aapt resource value: 0x7f070008
			public const int lb_guidedstep_activity_enter = 2131165192;
			
			// aapt resource value: 0x7f070009
			public const int lb_guidedstep_activity_enter_bottom = 2131165193;
			
			// aapt resource value: 0x7f07000a
			public const int lb_return_transition = 2131165194;
			
			// aapt resource value: 0x7f07000b
			public const int lb_shared_element_enter_transition = 2131165195;
			
			// aapt resource value: 0x7f07000c
			public const int lb_shared_element_return_transition = 2131165196;
			
			// aapt resource value: 0x7f07000d
			public const int lb_title_in = 2131165197;
			
			// aapt resource value: 0x7f07000e
			public const int lb_title_out = 2131165198;
			
			// aapt resource value: 0x7f07000f
			public const int lb_vertical_grid_enter_transition = 2131165199;
			
			// aapt resource value: 0x7f070010
			public const int lb_vertical_grid_entrance_transition = 2131165200;
			
			// aapt resource value: 0x7f070011
			public const int lb_vertical_grid_return_transition = 2131165201;
			
			static Transition()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Transition()
			{
			}
		}
	}
}
#pragma warning restore 1591
