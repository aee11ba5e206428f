/*
 * Declares per-alarm readings for the numbered user alarms, plus power, supply, battery,
 * temperature, CPU, HART and record-count values, as virtual auto-properties on the device status
 * view model. Each carries a UID and a UILabel attribute. Being virtual lets the POCO view model
 * machinery raise change notifications when a value is set. The other part of the class finds the
 * UserAlarmN_Status, _Ack and _Inst members by building their names as strings and looking them up
 * by reflection. A rename here therefore still compiles but makes that lookup throw from First()
 * at runtime.
 */
using System;

using Newtonsoft.Json;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm;

using MC4File;
using MC4Data_Target;
using MC4Core;
using System.Windows.Forms;


namespace MC4Views_Target
{
    public partial class DeviceStatusViewModel : Level2PageBaseViewModel, ITitledPage
    {
		// Properties
		[UID("4a7dd957-3c6c-495d-b6c2-e8729d05b495")]
		[UILabel("Alarm 2 Current Value")]
		public virtual float UserAlarm2_CurrentValue { get; set; }

		/// <summary>
		/// Any nonzero value marks the alarm as active. DecodeUserAlarmStatus and
		/// DecodeUserInstStatus test only != 0. SumAlarmCounts adds it into UserAlarms_Inst, which
		/// turns the group glyph Red when the total is above zero.
		/// </summary>
		[UID("638e7fe4-5c1d-4ce8-b8a7-81952540a81b")]
		[UILabel("Alarm 2 Instantaneous")]
		public virtual UInt16 UserAlarm2_Inst { get; set; }

		/// <summary>
		/// Nonzero means acknowledged. In DecodeUserAlarmStatus it gives Amber when Inst is zero or
		/// when the alarm is disabled. SumAlarmCounts adds it into UserAlarms_Ack for the group's
		/// Amber state.
		/// </summary>
		[UID("ba994a4e-b628-41b0-a3c4-131668298b5c")]
		[UILabel("Alarm 2 Acknowledged")]
		public virtual UInt16 UserAlarm2_Ack { get; set; }

		/// <summary>
		/// This and the other period counters are summed across user alarms 1 to 8 into the
		/// matching UserAlarms_ total. The sum is cast back to UInt16, so totals above 65535 wrap:
		/// 40000 + 30000 = 70000 is shown as 4464.
		/// </summary>
		[UID("7d15bc2e-671d-4181-9b7d-37cf3dbba9b8")]
		[UILabel("Alarm 2 Current Day")]
		public virtual UInt16 UserAlarm2_CurrentDay { get; set; }

		[UID("be754d96-6c61-4bf8-ae66-0bd6b64574aa")]
		[UILabel("Alarm 2 Previous Day")]
		public virtual UInt16 UserAlarm2_PreviousDay { get; set; }

		[UID("21eb4a03-699d-4f06-8448-256cdf73b1e2")]
		[UILabel("Alarm 2 Current Hour")]
		public virtual UInt16 UserAlarm2_CurrentHour { get; set; }

		[UID("bc761aa8-1d13-4f64-ada2-a6bfd9e401ee")]
		[UILabel("Alarm 2 Previous Hour")]
		public virtual UInt16 UserAlarm2_PreviousHour { get; set; }

		[UID("db689fa0-dae4-4114-b06e-42a91b85091c")]
		[UILabel("Alarm 2 Current Month")]
		public virtual UInt16 UserAlarm2_CurrentMonth { get; set; }

		[UID("9524cd00-b9a8-43b4-a6c8-81f70543b520")]
		[UILabel("Alarm 2 Previous Month")]
		public virtual UInt16 UserAlarm2_PreviousMonth { get; set; }

		/// <summary>
		/// The polling pair follows the same current/previous pattern as the day, hour and month
		/// pairs. It is summed the same way into UserAlarms_CurrentPolling and
		/// UserAlarms_PreviousPolling.
		/// </summary>
		[UID("b7e7fe2e-f1b6-4389-baad-c2ea2fae01ca")]
		[UILabel("Alarm 2 Current Polling")]
		public virtual UInt16 UserAlarm2_CurrentPolling { get; set; }

