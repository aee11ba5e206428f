/*
 * Settings of the application kept between runs: the last serial connection entered, the recent
 * files and connections lists (as JSON) and the last device platform used.
 */
using System.ComponentModel;

namespace MC4Core {
  public class ApplicationSettings : SettingsBase {

    [DefaultValue("")]
    public string ComPort { get; set; }

    [DefaultValue(9600)]
    public int BaudRate { get; set; }

    [DefaultValue((ushort)1)]
    public ushort SlaveAddress { get; set; }

    [DefaultValue(5000)]
    public int Timeout { get; set; }

    [DefaultValue(5)]
    public int Retries { get; set; }

    [DefaultValue("")]
    public string MRUFilesList { get; set; }

    [DefaultValue("")]
    public string MRUConnectionsList { get; set; }

    [DefaultValue((uint)0)]
    public uint LastTarget_ProductCode { get; set; }

    [DefaultValue((uint)0)]
    public uint LastTarget_RegisterTableNumber { get; set; }
  }
}
