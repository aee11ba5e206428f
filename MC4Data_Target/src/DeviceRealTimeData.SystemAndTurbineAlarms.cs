/*
 * Declares part of the partial DeviceRealTimeData class, derived from DataObject: public
 * auto-properties grouped per system alarm (5 to 7) and per turbine alarm (1 to 10), each tagged
 * with a UID attribute holding a GUID string. Most groups repeat one shape: a string Label, a
 * ushort Status beside a string StatusString, ushort HasAlarmed counters, _Prev partners for the
 * Ack, Day, Interval, Month and Polling counters, and a float CurrentValue. No logic lives here;
 * each property only stores what it is given, shares no state with the others and needs no call
 * order, so code that fills or reads them must keep related values in step itself.
 */
using MC4Core;

namespace MC4Data_Target
{
    public partial class DeviceRealTimeData : DataObject
    {
        /// <summary>
        /// The HasAlarmed values are ushort, so they hold 0 to 65535. Incrementing one with ++ or
        /// += 1 in an unchecked context wraps 65535 to 0 rather than throwing, while a checked
        /// context raises OverflowException instead.
        /// </summary>
        [UID("e14291ef-0869-4050-b4c1-72e5354fa310")]
        public ushort SystemAlarm5_HasAlarmed_Day { get; set; }
        [UID("2abaa312-c153-45a8-8d5a-0dd6215f0d0e")]
        public ushort SystemAlarm5_HasAlarmed_Interval { get; set; }
        /// <summary>
        /// The setter has no validation, so any value from 0 to 65535 is stored as given, and
        /// nothing clamps it or rejects it.
        /// </summary>
        [UID("f016137b-0a17-426e-bf9b-549843fcac3d")]
        public ushort SystemAlarm5_HasAlarmed_Month { get; set; }

        /// <summary>
        /// Assigning an int to this ushort needs an explicit cast, and that cast truncates silently
        /// when unchecked. For example, (ushort)70000 stores 4464, because 70000 - 65536 = 4464.
        /// </summary>
        [UID("def418d8-589c-43f2-b76a-ae33a7ae12f5")]
        public ushort SystemAlarm5_HasAlarmed_Polling { get; set; }

        /// <summary>
        /// This _Prev property is plain storage with its own backing field. Nothing in this class
        /// copies a current counter into it, so any before-and-after comparison depends on the
        /// writer copying the value across at the right moment.
        /// </summary>
        [UID("df5a5c3b-4b55-4ab0-9140-dab649b3e519")]
        public ushort SystemAlarm5_HasAlarmed_Ack_Prev { get; set; }
        [UID("c0d6a884-4eee-498a-bae9-50646300f32d")]
        public ushort SystemAlarm5_HasAlarmed_Day_Prev { get; set; }
        /// <summary>
        /// Subtracting a _Prev value from its current value promotes both ushorts to int. With a
        /// current value of 2 and this property at 5, the result is -3, and casting that back to
        /// ushort gives 65533. A caller computing a delta must therefore decide how to treat a
        /// counter that went down.
        /// </summary>
        [UID("33e62b57-c352-4a65-b736-74598170e024")]
        public ushort SystemAlarm5_HasAlarmed_Interval_Prev { get; set; }

        /// <summary>
        /// There is no initializer, so until something assigns it this reads 0, the ushort default.
        /// A comparison made before the first copy therefore sees 0 as the earlier value.
        /// </summary>
        [UID("4f00d7a8-5dd1-4e6c-92f3-da40c02b7f7e")]
        public ushort SystemAlarm5_HasAlarmed_Month_Prev { get; set; }

        [UID("8a3dd8db-52ec-45d3-9a14-dfb61302458a")]
        public ushort SystemAlarm5_HasAlarmed_Polling_Prev { get; set; }
        /// <summary>
        /// The float has a 24-bit significand, so it does not carry every integer exactly above
        /// 16777216. Storing 16777217 reads back as 16777216, and fractional readings keep only
        /// about seven significant digits.
        /// </summary>
        [UID("7377ea01-ed55-4038-9020-b346f3c3185e")]
        public float SystemAlarm5_CurrentValue { get; set; }

        /// <summary>
        /// Labels have no initializer, so they read null until assigned. Calling Label.Length on an
        /// unset label throws NullReferenceException, while string interpolation renders a null
        /// label as empty text.
        /// </summary>
        [UID("255ff29d-8194-484d-88cb-6a2e38a90670")]
        public string SystemAlarm6_Label { get; set; }
        /// <summary>
        /// Status is numeric and reads 0 until assigned. At this level, an unset status cannot be
        /// told apart from a status deliberately set to 0.
        /// </summary>
        [UID("27022470-9ffc-4950-b66b-fa914a35ff4b")]
        public ushort SystemAlarm6_Status { get; set; }

