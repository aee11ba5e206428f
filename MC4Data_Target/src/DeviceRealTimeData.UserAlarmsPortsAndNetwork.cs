/*
 * Declares part of DeviceRealTimeData, a DataObject subclass, as a flat set of public
 * auto-properties that hold a device's live alarm, port, network and register values, each marked
 * with a UID attribute carrying a GUID string. There are no methods, so the properties only store
 * what they are given, with no validation, conversion or syncing between related fields. Alarm
 * entries repeat one layout per alarm: a numeric status and its text form, a group of HasAlarmed
 * flags with _Prev twins, and a float current value. Port, control, WirelessHART, Ethernet and
 * security values follow as uint or ushort counters and registers, with Ethernet addresses kept
 * both as numbers and as strings.
 */
using System;
using MC4Core;
using MC4File;
using MC4DebugLogs;
using System.Timers;
using MC4Data_Host;

namespace MC4Data_Target {
	public partial class DeviceRealTimeData : DataObject {

		#region DataObject_Fields

		/// <summary>
		/// Previous-value twin of the TurbineAlarm10 day flag. As an auto-property it holds 0 from
		/// construction and changes only when assigned; its setter never copies the current day
		/// flag, so the pair match only if whatever writes them copies one into the other.
		/// </summary>
		[UID("11783dcf-9038-4a6d-95a4-d3a371ada2fc")]
		public ushort TurbineAlarm10_HasAlarmed_Day_Prev { get; set; }

		/// <summary>
		/// Flags are ushort, not bool, so any value from 0 to 65535 is stored as given. Nothing
		/// here limits them to 0 and 1, and a test against 1 gives a different answer from a test
		/// against nonzero when a value such as 2 is written.
		/// </summary>
		[UID("94b0b6b1-09ed-47f5-8689-32f27b4f30b1")]
		public ushort TurbineAlarm10_HasAlarmed_Interval_Prev { get; set; }

		/// <summary>
		/// A value outside the ushort range reaches this setter only through an explicit cast,
		/// which in an unchecked context keeps the low 16 bits: assigning (ushort)65537 stores 1,
		/// with no error raised.
		/// </summary>
		[UID("9b925895-5371-4f72-b7bd-73f1292165a9")]
		public ushort TurbineAlarm10_HasAlarmed_Month_Prev { get; set; }

		/// <summary>
		/// Polling closes the alarm's _Prev group. The same five-flag _Prev set (Ack, Day,
		/// Interval, Month, Polling) recurs for every alarm in this class.
		/// </summary>
		[UID("96dfa8a4-ec49-450c-ab08-3b0549fcf869")]
		public ushort TurbineAlarm10_HasAlarmed_Polling_Prev { get; set; }

		/// <summary>
		/// Stored as a 32-bit float, which keeps about seven significant digits: assigning
		/// 1234567.89 stores 1234568. NaN and infinities are accepted unchanged, since the setter
		/// does no checking, and the value is 0 until assigned.
		/// </summary>
		[UID("37a9cfa2-67d2-49e4-bb21-3f39d07e3b71")]
		public float TurbineAlarm10_CurrentValue { get; set; }

		/// <summary>
		/// String properties start as null, not as an empty string, so a reader that formats or
		/// compares this label must handle null. Among the alarms here, only TurbineAlarm11 carries
		/// a Label; Alarm1 to Alarm8 have none.
		/// </summary>
		[UID("061c0e77-a5c6-4329-87f3-b65a792434ea")]
		public String TurbineAlarm11_Label { get; set; }

		/// <summary>
		/// The numeric status and StatusString are independent auto-properties. Setting one does
		/// not update the other, so they agree only if the writer sets both.
		/// </summary>
		[UID("14b9164b-be7b-44a2-9fa1-8b244e196912")]
		public ushort TurbineAlarm11_Status { get; set; }

		/// <summary>
		/// Text form of TurbineAlarm11's status. It is not derived from the numeric status, so
		/// changing TurbineAlarm11_Status leaves this string as it was, which is null until first
		/// assigned.
		/// </summary>
		[UID("396e154a-e798-4c4a-a4e1-ccb47bed47ee")]
		public String TurbineAlarm11_StatusString { get; set; }

		/// <summary>
		/// Inst is the only HasAlarmed flag with no _Prev counterpart. Ack, Day, Interval, Month
		/// and Polling each have one.
		/// </summary>
		[UID("3d05ac8d-e1b6-4cb3-844b-94ea06ed1866")]
		public ushort TurbineAlarm11_HasAlarmed_Inst { get; set; }

		/// <summary>
		/// Ack and the period flags below share the same ushort shape. They differ in this code
		/// only by name and UID string, so which event sets each one is decided entirely by the
		/// code that writes them.
		/// </summary>
		[UID("65ef32aa-a180-4117-bf21-44d9ba31e4a4")]
		public ushort TurbineAlarm11_HasAlarmed_Ack { get; set; }

		[UID("421d4384-2799-47ec-bf46-1ad544b69c42")]
		public ushort TurbineAlarm11_HasAlarmed_Day { get; set; }

