/*
 * Keeps one device's display, keypad, alarm-suppression, reset-input and eight display-slot
 * settings, and converts them to and from a byte record with a fixed layout. PopulateFrom moves a
 * cursor through a caller's buffer, decoding each field in a set order and returning how far it
 * moved. AsByteArray emits the same fields in the same order, so the two methods must change
 * together or records stop lining up. Text travels as zero-padded UTF-8 in fixed-width byte arrays
 * that both methods reuse as scratch space. CopyFrom duplicates the settings between instances,
 * and the constructor names the object and adds four field-map titles to the DataObject base.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data;
using System.Text;
using MC4Data_Host;
using MC4File;


namespace MC4Data_Target
{
    /// <summary>
    /// A DataObject whose settings are plain ushort, regaddr and string properties, each backed by
    /// one private field below. No setter checks its value, so any value of the type is stored
    /// exactly as given. Limits only take effect when AsByteArray encodes, and then only for text
    /// width.
    /// </summary>
    public class DeviceInterface : DataObject
    {

        // ------------------------
        //   Properties section
        // ------------------------

        ushort
            _DisplayCyclePeriod,
            _LCDContrastSetting,
            _NumberOfDisplayItems,
            _LCDDisplayMode,
            _SuppressSystemAlarms,
            _SuppressTurbineAlarms,
            _SuppressUserAlarms,
            _KeypadLockCode,
            _EnableKeypadLock,
            _EnableCardReaderTCR,
            _KeypadSensitivity,
            _DisableAutoRateDecimal,
            _EnableClearTotals,
            _EnableAckAlarms,
            _EnableCreateArchivePartials,
            _EnablePublishPolling,
            _Display1_Enabled;

        /// <summary>
        /// Slot 1's selected register. In the record it is a 16-bit word: AsByteArray casts it to
        /// ushort before calling BitConverter, and PopulateFrom casts a decoded ushort back to
        /// regaddr.
        /// </summary>
        regaddr
            _Display1_RegisterSelection;

        /// <summary>
        /// Text form of the LCD mode, held apart from the numeric _LCDDisplayMode. No code here
        /// derives one from the other, so whoever changes one must update the other.
        /// </summary>
        string
            _LCDDisplayModeString;

        /// <summary>
        /// Text form of keypad sensitivity. No code in this class ties it to _KeypadSensitivity.
        /// </summary>
        string
            _KeypadSensitivityString;

        /// <summary>
        /// Both start null and stay null until PopulateFrom, CopyFrom or a setter assigns them.
        /// AsByteArray passes them to Encoding.UTF8.GetBytes, which throws ArgumentNullException on
        /// null, so every string field needs a value before the object is encoded.
        /// </summary>
        string
            _Display1_RegisterSelectionName,
            _Display1_ItemLabel;

        /// <summary>
        /// This declaration spans two slots: the decimal position closes slot 1 and the enabled
        /// word opens slot 2, the same order the record uses.
        /// </summary>
        ushort
            _Display1_DecimalPosition,
            _Display2_Enabled;

        /// <summary>
        /// Slot 2's register selection. It is stored apart from _Display2_RegisterSelectionName,
        /// and nothing here looks the name up from the address.
        /// </summary>
        regaddr
            _Display2_RegisterSelection;

        string
            _Display2_RegisterSelectionName,
            _Display2_ItemLabel;

        ushort
            _Display2_DecimalPosition,
            _Display3_Enabled;

        regaddr
            _Display3_RegisterSelection;

        string
            _Display3_RegisterSelectionName,
            _Display3_ItemLabel;

        ushort
            _Display3_DecimalPosition,
            _Display4_Enabled;

        regaddr
            _Display4_RegisterSelection;

        string
            _Display4_RegisterSelectionName,
            _Display4_ItemLabel;

        ushort
            _Display4_DecimalPosition,
            _Display5_Enabled;

        regaddr
            _Display5_RegisterSelection;

        string
            _Display5_RegisterSelectionName,
            _Display5_ItemLabel;

        ushort
            _Display5_DecimalPosition,
            _Display6_Enabled;

        regaddr
            _Display6_RegisterSelection;

        string
            _Display6_RegisterSelectionName,
            _Display6_ItemLabel;

        ushort
            _Display6_DecimalPosition,
            _Display7_Enabled;

        regaddr
            _Display7_RegisterSelection;

        string
            _Display7_RegisterSelectionName,
            _Display7_ItemLabel;

        ushort
            _Display7_DecimalPosition,
            _Display8_Enabled;

        regaddr
            _Display8_RegisterSelection;

        string
            _Display8_RegisterSelectionName,
            _Display8_ItemLabel;

        /// <summary>
        /// The last field of the record. In AsByteArray output it takes bytes 706–707, the final
        /// two of 708.
        /// </summary>
        ushort
            _Display8_DecimalPosition;


        // String storage area for sizeable strings
        byte[]
            LCDDisplayModeString_bytes = new byte[50];


        /// <summary>
        /// Fixed 50-byte buffer for KeypadSensitivityString, like the LCD mode buffer above it. The
        /// array length is the field width in both directions, so resizing either buffer shifts
        /// every later offset in PopulateFrom and in AsByteArray alike.
        /// </summary>
        byte[]
            KeypadSensitivityString_bytes = new byte[50];


        /// <summary>
        /// Slot 1 text widths: 50 bytes of register name, then 16 bytes of label. In AsByteArray
        /// output they sit at bytes 136–185 and 186–201.
        /// </summary>
        byte[]
            Display1_RegisterSelectionName_bytes = new byte[50],
            Display1_ItemLabel_bytes = new byte[16];

        /// <summary>
        /// Slot 2 has its own pair of buffers with the same 50/16 widths, at bytes 208–257 and
        /// 258–273 of the AsByteArray record.
        /// </summary>
        byte[]
            Display2_RegisterSelectionName_bytes = new byte[50],
            Display2_ItemLabel_bytes = new byte[16];

        /// <summary>
        /// Slot 3 buffers, at record bytes 280–329 for the name and 330–345 for the label.
        /// </summary>
        byte[]
            Display3_RegisterSelectionName_bytes = new byte[50],
            Display3_ItemLabel_bytes = new byte[16];

        /// <summary>
        /// Slot 4 buffers, at record bytes 352–401 and 402–417.
        /// </summary>
        byte[]
            Display4_RegisterSelectionName_bytes = new byte[50],
            Display4_ItemLabel_bytes = new byte[16];

        /// <summary>
        /// Slot 5 buffers, at record bytes 424–473 and 474–489.
        /// </summary>
        byte[]
            Display5_RegisterSelectionName_bytes = new byte[50],
            Display5_ItemLabel_bytes = new byte[16];

        /// <summary>
        /// Slot 6 buffers, at record bytes 496–545 and 546–561.
        /// </summary>
        byte[]
            Display6_RegisterSelectionName_bytes = new byte[50],
            Display6_ItemLabel_bytes = new byte[16];

        /// <summary>
        /// Slot 7 buffers, at record bytes 568–617 and 618–633.
        /// </summary>
        byte[]
            Display7_RegisterSelectionName_bytes = new byte[50],
            Display7_ItemLabel_bytes = new byte[16];

        /// <summary>
        /// Slot 8 buffers, at record bytes 640–689 and 690–705. Only the final decimal-position
        /// word follows them.
        /// </summary>
        byte[]
            Display8_RegisterSelectionName_bytes = new byte[50],
            Display8_ItemLabel_bytes = new byte[16];


        // ------------------------
        //     Methods section
        // ------------------------
        public DeviceInterface( MC4DataStore AOwner  )
            : base( AOwner )
        {
            // This runs after the base constructor has received AOwner, so this Name replaces
            // anything the base constructor assigned.
            Name = "Device Interface";

            // The four titles match the property-section headings below, in the same order, and
            // those sections follow the record order. Nothing in this class reads the list back.
            FieldMapNames.Add( "Display Configuration" );
            FieldMapNames.Add( "Panel Configuration" );
            FieldMapNames.Add( "Reset Input Configuration" );
            FieldMapNames.Add( "Display Item Selections" );

        }

        // Fill fields from data starting at dataindex
        // - returns the number of bytes read for this object
        public int PopulateFrom(byte[] data, int dataindex)
        {
            // e is the cursor relative to dataindex. Each field is read at dataindex + e, and e
            // then grows by that field's width, so its final value is the number of bytes
            // consumed. data must hold the whole record from dataindex on. A short buffer makes
            // BitConverter or Array.Copy throw partway through, and the properties already read
            // stay overwritten.
            int e = 0;
        
            //----DisplayCyclePeriod----
            DisplayCyclePeriod = BitConverter.ToUInt16(data, dataindex + e);
            // BitConverter reads in the host's byte order, the same order AsByteArray writes with,
            // so a record round-trips on one machine. e is now 2.
            e += 2;
        
            //----LCDContrastSetting----
            LCDContrastSetting = BitConverter.ToUInt16(data, dataindex + e);
            // LCDContrastSetting sits at dataindex + 2, and e becomes 4.
            e += 2;
        
            //----NumberOfDisplayItems----
            NumberOfDisplayItems = BitConverter.ToUInt16(data, dataindex + e);
            // NumberOfDisplayItems is only stored. All eight display slots below are read whatever
            // its value, even 0.
            e += 2;
        
            //----LCDDisplayMode----
            LCDDisplayMode = BitConverter.ToUInt16(data, dataindex + e);
            // After the four header words e is 8, where the 50-byte mode text starts.
            e += 2;
        
            //----LCDDisplayModeString----
            Array.Copy(data, dataindex + e, LCDDisplayModeString_bytes, 0, LCDDisplayModeString_bytes.Length);
            // Decoding takes all 50 bytes, and TrimEnd('\0') strips only trailing zero bytes.
            // Padding disappears, but a non-zero byte after an embedded zero stays in the string.
            // For example, 0x41 0x42 followed by 48 zeros decodes to "AB".
            LCDDisplayModeString = Encoding.UTF8.GetString(LCDDisplayModeString_bytes).TrimEnd('\0');
            // The cursor advances by the buffer length, not the text length, so e goes from 8 to
            // 58 whatever the text was.
            e += LCDDisplayModeString_bytes.Length;

             //----SuppressSystemAlarms----
            SuppressSystemAlarms = BitConverter.ToUInt16(data, dataindex + e);
            // The three alarm-suppression words start at offset 58, right after the mode text, and
            // occupy 58–63.
            e += 2;
        
            //----SuppressTurbineAlarms----
            SuppressTurbineAlarms = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
        
            //----SuppressUserAlarms----
            SuppressUserAlarms = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
        
            //----KeypadLockCode----
            KeypadLockCode = BitConverter.ToUInt16(data, dataindex + e);
            // KeypadLockCode is read from offset 64 as a 16-bit value, so any number from 0 to
            // 65535 arrives unchanged.
            e += 2;
        
            //----EnableKeypadLock----
            EnableKeypadLock = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
        
            //----EnableCardReaderTCR----
            EnableCardReaderTCR = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
        
            //----KeypadSensitivity----
            KeypadSensitivity = BitConverter.ToUInt16(data, dataindex + e);
            // KeypadSensitivity comes from offset 70, and e reaches 72 before its 50-byte text.
            e += 2;
        
            //----KeypadSensitivityString----
            Array.Copy(data, dataindex + e, KeypadSensitivityString_bytes, 0, KeypadSensitivityString_bytes.Length);
            // Same trimming rule as the mode text: trailing zeros are removed and nothing else is.
            KeypadSensitivityString = Encoding.UTF8.GetString(KeypadSensitivityString_bytes).TrimEnd('\0');
            // e moves from 72 to 122, where the reset-input words begin.
            e += KeypadSensitivityString_bytes.Length;

             //----DisableAutoRateDecimal----
            DisableAutoRateDecimal = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
        
            //----EnableClearTotals----
            EnableClearTotals = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
        
            //----EnableAckAlarms----
            EnableAckAlarms = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
        
            //----EnableCreateArchivePartials----
            EnableCreateArchivePartials = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
        
            //----EnablePublishPolling----
            EnablePublishPolling = BitConverter.ToUInt16(data, dataindex + e);
            // After EnablePublishPolling e is 132, the start of display slot 1.
            e += 2;
        
           
            //----Display1_Enabled----
            Display1_Enabled = BitConverter.ToUInt16(data, dataindex + e);
            // Each slot begins with its enabled word. The selection, name, label and decimal
            // position of a disabled slot are still read, because the layout never skips a slot.
            e += 2;
        
            //----Display1_RegisterSelection----
            Display1_RegisterSelection = (regaddr) BitConverter.ToUInt16(data, dataindex + e);
            // The selection is decoded from two bytes, and the cursor then moves by
            // regaddr.SizeOf. AsByteArray writes this field as two bytes, so the read and write
            // layouts agree when SizeOf is 2.
            e += regaddr.SizeOf;
        
            //----Display1_RegisterSelectionName----
            Array.Copy(data, dataindex + e, Display1_RegisterSelectionName_bytes, 0, Display1_RegisterSelectionName_bytes.Length);
            // The register name is 50 bytes with trailing zeros trimmed. An all-zero field yields
            // an empty string, not null.
            Display1_RegisterSelectionName = Encoding.UTF8.GetString(Display1_RegisterSelectionName_bytes).TrimEnd('\0');
            e += Display1_RegisterSelectionName_bytes.Length;

            //----Display1_ItemLabel----
            Array.Copy(data, dataindex + e, Display1_ItemLabel_bytes, 0, Display1_ItemLabel_bytes.Length);
            // The item label is only 16 bytes wide. A label that fills all 16 bytes has no zero
            // terminator and is taken whole.
            Display1_ItemLabel = Encoding.UTF8.GetString(Display1_ItemLabel_bytes).TrimEnd('\0');
            e += Display1_ItemLabel_bytes.Length;

            //----Display1_DecimalPosition----
            Display1_DecimalPosition = BitConverter.ToUInt16(data, dataindex + e);
            // Slot 1 spans 70 bytes plus regaddr.SizeOf: 2 for enabled, the selection, 50 for the
            // name, 16 for the label and 2 for the decimal position.
            e += 2;
        
           
            //----Display2_Enabled----
            Display2_Enabled = BitConverter.ToUInt16(data, dataindex + e);
            // Slot 2 repeats slot 1's layout, starting where slot 1 ended: 132 + 70 + SizeOf,
            // which is 204 when SizeOf is 2.
            e += 2;
        
            //----Display2_RegisterSelection----
            Display2_RegisterSelection = (regaddr) BitConverter.ToUInt16(data, dataindex + e);
            e += regaddr.SizeOf;
        
            //----Display2_RegisterSelectionName----
            Array.Copy(data, dataindex + e, Display2_RegisterSelectionName_bytes, 0, Display2_RegisterSelectionName_bytes.Length);
            Display2_RegisterSelectionName = Encoding.UTF8.GetString(Display2_RegisterSelectionName_bytes).TrimEnd('\0');
            e += Display2_RegisterSelectionName_bytes.Length;

            //----Display2_ItemLabel----
            Array.Copy(data, dataindex + e, Display2_ItemLabel_bytes, 0, Display2_ItemLabel_bytes.Length);
            Display2_ItemLabel = Encoding.UTF8.GetString(Display2_ItemLabel_bytes).TrimEnd('\0');
            e += Display2_ItemLabel_bytes.Length;

            //----Display2_DecimalPosition----
            Display2_DecimalPosition = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
        
           
            //----Display3_Enabled----
            Display3_Enabled = BitConverter.ToUInt16(data, dataindex + e);
            // Slot 3 starts at 132 + 2 × (70 + SizeOf), which is 276 when SizeOf is 2.
            e += 2;
        
            //----Display3_RegisterSelection----
            Display3_RegisterSelection = (regaddr) BitConverter.ToUInt16(data, dataindex + e);
            e += regaddr.SizeOf;
        
            //----Display3_RegisterSelectionName----
            Array.Copy(data, dataindex + e, Display3_RegisterSelectionName_bytes, 0, Display3_RegisterSelectionName_bytes.Length);
            Display3_RegisterSelectionName = Encoding.UTF8.GetString(Display3_RegisterSelectionName_bytes).TrimEnd('\0');
            e += Display3_RegisterSelectionName_bytes.Length;

            //----Display3_ItemLabel----
            Array.Copy(data, dataindex + e, Display3_ItemLabel_bytes, 0, Display3_ItemLabel_bytes.Length);
            Display3_ItemLabel = Encoding.UTF8.GetString(Display3_ItemLabel_bytes).TrimEnd('\0');
            e += Display3_ItemLabel_bytes.Length;

            //----Display3_DecimalPosition----
            Display3_DecimalPosition = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
        
           
            //----Display4_Enabled----
            Display4_Enabled = BitConverter.ToUInt16(data, dataindex + e);
            // Slot 4 starts at 132 + 3 × (70 + SizeOf), which is 348 when SizeOf is 2.
            e += 2;
        
            //----Display4_RegisterSelection----
            Display4_RegisterSelection = (regaddr) BitConverter.ToUInt16(data, dataindex + e);
            e += regaddr.SizeOf;
        
            //----Display4_RegisterSelectionName----
            Array.Copy(data, dataindex + e, Display4_RegisterSelectionName_bytes, 0, Display4_RegisterSelectionName_bytes.Length);
            Display4_RegisterSelectionName = Encoding.UTF8.GetString(Display4_RegisterSelectionName_bytes).TrimEnd('\0');
            e += Display4_RegisterSelectionName_bytes.Length;

            //----Display4_ItemLabel----
            Array.Copy(data, dataindex + e, Display4_ItemLabel_bytes, 0, Display4_ItemLabel_bytes.Length);
            Display4_ItemLabel = Encoding.UTF8.GetString(Display4_ItemLabel_bytes).TrimEnd('\0');
            e += Display4_ItemLabel_bytes.Length;

            //----Display4_DecimalPosition----
            Display4_DecimalPosition = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
        
           
            //----Display5_Enabled----
            Display5_Enabled = BitConverter.ToUInt16(data, dataindex + e);
            // Slot 5 starts at 132 + 4 × (70 + SizeOf), which is 420 when SizeOf is 2.
            e += 2;
        
            //----Display5_RegisterSelection----
            Display5_RegisterSelection = (regaddr) BitConverter.ToUInt16(data, dataindex + e);
            e += regaddr.SizeOf;
        
            //----Display5_RegisterSelectionName----
            Array.Copy(data, dataindex + e, Display5_RegisterSelectionName_bytes, 0, Display5_RegisterSelectionName_bytes.Length);
            Display5_RegisterSelectionName = Encoding.UTF8.GetString(Display5_RegisterSelectionName_bytes).TrimEnd('\0');
            e += Display5_RegisterSelectionName_bytes.Length;

            //----Display5_ItemLabel----
            Array.Copy(data, dataindex + e, Display5_ItemLabel_bytes, 0, Display5_ItemLabel_bytes.Length);
            Display5_ItemLabel = Encoding.UTF8.GetString(Display5_ItemLabel_bytes).TrimEnd('\0');
            e += Display5_ItemLabel_bytes.Length;

            //----Display5_DecimalPosition----
            Display5_DecimalPosition = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
        
           
            //----Display6_Enabled----
            Display6_Enabled = BitConverter.ToUInt16(data, dataindex + e);
            // Slot 6 starts at 132 + 5 × (70 + SizeOf), which is 492 when SizeOf is 2.
            e += 2;
        
            //----Display6_RegisterSelection----
            Display6_RegisterSelection = (regaddr) BitConverter.ToUInt16(data, dataindex + e);
            e += regaddr.SizeOf;
        
            //----Display6_RegisterSelectionName----
            Array.Copy(data, dataindex + e, Display6_RegisterSelectionName_bytes, 0, Display6_RegisterSelectionName_bytes.Length);
            Display6_RegisterSelectionName = Encoding.UTF8.GetString(Display6_RegisterSelectionName_bytes).TrimEnd('\0');
            e += Display6_RegisterSelectionName_bytes.Length;

            //----Display6_ItemLabel----
            Array.Copy(data, dataindex + e, Display6_ItemLabel_bytes, 0, Display6_ItemLabel_bytes.Length);
            Display6_ItemLabel = Encoding.UTF8.GetString(Display6_ItemLabel_bytes).TrimEnd('\0');
            e += Display6_ItemLabel_bytes.Length;

            //----Display6_DecimalPosition----
            Display6_DecimalPosition = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
        
           
            //----Display7_Enabled----
            Display7_Enabled = BitConverter.ToUInt16(data, dataindex + e);
            // Slot 7 starts at 132 + 6 × (70 + SizeOf), which is 564 when SizeOf is 2.
            e += 2;
        
            //----Display7_RegisterSelection----
            Display7_RegisterSelection = (regaddr) BitConverter.ToUInt16(data, dataindex + e);
            e += regaddr.SizeOf;
        
            //----Display7_RegisterSelectionName----
            Array.Copy(data, dataindex + e, Display7_RegisterSelectionName_bytes, 0, Display7_RegisterSelectionName_bytes.Length);
            Display7_RegisterSelectionName = Encoding.UTF8.GetString(Display7_RegisterSelectionName_bytes).TrimEnd('\0');
            e += Display7_RegisterSelectionName_bytes.Length;

            //----Display7_ItemLabel----
            Array.Copy(data, dataindex + e, Display7_ItemLabel_bytes, 0, Display7_ItemLabel_bytes.Length);
            Display7_ItemLabel = Encoding.UTF8.GetString(Display7_ItemLabel_bytes).TrimEnd('\0');
            e += Display7_ItemLabel_bytes.Length;

            //----Display7_DecimalPosition----
            Display7_DecimalPosition = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
        
           
            //----Display8_Enabled----
            Display8_Enabled = BitConverter.ToUInt16(data, dataindex + e);
            // Slot 8 starts at 132 + 7 × (70 + SizeOf), which is 636 when SizeOf is 2.
            e += 2;
        
            //----Display8_RegisterSelection----
            Display8_RegisterSelection = (regaddr) BitConverter.ToUInt16(data, dataindex + e);
            e += regaddr.SizeOf;
        
            //----Display8_RegisterSelectionName----
            Array.Copy(data, dataindex + e, Display8_RegisterSelectionName_bytes, 0, Display8_RegisterSelectionName_bytes.Length);
            Display8_RegisterSelectionName = Encoding.UTF8.GetString(Display8_RegisterSelectionName_bytes).TrimEnd('\0');
            e += Display8_RegisterSelectionName_bytes.Length;

            //----Display8_ItemLabel----
            Array.Copy(data, dataindex + e, Display8_ItemLabel_bytes, 0, Display8_ItemLabel_bytes.Length);
            // The last label is read from the 16 bytes just before the final decimal-position
            // word, so the buffer must extend at least 2 bytes past it.
            Display8_ItemLabel = Encoding.UTF8.GetString(Display8_ItemLabel_bytes).TrimEnd('\0');
            e += Display8_ItemLabel_bytes.Length;

            //----Display8_DecimalPosition----
            Display8_DecimalPosition = BitConverter.ToUInt16(data, dataindex + e);
            e += 2;
        

            // Returns 132 + 8 × (70 + regaddr.SizeOf), which is 708 when SizeOf is 2. Adding it to
            // dataindex gives the first byte after this record.
            return e;
        }

        // Copy all settings from another object
        public void CopyFrom(DeviceInterface source)
        {
        
            //----DisplayCyclePeriod----
            DisplayCyclePeriod = source.DisplayCyclePeriod;
        
            //----LCDContrastSetting----
            LCDContrastSetting = source.LCDContrastSetting;
        
            //----NumberOfDisplayItems----
            NumberOfDisplayItems = source.NumberOfDisplayItems;
        
            //----LCDDisplayMode----
            LCDDisplayMode = source.LCDDisplayMode;
        
            //----LCDDisplayModeString----
            LCDDisplayModeString = source.LCDDisplayModeString;
        
            //----SuppressSystemAlarms----
            SuppressSystemAlarms = source.SuppressSystemAlarms;
        
            //----SuppressTurbineAlarms----
            SuppressTurbineAlarms = source.SuppressTurbineAlarms;
        
            //----SuppressUserAlarms----
            SuppressUserAlarms = source.SuppressUserAlarms;
        
            //----KeypadLockCode----
            KeypadLockCode = source.KeypadLockCode;
        
            //----EnableKeypadLock----
            EnableKeypadLock = source.EnableKeypadLock;
        
            //----EnableCardReaderTCR----
            EnableCardReaderTCR = source.EnableCardReaderTCR;
        
            //----KeypadSensitivity----
            KeypadSensitivity = source.KeypadSensitivity;
        
            //----KeypadSensitivityString----
            KeypadSensitivityString = source.KeypadSensitivityString;
        
            //----DisableAutoRateDecimal----
            DisableAutoRateDecimal = source.DisableAutoRateDecimal;
        
            //----EnableClearTotals----
            EnableClearTotals = source.EnableClearTotals;
        
            //----EnableAckAlarms----
            EnableAckAlarms = source.EnableAckAlarms;
        
            //----EnableCreateArchivePartials----
            EnableCreateArchivePartials = source.EnableCreateArchivePartials;
        
            //----EnablePublishPolling----
            EnablePublishPolling = source.EnablePublishPolling;
        
            
            //----Display1_Enabled----
            Display1_Enabled = source.Display1_Enabled;
        
            //----Display1_RegisterSelection----
            Display1_RegisterSelection = source.Display1_RegisterSelection;
        
            //----Display1_RegisterSelectionName----
            Display1_RegisterSelectionName = source.Display1_RegisterSelectionName;
        
            //----Display1_ItemLabel----
            Display1_ItemLabel = source.Display1_ItemLabel;
        
            //----Display1_DecimalPosition----
            Display1_DecimalPosition = source.Display1_DecimalPosition;
        
            
            //----Display2_Enabled----
            Display2_Enabled = source.Display2_Enabled;
        
            //----Display2_RegisterSelection----
            Display2_RegisterSelection = source.Display2_RegisterSelection;
        
            //----Display2_RegisterSelectionName----
            Display2_RegisterSelectionName = source.Display2_RegisterSelectionName;
        
            //----Display2_ItemLabel----
            Display2_ItemLabel = source.Display2_ItemLabel;
        
            //----Display2_DecimalPosition----
            Display2_DecimalPosition = source.Display2_DecimalPosition;
        
            
            //----Display3_Enabled----
            Display3_Enabled = source.Display3_Enabled;
        
            //----Display3_RegisterSelection----
            Display3_RegisterSelection = source.Display3_RegisterSelection;
        
            //----Display3_RegisterSelectionName----
            Display3_RegisterSelectionName = source.Display3_RegisterSelectionName;
        
            //----Display3_ItemLabel----
            Display3_ItemLabel = source.Display3_ItemLabel;
        
            //----Display3_DecimalPosition----
            Display3_DecimalPosition = source.Display3_DecimalPosition;
        
            
            //----Display4_Enabled----
            Display4_Enabled = source.Display4_Enabled;
        
            //----Display4_RegisterSelection----
            Display4_RegisterSelection = source.Display4_RegisterSelection;
        
            //----Display4_RegisterSelectionName----
            Display4_RegisterSelectionName = source.Display4_RegisterSelectionName;
        
            //----Display4_ItemLabel----
            Display4_ItemLabel = source.Display4_ItemLabel;
        
            //----Display4_DecimalPosition----
            Display4_DecimalPosition = source.Display4_DecimalPosition;
        
            
            //----Display5_Enabled----
            Display5_Enabled = source.Display5_Enabled;
        
            //----Display5_RegisterSelection----
            Display5_RegisterSelection = source.Display5_RegisterSelection;
        
            //----Display5_RegisterSelectionName----
            Display5_RegisterSelectionName = source.Display5_RegisterSelectionName;
        
            //----Display5_ItemLabel----
            Display5_ItemLabel = source.Display5_ItemLabel;
        
            //----Display5_DecimalPosition----
            Display5_DecimalPosition = source.Display5_DecimalPosition;
        
            
            //----Display6_Enabled----
            Display6_Enabled = source.Display6_Enabled;
        
            //----Display6_RegisterSelection----
            Display6_RegisterSelection = source.Display6_RegisterSelection;
        
            //----Display6_RegisterSelectionName----
            Display6_RegisterSelectionName = source.Display6_RegisterSelectionName;
        
            //----Display6_ItemLabel----
            Display6_ItemLabel = source.Display6_ItemLabel;
        
            //----Display6_DecimalPosition----
            Display6_DecimalPosition = source.Display6_DecimalPosition;
        
            
            //----Display7_Enabled----
            Display7_Enabled = source.Display7_Enabled;
        
            //----Display7_RegisterSelection----
            Display7_RegisterSelection = source.Display7_RegisterSelection;
        
            //----Display7_RegisterSelectionName----
            Display7_RegisterSelectionName = source.Display7_RegisterSelectionName;
        
            //----Display7_ItemLabel----
            Display7_ItemLabel = source.Display7_ItemLabel;
        
            //----Display7_DecimalPosition----
            Display7_DecimalPosition = source.Display7_DecimalPosition;
        
            
            //----Display8_Enabled----
            Display8_Enabled = source.Display8_Enabled;
        
            //----Display8_RegisterSelection----
            Display8_RegisterSelection = source.Display8_RegisterSelection;
        
            //----Display8_RegisterSelectionName----
            Display8_RegisterSelectionName = source.Display8_RegisterSelectionName;
        
            //----Display8_ItemLabel----
            Display8_ItemLabel = source.Display8_ItemLabel;
        
            //----Display8_DecimalPosition----
            Display8_DecimalPosition = source.Display8_DecimalPosition;
        
        }

        /// <summary>
        /// Builds the record in the order PopulateFrom reads it and returns a new array of fixed
        /// length 708: 132 bytes of general settings, then eight 72-byte slots. The length never
        /// varies with the text, because every string is padded or cut to its buffer width.
        /// </summary>
        public byte[] AsByteArray()
        {
            // The builder grows as fields are appended. Statement order below is the record order,
            // so a new field must go in at the same point here and in PopulateFrom.
            List<byte> bytebuilder = new List<byte>();
            
            //----DisplayCyclePeriod----
            bytebuilder.AddRange(BitConverter.GetBytes(DisplayCyclePeriod)); 
            
            //----LCDContrastSetting----
            bytebuilder.AddRange(BitConverter.GetBytes(LCDContrastSetting)); 
            
            //----NumberOfDisplayItems----
            bytebuilder.AddRange(BitConverter.GetBytes(NumberOfDisplayItems)); 
            
            //----LCDDisplayMode----
            bytebuilder.AddRange(BitConverter.GetBytes(LCDDisplayMode)); 
            
            //----LCDDisplayModeString----
            Array.Clear(LCDDisplayModeString_bytes, 0, LCDDisplayModeString_bytes.Length);
            // The buffer is cleared first so bytes from an earlier, longer string cannot linger
            // after a shorter one. At most 50 bytes are then copied. For example, "Auto" fills
            // bytes 0–3 and leaves 46 zeros, while a 60-byte string keeps only its first 50 bytes.
            Array.Copy(Encoding.UTF8.GetBytes(LCDDisplayModeString), LCDDisplayModeString_bytes, Math.Min(Encoding.UTF8.GetByteCount(LCDDisplayModeString), LCDDisplayModeString_bytes.Length));
            // The whole 50-byte buffer is appended regardless of text length, which keeps every
            // later offset fixed.
            bytebuilder.AddRange(LCDDisplayModeString_bytes);

            //----SuppressSystemAlarms----
            bytebuilder.AddRange(BitConverter.GetBytes(SuppressSystemAlarms)); 
            
            //----SuppressTurbineAlarms----
            bytebuilder.AddRange(BitConverter.GetBytes(SuppressTurbineAlarms)); 
            
            //----SuppressUserAlarms----
            bytebuilder.AddRange(BitConverter.GetBytes(SuppressUserAlarms)); 
            
            //----KeypadLockCode----
            bytebuilder.AddRange(BitConverter.GetBytes(KeypadLockCode)); 
            
            //----EnableKeypadLock----
            bytebuilder.AddRange(BitConverter.GetBytes(EnableKeypadLock)); 
            
            //----EnableCardReaderTCR----
            bytebuilder.AddRange(BitConverter.GetBytes(EnableCardReaderTCR)); 
            
            //----KeypadSensitivity----
            bytebuilder.AddRange(BitConverter.GetBytes(KeypadSensitivity)); 
            
            //----KeypadSensitivityString----
            Array.Clear(KeypadSensitivityString_bytes, 0, KeypadSensitivityString_bytes.Length);
            // KeypadSensitivityString follows the same clear-then-copy rule into its 50-byte
            // buffer and lands at record bytes 72–121.
            Array.Copy(Encoding.UTF8.GetBytes(KeypadSensitivityString), KeypadSensitivityString_bytes, Math.Min(Encoding.UTF8.GetByteCount(KeypadSensitivityString), KeypadSensitivityString_bytes.Length));
            bytebuilder.AddRange(KeypadSensitivityString_bytes);

            //----DisableAutoRateDecimal----
            bytebuilder.AddRange(BitConverter.GetBytes(DisableAutoRateDecimal)); 
            
            //----EnableClearTotals----
            bytebuilder.AddRange(BitConverter.GetBytes(EnableClearTotals)); 
            
            //----EnableAckAlarms----
            bytebuilder.AddRange(BitConverter.GetBytes(EnableAckAlarms)); 
            
            //----EnableCreateArchivePartials----
            bytebuilder.AddRange(BitConverter.GetBytes(EnableCreateArchivePartials)); 
            
            //----EnablePublishPolling----
            bytebuilder.AddRange(BitConverter.GetBytes(EnablePublishPolling)); 
            
            
            //----Display1_Enabled----
            bytebuilder.AddRange(BitConverter.GetBytes(Display1_Enabled)); 
            
            //----Display1_RegisterSelection----
            bytebuilder.AddRange(BitConverter.GetBytes((ushort)Display1_RegisterSelection));
            
            //----Display1_RegisterSelectionName----
            Array.Clear(Display1_RegisterSelectionName_bytes, 0, Display1_RegisterSelectionName_bytes.Length);
            // Truncation counts bytes, not characters. A name of 30 two-byte UTF-8 characters is
            // 60 bytes, so only its first 50 bytes, that is 25 characters, are kept.
            Array.Copy(Encoding.UTF8.GetBytes(Display1_RegisterSelectionName), Display1_RegisterSelectionName_bytes, Math.Min(Encoding.UTF8.GetByteCount(Display1_RegisterSelectionName), Display1_RegisterSelectionName_bytes.Length));
            bytebuilder.AddRange(Display1_RegisterSelectionName_bytes);
            
            //----Display1_ItemLabel----
            Array.Clear(Display1_ItemLabel_bytes, 0, Display1_ItemLabel_bytes.Length);
            // Labels are cut at 16 bytes. A 20-character ASCII label comes back from PopulateFrom
            // as its first 16 characters.
            Array.Copy(Encoding.UTF8.GetBytes(Display1_ItemLabel), Display1_ItemLabel_bytes, Math.Min(Encoding.UTF8.GetByteCount(Display1_ItemLabel), Display1_ItemLabel_bytes.Length));
            // A label of exactly 16 bytes leaves no trailing zero. PopulateFrom still reads it
            // correctly because it always reads the full 16-byte width.
            bytebuilder.AddRange(Display1_ItemLabel_bytes);
            
            //----Display1_DecimalPosition----
            bytebuilder.AddRange(BitConverter.GetBytes(Display1_DecimalPosition)); 
            
            
            //----Display2_Enabled----
            bytebuilder.AddRange(BitConverter.GetBytes(Display2_Enabled)); 
            
            //----Display2_RegisterSelection----
            bytebuilder.AddRange(BitConverter.GetBytes((ushort)Display2_RegisterSelection));
            
            //----Display2_RegisterSelectionName----
            Array.Clear(Display2_RegisterSelectionName_bytes, 0, Display2_RegisterSelectionName_bytes.Length);
            // Slot 2 starts at byte 204, so this name begins at 208, after the enabled word and
            // the two-byte selection.
            Array.Copy(Encoding.UTF8.GetBytes(Display2_RegisterSelectionName), Display2_RegisterSelectionName_bytes, Math.Min(Encoding.UTF8.GetByteCount(Display2_RegisterSelectionName), Display2_RegisterSelectionName_bytes.Length));
            bytebuilder.AddRange(Display2_RegisterSelectionName_bytes);
            
            //----Display2_ItemLabel----
            Array.Clear(Display2_ItemLabel_bytes, 0, Display2_ItemLabel_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(Display2_ItemLabel), Display2_ItemLabel_bytes, Math.Min(Encoding.UTF8.GetByteCount(Display2_ItemLabel), Display2_ItemLabel_bytes.Length));
            bytebuilder.AddRange(Display2_ItemLabel_bytes);
            
            //----Display2_DecimalPosition----
            bytebuilder.AddRange(BitConverter.GetBytes(Display2_DecimalPosition)); 
            
            
            //----Display3_Enabled----
            bytebuilder.AddRange(BitConverter.GetBytes(Display3_Enabled)); 
            
            //----Display3_RegisterSelection----
            bytebuilder.AddRange(BitConverter.GetBytes((ushort)Display3_RegisterSelection));
            
            //----Display3_RegisterSelectionName----
            Array.Clear(Display3_RegisterSelectionName_bytes, 0, Display3_RegisterSelectionName_bytes.Length);
            // Slot 3 starts at byte 276, and its name begins at 280.
            Array.Copy(Encoding.UTF8.GetBytes(Display3_RegisterSelectionName), Display3_RegisterSelectionName_bytes, Math.Min(Encoding.UTF8.GetByteCount(Display3_RegisterSelectionName), Display3_RegisterSelectionName_bytes.Length));
            bytebuilder.AddRange(Display3_RegisterSelectionName_bytes);
            
            //----Display3_ItemLabel----
            Array.Clear(Display3_ItemLabel_bytes, 0, Display3_ItemLabel_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(Display3_ItemLabel), Display3_ItemLabel_bytes, Math.Min(Encoding.UTF8.GetByteCount(Display3_ItemLabel), Display3_ItemLabel_bytes.Length));
            bytebuilder.AddRange(Display3_ItemLabel_bytes);
            
            //----Display3_DecimalPosition----
            bytebuilder.AddRange(BitConverter.GetBytes(Display3_DecimalPosition)); 
            
            
            //----Display4_Enabled----
            bytebuilder.AddRange(BitConverter.GetBytes(Display4_Enabled)); 
            
            //----Display4_RegisterSelection----
            bytebuilder.AddRange(BitConverter.GetBytes((ushort)Display4_RegisterSelection));
            
            //----Display4_RegisterSelectionName----
            Array.Clear(Display4_RegisterSelectionName_bytes, 0, Display4_RegisterSelectionName_bytes.Length);
            // Slot 4 starts at byte 348, and its name begins at 352.
            Array.Copy(Encoding.UTF8.GetBytes(Display4_RegisterSelectionName), Display4_RegisterSelectionName_bytes, Math.Min(Encoding.UTF8.GetByteCount(Display4_RegisterSelectionName), Display4_RegisterSelectionName_bytes.Length));
            bytebuilder.AddRange(Display4_RegisterSelectionName_bytes);
            
            //----Display4_ItemLabel----
            Array.Clear(Display4_ItemLabel_bytes, 0, Display4_ItemLabel_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(Display4_ItemLabel), Display4_ItemLabel_bytes, Math.Min(Encoding.UTF8.GetByteCount(Display4_ItemLabel), Display4_ItemLabel_bytes.Length));
            bytebuilder.AddRange(Display4_ItemLabel_bytes);
            
            //----Display4_DecimalPosition----
            bytebuilder.AddRange(BitConverter.GetBytes(Display4_DecimalPosition)); 
            
            
            //----Display5_Enabled----
            bytebuilder.AddRange(BitConverter.GetBytes(Display5_Enabled)); 
            
            //----Display5_RegisterSelection----
            bytebuilder.AddRange(BitConverter.GetBytes((ushort)Display5_RegisterSelection));
            
            //----Display5_RegisterSelectionName----
            Array.Clear(Display5_RegisterSelectionName_bytes, 0, Display5_RegisterSelectionName_bytes.Length);
            // Slot 5 starts at byte 420, and its name begins at 424.
            Array.Copy(Encoding.UTF8.GetBytes(Display5_RegisterSelectionName), Display5_RegisterSelectionName_bytes, Math.Min(Encoding.UTF8.GetByteCount(Display5_RegisterSelectionName), Display5_RegisterSelectionName_bytes.Length));
            bytebuilder.AddRange(Display5_RegisterSelectionName_bytes);
            
            //----Display5_ItemLabel----
            Array.Clear(Display5_ItemLabel_bytes, 0, Display5_ItemLabel_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(Display5_ItemLabel), Display5_ItemLabel_bytes, Math.Min(Encoding.UTF8.GetByteCount(Display5_ItemLabel), Display5_ItemLabel_bytes.Length));
            bytebuilder.AddRange(Display5_ItemLabel_bytes);
            
            //----Display5_DecimalPosition----
            bytebuilder.AddRange(BitConverter.GetBytes(Display5_DecimalPosition)); 
            
            
            //----Display6_Enabled----
            bytebuilder.AddRange(BitConverter.GetBytes(Display6_Enabled)); 
            
            //----Display6_RegisterSelection----
            bytebuilder.AddRange(BitConverter.GetBytes((ushort)Display6_RegisterSelection));
            
            //----Display6_RegisterSelectionName----
            Array.Clear(Display6_RegisterSelectionName_bytes, 0, Display6_RegisterSelectionName_bytes.Length);
            // Slot 6 starts at byte 492, and its name begins at 496.
            Array.Copy(Encoding.UTF8.GetBytes(Display6_RegisterSelectionName), Display6_RegisterSelectionName_bytes, Math.Min(Encoding.UTF8.GetByteCount(Display6_RegisterSelectionName), Display6_RegisterSelectionName_bytes.Length));
            bytebuilder.AddRange(Display6_RegisterSelectionName_bytes);
            
            //----Display6_ItemLabel----
            Array.Clear(Display6_ItemLabel_bytes, 0, Display6_ItemLabel_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(Display6_ItemLabel), Display6_ItemLabel_bytes, Math.Min(Encoding.UTF8.GetByteCount(Display6_ItemLabel), Display6_ItemLabel_bytes.Length));
            bytebuilder.AddRange(Display6_ItemLabel_bytes);
            
            //----Display6_DecimalPosition----
            bytebuilder.AddRange(BitConverter.GetBytes(Display6_DecimalPosition)); 
            
            
            //----Display7_Enabled----
            bytebuilder.AddRange(BitConverter.GetBytes(Display7_Enabled)); 
            
            //----Display7_RegisterSelection----
            bytebuilder.AddRange(BitConverter.GetBytes((ushort)Display7_RegisterSelection));
            
            //----Display7_RegisterSelectionName----
            Array.Clear(Display7_RegisterSelectionName_bytes, 0, Display7_RegisterSelectionName_bytes.Length);
            // Slot 7 starts at byte 564, and its name begins at 568.
            Array.Copy(Encoding.UTF8.GetBytes(Display7_RegisterSelectionName), Display7_RegisterSelectionName_bytes, Math.Min(Encoding.UTF8.GetByteCount(Display7_RegisterSelectionName), Display7_RegisterSelectionName_bytes.Length));
            bytebuilder.AddRange(Display7_RegisterSelectionName_bytes);
            
            //----Display7_ItemLabel----
            Array.Clear(Display7_ItemLabel_bytes, 0, Display7_ItemLabel_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(Display7_ItemLabel), Display7_ItemLabel_bytes, Math.Min(Encoding.UTF8.GetByteCount(Display7_ItemLabel), Display7_ItemLabel_bytes.Length));
            bytebuilder.AddRange(Display7_ItemLabel_bytes);
            
            //----Display7_DecimalPosition----
            bytebuilder.AddRange(BitConverter.GetBytes(Display7_DecimalPosition)); 
            
            
            //----Display8_Enabled----
            bytebuilder.AddRange(BitConverter.GetBytes(Display8_Enabled)); 
            
            //----Display8_RegisterSelection----
            bytebuilder.AddRange(BitConverter.GetBytes((ushort)Display8_RegisterSelection));
            
            //----Display8_RegisterSelectionName----
            Array.Clear(Display8_RegisterSelectionName_bytes, 0, Display8_RegisterSelectionName_bytes.Length);
            // Slot 8 starts at byte 636, and its name begins at 640.
            Array.Copy(Encoding.UTF8.GetBytes(Display8_RegisterSelectionName), Display8_RegisterSelectionName_bytes, Math.Min(Encoding.UTF8.GetByteCount(Display8_RegisterSelectionName), Display8_RegisterSelectionName_bytes.Length));
            bytebuilder.AddRange(Display8_RegisterSelectionName_bytes);
            
            //----Display8_ItemLabel----
            Array.Clear(Display8_ItemLabel_bytes, 0, Display8_ItemLabel_bytes.Length);
            Array.Copy(Encoding.UTF8.GetBytes(Display8_ItemLabel), Display8_ItemLabel_bytes, Math.Min(Encoding.UTF8.GetByteCount(Display8_ItemLabel), Display8_ItemLabel_bytes.Length));
            bytebuilder.AddRange(Display8_ItemLabel_bytes);
            
            //----Display8_DecimalPosition----
            bytebuilder.AddRange(BitConverter.GetBytes(Display8_DecimalPosition)); 
            
            // ToArray copies the builder into an array of length 708. The scratch buffers keep the
            // last encoded text until the next PopulateFrom or AsByteArray call overwrites them.
            return bytebuilder.ToArray();
        }

        // Properties section Display Configuration
        [UID( "4d7d1804-7db2-4447-ad60-28824f8f3df2" )]
        public ushort DisplayCyclePeriod
        {
            // Returns the stored word unchanged. It occupies record bytes 0–1.
            get
            {
                return _DisplayCyclePeriod;
            }
            set
            {
                _DisplayCyclePeriod = value;
            }
        }

        /// <summary>
        /// The UID strings sit only on the properties. The byte layout comes from statement order
        /// in PopulateFrom and AsByteArray, which never consult these attributes.
        /// </summary>
        [UID("da264eda-9687-4335-a064-8f5b647680ea")]
        public ushort LCDContrastSetting
        {
            get
            {
                return _LCDContrastSetting;
            }
            set
            {
                _LCDContrastSetting = value;
            }
        }

        /// <summary>
        /// Setting this neither enables nor clears any display slot. The eight slot properties stay
        /// independent of it, and it is written at record bytes 4–5.
        /// </summary>
        [UID("ece11f48-1561-47e7-b443-bc3b4ec3003b")]
        public ushort NumberOfDisplayItems
        {
            get
            {
                return _NumberOfDisplayItems;
            }
            set
            {
                _NumberOfDisplayItems = value;
            }
        }

        /// <summary>
        /// Changing LCDDisplayMode leaves LCDDisplayModeString as it was. It is written at record
        /// bytes 6–7.
        /// </summary>
        [UID("e00d439b-ad8f-43cb-a9b6-436fdd698dcb")]
        public ushort LCDDisplayMode
        {
            get
            {
                return _LCDDisplayMode;
            }
            set
            {
                _LCDDisplayMode = value;
            }
        }

        [UID("41a6a2a1-b38f-480a-9052-534c470f9440")]
        public string LCDDisplayModeString
        {
            get
            {
                return _LCDDisplayModeString;
            }
            // Any length is accepted. Text longer than 50 UTF-8 bytes is kept whole here and cut
            // only when AsByteArray encodes it.
            set
            {
                _LCDDisplayModeString = value;
            }
        }


        // Properties section Panel Configuration
        [UID("528fa52d-fba0-4aa8-928e-20dcc5baf30e")]
        public ushort SuppressSystemAlarms
        {
            // SuppressSystemAlarms is written at record bytes 58–59, immediately after the mode
            // text.
            get
            {
                return _SuppressSystemAlarms;
            }
            set
            {
                _SuppressSystemAlarms = value;
            }
        }

        [UID("0e5fd946-025c-42c5-8240-8110efd81721")]
        public ushort SuppressTurbineAlarms
        {
            get
            {
                return _SuppressTurbineAlarms;
            }
            set
            {
                _SuppressTurbineAlarms = value;
            }
        }

        [UID("6b39b605-c831-463c-aae7-d03e7781ce79")]
        public ushort SuppressUserAlarms
        {
            get
            {
                return _SuppressUserAlarms;
            }
            set
            {
                _SuppressUserAlarms = value;
            }
        }

        /// <summary>
        /// KeypadLockCode is written at record bytes 64–65 in the host's byte order.
        /// </summary>
        [UID("eda16e3d-c8ff-419a-b6ed-92ae18811a8b")]
        public ushort KeypadLockCode
        {
            get
            {
                return _KeypadLockCode;
            }
            set
            {
                _KeypadLockCode = value;
            }
        }

        /// <summary>
        /// The setter stores any ushort, not only 0 and 1, and PopulateFrom passes whatever word
        /// the record holds straight through.
        /// </summary>
        [UID("f92dc7ca-bd6f-4aef-8e75-efd7bb2f8ea2")]
        public ushort EnableKeypadLock
        {
            get
            {
                return _EnableKeypadLock;
            }
            set
            {
                _EnableKeypadLock = value;
            }
        }

        /// <summary>
        /// EnableCardReaderTCR is written at record bytes 68–69.
        /// </summary>
        [UID("3a8f3359-140b-490a-b852-c83e4c13784e")]
        public ushort EnableCardReaderTCR
        {
            get
            {
                return _EnableCardReaderTCR;
            }
            set
            {
                _EnableCardReaderTCR = value;
            }
        }

        [UID("f92dc7ca-bd6f-4aef-8e75-efd7bb2f8ea3")]
        public ushort KeypadSensitivity
        {
            get
            {
                return _KeypadSensitivity;
            }
            set
            {
                _KeypadSensitivity = value;
            }
        }

        [UID("c4b40650-ecad-4548-b699-cc14aec06582")]
        public string KeypadSensitivityString
        {
            get
            {
                return _KeypadSensitivityString;
            }
            // null is accepted here, but AsByteArray will then throw when it encodes this string.
            set
            {
                _KeypadSensitivityString = value;
            }
        }


        // Properties section Reset Input Configuration
        [UID("46c5dfdb-5ef1-4a32-b7ce-caf5b94fcb64")]
        public ushort DisableAutoRateDecimal
        {
            // DisableAutoRateDecimal opens the reset-input group at record bytes 122–123.
            get
            {
                return _DisableAutoRateDecimal;
            }
            set
            {
                _DisableAutoRateDecimal = value;
            }
        }

        [UID("07b74a1d-e125-465a-a407-695039ae4f2c")]
        public ushort EnableClearTotals
        {
            get
            {
                return _EnableClearTotals;
            }
            set
            {
                _EnableClearTotals = value;
            }
        }

        [UID("061c9fe2-e149-4622-b761-0c02a672149c")]
        public ushort EnableAckAlarms
        {
            get
            {
                return _EnableAckAlarms;
            }
            set
            {
                _EnableAckAlarms = value;
            }
        }

        [UID("64a3058c-94e5-4b77-942f-d9766b70ce73")]
        public ushort EnableCreateArchivePartials
        {
            get
            {
                return _EnableCreateArchivePartials;
            }
            set
            {
                _EnableCreateArchivePartials = value;
            }
        }

        /// <summary>
        /// EnablePublishPolling is the last general setting, at bytes 130–131, just before slot 1.
        /// </summary>
        [UID("01d7d615-2548-48d2-9216-14561c1d59d4")]
        public ushort EnablePublishPolling
        {
            get
            {
                return _EnablePublishPolling;
            }
            set
            {
                _EnablePublishPolling = value;
            }
        }


        // Properties section  Display Item Selections
        [UID("78f7ca60-5c6f-4068-bdeb-c2ec64ed5b26")]
        public ushort Display1_Enabled
        {
            // Slot 1's enabled word is at record bytes 132–133. Its value does not change what is
            // read or written for the slot.
            get
            {
                return _Display1_Enabled;
            }
            set
            {
                _Display1_Enabled = value;
            }
        }

        [UID("1c0bb537-f30c-4c4f-9f32-5a70fb40b127")]
        public regaddr Display1_RegisterSelection
        {
            get
            {
                return _Display1_RegisterSelection;
            }
            // The regaddr is assigned as given, with no check against
            // Display1_RegisterSelectionName.
            set
            {
                _Display1_RegisterSelection = value;
            }
        }

        [UID("4037017e-04a0-4b03-a83d-9a96e9f82f51")]
        public string Display1_RegisterSelectionName
        {
            get
            {
                return _Display1_RegisterSelectionName;
            }
            set
            {
                _Display1_RegisterSelectionName = value;
            }
        }

        [UID("cd9040c7-3805-4c99-a3e4-f0c4badc5ff3")]
        public string Display1_ItemLabel
        {
            get
            {
                return _Display1_ItemLabel;
            }
            // Any length is stored. AsByteArray keeps only the first 16 UTF-8 bytes.
            set
            {
                _Display1_ItemLabel = value;
            }
        }

        [UID("668013e5-35d0-4b6d-9d0c-538a1b712b9b")]
        public ushort Display1_DecimalPosition
        {
            get
            {
                return _Display1_DecimalPosition;
            }
            // Any ushort is stored as the decimal position, with no range limit. It is written at
            // record bytes 202–203.
            set
            {
                _Display1_DecimalPosition = value;
            }
        }

        [UID("d09c5185-dd01-4539-a880-6ebc5fcac6a4")]
        public ushort Display2_Enabled
        {
            // Slot 2's enabled word is at record bytes 204–205.
            get
            {
                return _Display2_Enabled;
            }
            set
            {
                _Display2_Enabled = value;
            }
        }

        [UID("782cbc49-01d5-4519-beae-a2bd9fe88bf9")]
        public regaddr Display2_RegisterSelection
        {
            get
            {
                return _Display2_RegisterSelection;
            }
            set
            {
                _Display2_RegisterSelection = value;
            }
        }

        [UID("cf98d5a9-f69e-4e11-a90e-835adfefaa5f")]
        public string Display2_RegisterSelectionName
        {
            get
            {
                return _Display2_RegisterSelectionName;
            }
            set
            {
                _Display2_RegisterSelectionName = value;
            }
        }

        [UID("33f78358-9309-4a68-b157-9fda883d9f0b")]
        public string Display2_ItemLabel
        {
            get
            {
                return _Display2_ItemLabel;
            }
            // Slot 2's label is kept in full here and cut to 16 bytes on encode.
            set
            {
                _Display2_ItemLabel = value;
            }
        }

        [UID("9d18fcb3-09c4-4bd1-970c-6c1155cd63a1")]
        public ushort Display2_DecimalPosition
        {
            get
            {
                return _Display2_DecimalPosition;
            }
            // Slot 2's decimal position is at record bytes 274–275.
            set
            {
                _Display2_DecimalPosition = value;
            }
        }

        [UID("8955f281-dd1b-4c4f-a53b-d0599f12a8e1")]
        public ushort Display3_Enabled
        {
            // Slot 3's enabled word is at record bytes 276–277.
            get
            {
                return _Display3_Enabled;
            }
            set
            {
                _Display3_Enabled = value;
            }
        }

        [UID("1831e912-7e26-4a46-84c7-cf201e1b9416")]
        public regaddr Display3_RegisterSelection
        {
            get
            {
                return _Display3_RegisterSelection;
            }
            set
            {
                _Display3_RegisterSelection = value;
            }
        }

        [UID("fc4dbb42-4fed-44f0-b9dc-c31abd50b4c3")]
        public string Display3_RegisterSelectionName
        {
            get
            {
                return _Display3_RegisterSelectionName;
            }
            set
            {
                _Display3_RegisterSelectionName = value;
            }
        }

        [UID("628095f8-2d5c-4d60-a88e-bdf63b76bcaf")]
        public string Display3_ItemLabel
        {
            get
            {
                return _Display3_ItemLabel;
            }
            set
            {
                _Display3_ItemLabel = value;
            }
        }

        [UID("f18e9aa9-db8e-4cdd-90a8-61e782d22425")]
        public ushort Display3_DecimalPosition
        {
            get
            {
                return _Display3_DecimalPosition;
            }
            // Slot 3's decimal position is at record bytes 346–347.
            set
            {
                _Display3_DecimalPosition = value;
            }
        }

        [UID("af4e9d66-4a1f-4251-ae18-7ca336febade")]
        public ushort Display4_Enabled
        {
            // Slot 4's enabled word is at record bytes 348–349.
            get
            {
                return _Display4_Enabled;
            }
            set
            {
                _Display4_Enabled = value;
            }
        }

        [UID("3bcfa583-0ef6-4970-a6d9-cdf239f42615")]
        public regaddr Display4_RegisterSelection
        {
            get
            {
                return _Display4_RegisterSelection;
            }
            set
            {
                _Display4_RegisterSelection = value;
            }
        }

        [UID("e4dde426-6cea-495c-88ad-c7f3c7d1b820")]
        public string Display4_RegisterSelectionName
        {
            get
            {
                return _Display4_RegisterSelectionName;
            }
            set
            {
                _Display4_RegisterSelectionName = value;
            }
        }

        [UID("2f8cc725-7478-4df7-919f-1628e250cf79")]
        public string Display4_ItemLabel
        {
            get
            {
                return _Display4_ItemLabel;
            }
            set
            {
                _Display4_ItemLabel = value;
            }
        }

        [UID("1475a2ff-0241-41a9-8042-6086a968ec73")]
        public ushort Display4_DecimalPosition
        {
            get
            {
                return _Display4_DecimalPosition;
            }
            // Slot 4's decimal position is at record bytes 418–419.
            set
            {
                _Display4_DecimalPosition = value;
            }
        }

        [UID("fd6b0af6-dcd1-4454-8132-0c7847bb58e5")]
        public ushort Display5_Enabled
        {
            // Slot 5's enabled word is at record bytes 420–421.
            get
            {
                return _Display5_Enabled;
            }
            set
            {
                _Display5_Enabled = value;
            }
        }

        [UID("549529a6-192d-45bc-8439-8986fe034920")]
        public regaddr Display5_RegisterSelection
        {
            get
            {
                return _Display5_RegisterSelection;
            }
            set
            {
                _Display5_RegisterSelection = value;
            }
        }

        [UID("2a37d002-938f-45cc-926b-2cd20324d499")]
        public string Display5_RegisterSelectionName
        {
            get
            {
                return _Display5_RegisterSelectionName;
            }
            set
            {
                _Display5_RegisterSelectionName = value;
            }
        }

        [UID("fe9a801d-f136-49ef-8f53-ea8df24cdc28")]
        public string Display5_ItemLabel
        {
            get
            {
                return _Display5_ItemLabel;
            }
            set
            {
                _Display5_ItemLabel = value;
            }
        }

        [UID("77176703-7c90-4c17-8b3b-62f934bbe847")]
        public ushort Display5_DecimalPosition
        {
            get
            {
                return _Display5_DecimalPosition;
            }
            // Slot 5's decimal position is at record bytes 490–491.
            set
            {
                _Display5_DecimalPosition = value;
            }
        }

        [UID("24824ab0-f636-4ff6-b25c-2de959fc5734")]
        public ushort Display6_Enabled
        {
            // Slot 6's enabled word is at record bytes 492–493.
            get
            {
                return _Display6_Enabled;
            }
            set
            {
                _Display6_Enabled = value;
            }
        }

        [UID("c9b0a769-6fc0-4734-aa9a-48e8ace3c6ca")]
        public regaddr Display6_RegisterSelection
        {
            get
            {
                return _Display6_RegisterSelection;
            }
            set
            {
                _Display6_RegisterSelection = value;
            }
        }

        [UID("0573a881-ec53-49cc-9887-b283fd643a04")]
        public string Display6_RegisterSelectionName
        {
            get
            {
                return _Display6_RegisterSelectionName;
            }
            set
            {
                _Display6_RegisterSelectionName = value;
            }
        }

        [UID("083eb634-d23f-4f0a-81ed-0884b163ef84")]
        public string Display6_ItemLabel
        {
            get
            {
                return _Display6_ItemLabel;
            }
            set
            {
                _Display6_ItemLabel = value;
            }
        }

        [UID("eba0786c-037c-46a0-9d4d-c167f5d2de3b")]
        public ushort Display6_DecimalPosition
        {
            get
            {
                return _Display6_DecimalPosition;
            }
            // Slot 6's decimal position is at record bytes 562–563.
            set
            {
                _Display6_DecimalPosition = value;
            }
        }

        [UID("1a670d09-1251-4958-9980-72eb6dad4e66")]
        public ushort Display7_Enabled
        {
            // Slot 7's enabled word is at record bytes 564–565.
            get
            {
                return _Display7_Enabled;
            }
            set
            {
                _Display7_Enabled = value;
            }
        }

        [UID("67b5d1ea-979d-4d9d-b6d9-47658518f5d3")]
        public regaddr Display7_RegisterSelection
        {
            get
            {
                return _Display7_RegisterSelection;
            }
            set
            {
                _Display7_RegisterSelection = value;
            }
        }

        [UID("e96202e9-516c-4972-8e88-6645a11c77f1")]
        public string Display7_RegisterSelectionName
        {
            get
            {
                return _Display7_RegisterSelectionName;
            }
            set
            {
                _Display7_RegisterSelectionName = value;
            }
        }

        [UID("a8bc20d3-e185-45a7-8002-aeef5466dee9")]
        public string Display7_ItemLabel
        {
            get
            {
                return _Display7_ItemLabel;
            }
            set
            {
                _Display7_ItemLabel = value;
            }
        }

        [UID("e70b322d-ed92-4c42-83df-0f88b939eaa3")]
        public ushort Display7_DecimalPosition
        {
            get
            {
                return _Display7_DecimalPosition;
            }
            // Slot 7's decimal position is at record bytes 634–635.
            set
            {
                _Display7_DecimalPosition = value;
            }
        }

        [UID("c9607614-8a20-4860-851b-29985d139032")]
        public ushort Display8_Enabled
        {
            // Slot 8's enabled word is at record bytes 636–637.
            get
            {
                return _Display8_Enabled;
            }
            set
            {
                _Display8_Enabled = value;
            }
        }

        [UID("d9dced6d-a4be-49d5-b268-53242d727bf6")]
        public regaddr Display8_RegisterSelection
        {
            get
            {
                return _Display8_RegisterSelection;
            }
            // Slot 8's selection is written as two bytes at 638–639. As with the other slots, it
            // is independent of the name beside it.
            set
            {
                _Display8_RegisterSelection = value;
            }
        }

        [UID("0091e633-dade-4586-b0c7-61ca8104fa3c")]
        public string Display8_RegisterSelectionName
        {
            get
            {
                return _Display8_RegisterSelectionName;
            }
            set
            {
                _Display8_RegisterSelectionName = value;
            }
        }

        [UID("6d7cad68-618f-422b-b933-02efe726b393")]
        public string Display8_ItemLabel
        {
            get
            {
                return _Display8_ItemLabel;
            }
            // Slot 8's label lands at record bytes 690–705 after truncation to 16 bytes.
            set
            {
                _Display8_ItemLabel = value;
            }
        }

        [UID("84693d56-2729-40fb-af5f-5473684e4827")]
        public ushort Display8_DecimalPosition
        {
            get
            {
                return _Display8_DecimalPosition;
            }
            // The final field is stored without a range check and written at bytes 706–707.
            set
            {
                _Display8_DecimalPosition = value;
            }
        }
    }
}