        /// <summary>
        /// StatusString is not derived from Status. Setting either one leaves the other unchanged,
        /// so the two can disagree unless the writer updates both.
        /// </summary>
        [UID("fb64d28a-641d-47dd-aeb2-efcfd4fa75fd")]
        public string SystemAlarm6_StatusString { get; set; }
        /// <summary>
        /// Inst has no _Prev partner in this group, unlike Ack, Day, Interval, Month and Polling.
        /// Code that walks the counter/_Prev pairs by name must skip it.
        /// </summary>
        [UID("a102e7c1-e5f3-4bfa-bd9e-d5f7d8ae4a78")]
        public ushort SystemAlarm6_HasAlarmed_Inst { get; set; }

        /// <summary>
        /// Ack is a ushort like the other HasAlarmed values, not a bool. A set-or-clear test must
        /// compare it against a number, and nothing here limits it to 0 or 1.
        /// </summary>
        [UID("84b37ddd-92c7-41cd-925e-4fc8f5ca8077")]
        public ushort SystemAlarm6_HasAlarmed_Ack { get; set; }
        /// <summary>
        /// Day, Interval and Month are three separate counters with no code tying them together.
        /// Resetting one leaves the others, and every _Prev property, untouched.
        /// </summary>
        [UID("900a0ae4-e3b8-4b81-98d5-e048106d9f33")]
        public ushort SystemAlarm6_HasAlarmed_Day { get; set; }
        [UID("3b41843b-86fb-4d73-be5f-9d27787ccfd7")]
        public ushort SystemAlarm6_HasAlarmed_Interval { get; set; }
        [UID("ed033d14-1e35-46d7-a161-70194cb63f3e")]
        public ushort SystemAlarm6_HasAlarmed_Month { get; set; }

        /// <summary>
        /// Writing Polling has no side effect on any other property, because each auto-property
        /// reads and writes only its own compiler-generated backing field.
        /// </summary>
        [UID("3f10c640-2ba9-45bd-9a7b-b2b7160e640e")]
        public ushort SystemAlarm6_HasAlarmed_Polling { get; set; }

        /// <summary>
        /// The five _Prev properties below mirror Ack, Day, Interval, Month and Polling one for
        /// one. Keeping each pair updated together is up to whichever code writes them.
        /// </summary>
        [UID("a6c04f44-27d8-4cf3-9710-82ab2e377935")]
        public ushort SystemAlarm6_HasAlarmed_Ack_Prev { get; set; }
        [UID("90a0f348-82c9-44c0-9885-9457fadba3d9")]
        public ushort SystemAlarm6_HasAlarmed_Day_Prev { get; set; }
        [UID("fd334a12-525a-49ab-8326-3bf244c94005")]
        public ushort SystemAlarm6_HasAlarmed_Interval_Prev { get; set; }

        /// <summary>
        /// Month_Prev and Month are only related by name. Comparing them with == is an exact
        /// numeric test, so 0 against 0 also counts as unchanged.
        /// </summary>
        [UID("de654563-ca00-43fe-a3f5-1beef0042814")]
        public ushort SystemAlarm6_HasAlarmed_Month_Prev { get; set; }

        [UID("5efd070d-d5e7-47e6-8182-b47cd0d2ab6c")]
        public ushort SystemAlarm6_HasAlarmed_Polling_Prev { get; set; }
        /// <summary>
        /// A float accepts NaN and the infinities. NaN compares unequal to everything, itself
        /// included, so an equality check against an earlier NaN reading always reports a change.
        /// </summary>
        [UID("1e0f4781-f181-4af5-89f3-5f9e79fbb715")]
        public float SystemAlarm6_CurrentValue { get; set; }

        /// <summary>
        /// Each UID attribute takes a compile-time constant string. This label's GUID differs from
        /// the matching SystemAlarm6 label's GUID, so a new alarm group needs a fresh GUID for
        /// every property, not a copied one.
        /// </summary>
        [UID("50acc24e-bd23-4177-94d6-822b8c06015c")]
        public string SystemAlarm7_Label { get; set; }
        /// <summary>
        /// Reading Status and StatusString together takes two separate property reads. With no lock
        /// here, a concurrent writer can change one of them between the two reads.
        /// </summary>
        [UID("0ef03f59-3520-4322-bba5-eb81fae6250d")]
        public ushort SystemAlarm7_Status { get; set; }

        /// <summary>
        /// An empty string and null are distinct values here. String == compares contents, so "" ==
        /// null is false.
        /// </summary>
        [UID("2674fb0d-6cba-4438-bb77-a245fda6c69d")]
        public string SystemAlarm7_StatusString { get; set; }
        [UID("fc72f46d-a7dc-424c-9859-8eca649ba085")]
        public ushort SystemAlarm7_HasAlarmed_Inst { get; set; }

