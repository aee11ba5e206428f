

/*
 * Holds one view name string in a public, reassignable field initialized per instance.
 */
namespace MC4Views_Target {
	public class SelectTargetDevicePlatformViewModel {
		public string PageObjectViewName = "SelectTargetDevicePlatform";

		public SelectTargetDevicePlatformViewModel () { }
	}
}
