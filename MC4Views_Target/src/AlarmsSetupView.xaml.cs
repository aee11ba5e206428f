/*
 * Code-behind for the alarm thresholds page. The grid's unbound columns HighThreshold_ and
 * LowThreshold_ are filled row by row from that row's ThresholdType. Each cell shows "---" when
 * the type has no use for that limit, and the stored HighThreshold or LowThreshold value
 * otherwise. On load the page also selects the first row and validates every TextEdit found, and
 * on unload it calls Undo on them.
 */
using DevExpress.Xpf.Grid;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;

using MC4Data_Target;
using MC4Data_Target.ExtensionMethods_Generics;
using MC4Views_Target.ExtensionMethods_WPF;

namespace MC4Views_Target
{
    public partial class AlarmsSetupView : UserControl
    {
        public UserControl View => this;

        public AlarmsSetupView()
        {
            InitializeComponent();
        }

        #region Control window's events

        private void gcSelectionItems_Loaded(object sender, RoutedEventArgs e)
        {
            gcSelectionItems.RefreshData();
            // Without this check an empty grid would be asked to select a row that does not exist.
            if (gcSelectionItems.VisibleRowCount > 0)
                gcSelectionItems.SelectItem(0);
        }

        /// <summary>
        /// The grid calls this for each unbound cell. Only reads are answered, so a write to these
        /// columns leaves e.Value unset.
        /// </summary>
        private void gcSelectionItems_CustomUnboundColumnData(object sender, GridColumnDataEventArgs e)
        {
            if (e.IsGetData)
            {
                // ThresholdType is read as text and parsed by Enum.Parse into AlarmThreshold_t. A
                // null field, or text that matches no member, makes this throw.
                AlarmThreshold_t _thresholdType = (AlarmThreshold_t)Enum.Parse(typeof(AlarmThreshold_t), e.GetListSourceFieldValue("ThresholdType").ToString());

                if (e.Column.FieldName == "HighThreshold_")
                {
                    // Example: a LOW row shows "---" here, while its LowThreshold_ cell shows the
                    // stored LowThreshold.
                    if (_thresholdType.In(AlarmThreshold_t.Low, AlarmThreshold_t.LowLow))
                        e.Value = "---";
                    else
                        e.Value = e.GetListSourceFieldValue("HighThreshold");
                }
                else if (e.Column.FieldName == "LowThreshold_")
                {
                    // Example: a HIGH row shows "---" here and its HighThreshold value in the
                    // other column. A type outside both pairs shows both stored limits.
                    if (_thresholdType.In(AlarmThreshold_t.High, AlarmThreshold_t.HighHigh))
                        e.Value = "---";
                    else
                        e.Value = e.GetListSourceFieldValue("LowThreshold");
                }
            }
        }

        private void vwAlarmsSetupView_Loaded(object sender, RoutedEventArgs e)
        {
            IEnumerable<Visual> collection = vwAlarmsSetupView.GetChildren(true);
            foreach (Visual item in collection)
            {
                if (item is DevExpress.Xpf.Editors.TextEdit)
                {
                    (item as DevExpress.Xpf.Editors.TextEdit).DoValidate();
                }
            }
        }

        private void vwAlarmsSetupView_Unloaded(object sender, RoutedEventArgs e)
        {
            IEnumerable<Visual> collection = vwAlarmsSetupView.GetChildren(true);
            foreach (Visual item in collection)
            {
                if (item is DevExpress.Xpf.Editors.TextEdit)
                {
                    (item as DevExpress.Xpf.Editors.TextEdit).Undo();
                }
            }
        }

        #endregion
    }
}