        [UID("22e1ca44-ff61-4a02-94e3-760cf7ac6dec")]
        public ushort SystemAlarm7_HasAlarmed_Ack { get; set; }
        [UID("3dfa40d9-cd59-4426-b703-db1e8f67f976")]
        public ushort SystemAlarm7_HasAlarmed_Day { get; set; }
        [UID("47853707-bad0-49aa-8a56-84a5eaa3ecb9")]
        public ushort SystemAlarm7_HasAlarmed_Interval { get; set; }
        [UID("712adf4b-d4b6-4b13-ba04-164ed0870662")]
        public ushort SystemAlarm7_HasAlarmed_Month { get; set; }

        /// <summary>
        /// Polling follows the same ushort rules as the other counters. It wraps at 65535 in
        /// unchecked arithmetic and reads 0 before the first assignment.
        /// </summary>
        [UID("34a8dd35-92a6-4b03-b5e0-6d6591918e61")]
        public ushort SystemAlarm7_HasAlarmed_Polling { get; set; }

        [UID("cf48c3d0-d4b9-45a1-9ae1-fb5a6a02a399")]
        public ushort SystemAlarm7_HasAlarmed_Ack_Prev { get; set; }
        [UID("1430550e-b896-4ccd-b60f-d7963fbcec86")]
        public ushort SystemAlarm7_HasAlarmed_Day_Prev { get; set; }
        [UID("6d6aea27-8d35-4999-9997-82fed278aa05")]
        public ushort SystemAlarm7_HasAlarmed_Interval_Prev { get; set; }

        [UID("64b2cd2b-8a6d-4422-97fb-13ed169d7856")]
        public ushort SystemAlarm7_HasAlarmed_Month_Prev { get; set; }

        [UID("ab95450f-9b92-434a-bbab-96352b101b50")]
        public ushort SystemAlarm7_HasAlarmed_Polling_Prev { get; set; }
        /// <summary>
        /// Assigning a double needs an explicit cast or an f-suffixed literal. Casting a double
        /// above float's range of about 3.4e38 yields infinity rather than throwing.
        /// </summary>
        [UID("90d89377-053a-4489-8069-bb0520cfbe55")]
        public float SystemAlarm7_CurrentValue { get; set; }


        /// <summary>
        /// The turbine groups use the same member set and the same types as the system groups; only
        /// the name prefix and the GUIDs differ. Code that handles alarms by name pattern can apply
        /// one rule to both kinds.
        /// </summary>
        [UID("63e7f765-cb14-4820-bee0-8a0ea7a08ec6")]
        public string TurbineAlarm1_Label { get; set; }
        [UID("31caba8f-51f8-4691-94c3-088d262b0c6a")]
        public ushort TurbineAlarm1_Status { get; set; }

        [UID("8a493f4f-317a-4a41-afa5-5fad64054bb8")]
        public string TurbineAlarm1_StatusString { get; set; }
        /// <summary>
        /// As in the system groups, Inst stands alone here with no _Prev partner.
        /// </summary>
        [UID("00141bd3-6c58-4fe0-a5af-6a100841f3ce")]
        public ushort TurbineAlarm1_HasAlarmed_Inst { get; set; }

        [UID("cf3306d0-7d49-4969-8428-9e60f9349da4")]
        public ushort TurbineAlarm1_HasAlarmed_Ack { get; set; }
        /// <summary>
        /// A Day value read before Day_Prev is updated and one read after can differ. A caller that
        /// snapshots a pair should read both before writing either.
        /// </summary>
        [UID("2c5140c2-f258-44a0-af8f-748dc7a6fe07")]
        public ushort TurbineAlarm1_HasAlarmed_Day { get; set; }
        [UID("4de71f20-fd99-4705-ba9a-a66119c38b06")]
        public ushort TurbineAlarm1_HasAlarmed_Interval { get; set; }
        [UID("56673372-0164-4231-a1ef-0cb3a4ed7e50")]
        public ushort TurbineAlarm1_HasAlarmed_Month { get; set; }

        [UID("ee22bf62-b72e-45f6-b9ef-62074f2d30c6")]
        public ushort TurbineAlarm1_HasAlarmed_Polling { get; set; }

        /// <summary>
        /// Copying Ack into Ack_Prev overwrites the earlier stored value. If the copy runs before
        /// the comparison that needs it, the difference is lost.
        /// </summary>
        [UID("02a48f53-6ed1-4e2b-9944-13da19a7635c")]
        public ushort TurbineAlarm1_HasAlarmed_Ack_Prev { get; set; }
        [UID("64101f9e-bce6-4f4e-b364-72023a0b83c6")]
        public ushort TurbineAlarm1_HasAlarmed_Day_Prev { get; set; }
        [UID("fff45457-b51b-4d00-aba2-b143f7721d61")]
        public ushort TurbineAlarm1_HasAlarmed_Interval_Prev { get; set; }

        [UID("6c60a532-a20d-4ba8-8500-16dfb5e945ba")]
        public ushort TurbineAlarm1_HasAlarmed_Month_Prev { get; set; }