		/// <summary>
		/// Arithmetic on these flags is done in int. Subtracting an _Prev value of 1 from a current
		/// value of 0 gives -1, not 65535, and the result needs a cast before it can be stored back
		/// in a ushort.
		/// </summary>
		[UID("580074ba-21c7-4d83-86b4-e4a7f1b7ac43")]
		public ushort TurbineAlarm11_HasAlarmed_Interval { get; set; }

		[UID("e187bd1f-28b1-4e3e-b607-34eeeaadc19e")]
		public ushort TurbineAlarm11_HasAlarmed_Month { get; set; }

		/// <summary>
		/// Incrementing a flag with ++ in an unchecked context wraps from 65535 to 0 without an
		/// exception, because the setter takes whatever ushort the operator produces.
		/// </summary>
		[UID("7cb1ecfb-08c8-4afe-b283-372ff7b2da3a")]
		public ushort TurbineAlarm11_HasAlarmed_Polling { get; set; }

		/// <summary>
		/// Each of the five _Prev names is a current flag name plus the _Prev suffix, so every
		/// current flag can be paired with its previous value by name alone.
		/// </summary>
		[UID("e15aa555-b77d-4ad1-9da3-9e7e0f1b3e01")]
		public ushort TurbineAlarm11_HasAlarmed_Ack_Prev { get; set; }

		[UID("60985fec-5ac8-4aaf-9014-b2b98ef138e9")]
		public ushort TurbineAlarm11_HasAlarmed_Day_Prev { get; set; }

		[UID("8dbb9922-c389-477d-b023-9558d055170f")]
		public ushort TurbineAlarm11_HasAlarmed_Interval_Prev { get; set; }

		/// <summary>
		/// The UID argument is a string literal that is independent of the property name. Renaming
		/// the property leaves the string unchanged, while editing the string changes the
		/// identifier attached to this property.
		/// </summary>
		[UID("5b2faeea-259b-4474-a1f4-f03f08ec46c8")]
		public ushort TurbineAlarm11_HasAlarmed_Month_Prev { get; set; }

		[UID("927fcf96-a8c4-45cd-b769-5e24a0667f65")]
		public ushort TurbineAlarm11_HasAlarmed_Polling_Prev { get; set; }

		/// <summary>
		/// A float represents whole numbers exactly only up to 16777216, so an integer count of
		/// 16777217 stored here reads back as 16777216.
		/// </summary>
		[UID("9de8867c-c522-4ff7-b305-2ff2d3b00361")]
		public float TurbineAlarm11_CurrentValue { get; set; }

		/// <summary>
		/// Alarm1 to Alarm8 repeat TurbineAlarm11's layout minus the Label: Status, StatusString,
		/// six HasAlarmed flags, five _Prev flags and CurrentValue, which makes fourteen properties
		/// per alarm.
		/// </summary>
		[UID("26dd471d-5b26-422c-88f8-4be60fe4501e")]
		public ushort Alarm1_Status { get; set; }

		/// <summary>
		/// Until it is assigned, this holds null, so reading Length or calling Trim on it throws
		/// NullReferenceException.
		/// </summary>
		[UID("2a031a3e-8228-402c-b8e4-4bbfc6a6f0fa")]
		public String Alarm1_StatusString { get; set; }

		/// <summary>
		/// Alarm1's instantaneous flag. Like TurbineAlarm11's, it has no _Prev twin, so no earlier
		/// value of it is kept anywhere in this class.
		/// </summary>
		[UID("3eb5be17-23b0-4d2c-8bcd-d733d82856cb")]
		public ushort Alarm1_HasAlarmed_Inst { get; set; }

		[UID("7ebffa2d-a984-4a99-ad00-87b25060d476")]
		public ushort Alarm1_HasAlarmed_Ack { get; set; }

		[UID("21bdebc5-2799-4b74-abca-ee204c19b98b")]
		public ushort Alarm1_HasAlarmed_Day { get; set; }

		[UID("7b9674d3-44ad-42e1-9614-163945be6592")]
		public ushort Alarm1_HasAlarmed_Interval { get; set; }

		/// <summary>
		/// The month flag is a plain stored number. Nothing here resets it when a calendar month
		/// changes, so any such reset has to be done by the code that assigns it.
		/// </summary>
		[UID("d0be4b38-91fc-45fe-b2b1-b443b6660f69")]
		public ushort Alarm1_HasAlarmed_Month { get; set; }

		[UID("4dc9d11d-5b04-46a7-8fc7-d00aca337438")]
		public ushort Alarm1_HasAlarmed_Polling { get; set; }

		[UID("88bfdebf-4a6d-40a8-aba5-5f9c14c00121")]
		public ushort Alarm1_HasAlarmed_Ack_Prev { get; set; }

		[UID("ef4660cd-2e98-44ad-90d9-61d9f5e552d5")]
		public ushort Alarm1_HasAlarmed_Day_Prev { get; set; }

		[UID("da5358f0-fbf3-4667-bbc2-5d08aa4618ab")]
		public ushort Alarm1_HasAlarmed_Interval_Prev { get; set; }

		[UID("d397c280-4e7e-400e-bf7b-c535274126e6")]
		public ushort Alarm1_HasAlarmed_Month_Prev { get; set; }

		[UID("9c68c6b9-3094-41c1-ad7c-0886c56a83af")]
		public ushort Alarm1_HasAlarmed_Polling_Prev { get; set; }

