/*
 * Holds only a public page-name field, SetDeviceClock, and an empty constructor that sets up no
 * state.
 */
namespace MC4Views_Target
{
    public class SetDeviceClockViewModel
    {
        #region Variables

        public string PageObjectViewName = "SetDeviceClock";

        #endregion
        #region Constructors

        public SetDeviceClockViewModel()
        {
        }

        #endregion
    }
}