		[UID("f987eb18-ca68-4037-86f2-be372624c433")]
		[UILabel("Alarm 2 Previous Polling")]
		public virtual UInt16 UserAlarm2_PreviousPolling { get; set; }

		/// <summary>
		/// Plain text for the alarm; as an auto-property it is null until something assigns it.
		/// </summary>
		[UID("05cc4a55-57e1-4b1e-b387-6c74f4af4fdc")]
		[UILabel("Alarm 3")]
		public virtual string UserAlarm3_Label { get; set; }

		/// <summary>
		/// Raw UInt16 status word. When the alarm is enabled and Inst is nonzero, the decoders test
		/// bits 13, 12, 11 and 10 in that order and pick HighHigh, High, Low or LowLow from the
		/// first one set; with none set the glyph is Red. The reflection code unboxes it as ushort,
		/// so its type must stay UInt16.
		/// </summary>
		[UID("aa4e30c1-9c28-4550-ad00-768784553a30")]
		[UILabel("Alarm 3 Status")]
		public virtual UInt16 UserAlarm3_Status { get; set; }

		/// <summary>
		/// Held as float rather than UInt16, so it keeps fractional readings.
		/// </summary>
		[UID("af1e7aaa-c1db-4d56-bb64-614c56cf509a")]
		[UILabel("Alarm 3 Current Value")]
		public virtual float UserAlarm3_CurrentValue { get; set; }

		[UID("8c89a511-daed-4ea1-8cb8-149d74093a23")]
		[UILabel("Alarm 3 Instantaneous")]
		public virtual UInt16 UserAlarm3_Inst { get; set; }

		[UID("98fa1d99-fe23-4a7c-a3d2-351f7c527824")]
		[UILabel("Alarm 3 Acknowledged")]
		public virtual UInt16 UserAlarm3_Ack { get; set; }

		[UID("885d2336-3678-4211-8ade-7e45aa36eed9")]
		[UILabel("Alarm 3 Current Day")]
		public virtual UInt16 UserAlarm3_CurrentDay { get; set; }

		[UID("2a40fb66-c7ed-4601-a3a6-e8108447f7e6")]
		[UILabel("Alarm 3 Previous Day")]
		public virtual UInt16 UserAlarm3_PreviousDay { get; set; }

		[UID("d0052169-6ea0-4d15-9d99-59f3281534eb")]
		[UILabel("Alarm 3 Current Hour")]
		public virtual UInt16 UserAlarm3_CurrentHour { get; set; }

		[UID("3ddb83f9-e8f4-475e-a975-688947fb8867")]
		[UILabel("Alarm 3 Previous Hour")]
		public virtual UInt16 UserAlarm3_PreviousHour { get; set; }

		[UID("b81be841-0e8d-4db7-b524-9598b9bf8668")]
		[UILabel("Alarm 3 Current Month")]
		public virtual UInt16 UserAlarm3_CurrentMonth { get; set; }

		[UID("1209ae79-79da-4c99-bdec-3639b7c2a440")]
		[UILabel("Alarm 3 Previous Month")]
		public virtual UInt16 UserAlarm3_PreviousMonth { get; set; }

		[UID("88a5a9a7-353d-4722-bdce-d623dac476a3")]
		[UILabel("Alarm 3 Current Polling")]
		public virtual UInt16 UserAlarm3_CurrentPolling { get; set; }

		[UID("515e5dba-a10b-4c2a-8fca-233b13273858")]
		[UILabel("Alarm 3 Previous Polling")]
		public virtual UInt16 UserAlarm3_PreviousPolling { get; set; }

		[UID("5f1a0176-da64-462c-b96e-c6654fb26cff")]
		[UILabel("Alarm 4")]
		public virtual string UserAlarm4_Label { get; set; }

		/// <summary>
		/// As with every UserAlarmN_Status, the name must match the pattern UserAlarm{N}_Status
		/// exactly, because DecodeUserAlarmStatus builds it from the alarm index.
		/// </summary>
		[UID("0064dc27-a3ac-47c5-891f-8b7a770d96c6")]
		[UILabel("Alarm 4 Status")]
		public virtual UInt16 UserAlarm4_Status { get; set; }

