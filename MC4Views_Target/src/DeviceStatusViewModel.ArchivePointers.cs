/*
 * Extends the device status page view model with archive log positions and network status values.
 * Each is a virtual auto-property carrying a UID and a UILabel. Because they are virtual,
 * DevExpress POCO generation can add change notification, so bound views update when the values
 * are set. The static timescalarfactors table gives the seconds in each rate time unit, and the
 * meter range conversion in the other part of this class uses it.
 */
using MC4Data_Target;

// Ignore Spelling: Enron

namespace MC4Views_Target {
	public partial class DeviceStatusViewModel : Level2PageBaseViewModel, ITitledPage {
		/// <summary>
		/// Heads and tails are separate uint values for each log; nothing here relates a head to
		/// its tail or bounds either one.
		/// </summary>
		[UID("38b8e5b2-f91c-44ee-ab54-f4d4d292df4b")]
		[UILabel("Interval Head")]
		public virtual uint IntervalHead { get; set; }

		[UID("687a7170-f7a6-42dc-8045-926a1ad7d433")]
		[UILabel("Monthly Head")]
		public virtual uint MonthlyHead { get; set; }

		[UID("ca36c1fc-5a89-47e0-a467-757e7236ab2d")]
		[UILabel("Event Head")]
		public virtual uint EventHead { get; set; }

		[UID("ac191ab7-5849-4121-944a-cbdbfce26240")]
		[UILabel("Alarm Head")]
		public virtual uint AlarmHead { get; set; }

		[UID("c684eb67-cc1f-452c-8862-f9c2b89dd507")]
		[UILabel("Daily Tail")]
		public virtual uint DailyTail { get; set; }

		[UID("c10a3025-834c-46dc-898b-7a83733dc6a6")]
		[UILabel("Interval Tail")]
		public virtual uint IntervalTail { get; set; }

		[UID("82f118cc-7858-4516-856b-c507ade3de28")]
		[UILabel("Monthly Tail")]
		public virtual uint MonthlyTail { get; set; }

		[UID("d3b644d6-d5d8-4977-a148-9238ce2711ae")]
		[UILabel("Event Tail")]
		public virtual uint EventTail { get; set; }

		[UID("ad65b698-2e29-4f20-b895-bcf98ddb1ad0")]
		[UILabel("Alarm Tail")]
		public virtual uint AlarmTail { get; set; }

		/// <summary>
		/// There is one index value each for the daily, interval and monthly logs, and none for the
		/// event or alarm logs.
		/// </summary>
		[UID("8c9e581b-14ab-4b59-89e1-5f2c7064099a")]
		[UILabel("Daily Enron Index")]
		public virtual uint DailyEnron { get; set; }

		[UID("12ec84b2-4765-464f-a810-08243dbb0b2b")]
		[UILabel("Interval Enron Index")]
		public virtual uint IntervalEnron { get; set; }

		[UID("7a13add7-9a91-4941-b14d-08d7c3a176a9")]
		[UILabel("Monthly Enron Index")]
		public virtual uint MonthlyEnron { get; set; }

		[UID("ffcfa3dc-a362-428a-93ad-8bd4c0609f91")]
		[UILabel("Event ID")]
		public virtual uint EventID { get; set; }

		[UID("84eaf17f-4e9d-47bb-a07e-7aa08fa4a9e2")]
		[UILabel("Alarm ID")]
		public virtual uint AlarmID { get; set; }

		/// <summary>
		/// Network values are kept as preformatted strings, except the VLAN identifier, MTU and
		/// link status code, which are ushort.
		/// </summary>
		[UID("7ed260f6-b259-41b1-93f4-6f122b1a4223")]
		[UILabel("MAC Address")]
		public virtual string EthernetMACAddressString { get; set; }

		[UID("bfdbbd2e-ce5f-44b5-8b91-c15522c7a4c6")]
		[UILabel("Ethernet VLAN Identifier")]
		public virtual ushort EthernetVLANIdentifier { get; set; }

		[UID("c81f5ee0-b919-4772-be6b-aa447844cc06")]
		[UILabel("Maximum Transmission Unit")]
		public virtual ushort MaximumTransmissionUnit { get; set; }

		[UID("0fcaf605-ca4c-4c35-9494-9b41c2c58c76")]
		[UILabel("IPv4 Address")]
		public virtual string IPv4AddressString { get; set; }

		[UID("9982c50a-dab4-4c4d-b7a2-a6cebaaeb035")]
		[UILabel("IPv4 Subnet Mask")]
		public virtual string IPv4SubnetMaskString { get; set; }

		[UID("dc77f39e-58d5-495a-a922-305ddc3a549d")]
		[UILabel("IPv4 Gateway")]
		public virtual string IPv4DefaultGatewayString { get; set; }

		[UID("44d459fb-af97-4b1a-8971-d17873824114")]
		[UILabel("IPv4 Primary DNS")]
		public virtual string IPv4PrimaryDNSString { get; set; }

		[UID("43cdda4d-784d-4183-bc5c-48fc9665bb62")]
		[UILabel("IPv4 Secondary DNS")]
		public virtual string IPv4SecondaryDNSString { get; set; }

		[UID("f58af4f5-884b-4107-a748-7da0724d2964")]
		[UILabel("Ethernet Link Status")]
		public virtual ushort EthernetLinkStatusCode { get; set; }

		/// <summary>
		/// Unlike its neighbours, EthernetLinkStatus has neither a UID nor a UILabel; it holds a
		/// text form next to the numeric EthernetLinkStatusCode.
		/// </summary>
		public virtual string EthernetLinkStatus { get; set; }

		/// <summary>
		/// Seconds per time unit, indexed by rate index: 0 is seconds (1), 1 minutes (60), 2 hours
		/// (3600), 3 days (86400). Dividing by an entry turns a per-unit rate into a per-second
		/// rate, and multiplying turns it back, so 120 per minute becomes 2 per second. An index
		/// above 3 throws IndexOutOfRangeException.
		/// </summary>
		static readonly double[] timescalarfactors = {1.0, 60.0, 3600.0, 86400.0};
	}
}
