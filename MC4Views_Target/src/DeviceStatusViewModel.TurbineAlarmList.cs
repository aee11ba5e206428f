/*
 * Holds the per-alarm state for turbine alarms 3 through 11 as plain settable properties on the
 * device-status view model: a text label, a status word, a floating-point current value,
 * instantaneous and acknowledged words, and current/previous counter pairs for day, hour, month
 * and polling. Nothing here computes, converts or validates. Values go in through the setters from
 * whatever assigns them, and come out through the getters, so this part of the class is storage
 * only. Every member is a public virtual auto-property tagged with a UID string and a UILabel
 * text, which other code can read by reflection. Alarms 3 to 10 repeat the same thirteen-member
 * layout in the same order.
 */
using MC4Core;
using MC4Data_Target;
using DevExpress.Mvvm.DataAnnotations;

namespace MC4Views_Target
{
    public partial class DeviceStatusViewModel : Level2PageBaseViewModel, ITitledPage
    {
		/// <summary>
		/// The label has no initializer, so it stays null until something assigns it, and a binding
		/// that reads it before then gets null. The property is virtual, so a derived type can
		/// override it. DevExpress POCO view models, from the imported DevExpress.Mvvm namespaces,
		/// add change notification by overriding virtual auto-properties like this one, so removing
		/// the modifier would cut that mechanism off if it is in use.
		/// </summary>
		[UID("f2658277-7b1c-460b-9259-dd580cd175ef")]
		[UILabel("Alarm 3")]
		public virtual string TurbineAlarm3_Label { get; set; }

		/// <summary>
		/// Status is a 16-bit unsigned word that starts at 0 and holds 0 to 65535. Assigning an int
		/// needs an explicit cast. In an unchecked context 65536 wraps to 0 and -1 becomes 65535,
		/// while a checked context throws OverflowException, so the assigning code decides what an
		/// out-of-range reading turns into.
		/// </summary>
		[UID("39217112-b887-4a0a-b219-9142e74ec215")]
		[UILabel("Alarm 3 Status")]
		public virtual ushort TurbineAlarm3_Status { get; set; }

		/// <summary>
		/// Current value is the only numeric member of each alarm typed as float instead of ushort,
		/// so it can carry fractions and negatives. A float keeps about seven significant digits:
		/// 16777217 assigned here reads back as 16777216, and 0.1 is stored as the nearest binary
		/// fraction. Compare it with a tolerance rather than ==.
		/// </summary>
		[UID("17804aee-03bd-4d2f-bf0a-61a72d576415")]
		[UILabel("Alarm 3 Current Value")]
		public virtual float TurbineAlarm3_CurrentValue { get; set; }

		/// <summary>
		/// Nothing in this file links the instantaneous, status and acknowledged words. Setting one
		/// leaves the other two unchanged, and each starts at 0 on its own.
		/// </summary>
		[UID("c2b0fdba-f72c-4577-9752-8696d10731ba")]
		[UILabel("Alarm 3 Instantaneous")]
		public virtual ushort TurbineAlarm3_Inst { get; set; }

		/// <summary>
		/// The acknowledged word is a bare auto-property, so writing it does not clear or change
		/// Status or Inst. Any acknowledgement rule has to live in the code that assigns these
		/// values.
		/// </summary>
		[UID("3d80c6a1-ba6b-4204-ad85-ecd6911aedbf")]
		[UILabel("Alarm 3 Acknowledged")]
		public virtual ushort TurbineAlarm3_Ack { get; set; }

		/// <summary>
		/// The counters come in current/previous pairs. No code here moves a current value into its
		/// previous partner, so a rollover has to assign both properties in the right order. Assign
		/// PreviousDay = CurrentDay first, then CurrentDay = 0. Done the other way round, the reset
		/// value is copied and the old count is lost.
		/// </summary>
		[UID("1abd8a5b-40d9-4ad6-8d84-01c38425588a")]
		[UILabel("Alarm 3 Current Day")]
		public virtual ushort TurbineAlarm3_CurrentDay { get; set; }

