/*
 * Declares the per-instance byte buffers and the constructor for the device real-time data object,
 * one part of a partial class derived from DataObject. Each buffer is created with a fixed length
 * when an instance is built, and that capacity never changes afterward. The constructor passes the
 * owning store to the base class. It then sets the display name and adds twelve field map names in
 * a fixed sequence.
 */
namespace MC4Data_Target
{
	/// <summary>
	/// The Real-Time data from a MCTG
	/// </summary>
	public partial class DeviceRealTimeData: DataObject
	{
		
		/// <summary>
		/// A 50-byte buffer. Every buffer here is created by a field initializer, which runs before
		/// the constructor body, so none of them is null once construction finishes.
		/// </summary>
		byte[] RealDateTimeString_bytes = new byte[50];
		
		/// <summary>
		/// At 16 bytes, this is the smallest buffer here, well below the 50 bytes used for the
		/// alarm text.
		/// </summary>
		byte[] Power_ActivePowerSourceString_bytes = new byte[16];
		
		/// <summary>
		/// Each of system alarms 1 to 7 and turbine alarms 1 to 11 gets a 50-byte label buffer and
		/// a 50-byte status buffer. That gives 7×2 + 11×2 = 36 alarm buffers.
		/// </summary>
		byte[] SystemAlarm1_Label_bytes = new byte[50];
		
		byte[] SystemAlarm1_StatusString_bytes = new byte[50];
		
		byte[] SystemAlarm2_Label_bytes = new byte[50];
		
		byte[] SystemAlarm2_StatusString_bytes = new byte[50];
		
		byte[] SystemAlarm3_Label_bytes = new byte[50];
		
		byte[] SystemAlarm3_StatusString_bytes = new byte[50];
		
		byte[] SystemAlarm4_Label_bytes = new byte[50];
		
		byte[] SystemAlarm4_StatusString_bytes = new byte[50];
		
		byte[] SystemAlarm5_Label_bytes = new byte[50];
		
		byte[] SystemAlarm5_StatusString_bytes = new byte[50];
		
		byte[] SystemAlarm6_Label_bytes = new byte[50];
		
		byte[] SystemAlarm6_StatusString_bytes = new byte[50];
		
		byte[] SystemAlarm7_Label_bytes = new byte[50];
		
		byte[] SystemAlarm7_StatusString_bytes = new byte[50];
		
		byte[] TurbineAlarm1_Label_bytes = new byte[50];
		
		byte[] TurbineAlarm1_StatusString_bytes = new byte[50];
		
		byte[] TurbineAlarm2_Label_bytes = new byte[50];
		
		byte[] TurbineAlarm2_StatusString_bytes = new byte[50];
		
		byte[] TurbineAlarm3_Label_bytes = new byte[50];
		
		byte[] TurbineAlarm3_StatusString_bytes = new byte[50];
		
		byte[] TurbineAlarm4_Label_bytes = new byte[50];
		
		byte[] TurbineAlarm4_StatusString_bytes = new byte[50];
		
		byte[] TurbineAlarm5_Label_bytes = new byte[50];
		
		byte[] TurbineAlarm5_StatusString_bytes = new byte[50];
		
		byte[] TurbineAlarm6_Label_bytes = new byte[50];
		
		byte[] TurbineAlarm6_StatusString_bytes = new byte[50];
		
		byte[] TurbineAlarm7_Label_bytes = new byte[50];
		
		byte[] TurbineAlarm7_StatusString_bytes = new byte[50];
		
		byte[] TurbineAlarm8_Label_bytes = new byte[50];
		
		byte[] TurbineAlarm8_StatusString_bytes = new byte[50];
		
		byte[] TurbineAlarm9_Label_bytes = new byte[50];
		
		byte[] TurbineAlarm9_StatusString_bytes = new byte[50];
		
		byte[] TurbineAlarm10_Label_bytes = new byte[50];
		
		byte[] TurbineAlarm10_StatusString_bytes = new byte[50];
		
		byte[] TurbineAlarm11_Label_bytes = new byte[50];
		
		byte[] TurbineAlarm11_StatusString_bytes = new byte[50];
		
		/// <summary>
		/// Alarms 1 to 8 get only a status buffer, with no matching label buffer.
		/// </summary>
		byte[] Alarm1_StatusString_bytes = new byte[50];
		
		byte[] Alarm2_StatusString_bytes = new byte[50];
		
		byte[] Alarm3_StatusString_bytes = new byte[50];
		
		byte[] Alarm4_StatusString_bytes = new byte[50];
		
		byte[] Alarm5_StatusString_bytes = new byte[50];
		
		byte[] Alarm6_StatusString_bytes = new byte[50];
		
		byte[] Alarm7_StatusString_bytes = new byte[50];
		
		byte[] Alarm8_StatusString_bytes = new byte[50];
		
		/// <summary>
		/// Each of the six network text buffers that follow is 20 bytes long.
		/// </summary>
		byte[] EthernetMACAddressString_bytes = new byte[20];
		
		byte[] IPv4AddressString_bytes = new byte[20];
		
		byte[] IPv4SubnetMaskString_bytes = new byte[20];
		
		byte[] IPv4DefaultGatewayString_bytes = new byte[20];
		
		byte[] IPv4PrimaryDNSString_bytes = new byte[20];
		
		byte[] IPv4SecondaryDNSString_bytes = new byte[20];
		
		// Constructor
		public DeviceRealTimeData(MC4DataStore AOwner) : 
				base(AOwner)
		{
			// Assigned only after base(AOwner) has run with the owning store.
			Name = "Device Real Time Data";
			// Each call appends to the collection inherited from the base class, so the twelve
			// names land in the order written here.
			FieldMapNames.Add("Status Registers");
			FieldMapNames.Add("Real Time");
			FieldMapNames.Add("Holding Registers");
			FieldMapNames.Add("Holding Registers Ext");
			FieldMapNames.Add("Holding Registers - System Alarms");
			FieldMapNames.Add("Holding Registers - TurbineAlarms");
			FieldMapNames.Add("Holding Registers - User Alarms");
			FieldMapNames.Add("Holding Registers - Serial");
			FieldMapNames.Add("Control Registers");
			FieldMapNames.Add("Wireless HART Information");
			FieldMapNames.Add("Network Status");
			// The last of the twelve names added.
			FieldMapNames.Add("Security Registers");
		}
	}
}
