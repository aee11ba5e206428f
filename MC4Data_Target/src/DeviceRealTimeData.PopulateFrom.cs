/*
 * Turns one contiguous block of device bytes into the properties of a DeviceRealTimeData object by
 * moving a single running offset through it. Each value is read at dataindex plus that offset, and
 * the offset then advances by the value's width: 2 for a ushort, 4 for a uint or float, 8 for the
 * long behind the timestamp, and the length of a preallocated byte buffer for each text field. No
 * field carries a tag or length prefix, so the read order is the layout. Inserting, removing or
 * resizing any field shifts every field after it. The count returned at the end lets a caller step
 * past the whole block.
 */
using System;
using System.Text;

namespace MC4Data_Target
{
    public partial class DeviceRealTimeData : DataObject
    {

        /// <summary>
        /// Decodes the block that begins at data[dataindex] and returns how many bytes it read,
        /// counted from dataindex rather than from the start of the array. The array must hold the
        /// whole block from that index onward. No length test is made up front, so a short array
        /// makes BitConverter or Array.Copy throw partway through, after every earlier property has
        /// already been overwritten. The text buffers it copies into must already exist at their
        /// final lengths, because those lengths alone decide how far the offset moves past each
        /// text field.
        /// </summary>
        public int PopulateFrom(byte[] data, int dataindex)
        {
            // Running offset relative to dataindex. After each read it points at the first byte of
            // the next field, and on return it equals the total size of the block.
            int e = 0;
            // The first field sits at dataindex itself. With dataindex 10, this float comes from
            // bytes 10 to 13, e becomes 4, and the uint below is read from bytes 14 to 17.
            // BitConverter takes bytes in the host machine's byte order (see
            // BitConverter.IsLittleEndian). Every multibyte read here therefore assumes the device
            // stores values in that same order.
            T1_GrandMantissa = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            // T1_GrandInteger follows T1_GrandMantissa directly. The two are stored as separate
            // properties, and nothing in this method combines them into a single total.
            T1_GrandInteger = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            JerryConfig = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            // The three log counters, EventLog and AlarmLog are all uints read back to back.
            // Together with the first four fields they form a run of nine 4-byte values, which
            // ends at offset 36.
            HourlyLogs = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            DailyLogs = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            MonthlyLogs = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            EventLog = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            AlarmLog = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            // LastByte is still a full 4-byte uint despite its name. It occupies offsets 32 to 35,
            // and ProductCode starts at 36.
            LastByte = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            // From here the widths change field by field with no padding between them. Three
            // 2-byte values take offsets 36 to 41, so ManufactureDate is read at offset 42, which
            // is not a multiple of four. BitConverter accepts any start index, so this packed,
            // unaligned layout needs no special handling.
            ProductCode = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            DataFieldTableNumber = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            FirmwareVersion = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            // ManufactureDate and SalesDate are kept as raw uints. This method does not turn them
            // into DateTime values, so any calendar interpretation happens wherever these
            // properties are used.
            ManufactureDate = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            SalesDate = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            // The serial number arrives as two uints, high part first in the stream. Each is kept
            // in its own property and the method does not merge them.
            SerialNumberHigh = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            SerialNumberLow = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            // ExtClockCalibration (2 bytes, offset 58) and IntClockCalibration (2 bytes, offset
            // 64) sit on either side of the 4-byte float TemperatureCalibration at offset 60.
            // Misjudging any one of these three widths moves every later field.
            ExtClockCalibration = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TemperatureCalibration = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            IntClockCalibration = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            // Six 2-byte calendar and clock parts, year through second, occupy offsets 66 to 77.
            // RT_Keypad follows at 78, and the 4-byte RT_RealDate begins at 80.
            RT_RealYear = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            RT_RealMonth = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            RT_RealDay = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            RT_RealHour = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            RT_RealMinute = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            RT_RealSecond = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            RT_Keypad = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            // These four uints (offsets 80 to 95) are read as plain integers. This method does not
            // check them against the ushort date and time parts just above, so both forms are kept
            // exactly as the device sent them.
            RT_RealDate = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            RT_RealTime = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            RT_DayOfWeek = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            RT_SecondsElapsedInDay = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            // Five ushorts from offset 96 to 105 cover the BLE session and advertise times, the
            // pending-save value and the two sleep levels. RT_CpuPercentage is the float at offset
            // 106.
            RT_BleSessionTime = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            RT_BleAdvertiseTime = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            RT_ConfigSavePending = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            RT_SleepLevelMin = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            RT_SleepLevelMax = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            RT_CpuPercentage = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            // The record pointers and event counter here are decoded as 4-byte floats, not
            // integers. They end at offset 121, and the six 2-byte date and time parts that follow
            // run from 122 to 133.
            HourlyRecordPointer_ = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            DailyRecordPointer_ = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            UserEventCounter_ = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            RealDateYear_ = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            RealDateMonth_ = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            RealDateDay_ = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            RealTimeHour_ = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            RealTimeMin_ = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            RealTimeSec_ = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            // Fifteen 4-byte floats hold the T1 totals, run times and polling index, at offsets
            // 134 to 193. Similar quantities appear again further down under names without the
            // trailing underscore. The two sets come from different positions in the stream, and
            // this method never copies one into the other.
            T1GrandTotal_ = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1InstantaneousFlowRate_ = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1DailyTotal_ = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1DailyRunTime_ = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1HourlyTotal_ = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1HourlyRunTime_ = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1PollingTotal_ = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1PollingRunTime_ = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1PreviousDay_ = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1PreviousDayRunTime_ = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1PreviousHour_ = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1PreviousHourRunTime_ = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1PreviousPollingTotal_ = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1PreviousPollingRunTime_ = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1PollingIndex_ = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            // The temperature and the two voltage readings are three floats at offsets 194 to 205.
            InternalTemperaturedegC_ = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            SupplyVoltageV_ = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            BatteryVoltageV_ = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            // A second run of fifteen floats, offsets 206 to 265, follows the same order as the
            // underscore block above. Grand total and flow rate come first, then each total is
            // paired with its run time, ending with the polling index.
            T1GrandTotalGAL_ = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1InstFlowRateGALsec_ = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1DailyTotalGAL_ = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1DailyRunTimeGAL_ = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1HourlyTotalGAL_ = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1HourlyRunTimeGAL_ = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1PollingTotalGAL_ = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1PollingRunTimeGAL_ = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1PreviousDayTotalGAL_ = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1PreviousDayRunTimeGAL_ = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1PreviousHourTotalGAL_ = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1PreviousHourRunTimeGAL_ = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1PrevPollingTotalGAL_ = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1PrevPollingRunTimeGAL_ = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1PollingIndexGAL_ = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            // PO1Pulses_, AO1OuputCurrentmA_ and T1ActiveKFactor_ are floats at offsets 266, 270
            // and 274. They close the underscore-suffixed group at offset 278.
            PO1Pulses_ = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            AO1OuputCurrentmA_ = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1ActiveKFactor_ = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            // Five floats run from offset 278 to 297. Here RealDate and RealTime are floats,
            // separate from the integer and ushort date fields read earlier in the block.
            HourlyRecordPointer = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            DailyRecordPointer = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            UserEventCounter = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            RealDate = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            RealTime = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            // Eight bytes at offset 298 are read as a signed long. The raw value is kept in
            // RealDateTime_bytes before conversion, so it remains available even though a DateTime
            // is built from it.
            RealDateTime_bytes = BitConverter.ToInt64(data, dataindex + e);
            // DateTime.FromBinary treats the low 62 bits as ticks and the top two bits as the
            // DateTimeKind. A value it cannot accept makes it throw ArgumentException, which stops
            // the decode here with all earlier fields already set. The 8-byte step comes only
            // after the conversion succeeds.
            RealDateTime = DateTime.FromBinary(RealDateTime_bytes);
            e += 8;
            // Text fields use preallocated buffers, and the buffer's length alone decides how many
            // bytes are taken, since no length prefix is read. This copy starts at offset 306.
            // From here on, absolute offsets depend on buffer sizes: a buffer sized differently
            // from the device's field shifts every later value.
            Array.Copy(data, dataindex + e, RealDateTimeString_bytes, 0, RealDateTimeString_bytes.Length);
            // Encoding.UTF8.GetString decodes every byte in the buffer, and the zero padding after
            // the text the device wrote into it is trimmed.
            RealDateTimeString = Encoding.UTF8.GetString(RealDateTimeString_bytes).TrimEnd('\0');
            // The offset advances by the buffer's byte length, not the decoded string's length,
            // because UTF-8 can use several bytes per character. Counting bytes keeps the offset
            // in step with the stream.
            e += RealDateTimeString_bytes.Length;
            // Twenty-three floats follow, 92 bytes in all, starting with T1PollingIndex. If the
            // RealDateTimeString buffer held 20 bytes, this read would sit at offset 326 and the
            // run would end at 417. Unlike the underscore block, this set adds monthly totals and
            // run times plus frequency and factor values, so the two orders are not
            // interchangeable.
            T1PollingIndex = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1GrandTotal = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1InstantaneousFlowRate = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1DailyTotal = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1DailyRunTime = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1HourlyTotal = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1HourlyRunTime = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            // Here the monthly pair sits between the hourly and polling pairs. Its position must
            // match the stream exactly, because all 23 values share one sequential offset.
            T1MonthlyTotal = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1MonthlyRunTime = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1PollingTotal = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1PollingRunTime = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1PreviousDay = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1PreviousDayRunTime = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1PreviousHour = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1PreviousHourRunTime = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            // The previous-month pair likewise sits between the previous-hour and previous-polling
            // pairs, mirroring where the current monthly pair appears above.
            T1PreviousMonth = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1PreviousMonthRunTime = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1PreviousPollingTotal = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1PreviousPollingRunTime = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            // T1Frequency, T1ActiveKFactor, T1ActiveMeterFactor and T1IncAccum_GAL complete the
            // run. T1ActiveKFactor is a different property from T1ActiveKFactor_, which was read
            // earlier at offset 274.
            T1Frequency = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1ActiveKFactor = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1ActiveMeterFactor = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            T1IncAccum_GAL = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            // Twelve power-related floats take 48 bytes. First come the temperature and supply
            // voltage, then voltage, percent and runtime for each of two batteries, then the
            // expansion, digital and coin voltages and the active source. Continuing the 20-byte
            // example, this block would span offsets 418 to 465.
            InternalTemperature_degC = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            Power_SupplyVoltageV = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            Power_BatteryVoltage1V = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            Power_BatteryPercent1 = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            Power_BatteryRuntime1 = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            Power_BatteryVoltage2V = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            Power_BatteryPercent2 = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            Power_BatteryRuntime2 = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            Power_ExpansionVoltageV = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            Power_DigitalVoltage = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            Power_CoinVoltage = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            // Power_ActivePowerSource is read as a float, and the text buffer right after it is
            // decoded separately. Neither value is computed from the other in this method.
            Power_ActivePowerSource = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            // The active-source text is another fixed-length buffer. Its length, not its content,
            // sets where the digital output fields begin.
            Array.Copy(data, dataindex + e, Power_ActivePowerSourceString_bytes, 0, Power_ActivePowerSourceString_bytes.Length);
            Power_ActivePowerSourceString = Encoding.UTF8.GetString(Power_ActivePowerSourceString_bytes).TrimEnd('\0');
            e += Power_ActivePowerSourceString_bytes.Length;
            // There are two digital outputs, each a pulse count followed by an output state. All
            // four values are decoded as floats, 16 bytes in total.
            DigitalOutput1Pulses = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            DigitalOutput1OutputState = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            DigitalOutput2Pulses = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            DigitalOutput2OutputState = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            // The HART loop voltage and current are followed by four item output values: six
            // floats, or 24 bytes.
            HARTLoopVoltage = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            HARTLoopCurrent = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            HARTItem1OutputValue = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            HARTItem2OutputValue = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            HARTItem3OutputValue = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            HARTItem4OutputValue = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            // Eight Events floats take 32 bytes. The current daily, hourly, monthly and polling
            // totals come first, followed by the previous day, hour, month and polling values.
            EventsDailyTotal = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            EventsHourlyTotal = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            EventsMonthlyTotal = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            EventsPollingTotal = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            EventsPreviousDay = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            EventsPreviousHour = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            EventsPreviousMonthTotal = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            EventsPreviousPollingTotal = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            // Every SystemAlarm and TurbineAlarm block has the same layout: label text, a 2-byte
            // status, status text, eleven 2-byte HasAlarmed values and a 4-byte current value. A
            // block's size is the label length plus the status-text length plus 28. For example,
            // 16-byte buffers for both texts make each block 60 bytes.
            Array.Copy(data, dataindex + e, SystemAlarm1_Label_bytes, 0, SystemAlarm1_Label_bytes.Length);
            SystemAlarm1_Label = Encoding.UTF8.GetString(SystemAlarm1_Label_bytes).TrimEnd('\0');
            e += SystemAlarm1_Label_bytes.Length;
            // SystemAlarm1_Status is the numeric status, and SystemAlarm1_StatusString is the text
            // read right after it. Both come from the stream; this method does not derive one from
            // the other.
            SystemAlarm1_Status = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Array.Copy(data, dataindex + e, SystemAlarm1_StatusString_bytes, 0, SystemAlarm1_StatusString_bytes.Length);
            SystemAlarm1_StatusString = Encoding.UTF8.GetString(SystemAlarm1_StatusString_bytes).TrimEnd('\0');
            e += SystemAlarm1_StatusString_bytes.Length;
            // Six current-period values come first (Inst, Ack, Day, Interval, Month, Polling).
            // They are followed by five _Prev values, which have no Inst counterpart. Together the
            // eleven span 22 bytes.
            SystemAlarm1_HasAlarmed_Inst = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm1_HasAlarmed_Ack = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm1_HasAlarmed_Day = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm1_HasAlarmed_Interval = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm1_HasAlarmed_Month = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm1_HasAlarmed_Polling = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            // The _Prev values keep the same relative order as their current counterparts (Ack,
            // Day, Interval, Month, Polling). Swapping any two would silently exchange their
            // meanings, since all are ushorts.
            SystemAlarm1_HasAlarmed_Ack_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm1_HasAlarmed_Day_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm1_HasAlarmed_Interval_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm1_HasAlarmed_Month_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm1_HasAlarmed_Polling_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            // The 4-byte current value closes SystemAlarm1. SystemAlarm2's label starts
            // immediately after it, with no separator or count between blocks.
            SystemAlarm1_CurrentValue = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            // SystemAlarm2 through SystemAlarm7 repeat this sequence, each with its own buffers. A
            // block's size depends only on its own two buffer lengths, so blocks may differ in
            // size, and resizing one shifts every block after it.
            Array.Copy(data, dataindex + e, SystemAlarm2_Label_bytes, 0, SystemAlarm2_Label_bytes.Length);
            SystemAlarm2_Label = Encoding.UTF8.GetString(SystemAlarm2_Label_bytes).TrimEnd('\0');
            e += SystemAlarm2_Label_bytes.Length;
            SystemAlarm2_Status = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Array.Copy(data, dataindex + e, SystemAlarm2_StatusString_bytes, 0, SystemAlarm2_StatusString_bytes.Length);
            SystemAlarm2_StatusString = Encoding.UTF8.GetString(SystemAlarm2_StatusString_bytes).TrimEnd('\0');
            e += SystemAlarm2_StatusString_bytes.Length;
            // The values follow the same order as in SystemAlarm1: six current-period values, then
            // five _Prev values.
            SystemAlarm2_HasAlarmed_Inst = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm2_HasAlarmed_Ack = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm2_HasAlarmed_Day = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm2_HasAlarmed_Interval = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm2_HasAlarmed_Month = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm2_HasAlarmed_Polling = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm2_HasAlarmed_Ack_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm2_HasAlarmed_Day_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm2_HasAlarmed_Interval_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm2_HasAlarmed_Month_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm2_HasAlarmed_Polling_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            // SystemAlarm2's current value is a float like the others. A width of 4 here, not 2,
            // keeps SystemAlarm3's label aligned with the stream.
            SystemAlarm2_CurrentValue = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            // SystemAlarm3 begins where SystemAlarm2's current value ended. Its absolute offset is
            // the sum of all earlier fixed widths and text buffer lengths.
            Array.Copy(data, dataindex + e, SystemAlarm3_Label_bytes, 0, SystemAlarm3_Label_bytes.Length);
            SystemAlarm3_Label = Encoding.UTF8.GetString(SystemAlarm3_Label_bytes).TrimEnd('\0');
            e += SystemAlarm3_Label_bytes.Length;
            SystemAlarm3_Status = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Array.Copy(data, dataindex + e, SystemAlarm3_StatusString_bytes, 0, SystemAlarm3_StatusString_bytes.Length);
            SystemAlarm3_StatusString = Encoding.UTF8.GetString(SystemAlarm3_StatusString_bytes).TrimEnd('\0');
            e += SystemAlarm3_StatusString_bytes.Length;
            SystemAlarm3_HasAlarmed_Inst = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm3_HasAlarmed_Ack = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm3_HasAlarmed_Day = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm3_HasAlarmed_Interval = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm3_HasAlarmed_Month = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm3_HasAlarmed_Polling = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm3_HasAlarmed_Ack_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm3_HasAlarmed_Day_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm3_HasAlarmed_Interval_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm3_HasAlarmed_Month_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm3_HasAlarmed_Polling_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm3_CurrentValue = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            // The SystemAlarm4 block has the same layout: label first, then the numeric status and
            // its text, the eleven values and the current value.
            Array.Copy(data, dataindex + e, SystemAlarm4_Label_bytes, 0, SystemAlarm4_Label_bytes.Length);
            SystemAlarm4_Label = Encoding.UTF8.GetString(SystemAlarm4_Label_bytes).TrimEnd('\0');
            e += SystemAlarm4_Label_bytes.Length;
            SystemAlarm4_Status = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Array.Copy(data, dataindex + e, SystemAlarm4_StatusString_bytes, 0, SystemAlarm4_StatusString_bytes.Length);
            SystemAlarm4_StatusString = Encoding.UTF8.GetString(SystemAlarm4_StatusString_bytes).TrimEnd('\0');
            e += SystemAlarm4_StatusString_bytes.Length;
            SystemAlarm4_HasAlarmed_Inst = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm4_HasAlarmed_Ack = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm4_HasAlarmed_Day = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm4_HasAlarmed_Interval = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm4_HasAlarmed_Month = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm4_HasAlarmed_Polling = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm4_HasAlarmed_Ack_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm4_HasAlarmed_Day_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm4_HasAlarmed_Interval_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm4_HasAlarmed_Month_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm4_HasAlarmed_Polling_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm4_CurrentValue = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            // SystemAlarm5 repeats the pattern. Only the label and status-text buffer lengths can
            // make its size differ from the blocks before it.
            Array.Copy(data, dataindex + e, SystemAlarm5_Label_bytes, 0, SystemAlarm5_Label_bytes.Length);
            SystemAlarm5_Label = Encoding.UTF8.GetString(SystemAlarm5_Label_bytes).TrimEnd('\0');
            e += SystemAlarm5_Label_bytes.Length;
            SystemAlarm5_Status = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Array.Copy(data, dataindex + e, SystemAlarm5_StatusString_bytes, 0, SystemAlarm5_StatusString_bytes.Length);
            SystemAlarm5_StatusString = Encoding.UTF8.GetString(SystemAlarm5_StatusString_bytes).TrimEnd('\0');
            e += SystemAlarm5_StatusString_bytes.Length;
            SystemAlarm5_HasAlarmed_Inst = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm5_HasAlarmed_Ack = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm5_HasAlarmed_Day = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm5_HasAlarmed_Interval = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm5_HasAlarmed_Month = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm5_HasAlarmed_Polling = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm5_HasAlarmed_Ack_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm5_HasAlarmed_Day_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm5_HasAlarmed_Interval_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm5_HasAlarmed_Month_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm5_HasAlarmed_Polling_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm5_CurrentValue = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            // SystemAlarm6 uses the same layout and the same per-block size rule of label length
            // plus status-text length plus 28.
            Array.Copy(data, dataindex + e, SystemAlarm6_Label_bytes, 0, SystemAlarm6_Label_bytes.Length);
            SystemAlarm6_Label = Encoding.UTF8.GetString(SystemAlarm6_Label_bytes).TrimEnd('\0');
            e += SystemAlarm6_Label_bytes.Length;
            SystemAlarm6_Status = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Array.Copy(data, dataindex + e, SystemAlarm6_StatusString_bytes, 0, SystemAlarm6_StatusString_bytes.Length);
            SystemAlarm6_StatusString = Encoding.UTF8.GetString(SystemAlarm6_StatusString_bytes).TrimEnd('\0');
            e += SystemAlarm6_StatusString_bytes.Length;
            SystemAlarm6_HasAlarmed_Inst = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm6_HasAlarmed_Ack = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm6_HasAlarmed_Day = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm6_HasAlarmed_Interval = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm6_HasAlarmed_Month = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm6_HasAlarmed_Polling = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm6_HasAlarmed_Ack_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm6_HasAlarmed_Day_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm6_HasAlarmed_Interval_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm6_HasAlarmed_Month_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm6_HasAlarmed_Polling_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm6_CurrentValue = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            // SystemAlarm7 is the last system alarm. The turbine alarm blocks begin directly after
            // its current value.
            Array.Copy(data, dataindex + e, SystemAlarm7_Label_bytes, 0, SystemAlarm7_Label_bytes.Length);
            SystemAlarm7_Label = Encoding.UTF8.GetString(SystemAlarm7_Label_bytes).TrimEnd('\0');
            e += SystemAlarm7_Label_bytes.Length;
            SystemAlarm7_Status = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Array.Copy(data, dataindex + e, SystemAlarm7_StatusString_bytes, 0, SystemAlarm7_StatusString_bytes.Length);
            SystemAlarm7_StatusString = Encoding.UTF8.GetString(SystemAlarm7_StatusString_bytes).TrimEnd('\0');
            e += SystemAlarm7_StatusString_bytes.Length;
            SystemAlarm7_HasAlarmed_Inst = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm7_HasAlarmed_Ack = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm7_HasAlarmed_Day = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm7_HasAlarmed_Interval = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm7_HasAlarmed_Month = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm7_HasAlarmed_Polling = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm7_HasAlarmed_Ack_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm7_HasAlarmed_Day_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm7_HasAlarmed_Interval_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm7_HasAlarmed_Month_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm7_HasAlarmed_Polling_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            SystemAlarm7_CurrentValue = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            // Eleven TurbineAlarm blocks follow, TurbineAlarm1 to TurbineAlarm11. Each is laid out
            // exactly like a SystemAlarm block: label, status, status text, eleven values, current
            // value.
            Array.Copy(data, dataindex + e, TurbineAlarm1_Label_bytes, 0, TurbineAlarm1_Label_bytes.Length);
            TurbineAlarm1_Label = Encoding.UTF8.GetString(TurbineAlarm1_Label_bytes).TrimEnd('\0');
            e += TurbineAlarm1_Label_bytes.Length;
            TurbineAlarm1_Status = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Array.Copy(data, dataindex + e, TurbineAlarm1_StatusString_bytes, 0, TurbineAlarm1_StatusString_bytes.Length);
            TurbineAlarm1_StatusString = Encoding.UTF8.GetString(TurbineAlarm1_StatusString_bytes).TrimEnd('\0');
            e += TurbineAlarm1_StatusString_bytes.Length;
            TurbineAlarm1_HasAlarmed_Inst = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm1_HasAlarmed_Ack = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm1_HasAlarmed_Day = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm1_HasAlarmed_Interval = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm1_HasAlarmed_Month = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm1_HasAlarmed_Polling = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm1_HasAlarmed_Ack_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm1_HasAlarmed_Day_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm1_HasAlarmed_Interval_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm1_HasAlarmed_Month_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm1_HasAlarmed_Polling_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm1_CurrentValue = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            // TurbineAlarm2 starts right after TurbineAlarm1's current value and has the same
            // layout.
            Array.Copy(data, dataindex + e, TurbineAlarm2_Label_bytes, 0, TurbineAlarm2_Label_bytes.Length);
            TurbineAlarm2_Label = Encoding.UTF8.GetString(TurbineAlarm2_Label_bytes).TrimEnd('\0');
            e += TurbineAlarm2_Label_bytes.Length;
            TurbineAlarm2_Status = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Array.Copy(data, dataindex + e, TurbineAlarm2_StatusString_bytes, 0, TurbineAlarm2_StatusString_bytes.Length);
            TurbineAlarm2_StatusString = Encoding.UTF8.GetString(TurbineAlarm2_StatusString_bytes).TrimEnd('\0');
            e += TurbineAlarm2_StatusString_bytes.Length;
            TurbineAlarm2_HasAlarmed_Inst = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm2_HasAlarmed_Ack = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm2_HasAlarmed_Day = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm2_HasAlarmed_Interval = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm2_HasAlarmed_Month = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm2_HasAlarmed_Polling = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm2_HasAlarmed_Ack_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm2_HasAlarmed_Day_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm2_HasAlarmed_Interval_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm2_HasAlarmed_Month_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm2_HasAlarmed_Polling_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm2_CurrentValue = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            // TurbineAlarm3 repeats the layout. Its size still depends on its own label and
            // status-text buffer lengths.
            Array.Copy(data, dataindex + e, TurbineAlarm3_Label_bytes, 0, TurbineAlarm3_Label_bytes.Length);
            TurbineAlarm3_Label = Encoding.UTF8.GetString(TurbineAlarm3_Label_bytes).TrimEnd('\0');
            e += TurbineAlarm3_Label_bytes.Length;
            TurbineAlarm3_Status = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Array.Copy(data, dataindex + e, TurbineAlarm3_StatusString_bytes, 0, TurbineAlarm3_StatusString_bytes.Length);
            TurbineAlarm3_StatusString = Encoding.UTF8.GetString(TurbineAlarm3_StatusString_bytes).TrimEnd('\0');
            e += TurbineAlarm3_StatusString_bytes.Length;
            TurbineAlarm3_HasAlarmed_Inst = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm3_HasAlarmed_Ack = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm3_HasAlarmed_Day = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm3_HasAlarmed_Interval = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm3_HasAlarmed_Month = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm3_HasAlarmed_Polling = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm3_HasAlarmed_Ack_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm3_HasAlarmed_Day_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm3_HasAlarmed_Interval_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm3_HasAlarmed_Month_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm3_HasAlarmed_Polling_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm3_CurrentValue = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            // TurbineAlarm4 has the same label, status, text, eleven values and current value
            // sequence.
            Array.Copy(data, dataindex + e, TurbineAlarm4_Label_bytes, 0, TurbineAlarm4_Label_bytes.Length);
            TurbineAlarm4_Label = Encoding.UTF8.GetString(TurbineAlarm4_Label_bytes).TrimEnd('\0');
            e += TurbineAlarm4_Label_bytes.Length;
            TurbineAlarm4_Status = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Array.Copy(data, dataindex + e, TurbineAlarm4_StatusString_bytes, 0, TurbineAlarm4_StatusString_bytes.Length);
            TurbineAlarm4_StatusString = Encoding.UTF8.GetString(TurbineAlarm4_StatusString_bytes).TrimEnd('\0');
            e += TurbineAlarm4_StatusString_bytes.Length;
            TurbineAlarm4_HasAlarmed_Inst = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm4_HasAlarmed_Ack = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm4_HasAlarmed_Day = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm4_HasAlarmed_Interval = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm4_HasAlarmed_Month = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm4_HasAlarmed_Polling = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm4_HasAlarmed_Ack_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm4_HasAlarmed_Day_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm4_HasAlarmed_Interval_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm4_HasAlarmed_Month_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm4_HasAlarmed_Polling_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm4_CurrentValue = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            // TurbineAlarm5 follows the same pattern as the turbine blocks before it.
            Array.Copy(data, dataindex + e, TurbineAlarm5_Label_bytes, 0, TurbineAlarm5_Label_bytes.Length);
            TurbineAlarm5_Label = Encoding.UTF8.GetString(TurbineAlarm5_Label_bytes).TrimEnd('\0');
            e += TurbineAlarm5_Label_bytes.Length;
            TurbineAlarm5_Status = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Array.Copy(data, dataindex + e, TurbineAlarm5_StatusString_bytes, 0, TurbineAlarm5_StatusString_bytes.Length);
            TurbineAlarm5_StatusString = Encoding.UTF8.GetString(TurbineAlarm5_StatusString_bytes).TrimEnd('\0');
            e += TurbineAlarm5_StatusString_bytes.Length;
            TurbineAlarm5_HasAlarmed_Inst = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm5_HasAlarmed_Ack = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm5_HasAlarmed_Day = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm5_HasAlarmed_Interval = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm5_HasAlarmed_Month = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm5_HasAlarmed_Polling = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm5_HasAlarmed_Ack_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm5_HasAlarmed_Day_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm5_HasAlarmed_Interval_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm5_HasAlarmed_Month_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm5_HasAlarmed_Polling_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm5_CurrentValue = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            // The TurbineAlarm6 block has the same layout and size rule.
            Array.Copy(data, dataindex + e, TurbineAlarm6_Label_bytes, 0, TurbineAlarm6_Label_bytes.Length);
            TurbineAlarm6_Label = Encoding.UTF8.GetString(TurbineAlarm6_Label_bytes).TrimEnd('\0');
            e += TurbineAlarm6_Label_bytes.Length;
            TurbineAlarm6_Status = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Array.Copy(data, dataindex + e, TurbineAlarm6_StatusString_bytes, 0, TurbineAlarm6_StatusString_bytes.Length);
            TurbineAlarm6_StatusString = Encoding.UTF8.GetString(TurbineAlarm6_StatusString_bytes).TrimEnd('\0');
            e += TurbineAlarm6_StatusString_bytes.Length;
            TurbineAlarm6_HasAlarmed_Inst = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm6_HasAlarmed_Ack = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm6_HasAlarmed_Day = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm6_HasAlarmed_Interval = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm6_HasAlarmed_Month = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm6_HasAlarmed_Polling = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm6_HasAlarmed_Ack_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm6_HasAlarmed_Day_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm6_HasAlarmed_Interval_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm6_HasAlarmed_Month_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm6_HasAlarmed_Polling_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm6_CurrentValue = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            // The TurbineAlarm7 block repeats the pattern.
            Array.Copy(data, dataindex + e, TurbineAlarm7_Label_bytes, 0, TurbineAlarm7_Label_bytes.Length);
            TurbineAlarm7_Label = Encoding.UTF8.GetString(TurbineAlarm7_Label_bytes).TrimEnd('\0');
            e += TurbineAlarm7_Label_bytes.Length;
            TurbineAlarm7_Status = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Array.Copy(data, dataindex + e, TurbineAlarm7_StatusString_bytes, 0, TurbineAlarm7_StatusString_bytes.Length);
            TurbineAlarm7_StatusString = Encoding.UTF8.GetString(TurbineAlarm7_StatusString_bytes).TrimEnd('\0');
            e += TurbineAlarm7_StatusString_bytes.Length;
            TurbineAlarm7_HasAlarmed_Inst = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm7_HasAlarmed_Ack = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm7_HasAlarmed_Day = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm7_HasAlarmed_Interval = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm7_HasAlarmed_Month = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm7_HasAlarmed_Polling = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm7_HasAlarmed_Ack_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm7_HasAlarmed_Day_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm7_HasAlarmed_Interval_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm7_HasAlarmed_Month_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm7_HasAlarmed_Polling_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm7_CurrentValue = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            // The TurbineAlarm8 block repeats the pattern.
            Array.Copy(data, dataindex + e, TurbineAlarm8_Label_bytes, 0, TurbineAlarm8_Label_bytes.Length);
            TurbineAlarm8_Label = Encoding.UTF8.GetString(TurbineAlarm8_Label_bytes).TrimEnd('\0');
            e += TurbineAlarm8_Label_bytes.Length;
            TurbineAlarm8_Status = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Array.Copy(data, dataindex + e, TurbineAlarm8_StatusString_bytes, 0, TurbineAlarm8_StatusString_bytes.Length);
            TurbineAlarm8_StatusString = Encoding.UTF8.GetString(TurbineAlarm8_StatusString_bytes).TrimEnd('\0');
            e += TurbineAlarm8_StatusString_bytes.Length;
            TurbineAlarm8_HasAlarmed_Inst = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm8_HasAlarmed_Ack = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm8_HasAlarmed_Day = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm8_HasAlarmed_Interval = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm8_HasAlarmed_Month = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm8_HasAlarmed_Polling = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm8_HasAlarmed_Ack_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm8_HasAlarmed_Day_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm8_HasAlarmed_Interval_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm8_HasAlarmed_Month_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm8_HasAlarmed_Polling_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm8_CurrentValue = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            // The TurbineAlarm9 block repeats the pattern.
            Array.Copy(data, dataindex + e, TurbineAlarm9_Label_bytes, 0, TurbineAlarm9_Label_bytes.Length);
            TurbineAlarm9_Label = Encoding.UTF8.GetString(TurbineAlarm9_Label_bytes).TrimEnd('\0');
            e += TurbineAlarm9_Label_bytes.Length;
            TurbineAlarm9_Status = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Array.Copy(data, dataindex + e, TurbineAlarm9_StatusString_bytes, 0, TurbineAlarm9_StatusString_bytes.Length);
            TurbineAlarm9_StatusString = Encoding.UTF8.GetString(TurbineAlarm9_StatusString_bytes).TrimEnd('\0');
            e += TurbineAlarm9_StatusString_bytes.Length;
            TurbineAlarm9_HasAlarmed_Inst = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm9_HasAlarmed_Ack = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm9_HasAlarmed_Day = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm9_HasAlarmed_Interval = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm9_HasAlarmed_Month = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm9_HasAlarmed_Polling = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm9_HasAlarmed_Ack_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm9_HasAlarmed_Day_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm9_HasAlarmed_Interval_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm9_HasAlarmed_Month_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm9_HasAlarmed_Polling_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm9_CurrentValue = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            // The TurbineAlarm10 block repeats the pattern.
            Array.Copy(data, dataindex + e, TurbineAlarm10_Label_bytes, 0, TurbineAlarm10_Label_bytes.Length);
            TurbineAlarm10_Label = Encoding.UTF8.GetString(TurbineAlarm10_Label_bytes).TrimEnd('\0');
            e += TurbineAlarm10_Label_bytes.Length;
            TurbineAlarm10_Status = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Array.Copy(data, dataindex + e, TurbineAlarm10_StatusString_bytes, 0, TurbineAlarm10_StatusString_bytes.Length);
            TurbineAlarm10_StatusString = Encoding.UTF8.GetString(TurbineAlarm10_StatusString_bytes).TrimEnd('\0');
            e += TurbineAlarm10_StatusString_bytes.Length;
            TurbineAlarm10_HasAlarmed_Inst = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm10_HasAlarmed_Ack = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm10_HasAlarmed_Day = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm10_HasAlarmed_Interval = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm10_HasAlarmed_Month = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm10_HasAlarmed_Polling = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm10_HasAlarmed_Ack_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm10_HasAlarmed_Day_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm10_HasAlarmed_Interval_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm10_HasAlarmed_Month_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm10_HasAlarmed_Polling_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm10_CurrentValue = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            // TurbineAlarm11 is the last turbine alarm block. The label-free Alarm blocks follow
            // its current value.
            Array.Copy(data, dataindex + e, TurbineAlarm11_Label_bytes, 0, TurbineAlarm11_Label_bytes.Length);
            TurbineAlarm11_Label = Encoding.UTF8.GetString(TurbineAlarm11_Label_bytes).TrimEnd('\0');
            e += TurbineAlarm11_Label_bytes.Length;
            TurbineAlarm11_Status = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Array.Copy(data, dataindex + e, TurbineAlarm11_StatusString_bytes, 0, TurbineAlarm11_StatusString_bytes.Length);
            TurbineAlarm11_StatusString = Encoding.UTF8.GetString(TurbineAlarm11_StatusString_bytes).TrimEnd('\0');
            e += TurbineAlarm11_StatusString_bytes.Length;
            TurbineAlarm11_HasAlarmed_Inst = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm11_HasAlarmed_Ack = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm11_HasAlarmed_Day = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm11_HasAlarmed_Interval = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm11_HasAlarmed_Month = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm11_HasAlarmed_Polling = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm11_HasAlarmed_Ack_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm11_HasAlarmed_Day_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm11_HasAlarmed_Interval_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm11_HasAlarmed_Month_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm11_HasAlarmed_Polling_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            TurbineAlarm11_CurrentValue = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            // The eight Alarm blocks have no label buffer. Each holds a status, status text, the
            // eleven values and a current value, taking the status-text length plus 28 bytes.
            // Reading a label here would shift every later field by that label's length.
            Alarm1_Status = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Array.Copy(data, dataindex + e, Alarm1_StatusString_bytes, 0, Alarm1_StatusString_bytes.Length);
            Alarm1_StatusString = Encoding.UTF8.GetString(Alarm1_StatusString_bytes).TrimEnd('\0');
            e += Alarm1_StatusString_bytes.Length;
            Alarm1_HasAlarmed_Inst = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm1_HasAlarmed_Ack = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm1_HasAlarmed_Day = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm1_HasAlarmed_Interval = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm1_HasAlarmed_Month = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm1_HasAlarmed_Polling = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm1_HasAlarmed_Ack_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm1_HasAlarmed_Day_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm1_HasAlarmed_Interval_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm1_HasAlarmed_Month_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm1_HasAlarmed_Polling_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            // Alarm1's current value is the last field of its block. Alarm2's status ushort comes
            // next.
            Alarm1_CurrentValue = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            // Alarm2 follows Alarm1's current value with the same label-free layout.
            Alarm2_Status = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Array.Copy(data, dataindex + e, Alarm2_StatusString_bytes, 0, Alarm2_StatusString_bytes.Length);
            Alarm2_StatusString = Encoding.UTF8.GetString(Alarm2_StatusString_bytes).TrimEnd('\0');
            e += Alarm2_StatusString_bytes.Length;
            Alarm2_HasAlarmed_Inst = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm2_HasAlarmed_Ack = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm2_HasAlarmed_Day = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm2_HasAlarmed_Interval = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm2_HasAlarmed_Month = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm2_HasAlarmed_Polling = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm2_HasAlarmed_Ack_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm2_HasAlarmed_Day_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm2_HasAlarmed_Interval_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm2_HasAlarmed_Month_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm2_HasAlarmed_Polling_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm2_CurrentValue = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            // Alarm3 has the same label-free layout: status, text, eleven values, current value.
            Alarm3_Status = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Array.Copy(data, dataindex + e, Alarm3_StatusString_bytes, 0, Alarm3_StatusString_bytes.Length);
            Alarm3_StatusString = Encoding.UTF8.GetString(Alarm3_StatusString_bytes).TrimEnd('\0');
            e += Alarm3_StatusString_bytes.Length;
            Alarm3_HasAlarmed_Inst = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm3_HasAlarmed_Ack = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm3_HasAlarmed_Day = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm3_HasAlarmed_Interval = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm3_HasAlarmed_Month = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm3_HasAlarmed_Polling = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm3_HasAlarmed_Ack_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm3_HasAlarmed_Day_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm3_HasAlarmed_Interval_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm3_HasAlarmed_Month_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm3_HasAlarmed_Polling_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm3_CurrentValue = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            // The Alarm4 block repeats the label-free pattern.
            Alarm4_Status = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Array.Copy(data, dataindex + e, Alarm4_StatusString_bytes, 0, Alarm4_StatusString_bytes.Length);
            Alarm4_StatusString = Encoding.UTF8.GetString(Alarm4_StatusString_bytes).TrimEnd('\0');
            e += Alarm4_StatusString_bytes.Length;
            Alarm4_HasAlarmed_Inst = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm4_HasAlarmed_Ack = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm4_HasAlarmed_Day = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm4_HasAlarmed_Interval = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm4_HasAlarmed_Month = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm4_HasAlarmed_Polling = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm4_HasAlarmed_Ack_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm4_HasAlarmed_Day_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm4_HasAlarmed_Interval_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm4_HasAlarmed_Month_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm4_HasAlarmed_Polling_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm4_CurrentValue = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            // The Alarm5 block repeats the label-free pattern.
            Alarm5_Status = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Array.Copy(data, dataindex + e, Alarm5_StatusString_bytes, 0, Alarm5_StatusString_bytes.Length);
            Alarm5_StatusString = Encoding.UTF8.GetString(Alarm5_StatusString_bytes).TrimEnd('\0');
            e += Alarm5_StatusString_bytes.Length;
            Alarm5_HasAlarmed_Inst = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm5_HasAlarmed_Ack = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm5_HasAlarmed_Day = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm5_HasAlarmed_Interval = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm5_HasAlarmed_Month = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm5_HasAlarmed_Polling = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm5_HasAlarmed_Ack_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm5_HasAlarmed_Day_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm5_HasAlarmed_Interval_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm5_HasAlarmed_Month_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm5_HasAlarmed_Polling_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm5_CurrentValue = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            // The Alarm6 block repeats the label-free pattern.
            Alarm6_Status = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Array.Copy(data, dataindex + e, Alarm6_StatusString_bytes, 0, Alarm6_StatusString_bytes.Length);
            Alarm6_StatusString = Encoding.UTF8.GetString(Alarm6_StatusString_bytes).TrimEnd('\0');
            e += Alarm6_StatusString_bytes.Length;
            Alarm6_HasAlarmed_Inst = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm6_HasAlarmed_Ack = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm6_HasAlarmed_Day = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm6_HasAlarmed_Interval = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm6_HasAlarmed_Month = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm6_HasAlarmed_Polling = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm6_HasAlarmed_Ack_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm6_HasAlarmed_Day_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm6_HasAlarmed_Interval_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm6_HasAlarmed_Month_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm6_HasAlarmed_Polling_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm6_CurrentValue = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            // The Alarm7 block repeats the label-free pattern.
            Alarm7_Status = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Array.Copy(data, dataindex + e, Alarm7_StatusString_bytes, 0, Alarm7_StatusString_bytes.Length);
            Alarm7_StatusString = Encoding.UTF8.GetString(Alarm7_StatusString_bytes).TrimEnd('\0');
            e += Alarm7_StatusString_bytes.Length;
            Alarm7_HasAlarmed_Inst = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm7_HasAlarmed_Ack = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm7_HasAlarmed_Day = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm7_HasAlarmed_Interval = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm7_HasAlarmed_Month = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm7_HasAlarmed_Polling = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm7_HasAlarmed_Ack_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm7_HasAlarmed_Day_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm7_HasAlarmed_Interval_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm7_HasAlarmed_Month_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm7_HasAlarmed_Polling_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm7_CurrentValue = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            // Alarm8 is the last Alarm block.
            Alarm8_Status = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Array.Copy(data, dataindex + e, Alarm8_StatusString_bytes, 0, Alarm8_StatusString_bytes.Length);
            Alarm8_StatusString = Encoding.UTF8.GetString(Alarm8_StatusString_bytes).TrimEnd('\0');
            e += Alarm8_StatusString_bytes.Length;
            Alarm8_HasAlarmed_Inst = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm8_HasAlarmed_Ack = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm8_HasAlarmed_Day = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm8_HasAlarmed_Interval = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm8_HasAlarmed_Month = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm8_HasAlarmed_Polling = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm8_HasAlarmed_Ack_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm8_HasAlarmed_Day_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm8_HasAlarmed_Interval_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm8_HasAlarmed_Month_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Alarm8_HasAlarmed_Polling_Prev = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            // Alarm8's current value ends the alarm section. The port counters start immediately
            // after it.
            Alarm8_CurrentValue = BitConverter.ToSingle(data, dataindex + e);
            e += 4;
            // The Port 0 block is nine uints, 36 bytes. It holds status, received and sent byte
            // counts, received and sent packet counts, then four error counters for framing,
            // parity, overrun and break.
            Port_0_Status = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            Port_0_Rx_Byte_Count = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            Port_0_Tx_Byte_Count = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            Port_0_Rx_Packet_Count = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            Port_0_Tx_Packet_Count = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            // Each error counter is an independent uint. The method stores each as read and
            // computes no totals from them.
            Port_0_Framing_Errors = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            Port_0_Parity_Errors = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            Port_0_Overrun_Errors = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            Port_0_Break_Errors = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            // Port 1 repeats the Port 0 layout exactly, another 36 bytes.
            Port_1_Status = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            Port_1_Rx_Byte_Count = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            Port_1_Tx_Byte_Count = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            Port_1_Rx_Packet_Count = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            Port_1_Tx_Packet_Count = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            Port_1_Framing_Errors = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            Port_1_Parity_Errors = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            Port_1_Overrun_Errors = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            Port_1_Break_Errors = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            // The TCP port blocks carry only status and the four byte and packet counters, with no
            // error counters. Each is therefore 20 bytes, not 36.
            TCP_Port_1_Status = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            TCP_Port_1_Rx_Byte_Count = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            TCP_Port_1_Tx_Byte_Count = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            TCP_Port_1_Rx_Packet_Count = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            TCP_Port_1_Tx_Packet_Count = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            // TCP_Port_2 uses the same five-uint layout as TCP_Port_1.
            TCP_Port_2_Status = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            TCP_Port_2_Rx_Byte_Count = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            TCP_Port_2_Tx_Byte_Count = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            TCP_Port_2_Rx_Packet_Count = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            TCP_Port_2_Tx_Packet_Count = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            // Five 2-byte control registers take 10 bytes. They are kept as raw ushort values,
            // with no bit fields split out here.
            ControlRegister1 = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            ControlRegister2 = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            ControlRegister3 = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            ControlRegister4 = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            ControlRegister5 = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            // Twelve ushorts, 24 bytes, run from the wireless HART status through
            // Battery_Life_Remaining. Each is an unsigned 16-bit value, so it lies between 0 and
            // 65535.
            Wireless_HART_Status = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Join_Status = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Available_Neighbors = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Advertising_Packets_Received = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            // Join_Attempts, the two timers and the packet counts are each stored as read. No rate
            // or elapsed time is derived from them here.
            Join_Attempts = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Join_Retry_Timer = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Network_Search_Timer = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Packets_Generated = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Packets_Terminated = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            // The two MIC failure counts are separate ushorts, MAC first, then Network.
            MAC_MIC_Failures = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            Network_MIC_Failures = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            // Battery_Life_Remaining is its own ushort, distinct from the float battery percent
            // and runtime values decoded in the power section.
            Battery_Life_Remaining = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            // The MAC address arrives as two uints, low part before high part, which is the
            // reverse of the serial number's order. Both parts are stored as read.
            Ethernet_MAC_Address_Low = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            Ethernet_MAC_Address_High = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            // The MAC address text follows as a fixed-length buffer. It is decoded on its own
            // rather than built from the two uints.
            Array.Copy(data, dataindex + e, EthernetMACAddressString_bytes, 0, EthernetMACAddressString_bytes.Length);
            EthernetMACAddressString = Encoding.UTF8.GetString(EthernetMACAddressString_bytes).TrimEnd('\0');
            e += EthernetMACAddressString_bytes.Length;
            // The VLAN identifier and the MTU are 2-byte values read back to back.
            Ethernet_VLAN_Identifier = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            IPv4_Maximum_Transmission_Unit = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            // Each IPv4 setting comes as a 4-byte uint followed by a text buffer. The address,
            // subnet mask, default gateway and both DNS servers all repeat this pair, and each
            // pair takes 4 bytes plus its buffer's length.
            IPv4_Address = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            // The uint above is read in host byte order, so its numeric value depends on that
            // order. The text copy is kept as sent and is not rebuilt from the number.
            Array.Copy(data, dataindex + e, IPv4AddressString_bytes, 0, IPv4AddressString_bytes.Length);
            IPv4AddressString = Encoding.UTF8.GetString(IPv4AddressString_bytes).TrimEnd('\0');
            e += IPv4AddressString_bytes.Length;
            // The subnet mask uses the same uint-then-text pair as the address.
            IPv4_Subnet_mask = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            Array.Copy(data, dataindex + e, IPv4SubnetMaskString_bytes, 0, IPv4SubnetMaskString_bytes.Length);
            IPv4SubnetMaskString = Encoding.UTF8.GetString(IPv4SubnetMaskString_bytes).TrimEnd('\0');
            e += IPv4SubnetMaskString_bytes.Length;
            // The default gateway uses the same uint-then-text pair.
            IPv4_Default_Gateway = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            Array.Copy(data, dataindex + e, IPv4DefaultGatewayString_bytes, 0, IPv4DefaultGatewayString_bytes.Length);
            IPv4DefaultGatewayString = Encoding.UTF8.GetString(IPv4DefaultGatewayString_bytes).TrimEnd('\0');
            e += IPv4DefaultGatewayString_bytes.Length;
            // The primary DNS server uses the same uint-then-text pair.
            IPv4_Primary_DNS = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            Array.Copy(data, dataindex + e, IPv4PrimaryDNSString_bytes, 0, IPv4PrimaryDNSString_bytes.Length);
            IPv4PrimaryDNSString = Encoding.UTF8.GetString(IPv4PrimaryDNSString_bytes).TrimEnd('\0');
            e += IPv4PrimaryDNSString_bytes.Length;
            // The secondary DNS server is the last uint-then-text pair in the block.
            IPv4_Secondary_DNS = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            Array.Copy(data, dataindex + e, IPv4SecondaryDNSString_bytes, 0, IPv4SecondaryDNSString_bytes.Length);
            IPv4SecondaryDNSString = Encoding.UTF8.GetString(IPv4SecondaryDNSString_bytes).TrimEnd('\0');
            e += IPv4SecondaryDNSString_bytes.Length;
            // Ethernet_Link_Status is a single ushort, between the network settings and the
            // security registers.
            Ethernet_Link_Status = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
            // Four 4-byte security registers, 16 bytes, end the block. They are stored as raw uint
            // values.
            SecurityRegister1 = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            SecurityRegister2 = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            SecurityRegister3 = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;
            SecurityRegister4 = BitConverter.ToUInt32(data, dataindex + e);
            e += 4;

            // At this point e equals the full block size: the fixed widths summed plus every text
            // buffer's length. A caller can add it to dataindex to reach whatever follows the
            // block, as long as the same buffer lengths are used on the next decode.
            return e;
        }
    }
}