		/// <summary>
		/// Being ushort, a count above 65535 cannot be represented. An unchecked cast of 70000
		/// stores 4464, which is 70000 − 65536, with no error raised.
		/// </summary>
		[UID("becaa80c-3e30-4e53-8add-7a13bf3ab1c9")]
		[UILabel("Alarm 3 Previous Day")]
		public virtual ushort TurbineAlarm3_PreviousDay { get; set; }

		/// <summary>
		/// The hour pair follows the same pattern and conversion rules as the day pair above. A
		/// default of 0 looks the same as a genuine count of 0.
		/// </summary>
		[UID("57d39f0b-232a-4302-8112-1402634a98c0")]
		[UILabel("Alarm 3 Current Hour")]
		public virtual ushort TurbineAlarm3_CurrentHour { get; set; }

		[UID("1cb4a9ae-ff3b-4f62-b798-a120d587c3c7")]
		[UILabel("Alarm 3 Previous Hour")]
		public virtual ushort TurbineAlarm3_PreviousHour { get; set; }

		/// <summary>
		/// The month pair uses the same ushort type. Nothing here ties month values to the day or
		/// hour counters, so setting one never updates another.
		/// </summary>
		[UID("fd1a8fe1-1f8f-4638-be96-59580433b93f")]
		[UILabel("Alarm 3 Current Month")]
		public virtual ushort TurbineAlarm3_CurrentMonth { get; set; }

		[UID("0edb72ee-aada-4736-9aa2-f6e0a938ab5f")]
		[UILabel("Alarm 3 Previous Month")]
		public virtual ushort TurbineAlarm3_PreviousMonth { get; set; }

		/// <summary>
		/// The polling pair closes alarm 3's block. Like the other counters it has no setter logic,
		/// so repeated assignment of the same value is stored again without any check.
		/// </summary>
		[UID("07c73c1b-9963-403a-83db-3a23b66a7951")]
		[UILabel("Alarm 3 Current Polling")]
		public virtual ushort TurbineAlarm3_CurrentPolling { get; set; }

		[UID("70a64a3a-3bce-4c76-8ca4-96f19fb036c8")]
		[UILabel("Alarm 3 Previous Polling")]
		public virtual ushort TurbineAlarm3_PreviousPolling { get; set; }

		/// <summary>
		/// Alarm 4 repeats alarm 3 member for member. Only three things change between blocks: the
		/// number inside the property name, the number inside the UILabel text, and the UID string.
		/// </summary>
		[UID("83458580-5137-4302-bed3-1ee1d6bc31ca")]
		[UILabel("Alarm 4")]
		public virtual string TurbineAlarm4_Label { get; set; }

		[UID("62cffa08-ab6c-466f-812d-1fe851093d58")]
		[UILabel("Alarm 4 Status")]
		public virtual ushort TurbineAlarm4_Status { get; set; }

		[UID("3c4c3847-75fb-4df4-b274-5a37650ac2f2")]
		[UILabel("Alarm 4 Current Value")]
		public virtual float TurbineAlarm4_CurrentValue { get; set; }

		[UID("654906a3-07b5-4988-bd83-eaf772f42ef9")]
		[UILabel("Alarm 4 Instantaneous")]
		public virtual ushort TurbineAlarm4_Inst { get; set; }

		[UID("7b3db3fc-7636-4f2a-8e31-bc3a1c6cfac1")]
		[UILabel("Alarm 4 Acknowledged")]
		public virtual ushort TurbineAlarm4_Ack { get; set; }

		[UID("9e253adc-34b0-4cc2-8e9d-87351920ef67")]
		[UILabel("Alarm 4 Current Day")]
		public virtual ushort TurbineAlarm4_CurrentDay { get; set; }

		[UID("b014a0f2-86a0-4164-b4d8-382b9b7aa130")]
		[UILabel("Alarm 4 Previous Day")]
		public virtual ushort TurbineAlarm4_PreviousDay { get; set; }

		[UID("f3d143d2-05be-4b5f-97c5-7ea9b96b9e18")]
		[UILabel("Alarm 4 Current Hour")]
		public virtual ushort TurbineAlarm4_CurrentHour { get; set; }

		[UID("fc8227f4-5433-4f5f-af00-41f21e87d228")]
		[UILabel("Alarm 4 Previous Hour")]
		public virtual ushort TurbineAlarm4_PreviousHour { get; set; }

