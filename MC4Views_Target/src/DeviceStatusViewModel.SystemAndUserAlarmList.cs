/*
 * Holds alarm fields of DeviceStatusViewModel as a flat set of properties. These are the hour,
 * month and polling values of turbine alarm 11, thirteen fields each for system alarms 1 to 7 and
 * user alarm 1, and a label and status for user alarm 2. Every member is a virtual
 * auto-implemented property with two MC4Data_Target attributes: a UID holding a GUID string and a
 * UILabel holding display text. No code in this file reads those attributes or ties one property
 * to another, so values change only when a caller assigns them. Numeric fields start at zero and
 * labels at null.
 */
using System;
namespace MC4Views_Target
{
    public partial class DeviceStatusViewModel : Level2PageBaseViewModel, ITitledPage
    {
        #region Property:[Turbine]:[Alarm List]:[Alarm 11] 
 
 
        #region Property:[Turbine]:[Alarm List]:[Alarm 11]:[Current Hour]
        /// <summary>
        /// Turbine alarm 11 has six fields: the current and previous values for hour, month and
        /// polling. All are UInt16 auto-properties that start at 0, and none depends on another.
        /// </summary>
        [MC4Data_Target.UID("580074ba-21c7-4d83-86b4-e4a7f1b7ac43")]
        [MC4Data_Target.UILabel("Alarm 11 Current Hour")]
        public virtual UInt16 TurbineAlarm11_CurrentHour { get; set; }
        #endregion

        #region Property:[Turbine]:[Alarm List]:[Alarm 11]:[Previous Hour]
        /// <summary>
        /// Current and previous values are separate auto-properties, and nothing here moves
        /// CurrentHour into PreviousHour. Any such shift happens in whatever assigns them.
        /// </summary>
        [MC4Data_Target.UID("8dbb9922-c389-477d-b023-9558d055170f")]
        [MC4Data_Target.UILabel("Alarm 11 Previous Hour")]
        public virtual UInt16 TurbineAlarm11_PreviousHour { get; set; }
        #endregion

        #region Property:[Turbine]:[Alarm List]:[Alarm 11]:[Current Month]
        /// <summary>
        /// UInt16 holds 0 to 65535, and an int source must be cast explicitly. In an unchecked
        /// context 70000 becomes 4464 (70000 minus 65536), and -1 becomes 65535.
        /// </summary>
        [MC4Data_Target.UID("e187bd1f-28b1-4e3e-b607-34eeeaadc19e")]
        [MC4Data_Target.UILabel("Alarm 11 Current Month")]
        public virtual UInt16 TurbineAlarm11_CurrentMonth { get; set; }
        #endregion

        #region Property:[Turbine]:[Alarm List]:[Alarm 11]:[Previous Month]
        /// <summary>
        /// Reading this before any assignment returns 0, the same as a real zero. The property
        /// alone cannot show whether a value has arrived yet.
        /// </summary>
        [MC4Data_Target.UID("5b2faeea-259b-4474-a1f4-f03f08ec46c8")]
        [MC4Data_Target.UILabel("Alarm 11 Previous Month")]
        public virtual UInt16 TurbineAlarm11_PreviousMonth { get; set; }
        #endregion

        #region Property:[Turbine]:[Alarm List]:[Alarm 11]:[Current Polling]
        /// <summary>
        /// Because the property is virtual, a derived type can override the accessor. The plain
        /// auto-property raises no change event, so a reader learns of a new value only by calling
        /// the getter again.
        /// </summary>
        [MC4Data_Target.UID("7cb1ecfb-08c8-4afe-b283-372ff7b2da3a")]
        [MC4Data_Target.UILabel("Alarm 11 Current Polling")]
        public virtual UInt16 TurbineAlarm11_CurrentPolling { get; set; }
        #endregion

        #region Property:[Turbine]:[Alarm List]:[Alarm 11]:[Previous Polling]
        /// <summary>
        /// Subtracting two UInt16 values yields an int in C#. CurrentPolling 3 minus
        /// PreviousPolling 5 gives -2, and only an unchecked cast back to UInt16 turns it into
        /// 65534.
        /// </summary>
        [MC4Data_Target.UID("927fcf96-a8c4-45cd-b769-5e24a0667f65")]
        [MC4Data_Target.UILabel("Alarm 11 Previous Polling")]
        public virtual UInt16 TurbineAlarm11_PreviousPolling { get; set; }
        #endregion
 
        #endregion