		[UID("bf00a6cd-3391-4916-912f-0c9f50857522")]
		[UILabel("Alarm 4 Current Value")]
		public virtual float UserAlarm4_CurrentValue { get; set; }

		[UID("e3eeca77-a9bc-4866-87a8-a7c2122e6a70")]
		[UILabel("Alarm 4 Instantaneous")]
		public virtual UInt16 UserAlarm4_Inst { get; set; }

		[UID("ad29bb0f-83b0-4aac-846e-4b2362288b51")]
		[UILabel("Alarm 4 Acknowledged")]
		public virtual UInt16 UserAlarm4_Ack { get; set; }

		[UID("0d23941e-bb59-4a3a-98ff-b1e31a71add1")]
		[UILabel("Alarm 4 Current Day")]
		public virtual UInt16 UserAlarm4_CurrentDay { get; set; }

		[UID("de6dc734-5a23-4ea1-a989-8904716f7902")]
		[UILabel("Alarm 4 Previous Day")]
		public virtual UInt16 UserAlarm4_PreviousDay { get; set; }

		[UID("b02ae070-5ea9-4424-9400-41923a468ece")]
		[UILabel("Alarm 4 Current Hour")]
		public virtual UInt16 UserAlarm4_CurrentHour { get; set; }

		[UID("ee2792f5-802d-4fd0-ba34-d037d9903d1e")]
		[UILabel("Alarm 4 Previous Hour")]
		public virtual UInt16 UserAlarm4_PreviousHour { get; set; }

		[UID("0deed30b-665b-4039-9439-381ad4d7ca5d")]
		[UILabel("Alarm 4 Current Month")]
		public virtual UInt16 UserAlarm4_CurrentMonth { get; set; }

		[UID("e37840b6-c3bf-41b1-8d58-08d54cbf0f18")]
		[UILabel("Alarm 4 Previous Month")]
		public virtual UInt16 UserAlarm4_PreviousMonth { get; set; }

		[UID("894d9b00-5504-4032-b621-82c84ea5cc14")]
		[UILabel("Alarm 4 Current Polling")]
		public virtual UInt16 UserAlarm4_CurrentPolling { get; set; }

		[UID("52cac284-a3e9-450e-b5b8-a9956f010f02")]
		[UILabel("Alarm 4 Previous Polling")]
		public virtual UInt16 UserAlarm4_PreviousPolling { get; set; }

		[UID("ea8f3559-7bfd-4181-a1bd-404862c76e13")]
		[UILabel("Alarm 5")]
		public virtual string UserAlarm5_Label { get; set; }

		[UID("87c82893-a137-4d00-81ef-2d93b5e14ed1")]
		[UILabel("Alarm 5 Status")]
		public virtual UInt16 UserAlarm5_Status { get; set; }

		[UID("f2af568f-0b3a-416b-88f4-f975c5c3fd9f")]
		[UILabel("Alarm 5 Current Value")]
		public virtual float UserAlarm5_CurrentValue { get; set; }

		[UID("dcf6fcdf-830f-4ee0-90c9-544638f9ceab")]
		[UILabel("Alarm 5 Instantaneous")]
		public virtual UInt16 UserAlarm5_Inst { get; set; }

		[UID("99df36c3-5ba4-4a02-b75a-f33d0dd8748b")]
		[UILabel("Alarm 5 Acknowledged")]
		public virtual UInt16 UserAlarm5_Ack { get; set; }

		[UID("934c31da-468f-474d-9194-5efd1de037cf")]
		[UILabel("Alarm 5 Current Day")]
		public virtual UInt16 UserAlarm5_CurrentDay { get; set; }

		[UID("4b29a8ff-bbd4-475f-a304-326c82a8941d")]
		[UILabel("Alarm 5 Previous Day")]
		public virtual UInt16 UserAlarm5_PreviousDay { get; set; }

		[UID("f8e1b4f7-5fbb-43c1-9c12-58616cda66b9")]
		[UILabel("Alarm 5 Current Hour")]
		public virtual UInt16 UserAlarm5_CurrentHour { get; set; }

