/*
 * Enumerations for device settings and status, each member carrying a Description attribute with
 * the text shown for it. Most enums take implicit values counting from 0 in declaration order, so
 * inserting or reordering a member changes the numbers of all members after it. ExpansionBoard_t
 * and EnronAlarm_t give explicit codes instead.
 */
using System.ComponentModel;


namespace MC4Data_Target
  {
  // DataStoreDataSource and DataStoreEventMessageType stand once, in MC4DataStoreService.cs.

  #region SENSOR BOARD
  // MC4OS\sensorboard.h
  public enum ExpansionBoard_t
    {
    /// <summary>
    /// Uses fixed codes rather than positions: NotInstalled is 0 and the other two members carry
    /// explicit hex values.
    /// </summary>
    [Description("Not Installed")]
    NotInstalled = 0,
    [Description("Analog Output Controller")]
    AOC = 0xB010,
    [Description("Ethernet Controller")]
    POE = 0xB020
    };

  #endregion


  #region PERSONALITY

  // MC4OS\personality.h
  public enum AGA8Calculation_t
    {
    /// <summary>
    /// Part1Detailed is 0 and Part2Gerg08 is 1.
    /// </summary>
    [Description("2017 Part 1 Detailed")]
    Part1Detailed,
    [Description("2017 Part 2 (Gerg-08)")]
    Part2Gerg08

    };
  #endregion

  #region COMM_SETUP
  // MC4OS\~commsetup_modbus.h
  public enum BaudRate_t
    {

    [Description("300")]
    Baud300,
    [Description("1200")]
    Baud1200,
    [Description("2400")]
    Baud2400,
    [Description("4800")]
    Baud4800,
    /// <summary>
    /// Two members share the text "9600": Baud9600_MC3Compatibility is 4 and Baud9600 is 5. A
    /// stored number therefore maps back to a member by value, not by its Description text.
    /// </summary>
    [Description("9600 (low power)")]
    Baud9600_MC3Compatibility,
    [Description("9600")]
    Baud9600,
    [Description("19200")]
    Baud19200,
    [Description("38400")]
    Baud38400,
    [Description("57600")]
    Baud57600,
    [Description("115200")]
    Baud115200,
    };



  // MC4OS\commsetup_ethernet.h
  public enum EthernetProtocol_t
    {
    [Description("Modbus over TCP")]
    ModbusOverTCP,
    [Description("Modbus-TCP")]
    ModbusTCP
    };

  public enum EthernetLinkSpeed_t
    {
    [Description("10 MBit")]
    LinkSpeed_10MBit,
    [Description("100 MBit")]
    LinkSpeed_100MBit,
    [Description("1 GBit")]
    LinkSpeed_1GBit
    };

  public enum EthernetLinkStatus_t
    {
    [Description("Up")]
    LinkUp,
    [Description("Down")]
    LinkDown
    };
  #endregion


  #region SYSIO
  // MC4OS\sysio.h


  #region CAP_KEYPAD
  public enum CapKeypadMode_t
    {
    [Description("Default Sensitivity")]
    Default,
    [Description("Low Sensitivity")]
    Low,
    [Description("Keypad Sensing Off")]
    Off
    };
  #endregion

  #region DIGITAL_OUTPUT
  public enum DigitalOuputMode_t
    {
    [Description("Disabled")]
    Disabled,
    [Description("Specified Precision Pulse Output (MC-III Compatible)")]
    FractionalPulseOutput,
    [Description("Scaled Pulse Output")]
    ScaledPulseOutput,
    [Description("Status Output")]
    StatusOutput,
    [Description("Amplified Raw Output")]
    AmplifiedOutput,
    [Description("Modbus Register Control")]
    ModbusControl
    }

  /// <summary>
  /// AllSelected is 0 and AnySelected is 1.
  /// </summary>
  public enum DigitalOutputAlarmTriggerMode_t
    {
    [Description("All Selected Alarms")]
    AllSelected,
    [Description("Any Selected Alarm")]
    AnySelected
    };

  public enum DigitalOutputLatchingMode_t
    {
    [Description("Non-Latching")]
    NonLatching,
    [Description("Latching")]
    Latching
    };

  public enum DigitalOutputOutputState_t
    {
    [Description("Normally Open")]
    NormallyOpen,
    [Description("Normally Closed")]
    NormallyClosed
    };
  #endregion


  #region ALARM
  // MC4OS\alarm.h
  public enum EnronAlarm_t
    {
    /// <summary>
    /// Reset is 0, and every other member is a single bit: 0x0400, 0x0800, 0x1000, 0x2000 and
    /// 0x8000. The enum carries no Flags attribute.
    /// </summary>
    [Description("Reset")]
    Reset = 0,
    [Description("Low Low")]
    LoLo = 0x0400,
    [Description("Low")]
    Lo = 0x0800,
    [Description("High")]
    Hi = 0x1000,
    [Description("High High")]
    HiHi = 0x2000,
    [Description("Set")]
    Set = 0x8000
    };


  public enum AlarmThreshold_t
    {
    [Description("High")]
    High,
    [Description("Low")]
    Low,
    [Description("High/Low")]
    HighLow,
    [Description("High-High")]
    HighHigh,
    [Description("Low-Low")]
    LowLow,
    [Description("High-High/Low-Low")]
    HighHighLowLow
    };
  /// <summary>
  /// Has the same members in the same order as AlarmThreshold_t, so one integer gives both the long
  /// and the short text. For example, 3 is "High-High" and "HH".
  /// </summary>
  public enum AlarmThresholdShort_t
    {
    [Description("H")]
    High,
    [Description("L")]
    Low,
    [Description("H/L")]
    HighLow,
    [Description("HH")]
    HighHigh,
    [Description("LL")]
    LowLow,
    [Description("HH/LL")]
    HighHighLowLow
    };
  #endregion


  #region CONTRACT
  /// <summary>
  /// Has 24 members whose values equal the hour of day from 0 to 23: Hour12AM is 0, Hour12PM is 12
  /// and Hour1PM is 13.
  /// </summary>
  public enum ContractHour_t
    {
    [Description("12:00 AM")]
    Hour12AM,
    [Description("1:00 AM")]
    Hour1AM,
    [Description("2:00 AM")]
    Hour2AM,
    [Description("3:00 AM")]
    Hour3AM,
    [Description("4:00 AM")]
    Hour4AM,
    [Description("5:00 AM")]
    Hour5AM,
    [Description("6:00 AM")]
    Hour6AM,
    [Description("7:00 AM")]
    Hour7AM,
    [Description("8:00 AM")]
    Hour8AM,
    [Description("9:00 AM")]
    Hour9AM,
    [Description("10:00 AM")]
    Hour10AM,
    [Description("11:00 AM")]
    Hour11AM,
    [Description("12:00 PM")]
    Hour12PM,
    [Description("1:00 PM")]
    Hour1PM,
    [Description("2:00 PM")]
    Hour2PM,
    [Description("3:00 PM")]
    Hour3PM,
    [Description("4:00 PM")]
    Hour4PM,
    [Description("5:00 PM")]
    Hour5PM,
    [Description("6:00 PM")]
    Hour6PM,
    [Description("7:00 PM")]
    Hour7PM,
    [Description("8:00 PM")]
    Hour8PM,
    [Description("9:00 PM")]
    Hour9PM,
    [Description("10:00 PM")]
    Hour10PM,
    [Description("11:00 PM")]
    Hour11PM,
    };
  #endregion


  #region SENSOR_GC
  // MC4OS\sensor_gc.h
  public enum DecimalPosition_t
    {
    /// <summary>
    /// Each value equals the number of digits after the point: Show2Digits is 2 and shows "0.00",
    /// and Show0Digits is 0 and shows "0.".
    /// </summary>
    [Description("0.")]
    Show0Digits,
    [Description("0.0")]
    Show1Digits,
    [Description("0.00")]
    Show2Digits,
    [Description("0.000")]
    Show3Digits,
    [Description("0.0000")]
    Show4Digits
    };
  public enum DensitySpecification_t
    {
    [Description("Absolute Density")]
    AbsoluteDensity,
    [Description("Specific Gravity")]
    SpecificGravity,
    [Description("API Gravity")]
    APIGravity
    };
  #endregion

  #endregion SYSIO
  }