        #region Property:[System Alarm Summary]:[Alarm List]:[Alarm 1] 
		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 1]:[Label]
        /// <summary>
        /// Each system alarm region holds thirteen properties in a fixed order: label, status,
        /// current value, inst, ack, then current and previous pairs for day, hour, month and
        /// polling. The label is a string that starts as null. Its UILabel is the bare alarm name,
        /// while every other field's UILabel adds a suffix.
        /// </summary>
        [MC4Data_Target.UID("78616dcb-a323-47fb-a23e-8f799eb8b3d0")]
        [MC4Data_Target.UILabel("Alarm 1")]
        public virtual String SystemAlarm1_Label { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 1]:[Status]
        /// <summary>
        /// Status is a raw UInt16 with no enum or range check. Every value from 0 to 65535 is
        /// accepted, and its meaning is left to whatever reads it.
        /// </summary>
        [MC4Data_Target.UID("021fd4ec-d049-4a5c-8236-d67022bde7cb")]
        [MC4Data_Target.UILabel("Alarm 1 Status")]
        public virtual UInt16 SystemAlarm1_Status { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 1]:[Current Value]
        /// <summary>
        /// CurrentValue is the one floating-point field of each alarm. Float keeps about seven
        /// significant digits, so 16777217 is stored as 16777216, and NaN or infinity pass through
        /// unchanged.
        /// </summary>
        [MC4Data_Target.UID("29e56731-1522-47ce-9b3e-8961618b8826")]
        [MC4Data_Target.UILabel("Alarm 1 Current Value")]
        public virtual float SystemAlarm1_CurrentValue { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 1]:[Inst]
        /// <summary>
        /// Inst has no link to CurrentValue or Status in this code. Assigning one leaves the others
        /// as they were.
        /// </summary>
        [MC4Data_Target.UID("e8167f55-9b29-449a-9500-d3382f845378")]
        [MC4Data_Target.UILabel("Alarm 1 Instantaneous")]
        public virtual UInt16 SystemAlarm1_Inst { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 1]:[Ack]
        /// <summary>
        /// Ack is a UInt16, not a bool, so any value up to 65535 can be stored. Nothing here limits
        /// it to two states.
        /// </summary>
        [MC4Data_Target.UID("e7b037d3-4b47-4c17-b840-bed9c7ee22cc")]
        [MC4Data_Target.UILabel("Alarm 1 Acknowledged")]
        public virtual UInt16 SystemAlarm1_Ack { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 1]:[Current Day]
        /// <summary>
        /// The day pair appears in every alarm that has the full thirteen-field layout, but not in
        /// the turbine alarm 11 block.
        /// </summary>
        [MC4Data_Target.UID("16229b51-53b5-40d7-8d4c-cbd69db827fb")]
        [MC4Data_Target.UILabel("Alarm 1 Current Day")]
        public virtual UInt16 SystemAlarm1_CurrentDay { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 1]:[Previous Day]
        /// <summary>
        /// Adding two UInt16 values also yields an int. For example, 65535 plus 1 gives 65536
        /// without overflow until the sum is cast back to UInt16.
        /// </summary>
        [MC4Data_Target.UID("13c50328-af9b-4327-ba6a-9a2d2d14923a")]
        [MC4Data_Target.UILabel("Alarm 1 Previous Day")]
        public virtual UInt16 SystemAlarm1_PreviousDay { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 1]:[Current Hour]
        /// <summary>
        /// The hour pair repeats the current and previous layout of the day pair, with its own UID
        /// strings.
        /// </summary>
        [MC4Data_Target.UID("33899a90-d44d-4a96-ba50-df33926232c8")]
        [MC4Data_Target.UILabel("Alarm 1 Current Hour")]
        public virtual UInt16 SystemAlarm1_CurrentHour { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 1]:[Previous Hour]
        [MC4Data_Target.UID("ddb51d94-2050-49a7-8af2-7dbe63a180d3")]
        [MC4Data_Target.UILabel("Alarm 1 Previous Hour")]
        public virtual UInt16 SystemAlarm1_PreviousHour { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 1]:[Current Month]
        /// <summary>
        /// Month values share the 0 to 65535 range of every other counter field here; the type
        /// itself enforces that bound.
        /// </summary>
        [MC4Data_Target.UID("c36114bb-0c96-456b-82e3-eeb0abf620e3")]
        [MC4Data_Target.UILabel("Alarm 1 Current Month")]
        public virtual UInt16 SystemAlarm1_CurrentMonth { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 1]:[Previous Month]
        [MC4Data_Target.UID("b6e20a2d-bab2-4970-8530-8a5ff7e65f24")]
        [MC4Data_Target.UILabel("Alarm 1 Previous Month")]
        public virtual UInt16 SystemAlarm1_PreviousMonth { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 1]:[Current Polling]
        /// <summary>
        /// The polling pair closes each alarm's layout. After it, the next region starts with the
        /// next alarm's label.
        /// </summary>
        [MC4Data_Target.UID("a51d5f4b-8f4f-49fd-a2f5-18e63d54e989")]
        [MC4Data_Target.UILabel("Alarm 1 Current Polling")]
        public virtual UInt16 SystemAlarm1_CurrentPolling { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 1]:[Previous Polling]
        /// <summary>
        /// Changing a UID string changes the identifier attached to this property even when its
        /// name and UILabel stay the same. Renaming the property leaves the attribute as written.
        /// </summary>
        [MC4Data_Target.UID("5ff81c83-611d-4697-bc7d-9f71a3d036cc")]
        [MC4Data_Target.UILabel("Alarm 1 Previous Polling")]
        public virtual UInt16 SystemAlarm1_PreviousPolling { get; set; }
		#endregion

		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 2] 
		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 2]:[Label]
        /// <summary>
        /// System alarm 2 repeats alarm 1's thirteen fields. Its UILabel texts differ from alarm
        /// 1's only in the number, and its UID strings and property names differ as well.
        /// </summary>
        [MC4Data_Target.UID("380b412b-01e7-462f-917b-174b245d34b0")]
        [MC4Data_Target.UILabel("Alarm 2")]
        public virtual String SystemAlarm2_Label { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 2]:[Status]
        [MC4Data_Target.UID("e1d9efdb-3e7d-4759-bbee-dd7b4631999d")]
        [MC4Data_Target.UILabel("Alarm 2 Status")]
        public virtual UInt16 SystemAlarm2_Status { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 2]:[Current Value]
        /// <summary>
        /// Casting this float to UInt16 drops the fraction, so 12.9 becomes 12. For values outside
        /// 0 to 65535, an unchecked cast gives an unspecified result.
        /// </summary>
        [MC4Data_Target.UID("4a184fb2-d27a-4694-9850-b73acc87d04a")]
        [MC4Data_Target.UILabel("Alarm 2 Current Value")]
        public virtual float SystemAlarm2_CurrentValue { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 2]:[Inst]
        [MC4Data_Target.UID("dedf9969-68f6-4661-995a-8465b8333439")]
        [MC4Data_Target.UILabel("Alarm 2 Instantaneous")]
        public virtual UInt16 SystemAlarm2_Inst { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 2]:[Ack]
        /// <summary>
        /// Setting Ack leaves Status and Inst of the same alarm untouched. No accessor here updates
        /// a neighbouring field.
        /// </summary>
        [MC4Data_Target.UID("bfa485ed-2584-446d-b15f-ffdf3d8ce6e3")]
        [MC4Data_Target.UILabel("Alarm 2 Acknowledged")]
        public virtual UInt16 SystemAlarm2_Ack { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 2]:[Current Day]
        [MC4Data_Target.UID("f2890ed2-781b-4d83-8363-ed656568e30e")]
        [MC4Data_Target.UILabel("Alarm 2 Current Day")]
        public virtual UInt16 SystemAlarm2_CurrentDay { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 2]:[Previous Day]
        [MC4Data_Target.UID("6ad47350-1d08-4a6f-a954-ff88712ca320")]
        [MC4Data_Target.UILabel("Alarm 2 Previous Day")]
        public virtual UInt16 SystemAlarm2_PreviousDay { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 2]:[Current Hour]
        [MC4Data_Target.UID("80932719-68ef-48dd-820b-70fcb1aad93a")]
        [MC4Data_Target.UILabel("Alarm 2 Current Hour")]
        public virtual UInt16 SystemAlarm2_CurrentHour { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 2]:[Previous Hour]
        /// <summary>
        /// A previous field keeps whatever was last written to it. Assigning a new current value
        /// does not age the old one into it.
        /// </summary>
        [MC4Data_Target.UID("fba1efa7-9695-4730-93a9-2c0972f07f85")]
        [MC4Data_Target.UILabel("Alarm 2 Previous Hour")]
        public virtual UInt16 SystemAlarm2_PreviousHour { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 2]:[Current Month]
        [MC4Data_Target.UID("2785c986-75f4-4f55-9b8d-71ad899975d6")]
        [MC4Data_Target.UILabel("Alarm 2 Current Month")]
        public virtual UInt16 SystemAlarm2_CurrentMonth { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 2]:[Previous Month]
        [MC4Data_Target.UID("54e88b49-a82f-451e-b872-ad58cf759336")]
        [MC4Data_Target.UILabel("Alarm 2 Previous Month")]
        public virtual UInt16 SystemAlarm2_PreviousMonth { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 2]:[Current Polling]
        [MC4Data_Target.UID("56cbde6b-dba3-452f-ad72-acd990b4e27e")]
        [MC4Data_Target.UILabel("Alarm 2 Current Polling")]
        public virtual UInt16 SystemAlarm2_CurrentPolling { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 2]:[Previous Polling]
        /// <summary>
        /// Last field of system alarm 2. Its region closes with the alarm's outer region marker,
        /// just as for alarm 1.
        /// </summary>
        [MC4Data_Target.UID("72c58674-8107-4aa2-9ab2-1f11ee974948")]
        [MC4Data_Target.UILabel("Alarm 2 Previous Polling")]
        public virtual UInt16 SystemAlarm2_PreviousPolling { get; set; }
		#endregion

		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 3] 
		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 3]:[Label]
        /// <summary>
        /// A label assigned String.Empty is distinct from the initial null. Code that checks only
        /// for null treats an empty label as set.
        /// </summary>
        [MC4Data_Target.UID("983a1c1f-bfb4-460b-bf48-930d8077172f")]
        [MC4Data_Target.UILabel("Alarm 3")]
        public virtual String SystemAlarm3_Label { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 3]:[Status]
        [MC4Data_Target.UID("ffbad4c0-5d38-458e-b482-72787d5e4ef9")]
        [MC4Data_Target.UILabel("Alarm 3 Status")]
        public virtual UInt16 SystemAlarm3_Status { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 3]:[Current Value]
        /// <summary>
        /// A double such as 0.1 needs an explicit cast to fit this float. The cast rounds it to the
        /// nearest float, about 0.100000001.
        /// </summary>
        [MC4Data_Target.UID("6be25617-e120-442b-8ff7-7189bf12b52a")]
        [MC4Data_Target.UILabel("Alarm 3 Current Value")]
        public virtual float SystemAlarm3_CurrentValue { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 3]:[Inst]
        [MC4Data_Target.UID("fb600a73-3bad-4ebb-8150-5ef4a347a879")]
        [MC4Data_Target.UILabel("Alarm 3 Instantaneous")]
        public virtual UInt16 SystemAlarm3_Inst { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 3]:[Ack]
        [MC4Data_Target.UID("4faffa42-4412-4fc3-bbd2-a8a7de3c2292")]
        [MC4Data_Target.UILabel("Alarm 3 Acknowledged")]
        public virtual UInt16 SystemAlarm3_Ack { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 3]:[Current Day]
        /// <summary>
        /// A zero in a current field and a zero in its previous partner read the same as two unset
        /// fields. A cleared value and a never-loaded one therefore look alike.
        /// </summary>
        [MC4Data_Target.UID("87901207-a41a-4f92-bce7-0eb0146cc530")]
        [MC4Data_Target.UILabel("Alarm 3 Current Day")]
        public virtual UInt16 SystemAlarm3_CurrentDay { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 3]:[Previous Day]
        [MC4Data_Target.UID("defe93e7-7363-43ec-bebb-4a13b6ff7ac8")]
        [MC4Data_Target.UILabel("Alarm 3 Previous Day")]
        public virtual UInt16 SystemAlarm3_PreviousDay { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 3]:[Current Hour]
        [MC4Data_Target.UID("0b581fdc-62e1-49db-81ee-be8d9249c12c")]
        [MC4Data_Target.UILabel("Alarm 3 Current Hour")]
        public virtual UInt16 SystemAlarm3_CurrentHour { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 3]:[Previous Hour]
        [MC4Data_Target.UID("273b599d-236c-4352-a1be-55e831625a7b")]
        [MC4Data_Target.UILabel("Alarm 3 Previous Hour")]
        public virtual UInt16 SystemAlarm3_PreviousHour { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 3]:[Current Month]
        /// <summary>
        /// Month fields follow the hour pair, keeping the day, hour, month, polling order used in
        /// every full alarm region.
        /// </summary>
        [MC4Data_Target.UID("43189755-1769-4631-a797-3923b1fa2025")]
        [MC4Data_Target.UILabel("Alarm 3 Current Month")]
        public virtual UInt16 SystemAlarm3_CurrentMonth { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 3]:[Previous Month]
        [MC4Data_Target.UID("6a0763df-013a-4bcd-9491-e6ca2b421db1")]
        [MC4Data_Target.UILabel("Alarm 3 Previous Month")]
        public virtual UInt16 SystemAlarm3_PreviousMonth { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 3]:[Current Polling]
        [MC4Data_Target.UID("41faf94f-6e46-4944-8ecf-53255bc833b0")]
        [MC4Data_Target.UILabel("Alarm 3 Current Polling")]
        public virtual UInt16 SystemAlarm3_CurrentPolling { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 3]:[Previous Polling]
        /// <summary>
        /// Last field of system alarm 3. Alarm 4 begins with its label.
        /// </summary>
        [MC4Data_Target.UID("cd4e2396-4936-4e0d-b17c-c2d8db1c8643")]
        [MC4Data_Target.UILabel("Alarm 3 Previous Polling")]
        public virtual UInt16 SystemAlarm3_PreviousPolling { get; set; }
		#endregion

		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 4] 
		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 4]:[Label]
        /// <summary>
        /// Property names follow the pattern SystemAlarm then the alarm number, an underscore, and
        /// the field name. Alarm 4's fields differ from alarm 3's only in that number.
        /// </summary>
        [MC4Data_Target.UID("f639de22-813d-4605-96a8-bb087eef03ac")]
        [MC4Data_Target.UILabel("Alarm 4")]
        public virtual String SystemAlarm4_Label { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 4]:[Status]
        [MC4Data_Target.UID("be26e4eb-7f7e-4dcd-b40b-3cf3de587a23")]
        [MC4Data_Target.UILabel("Alarm 4 Status")]
        public virtual UInt16 SystemAlarm4_Status { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 4]:[Current Value]
        /// <summary>
        /// Two float readings that look alike when formatted with few digits may still differ in
        /// their last bits. Comparing CurrentValue with == can therefore report a change that is
        /// not visible in the formatted text.
        /// </summary>
        [MC4Data_Target.UID("641dd9ee-0634-4dc8-ac78-c8d8a7c12dad")]
        [MC4Data_Target.UILabel("Alarm 4 Current Value")]
        public virtual float SystemAlarm4_CurrentValue { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 4]:[Inst]
        [MC4Data_Target.UID("f47e40a2-2723-4ec9-8770-f9e6badb48d1")]
        [MC4Data_Target.UILabel("Alarm 4 Instantaneous")]
        public virtual UInt16 SystemAlarm4_Inst { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 4]:[Ack]
        /// <summary>
        /// Ack can be set while Status stays unchanged. No rule here ties an acknowledgement to any
        /// status value.
        /// </summary>
        [MC4Data_Target.UID("fda31a9a-2909-4b8d-a181-0410395bc86e")]
        [MC4Data_Target.UILabel("Alarm 4 Acknowledged")]
        public virtual UInt16 SystemAlarm4_Ack { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 4]:[Current Day]
        [MC4Data_Target.UID("97a7deb0-47d9-488c-9cd7-e7fc2ee145f5")]
        [MC4Data_Target.UILabel("Alarm 4 Current Day")]
        public virtual UInt16 SystemAlarm4_CurrentDay { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 4]:[Previous Day]
        [MC4Data_Target.UID("40207869-3097-4509-9d9d-2762e94940d1")]
        [MC4Data_Target.UILabel("Alarm 4 Previous Day")]
        public virtual UInt16 SystemAlarm4_PreviousDay { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 4]:[Current Hour]
        [MC4Data_Target.UID("5c2b4df3-1665-4a7f-a825-90fdd7c1f647")]
        [MC4Data_Target.UILabel("Alarm 4 Current Hour")]
        public virtual UInt16 SystemAlarm4_CurrentHour { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 4]:[Previous Hour]
        /// <summary>
        /// Hour values are stored as given, with no check that PreviousHour is lower, higher or
        /// equal to CurrentHour.
        /// </summary>
        [MC4Data_Target.UID("f350db12-f25e-4260-ba03-392a3614f5f5")]
        [MC4Data_Target.UILabel("Alarm 4 Previous Hour")]
        public virtual UInt16 SystemAlarm4_PreviousHour { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 4]:[Current Month]
        [MC4Data_Target.UID("650382b0-4092-4158-8818-f433562e7bb2")]
        [MC4Data_Target.UILabel("Alarm 4 Current Month")]
        public virtual UInt16 SystemAlarm4_CurrentMonth { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 4]:[Previous Month]
        [MC4Data_Target.UID("fd55dd2b-8086-4a03-aa22-0118f904d049")]
        [MC4Data_Target.UILabel("Alarm 4 Previous Month")]
        public virtual UInt16 SystemAlarm4_PreviousMonth { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 4]:[Current Polling]
        [MC4Data_Target.UID("4cf83ad5-37bc-4a6e-98fc-3a299cbe39ba")]
        [MC4Data_Target.UILabel("Alarm 4 Current Polling")]
        public virtual UInt16 SystemAlarm4_CurrentPolling { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 4]:[Previous Polling]
        /// <summary>
        /// Closes system alarm 4. The same thirteen UID and UILabel pairs appear for every system
        /// alarm, each with its own GUID string.
        /// </summary>
        [MC4Data_Target.UID("99b3bb45-8f49-4442-bad5-330a040ad7b0")]
        [MC4Data_Target.UILabel("Alarm 4 Previous Polling")]
        public virtual UInt16 SystemAlarm4_PreviousPolling { get; set; }
		#endregion

		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 5] 
		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 5]:[Label]
        /// <summary>
        /// Seven system alarms of thirteen properties each make 91 properties in the system group,
        /// with alarm 5 in the middle.
        /// </summary>
        [MC4Data_Target.UID("73ec96d4-25f7-4914-bcb2-2d15e49dace3")]
        [MC4Data_Target.UILabel("Alarm 5")]
        public virtual String SystemAlarm5_Label { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 5]:[Status]
        [MC4Data_Target.UID("260b3c73-8e34-4791-b784-8883ebb14d10")]
        [MC4Data_Target.UILabel("Alarm 5 Status")]
        public virtual UInt16 SystemAlarm5_Status { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 5]:[Current Value]
        /// <summary>
        /// The float starts at 0.0 until assigned, so a reading of exactly zero cannot be told from
        /// an unset value.
        /// </summary>
        [MC4Data_Target.UID("7377ea01-ed55-4038-9020-b346f3c3185e")]
        [MC4Data_Target.UILabel("Alarm 5 Current Value")]
        public virtual float SystemAlarm5_CurrentValue { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 5]:[Inst]
        [MC4Data_Target.UID("8c00aba4-d28f-4e75-abc7-1c7a845520d6")]
        [MC4Data_Target.UILabel("Alarm 5 Instantaneous")]
        public virtual UInt16 SystemAlarm5_Inst { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 5]:[Ack]
        /// <summary>
        /// Being a value type, this UInt16 can never be null. A missing acknowledgement can only
        /// show up as some numeric value such as the default 0.
        /// </summary>
        [MC4Data_Target.UID("c99c38e9-4e3b-46b6-b295-85867c17fc1a")]
        [MC4Data_Target.UILabel("Alarm 5 Acknowledged")]
        public virtual UInt16 SystemAlarm5_Ack { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 5]:[Current Day]
        [MC4Data_Target.UID("e14291ef-0869-4050-b4c1-72e5354fa310")]
        [MC4Data_Target.UILabel("Alarm 5 Current Day")]
        public virtual UInt16 SystemAlarm5_CurrentDay { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 5]:[Previous Day]
        /// <summary>
        /// Assigning PreviousDay with a larger number than CurrentDay is accepted. The properties
        /// do not compare or order their values.
        /// </summary>
        [MC4Data_Target.UID("c0d6a884-4eee-498a-bae9-50646300f32d")]
        [MC4Data_Target.UILabel("Alarm 5 Previous Day")]
        public virtual UInt16 SystemAlarm5_PreviousDay { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 5]:[Current Hour]
        [MC4Data_Target.UID("2abaa312-c153-45a8-8d5a-0dd6215f0d0e")]
        [MC4Data_Target.UILabel("Alarm 5 Current Hour")]
        public virtual UInt16 SystemAlarm5_CurrentHour { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 5]:[Previous Hour]
        [MC4Data_Target.UID("33e62b57-c352-4a65-b736-74598170e024")]
        [MC4Data_Target.UILabel("Alarm 5 Previous Hour")]
        public virtual UInt16 SystemAlarm5_PreviousHour { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 5]:[Current Month]
        [MC4Data_Target.UID("f016137b-0a17-426e-bf9b-549843fcac3d")]
        [MC4Data_Target.UILabel("Alarm 5 Current Month")]
        public virtual UInt16 SystemAlarm5_CurrentMonth { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 5]:[Previous Month]
        [MC4Data_Target.UID("4f00d7a8-5dd1-4e6c-92f3-da40c02b7f7e")]
        [MC4Data_Target.UILabel("Alarm 5 Previous Month")]
        public virtual UInt16 SystemAlarm5_PreviousMonth { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 5]:[Current Polling]
        [MC4Data_Target.UID("def418d8-589c-43f2-b76a-ae33a7ae12f5")]
        [MC4Data_Target.UILabel("Alarm 5 Current Polling")]
        public virtual UInt16 SystemAlarm5_CurrentPolling { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 5]:[Previous Polling]
        /// <summary>
        /// Last field of system alarm 5. The layout then repeats for alarm 6.
        /// </summary>
        [MC4Data_Target.UID("8a3dd8db-52ec-45d3-9a14-dfb61302458a")]
        [MC4Data_Target.UILabel("Alarm 5 Previous Polling")]
        public virtual UInt16 SystemAlarm5_PreviousPolling { get; set; }
		#endregion

		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 6] 
		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 6]:[Label]
        /// <summary>
        /// Like every label field, SystemAlarm6_Label has a public setter, so its text can be
        /// replaced at run time with no check on length or content.
        /// </summary>
        [MC4Data_Target.UID("255ff29d-8194-484d-88cb-6a2e38a90670")]
        [MC4Data_Target.UILabel("Alarm 6")]
        public virtual String SystemAlarm6_Label { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 6]:[Status]
        [MC4Data_Target.UID("27022470-9ffc-4950-b66b-fa914a35ff4b")]
        [MC4Data_Target.UILabel("Alarm 6 Status")]
        public virtual UInt16 SystemAlarm6_Status { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 6]:[Current Value]
        /// <summary>
        /// Negative readings are stored as given. Float carries a sign, unlike the UInt16 fields
        /// around it, which cannot hold negatives.
        /// </summary>
        [MC4Data_Target.UID("1e0f4781-f181-4af5-89f3-5f9e79fbb715")]
        [MC4Data_Target.UILabel("Alarm 6 Current Value")]
        public virtual float SystemAlarm6_CurrentValue { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 6]:[Inst]
        [MC4Data_Target.UID("a102e7c1-e5f3-4bfa-bd9e-d5f7d8ae4a78")]
        [MC4Data_Target.UILabel("Alarm 6 Instantaneous")]
        public virtual UInt16 SystemAlarm6_Inst { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 6]:[Ack]
        /// <summary>
        /// Ack and Inst share the UInt16 type, so a value meant for one can be assigned to the
        /// other without any compile error.
        /// </summary>
        [MC4Data_Target.UID("84b37ddd-92c7-41cd-925e-4fc8f5ca8077")]
        [MC4Data_Target.UILabel("Alarm 6 Acknowledged")]
        public virtual UInt16 SystemAlarm6_Ack { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 6]:[Current Day]
        [MC4Data_Target.UID("900a0ae4-e3b8-4b81-98d5-e048106d9f33")]
        [MC4Data_Target.UILabel("Alarm 6 Current Day")]
        public virtual UInt16 SystemAlarm6_CurrentDay { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 6]:[Previous Day]
        [MC4Data_Target.UID("90a0f348-82c9-44c0-9885-9457fadba3d9")]
        [MC4Data_Target.UILabel("Alarm 6 Previous Day")]
        public virtual UInt16 SystemAlarm6_PreviousDay { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 6]:[Current Hour]
        [MC4Data_Target.UID("3b41843b-86fb-4d73-be5f-9d27787ccfd7")]
        [MC4Data_Target.UILabel("Alarm 6 Current Hour")]
        public virtual UInt16 SystemAlarm6_CurrentHour { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 6]:[Previous Hour]
        [MC4Data_Target.UID("fd334a12-525a-49ab-8326-3bf244c94005")]
        [MC4Data_Target.UILabel("Alarm 6 Previous Hour")]
        public virtual UInt16 SystemAlarm6_PreviousHour { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 6]:[Current Month]
        /// <summary>
        /// Month values are independent of day and hour values. Updating the day pair does not
        /// touch the month pair.
        /// </summary>
        [MC4Data_Target.UID("ed033d14-1e35-46d7-a161-70194cb63f3e")]
        [MC4Data_Target.UILabel("Alarm 6 Current Month")]
        public virtual UInt16 SystemAlarm6_CurrentMonth { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 6]:[Previous Month]
        [MC4Data_Target.UID("de654563-ca00-43fe-a3f5-1beef0042814")]
        [MC4Data_Target.UILabel("Alarm 6 Previous Month")]
        public virtual UInt16 SystemAlarm6_PreviousMonth { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 6]:[Current Polling]
        [MC4Data_Target.UID("3f10c640-2ba9-45bd-9a7b-b2b7160e640e")]
        [MC4Data_Target.UILabel("Alarm 6 Current Polling")]
        public virtual UInt16 SystemAlarm6_CurrentPolling { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 6]:[Previous Polling]
        /// <summary>
        /// Closing field of system alarm 6.
        /// </summary>
        [MC4Data_Target.UID("5efd070d-d5e7-47e6-8182-b47cd0d2ab6c")]
        [MC4Data_Target.UILabel("Alarm 6 Previous Polling")]
        public virtual UInt16 SystemAlarm6_PreviousPolling { get; set; }
		#endregion

		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 7] 
		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 7]:[Label]
        /// <summary>
        /// System alarm 7 is the last system alarm region. After its polling pair, the user alarm
        /// group begins with the same field layout.
        /// </summary>
        [MC4Data_Target.UID("50acc24e-bd23-4177-94d6-822b8c06015c")]
        [MC4Data_Target.UILabel("Alarm 7")]
        public virtual String SystemAlarm7_Label { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 7]:[Status]
        [MC4Data_Target.UID("0ef03f59-3520-4322-bba5-eb81fae6250d")]
        [MC4Data_Target.UILabel("Alarm 7 Status")]
        public virtual UInt16 SystemAlarm7_Status { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 7]:[Current Value]
        /// <summary>
        /// Float assignment from an int is implicit. Large whole numbers lose precision silently:
        /// 16777217 becomes 16777216 with no cast or warning.
        /// </summary>
        [MC4Data_Target.UID("90d89377-053a-4489-8069-bb0520cfbe55")]
        [MC4Data_Target.UILabel("Alarm 7 Current Value")]
        public virtual float SystemAlarm7_CurrentValue { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 7]:[Inst]
        [MC4Data_Target.UID("fc72f46d-a7dc-424c-9859-8eca649ba085")]
        [MC4Data_Target.UILabel("Alarm 7 Instantaneous")]
        public virtual UInt16 SystemAlarm7_Inst { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 7]:[Ack]
        /// <summary>
        /// Ack for alarm 7 follows the same rules as the other Ack fields: UInt16, default 0, no
        /// link to Status.
        /// </summary>
        [MC4Data_Target.UID("22e1ca44-ff61-4a02-94e3-760cf7ac6dec")]
        [MC4Data_Target.UILabel("Alarm 7 Acknowledged")]
        public virtual UInt16 SystemAlarm7_Ack { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 7]:[Current Day]
        [MC4Data_Target.UID("3dfa40d9-cd59-4426-b703-db1e8f67f976")]
        [MC4Data_Target.UILabel("Alarm 7 Current Day")]
        public virtual UInt16 SystemAlarm7_CurrentDay { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 7]:[Previous Day]
        [MC4Data_Target.UID("1430550e-b896-4ccd-b60f-d7963fbcec86")]
        [MC4Data_Target.UILabel("Alarm 7 Previous Day")]
        public virtual UInt16 SystemAlarm7_PreviousDay { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 7]:[Current Hour]
        [MC4Data_Target.UID("47853707-bad0-49aa-8a56-84a5eaa3ecb9")]
        [MC4Data_Target.UILabel("Alarm 7 Current Hour")]
        public virtual UInt16 SystemAlarm7_CurrentHour { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 7]:[Previous Hour]
        /// <summary>
        /// Any value from 0 to 65535 fits the previous-hour slot. A value outside that range has to
        /// be cast before assignment and is wrapped in an unchecked context.
        /// </summary>
        [MC4Data_Target.UID("6d6aea27-8d35-4999-9997-82fed278aa05")]
        [MC4Data_Target.UILabel("Alarm 7 Previous Hour")]
        public virtual UInt16 SystemAlarm7_PreviousHour { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 7]:[Current Month]
        [MC4Data_Target.UID("712adf4b-d4b6-4b13-ba04-164ed0870662")]
        [MC4Data_Target.UILabel("Alarm 7 Current Month")]
        public virtual UInt16 SystemAlarm7_CurrentMonth { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 7]:[Previous Month]
        [MC4Data_Target.UID("64b2cd2b-8a6d-4422-97fb-13ed169d7856")]
        [MC4Data_Target.UILabel("Alarm 7 Previous Month")]
        public virtual UInt16 SystemAlarm7_PreviousMonth { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 7]:[Current Polling]
        [MC4Data_Target.UID("34a8dd35-92a6-4b03-b5e0-6d6591918e61")]
        [MC4Data_Target.UILabel("Alarm 7 Current Polling")]
        public virtual UInt16 SystemAlarm7_CurrentPolling { get; set; }
		#endregion

		#region Property:[System Alarm Summary]:[Alarm List]:[Alarm 7]:[Previous Polling]
        /// <summary>
        /// Last field of the system group. Every system alarm from 1 to 7 ends with this previous
        /// polling property.
        /// </summary>
        [MC4Data_Target.UID("ab95450f-9b92-434a-bbab-96352b101b50")]
        [MC4Data_Target.UILabel("Alarm 7 Previous Polling")]
        public virtual UInt16 SystemAlarm7_PreviousPolling { get; set; }
		#endregion

		#endregion

		#region Property:[User Alarm Summary]:[Alarm List]:[Alarm 1] 
		#region Property:[User Alarm Summary]:[Alarm List]:[Alarm 1]:[Label]
        /// <summary>
        /// The user group reuses the exact UILabel texts of the system group, such as "Alarm 1" and
        /// "Alarm 1 Status". Only the UID strings and the System or User prefix of the property
        /// name tell the two groups apart.
        /// </summary>
        [MC4Data_Target.UID("386abe61-0a54-463d-99a6-9c91a7b2bfa8")]
        [MC4Data_Target.UILabel("Alarm 1")]
        public virtual String UserAlarm1_Label { get; set; }
		#endregion

		#region Property:[User Alarm Summary]:[Alarm List]:[Alarm 1]:[Status]
        /// <summary>
        /// The user status follows the same rules as a system status: raw UInt16, no range check,
        /// default 0.
        /// </summary>
        [MC4Data_Target.UID("26dd471d-5b26-422c-88f8-4be60fe4501e")]
        [MC4Data_Target.UILabel("Alarm 1 Status")]
        public virtual UInt16 UserAlarm1_Status { get; set; }
		#endregion

		#region Property:[User Alarm Summary]:[Alarm List]:[Alarm 1]:[Current Value]
        /// <summary>
        /// The user alarm current value is a float like the system ones, with the same seven-digit
        /// precision and no check for NaN.
        /// </summary>
        [MC4Data_Target.UID("9e33e674-f6b8-4823-a3c2-71ff4f8019f3")]
        [MC4Data_Target.UILabel("Alarm 1 Current Value")]
        public virtual float UserAlarm1_CurrentValue { get; set; }
		#endregion

		#region Property:[User Alarm Summary]:[Alarm List]:[Alarm 1]:[Inst]
        [MC4Data_Target.UID("3eb5be17-23b0-4d2c-8bcd-d733d82856cb")]
        [MC4Data_Target.UILabel("Alarm 1 Instantaneous")]
        public virtual UInt16 UserAlarm1_Inst { get; set; }
		#endregion

		#region Property:[User Alarm Summary]:[Alarm List]:[Alarm 1]:[Ack]
        /// <summary>
        /// Acknowledgement for user alarm 1 is stored apart from the system alarm 1 Ack, even
        /// though both share the UILabel "Alarm 1 Acknowledged".
        /// </summary>
        [MC4Data_Target.UID("7ebffa2d-a984-4a99-ad00-87b25060d476")]
        [MC4Data_Target.UILabel("Alarm 1 Acknowledged")]
        public virtual UInt16 UserAlarm1_Ack { get; set; }
		#endregion

		#region Property:[User Alarm Summary]:[Alarm List]:[Alarm 1]:[Current Day]
        [MC4Data_Target.UID("21bdebc5-2799-4b74-abca-ee204c19b98b")]
        [MC4Data_Target.UILabel("Alarm 1 Current Day")]
        public virtual UInt16 UserAlarm1_CurrentDay { get; set; }
		#endregion

		#region Property:[User Alarm Summary]:[Alarm List]:[Alarm 1]:[Previous Day]
        /// <summary>
        /// The user day pair mirrors the system day pair and is equally free of any rule linking
        /// current and previous values.
        /// </summary>
        [MC4Data_Target.UID("ef4660cd-2e98-44ad-90d9-61d9f5e552d5")]
        [MC4Data_Target.UILabel("Alarm 1 Previous Day")]
        public virtual UInt16 UserAlarm1_PreviousDay { get; set; }
		#endregion

		#region Property:[User Alarm Summary]:[Alarm List]:[Alarm 1]:[Current Hour]
        [MC4Data_Target.UID("7b9674d3-44ad-42e1-9614-163945be6592")]
        [MC4Data_Target.UILabel("Alarm 1 Current Hour")]
        public virtual UInt16 UserAlarm1_CurrentHour { get; set; }
		#endregion

		#region Property:[User Alarm Summary]:[Alarm List]:[Alarm 1]:[Previous Hour]
        [MC4Data_Target.UID("da5358f0-fbf3-4667-bbc2-5d08aa4618ab")]
        [MC4Data_Target.UILabel("Alarm 1 Previous Hour")]
        public virtual UInt16 UserAlarm1_PreviousHour { get; set; }
		#endregion

		#region Property:[User Alarm Summary]:[Alarm List]:[Alarm 1]:[Current Month]
        /// <summary>
        /// Month values for user alarm 1 start at 0, like every UInt16 field in this class.
        /// </summary>
        [MC4Data_Target.UID("d0be4b38-91fc-45fe-b2b1-b443b6660f69")]
        [MC4Data_Target.UILabel("Alarm 1 Current Month")]
        public virtual UInt16 UserAlarm1_CurrentMonth { get; set; }
		#endregion

		#region Property:[User Alarm Summary]:[Alarm List]:[Alarm 1]:[Previous Month]
        [MC4Data_Target.UID("d397c280-4e7e-400e-bf7b-c535274126e6")]
        [MC4Data_Target.UILabel("Alarm 1 Previous Month")]
        public virtual UInt16 UserAlarm1_PreviousMonth { get; set; }
		#endregion

		#region Property:[User Alarm Summary]:[Alarm List]:[Alarm 1]:[Current Polling]
        [MC4Data_Target.UID("4dc9d11d-5b04-46a7-8fc7-d00aca337438")]
        [MC4Data_Target.UILabel("Alarm 1 Current Polling")]
        public virtual UInt16 UserAlarm1_CurrentPolling { get; set; }
		#endregion

		#region Property:[User Alarm Summary]:[Alarm List]:[Alarm 1]:[Previous Polling]
        /// <summary>
        /// Closes user alarm 1, the one user alarm with the full thirteen-field layout.
        /// </summary>
        [MC4Data_Target.UID("9c68c6b9-3094-41c1-ad7c-0886c56a83af")]
        [MC4Data_Target.UILabel("Alarm 1 Previous Polling")]
        public virtual UInt16 UserAlarm1_PreviousPolling { get; set; }
		#endregion

		#endregion

		#region Property:[User Alarm Summary]:[Alarm List]:[Alarm 2] 
		#region Property:[User Alarm Summary]:[Alarm List]:[Alarm 2]:[Label]
        /// <summary>
        /// User alarm 2 has only a label and a status. Code that expects thirteen fields for every
        /// alarm finds no value, inst, ack or counter properties for it.
        /// </summary>
        [MC4Data_Target.UID("01e8c2a1-e317-4bec-a3ed-cd8f78eafc4e")]
        [MC4Data_Target.UILabel("Alarm 2")]
        public virtual String UserAlarm2_Label { get; set; }
		#endregion

		#region Property:[User Alarm Summary]:[Alarm List]:[Alarm 2]:[Status]
        /// <summary>
        /// UserAlarm2_Status is the last property in the class body. Like the other statuses, it is
        /// a UInt16 that starts at 0.
        /// </summary>
        [MC4Data_Target.UID("e95d61ba-3ad1-4f83-bd0f-f03e7d7c5475")]
        [MC4Data_Target.UILabel("Alarm 2 Status")]
        public virtual UInt16 UserAlarm2_Status { get; set; }
		#endregion

		#endregion
    }
}