		[UID("04389086-d752-4fe4-a24b-6964c3029eee")]
		[UILabel("Alarm 5 Previous Hour")]
		public virtual UInt16 UserAlarm5_PreviousHour { get; set; }

		[UID("946cc183-e302-4322-87c0-4faae3f4dda1")]
		[UILabel("Alarm 5 Current Month")]
		public virtual UInt16 UserAlarm5_CurrentMonth { get; set; }

		[UID("5a4b6bed-6ea4-4613-bc63-48b951e7d674")]
		[UILabel("Alarm 5 Previous Month")]
		public virtual UInt16 UserAlarm5_PreviousMonth { get; set; }

		[UID("410624fc-130e-44e9-a9b5-74befb624833")]
		[UILabel("Alarm 5 Current Polling")]
		public virtual UInt16 UserAlarm5_CurrentPolling { get; set; }

		[UID("642e32bb-c47f-404b-b38a-54ab5e4bc36c")]
		[UILabel("Alarm 5 Previous Polling")]
		public virtual UInt16 UserAlarm5_PreviousPolling { get; set; }

		[UID("25e6dd8c-5b81-4d1c-90a4-d90a5b2da907")]
		[UILabel("Alarm 6")]
		public virtual string UserAlarm6_Label { get; set; }

		[UID("fed7c122-2a1e-4f63-92f4-2ae79e5871b5")]
		[UILabel("Alarm 6 Status")]
		public virtual UInt16 UserAlarm6_Status { get; set; }

		[UID("39f04838-a8c3-4817-92c9-ba0597361297")]
		[UILabel("Alarm 6 Current Value")]
		public virtual float UserAlarm6_CurrentValue { get; set; }

		[UID("aafd67b7-1e08-423b-af08-1136133b7e61")]
		[UILabel("Alarm 6 Instantaneous")]
		public virtual UInt16 UserAlarm6_Inst { get; set; }

		/// <summary>
		/// The name must match UserAlarm{N}_Ack. DecodeUserAlarmStatus finds it by reflection and
		/// SumAlarmCounts references it directly, so both depend on it.
		/// </summary>
		[UID("ad6ca91a-f126-412f-a2ec-1102ee9cc895")]
		[UILabel("Alarm 6 Acknowledged")]
		public virtual UInt16 UserAlarm6_Ack { get; set; }

		[UID("c6ca0c5b-fac5-4838-b8e2-bc98c6b66428")]
		[UILabel("Alarm 6 Current Day")]
		public virtual UInt16 UserAlarm6_CurrentDay { get; set; }

		[UID("cebc60d2-bfcc-4c84-8ca5-c86330961921")]
		[UILabel("Alarm 6 Previous Day")]
		public virtual UInt16 UserAlarm6_PreviousDay { get; set; }

		[UID("5091c976-18cb-41a3-bff9-51e8e41e0aa9")]
		[UILabel("Alarm 6 Current Hour")]
		public virtual UInt16 UserAlarm6_CurrentHour { get; set; }

		[UID("0d59d161-602d-4950-a6e6-ea28af45069e")]
		[UILabel("Alarm 6 Previous Hour")]
		public virtual UInt16 UserAlarm6_PreviousHour { get; set; }

		[UID("c61eb2d5-eecf-477a-bfad-57af741a2a9b")]
		[UILabel("Alarm 6 Current Month")]
		public virtual UInt16 UserAlarm6_CurrentMonth { get; set; }

		[UID("a7d8ddcf-0ffb-4ddc-a2bb-1b5e9da0172b")]
		[UILabel("Alarm 6 Previous Month")]
		public virtual UInt16 UserAlarm6_PreviousMonth { get; set; }

		[UID("708b51c7-67a9-4354-9e3c-4fdbd59abbf4")]
		[UILabel("Alarm 6 Current Polling")]
		public virtual UInt16 UserAlarm6_CurrentPolling { get; set; }

		[UID("b7006a75-50f4-4438-973a-176be10adf27")]
		[UILabel("Alarm 6 Previous Polling")]
		public virtual UInt16 UserAlarm6_PreviousPolling { get; set; }