		/// <summary>
		/// This is the only non-integer value in an alarm block. Casting it to an integer type
		/// truncates toward zero, so 2.9f becomes 2 and -2.9f becomes -2.
		/// </summary>
		[UID("9e33e674-f6b8-4823-a3c2-71ff4f8019f3")]
		public float Alarm1_CurrentValue { get; set; }

		/// <summary>
		/// Alarm2's block starts here and repeats Alarm1's fourteen properties under new names and
		/// UID strings. Adding a property to one alarm does not add it to the others.
		/// </summary>
		[UID("e95d61ba-3ad1-4f83-bd0f-f03e7d7c5475")]
		public ushort Alarm2_Status { get; set; }

		[UID("b1c2de18-34e0-45f7-9526-d471645c7b9f")]
		public String Alarm2_StatusString { get; set; }

		[UID("638e7fe4-5c1d-4ce8-b8a7-81952540a81b")]
		public ushort Alarm2_HasAlarmed_Inst { get; set; }

		[UID("ba994a4e-b628-41b0-a3c4-131668298b5c")]
		public ushort Alarm2_HasAlarmed_Ack { get; set; }

		[UID("7d15bc2e-671d-4181-9b7d-37cf3dbba9b8")]
		public ushort Alarm2_HasAlarmed_Day { get; set; }

		[UID("21eb4a03-699d-4f06-8448-256cdf73b1e2")]
		public ushort Alarm2_HasAlarmed_Interval { get; set; }

		[UID("db689fa0-dae4-4114-b06e-42a91b85091c")]
		public ushort Alarm2_HasAlarmed_Month { get; set; }

		[UID("b7e7fe2e-f1b6-4389-baad-c2ea2fae01ca")]
		public ushort Alarm2_HasAlarmed_Polling { get; set; }

		/// <summary>
		/// Because the accessors hold no logic, reading Alarm2_HasAlarmed_Ack_Prev right after
		/// setting Alarm2_HasAlarmed_Ack returns whatever it held before. The two properties never
		/// affect each other.
		/// </summary>
		[UID("d2df09a6-2753-48e6-afa1-9c151e6366c6")]
		public ushort Alarm2_HasAlarmed_Ack_Prev { get; set; }

		[UID("be754d96-6c61-4bf8-ae66-0bd6b64574aa")]
		public ushort Alarm2_HasAlarmed_Day_Prev { get; set; }

		[UID("bc761aa8-1d13-4f64-ada2-a6bfd9e401ee")]
		public ushort Alarm2_HasAlarmed_Interval_Prev { get; set; }

		[UID("9524cd00-b9a8-43b4-a6c8-81f70543b520")]
		public ushort Alarm2_HasAlarmed_Month_Prev { get; set; }

		[UID("f987eb18-ca68-4037-86f2-be372624c433")]
		public ushort Alarm2_HasAlarmed_Polling_Prev { get; set; }

		/// <summary>
		/// Under ==, a NaN stored here compares unequal to every value, itself included, while
		/// every other float compares by exact value.
		/// </summary>
		[UID("4a7dd957-3c6c-495d-b6c2-e8729d05b495")]
		public float Alarm2_CurrentValue { get; set; }

		/// <summary>
		/// The status is a ushort, so codes from 0 to 65535 fit, and 0 is both the default and a
		/// storable code. Nothing marks whether the status was ever set.
		/// </summary>
		[UID("aa4e30c1-9c28-4550-ad00-768784553a30")]
		public ushort Alarm3_Status { get; set; }

		[UID("3fb0e6fa-fd2a-4b47-82b9-4ae01ecdc70d")]
		public String Alarm3_StatusString { get; set; }

		/// <summary>
		/// Alarm3's instantaneous flag follows the same unrestricted ushort rule as the flags of
		/// the alarms before it.
		/// </summary>
		[UID("8c89a511-daed-4ea1-8cb8-149d74093a23")]
		public ushort Alarm3_HasAlarmed_Inst { get; set; }

		[UID("98fa1d99-fe23-4a7c-a3d2-351f7c527824")]
		public ushort Alarm3_HasAlarmed_Ack { get; set; }

		[UID("885d2336-3678-4211-8ade-7e45aa36eed9")]
		public ushort Alarm3_HasAlarmed_Day { get; set; }

		[UID("d0052169-6ea0-4d15-9d99-59f3281534eb")]
		public ushort Alarm3_HasAlarmed_Interval { get; set; }

		[UID("b81be841-0e8d-4db7-b524-9598b9bf8668")]
		public ushort Alarm3_HasAlarmed_Month { get; set; }

		[UID("88a5a9a7-353d-4722-bdce-d623dac476a3")]
		public ushort Alarm3_HasAlarmed_Polling { get; set; }

		[UID("d0a5f5e2-1cc5-4a20-85a2-7ca5e097ad75")]
		public ushort Alarm3_HasAlarmed_Ack_Prev { get; set; }

		[UID("2a40fb66-c7ed-4601-a3a6-e8108447f7e6")]
		public ushort Alarm3_HasAlarmed_Day_Prev { get; set; }

		[UID("3ddb83f9-e8f4-475e-a975-688947fb8867")]
		public ushort Alarm3_HasAlarmed_Interval_Prev { get; set; }

