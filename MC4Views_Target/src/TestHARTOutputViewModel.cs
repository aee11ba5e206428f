/*
 * Holds only a public page-name field, TestHARTOutput, and an empty constructor that sets up no
 * state.
 */
namespace MC4Views_Target
{
    public class TestHARTOutputViewModel
    {
        #region Variables

        public string PageObjectViewName = "TestHARTOutput";

        #endregion
        #region Constructors

        public TestHARTOutputViewModel()
        {
        }

        #endregion
    }
}
