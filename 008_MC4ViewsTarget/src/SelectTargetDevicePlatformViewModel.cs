using MC4Data_Target;
using MC4Data_Target.Utilities;


namespace MC4Views_Target {
	public class SelectTargetDevicePlatformViewModel {
		public string PageObjectViewName = "SelectTargetDevicePlatform";

		public SelectTargetDevicePlatformViewModel () { }
	}
}
