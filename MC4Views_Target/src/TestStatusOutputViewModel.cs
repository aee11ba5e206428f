/*
 * Holds only a public page-name field, TestStatusOutput, and an empty constructor that sets up no
 * state.
 */
namespace MC4Views_Target
{
    public class TestStatusOutputViewModel
    {
        #region Variables

        public string PageObjectViewName = "TestStatusOutput";

        #endregion
        #region Constructors

        public TestStatusOutputViewModel()
        {
        }

        #endregion
    }
}
