/*
 * Maps one fixed 87-byte record of the device's data block onto typed properties and back.
 * PopulateFrom walks the block field by field with a running offset and returns that offset, so
 * the caller can step to the next record. AsByteArray writes the same fields in the same order and
 * widths, so a populated object turns back into a block of the same size. CopyFrom transfers every
 * field value between two instances without going through bytes. Both conversions share one
 * 20-byte scratch buffer for the join shed time text, and all integers go through BitConverter, so
 * byte order follows the host machine.
 */
namespace MC4Data_Target
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    using MC4File;
    using MC4Core;
    using MC4Data_Host;

    /// <summary>
    /// The properties are declared in the order they appear in the block. PopulateFrom, CopyFrom
    /// and AsByteArray each list them in that same order, so adding or moving a field means editing
    /// all three in step.
    /// </summary>
    public class WirelessHARTInterface : DataObject
    {
        [ UID( "ed9aa70f-1bc5-4fe0-a000-ac4e65021cd0" )]
        public ushort EnableWirelessHARTInterface { get; set; }
        [ UID( "a62eaf2e-c336-4f61-a0b3-8b08da42ce50" )]
        public ushort NetworkID { get; set; }
        /// <summary>
        /// The join key is carried as four consecutive 32-bit words at block offsets 4, 8, 12 and
        /// 16, sixteen bytes in all, and each part is read and written on its own.
        /// </summary>
        [ UID( "db2eda73-c8d5-41c1-8ca2-651f0fcaeb31" )]
        public uint JoinKeyPart1 { get; set; }
        [ UID( "4d253821-0923-48a8-9e08-0b177e19348a" )]
        public uint JoinKeyPart2 { get; set; }
        [ UID( "c7a70c1a-a925-44b6-a92d-c729bceff262" )]
        public uint JoinKeyPart3 { get; set; }
        [ UID( "5b2baff0-699d-4434-b1fc-2543053a682f" )]
        public uint JoinKeyPart4 { get; set; }
        [ UID( "f649ffb5-2355-44f3-ab40-4ccc140c4926" )]
        public ushort JoinMode { get; set; }
        [ UID( "0179495b-4e49-4e4f-b333-24485afb0a84" )]
        public ushort JoinShedTime { get; set; }
        /// <summary>
        /// Hours, minutes and seconds are stored as three separate words after JoinShedTime and
        /// beside JoinShedTimeString. Nothing in this class derives one from another, so each must
        /// be set on its own to keep them in agreement.
        /// </summary>
        [ UID( "82756761-49b1-4f47-b5a5-d2d015a65491" )]
        public ushort JoinShedTime_Hours { get; set; }
        [ UID( "0fe53d3f-881f-4bae-b4fa-b0517828a849" )]
        public ushort JoinShedTime_Minutes { get; set; }
        [ UID( "d21c7fb4-ee22-4ec3-ba8f-8011103fa526" )]
        public ushort JoinShedTime_Seconds { get; set; }
        /// <summary>
        /// This is read as the full 20 bytes decoded as UTF-8, with the unused trailing zero bytes
        /// trimmed.
        /// </summary>
        [ UID( "af2e2a00-c4c4-4800-a2b7-29d41629822a" )]
        public string JoinShedTimeString { get; set; }
        [ UID( "80dbb4a5-0d6e-4056-8376-879fd4b94187" )]
        public ushort WirelessMode { get; set; }
        [ UID( "ae3b1435-5ac5-41e0-804f-5443c6551b49" )]
        public ushort JoinStatus { get; set; }
        [ UID( "cff80bc9-c3d9-4da1-beb3-2bd46f5fff11" )]
        public ushort AvailableNeighbors { get; set; }
        [ UID( "37abdf61-4bc6-4665-aa87-4555da4b19b6" )]
        public ushort AdvertisingPacketsReceived { get; set; }
        [ UID( "5d84c97a-43b9-47e3-ba8f-f76e8eb31053" )]
        public ushort JoinAttempts { get; set; }
        [ UID( "451eb494-e698-46a0-83e0-f013d178f4a5" )]
        public ushort JoinRetryTimer { get; set; }
        [ UID( "f585078e-a612-4568-954f-474790da8bb3" )]
        public ushort NetworkSearchTimer { get; set; }
        /// <summary>
        /// The eleven status flags take one byte each, at offsets 64 to 74. Reading treats any
        /// nonzero byte as true, and writing emits 1 or 0.
        /// </summary>
        [ UID( "ff544a16-410f-41ed-b099-1f40b2e131a7" )]
        public bool NetworkPacketsHeard { get; set; }
        [ UID( "dc9c9489-17f5-4708-a84d-d55b9d5db428" )]
        public bool ASNAcquired { get; set; }
        [ UID( "155632e4-aa6f-4c52-97d1-b97d5e170f2b" )]
        public bool SynchronizedtoTimeSlot { get; set; }
        [ UID( "a9c31f22-eb06-410b-be4f-639d13fc4fce" )]
        public bool AdvertisementHeard { get; set; }
        [ UID( "9791f1da-8aaa-40cd-b603-bc644f0a3d50" )]
        public bool JoinRequested { get; set; }
        [ UID( "3cad2087-d91b-4674-bc75-1f96ef6eda15" )]
        public bool JoinRetrying { get; set; }
        [ UID( "ec1fe376-c64f-431e-91c8-e844106a0a51" )]
        public bool JoinFailed { get; set; }
        [ UID( "4ae36308-a6a9-4eb0-94db-e96df24b3a3b" )]
        public bool Authenticated { get; set; }
        [ UID( "218bdc0d-4370-4957-954c-cdf3b8c82faa" )]
        public bool NetworkJoined { get; set; }
        [ UID( "47c091e3-4b61-40da-b81a-11617b166c8a" )]
        public bool NegotiatedNetworkProperties { get; set; }
        [ UID( "79d74652-8ddf-43bf-9ae8-92e1ddeaf564" )]
        public bool NormalOperationCommenced { get; set; }
        /// <summary>
        /// The six counters and power words fill offsets 75 to 86, so BatteryLifeRemaining takes
        /// the last two bytes of the record.
        /// </summary>
        [ UID( "685bd95e-230a-4f86-81a0-f150a096c996" )]
        public ushort PacketsGenerated { get; set; }
        [ UID( "e5ac13a4-9bb4-4bfa-bab7-8c5b0477cfc3" )]
        public ushort PacketsTerminated { get; set; }
        [ UID( "ae1af7c8-067d-44c0-974d-ebb5f25fe029" )]
        public ushort MACMICFailures { get; set; }
        [ UID( "82f86a06-e197-4570-8d0c-c04f88630279" )]
        public ushort NetworkMICFailures { get; set; }
        [ UID( "9b1ad9e4-30e2-46c3-b6a3-045a42664ff9" )]
        public ushort PowerStatus { get; set; }
        [ UID( "7ab14423-6e80-4159-96e3-ccc8df7dbeb0" )]
        public ushort BatteryLifeRemaining { get; set; }
        
        /// <summary>
        /// This scratch buffer's fixed length sets the width of the text field in the block. It is
        /// reused by both PopulateFrom and AsByteArray, so between calls it holds whatever the last
        /// of them left there.
        /// </summary>
        private byte[]          JoinShedTimeString_bytes = new byte[ 20 ];

        /// <summary>
        /// Sets the display name and adds three field map names to the base DataObject's list. The
        /// owning data store is passed straight to the base constructor.
        /// </summary>
        public WirelessHARTInterface ( MC4DataStore AOwner ) : base ( AOwner ) 
        {
            Name = "Wireless HART Interface";
            FieldMapNames.Add("Configuration");
            FieldMapNames.Add("Join Status");
            FieldMapNames.Add("Device Health");
        }
    
        /// <summary>
        /// Returns the number of bytes consumed, always 87, which callers can add to dataindex to
        /// reach the following record. data must hold at least 87 bytes from dataindex. With a
        /// shorter block, BitConverter or Array.Copy throws partway through, and the properties
        /// read before that point have already been overwritten.
        /// </summary>
        public Int32 PopulateFrom ( byte [] data, Int32 dataindex )
        {
            // This is the running offset relative to dataindex. Each read advances it by the width
            // of the field just taken.
            int 		e = 0; 

			EnableWirelessHARTInterface = BitConverter.ToUInt16 ( data, dataindex + e ); e += 2;
			NetworkID = BitConverter.ToUInt16 ( data, dataindex + e ); e += 2;
			JoinKeyPart1 = BitConverter.ToUInt32 ( data, dataindex + e ); e += 4;
			JoinKeyPart2 = BitConverter.ToUInt32 ( data, dataindex + e ); e += 4;
			JoinKeyPart3 = BitConverter.ToUInt32 ( data, dataindex + e ); e += 4;
			JoinKeyPart4 = BitConverter.ToUInt32 ( data, dataindex + e ); e += 4;
			JoinMode = BitConverter.ToUInt16 ( data, dataindex + e ); e += 2;
			JoinShedTime = BitConverter.ToUInt16 ( data, dataindex + e ); e += 2;
			JoinShedTime_Hours = BitConverter.ToUInt16 ( data, dataindex + e ); e += 2;
			JoinShedTime_Minutes = BitConverter.ToUInt16 ( data, dataindex + e ); e += 2;
			JoinShedTime_Seconds = BitConverter.ToUInt16 ( data, dataindex + e ); e += 2;
			// The text field starts at offset 30 and is always 20 bytes wide, whatever its
			// content.
			Array.Copy ( data, dataindex + e, JoinShedTimeString_bytes, 0, JoinShedTimeString_bytes.Length );
            JoinShedTimeString = Encoding.UTF8.GetString( JoinShedTimeString_bytes ).TrimEnd( '\0' );
			// Advancing by the buffer length puts WirelessMode at offset 50.
			e += JoinShedTimeString_bytes.Length;
			WirelessMode = BitConverter.ToUInt16 ( data, dataindex + e ); e += 2;
			JoinStatus = BitConverter.ToUInt16 ( data, dataindex + e ); e += 2;
			AvailableNeighbors = BitConverter.ToUInt16 ( data, dataindex + e ); e += 2;
			AdvertisingPacketsReceived = BitConverter.ToUInt16 ( data, dataindex + e ); e += 2;
			JoinAttempts = BitConverter.ToUInt16 ( data, dataindex + e ); e += 2;
			JoinRetryTimer = BitConverter.ToUInt16 ( data, dataindex + e ); e += 2;
			NetworkSearchTimer = BitConverter.ToUInt16 ( data, dataindex + e ); e += 2;
			// Each boolean advances the offset by one byte, matching the single byte AsByteArray
			// writes for each flag.
			NetworkPacketsHeard = BitConverter.ToBoolean ( data, dataindex + e ); e++;
			ASNAcquired = BitConverter.ToBoolean ( data, dataindex + e ); e++;
			SynchronizedtoTimeSlot = BitConverter.ToBoolean ( data, dataindex + e ); e++;
			AdvertisementHeard = BitConverter.ToBoolean ( data, dataindex + e ); e++;
			JoinRequested = BitConverter.ToBoolean ( data, dataindex + e ); e++;
			JoinRetrying = BitConverter.ToBoolean ( data, dataindex + e ); e++;
			JoinFailed = BitConverter.ToBoolean ( data, dataindex + e ); e++;
			Authenticated = BitConverter.ToBoolean ( data, dataindex + e ); e++;
			NetworkJoined = BitConverter.ToBoolean ( data, dataindex + e ); e++;
			NegotiatedNetworkProperties = BitConverter.ToBoolean ( data, dataindex + e ); e++;
			NormalOperationCommenced = BitConverter.ToBoolean ( data, dataindex + e ); e++;
			PacketsGenerated = BitConverter.ToUInt16 ( data, dataindex + e ); e += 2;
			PacketsTerminated = BitConverter.ToUInt16 ( data, dataindex + e ); e += 2;
			MACMICFailures = BitConverter.ToUInt16 ( data, dataindex + e ); e += 2;
			NetworkMICFailures = BitConverter.ToUInt16 ( data, dataindex + e ); e += 2;
			PowerStatus = BitConverter.ToUInt16 ( data, dataindex + e ); e += 2;
			BatteryLifeRemaining = BitConverter.ToUInt16 ( data, dataindex + e ); e += 2;

			// e now equals 87: 20 bytes of ID and key, 10 of join timing, 20 of text, 14 of status
			// words, 11 flags and 12 of counters.
			return e;
		}

		/// <summary>
		/// Copies every serialized property one to one and leaves Name and the field map names set
		/// by the constructor as they are. A null source throws on the first property access.
		/// </summary>
		public void CopyFrom ( WirelessHARTInterface source )
        {
            this.EnableWirelessHARTInterface = source.EnableWirelessHARTInterface;
            this.NetworkID = source.NetworkID;
            this.JoinKeyPart1 = source.JoinKeyPart1;
            this.JoinKeyPart2 = source.JoinKeyPart2;
            this.JoinKeyPart3 = source.JoinKeyPart3;
            this.JoinKeyPart4 = source.JoinKeyPart4;
            this.JoinMode = source.JoinMode;
            this.JoinShedTime = source.JoinShedTime;
            this.JoinShedTime_Hours = source.JoinShedTime_Hours;
            this.JoinShedTime_Minutes = source.JoinShedTime_Minutes;
            this.JoinShedTime_Seconds = source.JoinShedTime_Seconds;
            // Strings are immutable, so sharing the reference leaves the two instances
            // independent.
            this.JoinShedTimeString = source.JoinShedTimeString;
            this.WirelessMode = source.WirelessMode;
            this.JoinStatus = source.JoinStatus;
            this.AvailableNeighbors = source.AvailableNeighbors;
            this.AdvertisingPacketsReceived = source.AdvertisingPacketsReceived;
            this.JoinAttempts = source.JoinAttempts;
            this.JoinRetryTimer = source.JoinRetryTimer;
            this.NetworkSearchTimer = source.NetworkSearchTimer;
            this.NetworkPacketsHeard = source.NetworkPacketsHeard;
            this.ASNAcquired = source.ASNAcquired;
            this.SynchronizedtoTimeSlot = source.SynchronizedtoTimeSlot;
            this.AdvertisementHeard = source.AdvertisementHeard;
            this.JoinRequested = source.JoinRequested;
            this.JoinRetrying = source.JoinRetrying;
            this.JoinFailed = source.JoinFailed;
            this.Authenticated = source.Authenticated;
            this.NetworkJoined = source.NetworkJoined;
            this.NegotiatedNetworkProperties = source.NegotiatedNetworkProperties;
            this.NormalOperationCommenced = source.NormalOperationCommenced;
            this.PacketsGenerated = source.PacketsGenerated;
            this.PacketsTerminated = source.PacketsTerminated;
            this.MACMICFailures = source.MACMICFailures;
            this.NetworkMICFailures = source.NetworkMICFailures;
            this.PowerStatus = source.PowerStatus;
            this.BatteryLifeRemaining = source.BatteryLifeRemaining;
        }

        /// <summary>
        /// Builds the block in the order PopulateFrom reads it, giving 87 bytes. Running
        /// PopulateFrom on the output returns 87 and restores the same numeric values, with flags
        /// normalised to 1 or 0. JoinShedTimeString must be non-null, since UTF8.GetBytes throws on
        /// null.
        /// </summary>
        public byte [] AsByteArray ()
		{
			List<byte>	b = new List<byte> ();

			b.AddRange ( BitConverter.GetBytes ( EnableWirelessHARTInterface ));
			b.AddRange ( BitConverter.GetBytes ( NetworkID ));
			b.AddRange ( BitConverter.GetBytes ( JoinKeyPart1 ));
			b.AddRange ( BitConverter.GetBytes ( JoinKeyPart2 ));
			b.AddRange ( BitConverter.GetBytes ( JoinKeyPart3 ));
			b.AddRange ( BitConverter.GetBytes ( JoinKeyPart4 ));			
			b.AddRange ( BitConverter.GetBytes ( JoinMode ));
			b.AddRange ( BitConverter.GetBytes ( JoinShedTime ));
			b.AddRange ( BitConverter.GetBytes ( JoinShedTime_Hours ));
			b.AddRange ( BitConverter.GetBytes ( JoinShedTime_Minutes ));
			b.AddRange ( BitConverter.GetBytes ( JoinShedTime_Seconds ));
			// Clearing first stops bytes from a longer earlier string from showing through after a
			// shorter one.
			Array.Clear ( JoinShedTimeString_bytes, 0, JoinShedTimeString_bytes.Length );
			// Copies all bytes of the UTF-8 encoding of the string, capped at 20. For an
			// eight-character ASCII text that is 8 bytes, and the remaining 12 stay zero. A text
			// whose encoding is longer than 20 bytes is cut to its first 20 bytes.
			Array.Copy ( ASCIIEncoding.UTF8.GetBytes ( JoinShedTimeString ), JoinShedTimeString_bytes, Math.Min ( Encoding.UTF8.GetByteCount ( JoinShedTimeString ), JoinShedTimeString_bytes.Length ));
			b.AddRange ( JoinShedTimeString_bytes );
			b.AddRange ( BitConverter.GetBytes ( WirelessMode ));
			b.AddRange ( BitConverter.GetBytes ( JoinStatus ));
			b.AddRange ( BitConverter.GetBytes ( AvailableNeighbors ));
			b.AddRange ( BitConverter.GetBytes ( AdvertisingPacketsReceived ));
			b.AddRange ( BitConverter.GetBytes ( JoinAttempts ));
			b.AddRange ( BitConverter.GetBytes ( JoinRetryTimer ));
			b.AddRange ( BitConverter.GetBytes ( NetworkSearchTimer ));
			// GetBytes on a bool yields a single byte, which keeps each flag one byte wide, as
			// PopulateFrom expects.
			b.AddRange ( BitConverter.GetBytes ( NetworkPacketsHeard ));
			b.AddRange ( BitConverter.GetBytes ( ASNAcquired ));
			b.AddRange ( BitConverter.GetBytes ( SynchronizedtoTimeSlot ));
			b.AddRange ( BitConverter.GetBytes ( AdvertisementHeard ));
			b.AddRange ( BitConverter.GetBytes ( JoinRequested ));
			b.AddRange ( BitConverter.GetBytes ( JoinRetrying ));
			b.AddRange ( BitConverter.GetBytes ( JoinFailed ));
			b.AddRange ( BitConverter.GetBytes ( Authenticated ));
			b.AddRange ( BitConverter.GetBytes ( NetworkJoined ));
			b.AddRange ( BitConverter.GetBytes ( NegotiatedNetworkProperties ));
			b.AddRange ( BitConverter.GetBytes ( NormalOperationCommenced ));
			b.AddRange ( BitConverter.GetBytes ( PacketsGenerated ));
			b.AddRange ( BitConverter.GetBytes ( PacketsTerminated ));
			b.AddRange ( BitConverter.GetBytes ( MACMICFailures ));
			b.AddRange ( BitConverter.GetBytes ( NetworkMICFailures ));
			b.AddRange ( BitConverter.GetBytes ( PowerStatus ));
			b.AddRange ( BitConverter.GetBytes ( BatteryLifeRemaining ));

			return b.ToArray ();
		}

    }
}
