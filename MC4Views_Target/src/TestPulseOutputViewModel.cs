/*
 * Holds only a public page-name field, TestPulseOutput, and an empty constructor that sets up no
 * state.
 */
namespace MC4Views_Target
{
    public class TestPulseOutputViewModel
    {
        #region Variables

        public string PageObjectViewName = "TestPulseOutput";

        #endregion
        #region Constructors

        public TestPulseOutputViewModel()
        {
        }

        #endregion
    }
}