		[UID("95451bdb-00e4-4024-b343-3c41e4541b82")]
		[UILabel("Alarm 4 Current Month")]
		public virtual ushort TurbineAlarm4_CurrentMonth { get; set; }

		[UID("96ab282b-7e08-4bd5-8c17-dc5631b96e8b")]
		[UILabel("Alarm 4 Previous Month")]
		public virtual ushort TurbineAlarm4_PreviousMonth { get; set; }

		[UID("0b5b4c50-5071-419d-8e6c-2f6e6e438900")]
		[UILabel("Alarm 4 Current Polling")]
		public virtual ushort TurbineAlarm4_CurrentPolling { get; set; }

		[UID("fa3450fc-21d5-432b-8a81-c0c8c6f5ce3a")]
		[UILabel("Alarm 4 Previous Polling")]
		public virtual ushort TurbineAlarm4_PreviousPolling { get; set; }

		/// <summary>
		/// The UILabel text is a separate literal from the property name. Renaming a property
		/// leaves its displayed label unchanged, and editing the label leaves the name unchanged,
		/// so both have to be kept consistent by hand.
		/// </summary>
		[UID("ea21a3b1-c8e3-42e8-985b-5fcc17db3e9b")]
		[UILabel("Alarm 5")]
		public virtual string TurbineAlarm5_Label { get; set; }

		[UID("603d15b9-2921-4eff-8038-a6e6c9f6c929")]
		[UILabel("Alarm 5 Status")]
		public virtual ushort TurbineAlarm5_Status { get; set; }

		[UID("1ad29063-0286-4646-b96c-e78bd5600ecc")]
		[UILabel("Alarm 5 Current Value")]
		public virtual float TurbineAlarm5_CurrentValue { get; set; }

		[UID("b1e872d5-f32d-41d3-a6cd-df7ef06ead9d")]
		[UILabel("Alarm 5 Instantaneous")]
		public virtual ushort TurbineAlarm5_Inst { get; set; }

		[UID("d883eb45-8ca7-4569-9694-6ed042c4591c")]
		[UILabel("Alarm 5 Acknowledged")]
		public virtual ushort TurbineAlarm5_Ack { get; set; }

		[UID("7560c452-3248-48b5-aef7-3412bc5b0066")]
		[UILabel("Alarm 5 Current Day")]
		public virtual ushort TurbineAlarm5_CurrentDay { get; set; }

		[UID("5f90112f-2f7a-4b0e-a111-f16f547946c7")]
		[UILabel("Alarm 5 Previous Day")]
		public virtual ushort TurbineAlarm5_PreviousDay { get; set; }

		[UID("dfd9f1f0-de1d-4295-9203-f6958eea4297")]
		[UILabel("Alarm 5 Current Hour")]
		public virtual ushort TurbineAlarm5_CurrentHour { get; set; }

		[UID("3bfb5f08-7166-4a84-92ef-be7e3938ace6")]
		[UILabel("Alarm 5 Previous Hour")]
		public virtual ushort TurbineAlarm5_PreviousHour { get; set; }

		[UID("f5e768e4-97d8-4df1-931b-3b4226f1d273")]
		[UILabel("Alarm 5 Current Month")]
		public virtual ushort TurbineAlarm5_CurrentMonth { get; set; }

		[UID("4eb4fd57-bfad-4872-a03f-abe362fb136b")]
		[UILabel("Alarm 5 Previous Month")]
		public virtual ushort TurbineAlarm5_PreviousMonth { get; set; }

		[UID("1f5afc2e-cb83-4d94-a3e6-1bd1570a15b0")]
		[UILabel("Alarm 5 Current Polling")]
		public virtual ushort TurbineAlarm5_CurrentPolling { get; set; }

		[UID("e04d69eb-79be-4c72-bded-87454992c4e6")]
		[UILabel("Alarm 5 Previous Polling")]
		public virtual ushort TurbineAlarm5_PreviousPolling { get; set; }

