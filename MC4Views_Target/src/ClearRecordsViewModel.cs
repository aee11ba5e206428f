using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.UI;

using MC4Data_Target;
using MC4Core;
using System.Reflection.Emit;

namespace MC4Views_Target
{
    /// <summary>
    /// The Clear Records ViewModel (backing page).
    /// </summary>
    public class ClearRecordsViewModel
    {
        public string PageObjectViewName = "ClearRecords";

        public ClearRecordsViewModel()
        {
        }
    }
}
