/*
 * Tags naming the area a debug message comes from; each nonzero member is its own single bit, so
 * tags can be joined with bitwise OR into a mask that fits in 64 bits.
 */
using System;
namespace MC4Core.GlobalServices
{
  /// <summary>
  /// With this attribute a combined value prints its member names, so (Comm |
  /// CommDetail).ToString() gives "Comm, CommDetail" rather than a number.
  /// </summary>
  [FlagsAttribute]
  public enum DebugMessageTag : UInt64
  {
    /// <summary>
    /// Zero sets no bit, so HasFlag(AlwaysAllow) is true for every value, and ANDing any mask with
    /// it gives zero.
    /// </summary>
    AlwaysAllow                               = 0x0000000000000000,
    ProcessProgressEventMessage               = 0x0000000000000001,
    TransmitTask                              = 0x0000000000000002,
    TaskProgress                              = 0x0000000000000004,
    WaitForMarker                             = 0x0000000000000008,
    WaitForReply                              = 0x0000000000000010,
    TxBytes                                   = 0x0000000000000020,
    RxBytes                                   = 0x0000000000000040,
    ProcessWaitIndicatorMessage               = 0x0000000000000080,
    SendMessageInternals                      = 0x0000000000000100,
    MenuCreation                              = 0x0000000000000200,
    ProcessExtProgressDialogEventMessage      = 0x0000000000000400,
    SerialCommChannel                         = 0x0000000000000800,
    ModelViewValues_MC4DataStore              = 0x0000000000001000,
    WaitForEmptyTransmitQueue                 = 0x0000000000002000,
    Busy                                      = 0x0000000000004000,
    Comm                                      = 0x0000000000008000,
    CommDetail                                = 0x0000000000010000,
    MethodEntry                               = 0x0000000000020000,
    MainWindowCommand                         = 0x0000000000040000,
    HomePageViewModel                         = 0x0000000000080000,
    UnitsConversion                           = 0x0000000000100000,
    /// <summary>
    /// The highest bit used is 0x200000, bit 21, so bits 22 to 63 are still free for new tags.
    /// </summary>
    Diagnostics_C                             = 0x0000000000200000,
  }
}
