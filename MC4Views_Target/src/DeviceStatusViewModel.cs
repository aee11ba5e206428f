/*
 * Builds the alarm part of the device status page. It rolls the per-alarm counters of 11 turbine,
 * 7 system and 8 user alarms into group totals. It also turns each alarm's Ack, Inst and Status
 * values into a StatusGlyphType code, stored as a ushort for the view. SumAlarmCounts reads the
 * per-alarm properties directly, while the Decode helpers find them by reflection from a root name
 * string. UpdateStatusGlyphs also reads the user-alarm enable flags from the DeviceAlarms object
 * held by MC4DataStoreService. Neither method reads what the other writes, so they can run in
 * either order.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Controls;
using System.Windows.Threading;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using MC4Data_Target;
using MC4Data_Target.ExtensionMethods_UShort;

namespace MC4Views_Target
{
    [POCOViewModel]
    public partial class DeviceStatusViewModel : Level2PageBaseViewModel, ITitledPage
    {
        protected CancellationTokenSource refreshtokensrc;
        private Task AutoRefreshTask;


        #region Properties
        /// <summary>
        /// Turbine group summary filled by SumAlarmCounts. HasAlarms is true when summed Inst plus
        /// Ack is above zero. StatusSelect holds a StatusGlyphType cast to ushort. The rest are
        /// totals of the 11 per-alarm counters.
        /// </summary>
        public virtual bool TurbineAlarms_HasAlarms { get; set; }
        public virtual ushort TurbineAlarms_StatusSelect { get; set; }
        public virtual ushort TurbineAlarms_CurrentDay { get; set; }
        public virtual ushort TurbineAlarms_PreviousDay { get; set; }
        public virtual ushort TurbineAlarms_CurrentHour { get; set; }
        public virtual ushort TurbineAlarms_PreviousHour { get; set; }
        public virtual ushort TurbineAlarms_CurrentMonth { get; set; }
        public virtual ushort TurbineAlarms_PreviousMonth { get; set; }
        public virtual ushort TurbineAlarms_CurrentPolling { get; set; }
        public virtual ushort TurbineAlarms_PreviousPolling { get; set; }
        public virtual ushort TurbineAlarms_Inst { get; set; }
        public virtual ushort TurbineAlarms_Ack { get; set; }

        /// <summary>
        /// Same layout as the turbine group, built from the 7 system alarms.
        /// </summary>
        public virtual bool SystemAlarms_HasAlarms { get; set; }
        public virtual ushort SystemAlarms_StatusSelect { get; set; }
        public virtual ushort SystemAlarms_CurrentDay { get; set; }
        public virtual ushort SystemAlarms_PreviousDay { get; set; }
        public virtual ushort SystemAlarms_CurrentHour { get; set; }
        public virtual ushort SystemAlarms_PreviousHour { get; set; }
        public virtual ushort SystemAlarms_CurrentMonth { get; set; }
        public virtual ushort SystemAlarms_PreviousMonth { get; set; }
        public virtual ushort SystemAlarms_CurrentPolling { get; set; }
        public virtual ushort SystemAlarms_PreviousPolling { get; set; }
        public virtual ushort SystemAlarms_Inst { get; set; }
        public virtual ushort SystemAlarms_Ack { get; set; }

        /// <summary>
        /// Same layout again, built from the 8 user alarms, whether or not each is enabled.
        /// </summary>
        public virtual bool UserAlarms_HasAlarms { get; set; }
        public virtual ushort UserAlarms_StatusSelect { get; set; }
        public virtual ushort UserAlarms_CurrentDay { get; set; }
        public virtual ushort UserAlarms_PreviousDay { get; set; }
        public virtual ushort UserAlarms_CurrentHour { get; set; }
        public virtual ushort UserAlarms_PreviousHour { get; set; }
        public virtual ushort UserAlarms_CurrentMonth { get; set; }
        public virtual ushort UserAlarms_PreviousMonth { get; set; }
        public virtual ushort UserAlarms_CurrentPolling { get; set; }
        public virtual ushort UserAlarms_PreviousPolling { get; set; }
        public virtual ushort UserAlarms_Inst { get; set; }
        public virtual ushort UserAlarms_Ack { get; set; }

        /// <summary>
        /// Per-alarm glyph codes set by UpdateStatusGlyphs. Alarms 8 to 10 come from the health
        /// decoder; the others come from the Ack/Inst decoder.
        /// </summary>
        public virtual ushort TurbineAlarm1_StatusSelect { get; set; }
        public virtual ushort TurbineAlarm2_StatusSelect { get; set; }
        public virtual ushort TurbineAlarm3_StatusSelect { get; set; }
        public virtual ushort TurbineAlarm4_StatusSelect { get; set; }
        public virtual ushort TurbineAlarm5_StatusSelect { get; set; }
        public virtual ushort TurbineAlarm6_StatusSelect { get; set; }
        public virtual ushort TurbineAlarm7_StatusSelect { get; set; }
        public virtual ushort TurbineAlarm8_StatusSelect { get; set; }
        public virtual ushort TurbineAlarm9_StatusSelect { get; set; }
        public virtual ushort TurbineAlarm10_StatusSelect { get; set; }
        public virtual ushort TurbineAlarm11_StatusSelect { get; set; }

        /// <summary>
        /// System alarm glyph codes, all from DecodeAlarmStatus, so each is Red, Amber or Green.
        /// </summary>
        public virtual ushort SystemAlarm1_StatusSelect { get; set; }
        public virtual ushort SystemAlarm2_StatusSelect { get; set; }
        public virtual ushort SystemAlarm3_StatusSelect { get; set; }
        public virtual ushort SystemAlarm4_StatusSelect { get; set; }
        public virtual ushort SystemAlarm5_StatusSelect { get; set; }
        public virtual ushort SystemAlarm6_StatusSelect { get; set; }
        public virtual ushort SystemAlarm7_StatusSelect { get; set; }

        /// <summary>
        /// User alarm glyph codes from DecodeUserAlarmStatus, which also weighs the enable flag and
        /// the threshold bits of Status.
        /// </summary>
        public virtual ushort UserAlarm1_StatusSelect { get; set; }
        public virtual ushort UserAlarm2_StatusSelect { get; set; }
        public virtual ushort UserAlarm3_StatusSelect { get; set; }
        public virtual ushort UserAlarm4_StatusSelect { get; set; }
        public virtual ushort UserAlarm5_StatusSelect { get; set; }
        public virtual ushort UserAlarm6_StatusSelect { get; set; }
        public virtual ushort UserAlarm7_StatusSelect { get; set; }
        public virtual ushort UserAlarm8_StatusSelect { get; set; }

        /// <summary>
        /// Set from DecodeUserInstStatus, which ignores Ack and the enable flag. It stays DefaultOK
        /// unless Inst is nonzero.
        /// </summary>
        public virtual ushort UserAlarm1_InstSelect { get; set; }
        public virtual ushort UserAlarm2_InstSelect { get; set; }
        public virtual ushort UserAlarm3_InstSelect { get; set; }
        public virtual ushort UserAlarm4_InstSelect { get; set; }
        public virtual ushort UserAlarm5_InstSelect { get; set; }
        public virtual ushort UserAlarm6_InstSelect { get; set; }
        public virtual ushort UserAlarm7_InstSelect { get; set; }
        public virtual ushort UserAlarm8_InstSelect { get; set; }

        /// <summary>
        /// Copied from the DeviceAlarms AlarmN_Enabled values on each UpdateStatusGlyphs run; any
        /// nonzero ushort counts as enabled.
        /// </summary>
        public virtual bool UserAlarm1_Enabled { get; set; }
        public virtual bool UserAlarm2_Enabled { get; set; }
        public virtual bool UserAlarm3_Enabled { get; set; }
        public virtual bool UserAlarm4_Enabled { get; set; }
        public virtual bool UserAlarm5_Enabled { get; set; }
        public virtual bool UserAlarm6_Enabled { get; set; }
        public virtual bool UserAlarm7_Enabled { get; set; }
        public virtual bool UserAlarm8_Enabled { get; set; }

        #endregion

        /// <summary>
        /// Recomputes every group total from the per-alarm properties. C# adds ushort operands as
        /// int, and the cast back to ushort in the default unchecked context keeps only the low 16
        /// bits. For example, 11 turbine alarms each at 6000 give 66000, which is stored as 464.
        /// </summary>
        private void SumAlarmCounts()
        {
            TurbineAlarms_CurrentDay = (ushort)(
                TurbineAlarm1_CurrentDay + TurbineAlarm2_CurrentDay + TurbineAlarm3_CurrentDay +
                TurbineAlarm4_CurrentDay + TurbineAlarm5_CurrentDay + TurbineAlarm6_CurrentDay +
                TurbineAlarm7_CurrentDay + TurbineAlarm8_CurrentDay + TurbineAlarm9_CurrentDay+
                TurbineAlarm10_CurrentDay+TurbineAlarm11_CurrentDay);
            TurbineAlarms_PreviousDay = (ushort)(
                TurbineAlarm1_PreviousDay + TurbineAlarm2_PreviousDay + TurbineAlarm3_PreviousDay +
                TurbineAlarm4_PreviousDay + TurbineAlarm5_PreviousDay + TurbineAlarm6_PreviousDay +
                TurbineAlarm7_PreviousDay + TurbineAlarm8_PreviousDay + TurbineAlarm9_PreviousDay+
                TurbineAlarm10_PreviousDay+TurbineAlarm11_PreviousDay);
            TurbineAlarms_CurrentHour = (ushort)(
                TurbineAlarm1_CurrentHour + TurbineAlarm2_CurrentHour + TurbineAlarm3_CurrentHour +
                TurbineAlarm4_CurrentHour + TurbineAlarm5_CurrentHour + TurbineAlarm6_CurrentHour +
                TurbineAlarm7_CurrentHour + TurbineAlarm8_CurrentHour + TurbineAlarm9_CurrentHour+
                TurbineAlarm10_CurrentHour+TurbineAlarm11_CurrentHour);
            TurbineAlarms_PreviousHour = (ushort)(
                TurbineAlarm1_PreviousHour + TurbineAlarm2_PreviousHour + TurbineAlarm3_PreviousHour +
                TurbineAlarm4_PreviousHour + TurbineAlarm5_PreviousHour + TurbineAlarm6_PreviousHour +
                TurbineAlarm7_PreviousHour + TurbineAlarm8_PreviousHour + TurbineAlarm9_PreviousHour+
                TurbineAlarm10_PreviousHour+TurbineAlarm11_PreviousHour);
            TurbineAlarms_CurrentMonth = (ushort)(
                TurbineAlarm1_CurrentMonth + TurbineAlarm2_CurrentMonth + TurbineAlarm3_CurrentMonth +
                TurbineAlarm4_CurrentMonth + TurbineAlarm5_CurrentMonth + TurbineAlarm6_CurrentMonth +
                TurbineAlarm7_CurrentMonth + TurbineAlarm8_CurrentMonth + TurbineAlarm9_CurrentMonth+
                TurbineAlarm10_CurrentMonth+TurbineAlarm11_CurrentMonth);
            TurbineAlarms_PreviousMonth = (ushort)(
                TurbineAlarm1_PreviousMonth + TurbineAlarm2_PreviousMonth + TurbineAlarm3_PreviousMonth +
                TurbineAlarm4_PreviousMonth + TurbineAlarm5_PreviousMonth + TurbineAlarm6_PreviousMonth +
                TurbineAlarm7_PreviousMonth + TurbineAlarm8_PreviousMonth + TurbineAlarm9_PreviousMonth+
                TurbineAlarm10_PreviousMonth+TurbineAlarm11_PreviousMonth);
            TurbineAlarms_CurrentPolling = (ushort)(
                TurbineAlarm1_CurrentPolling + TurbineAlarm2_CurrentPolling + TurbineAlarm3_CurrentPolling +
                TurbineAlarm4_CurrentPolling + TurbineAlarm5_CurrentPolling + TurbineAlarm6_CurrentPolling +
                TurbineAlarm7_CurrentPolling + TurbineAlarm8_CurrentPolling + TurbineAlarm9_CurrentPolling+
                TurbineAlarm10_CurrentPolling+TurbineAlarm11_CurrentPolling);
            TurbineAlarms_PreviousPolling = (ushort)(
                TurbineAlarm1_PreviousPolling + TurbineAlarm2_PreviousPolling + TurbineAlarm3_PreviousPolling +
                TurbineAlarm4_PreviousPolling + TurbineAlarm5_PreviousPolling + TurbineAlarm6_PreviousPolling +
                TurbineAlarm7_PreviousPolling + TurbineAlarm8_PreviousPolling + TurbineAlarm9_PreviousPolling+
                TurbineAlarm10_PreviousPolling+TurbineAlarm11_PreviousPolling);
            TurbineAlarms_Inst = (ushort)(
                TurbineAlarm1_Inst + TurbineAlarm2_Inst + TurbineAlarm3_Inst + TurbineAlarm4_Inst + 
                TurbineAlarm5_Inst + TurbineAlarm6_Inst + TurbineAlarm7_Inst + TurbineAlarm8_Inst + 
                TurbineAlarm9_Inst+TurbineAlarm10_Inst+TurbineAlarm11_Inst);
            TurbineAlarms_Ack = (ushort)(
                TurbineAlarm1_Ack + TurbineAlarm2_Ack + TurbineAlarm3_Ack + TurbineAlarm4_Ack + 
                TurbineAlarm5_Ack + TurbineAlarm6_Ack + TurbineAlarm7_Ack + TurbineAlarm8_Ack + 
                TurbineAlarm9_Ack+TurbineAlarm10_Ack+TurbineAlarm11_Ack);
            
            // The test adds the two already-cast totals as int, so this addition cannot wrap. A
            // group sum that wrapped to exactly 0, such as 65536, reads as no alarms.
            TurbineAlarms_HasAlarms = (TurbineAlarms_Inst + TurbineAlarms_Ack) > 0;
            
            // Inst outranks Ack: one instantaneous and five acknowledged alarms give Red, not
            // Amber. Green only when both totals are 0, the same precedence DecodeAlarmStatus uses
            // per alarm.
            if (TurbineAlarms_Inst > 0)
                TurbineAlarms_StatusSelect = (ushort)StatusGlyphType.Red;
            else if (TurbineAlarms_Ack > 0)
                TurbineAlarms_StatusSelect = (ushort)StatusGlyphType.Amber;
            else
                TurbineAlarms_StatusSelect = (ushort)StatusGlyphType.Green;

                
            // The system group uses the same sum-and-cast pattern over alarms 1 to 7.
            SystemAlarms_CurrentDay = (ushort)(
                SystemAlarm1_CurrentDay + SystemAlarm2_CurrentDay + SystemAlarm3_CurrentDay +
                SystemAlarm4_CurrentDay + SystemAlarm5_CurrentDay + SystemAlarm6_CurrentDay +
                SystemAlarm7_CurrentDay);
            SystemAlarms_PreviousDay = (ushort)(
                SystemAlarm1_PreviousDay + SystemAlarm2_PreviousDay + SystemAlarm3_PreviousDay +
                SystemAlarm4_PreviousDay + SystemAlarm5_PreviousDay + SystemAlarm6_PreviousDay +
                SystemAlarm7_PreviousDay);
            SystemAlarms_CurrentHour = (ushort)(
                SystemAlarm1_CurrentHour + SystemAlarm2_CurrentHour + SystemAlarm3_CurrentHour +
                SystemAlarm4_CurrentHour + SystemAlarm5_CurrentHour + SystemAlarm6_CurrentHour +
                SystemAlarm7_CurrentHour);
            SystemAlarms_PreviousHour = (ushort)(
                SystemAlarm1_PreviousHour + SystemAlarm2_PreviousHour + SystemAlarm3_PreviousHour +
                SystemAlarm4_PreviousHour + SystemAlarm5_PreviousHour + SystemAlarm6_PreviousHour +
                SystemAlarm7_PreviousHour);
            SystemAlarms_CurrentMonth = (ushort)(
                SystemAlarm1_CurrentMonth + SystemAlarm2_CurrentMonth + SystemAlarm3_CurrentMonth +
                SystemAlarm4_CurrentMonth + SystemAlarm5_CurrentMonth + SystemAlarm6_CurrentMonth +
                SystemAlarm7_CurrentMonth);
            SystemAlarms_PreviousMonth = (ushort)(
                SystemAlarm1_PreviousMonth + SystemAlarm2_PreviousMonth + SystemAlarm3_PreviousMonth +
                SystemAlarm4_PreviousMonth + SystemAlarm5_PreviousMonth + SystemAlarm6_PreviousMonth +
                SystemAlarm7_PreviousMonth);
            SystemAlarms_CurrentPolling = (ushort)(
                SystemAlarm1_CurrentPolling + SystemAlarm2_CurrentPolling + SystemAlarm3_CurrentPolling +
                SystemAlarm4_CurrentPolling + SystemAlarm5_CurrentPolling + SystemAlarm6_CurrentPolling +
                SystemAlarm7_CurrentPolling);
            SystemAlarms_PreviousPolling = (ushort)(
                SystemAlarm1_PreviousPolling + SystemAlarm2_PreviousPolling + SystemAlarm3_PreviousPolling +
                SystemAlarm4_PreviousPolling + SystemAlarm5_PreviousPolling + SystemAlarm6_PreviousPolling +
                SystemAlarm7_PreviousPolling);
            // Ack is summed before Inst here, unlike the turbine block. The order has no effect
            // because HasAlarms and the glyph are computed only after both totals exist.
            SystemAlarms_Ack = (ushort)(SystemAlarm1_Ack + SystemAlarm2_Ack + SystemAlarm3_Ack + 
                                        SystemAlarm4_Ack + SystemAlarm5_Ack + SystemAlarm6_Ack + SystemAlarm7_Ack);
            SystemAlarms_Inst = (ushort)(SystemAlarm1_Inst + SystemAlarm2_Inst + SystemAlarm3_Inst + 
                                         SystemAlarm4_Inst + SystemAlarm5_Inst + SystemAlarm6_Inst + SystemAlarm7_Inst);

            SystemAlarms_HasAlarms = (SystemAlarms_Inst + SystemAlarms_Ack) > 0;
            
            if (SystemAlarms_Inst > 0)
                SystemAlarms_StatusSelect = (ushort)StatusGlyphType.Red;
            else if (SystemAlarms_Ack > 0)
                SystemAlarms_StatusSelect = (ushort)StatusGlyphType.Amber;
            else
                SystemAlarms_StatusSelect = (ushort)StatusGlyphType.Green;

            // User alarms 1 to 8 are all summed; no enable flag is checked, so a disabled alarm's
            // counts still add to the group.
            UserAlarms_CurrentDay = (ushort)(
                UserAlarm1_CurrentDay + UserAlarm2_CurrentDay + UserAlarm3_CurrentDay +
                UserAlarm4_CurrentDay + UserAlarm5_CurrentDay + UserAlarm6_CurrentDay +
                UserAlarm7_CurrentDay + UserAlarm8_CurrentDay); 
            UserAlarms_PreviousDay = (ushort)(
                UserAlarm1_PreviousDay + UserAlarm2_PreviousDay + UserAlarm3_PreviousDay +
                UserAlarm4_PreviousDay + UserAlarm5_PreviousDay + UserAlarm6_PreviousDay +
                UserAlarm7_PreviousDay + UserAlarm8_PreviousDay);
            UserAlarms_CurrentHour = (ushort)(
                UserAlarm1_CurrentHour + UserAlarm2_CurrentHour + UserAlarm3_CurrentHour +
                UserAlarm4_CurrentHour + UserAlarm5_CurrentHour + UserAlarm6_CurrentHour +
                UserAlarm7_CurrentHour + UserAlarm8_CurrentHour);                
            UserAlarms_PreviousHour = (ushort)(
                UserAlarm1_PreviousHour + UserAlarm2_PreviousHour + UserAlarm3_PreviousHour +
                UserAlarm4_PreviousHour + UserAlarm5_PreviousHour + UserAlarm6_PreviousHour +
                UserAlarm7_PreviousHour + UserAlarm8_PreviousHour);
            UserAlarms_CurrentMonth = (ushort)(
                UserAlarm1_CurrentMonth + UserAlarm2_CurrentMonth + UserAlarm3_CurrentMonth +
                UserAlarm4_CurrentMonth + UserAlarm5_CurrentMonth + UserAlarm6_CurrentMonth +
                UserAlarm7_CurrentMonth + UserAlarm8_CurrentMonth);
            UserAlarms_PreviousMonth = (ushort)(
                UserAlarm1_PreviousMonth + UserAlarm2_PreviousMonth + UserAlarm3_PreviousMonth +
                UserAlarm4_PreviousMonth + UserAlarm5_PreviousMonth + UserAlarm6_PreviousMonth +
                UserAlarm7_PreviousMonth + UserAlarm8_PreviousMonth);
            UserAlarms_CurrentPolling = (ushort)(
                UserAlarm1_CurrentPolling + UserAlarm2_CurrentPolling + UserAlarm3_CurrentPolling +
                UserAlarm4_CurrentPolling + UserAlarm5_CurrentPolling + UserAlarm6_CurrentPolling +
                UserAlarm7_CurrentPolling + UserAlarm8_CurrentPolling);
            UserAlarms_PreviousPolling = (ushort)(
                UserAlarm1_PreviousPolling + UserAlarm2_PreviousPolling + UserAlarm3_PreviousPolling +
                UserAlarm4_PreviousPolling + UserAlarm5_PreviousPolling + UserAlarm6_PreviousPolling +
                UserAlarm7_PreviousPolling + UserAlarm8_PreviousPolling);
            UserAlarms_Ack = (ushort)(UserAlarm1_Ack + UserAlarm2_Ack + UserAlarm3_Ack + 
                                      UserAlarm4_Ack + UserAlarm5_Ack + UserAlarm6_Ack + UserAlarm7_Ack + UserAlarm8_Ack);
            UserAlarms_Inst = (ushort)(UserAlarm1_Inst + UserAlarm2_Inst + UserAlarm3_Inst + 
                                       UserAlarm4_Inst + UserAlarm5_Inst + UserAlarm6_Inst + UserAlarm7_Inst + UserAlarm8_Inst);                          
            UserAlarms_HasAlarms = (UserAlarms_Inst + UserAlarms_Ack) > 0;

            if (UserAlarms_Inst > 0)
                UserAlarms_StatusSelect = (ushort)StatusGlyphType.Red;
            else if (UserAlarms_Ack > 0)
                UserAlarms_StatusSelect = (ushort)StatusGlyphType.Amber;
            else
                UserAlarms_StatusSelect = (ushort)StatusGlyphType.Green;
        }

        /// <summary>
        /// Refreshes every per-alarm glyph code and the user enable flags. Each Decode call scans
        /// this object's public properties by reflection, 34 scans per run. Each
        /// DecodeUserAlarmStatus call also looks up the DeviceAlarms object again.
        /// </summary>
        private void UpdateStatusGlyphs()
        {
            TurbineAlarm1_StatusSelect = (ushort)DecodeAlarmStatus("TurbineAlarm1");
            TurbineAlarm2_StatusSelect = (ushort)DecodeAlarmStatus("TurbineAlarm2");
            TurbineAlarm3_StatusSelect = (ushort)DecodeAlarmStatus("TurbineAlarm3");
            TurbineAlarm4_StatusSelect = (ushort)DecodeAlarmStatus("TurbineAlarm4");
            TurbineAlarm5_StatusSelect = (ushort)DecodeAlarmStatus("TurbineAlarm5");
            TurbineAlarm6_StatusSelect = (ushort)DecodeAlarmStatus("TurbineAlarm6");
            TurbineAlarm7_StatusSelect = (ushort)DecodeAlarmStatus("TurbineAlarm7");
            // Turbine alarms 8, 9 and 10 use the health decoder, which reads only Ack and never
            // gives Amber. Alarm 11 goes back to the standard decoder.
            TurbineAlarm8_StatusSelect = (ushort)DecodeTurbineHealthAlarmStatus("TurbineAlarm8");
            TurbineAlarm9_StatusSelect = (ushort)DecodeTurbineHealthAlarmStatus("TurbineAlarm9");
            TurbineAlarm10_StatusSelect = (ushort)DecodeTurbineHealthAlarmStatus("TurbineAlarm10");
            TurbineAlarm11_StatusSelect = (ushort)DecodeAlarmStatus("TurbineAlarm11");
 
            SystemAlarm1_StatusSelect = (ushort)DecodeAlarmStatus("SystemAlarm1");
            SystemAlarm2_StatusSelect = (ushort)DecodeAlarmStatus("SystemAlarm2");
            SystemAlarm3_StatusSelect = (ushort)DecodeAlarmStatus("SystemAlarm3");
            SystemAlarm4_StatusSelect = (ushort)DecodeAlarmStatus("SystemAlarm4");
            SystemAlarm5_StatusSelect = (ushort)DecodeAlarmStatus("SystemAlarm5");
            SystemAlarm6_StatusSelect = (ushort)DecodeAlarmStatus("SystemAlarm6");
            SystemAlarm7_StatusSelect = (ushort)DecodeAlarmStatus("SystemAlarm7");

            // User alarms are decoded by index rather than by root name. The decoder builds
            // UserAlarm{N}_Status, _Ack and _Inst from the number, so indexes outside 1 to 8 would
            // fail the lookup.
            UserAlarm1_StatusSelect = (ushort)DecodeUserAlarmStatus(1);
            UserAlarm2_StatusSelect = (ushort)DecodeUserAlarmStatus(2);
            UserAlarm3_StatusSelect = (ushort)DecodeUserAlarmStatus(3);
            UserAlarm4_StatusSelect = (ushort)DecodeUserAlarmStatus(4);
            UserAlarm5_StatusSelect = (ushort)DecodeUserAlarmStatus(5);
            UserAlarm6_StatusSelect = (ushort)DecodeUserAlarmStatus(6);
            UserAlarm7_StatusSelect = (ushort)DecodeUserAlarmStatus(7);
            UserAlarm8_StatusSelect = (ushort)DecodeUserAlarmStatus(8);
        
            UserAlarm1_InstSelect = (ushort)DecodeUserInstStatus("UserAlarm1");
            UserAlarm2_InstSelect = (ushort)DecodeUserInstStatus("UserAlarm2");
            UserAlarm3_InstSelect = (ushort)DecodeUserInstStatus("UserAlarm3");
            UserAlarm4_InstSelect = (ushort)DecodeUserInstStatus("UserAlarm4");
            UserAlarm5_InstSelect = (ushort)DecodeUserInstStatus("UserAlarm5");
            UserAlarm6_InstSelect = (ushort)DecodeUserInstStatus("UserAlarm6");
            UserAlarm7_InstSelect = (ushort)DecodeUserInstStatus("UserAlarm7");
            UserAlarm8_InstSelect = (ushort)DecodeUserInstStatus("UserAlarm8");

            // First() throws InvalidOperationException if the data store holds no DeviceAlarms
            // object. By then every glyph above has already been assigned, but none of the enable
            // flags.
            MC4Data_Target.DataObject AlarmHost = MC4DataStoreService.Current.DataObjects.Where(x => x is DeviceAlarms).First();
            // Any nonzero raw value counts as enabled, so 2 gives true just as 1 does.
            UserAlarm1_Enabled = AlarmHost.GetPropInfoValue<ushort>("Alarm1_Enabled") != 0;
            UserAlarm2_Enabled = AlarmHost.GetPropInfoValue<ushort>("Alarm2_Enabled") != 0;
            UserAlarm3_Enabled = AlarmHost.GetPropInfoValue<ushort>("Alarm3_Enabled") != 0;
            UserAlarm4_Enabled = AlarmHost.GetPropInfoValue<ushort>("Alarm4_Enabled") != 0;
            UserAlarm5_Enabled = AlarmHost.GetPropInfoValue<ushort>("Alarm5_Enabled") != 0;
            UserAlarm6_Enabled = AlarmHost.GetPropInfoValue<ushort>("Alarm6_Enabled") != 0;
            UserAlarm7_Enabled = AlarmHost.GetPropInfoValue<ushort>("Alarm7_Enabled") != 0;
            UserAlarm8_Enabled = AlarmHost.GetPropInfoValue<ushort>("Alarm8_Enabled") != 0;

        }

        /// <summary>
        /// Maps one alarm to a glyph from properties named root + "_Ack" and root + "_Inst".
        /// Nonzero Inst gives Red, otherwise nonzero Ack gives Amber, otherwise Green, so DefaultOK
        /// is never returned. Names are matched among all public properties of the object's runtime
        /// type.
        /// </summary>
        private StatusGlyphType DecodeAlarmStatus(string ARootName)
        {
            StatusGlyphType result = StatusGlyphType.DefaultOK;

            Type myType = GetType();
            System.Reflection.PropertyInfo[] pi = myType.GetProperties();

            // First() throws InvalidOperationException when no property has that name, for example
            // from a misspelled root. The unboxing cast throws InvalidCastException unless the
            // property's type is ushort.
            var ackProp = pi.Where(x => x.Name == (ARootName + "_Ack")).First();
            var alarmEncodedAck = (ushort)ackProp.GetValue(this);
            bool alarmActiveAck = alarmEncodedAck != 0;
            var instProp = pi.Where(x => x.Name == (ARootName + "_Inst")).First();
            var alarmEncodedInst = (ushort)instProp.GetValue(this);
            bool alarmActiveInst = alarmEncodedInst != 0;

            //Naming conventions in DeviceAlarms.cs are (Ack=Acknowledged/Cleared, Inst=Instantaneous/Active - latched status)
            if (alarmActiveInst)
                result = StatusGlyphType.Red;
            else if (alarmActiveAck)
                result = StatusGlyphType.Amber;
            else
                result = StatusGlyphType.Green;

            return result;
        }

        /// <summary>
        /// Reads only root + "_Ack": nonzero gives Red and zero gives Green. Inst is never read, so
        /// an alarm with Inst set and Ack zero still shows Green.
        /// </summary>
        private StatusGlyphType DecodeTurbineHealthAlarmStatus(string ARootName)
        {
            StatusGlyphType result = StatusGlyphType.DefaultOK;

            Type myType = GetType();
            System.Reflection.PropertyInfo[] pi = myType.GetProperties();

            var ackProp = pi.Where(x => x.Name == (ARootName + "_Ack")).First();
            var alarmEncodedAck = (ushort)ackProp.GetValue(this);
            bool alarmActiveAck = alarmEncodedAck != 0;
           
            //Naming conventions in DeviceAlarms.cs are (Ack=Acknowledged/Cleared, Inst=Instantaneous/Active - latched status)
            if (!alarmActiveAck)
                result = StatusGlyphType.Green;
            else
                result = StatusGlyphType.Red;

            return result;
        }
        /// <summary>
        /// Picks the glyph for user alarm AIndex in order. A disabled alarm shows Amber if Ack is
        /// nonzero, otherwise DefaultOK, whatever Inst says. An enabled alarm with Inst set gets a
        /// threshold glyph from the Status bits, falling back to Red. An enabled alarm with only
        /// Ack set shows Amber, and anything else is Green.
        /// </summary>
        private StatusGlyphType DecodeUserAlarmStatus(int AIndex)
        {
            StatusGlyphType result = StatusGlyphType.DefaultOK;

            Type myType = GetType();
            System.Reflection.PropertyInfo[] pi = myType.GetProperties();

            var statusProp = pi.Where(x => x.Name==$"UserAlarm{AIndex}_Status").First();
            // Status is read as object and unboxed only in the Inst branch, so a non-ushort Status
            // throws only when that branch runs.
            var statusRaw = statusProp.GetValue(this);
            
            var ackProp = pi.Where(x => x.Name==$"UserAlarm{AIndex}_Ack").First();
            var alarmEncodedAck = (ushort)ackProp.GetValue(this);
            bool alarmActiveAck = alarmEncodedAck != 0;
           
            var instProp = pi.Where(x => x.Name==$"UserAlarm{AIndex}_Inst").First();
            var alarmEncodedInst = (ushort)instProp.GetValue(this);
            bool alarmActiveInst = alarmEncodedInst != 0;

            // The enable flag comes from the DeviceAlarms object in the data store, not from this
            // view model, and the lookup repeats on every call.
            var HostObject = MC4DataStoreService.Current.DataObjects.Where(x => x is DeviceAlarms).First();
            bool alarmEnabled = HostObject.GetPropInfoValue<ushort>($"Alarm{AIndex}_Enabled") != 0;
            
            //Naming conventions in DeviceAlarms.cs are (Ack=Acknowledged/Cleared, Inst=Instantaneous/Active - latched status)
            if(!alarmEnabled)
            {
                // Example: disabled with Ack 1 and Inst 1 gives Amber; disabled with Ack 0 and
                // Inst 1 gives DefaultOK.
                if (alarmActiveAck)
                    result = StatusGlyphType.Amber;
                else
                    result = StatusGlyphType.DefaultOK;
            }
            else if (alarmActiveInst)
            {
                // Bits are tested from 13 down to 10 and the first set one wins, so a Status with
                // bits 13 and 10 both set gives HighHigh.
                if (((ushort)statusRaw).IsBitSet(13))
                    result = StatusGlyphType.HighHigh;
                else if (((ushort)statusRaw).IsBitSet(12))
                    result = StatusGlyphType.High;
                else if (((ushort)statusRaw).IsBitSet(11))
                    result = StatusGlyphType.Low;
                else if (((ushort)statusRaw).IsBitSet(10))
                    result = StatusGlyphType.LowLow;
                else
                    result = StatusGlyphType.Red;
            }
            else if (alarmActiveAck)
                result = StatusGlyphType.Amber;
            else
                result = StatusGlyphType.Green;

            return result;
        }

        /// <summary>
        /// Serves the instantaneous-only view. It returns DefaultOK when Inst is 0; otherwise it
        /// applies the same bit ladder as DecodeUserAlarmStatus, without looking at Ack or the
        /// enable flag. Unlike that method it unboxes Status on every call, so a non-ushort Status
        /// throws even when Inst is 0.
        /// </summary>
        private StatusGlyphType DecodeUserInstStatus(string ARootName)
        {
            StatusGlyphType result = StatusGlyphType.DefaultOK;

            Type myType = GetType();
            System.Reflection.PropertyInfo[] pi = myType.GetProperties();

            var statusProp = pi.Where(x => x.Name == (ARootName + "_Status")).First();
            var statusRaw = (ushort)statusProp.GetValue(this);
                        
            var instProp = pi.Where(x => x.Name == (ARootName + "_Inst")).First();
            var alarmEncodedInst = (ushort)instProp.GetValue(this);
            bool alarmActiveInst = alarmEncodedInst != 0;
            
            //Naming conventions in DeviceAlarms.cs are (Ack=Acknowledged/Cleared, Inst=Instantaneous/Active - latched status)
            if (alarmActiveInst)
            {
                // Same precedence as in DecodeUserAlarmStatus: bit 13 before 12, 11 and 10, with
                // Red when none of them is set.
                if (statusRaw.IsBitSet(13))
                    result = StatusGlyphType.HighHigh;
                else if (statusRaw.IsBitSet(12))
                    result = StatusGlyphType.High;
                else if (statusRaw.IsBitSet(11))
                    result = StatusGlyphType.Low;
                else if (statusRaw.IsBitSet(10))
                    result = StatusGlyphType.LowLow;
                else
                    result = StatusGlyphType.Red;
            }
            return result;
        }


        /// <summary>
        /// Follows the DevExpress POCO service convention: the generated view model descendant
        /// overrides this getter to return the dialog service registered for the view. On the plain
        /// class it returns null.
        /// </summary>
        public virtual IDialogService DialogService { get { return null; } }
    }  
}