		[UID("1209ae79-79da-4c99-bdec-3639b7c2a440")]
		public ushort Alarm3_HasAlarmed_Month_Prev { get; set; }

		[UID("515e5dba-a10b-4c2a-8fca-233b13273858")]
		public ushort Alarm3_HasAlarmed_Polling_Prev { get; set; }

		/// <summary>
		/// Calling float.ToString with no format uses the current culture, so 1.5 renders as "1,5"
		/// where the comma is the decimal separator.
		/// </summary>
		[UID("af1e7aaa-c1db-4d56-bb64-614c56cf509a")]
		public float Alarm3_CurrentValue { get; set; }

		/// <summary>
		/// Alarm4's block begins. Its properties are separate named members rather than elements of
		/// an array, so an index number cannot select an alarm.
		/// </summary>
		[UID("0064dc27-a3ac-47c5-891f-8b7a770d96c6")]
		public ushort Alarm4_Status { get; set; }

		[UID("50efb808-add2-4bde-978c-94cd177e71ac")]
		public String Alarm4_StatusString { get; set; }

		[UID("e3eeca77-a9bc-4866-87a8-a7c2122e6a70")]
		public ushort Alarm4_HasAlarmed_Inst { get; set; }

		[UID("ad29bb0f-83b0-4aac-846e-4b2362288b51")]
		public ushort Alarm4_HasAlarmed_Ack { get; set; }

		[UID("0d23941e-bb59-4a3a-98ff-b1e31a71add1")]
		public ushort Alarm4_HasAlarmed_Day { get; set; }

		[UID("b02ae070-5ea9-4424-9400-41923a468ece")]
		public ushort Alarm4_HasAlarmed_Interval { get; set; }

		[UID("0deed30b-665b-4039-9439-381ad4d7ca5d")]
		public ushort Alarm4_HasAlarmed_Month { get; set; }

		/// <summary>
		/// Alarm4's polling flag has the same wraparound as every ushort flag: 65535 plus one,
		/// assigned back after a cast, stores 0.
		/// </summary>
		[UID("894d9b00-5504-4032-b621-82c84ea5cc14")]
		public ushort Alarm4_HasAlarmed_Polling { get; set; }

		[UID("83c366b4-2f90-464b-911d-4e574627910c")]
		public ushort Alarm4_HasAlarmed_Ack_Prev { get; set; }

		[UID("de6dc734-5a23-4ea1-a989-8904716f7902")]
		public ushort Alarm4_HasAlarmed_Day_Prev { get; set; }

		[UID("ee2792f5-802d-4fd0-ba34-d037d9903d1e")]
		public ushort Alarm4_HasAlarmed_Interval_Prev { get; set; }

		[UID("e37840b6-c3bf-41b1-8d58-08d54cbf0f18")]
		public ushort Alarm4_HasAlarmed_Month_Prev { get; set; }

		[UID("52cac284-a3e9-450e-b5b8-a9956f010f02")]
		public ushort Alarm4_HasAlarmed_Polling_Prev { get; set; }

		/// <summary>
		/// A CurrentValue of 0 looks the same whether it was measured or never assigned. The
		/// property has no companion flag that tells the two cases apart.
		/// </summary>
		[UID("bf00a6cd-3391-4916-912f-0c9f50857522")]
		public float Alarm4_CurrentValue { get; set; }

		/// <summary>
		/// Alarm5's block begins, with the same fourteen-property layout and its own UID strings.
		/// </summary>
		[UID("87c82893-a137-4d00-81ef-2d93b5e14ed1")]
		public ushort Alarm5_Status { get; set; }

		[UID("52db8cf3-df0a-4327-a73b-c25487944d81")]
		public String Alarm5_StatusString { get; set; }

		[UID("dcf6fcdf-830f-4ee0-90c9-544638f9ceab")]
		public ushort Alarm5_HasAlarmed_Inst { get; set; }

		[UID("99df36c3-5ba4-4a02-b75a-f33d0dd8748b")]
		public ushort Alarm5_HasAlarmed_Ack { get; set; }

		[UID("934c31da-468f-474d-9194-5efd1de037cf")]
		public ushort Alarm5_HasAlarmed_Day { get; set; }

		[UID("f8e1b4f7-5fbb-43c1-9c12-58616cda66b9")]
		public ushort Alarm5_HasAlarmed_Interval { get; set; }

		[UID("946cc183-e302-4322-87c0-4faae3f4dda1")]
		public ushort Alarm5_HasAlarmed_Month { get; set; }

		[UID("410624fc-130e-44e9-a9b5-74befb624833")]
		public ushort Alarm5_HasAlarmed_Polling { get; set; }

		/// <summary>
		/// Alarm5's _Prev flags start at 0 like its current flags. A fresh object therefore shows
		/// every current flag equal to its previous one until something assigns a different value.
		/// </summary>
		[UID("ac5cc375-536f-4c1d-8075-bea5b2dc550f")]
		public ushort Alarm5_HasAlarmed_Ack_Prev { get; set; }

		[UID("4b29a8ff-bbd4-475f-a304-326c82a8941d")]
		public ushort Alarm5_HasAlarmed_Day_Prev { get; set; }

		[UID("04389086-d752-4fe4-a24b-6964c3029eee")]
		public ushort Alarm5_HasAlarmed_Interval_Prev { get; set; }