        [UID("5de9b809-3ed6-4b5c-8344-97dff163de5f")]
        public ushort TurbineAlarm1_HasAlarmed_Polling_Prev { get; set; }
        /// <summary>
        /// Widening this float to double is exact but exposes float rounding. For example, 0.1f
        /// becomes 0.100000001490116 when viewed as a double.
        /// </summary>
        [UID("92f73891-fa63-4160-b9b7-70bdccdbb3f4")]
        public float TurbineAlarm1_CurrentValue { get; set; }

        /// <summary>
        /// Reassigning a Label replaces the stored string reference. Strings are immutable, so an
        /// earlier reader holding the old label keeps its old text.
        /// </summary>
        [UID("4d792225-0c66-4d90-a6e7-da382a63bc49")]
        public string TurbineAlarm2_Label { get; set; }
        [UID("556422bd-ed8c-457a-9961-42f3ea8a511c")]
        public ushort TurbineAlarm2_Status { get; set; }

        [UID("7c4cd84a-bc4f-4efc-804a-4cfb53e2422c")]
        public string TurbineAlarm2_StatusString { get; set; }
        [UID("c7b7cb32-2361-41f5-a4ae-e1ef54b0e4ee")]
        public ushort TurbineAlarm2_HasAlarmed_Inst { get; set; }

        [UID("df548025-6de4-4051-8d45-fd92560a21e1")]
        public ushort TurbineAlarm2_HasAlarmed_Ack { get; set; }
        [UID("1e03129f-857c-40c0-a7a4-e880555f4322")]
        public ushort TurbineAlarm2_HasAlarmed_Day { get; set; }
        [UID("c6c43155-8486-4f56-aadc-3c58dfe5537c")]
        public ushort TurbineAlarm2_HasAlarmed_Interval { get; set; }
        [UID("fb5ba3d2-4730-4d10-8001-f16efd58b77b")]
        public ushort TurbineAlarm2_HasAlarmed_Month { get; set; }

        [UID("00bca587-cd67-4c2f-97ba-3b4894a0b347")]
        public ushort TurbineAlarm2_HasAlarmed_Polling { get; set; }

        [UID("9fd01959-8292-487b-b2b6-ff2e65da114f")]
        public ushort TurbineAlarm2_HasAlarmed_Ack_Prev { get; set; }
        [UID("bed99c4d-8286-4cf7-9442-36f17c177713")]
        public ushort TurbineAlarm2_HasAlarmed_Day_Prev { get; set; }
        [UID("3b02a6b1-4de1-4547-a56c-9872442d4b29")]
        public ushort TurbineAlarm2_HasAlarmed_Interval_Prev { get; set; }

        [UID("3b26f091-7a9c-4c0b-bc17-2e53d125b129")]
        public ushort TurbineAlarm2_HasAlarmed_Month_Prev { get; set; }
        /// <summary>
        /// Polling_Prev, like the other _Prev values, starts at the ushort default of 0, the same
        /// as its partner. Until either one is written, a comparison between them shows no change.
        /// </summary>
        [UID("b99cde02-ef0f-4333-9a0b-0381be7f7ec2")]
        public ushort TurbineAlarm2_HasAlarmed_Polling_Prev { get; set; }
        [UID("14c86b09-f306-49cb-a003-7ae93d47e3d2")]
        public float TurbineAlarm2_CurrentValue { get; set; }

        /// <summary>
        /// Like the other labels, this one accepts any string, including null. Nothing here trims
        /// it or checks its length.
        /// </summary>
        [UID("f2658277-7b1c-460b-9259-dd580cd175ef")]
        public string TurbineAlarm3_Label { get; set; }
        [UID("39217112-b887-4a0a-b219-9142e74ec215")]
        public ushort TurbineAlarm3_Status { get; set; }

        [UID("4752795b-8691-4956-9923-126ae637c4e9")]
        public string TurbineAlarm3_StatusString { get; set; }
        [UID("c2b0fdba-f72c-4577-9752-8696d10731ba")]
        public ushort TurbineAlarm3_HasAlarmed_Inst { get; set; }

        [UID("3d80c6a1-ba6b-4204-ad85-ecd6911aedbf")]
        public ushort TurbineAlarm3_HasAlarmed_Ack { get; set; }
        [UID("1abd8a5b-40d9-4ad6-8d84-01c38425588a")]
        public ushort TurbineAlarm3_HasAlarmed_Day { get; set; }
        [UID("57d39f0b-232a-4302-8112-1402634a98c0")]
        public ushort TurbineAlarm3_HasAlarmed_Interval { get; set; }
        [UID("fd1a8fe1-1f8f-4638-be96-59580433b93f")]
        public ushort TurbineAlarm3_HasAlarmed_Month { get; set; }

        [UID("07c73c1b-9963-403a-83db-3a23b66a7951")]
        public ushort TurbineAlarm3_HasAlarmed_Polling { get; set; }