		[UID("a43b04fa-e155-4fd4-8a24-fe1bfef7cd3b")]
		[UILabel("Alarm 7")]
		public virtual string UserAlarm7_Label { get; set; }

		[UID("6381c971-aec6-4bfb-8f61-2b559abffd8f")]
		[UILabel("Alarm 7 Status")]
		public virtual UInt16 UserAlarm7_Status { get; set; }

		[UID("d9f8a613-1bea-450b-83f4-78a0f5ea303f")]
		[UILabel("Alarm 7 Current Value")]
		public virtual float UserAlarm7_CurrentValue { get; set; }

		/// <summary>
		/// DecodeUserInstStatus looks this up as the root string "UserAlarm7" plus "_Inst", so the
		/// name is fixed by that string literal as well as by the property.
		/// </summary>
		[UID("01d77268-0676-4e2d-8433-9529f8ae7139")]
		[UILabel("Alarm 7 Instantaneous")]
		public virtual UInt16 UserAlarm7_Inst { get; set; }

		[UID("7406133b-ece6-4eae-99a7-39d997832298")]
		[UILabel("Alarm 7 Acknowledged")]
		public virtual UInt16 UserAlarm7_Ack { get; set; }

		[UID("6407526c-d520-4352-a613-7c521d4db65e")]
		[UILabel("Alarm 7 Current Day")]
		public virtual UInt16 UserAlarm7_CurrentDay { get; set; }

		[UID("ef7f82f0-7c67-49a8-9419-524dd91d4430")]
		[UILabel("Alarm 7 Previous Day")]
		public virtual UInt16 UserAlarm7_PreviousDay { get; set; }

		[UID("13a14e33-594c-470c-8aa5-d44d67e95413")]
		[UILabel("Alarm 7 Current Hour")]
		public virtual UInt16 UserAlarm7_CurrentHour { get; set; }

		[UID("d81da553-b2a6-4782-a89f-9cf440d4f712")]
		[UILabel("Alarm 7 Previous Hour")]
		public virtual UInt16 UserAlarm7_PreviousHour { get; set; }

		[UID("510d8b22-d918-48ae-bf10-8956f9c099af")]
		[UILabel("Alarm 7 Current Month")]
		public virtual UInt16 UserAlarm7_CurrentMonth { get; set; }

		[UID("62f0a681-5b0c-4715-ac64-6bf7880325fe")]
		[UILabel("Alarm 7 Previous Month")]
		public virtual UInt16 UserAlarm7_PreviousMonth { get; set; }

		[UID("1c9a7fa9-24d5-46ca-af81-fc79ba0ae2d7")]
		[UILabel("Alarm 7 Current Polling")]
		public virtual UInt16 UserAlarm7_CurrentPolling { get; set; }

		[UID("18821391-22aa-4005-bcac-4c71ca164df4")]
		[UILabel("Alarm 7 Previous Polling")]
		public virtual UInt16 UserAlarm7_PreviousPolling { get; set; }

		[UID("c7d96e1d-d03e-41b9-b679-3a3885c4c7da")]
		[UILabel("Alarm 8")]
		public virtual string UserAlarm8_Label { get; set; }

		[UID("8017bf87-c88d-4ef8-a81d-48f88b01ba6e")]
		[UILabel("Alarm 8 Status")]
		public virtual UInt16 UserAlarm8_Status { get; set; }

		[UID("c510873f-40a3-485b-acf7-f7dda82b62dd")]
		[UILabel("Alarm 8 Current Value")]
		public virtual float UserAlarm8_CurrentValue { get; set; }

		[UID("59a30c42-f192-4e26-84cf-67a6fd810fa0")]
		[UILabel("Alarm 8 Instantaneous")]
		public virtual UInt16 UserAlarm8_Inst { get; set; }

		[UID("745e1630-af3a-4c81-a82e-babf21aae5a5")]
		[UILabel("Alarm 8 Acknowledged")]
		public virtual UInt16 UserAlarm8_Ack { get; set; }

		[UID("b20d7eb8-3b03-4384-b2f3-a0bd01055551")]
		[UILabel("Alarm 8 Current Day")]
		public virtual UInt16 UserAlarm8_CurrentDay { get; set; }