		[UID("5a4b6bed-6ea4-4613-bc63-48b951e7d674")]
		public ushort Alarm5_HasAlarmed_Month_Prev { get; set; }

		[UID("642e32bb-c47f-404b-b38a-54ab5e4bc36c")]
		public ushort Alarm5_HasAlarmed_Polling_Prev { get; set; }

		[UID("f2af568f-0b3a-416b-88f4-f975c5c3fd9f")]
		public float Alarm5_CurrentValue { get; set; }

		/// <summary>
		/// Alarm6's block begins. Its status and status text, like every alarm's, are separate
		/// properties that are set independently.
		/// </summary>
		[UID("fed7c122-2a1e-4f63-92f4-2ae79e5871b5")]
		public ushort Alarm6_Status { get; set; }

		[UID("c14c57ea-eff4-48ac-a58c-5c055715f1db")]
		public String Alarm6_StatusString { get; set; }

		[UID("aafd67b7-1e08-423b-af08-1136133b7e61")]
		public ushort Alarm6_HasAlarmed_Inst { get; set; }

		[UID("ad6ca91a-f126-412f-a2ec-1102ee9cc895")]
		public ushort Alarm6_HasAlarmed_Ack { get; set; }

		[UID("c6ca0c5b-fac5-4838-b8e2-bc98c6b66428")]
		public ushort Alarm6_HasAlarmed_Day { get; set; }

		[UID("5091c976-18cb-41a3-bff9-51e8e41e0aa9")]
		public ushort Alarm6_HasAlarmed_Interval { get; set; }

		[UID("c61eb2d5-eecf-477a-bfad-57af741a2a9b")]
		public ushort Alarm6_HasAlarmed_Month { get; set; }

		/// <summary>
		/// Alarm6's polling flag is an ordinary get/set pair. Reading and writing it from different
		/// threads gets no locking from the property itself.
		/// </summary>
		[UID("708b51c7-67a9-4354-9e3c-4fdbd59abbf4")]
		public ushort Alarm6_HasAlarmed_Polling { get; set; }

		[UID("e0b4f778-8e16-45e8-9efb-39955e0a0616")]
		public ushort Alarm6_HasAlarmed_Ack_Prev { get; set; }

		[UID("cebc60d2-bfcc-4c84-8ca5-c86330961921")]
		public ushort Alarm6_HasAlarmed_Day_Prev { get; set; }

		[UID("0d59d161-602d-4950-a6e6-ea28af45069e")]
		public ushort Alarm6_HasAlarmed_Interval_Prev { get; set; }

		[UID("a7d8ddcf-0ffb-4ddc-a2bb-1b5e9da0172b")]
		public ushort Alarm6_HasAlarmed_Month_Prev { get; set; }

		[UID("b7006a75-50f4-4438-973a-176be10adf27")]
		public ushort Alarm6_HasAlarmed_Polling_Prev { get; set; }

		/// <summary>
		/// Alarm6's current value is a float, so comparing it with an integer status widens the
		/// ushort to float, which is exact for the whole 0 to 65535 range.
		/// </summary>
		[UID("39f04838-a8c3-4817-92c9-ba0597361297")]
		public float Alarm6_CurrentValue { get; set; }

		/// <summary>
		/// Alarm7's block begins, following the same layout as Alarm1.
		/// </summary>
		[UID("6381c971-aec6-4bfb-8f61-2b559abffd8f")]
		public ushort Alarm7_Status { get; set; }

		[UID("94c73a96-2ec4-4e04-afd4-9fcd64de2980")]
		public String Alarm7_StatusString { get; set; }

		[UID("01d77268-0676-4e2d-8433-9529f8ae7139")]
		public ushort Alarm7_HasAlarmed_Inst { get; set; }

		[UID("7406133b-ece6-4eae-99a7-39d997832298")]
		public ushort Alarm7_HasAlarmed_Ack { get; set; }

		[UID("6407526c-d520-4352-a613-7c521d4db65e")]
		public ushort Alarm7_HasAlarmed_Day { get; set; }

		[UID("13a14e33-594c-470c-8aa5-d44d67e95413")]
		public ushort Alarm7_HasAlarmed_Interval { get; set; }

		[UID("510d8b22-d918-48ae-bf10-8956f9c099af")]
		public ushort Alarm7_HasAlarmed_Month { get; set; }

		[UID("1c9a7fa9-24d5-46ca-af81-fc79ba0ae2d7")]
		public ushort Alarm7_HasAlarmed_Polling { get; set; }

		[UID("8ed2843e-b086-4a93-a61e-7a1edee4aeaf")]
		public ushort Alarm7_HasAlarmed_Ack_Prev { get; set; }

		[UID("ef7f82f0-7c67-49a8-9419-524dd91d4430")]
		public ushort Alarm7_HasAlarmed_Day_Prev { get; set; }

		[UID("d81da553-b2a6-4782-a89f-9cf440d4f712")]
		public ushort Alarm7_HasAlarmed_Interval_Prev { get; set; }

		[UID("62f0a681-5b0c-4715-ac64-6bf7880325fe")]
		public ushort Alarm7_HasAlarmed_Month_Prev { get; set; }

