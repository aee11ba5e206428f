

/*
 * Holds one public view-name field set to "CalibrateAnalogOutput", with an empty constructor and
 * no other behavior.
 */
namespace MC4Views_Target
{
    public class CalibrateAnalogOutputViewModel
    {
        public string PageObjectViewName = "CalibrateAnalogOutput";

        public CalibrateAnalogOutputViewModel()
        {
        }
    }

}
