/*
 * One entry of the recent connections list: the serial port settings and slave address a device
 * answered on.
 */
using System.IO.Ports;

namespace MC4Core {
  public class MRUConnectionItem {

    public string ComPort { get; set; }

    public int BaudRate { get; set; }

    public int DataBits { get; set; } = 8;

    public Parity Parity { get; set; } = Parity.None;

    public StopBits StopBits { get; set; } = StopBits.One;

    public ushort SlaveAddress { get; set; }

    public string ConnectionParameters {
      get { return string.Format("{0} {1},{2},{3},{4}", ComPort, BaudRate, DataBits, Parity.ToString()[0], (int)StopBits); }
    }

    public bool IsSameConnection(MRUConnectionItem AItem) {
      return AItem.ComPort == ComPort && AItem.BaudRate == BaudRate && AItem.DataBits == DataBits && AItem.Parity == Parity && AItem.StopBits == StopBits && AItem.SlaveAddress == SlaveAddress;
    }
  }
}