		/// <summary>
		/// The last of Alarm7's _Prev flags. A value is kept only while the object lives, because
		/// these are plain in-memory auto-properties.
		/// </summary>
		[UID("18821391-22aa-4005-bcac-4c71ca164df4")]
		public ushort Alarm7_HasAlarmed_Polling_Prev { get; set; }

		[UID("d9f8a613-1bea-450b-83f4-78a0f5ea303f")]
		public float Alarm7_CurrentValue { get; set; }

		/// <summary>
		/// Alarm8 is the last numbered alarm here. Code that goes through all the alarms has to
		/// name each property, or look it up by name, because they are not in a collection.
		/// </summary>
		[UID("8017bf87-c88d-4ef8-a81d-48f88b01ba6e")]
		public ushort Alarm8_Status { get; set; }

		[UID("7ef84bcf-eb25-4b66-bb0d-38506c76d474")]
		public String Alarm8_StatusString { get; set; }

		[UID("59a30c42-f192-4e26-84cf-67a6fd810fa0")]
		public ushort Alarm8_HasAlarmed_Inst { get; set; }

		[UID("745e1630-af3a-4c81-a82e-babf21aae5a5")]
		public ushort Alarm8_HasAlarmed_Ack { get; set; }

		[UID("b20d7eb8-3b03-4384-b2f3-a0bd01055551")]
		public ushort Alarm8_HasAlarmed_Day { get; set; }

		[UID("e6eacc40-36bc-4ffc-b2c5-8bcaa6d12226")]
		public ushort Alarm8_HasAlarmed_Interval { get; set; }

		[UID("d8be85c6-8265-42c9-8382-9a1a0aa47e0a")]
		public ushort Alarm8_HasAlarmed_Month { get; set; }

		[UID("fe571705-5b28-4c0a-8f51-c7d532309af5")]
		public ushort Alarm8_HasAlarmed_Polling { get; set; }

		[UID("d3be88c3-65f0-4731-a3be-786525ee3f28")]
		public ushort Alarm8_HasAlarmed_Ack_Prev { get; set; }

		[UID("a442464a-2899-46df-8b2b-27a3dd86515d")]
		public ushort Alarm8_HasAlarmed_Day_Prev { get; set; }

		[UID("47ca80c9-6ea0-48bc-a587-f04868263347")]
		public ushort Alarm8_HasAlarmed_Interval_Prev { get; set; }

		[UID("65be894f-78ce-4c2d-be14-d237d6d9a8a4")]
		public ushort Alarm8_HasAlarmed_Month_Prev { get; set; }

		[UID("3237c04f-1462-4baa-a6a4-87294e4b35e6")]
		public ushort Alarm8_HasAlarmed_Polling_Prev { get; set; }

		/// <summary>
		/// Alarm8's current value closes the alarm properties. The port counters after it switch
		/// from ushort to uint, which holds values up to 4294967295 before wrapping.
		/// </summary>
		[UID("c510873f-40a3-485b-acf7-f7dda82b62dd")]
		public float Alarm8_CurrentValue { get; set; }

		//Variables For Port For Port Zero - Port 0
		[UID("29f7cc47-c7a3-4ba7-bd0e-0ed92bbc0d8c")]
		public uint Port_0_Status { get; set; }

		//Variables For Port For Port Zero - Port 0
		[UID("6074233e-0359-4844-96e3-b82a672488e9")]
		public uint Port_0_Rx_Byte_Count { get; set; }

		//Variables For Port For Port Zero - Port 0
		[UID("bb6dece9-2a4e-45d7-9fa2-671d068657b7")]
		public uint Port_0_Tx_Byte_Count { get; set; }

		//Variables For Port For Port Zero - Port 0
		[UID("c030f6ee-5bc3-48ca-9d09-3fe1a8620c9e")]
		public uint Port_0_Rx_Packet_Count { get; set; }

		//Variables For Port For Port Zero - Port 0
		[UID("2983cdbb-474b-4556-b231-6cf46c161c58")]
		public uint Port_0_Tx_Packet_Count { get; set; }

		//Variables For Port For Port Zero - Port 0
		[UID("5ff4f393-5ab6-4324-ab4d-7abf7ee52af2")]
		public uint Port_0_Framing_Errors { get; set; }

		//Variables For Port For Port Zero - Port 0
		[UID("33d3e586-2dfd-4dda-87d7-6b858ce3a1d5")]
		public uint Port_0_Parity_Errors { get; set; }

		//Variables For Port For Port Zero - Port 0
		[UID("928db868-2bd6-4c85-b5dd-0341e5ebc3c1")]
		public uint Port_0_Overrun_Errors { get; set; }

		//Variables For Port For Port Zero - Port 0
		[UID("f6416ca7-63a9-4fbf-a93b-25b8fa51e2d7")]
		public uint Port_0_Break_Errors { get; set; }

		//Variables For Port For Port One - Port 1
		[UID("56cc6f60-ec89-4d50-b1fc-6c40de32c1db")]
		public uint Port_1_Status { get; set; }

		//Variables For Port For Port One - Port 1
		[UID("f60c0225-9e57-49fe-bbad-e30d13f31412")]
		public uint Port_1_Rx_Byte_Count { get; set; }