		[UID("a442464a-2899-46df-8b2b-27a3dd86515d")]
		[UILabel("Alarm 8 Previous Day")]
		public virtual UInt16 UserAlarm8_PreviousDay { get; set; }

		[UID("e6eacc40-36bc-4ffc-b2c5-8bcaa6d12226")]
		[UILabel("Alarm 8 Current Hour")]
		public virtual UInt16 UserAlarm8_CurrentHour { get; set; }

		[UID("47ca80c9-6ea0-48bc-a587-f04868263347")]
		[UILabel("Alarm 8 Previous Hour")]
		public virtual UInt16 UserAlarm8_PreviousHour { get; set; }

		[UID("d8be85c6-8265-42c9-8382-9a1a0aa47e0a")]
		[UILabel("Alarm 8 Current Month")]
		public virtual UInt16 UserAlarm8_CurrentMonth { get; set; }

		[UID("65be894f-78ce-4c2d-be14-d237d6d9a8a4")]
		[UILabel("Alarm 8 Previous Month")]
		public virtual UInt16 UserAlarm8_PreviousMonth { get; set; }

		[UID("fe571705-5b28-4c0a-8f51-c7d532309af5")]
		[UILabel("Alarm 8 Current Polling")]
		public virtual UInt16 UserAlarm8_CurrentPolling { get; set; }

		/// <summary>
		/// UserAlarm8 members close each user-alarm sum in SumAlarmCounts. Adding a ninth alarm
		/// would need matching members here, new terms there, and new calls in UpdateStatusGlyphs.
		/// </summary>
		[UID("3237c04f-1462-4baa-a6a4-87294e4b35e6")]
		[UILabel("Alarm 8 Previous Polling")]
		public virtual UInt16 UserAlarm8_PreviousPolling { get; set; }

		/// <summary>
		/// Numeric form of the active power source, kept alongside the text form below. Both share
		/// the same UILabel but have distinct UIDs, so anything keyed on UID treats them as two
		/// separate fields.
		/// </summary>
		[UID("ce7b4c0e-2137-4f15-8259-d082f2251ac2")]
		[UILabel("Active Power Source")]
		public virtual float ActivePowerSource { get; set; }

		/// <summary>
		/// Text form of the active power source; as a string auto-property it is null until
		/// assigned.
		/// </summary>
		[UID("ec3199e7-3b40-4827-97fb-c649be368703")]
		[UILabel("Active Power Source")]
		public virtual string ActivePowerSourceString { get; set; }

		/// <summary>
		/// The voltages, battery figures, temperature and CPU usage are all float. They carry
		/// fractional values and stay 0 until set.
		/// </summary>
		[UID("dfbe8479-3f5d-42e0-8f33-a7e859d21660")]
		[UILabel("Supply Voltage")]
		public virtual float SupplyVoltage { get; set; }

		[UID("5b7a945e-9f7a-48a7-ad86-715420f89f28")]
		[UILabel("Battery 1 Voltage")]
		public virtual float Battery1Voltage { get; set; }

		[UID("fed548c2-22d8-4fab-8a02-2bc0bb52110c")]
		[UILabel("Battery 1 Percent")]
		public virtual float Battery1Percent { get; set; }

		[UID("0c18a582-ae23-481c-aba5-06f01e4f3397")]
		[UILabel("Battery 1 Run Time")]
		public virtual float Battery1Runtime { get; set; }

		/// <summary>
		/// Battery 2 mirrors the Battery 1 voltage, percent and run-time trio with its own UIDs.
		/// </summary>
		[UID("1eaa7df9-eeeb-464c-a1c1-5bb86638f69f")]
		[UILabel("Battery 2 Voltage")]
		public virtual float Battery2Voltage { get; set; }

		[UID("5709c206-80d8-4079-90c9-cad995519802")]
		[UILabel("Battery 2 Percent")]
		public virtual float Battery2Percent { get; set; }

		[UID("9b12679c-48d5-4860-ac64-2dc257635594")]
		[UILabel("Battery 2 Run Time")]
		public virtual float Battery2Runtime { get; set; }

