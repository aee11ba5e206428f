/*
 * Holds only a public page-name field, TestAnalogOutput, and an empty constructor that sets up no
 * state.
 */
namespace MC4Views_Target
{
    public class TestAnalogOutputViewModel
    {
        #region Variables

        public string PageObjectViewName = "TestAnalogOutput";

        #endregion
        #region Constructors

        public TestAnalogOutputViewModel()
        {
        }

        #endregion
    }
}
