/*
 * Declares a view-side subclass of ChangeReportItem that adds no members of its own.
 */
using MC4Data_Target;

namespace MC4Views_Target
{
    public class ChangeReportItemProxy : ChangeReportItem
    {
    }
}