		/// <summary>
		/// Every setter here is public and unchecked. Any holder of the view model can write any
		/// string, including null, into a label, and any value into the words and counters.
		/// </summary>
		[UID("b4bd81ba-2be2-4273-953c-75c8d0ccf669")]
		[UILabel("Alarm 6")]
		public virtual string TurbineAlarm6_Label { get; set; }

		[UID("87b30aa1-1874-42ba-8635-75a4726e034d")]
		[UILabel("Alarm 6 Status")]
		public virtual ushort TurbineAlarm6_Status { get; set; }

		[UID("7db7fdfa-df13-4e71-bd91-d6e55c522d08")]
		[UILabel("Alarm 6 Current Value")]
		public virtual float TurbineAlarm6_CurrentValue { get; set; }

		[UID("49e27db7-25f6-457f-98ae-730d3e6b1087")]
		[UILabel("Alarm 6 Instantaneous")]
		public virtual ushort TurbineAlarm6_Inst { get; set; }

		[UID("a2702513-e917-4d54-a1ad-6103b52204b2")]
		[UILabel("Alarm 6 Acknowledged")]
		public virtual ushort TurbineAlarm6_Ack { get; set; }

		[UID("ab4b06e9-cb59-4153-a762-df563d7665e5")]
		[UILabel("Alarm 6 Current Day")]
		public virtual ushort TurbineAlarm6_CurrentDay { get; set; }

		[UID("6d88c6bc-f390-4321-8527-ad82739ab227")]
		[UILabel("Alarm 6 Previous Day")]
		public virtual ushort TurbineAlarm6_PreviousDay { get; set; }

		[UID("948de917-0a56-4545-a289-df3e4bda6d77")]
		[UILabel("Alarm 6 Current Hour")]
		public virtual ushort TurbineAlarm6_CurrentHour { get; set; }

		[UID("de7a5ac2-25bf-4411-994b-426d2fafed09")]
		[UILabel("Alarm 6 Previous Hour")]
		public virtual ushort TurbineAlarm6_PreviousHour { get; set; }

		[UID("e5a2dfc2-362a-4cec-8cb0-78f329c24e6a")]
		[UILabel("Alarm 6 Current Month")]
		public virtual ushort TurbineAlarm6_CurrentMonth { get; set; }

		[UID("c57c985c-6c4c-4940-815c-e82161a14bca")]
		[UILabel("Alarm 6 Previous Month")]
		public virtual ushort TurbineAlarm6_PreviousMonth { get; set; }

		[UID("fe9e297b-b93d-4a9d-8db9-4e163c3a3cdc")]
		[UILabel("Alarm 6 Current Polling")]
		public virtual ushort TurbineAlarm6_CurrentPolling { get; set; }

		[UID("9b21c9dd-a53f-457e-a717-3d4f37ef84df")]
		[UILabel("Alarm 6 Previous Polling")]
		public virtual ushort TurbineAlarm6_PreviousPolling { get; set; }

		/// <summary>
		/// Code that lists these properties by reflection should not depend on declaration order.
		/// Type.GetProperties makes no ordering guarantee, so sort by name or UILabel text when
		/// order matters.
		/// </summary>
		[UID("a920e1ac-c6e7-40b5-980f-e755a54aae53")]
		[UILabel("Alarm 7")]
		public virtual string TurbineAlarm7_Label { get; set; }

		[UID("d03558c0-5ba4-4461-8d40-8399d9998de6")]
		[UILabel("Alarm 7 Status")]
		public virtual ushort TurbineAlarm7_Status { get; set; }

		[UID("9b5de533-70d5-4968-9b64-e9427c5669ad")]
		[UILabel("Alarm 7 Current Value")]
		public virtual float TurbineAlarm7_CurrentValue { get; set; }

		[UID("c49b9e04-eff3-4275-b9fb-a807792e45be")]
		[UILabel("Alarm 7 Instantaneous")]
		public virtual ushort TurbineAlarm7_Inst { get; set; }

		[UID("f14d09ff-05f2-4aa3-a7df-8be9159db7e3")]
		[UILabel("Alarm 7 Acknowledged")]
		public virtual ushort TurbineAlarm7_Ack { get; set; }

		[UID("be3b6893-ed48-4808-a7e1-8a3d1686a9cc")]
		[UILabel("Alarm 7 Current Day")]
		public virtual ushort TurbineAlarm7_CurrentDay { get; set; }