        [UID("3efad9b2-cef6-4497-8807-e7479ed5679d")]
        public ushort TurbineAlarm3_HasAlarmed_Ack_Prev { get; set; }
        [UID("becaa80c-3e30-4e53-8add-7a13bf3ab1c9")]
        public ushort TurbineAlarm3_HasAlarmed_Day_Prev { get; set; }
        [UID("1cb4a9ae-ff3b-4f62-b798-a120d587c3c7")]
        public ushort TurbineAlarm3_HasAlarmed_Interval_Prev { get; set; }

        [UID("0edb72ee-aada-4736-9aa2-f6e0a938ab5f")]
        public ushort TurbineAlarm3_HasAlarmed_Month_Prev { get; set; }

        [UID("70a64a3a-3bce-4c76-8ca4-96f19fb036c8")]
        public ushort TurbineAlarm3_HasAlarmed_Polling_Prev { get; set; }
        /// <summary>
        /// CurrentValue is independent of Status and of the HasAlarmed counters. Writing a new
        /// reading triggers no count and changes no status here.
        /// </summary>
        [UID("17804aee-03bd-4d2f-bf0a-61a72d576415")]
        public float TurbineAlarm3_CurrentValue { get; set; }

        [UID("83458580-5137-4302-bed3-1ee1d6bc31ca")]
        public string TurbineAlarm4_Label { get; set; }
        [UID("62cffa08-ab6c-466f-812d-1fe851093d58")]
        public ushort TurbineAlarm4_Status { get; set; }

        [UID("2720b52f-58db-4d4a-b1e2-4645a3245352")]
        public string TurbineAlarm4_StatusString { get; set; }
        [UID("654906a3-07b5-4988-bd83-eaf772f42ef9")]
        public ushort TurbineAlarm4_HasAlarmed_Inst { get; set; }

        [UID("7b3db3fc-7636-4f2a-8e31-bc3a1c6cfac1")]
        public ushort TurbineAlarm4_HasAlarmed_Ack { get; set; }
        [UID("9e253adc-34b0-4cc2-8e9d-87351920ef67")]
        public ushort TurbineAlarm4_HasAlarmed_Day { get; set; }
        [UID("f3d143d2-05be-4b5f-97c5-7ea9b96b9e18")]
        public ushort TurbineAlarm4_HasAlarmed_Interval { get; set; }
        [UID("95451bdb-00e4-4024-b343-3c41e4541b82")]
        public ushort TurbineAlarm4_HasAlarmed_Month { get; set; }

        [UID("0b5b4c50-5071-419d-8e6c-2f6e6e438900")]
        public ushort TurbineAlarm4_HasAlarmed_Polling { get; set; }

        /// <summary>
        /// Writing a _Prev value has no effect on the counter it shadows, so a reset must assign
        /// both if they are meant to match.
        /// </summary>
        [UID("4168fa12-4168-4e2e-b25b-2cc52cba1a10")]
        public ushort TurbineAlarm4_HasAlarmed_Ack_Prev { get; set; }
        [UID("b014a0f2-86a0-4164-b4d8-382b9b7aa130")]
        public ushort TurbineAlarm4_HasAlarmed_Day_Prev { get; set; }
        [UID("fc8227f4-5433-4f5f-af00-41f21e87d228")]
        public ushort TurbineAlarm4_HasAlarmed_Interval_Prev { get; set; }

        [UID("96ab282b-7e08-4bd5-8c17-dc5631b96e8b")]
        public ushort TurbineAlarm4_HasAlarmed_Month_Prev { get; set; }

        [UID("fa3450fc-21d5-432b-8a81-c0c8c6f5ce3a")]
        public ushort TurbineAlarm4_HasAlarmed_Polling_Prev { get; set; }
        /// <summary>
        /// This float reads 0 until assigned, and 0 is indistinguishable from a measured reading of
        /// exactly zero.
        /// </summary>
        [UID("3c4c3847-75fb-4df4-b274-5a37650ac2f2")]
        public float TurbineAlarm4_CurrentValue { get; set; }

        /// <summary>
        /// This label carries its own GUID, as every property in the turbine groups does. Renaming
        /// the property in source leaves the GUID string unchanged.
        /// </summary>
        [UID("ea21a3b1-c8e3-42e8-985b-5fcc17db3e9b")]
        public string TurbineAlarm5_Label { get; set; }
        [UID("603d15b9-2921-4eff-8038-a6e6c9f6c929")]
        public ushort TurbineAlarm5_Status { get; set; }

        [UID("4f9e394e-44fb-4e5f-9bf8-2593831f2131")]
        public string TurbineAlarm5_StatusString { get; set; }
        [UID("b1e872d5-f32d-41d3-a6cd-df7ef06ead9d")]
        public ushort TurbineAlarm5_HasAlarmed_Inst { get; set; }

