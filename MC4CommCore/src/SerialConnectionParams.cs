/*
 * Holds the settings for one serial connection: line framing, timeouts, send pacing, device retry
 * counts and flags, defaulting to COM1 at 9600 baud, 8 data bits, no parity and one stop bit.
 * Constructors and SetParams fill the five framing values, the static helpers convert between
 * parity letters or stop-bit numbers and the framework enums, and IsSamePortSettings decides
 * whether an open channel must be reconfigured.
 */
using System;
using System.IO.Ports;
using Raize.CodeSiteLogging;
using static MC4Core.ExtensionMethods_Object.ObjectExtensionMethods;

namespace MC4CommCore
{
    /// <summary>
    /// Holds serial port connection parameters.
    /// </summary>
    public class SerialConnectionParams : BaseChannelParams
    {
        public string PortName = "COM1";

        private int _BaudRate = 9600;
        public int BaudRate { 
            get { return _BaudRate; }
            // Every assignment through this property, including from the constructors and
            // SetParams, is logged; SetBaudRateByIndex writes the field directly and is not
            // logged.
            set { _BaudRate = value; CodeSite.Send($"SerialConnectionParams.SetBaudRate({value})"); }
        }
        public int DataBits = 8;
        public Parity Parity = Parity.None;
        public StopBits StopBits = StopBits.One;
        public Handshake Handshake = Handshake.None;

        public int ReadTimeout = 500;
        public int WriteTimeout = 500;

        public int PresendDelay = 50;
        public float TransmitWaitFactor = 1.0f;

        public int DeviceCommandTimeout = 5000;
        public int DeviceCommandRetries = 5;
        public int AggregateOperationRetries = 2;
        public UInt16 SlaveAddress = 1;

        public bool UseRTSControl = true;
        public bool UsePacketStreaming = true;
        public bool IsBluetoothConnection = false;

        /// <summary>
        /// Lookup table for SetBaudRateByIndex; index 6, for example, gives 19200.
        /// </summary>
        private readonly int[] BaudRates = new int[] { 300, 1200, 2400, 4800, 9600, 9600, 19200, 38400, 57600, 115200 };

        public SerialConnectionParams() { }

        public SerialConnectionParams(string APortName, int ABaudRate, int ADataBits = 8, Parity AParity = Parity.None, StopBits AStopBits = StopBits.One)
        {
            SetParams(APortName, ABaudRate, ADataBits, AParity, AStopBits);
        }
        public SerialConnectionParams(string APortName, int ABaudRate, int ADataBits, string AParity, int AStopBits)
        {
            // Text form of the constructor: a parity letter such as "E" and a stop-bit count such
            // as 2 are converted before being stored.
            SetParams(APortName, ABaudRate, ADataBits, LetterToParity(AParity), NumberToStopBits(AStopBits));
        }

        public void SetParams(string APortName, int ABaudRate, int ADataBits = 8, Parity AParity = Parity.None, StopBits AStopBits = StopBits.One)
        {
            PortName = APortName;
            BaudRate = ABaudRate;
            DataBits = ADataBits;
            Parity = AParity;
            StopBits = AStopBits;
        }

        public void CopyFrom(SerialConnectionParams AParams)
        {
            if (AParams == null)
                return;
            this.CopyMemberValuesFrom(AParams);
        }

        public void CopyTo(SerialConnectionParams ADest)
        {
            if (ADest == null)
                return;
            this.CopyMemberValuesTo(ADest);
        }

        public override string ToString()
        {
            string stopbits = (StopBits == StopBits.Two) ? "2" : "1";
            // Produces e.g. "COM1:9600,8N1" from the first letter of the Parity enum name; any
            // stop-bits value other than Two prints as 1.
            return $"{PortName}:{BaudRate},{DataBits}{Parity.ToString()[0]}{stopbits}";
        }

        public string ToCOMString()
        {
            string stopbits = (StopBits == StopBits.Two) ? "2" : "1";
            return $"{PortName}:{BaudRate},{DataBits}{Parity.ToString()[0]}{stopbits}";
        }

        public string ToCOMStringAndAddress()
        {
            string stopbits = (StopBits == StopBits.Two) ? "2" : "1";
            // Same text as ToCOMString with the slave address appended, e.g. "COM1:9600,8N1, slave
            // address 1".
            return $"{PortName}:{BaudRate},{DataBits}{Parity.ToString()[0]}{stopbits}, slave address {SlaveAddress}";
        }

        public void SetBaudRateByIndex(uint AIndex)
        {
            // An index outside the table leaves the current baud rate unchanged.
            if ((AIndex >= 0) && (AIndex < BaudRates.Length))
                _BaudRate = BaudRates[AIndex];
        }

        private static string CS_PARITYLETTERS = "NOEMS";
        public static Parity LetterToParity(string ALetter)
        {
            if (ALetter == "")
                return Parity.None;
            // A letter's position in "NOEMS" matches the Parity enum values, so "e" upper-cases to
            // E at index 2, which is Parity.Even.
            return (Parity)CS_PARITYLETTERS.IndexOf(ALetter.ToUpper()[0]);
        }

        public static string ParityToLetter(Parity AParity)
        {
            // Inverse lookup by enum value: Parity.Mark, value 3, gives "M".
            return CS_PARITYLETTERS.Substring((int)AParity, 1);
        }

        public static StopBits NumberToStopBits(int ANumber)
        {
            // Only 2 maps to Two; 1 and every other number give One.
            if (ANumber == 1)
                return StopBits.One;
            else if (ANumber == 2)
                return StopBits.Two;
            else
                return StopBits.One;
        }

        public static int StopBitsToNumber(StopBits AStopBits)
        {
            // Returns the enum's numeric value, which is 1 for One and 2 for Two.
            return (int)AStopBits;
        }

        public double MSecPerByte
        {
            get
            {
                // Bits per character: one start bit, the data bits, one stop bit for One or two
                // for other non-None values, plus a parity bit unless None. For 8N1 at 9600 baud:
                // 10 bits, 1000*10/9600 ≈ 1.042 ms per byte.
                int NumBits = DataBits +
                    (StopBits == StopBits.None ? 0 : (StopBits == StopBits.One ? 1 : 2)) +
                    (Parity == Parity.None ? 0 : 1) +
                    1;

                return 1000.0 * NumBits / BaudRate;
            }
        }

        /// <summary>
        /// Compares the port settings of this object to those of the passed object.
        /// </summary>
        /// <returns></returns>
        public bool IsSamePortSettings(SerialConnectionParams ASrcParams)
        {
            // Handshake, timeouts and pacing values are not compared, so changing only those does
            // not count as a port change; a null argument throws NullReferenceException.
            return ((ASrcParams.BaudRate == BaudRate) &&
                (ASrcParams.PortName == PortName) &&
                (ASrcParams.Parity == Parity) &&
                (ASrcParams.StopBits == StopBits) &&
                (ASrcParams.DataBits == DataBits));
        }

    }
}