		[UID("a819c525-a589-4a7a-bace-c69e72962ca6")]
		[UILabel("Alarm 7 Previous Day")]
		public virtual ushort TurbineAlarm7_PreviousDay { get; set; }

		[UID("1a3eb6df-648e-4c85-ae6c-6b79ffcdd227")]
		[UILabel("Alarm 7 Current Hour")]
		public virtual ushort TurbineAlarm7_CurrentHour { get; set; }

		[UID("b697d337-be00-4f87-bf60-831f806b5f81")]
		[UILabel("Alarm 7 Previous Hour")]
		public virtual ushort TurbineAlarm7_PreviousHour { get; set; }

		[UID("6bb2e372-cf01-49c8-a4b0-db836a946a81")]
		[UILabel("Alarm 7 Current Month")]
		public virtual ushort TurbineAlarm7_CurrentMonth { get; set; }

		[UID("8640249b-fca1-4c6c-8ae8-df16ab60cb18")]
		[UILabel("Alarm 7 Previous Month")]
		public virtual ushort TurbineAlarm7_PreviousMonth { get; set; }

		[UID("842e869c-2041-4483-a23a-6ebc4072ee63")]
		[UILabel("Alarm 7 Current Polling")]
		public virtual ushort TurbineAlarm7_CurrentPolling { get; set; }

		[UID("f393960d-964d-43ca-a3c4-2e2edcc9d7c1")]
		[UILabel("Alarm 7 Previous Polling")]
		public virtual ushort TurbineAlarm7_PreviousPolling { get; set; }

		/// <summary>
		/// No member of alarm 8 records whether it has ever been assigned. A status of 0 or a
		/// current value of 0f can be either a real reading or the untouched default.
		/// </summary>
		[UID("c623c19b-18ef-4f13-90ec-336fa6b63642")]
		[UILabel("Alarm 8")]
		public virtual string TurbineAlarm8_Label { get; set; }

		[UID("1285f0db-72fb-453d-b98a-9cb73273c3cf")]
		[UILabel("Alarm 8 Status")]
		public virtual ushort TurbineAlarm8_Status { get; set; }

		[UID("254581ff-5345-4b81-bf36-d2a940b6ce66")]
		[UILabel("Alarm 8 Current Value")]
		public virtual float TurbineAlarm8_CurrentValue { get; set; }

		[UID("74f71953-299f-41ac-8739-ebf6f3f44e94")]
		[UILabel("Alarm 8 Instantaneous")]
		public virtual ushort TurbineAlarm8_Inst { get; set; }

		[UID("cd13d4e1-1a4e-4f66-9a4f-af2884e74c2a")]
		[UILabel("Alarm 8 Acknowledged")]
		public virtual ushort TurbineAlarm8_Ack { get; set; }

		[UID("ef6f981b-a55b-4a40-a2be-c85eb5f40307")]
		[UILabel("Alarm 8 Current Day")]
		public virtual ushort TurbineAlarm8_CurrentDay { get; set; }

		[UID("660f8b79-9146-4eec-8828-8bccd6984caa")]
		[UILabel("Alarm 8 Previous Day")]
		public virtual ushort TurbineAlarm8_PreviousDay { get; set; }

		[UID("6aae2aa6-2a24-4eb2-93b9-81a6a50c7328")]
		[UILabel("Alarm 8 Current Hour")]
		public virtual ushort TurbineAlarm8_CurrentHour { get; set; }

		[UID("e43b19e8-4851-4379-9702-e5bb0d7ca07b")]
		[UILabel("Alarm 8 Previous Hour")]
		public virtual ushort TurbineAlarm8_PreviousHour { get; set; }

		[UID("43a8e4f3-7cd2-44b3-b000-cbe007f12c09")]
		[UILabel("Alarm 8 Current Month")]
		public virtual ushort TurbineAlarm8_CurrentMonth { get; set; }

		[UID("64d4f070-edd0-42a2-863b-375c1cea3f88")]
		[UILabel("Alarm 8 Previous Month")]
		public virtual ushort TurbineAlarm8_PreviousMonth { get; set; }

