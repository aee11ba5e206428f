/*
 * Declares a large set of device readings and settings as plain auto-properties on a DataObject
 * subclass, each tagged with a UID attribute holding its own GUID string. No member here computes,
 * validates or converts anything: a value is whatever the last setter stored, and an unset value
 * keeps its type default (0 for numbers, null for strings, DateTime.MinValue for the DateTime).
 * The names fall into families that often come in pairs, such as a trailing-underscore form beside
 * a plain form, or a GAL-suffixed form beside an unsuffixed one. Each is a separate property, and
 * nothing in this class keeps the members of a pair in step.
 */
namespace MC4Data_Target
{
    using System;

    public partial class DeviceRealTimeData : DataObject
    {
        /// <summary>
        /// Private 64-bit field that starts at 0. Unlike every property below it, it carries no UID
        /// attribute.
        /// </summary>
        private long RealDateTime_bytes;

        /// <summary>
        /// T1_GrandMantissa (float) and T1_GrandInteger (uint) are two independent properties of
        /// different types. Nothing here joins them, so a caller that treats them as one figure
        /// must combine them itself and should read both from the same update.
        /// </summary>
        [UID("e7d7c13f-b518-4416-bc21-b9f04d0f2ec5")]
        public float T1_GrandMantissa { get; set; }
        [UID("37d02701-8ba9-4c5e-ae26-ad3ec90aeefa")]
        public uint T1_GrandInteger { get; set; }
        /// <summary>
        /// JerryConfig through LastByte are unsigned 32-bit values, so each can hold 0 to
        /// 4,294,967,295. The class stores them with no range checks.
        /// </summary>
        [UID("66ce3967-0dad-4f46-b1be-2d79e62e086f")]
        public uint JerryConfig { get; set; }
        [UID("815f601b-6a3e-4b89-909c-652e6166d8ae")]
        public uint HourlyLogs { get; set; }
        [UID("21a9d4f1-20e3-4d7a-88fa-7f129421ed63")]
        public uint DailyLogs { get; set; }
        [UID("b15db4b0-9706-4f70-be2b-31c91e74d9bb")]
        public uint MonthlyLogs { get; set; }
        [UID("cb158bd9-df17-49fc-90d2-160d4b28afd1")]
        public uint EventLog { get; set; }
        [UID("04eaacbf-1136-4ee5-817d-ba44dc544c7d")]
        public uint AlarmLog { get; set; }
        [UID("af4cafa3-a4d9-4430-a2b0-f0055c9ac0ab")]
        public uint LastByte { get; set; }
        /// <summary>
        /// ProductCode, DataFieldTableNumber and FirmwareVersion are 16-bit unsigned (0 to 65,535),
        /// while the two date values just below are 32-bit. A source value wider than 16 bits must
        /// be narrowed by the caller before it can be assigned here, and C# requires an explicit
        /// cast for that.
        /// </summary>
        [UID("16f32391-8603-4c46-bc55-d8831b774f4e")]
        public ushort ProductCode { get; set; }
        [UID("162429fb-154e-44c1-b23d-cf15fe7ebd0b")]
        public ushort DataFieldTableNumber { get; set; }
        [UID("28b76257-9e9e-4553-a82d-ac9e4310bc27")]
        public ushort FirmwareVersion { get; set; }
        /// <summary>
        /// ManufactureDate and SalesDate are raw uint values, not DateTime. Any conversion to a
        /// calendar date is left to whoever reads them, and nothing here checks that the stored
        /// number forms a valid date.
        /// </summary>
        [UID("d1a0e26c-6492-498d-9741-b8509c9985cb")]
        public uint ManufactureDate { get; set; }
        [UID("d8007849-9f89-4ea1-bc23-1e21824383aa")]
        public uint SalesDate { get; set; }
        /// <summary>
        /// The serial number is held as two independent uint halves, SerialNumberHigh and
        /// SerialNumberLow. Setting one never changes the other, so both must be assigned to
        /// replace a serial number.
        /// </summary>
        [UID("662d145f-fa72-4ccf-8505-f73371b267bc")]
        public uint SerialNumberHigh { get; set; }
        [UID("ee5fc114-cfbc-4a8b-aabd-74578137e9fa")]
        public uint SerialNumberLow { get; set; }
        /// <summary>
        /// The calibration values mix types: the two clock calibrations are ushort, while
        /// TemperatureCalibration is a float. Only the temperature value can therefore hold a
        /// fraction or a negative number.
        /// </summary>
        [UID("2f0a3a43-3552-4c72-9048-b8e2aa5ead73")]
        public ushort ExtClockCalibration { get; set; }
        [UID("588c513a-8d1a-4711-bb6f-25ddd1115066")]
        public float TemperatureCalibration { get; set; }
        [UID("cdd53113-26c8-427c-9a85-b9b6932f5d31")]
        public ushort IntClockCalibration { get; set; }
        /// <summary>
        /// The RT_ clock parts keep year, month, day, hour, minute and second as separate ushort
        /// values with no cross-checks. An impossible combination such as month 13, or day 31 in a
        /// 30-day month, can be stored, and passing it to the DateTime constructor would throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        [UID("b8f636a5-2fe0-4dbc-800d-afea0c011761")]
        public ushort RT_RealYear { get; set; }
        [UID("1b2d14a5-52f8-4681-ba1e-779cb4fdd90b")]
        public ushort RT_RealMonth { get; set; }
        [UID("23739112-f3ff-4a76-ade7-3ad1ff9c3406")]
        public ushort RT_RealDay { get; set; }
        [UID("4bc02aeb-ff63-445d-b1d7-0dc112e96bfb")]
        public ushort RT_RealHour { get; set; }
        [UID("5f93c271-a037-46b9-81c2-ed25d534efc0")]
        public ushort RT_RealMinute { get; set; }
        [UID("841f523c-a875-4b14-bf6e-ed91ec29a2e6")]
        public ushort RT_RealSecond { get; set; }
        [UID("bc92b6c9-a38e-4e24-954e-9c26ba10f515")]
        public ushort RT_Keypad { get; set; }
        /// <summary>
        /// RT_RealDate, RT_RealTime, RT_DayOfWeek and RT_SecondsElapsedInDay are uint and
        /// independent of the ushort parts above. If only one set is updated, they can disagree
        /// with each other.
        /// </summary>
        [UID("1ba30a0e-9565-4c87-8de9-e90cae33e79d")]
        public uint RT_RealDate { get; set; }
        [UID("e23cc851-6cd0-4839-833f-17a71df3e1d5")]
        public uint RT_RealTime { get; set; }
        [UID("af362224-0e1e-4af5-8770-3e7b646e9ba4")]
        public uint RT_DayOfWeek { get; set; }
        [UID("6dafb76a-edd3-4ef4-bd0d-85e8ece3e543")]
        public uint RT_SecondsElapsedInDay { get; set; }
        /// <summary>
        /// The BLE timing, save-pending and sleep-level values are ushort. RT_CpuPercentage is the
        /// only float in the RT_ block.
        /// </summary>
        [UID("b7aa4784-f1e9-4caa-b064-a2dd3bd7441e")]
        public ushort RT_BleSessionTime { get; set; }
        [UID("0664a46a-c228-4aed-a2e8-d2ec1a352d67")]
        public ushort RT_BleAdvertiseTime { get; set; }
        [UID("b1cfde18-6bc4-4116-8947-53f207148f89")]
        public ushort RT_ConfigSavePending { get; set; }
        [UID("03d53044-7add-4d6d-b8cf-bd1af2345507")]
        public ushort RT_SleepLevelMin { get; set; }
        [UID("1a86b57e-7dac-4d64-8a56-7646cfe3cffb")]
        public ushort RT_SleepLevelMax { get; set; }
        [UID("9be20649-875f-4ece-8000-4c187d4d0e56")]
        public float RT_CpuPercentage { get; set; }
        /// <summary>
        /// The trailing-underscore group runs from HourlyRecordPointer_ to T1ActiveKFactor_ and
        /// stores even pointers and counters as float. A float represents every whole number
        /// exactly only up to 16,777,216 (2^24). Above that, a count of 16,777,217 is stored as
        /// 16,777,216, so increments of 1 can be lost.
        /// </summary>
        [UID("894def8c-f9c1-4aec-acb2-aa44f96a0447")]
        public float HourlyRecordPointer_ { get; set; }
        [UID("cba28e28-99ea-40d7-b3ec-10eff31e3060")]
        public float DailyRecordPointer_ { get; set; }
        [UID("d2ca5d7f-1d54-4f79-9149-e22f6555d63a")]
        public float UserEventCounter_ { get; set; }
        /// <summary>
        /// These date and time parts are ushort, while RealDate and RealTime further down are
        /// float. Moving a value between the two forms needs an explicit conversion.
        /// </summary>
        [UID("53f83b6a-9d79-45e7-96ae-bc7717238b55")]
        public ushort RealDateYear_ { get; set; }
        [UID("a287f513-dca8-478f-9bdb-70888d81bba2")]
        public ushort RealDateMonth_ { get; set; }
        [UID("e1134234-23ea-4d0c-894e-6f1b4cb479be")]
        public ushort RealDateDay_ { get; set; }
        [UID("c31ad320-0526-481c-ab12-9dda8f09fb90")]
        public ushort RealTimeHour_ { get; set; }
        [UID("bae5f87e-c9c7-4943-9600-9c70d8e3231b")]
        public ushort RealTimeMin_ { get; set; }
        [UID("170ef845-f5dc-4c3a-9711-4dcd26ef989c")]
        public ushort RealTimeSec_ { get; set; }
        /// <summary>
        /// These T1 totals, run times and previous-period figures appear again further down under
        /// the same names without the underscore. The two sets are independent storage, and nothing
        /// here copies between them.
        /// </summary>
        [UID("d303db78-2778-47f5-b54b-59ff578c478b")]
        public float T1GrandTotal_ { get; set; }
        [UID("bf144098-43c1-4a00-9476-579ca3b1c7ac")]
        public float T1InstantaneousFlowRate_ { get; set; }
        [UID("94e068a2-ccf2-4e13-927d-f5a86662ecfd")]
        public float T1DailyTotal_ { get; set; }
        [UID("a276fd1f-77b8-49fd-8591-234c340b3fb4")]
        public float T1DailyRunTime_ { get; set; }
        [UID("7bbfe93f-b3b1-4b60-bba0-a0f0069ef501")]
        public float T1HourlyTotal_ { get; set; }
        [UID("0ffa28b8-303b-432e-bc1c-1a2e664fa7f3")]
        public float T1HourlyRunTime_ { get; set; }
        [UID("eb7384c2-c101-47d8-82ed-68b91a0acc23")]
        public float T1PollingTotal_ { get; set; }
        [UID("d1fac87b-f75c-4568-875a-a3add9ead3cf")]
        public float T1PollingRunTime_ { get; set; }
        [UID("ee5564c4-61d2-4be6-adef-bfdf9ce8ba94")]
        public float T1PreviousDay_ { get; set; }
        [UID("8caefa91-635b-4b66-99c2-a3c77495e0c6")]
        public float T1PreviousDayRunTime_ { get; set; }
        [UID("824d9475-cb1d-480b-b557-224002ac83b9")]
        public float T1PreviousHour_ { get; set; }
        [UID("ff8deccf-f582-413e-86e9-70ceed3faccd")]
        public float T1PreviousHourRunTime_ { get; set; }
        [UID("2fc1ab51-c5f8-4478-adbb-be496bed4c99")]
        public float T1PreviousPollingTotal_ { get; set; }
        [UID("b9878258-ca1b-4400-a286-d36ac3a540c9")]
        public float T1PreviousPollingRunTime_ { get; set; }
        [UID("90d88488-3090-48a0-a1bf-0455b5aa0ddf")]
        public float T1PollingIndex_ { get; set; }
        /// <summary>
        /// These underscore-suffixed temperature and voltage readings parallel
        /// InternalTemperature_degC, Power_SupplyVoltageV and Power_BatteryVoltage1V further down,
        /// but they are separate properties.
        /// </summary>
        [UID("42099506-0c86-4e47-aff2-c79babe64d73")]
        public float InternalTemperaturedegC_ { get; set; }
        [UID("2a7f83f7-b178-42c6-8b92-6cb183fe31e6")]
        public float SupplyVoltageV_ { get; set; }
        [UID("62257a11-0af6-4331-b4f3-7f21c3756391")]
        public float BatteryVoltageV_ { get; set; }
        /// <summary>
        /// The GAL-suffixed group mirrors the underscore T1 group one-for-one, 15 members each, in
        /// the same order. A few names are shortened, for example Inst for Instantaneous and Prev
        /// for Previous.
        /// </summary>
        [UID("6098908d-a49d-4f88-ac2c-5014f3b47f57")]
        public float T1GrandTotalGAL_ { get; set; }
        [UID("d11a7705-9d3b-4c29-b2d0-6cf9d21dfc30")]
        public float T1InstFlowRateGALsec_ { get; set; }
        [UID("110cf02f-49bb-4fbb-8967-367685ed26b1")]
        public float T1DailyTotalGAL_ { get; set; }
        [UID("db5c9070-394a-43da-994d-041f0694e13d")]
        public float T1DailyRunTimeGAL_ { get; set; }
        [UID("baa19e01-5dbb-413e-aa8f-2769cd62904c")]
        public float T1HourlyTotalGAL_ { get; set; }
        [UID("024bc7e8-a0d8-4bc4-aac9-7c41fbbce96e")]
        public float T1HourlyRunTimeGAL_ { get; set; }
        [UID("5c1063da-5f25-4145-8419-655567bb5a0b")]
        public float T1PollingTotalGAL_ { get; set; }
        [UID("c0fe3a6a-bf41-419d-a260-c28b27713df8")]
        public float T1PollingRunTimeGAL_ { get; set; }
        [UID("bbfa0c0f-4296-45bc-a1d9-3a6cd0358759")]
        public float T1PreviousDayTotalGAL_ { get; set; }
        [UID("c537a619-9bf4-4702-aa94-c902693d6194")]
        public float T1PreviousDayRunTimeGAL_ { get; set; }
        [UID("8af440d8-5af6-450e-8cc7-c5d701edecf5")]
        public float T1PreviousHourTotalGAL_ { get; set; }
        [UID("2e07b8b4-36cd-446d-aa24-d760ac640ace")]
        public float T1PreviousHourRunTimeGAL_ { get; set; }
        [UID("7500bbff-eccd-44de-b864-dc35a1ed9180")]
        public float T1PrevPollingTotalGAL_ { get; set; }
        [UID("a6b30f3c-459b-4689-a650-6394800c5258")]
        public float T1PrevPollingRunTimeGAL_ { get; set; }
        [UID("3970e5e6-91e3-4ca9-8a83-f64a430c313f")]
        public float T1PollingIndexGAL_ { get; set; }
        /// <summary>
        /// PO1Pulses_ and AO1OuputCurrentmA_ keep the spelling they are declared with.
        /// T1ActiveKFactor_ closes the underscore group and has a plain twin, T1ActiveKFactor,
        /// further down.
        /// </summary>
        [UID("c41c39c8-a6d6-4851-9e08-217baedcbb9c")]
        public float PO1Pulses_ { get; set; }
        [UID("a488b4bd-4224-48de-acc8-2314af47e22f")]
        public float AO1OuputCurrentmA_ { get; set; }
        [UID("ca6cd6d7-8498-4f39-b806-9184bfe8891e")]
        public float T1ActiveKFactor_ { get; set; }
        /// <summary>
        /// The plain-named forms begin here. HourlyRecordPointer, DailyRecordPointer and
        /// UserEventCounter repeat the underscore names above as independent floats.
        /// </summary>
        [UID("2aee4567-3114-47ee-9d5d-9cda5cc4a10c")]
        public float HourlyRecordPointer { get; set; }
        [UID("9dceb7c8-0ef0-4b37-b185-18ed01086905")]
        public float DailyRecordPointer { get; set; }
        [UID("c9edff75-968f-4c1b-a812-1bdf3e499317")]
        public float UserEventCounter { get; set; }
        /// <summary>
        /// RealDate and RealTime are floats, RealDateTime is a DateTime and RealDateTimeString is a
        /// string, and all of them are set independently. A caller that needs them consistent must
        /// assign all of them together. Until set, RealDateTimeString stays null and RealDateTime
        /// stays DateTime.MinValue.
        /// </summary>
        [UID("f29ef914-5676-4cfc-ab35-8c633f32a435")]
        public float RealDate { get; set; }
        [UID("7237c4a4-788d-4e8c-b6c2-febb6b8be433")]
        public float RealTime { get; set; }
        [UID("a0ff33bf-88bb-4016-875d-5ddf8d7c65ad")]
        public DateTime RealDateTime { get; set; }
        [UID("8a1c7c87-5060-4381-a27f-9e1f18c1ebe9")]
        public string RealDateTimeString { get; set; }
        /// <summary>
        /// The plain T1 block adds members with no underscore or GAL twin: the monthly and
        /// previous-month totals and run times, T1Frequency, T1ActiveMeterFactor and
        /// T1IncAccum_GAL.
        /// </summary>
        [UID("337005c0-0b45-4c43-ac32-6421d73602ff")]
        public float T1PollingIndex { get; set; }
        /// <summary>
        /// As a float, T1GrandTotal keeps about seven significant digits. At 1,000,000 the smallest
        /// step it can represent is 0.0625, so smaller increments added at that size are rounded
        /// away.
        /// </summary>
        [UID("661584c5-216f-475d-8eff-6a9103e2f658")]
        public float T1GrandTotal { get; set; }
        [UID("b1889df0-932a-40bf-a0fa-1e87bb1feb61")]
        public float T1InstantaneousFlowRate { get; set; }
        [UID("63dfaacc-a630-4345-8903-b1eeed2a7432")]
        public float T1DailyTotal { get; set; }
        [UID("9750fcb4-17bd-4a33-84c3-bee4df12c47e")]
        public float T1DailyRunTime { get; set; }
        [UID("81648ee9-69ff-448b-833e-ff53d224af66")]
        public float T1HourlyTotal { get; set; }
        [UID("b34bdfbf-330f-4dc5-ad16-0c6ffe100d2b")]
        public float T1HourlyRunTime { get; set; }
        [UID("cf89bff1-0987-43fa-8da3-c055e903c024")]
        public float T1MonthlyTotal { get; set; }
        [UID("572409ce-92e1-4188-81b4-969347a4a858")]
        public float T1MonthlyRunTime { get; set; }
        [UID("a91a8d7d-8964-454b-9dfd-dad32cb33501")]
        public float T1PollingTotal { get; set; }
        [UID("99452a02-c8c1-4f63-a0b9-6ad2ccee82bc")]
        public float T1PollingRunTime { get; set; }
        [UID("5e573630-f1de-495e-9a9e-5f0c014e1182")]
        public float T1PreviousDay { get; set; }
        [UID("143c7967-b42f-4bfb-8e66-9dc244f13160")]
        public float T1PreviousDayRunTime { get; set; }
        [UID("e443e6ce-e9d6-4087-928c-ba0286fe6d50")]
        public float T1PreviousHour { get; set; }
        [UID("10c1de92-bd16-4984-a155-351397cfc2a4")]
        public float T1PreviousHourRunTime { get; set; }
        [UID("143118b5-acb9-4970-8579-afaf3580d9bd")]
        public float T1PreviousMonth { get; set; }
        [UID("7fac1fa9-437d-4c8f-b3d6-05691d97a077")]
        public float T1PreviousMonthRunTime { get; set; }
        [UID("b3f709b4-baf0-457e-b19e-29bb7a114bd7")]
        public float T1PreviousPollingTotal { get; set; }
        [UID("c4ae946a-61cb-4104-9840-ba7399f604d3")]
        public float T1PreviousPollingRunTime { get; set; }
        [UID("adea5290-fbca-4bfc-b32b-3e6508c8a169")]
        public float T1Frequency { get; set; }
        [UID("5c53e154-88e7-45a1-87bf-56332edfd36b")]
        public float T1ActiveKFactor { get; set; }
        [UID("6af25f38-c585-4466-981d-8dfb2c26f839")]
        public float T1ActiveMeterFactor { get; set; }
        [UID("26a95425-5d11-48a0-a4d1-9866544b7dcf")]
        public float T1IncAccum_GAL { get; set; }
        /// <summary>
        /// The power readings are all float. They cover supply voltage, numbered voltage, percent
        /// and runtime for two batteries, and expansion, digital and coin voltages.
        /// </summary>
        [UID("04d5c22d-4d24-487c-a4a9-68e644a6a16e")]
        public float InternalTemperature_degC { get; set; }
        [UID("dfbe8479-3f5d-42e0-8f33-a7e859d21660")]
        public float Power_SupplyVoltageV { get; set; }
        [UID("5b7a945e-9f7a-48a7-ad86-715420f89f28")]
        public float Power_BatteryVoltage1V { get; set; }
        [UID("fed548c2-22d8-4fab-8a02-2bc0bb52110c")]
        public float Power_BatteryPercent1 { get; set; }
        [UID("0c18a582-ae23-481c-aba5-06f01e4f3397")]
        public float Power_BatteryRuntime1 { get; set; }
        [UID("1eaa7df9-eeeb-464c-a1c1-5bb86638f69f")]
        public float Power_BatteryVoltage2V { get; set; }
        [UID("5709c206-80d8-4079-90c9-cad995519802")]
        public float Power_BatteryPercent2 { get; set; }
        [UID("9b12679c-48d5-4860-ac64-2dc257635594")]
        public float Power_BatteryRuntime2 { get; set; }
        [UID("e11b7eb5-7769-4a82-9c26-b9a7efc416f1")]
        public float Power_ExpansionVoltageV { get; set; }
        [UID("e57b6c14-faf4-4f51-af10-3de2fee988f4")]
        public float Power_DigitalVoltage { get; set; }
        [UID("1b0dbb8d-8162-46f3-9327-444e1c7d46bc")]
        public float Power_CoinVoltage { get; set; }
        /// <summary>
        /// Power_ActivePowerSource is a float and Power_ActivePowerSourceString is a separate
        /// string. Setting one does not update the other.
        /// </summary>
        [UID("ce7b4c0e-2137-4f15-8259-d082f2251ac2")]
        public float Power_ActivePowerSource { get; set; }
        [UID("ec3199e7-3b40-4827-97fb-c649be368703")]
        public string Power_ActivePowerSourceString { get; set; }
        /// <summary>
        /// Each of the two digital outputs has a pulse count and an output state, both stored as
        /// float rather than as integer or bool.
        /// </summary>
        [UID("0bc2d9f2-2e96-4eb7-85db-7d0f8682aeb9")]
        public float DigitalOutput1Pulses { get; set; }
        [UID("86f44bdc-9a74-420d-81f6-422254a285d6")]
        public float DigitalOutput1OutputState { get; set; }
        [UID("7b6b1cf9-af26-4528-8764-4fdd19b6bddf")]
        public float DigitalOutput2Pulses { get; set; }
        [UID("9662bd7a-36cf-48ad-8886-588e9d1faf2a")]
        public float DigitalOutput2OutputState { get; set; }
        /// <summary>
        /// HART loop voltage, loop current and four item output values, all float and independent
        /// of one another.
        /// </summary>
        [UID("d8e185bd-0430-4362-8caf-89edf1dacd50")]
        public float HARTLoopVoltage { get; set; }
        [UID("a3bc4981-736b-44fe-baac-14ce18695d1a")]
        public float HARTLoopCurrent { get; set; }
        [UID("a1012b6a-7456-440b-83d8-de1cf9084103")]
        public float HARTItem1OutputValue { get; set; }
        [UID("17f687c1-c620-4fb0-9ab0-36d9e8032373")]
        public float HARTItem2OutputValue { get; set; }
        [UID("4c744159-d2f0-4675-b601-e30c8ca3a0e3")]
        public float HARTItem3OutputValue { get; set; }
        [UID("dbd9e5e3-e1b9-47a3-b0f2-d4bfb4854320")]
        public float HARTItem4OutputValue { get; set; }
        /// <summary>
        /// Event figures for the daily, hourly, monthly and polling periods, plus their
        /// previous-period values, are all float, so the exact-integer limit of 16,777,216 applies
        /// to them as well.
        /// </summary>
        [UID("f0e3aa52-9743-4210-8178-d37d76c42540")]
        public float EventsDailyTotal { get; set; }
        [UID("dd5e9deb-143a-4208-a862-75bcaf653566")]
        public float EventsHourlyTotal { get; set; }
        [UID("14aec104-0c9f-4fb5-9cbd-86873d2aaada")]
        public float EventsMonthlyTotal { get; set; }
        [UID("098f8dfb-63d5-4877-81a3-9104e65f1ff7")]
        public float EventsPollingTotal { get; set; }
        [UID("59340e90-85bc-4b8d-a1c5-2de76de2170c")]
        public float EventsPreviousDay { get; set; }
        [UID("554f4c9d-1531-4afd-a72e-216f4eebdc80")]
        public float EventsPreviousHour { get; set; }
        [UID("4dbf08f5-5158-42af-98cf-d507cf486f54")]
        public float EventsPreviousMonthTotal { get; set; }
        [UID("4b7e8a1b-de1e-4bee-ace5-ab07e6aa7520")]
        public float EventsPreviousPollingTotal { get; set; }
        /// <summary>
        /// Each system alarm block repeats the same fifteen members in the same order: Label,
        /// Status, StatusString, six HasAlarmed flags (Inst, Ack, Day, Interval, Month, Polling),
        /// five matching _Prev flags with no Inst counterpart, and CurrentValue. Status and the
        /// flags are ushort, so nothing limits them to 0 and 1.
        /// </summary>
        [UID("78616dcb-a323-47fb-a23e-8f799eb8b3d0")]
        public string SystemAlarm1_Label { get; set; }
        [UID("021fd4ec-d049-4a5c-8236-d67022bde7cb")]
        public ushort SystemAlarm1_Status { get; set; }
        [UID("28e797b2-afb3-4406-bfbb-fce60a01b976")]
        public string SystemAlarm1_StatusString { get; set; }
        [UID("e8167f55-9b29-449a-9500-d3382f845378")]
        public ushort SystemAlarm1_HasAlarmed_Inst { get; set; }
        [UID("e7b037d3-4b47-4c17-b840-bed9c7ee22cc")]
        public ushort SystemAlarm1_HasAlarmed_Ack { get; set; }
        [UID("16229b51-53b5-40d7-8d4c-cbd69db827fb")]
        public ushort SystemAlarm1_HasAlarmed_Day { get; set; }
        [UID("33899a90-d44d-4a96-ba50-df33926232c8")]
        public ushort SystemAlarm1_HasAlarmed_Interval { get; set; }
        [UID("c36114bb-0c96-456b-82e3-eeb0abf620e3")]
        public ushort SystemAlarm1_HasAlarmed_Month { get; set; }
        [UID("a51d5f4b-8f4f-49fd-a2f5-18e63d54e989")]
        public ushort SystemAlarm1_HasAlarmed_Polling { get; set; }
        [UID("14c8b1ce-b158-4c91-ac60-cc23740474c3")]
        public ushort SystemAlarm1_HasAlarmed_Ack_Prev { get; set; }
        [UID("13c50328-af9b-4327-ba6a-9a2d2d14923a")]
        public ushort SystemAlarm1_HasAlarmed_Day_Prev { get; set; }
        [UID("ddb51d94-2050-49a7-8af2-7dbe63a180d3")]
        public ushort SystemAlarm1_HasAlarmed_Interval_Prev { get; set; }
        [UID("b6e20a2d-bab2-4970-8530-8a5ff7e65f24")]
        public ushort SystemAlarm1_HasAlarmed_Month_Prev { get; set; }
        [UID("5ff81c83-611d-4697-bc7d-9f71a3d036cc")]
        public ushort SystemAlarm1_HasAlarmed_Polling_Prev { get; set; }
        [UID("29e56731-1522-47ce-9b3e-8961618b8826")]
        public float SystemAlarm1_CurrentValue { get; set; }
        /// <summary>
        /// Same fifteen-member layout as SystemAlarm1; only the numeral in each name differs.
        /// </summary>
        [UID("380b412b-01e7-462f-917b-174b245d34b0")]
        public string SystemAlarm2_Label { get; set; }
        [UID("e1d9efdb-3e7d-4759-bbee-dd7b4631999d")]
        public ushort SystemAlarm2_Status { get; set; }
        [UID("8a474529-96c9-423e-b17c-c885cf71821f")]
        public string SystemAlarm2_StatusString { get; set; }
        [UID("dedf9969-68f6-4661-995a-8465b8333439")]
        public ushort SystemAlarm2_HasAlarmed_Inst { get; set; }
        [UID("bfa485ed-2584-446d-b15f-ffdf3d8ce6e3")]
        public ushort SystemAlarm2_HasAlarmed_Ack { get; set; }
        [UID("f2890ed2-781b-4d83-8363-ed656568e30e")]
        public ushort SystemAlarm2_HasAlarmed_Day { get; set; }
        [UID("80932719-68ef-48dd-820b-70fcb1aad93a")]
        public ushort SystemAlarm2_HasAlarmed_Interval { get; set; }
        [UID("2785c986-75f4-4f55-9b8d-71ad899975d6")]
        public ushort SystemAlarm2_HasAlarmed_Month { get; set; }
        [UID("56cbde6b-dba3-452f-ad72-acd990b4e27e")]
        public ushort SystemAlarm2_HasAlarmed_Polling { get; set; }
        [UID("4b4f2f81-b7b1-4ef6-b061-04238b74532c")]
        public ushort SystemAlarm2_HasAlarmed_Ack_Prev { get; set; }
        [UID("6ad47350-1d08-4a6f-a954-ff88712ca320")]
        public ushort SystemAlarm2_HasAlarmed_Day_Prev { get; set; }
        [UID("fba1efa7-9695-4730-93a9-2c0972f07f85")]
        public ushort SystemAlarm2_HasAlarmed_Interval_Prev { get; set; }
        [UID("54e88b49-a82f-451e-b872-ad58cf759336")]
        public ushort SystemAlarm2_HasAlarmed_Month_Prev { get; set; }
        [UID("72c58674-8107-4aa2-9ab2-1f11ee974948")]
        public ushort SystemAlarm2_HasAlarmed_Polling_Prev { get; set; }
        [UID("4a184fb2-d27a-4694-9850-b73acc87d04a")]
        public float SystemAlarm2_CurrentValue { get; set; }
        /// <summary>
        /// Third alarm block, again with the fifteen-member layout.
        /// </summary>
        [UID("983a1c1f-bfb4-460b-bf48-930d8077172f")]
        public string SystemAlarm3_Label { get; set; }
        [UID("ffbad4c0-5d38-458e-b482-72787d5e4ef9")]
        public ushort SystemAlarm3_Status { get; set; }
        [UID("8330499f-3179-46ca-8914-5c458f9a4e7d")]
        public string SystemAlarm3_StatusString { get; set; }
        [UID("fb600a73-3bad-4ebb-8150-5ef4a347a879")]
        public ushort SystemAlarm3_HasAlarmed_Inst { get; set; }
        [UID("4faffa42-4412-4fc3-bbd2-a8a7de3c2292")]
        public ushort SystemAlarm3_HasAlarmed_Ack { get; set; }
        [UID("87901207-a41a-4f92-bce7-0eb0146cc530")]
        public ushort SystemAlarm3_HasAlarmed_Day { get; set; }
        [UID("0b581fdc-62e1-49db-81ee-be8d9249c12c")]
        public ushort SystemAlarm3_HasAlarmed_Interval { get; set; }
        [UID("43189755-1769-4631-a797-3923b1fa2025")]
        public ushort SystemAlarm3_HasAlarmed_Month { get; set; }
        [UID("41faf94f-6e46-4944-8ecf-53255bc833b0")]
        public ushort SystemAlarm3_HasAlarmed_Polling { get; set; }
        [UID("92e9d775-e97f-4ca9-9597-121b4390187a")]
        public ushort SystemAlarm3_HasAlarmed_Ack_Prev { get; set; }
        [UID("defe93e7-7363-43ec-bebb-4a13b6ff7ac8")]
        public ushort SystemAlarm3_HasAlarmed_Day_Prev { get; set; }
        [UID("273b599d-236c-4352-a1be-55e831625a7b")]
        public ushort SystemAlarm3_HasAlarmed_Interval_Prev { get; set; }
        [UID("6a0763df-013a-4bcd-9491-e6ca2b421db1")]
        public ushort SystemAlarm3_HasAlarmed_Month_Prev { get; set; }
        [UID("cd4e2396-4936-4e0d-b17c-c2d8db1c8643")]
        public ushort SystemAlarm3_HasAlarmed_Polling_Prev { get; set; }
        [UID("6be25617-e120-442b-8ff7-7189bf12b52a")]
        public float SystemAlarm3_CurrentValue { get; set; }
        /// <summary>
        /// Fourth alarm block, again with the fifteen-member layout.
        /// </summary>
        [UID("f639de22-813d-4605-96a8-bb087eef03ac")]
        public string SystemAlarm4_Label { get; set; }
        [UID("be26e4eb-7f7e-4dcd-b40b-3cf3de587a23")]
        public ushort SystemAlarm4_Status { get; set; }
        [UID("dc459c84-1d9f-46e2-817a-25c7d29bee34")]
        public string SystemAlarm4_StatusString { get; set; }
        [UID("f47e40a2-2723-4ec9-8770-f9e6badb48d1")]
        public ushort SystemAlarm4_HasAlarmed_Inst { get; set; }
        [UID("fda31a9a-2909-4b8d-a181-0410395bc86e")]
        public ushort SystemAlarm4_HasAlarmed_Ack { get; set; }
        [UID("97a7deb0-47d9-488c-9cd7-e7fc2ee145f5")]
        public ushort SystemAlarm4_HasAlarmed_Day { get; set; }
        [UID("5c2b4df3-1665-4a7f-a825-90fdd7c1f647")]
        public ushort SystemAlarm4_HasAlarmed_Interval { get; set; }
        [UID("650382b0-4092-4158-8818-f433562e7bb2")]
        public ushort SystemAlarm4_HasAlarmed_Month { get; set; }
        [UID("4cf83ad5-37bc-4a6e-98fc-3a299cbe39ba")]
        public ushort SystemAlarm4_HasAlarmed_Polling { get; set; }
        [UID("eac8063e-8c6c-400f-ac5d-7a6defe91e84")]
        public ushort SystemAlarm4_HasAlarmed_Ack_Prev { get; set; }
        [UID("40207869-3097-4509-9d9d-2762e94940d1")]
        public ushort SystemAlarm4_HasAlarmed_Day_Prev { get; set; }
        [UID("f350db12-f25e-4260-ba03-392a3614f5f5")]
        public ushort SystemAlarm4_HasAlarmed_Interval_Prev { get; set; }
        [UID("fd55dd2b-8086-4a03-aa22-0118f904d049")]
        public ushort SystemAlarm4_HasAlarmed_Month_Prev { get; set; }
        [UID("99b3bb45-8f49-4442-bad5-330a040ad7b0")]
        public ushort SystemAlarm4_HasAlarmed_Polling_Prev { get; set; }
        [UID("641dd9ee-0634-4dc8-ac78-c8d8a7c12dad")]
        public float SystemAlarm4_CurrentValue { get; set; }
        /// <summary>
        /// SystemAlarm5 declares only Label, Status, StatusString, HasAlarmed_Inst and
        /// HasAlarmed_Ack in this class.
        /// </summary>
        [UID("73ec96d4-25f7-4914-bcb2-2d15e49dace3")]
        public string SystemAlarm5_Label { get; set; }
        [UID("260b3c73-8e34-4791-b784-8883ebb14d10")]
        public ushort SystemAlarm5_Status { get; set; }
        [UID("10d8a856-bcaf-46e7-8334-56376d0eac7f")]
        public string SystemAlarm5_StatusString { get; set; }
        [UID("8c00aba4-d28f-4e75-abc7-1c7a845520d6")]
        public ushort SystemAlarm5_HasAlarmed_Inst { get; set; }
        [UID("c99c38e9-4e3b-46b6-b295-85867c17fc1a")]
        public ushort SystemAlarm5_HasAlarmed_Ack { get; set; }
    }
}