        [UID("d883eb45-8ca7-4569-9694-6ed042c4591c")]
        public ushort TurbineAlarm5_HasAlarmed_Ack { get; set; }
        [UID("7560c452-3248-48b5-aef7-3412bc5b0066")]
        public ushort TurbineAlarm5_HasAlarmed_Day { get; set; }
        [UID("dfd9f1f0-de1d-4295-9203-f6958eea4297")]
        public ushort TurbineAlarm5_HasAlarmed_Interval { get; set; }
        [UID("f5e768e4-97d8-4df1-931b-3b4226f1d273")]
        public ushort TurbineAlarm5_HasAlarmed_Month { get; set; }

        [UID("1f5afc2e-cb83-4d94-a3e6-1bd1570a15b0")]
        public ushort TurbineAlarm5_HasAlarmed_Polling { get; set; }

        [UID("ae7d22d7-2101-4765-8150-761b44a3707c")]
        public ushort TurbineAlarm5_HasAlarmed_Ack_Prev { get; set; }
        [UID("5f90112f-2f7a-4b0e-a111-f16f547946c7")]
        public ushort TurbineAlarm5_HasAlarmed_Day_Prev { get; set; }
        [UID("3bfb5f08-7166-4a84-92ef-be7e3938ace6")]
        public ushort TurbineAlarm5_HasAlarmed_Interval_Prev { get; set; }

        [UID("4eb4fd57-bfad-4872-a03f-abe362fb136b")]
        public ushort TurbineAlarm5_HasAlarmed_Month_Prev { get; set; }

        [UID("e04d69eb-79be-4c72-bded-87454992c4e6")]
        public ushort TurbineAlarm5_HasAlarmed_Polling_Prev { get; set; }
        /// <summary>
        /// Float arithmetic on this value rounds at each step. Compare readings within a tolerance
        /// rather than with ==, unless an exact match is intended.
        /// </summary>
        [UID("1ad29063-0286-4646-b96c-e78bd5600ecc")]
        public float TurbineAlarm5_CurrentValue { get; set; }

        [UID("b4bd81ba-2be2-4273-953c-75c8d0ccf669")]
        public string TurbineAlarm6_Label { get; set; }
        [UID("87b30aa1-1874-42ba-8635-75a4726e034d")]
        public ushort TurbineAlarm6_Status { get; set; }

        [UID("f524f427-f6fa-412f-bc15-5b739508d340")]
        public string TurbineAlarm6_StatusString { get; set; }
        [UID("49e27db7-25f6-457f-98ae-730d3e6b1087")]
        public ushort TurbineAlarm6_HasAlarmed_Inst { get; set; }

        [UID("a2702513-e917-4d54-a1ad-6103b52204b2")]
        public ushort TurbineAlarm6_HasAlarmed_Ack { get; set; }
        [UID("ab4b06e9-cb59-4153-a762-df563d7665e5")]
        public ushort TurbineAlarm6_HasAlarmed_Day { get; set; }
        [UID("948de917-0a56-4545-a289-df3e4bda6d77")]
        public ushort TurbineAlarm6_HasAlarmed_Interval { get; set; }
        [UID("e5a2dfc2-362a-4cec-8cb0-78f329c24e6a")]
        public ushort TurbineAlarm6_HasAlarmed_Month { get; set; }

        [UID("fe9e297b-b93d-4a9d-8db9-4e163c3a3cdc")]
        public ushort TurbineAlarm6_HasAlarmed_Polling { get; set; }

        [UID("92b2ae70-ef25-4b60-a218-36a8a76539cc")]
        public ushort TurbineAlarm6_HasAlarmed_Ack_Prev { get; set; }
        [UID("6d88c6bc-f390-4321-8527-ad82739ab227")]
        public ushort TurbineAlarm6_HasAlarmed_Day_Prev { get; set; }
        [UID("de7a5ac2-25bf-4411-994b-426d2fafed09")]
        public ushort TurbineAlarm6_HasAlarmed_Interval_Prev { get; set; }

        [UID("c57c985c-6c4c-4940-815c-e82161a14bca")]
        public ushort TurbineAlarm6_HasAlarmed_Month_Prev { get; set; }

        [UID("9b21c9dd-a53f-457e-a717-3d4f37ef84df")]
        public ushort TurbineAlarm6_HasAlarmed_Polling_Prev { get; set; }
        /// <summary>
        /// CurrentValue is the only float in each group. Everything else is ushort or string, so
        /// code that copies a group by type must handle this one separately.
        /// </summary>
        [UID("7db7fdfa-df13-4e71-bd91-d6e55c522d08")]
        public float TurbineAlarm6_CurrentValue { get; set; }

        [UID("a920e1ac-c6e7-40b5-980f-e755a54aae53")]
        public string TurbineAlarm7_Label { get; set; }
        [UID("d03558c0-5ba4-4461-8d40-8399d9998de6")]
        public ushort TurbineAlarm7_Status { get; set; }