		//Variables For Port For Port One - Port 1
		[UID("d75379bb-2bb6-442a-9a4d-d799ca058d2a")]
		public uint Port_1_Tx_Byte_Count { get; set; }

		//Variables For Port For Port One - Port 1
		[UID("b0756a13-b9d6-4948-9f13-3626961f1fb6")]
		public uint Port_1_Rx_Packet_Count { get; set; }

		//Variables For Port For Port One - Port 1
		[UID("a8f6675f-e6ce-41ca-8e63-89687fd07b3b")]
		public uint Port_1_Tx_Packet_Count { get; set; }

		//Variables For Port For Port One - Port 1
		[UID("d3ec6404-8c4d-465f-b550-4d41cc049e6f")]
		public uint Port_1_Framing_Errors { get; set; }

		//Variables For Port For Port One - Port 1
		[UID("ac3d7044-4367-46e8-a51e-341b08f6708d")]
		public uint Port_1_Parity_Errors { get; set; }

		//Variables For Port For Port One - Port 1
		[UID("acc3cddf-a643-4737-8a2e-2ae5b96df516")]
		public uint Port_1_Overrun_Errors { get; set; }

		//Variables For Port For Port One - Port 1
		[UID("3708d89b-8979-404c-b6ad-4d82378d5e44")]
		public uint Port_1_Break_Errors { get; set; }

		//Variables For Port For TCP Port 1
		[UID("596cd50e-560b-4a24-9df4-74379d946a30")]
		public uint TCP_Port_1_Status { get; set; }

		//Variables For Port For TCP Port 1
		[UID("32652dee-a2a5-4684-a9d2-26f250c5bc8d")]
		public uint TCP_Port_1_Rx_Byte_Count { get; set; }

		//Variables For Port For TCP Port 1
		[UID("42bc558a-1c61-4ee8-b108-958289736377")]
		public uint TCP_Port_1_Tx_Byte_Count { get; set; }

		//Variables For Port For TCP Port 1
		[UID("4e30fefb-3561-4041-9bac-be58c7c6d6fc")]
		public uint TCP_Port_1_Rx_Packet_Count { get; set; }

		//Variables For Port For TCP Port 1
		[UID("32c61819-122b-45b1-94f3-2b1ad223f621")]
		public uint TCP_Port_1_Tx_Packet_Count { get; set; }

		//Variables For Port For TCP Port 2
		[UID("1cddfcb6-24c2-4cbf-8e6b-a91ea33c3e7f")]
		public uint TCP_Port_2_Status { get; set; }

		//Variables For Port For TCP Port 2
		[UID("3e318e9f-99fb-4ce5-8ce9-3efa2e302923")]
		public uint TCP_Port_2_Rx_Byte_Count { get; set; }

		//Variables For Port For TCP Port 2
		[UID("db95d577-c90b-4d74-bc7f-89079cc7e365")]
		public uint TCP_Port_2_Tx_Byte_Count { get; set; }

		//Variables For Port For TCP Port 2
		[UID("f1192c61-6baa-40f9-918c-d40f539152b8")]
		public uint TCP_Port_2_Rx_Packet_Count { get; set; }

		//Variables For Port For TCP Port 2
		[UID("e8ffbbf9-bc3f-4fcb-800c-19f5be51e86d")]
		public uint TCP_Port_2_Tx_Packet_Count { get; set; }

		//Variables For Control For ControlRegister1
		[UID("2beba011-f40f-4a28-bbc5-633768fa57b6")]
		public ushort ControlRegister1 { get; set; }

		//Variables For Control For ControlRegister2
		[UID("a49dfa71-c1e2-4a0f-a035-498b5e4e476c")]
		public ushort ControlRegister2 { get; set; }

		//Variables For Control For ControlRegister3
		[UID("e71e4faa-1a78-4170-abad-7c5f74182320")]
		public ushort ControlRegister3 { get; set; }

		//Variables For Control For ControlRegister4
		[UID("6e975ed7-c05f-4367-a340-6b129451e965")]
		public ushort ControlRegister4 { get; set; }

		//Variables For Control For ControlRegister5
		[UID("cb01025d-2aa4-402e-860c-e086e34d26c2")]
		public ushort ControlRegister5 { get; set; }

		//Variables For WirelessHART For Wireless_HART_Status
		[UID("7461bcf8-bf21-443e-a08e-43e988efb83f")]
		public ushort Wireless_HART_Status { get; set; }

		//Variables For WirelessHART For Join_Status
		[UID("b6e785ec-812e-49a2-8d7f-5e8fded9d449")]
		public ushort Join_Status { get; set; }

		//Variables For WirelessHART For Available_Neighbors
		[UID("313e46f4-e526-4274-bb2d-e867a4822318")]
		public ushort Available_Neighbors { get; set; }

		//Variables For WirelessHART For Advertising_Packets_Received
		[UID("63cf2c83-4253-4cfd-8740-8b7ad4d35a0b")]
		public ushort Advertising_Packets_Received { get; set; }

		//Variables For WirelessHART For Join_Attempts
		[UID("20c0ec31-8d4c-4d28-9a2b-39ba366e952b")]
		public ushort Join_Attempts { get; set; }

		//Variables For WirelessHART For Join_Retry_Timer
		[UID("f0fa9536-4cc1-4e3f-a759-5900dfae8996")]
		public ushort Join_Retry_Timer { get; set; }