		[UID("ace6f4bd-94bf-4020-9589-b8eb51596794")]
		[UILabel("Alarm 8 Current Polling")]
		public virtual ushort TurbineAlarm8_CurrentPolling { get; set; }

		[UID("4b399094-d380-44c4-918a-86e65abec9c6")]
		[UILabel("Alarm 8 Previous Polling")]
		public virtual ushort TurbineAlarm8_PreviousPolling { get; set; }

		/// <summary>
		/// The float current value can hold NaN or infinity. NaN compares unequal to itself with
		/// ==, so a check written as value == previous never treats two NaN readings as the same.
		/// </summary>
		[UID("5b95d461-27da-4a6b-9f30-9beace29c74d")]
		[UILabel("Alarm 9")]
		public virtual string TurbineAlarm9_Label { get; set; }

		[UID("9ecaabf2-663e-4c1e-a2b2-581ecde109fc")]
		[UILabel("Alarm 9 Status")]
		public virtual ushort TurbineAlarm9_Status { get; set; }

		[UID("341b7f7b-ae00-407d-b0c8-de2e0431e2a5")]
		[UILabel("Alarm 9 Current Value")]
		public virtual float TurbineAlarm9_CurrentValue { get; set; }

		[UID("7d42e07d-fbc0-4b7e-8b77-bde0239f3e8d")]
		[UILabel("Alarm 9 Instantaneous")]
		public virtual ushort TurbineAlarm9_Inst { get; set; }

		[UID("6adb6dcc-d061-4553-80b1-f816925454cb")]
		[UILabel("Alarm 9 Acknowledged")]
		public virtual ushort TurbineAlarm9_Ack { get; set; }

		[UID("cc60d655-50d9-4e6f-8f7f-a6d245779793")]
		[UILabel("Alarm 9 Current Day")]
		public virtual ushort TurbineAlarm9_CurrentDay { get; set; }

		[UID("1c8bc43c-d564-49f6-b37b-b54c9b872922")]
		[UILabel("Alarm 9 Previous Day")]
		public virtual ushort TurbineAlarm9_PreviousDay { get; set; }

		[UID("93a444d9-923d-4694-81f8-68d53bd1a26f")]
		[UILabel("Alarm 9 Current Hour")]
		public virtual ushort TurbineAlarm9_CurrentHour { get; set; }

		[UID("6359772e-905b-4d38-ba45-7fb13dc1b629")]
		[UILabel("Alarm 9 Previous Hour")]
		public virtual ushort TurbineAlarm9_PreviousHour { get; set; }

		[UID("8aae6db7-5daf-48f2-9b4a-b3376b0cb6f7")]
		[UILabel("Alarm 9 Current Month")]
		public virtual ushort TurbineAlarm9_CurrentMonth { get; set; }

		[UID("849ee101-0058-41b5-8d01-488c71fd6c1b")]
		[UILabel("Alarm 9 Previous Month")]
		public virtual ushort TurbineAlarm9_PreviousMonth { get; set; }

		[UID("1b6bbd42-3017-433c-b592-fb5f8bb77e7a")]
		[UILabel("Alarm 9 Current Polling")]
		public virtual ushort TurbineAlarm9_CurrentPolling { get; set; }

		[UID("0f128c79-261b-4392-ac8d-12095bbffe81")]
		[UILabel("Alarm 9 Previous Polling")]
		public virtual ushort TurbineAlarm9_PreviousPolling { get; set; }

		/// <summary>
		/// Names follow the pattern TurbineAlarm{n}_{Field} with no zero padding. For n = 10, a
		/// name built by formatting gives "TurbineAlarm10_Status", which matches this declaration,
		/// while a padded form such as "TurbineAlarm010_Status" would match nothing.
		/// </summary>
		[UID("d0d3f468-7dd7-497b-ad2f-c6c1e737363c")]
		[UILabel("Alarm 10")]
		public virtual string TurbineAlarm10_Label { get; set; }

		[UID("d93414f2-854f-43e4-89e3-dd9f3d53d510")]
		[UILabel("Alarm 10 Status")]
		public virtual ushort TurbineAlarm10_Status { get; set; }