		[UID("e57b6c14-faf4-4f51-af10-3de2fee988f4")]
		[UILabel("Digital Voltage")]
		public virtual float DigitalVoltage { get; set; }

		[UID("1b0dbb8d-8162-46f3-9327-444e1c7d46bc")]
		[UILabel("Coin Voltage")]
		public virtual float CoinVoltage { get; set; }

		[UID("e11b7eb5-7769-4a82-9c26-b9a7efc416f1")]
		[UILabel("Expansion Voltage")]
		public virtual float ExpansionVoltage { get; set; }

		/// <summary>
		/// Device temperature is held as float, with no range enforced by the property.
		/// </summary>
		[UID("04d5c22d-4d24-487c-a4a9-68e644a6a16e")]
		[UILabel("Temperature")]
		public virtual float DeviceTemperature { get; set; }

		/// <summary>
		/// Labelled CPU Usage; nothing in the property clamps it to 0–100.
		/// </summary>
		[UID("9be20649-875f-4ece-8000-4c187d4d0e56")]
		[UILabel("CPU Usage")]
		public virtual float CPUPercentage { get; set; }

		/// <summary>
		/// UInt16 counter, so it can hold 0 to 65535.
		/// </summary>
		[UID("d082cbbf-bd20-4827-9cf7-b175ac09ca7e")]
		[UILabel("HART Config Counter")]
		public virtual UInt16 HARTConfigCounter { get; set; }

		/// <summary>
		/// Record totals and stored counts use UInt32 instead of UInt16, giving a range of 0 to
		/// 4,294,967,295. They are not among the values SumAlarmCounts adds up.
		/// </summary>
		[UID("b332c036-fb42-485b-b854-5fb56a273ae5")]
		[UILabel("Daily Total Records")]
		public virtual UInt32 DailyTotalRec { get; set; }

		[UID("f1f9cbf5-3b6c-46ff-ad5b-a3e2e9ca0dda")]
		[UILabel("Interval Total Records")]
		public virtual UInt32 IntervalTotalRec { get; set; }

		[UID("5b695ef5-e78c-47bd-9702-67f24ebf790d")]
		[UILabel("Monthly Total Records")]
		public virtual UInt32 MonthlyTotalRec { get; set; }

		[UID("b1fcedd6-0230-4a97-bd4b-e78cd3796e3f")]
		[UILabel("Event Total Records")]
		public virtual UInt32 EventTotalRec { get; set; }

		[UID("e02b2d98-8fe4-4d0d-a8c3-dea5c3d90567")]
		[UILabel("Alarm Total Records")]
		public virtual UInt32 AlarmTotalRec { get; set; }

		/// <summary>
		/// Each Stored value pairs with the Total value of the same record kind (daily, interval,
		/// monthly, event, alarm), and both are UInt32.
		/// </summary>
		[UID("2e1c1f87-2e75-447a-a1e9-e0c7c1908f60")]
		[UILabel("Daily Records Stored")]
		public virtual UInt32 DailyRecStored { get; set; }

		[UID("1c1ca49c-422e-4109-9bd6-4a26c0f11d6a")]
		[UILabel("Interval Records Stored")]
		public virtual UInt32 IntervalRecStored { get; set; }

		[UID("1ea9c1c0-b501-41af-ba99-2951d305816b")]
		[UILabel("Monthly Records Stored")]
		public virtual UInt32 MonthlyRecStored { get; set; }

		[UID("c5dd56ad-2a5d-47a5-90f1-8c92290d7045")]
		[UILabel("Event Records Stored")]
		public virtual UInt32 EventRecStored { get; set; }

		[UID("3553728b-dd0a-4f6a-9963-f79d8038820f")]
		[UILabel("Alarm Records Stored")]
		public virtual UInt32 AlarmRecStored { get; set; }

		/// <summary>
		/// UInt32 like the record counts, but it has no paired Total or Stored member.
		/// </summary>
		[UID("6af77a7d-9f9d-446f-a256-09fd06e67b6f")]
		[UILabel("Daily Head")]
		public virtual UInt32 DailyHead { get; set; }
	}
}