		//Variables For WirelessHART For Network_Search_Timer
		[UID("e906d98e-fce7-460c-8c2a-7ecc0115d5c8")]
		public ushort Network_Search_Timer { get; set; }

		//Variables For WirelessHART For Packets_Generated
		[UID("b7b8e69b-b16a-4ab0-b432-a29962c63dbc")]
		public ushort Packets_Generated { get; set; }

		//Variables For WirelessHART For Packets_Terminated
		[UID("220c04ee-f465-4568-ab18-2cbdd001ff1e")]
		public ushort Packets_Terminated { get; set; }

		//Variables For WirelessHART For MAC_MIC_Failures
		[UID("23049a81-ae24-4d8c-9618-9be15324e18d")]
		public ushort MAC_MIC_Failures { get; set; }

		//Variables For WirelessHART For Network_MIC_Failures
		[UID("40b8c6ba-666a-46d4-8357-50a595c9d855")]
		public ushort Network_MIC_Failures { get; set; }

		//Variables For WirelessHART For Battery_Life_Remaining
		[UID("ac0dfea0-789d-4819-921e-4e6548bd7d07")]
		public ushort Battery_Life_Remaining { get; set; }

		//Variables For Ethernet For Ethernet_MAC_Address_Low
		[UID("b5cb81cd-f041-4e73-be96-dca456d631ba")]
		public uint Ethernet_MAC_Address_Low { get; set; }

		//Variables For Ethernet For Ethernet_MAC_Address_High
		[UID("ca51f339-5818-4fdf-8c2a-cea36040095a")]
		public uint Ethernet_MAC_Address_High { get; set; }

		//Variables For Ethernet For EthernetMACAddressString
		[UID("7ed260f6-b259-41b1-93f4-6f122b1a4223")]
		public String EthernetMACAddressString { get; set; }

		//Variables For Ethernet For Ethernet_VLAN_Identifier
		[UID("bfdbbd2e-ce5f-44b5-8b91-c15522c7a4c6")]
		public ushort Ethernet_VLAN_Identifier { get; set; }

		//Variables For Ethernet For IPv4_Maximum_Transmission_Unit
		[UID("c81f5ee0-b919-4772-be6b-aa447844cc06")]
		public ushort IPv4_Maximum_Transmission_Unit { get; set; }

		//Variables For Ethernet For IPv4_Address
		[UID("e20b9bbb-05ce-4351-b818-06aa8794c841")]
		public uint IPv4_Address { get; set; }

		//Variables For Ethernet For IPv4AddressString
		[UID("0fcaf605-ca4c-4c35-9494-9b41c2c58c76")]
		public String IPv4AddressString { get; set; }

		//Variables For Ethernet For IPv4_Subnet_mask
		[UID("90172308-0330-4e37-b7a9-88882023cd53")]
		public uint IPv4_Subnet_mask { get; set; }

		//Variables For Ethernet For IPv4SubnetMaskString
		[UID("9982c50a-dab4-4c4d-b7a2-a6cebaaeb035")]
		public String IPv4SubnetMaskString { get; set; }

		//Variables For Ethernet For IPv4_Default_Gateway
		[UID("4ef51c8a-5fbe-4e65-a2a6-e9fdf1b9a7c6")]
		public uint IPv4_Default_Gateway { get; set; }

		//Variables For Ethernet For IPv4DefaultGatewayString
		[UID("dc77f39e-58d5-495a-a922-305ddc3a549d")]
		public String IPv4DefaultGatewayString { get; set; }

		//Variables For Ethernet For IPv4_Primary_DNS
		[UID("7e964185-9cbd-4fc2-a7f0-8604f666445b")]
		public uint IPv4_Primary_DNS { get; set; }

		//Variables For Ethernet For IPv4PrimaryDNSString
		[UID("44d459fb-af97-4b1a-8971-d17873824114")]
		public String IPv4PrimaryDNSString { get; set; }

		//Variables For Ethernet For IPv4_Secondary_DNS
		[UID("6720b4dd-1e78-423d-b026-cccab35c3079")]
		public uint IPv4_Secondary_DNS { get; set; }

		//Variables For Ethernet For IPv4SecondaryDNSString
		[UID("43cdda4d-784d-4183-bc5c-48fc9665bb62")]
		public String IPv4SecondaryDNSString { get; set; }

		//Variables For Ethernet For Ethernet_Link_Status
		[UID("f58af4f5-884b-4107-a748-7da0724d2964")]
		public ushort Ethernet_Link_Status { get; set; }

		//Variables For Security For SecurityRegister1
		[UID("436804a8-1095-4992-b507-8fc66653b394")]
		public uint SecurityRegister1 { get; set; }

		//Variables For Security For SecurityRegister2
		[UID("02f4b648-9d6b-4cd3-813c-e001fb28e538")]
		public uint SecurityRegister2 { get; set; }

		//Variables For Security For SecurityRegister3
		[UID("90b279c5-4b28-4377-84ea-80025bdd0927")]
		public uint SecurityRegister3 { get; set; }

		//Variables For Security For SecurityRegister4
		[UID("7311c344-fa73-42f4-a8ac-79492691fac6")]
		public uint SecurityRegister4 { get; set; }

		#endregion
	}
}