		[UID("37a9cfa2-67d2-49e4-bb21-3f39d07e3b71")]
		[UILabel("Alarm 10 Current Value")]
		public virtual float TurbineAlarm10_CurrentValue { get; set; }

		[UID("7e9b8041-847b-49ed-b979-8881d87aca20")]
		[UILabel("Alarm 10 Instantaneous")]
		public virtual ushort TurbineAlarm10_Inst { get; set; }

		[UID("82cde735-d29d-48a5-b2a6-ad7b24aaa88a")]
		[UILabel("Alarm 10 Acknowledged")]
		public virtual ushort TurbineAlarm10_Ack { get; set; }

		[UID("14b63492-2092-4c72-a4e6-bae1c9b6b152")]
		[UILabel("Alarm 10 Current Day")]
		public virtual ushort TurbineAlarm10_CurrentDay { get; set; }

		[UID("11783dcf-9038-4a6d-95a4-d3a371ada2fc")]
		[UILabel("Alarm 10 Previous Day")]
		public virtual ushort TurbineAlarm10_PreviousDay { get; set; }

		[UID("24049d6b-73d1-43f6-9ba7-bfb21a1bf339")]
		[UILabel("Alarm 10 Current Hour")]
		public virtual ushort TurbineAlarm10_CurrentHour { get; set; }

		[UID("94b0b6b1-09ed-47f5-8689-32f27b4f30b1")]
		[UILabel("Alarm 10 Previous Hour")]
		public virtual ushort TurbineAlarm10_PreviousHour { get; set; }

		[UID("fea1d6a6-cb36-4c7e-9e7a-e5cafe1ca5d6")]
		[UILabel("Alarm 10 Current Month")]
		public virtual ushort TurbineAlarm10_CurrentMonth { get; set; }

		[UID("9b925895-5371-4f72-b7bd-73f1292165a9")]
		[UILabel("Alarm 10 Previous Month")]
		public virtual ushort TurbineAlarm10_PreviousMonth { get; set; }

		[UID("17c0954e-3b85-4d48-8c7f-aeffce5b900e")]
		[UILabel("Alarm 10 Current Polling")]
		public virtual ushort TurbineAlarm10_CurrentPolling { get; set; }

		[UID("96dfa8a4-ec49-450c-ab08-3b0549fcf869")]
		[UILabel("Alarm 10 Previous Polling")]
		public virtual ushort TurbineAlarm10_PreviousPolling { get; set; }

		/// <summary>
		/// Alarm 11 keeps the same member types as the earlier alarms: a string label, a ushort
		/// status and a float current value.
		/// </summary>
		[UID("061c0e77-a5c6-4329-87f3-b65a792434ea")]
		[UILabel("Alarm 11")]
		public virtual string TurbineAlarm11_Label { get; set; }

		[UID("14b9164b-be7b-44a2-9fa1-8b244e196912")]
		[UILabel("Alarm 11 Status")]
		public virtual ushort TurbineAlarm11_Status { get; set; }

		[UID("9de8867c-c522-4ff7-b305-2ff2d3b00361")]
		[UILabel("Alarm 11 Current Value")]
		public virtual float TurbineAlarm11_CurrentValue { get; set; }

		[UID("3d05ac8d-e1b6-4cb3-844b-94ea06ed1866")]
		[UILabel("Alarm 11 Instantaneous")]
		public virtual ushort TurbineAlarm11_Inst { get; set; }

		[UID("65ef32aa-a180-4117-bf21-44d9ba31e4a4")]
		[UILabel("Alarm 11 Acknowledged")]
		public virtual ushort TurbineAlarm11_Ack { get; set; }

		[UID("421d4384-2799-47ec-bf46-1ad544b69c42")]
		[UILabel("Alarm 11 Current Day")]
		public virtual ushort TurbineAlarm11_CurrentDay { get; set; }

		/// <summary>
		/// This previous-day counter is the last member in this part of the class. It follows the
		/// same ushort range and conversion rules as the other counters.
		/// </summary>
		[UID("60985fec-5ac8-4aaf-9014-b2b98ef138e9")]
		[UILabel("Alarm 11 Previous Day")]
		public virtual ushort TurbineAlarm11_PreviousDay { get; set; }
	}
}