        [UID("f465609a-c3c5-4126-9a74-dddf79f72420")]
        public string TurbineAlarm7_StatusString { get; set; }
        [UID("c49b9e04-eff3-4275-b9fb-a807792e45be")]
        public ushort TurbineAlarm7_HasAlarmed_Inst { get; set; }

        [UID("f14d09ff-05f2-4aa3-a7df-8be9159db7e3")]
        public ushort TurbineAlarm7_HasAlarmed_Ack { get; set; }
        [UID("be3b6893-ed48-4808-a7e1-8a3d1686a9cc")]
        public ushort TurbineAlarm7_HasAlarmed_Day { get; set; }
        [UID("1a3eb6df-648e-4c85-ae6c-6b79ffcdd227")]
        public ushort TurbineAlarm7_HasAlarmed_Interval { get; set; }
        [UID("6bb2e372-cf01-49c8-a4b0-db836a946a81")]
        public ushort TurbineAlarm7_HasAlarmed_Month { get; set; }

        [UID("842e869c-2041-4483-a23a-6ebc4072ee63")]
        public ushort TurbineAlarm7_HasAlarmed_Polling { get; set; }

        [UID("6ecfeac4-413a-4d4c-b365-4c5fbec72fef")]
        public ushort TurbineAlarm7_HasAlarmed_Ack_Prev { get; set; }
        [UID("a819c525-a589-4a7a-bace-c69e72962ca6")]
        public ushort TurbineAlarm7_HasAlarmed_Day_Prev { get; set; }
        [UID("b697d337-be00-4f87-bf60-831f806b5f81")]
        public ushort TurbineAlarm7_HasAlarmed_Interval_Prev { get; set; }

        [UID("8640249b-fca1-4c6c-8ae8-df16ab60cb18")]
        public ushort TurbineAlarm7_HasAlarmed_Month_Prev { get; set; }

        [UID("f393960d-964d-43ca-a3c4-2e2edcc9d7c1")]
        public ushort TurbineAlarm7_HasAlarmed_Polling_Prev { get; set; }
        /// <summary>
        /// A NaN or infinite reading is stored exactly as given, because no setter in this class
        /// checks the value.
        /// </summary>
        [UID("9b5de533-70d5-4968-9b64-e9427c5669ad")]
        public float TurbineAlarm7_CurrentValue { get; set; }

        [UID("c623c19b-18ef-4f13-90ec-336fa6b63642")]
        public string TurbineAlarm8_Label { get; set; }
        [UID("1285f0db-72fb-453d-b98a-9cb73273c3cf")]
        public ushort TurbineAlarm8_Status { get; set; }

        [UID("9c5774ab-9778-488c-b10b-7ffb77a1c56a")]
        public string TurbineAlarm8_StatusString { get; set; }
        [UID("74f71953-299f-41ac-8739-ebf6f3f44e94")]
        public ushort TurbineAlarm8_HasAlarmed_Inst { get; set; }

        [UID("cd13d4e1-1a4e-4f66-9a4f-af2884e74c2a")]
        public ushort TurbineAlarm8_HasAlarmed_Ack { get; set; }
        [UID("ef6f981b-a55b-4a40-a2be-c85eb5f40307")]
        public ushort TurbineAlarm8_HasAlarmed_Day { get; set; }
        [UID("6aae2aa6-2a24-4eb2-93b9-81a6a50c7328")]
        public ushort TurbineAlarm8_HasAlarmed_Interval { get; set; }
        [UID("43a8e4f3-7cd2-44b3-b000-cbe007f12c09")]
        public ushort TurbineAlarm8_HasAlarmed_Month { get; set; }

        [UID("ace6f4bd-94bf-4020-9589-b8eb51596794")]
        public ushort TurbineAlarm8_HasAlarmed_Polling { get; set; }

        [UID("f63d42a6-d171-4439-9f24-157af8fd3a90")]
        public ushort TurbineAlarm8_HasAlarmed_Ack_Prev { get; set; }
        [UID("660f8b79-9146-4eec-8828-8bccd6984caa")]
        public ushort TurbineAlarm8_HasAlarmed_Day_Prev { get; set; }
        [UID("e43b19e8-4851-4379-9702-e5bb0d7ca07b")]
        public ushort TurbineAlarm8_HasAlarmed_Interval_Prev { get; set; }

        [UID("64d4f070-edd0-42a2-863b-375c1cea3f88")]
        public ushort TurbineAlarm8_HasAlarmed_Month_Prev { get; set; }

        [UID("4b399094-d380-44c4-918a-86e65abec9c6")]
        public ushort TurbineAlarm8_HasAlarmed_Polling_Prev { get; set; }
        /// <summary>
        /// A value assigned here overwrites the previous reading, and no earlier reading is kept.
        /// </summary>
        [UID("254581ff-5345-4b81-bf36-d2a940b6ce66")]
        public float TurbineAlarm8_CurrentValue { get; set; }

        [UID("5b95d461-27da-4a6b-9f30-9beace29c74d")]
        public string TurbineAlarm9_Label { get; set; }
        [UID("9ecaabf2-663e-4c1e-a2b2-581ecde109fc")]
        public ushort TurbineAlarm9_Status { get; set; }

        [UID("01ed8dc8-1767-47d7-86fd-95152009b009")]
        public string TurbineAlarm9_StatusString { get; set; }
        [UID("7d42e07d-fbc0-4b7e-8b77-bde0239f3e8d")]
        public ushort TurbineAlarm9_HasAlarmed_Inst { get; set; }

        [UID("6adb6dcc-d061-4553-80b1-f816925454cb")]
        public ushort TurbineAlarm9_HasAlarmed_Ack { get; set; }
        [UID("cc60d655-50d9-4e6f-8f7f-a6d245779793")]
        public ushort TurbineAlarm9_HasAlarmed_Day { get; set; }
        [UID("93a444d9-923d-4694-81f8-68d53bd1a26f")]
        public ushort TurbineAlarm9_HasAlarmed_Interval { get; set; }
        [UID("8aae6db7-5daf-48f2-9b4a-b3376b0cb6f7")]
        public ushort TurbineAlarm9_HasAlarmed_Month { get; set; }

        [UID("1b6bbd42-3017-433c-b592-fb5f8bb77e7a")]
        public ushort TurbineAlarm9_HasAlarmed_Polling { get; set; }

        [UID("48807ab3-9e5e-4970-a84c-202f17e2b6da")]
        public ushort TurbineAlarm9_HasAlarmed_Ack_Prev { get; set; }
        [UID("1c8bc43c-d564-49f6-b37b-b54c9b872922")]
        public ushort TurbineAlarm9_HasAlarmed_Day_Prev { get; set; }
        [UID("6359772e-905b-4d38-ba45-7fb13dc1b629")]
        public ushort TurbineAlarm9_HasAlarmed_Interval_Prev { get; set; }

        [UID("849ee101-0058-41b5-8d01-488c71fd6c1b")]
        public ushort TurbineAlarm9_HasAlarmed_Month_Prev { get; set; }

        [UID("0f128c79-261b-4392-ac8d-12095bbffe81")]
        public ushort TurbineAlarm9_HasAlarmed_Polling_Prev { get; set; }
        /// <summary>
        /// A double literal such as 1.5 does not compile when assigned to this float. Use 1.5f or
        /// an explicit cast.
        /// </summary>
        [UID("341b7f7b-ae00-407d-b0c8-de2e0431e2a5")]
        public float TurbineAlarm9_CurrentValue { get; set; }

        /// <summary>
        /// Status, StatusString and the counters below follow the same independent-storage rules as
        /// the earlier groups.
        /// </summary>
        [UID("d0d3f468-7dd7-497b-ad2f-c6c1e737363c")]
        public string TurbineAlarm10_Label { get; set; }
        [UID("d93414f2-854f-43e4-89e3-dd9f3d53d510")]
        public ushort TurbineAlarm10_Status { get; set; }

        [UID("c4131bd2-2208-4680-9817-4d854a783ea1")]
        public string TurbineAlarm10_StatusString { get; set; }
        [UID("7e9b8041-847b-49ed-b979-8881d87aca20")]
        public ushort TurbineAlarm10_HasAlarmed_Inst { get; set; }

        [UID("82cde735-d29d-48a5-b2a6-ad7b24aaa88a")]
        public ushort TurbineAlarm10_HasAlarmed_Ack { get; set; }
        /// <summary>
        /// Day here wraps and defaults exactly like the other ushort counters. Nothing links it to
        /// Month or Interval.
        /// </summary>
        [UID("14b63492-2092-4c72-a4e6-bae1c9b6b152")]
        public ushort TurbineAlarm10_HasAlarmed_Day { get; set; }
        [UID("24049d6b-73d1-43f6-9ba7-bfb21a1bf339")]
        public ushort TurbineAlarm10_HasAlarmed_Interval { get; set; }
        [UID("fea1d6a6-cb36-4c7e-9e7a-e5cafe1ca5d6")]
        public ushort TurbineAlarm10_HasAlarmed_Month { get; set; }

        [UID("17c0954e-3b85-4d48-8c7f-aeffce5b900e")]
        public ushort TurbineAlarm10_HasAlarmed_Polling { get; set; }

        /// <summary>
        /// Ack_Prev stores only what it is given. Comparing it with Ack tells a change apart only
        /// if the writer copied Ack into it before Ack changed.
        /// </summary>
        [UID("55f85f66-dd8d-446b-9a9a-5e01ef6c0b5c")]
        public ushort TurbineAlarm10_HasAlarmed_Ack_Prev { get; set; }
    }
}
