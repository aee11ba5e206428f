/*
 * Maps one fixed 338-byte flow-correction record onto typed properties and back again.
 * PopulateFrom walks the buffer from a start index with a running offset. It decodes 16-bit
 * unsigned codes, 32-bit floats and fixed-width UTF-8 text fields in one set order, and returns
 * the number of bytes consumed. AsByteArray writes the same fields in the same order, so a read
 * followed by a write keeps the layout. The five private byte arrays are scratch buffers shared by
 * both methods for the text fields, and CopyFrom moves the decoded values between instances
 * without touching those buffers. A field added or moved must change in the same position in all
 * three methods.
 */
namespace MC4Data_Target
{
	/// <summary>
	/// Properties are declared in record order, each tagged with a UID attribute carrying a fixed
	/// GUID string; the record has 8 ushorts (16 bytes), 48 floats (192 bytes) and 130 bytes of
	/// text, 338 bytes in all.
	/// </summary>
	public class FlowCorrection : DataObject
	{
		/// <summary>
		/// Offset 0 of the record, 2 bytes.
		/// </summary>
		[UID("0bd62bb7-ffa4-40dc-8a3f-bea5f27002c0")]
		public ushort FlowCorrectionMode { get; set; }

		/// <summary>
		/// Offset 2, a 50-byte UTF-8 field; PopulateFrom decodes all 50 bytes and drops the zero
		/// padding at their end.
		/// </summary>
		[UID("ea3a5bf3-72ab-4720-8a8b-631809a5f935")]
		public string FlowCorrectionModeString { get; set; }

		/// <summary>
		/// Offset 52, 2 bytes.
		/// </summary>
		[UID("9d875f8c-d2f8-47b7-82ec-3e22ac0ee875")]
		public ushort AGA8CalculationType { get; set; }

		/// <summary>
		/// Offset 54, the first float; values are packed back to back with no alignment padding, so
		/// floats can start at offsets that are not multiples of 4, as this one does.
		/// </summary>
		[UID("022c520d-66bb-4d12-9704-53459247eb12")]
		public float AtmosphericPressure { get; set; }

		[UID("85c7ef92-664a-46ae-bc9d-b91cd947a8f5")]
		public float BasePressure { get; set; }

		[UID("b5c8c113-db7e-45ba-9d69-8080895b0c44")]
		public float BaseTemperature { get; set; }

		[UID("2a19998b-d0c1-46c0-83d9-8239adc03c0b")]
		public ushort BaseDensitySpecificationType { get; set; }

		/// <summary>
		/// Offset 68, a 20-byte text field decoded the same way as FlowCorrectionModeString,
		/// padding included.
		/// </summary>
		[UID("1d71c38d-636b-4fd3-9be5-58a417e059a2")]
		public string BaseDensitySpecificationTypeName { get; set; }

		[UID("9a65ebfe-d963-4b98-aeb4-012738d0900c")]
		public float BaseAbsoluteDensity { get; set; }

		[UID("e25f9662-760e-4cef-bba8-f71c93cba70e")]
		public float BaseSpecificGravity { get; set; }

		[UID("78196839-0534-4b54-9c6d-5d0eb640c1bd")]
		public float BaseAPIGravity { get; set; }

		[UID("ac93714a-f0ae-4e3b-86c4-9ae034948850")]
		public float BaseCompressibilityFactor { get; set; }

		/// <summary>
		/// Offset 104; the ushort FlowingPressureBasis follows at 108, which shifts
		/// FlowingTemperature to 110.
		/// </summary>
		[UID("4bea8f73-34aa-4c08-ab06-7e11c67498ad")]
		public float FlowingPressure { get; set; }

		[UID("aa4a2783-8f85-4979-8de9-7cfef9e31ae3")]
		public ushort FlowingPressureBasis { get; set; }

		[UID("93a938f7-1617-493d-b199-f845114c6863")]
		public float FlowingTemperature { get; set; }

		[UID("940f1817-9d8c-4a84-a816-820667d09c0a")]
		public ushort FlowingDensitySpecificationType { get; set; }

		/// <summary>
		/// Offset 116, a 20-byte text field.
		/// </summary>
		[UID("ec8ba1ff-e17e-4cd2-ad01-a7ed981748e7")]
		public string FlowingDensitySpecificationTypeName { get; set; }

		[UID("efe608bd-ede4-4c49-85a7-1e488c055529")]
		public float FlowingAbsoluteDensity { get; set; }

		[UID("e28ff019-c6ae-43d7-b8de-369ebd690804")]
		public float FlowingSpecificGravity { get; set; }

		[UID("3eb6fd87-fd1f-4782-9f79-ec3e981cbbb5")]
		public float FlowingAPIGravity { get; set; }

		[UID("dd26289d-d956-430b-a9ce-1d235413c5b8")]
		public float FlowingCompressibilityFactor { get; set; }

		/// <summary>
		/// Offset 152, followed by its 20-byte name at 154.
		/// </summary>
		[UID("9a17dd4e-5bfa-4e10-a8d8-e3638c317491")]
		public ushort HydrocarbonLiquidType { get; set; }

		[UID("449bc9be-5a37-4007-9797-d169dd0300c8")]
		public string HydrocarbonLiquidTypeName { get; set; }

		[UID("1c3b1023-f6a9-49f8-8fed-a6cb81ea354d")]
		public float CoefficientOfThermalExpansion { get; set; }

		/// <summary>
		/// Offset 178; this ushort and ReferenceDensitySpecificationType at 180 are adjacent, with
		/// no float between them.
		/// </summary>
		[UID("5f431cab-2dec-41f3-b60a-71e38de922c8")]
		public ushort ReferenceDensitySelection { get; set; }

		[UID("edd130b5-256e-4b0e-b45d-e408f5eb2cb7")]
		public ushort ReferenceDensitySpecificationType { get; set; }

		[UID("702deac4-58a8-4872-9e03-4fa1ad1a9755")]
		public string ReferenceDensitySpecificationTypeName { get; set; }

		[UID("a581207a-ecce-4fa1-8c27-e86c5d8d8055")]
		public float ReferenceAbsoluteDensity { get; set; }

		[UID("42907112-26c4-4933-9a0a-dcafed3d9a25")]
		public float ReferenceSpecificGravity { get; set; }

		[UID("fe0aa20c-797f-4419-bdd1-b0265c41aa69")]
		public float ReferenceAPIGravity { get; set; }

		/// <summary>
		/// Offset 214, the last parameter value before the gas composition.
		/// </summary>
		[UID("f0dd9901-bf4d-44a8-9bb5-13f19955586f")]
		public float WaterDensityAtReferenceConditions { get; set; }

		/// <summary>
		/// Start of the 21-float gas composition block, offsets 218 through 301 (84 bytes), read
		/// and written in declaration order from Methane to nDecane.
		/// </summary>
		[UID("c51dc3bc-9893-4265-8981-6882c500bb26")]
		public float Methane { get; set; }

		[UID("f5c4e747-1c6e-48d2-a7a1-e99423cdad34")]
		public float Nitrogen { get; set; }

		[UID("1533a811-b826-45a5-a8a4-19fb478fbbe0")]
		public float CarbonDioxide { get; set; }

		[UID("f05e4ca8-8b7c-4a9e-93fa-2b6b4bc54965")]
		public float Ethane { get; set; }

		[UID("9ebf6562-74d7-4899-9184-7907e26e7dbd")]
		public float Propane { get; set; }

		[UID("ab0ccbcd-259e-4de8-95bd-03d9fc6f433e")]
		public float Argon { get; set; }

		[UID("4b3554a4-ab03-462f-857b-a0bf73249387")]
		public float Water { get; set; }

		[UID("7a263a4b-28c3-4de3-afe1-19cb87795a67")]
		public float HydrogenSulfide { get; set; }

		[UID("fa3ee54c-2753-4c30-b081-aeba30bc24ea")]
		public float Hydrogen { get; set; }

		[UID("a9f51ac3-753a-4419-a739-9be88a3b73c2")]
		public float CarbonMonoxide { get; set; }

		[UID("4ff39b4d-2401-4704-99d0-87842aedaca7")]
		public float Helium { get; set; }

		[UID("291e5bce-1d3f-4d44-bb73-3c1b90d0ba13")]
		public float Oxygen { get; set; }

		[UID("42dd9fd3-db19-43e8-aada-d59a197f45fd")]
		public float iButane { get; set; }

		[UID("83de4b8d-51e5-4f57-9a22-99ac50f8ff0b")]
		public float nButane { get; set; }

		[UID("5b509631-c87a-41d2-bfb0-e8d665df47c7")]
		public float iPentane { get; set; }

		[UID("33f2ed1b-9052-4cf3-a7ba-59dd2bf1e8ed")]
		public float nPentane { get; set; }

		[UID("a191dc39-deae-4aff-a0c9-ad6f3307580c")]
		public float nHexane { get; set; }

		[UID("88097508-4d18-4cda-8c93-448de3011b49")]
		public float nHeptane { get; set; }

		[UID("c6e971c7-e5bd-4058-ba48-06ca50718021")]
		public float nOctane { get; set; }

		[UID("5077d959-d5cc-4be4-8876-292e710a6cbc")]
		public float nNonane { get; set; }

		[UID("bae0b92f-f5a4-467b-a09d-a2428277da09")]
		public float nDecane { get; set; }

		/// <summary>
		/// Start of the 9-float computed block, offsets 302 through 337 (36 bytes), ending the
		/// 338-byte record.
		/// </summary>
		[UID("912edaf3-4575-465c-9471-723658d315f1")]
		public float ComputedVolumetricCorrectionFactor { get; set; }

		[UID("3ff9e734-2a4a-41c7-9a20-fe1812e0014c")]
		public float ComputedMolarFractionTotal { get; set; }

		[UID("dc09dba9-26c9-4cca-9e6c-da6d4064ed53")]
		public float ComputedBaseCompressibilityFactor { get; set; }

		[UID("23f337a5-bf9a-4454-9bd3-8fef144fae2f")]
		public float ComputedFlowingCompressibilityFactor { get; set; }

		[UID("b05538ab-5062-45e3-8854-25c6245fd48a")]
		public float ComputedCompositeCorrectionOnLiquid { get; set; }

		[UID("07704619-f978-47c4-bb85-b8db0d742893")]
		public float ComputedCorrectionForTemperatureOnLiquid { get; set; }

		[UID("b78352c6-d3dd-402b-88d1-0c418c6befe4")]
		public float ComputedCorrectionForPressureOnLiquid { get; set; }

		[UID("e302e42e-4716-4557-8039-b84e88965ac2")]
		public float ComputedBaseDensity { get; set; }

		[UID("16a648f8-306e-4f68-8c4e-f97894c41de7")]
		public float ComputedFlowingDensity { get; set; }

		/// <summary>
		/// Scratch buffer whose length sets the width of its text field in the record; PopulateFrom
		/// and AsByteArray both overwrite it on every call, and its length alone drives the offset
		/// arithmetic, so resizing it moves every later field.
		/// </summary>
		private byte[] FlowCorrectionModeString_bytes = new byte[50];
		/// <summary>
		/// The four 20-byte name buffers work like FlowCorrectionModeString_bytes, one per text
		/// field.
		/// </summary>
		private byte[] BaseDensitySpecificationTypeName_bytes = new byte[20];
		private byte[] FlowingDensitySpecificationTypeName_bytes = new byte[20];
		private byte[] HydrocarbonLiquidTypeName_bytes = new byte[20];
		private byte[] ReferenceDensitySpecificationTypeName_bytes = new byte[20];

		/// <summary>
		/// Passes the owning store to DataObject, then sets the display name and adds three group
		/// names to the base's FieldMapNames list, one for each of the record's three runs of
		/// properties.
		/// </summary>
		public FlowCorrection
		(
			MC4DataStore AOwner
		) : base(AOwner)
		{
			Name = "Flow Correction";
			FieldMapNames.AddRange(
				new[] { "Flow Correction Parameters", "Gas Composition", "Flow Correction Computed Values" });
		}

		/// <summary>
		/// Decodes one record starting at data[dataindex] and returns its length (338), so a caller
		/// can step dataindex to the next record; data must hold at least dataindex + 338 bytes,
		/// otherwise BitConverter or Array.Copy throws and the properties decoded up to that point
		/// stay changed.
		/// </summary>
		public int PopulateFrom(byte[] data, int dataindex)
		{
			// Running offset from dataindex; each read adds the width of what it consumed, 2 for a
			// ushort, 4 for a float and the buffer length for text.
			int i = 0;

			// BitConverter reads in the host's native byte order, which is little-endian on x86
			// and x64, so the record is expected in that order.
			FlowCorrectionMode = System.BitConverter.ToUInt16(data, dataindex + i);
			i += 2;
			// The text bytes are first copied into the scratch buffer so that GetString decodes
			// exactly the field's fixed width and never runs into the next field.
			System.Array.Copy(data, dataindex + i, FlowCorrectionModeString_bytes, 0,
				FlowCorrectionModeString_bytes.Length);
			FlowCorrectionModeString = System.Text.Encoding.UTF8.GetString(FlowCorrectionModeString_bytes).TrimEnd('\0');
			// Advances by the buffer length (50), taking i from 2 to 52, whatever the decoded text
			// looks like.
			i += FlowCorrectionModeString_bytes.Length;
			AGA8CalculationType = System.BitConverter.ToUInt16(data, dataindex + i);
			i += 2;
			AtmosphericPressure = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			BasePressure = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			BaseTemperature = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			BaseDensitySpecificationType = System.BitConverter.ToUInt16(data, dataindex + i);
			i += 2;
			// Same fixed-width text handling; i moves from 68 to 88.
			System.Array.Copy(data, dataindex + i, BaseDensitySpecificationTypeName_bytes, 0,
				BaseDensitySpecificationTypeName_bytes.Length);
			BaseDensitySpecificationTypeName = System.Text.Encoding.UTF8.GetString(BaseDensitySpecificationTypeName_bytes).TrimEnd('\0');
			i += BaseDensitySpecificationTypeName_bytes.Length;
			BaseAbsoluteDensity = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			BaseSpecificGravity = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			BaseAPIGravity = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			BaseCompressibilityFactor = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			FlowingPressure = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			// A ushort between floats, so i goes from 108 to 110 rather than 112.
			FlowingPressureBasis = System.BitConverter.ToUInt16(data, dataindex + i);
			i += 2;
			FlowingTemperature = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			FlowingDensitySpecificationType = System.BitConverter.ToUInt16(data, dataindex + i);
			i += 2;
			System.Array.Copy(data, dataindex + i, FlowingDensitySpecificationTypeName_bytes, 0,
				FlowingDensitySpecificationTypeName_bytes.Length);
			FlowingDensitySpecificationTypeName =
				System.Text.Encoding.UTF8.GetString(FlowingDensitySpecificationTypeName_bytes).TrimEnd('\0');
			i += FlowingDensitySpecificationTypeName_bytes.Length;
			FlowingAbsoluteDensity = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			FlowingSpecificGravity = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			FlowingAPIGravity = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			FlowingCompressibilityFactor = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			// i is 152 here; after the ushort and its 20-byte name, CoefficientOfThermalExpansion
			// is read at 174.
			HydrocarbonLiquidType = System.BitConverter.ToUInt16(data, dataindex + i);
			i += 2;
			System.Array.Copy(data, dataindex + i, HydrocarbonLiquidTypeName_bytes, 0,
				HydrocarbonLiquidTypeName_bytes.Length);
			HydrocarbonLiquidTypeName = System.Text.Encoding.UTF8.GetString(HydrocarbonLiquidTypeName_bytes).TrimEnd('\0');
			i += HydrocarbonLiquidTypeName_bytes.Length;
			CoefficientOfThermalExpansion = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			// Two ushorts in a row take i from 178 to 182 before the 20-byte reference name.
			ReferenceDensitySelection = System.BitConverter.ToUInt16(data, dataindex + i);
			i += 2;
			ReferenceDensitySpecificationType = System.BitConverter.ToUInt16(data, dataindex + i);
			i += 2;
			System.Array.Copy(data, dataindex + i, ReferenceDensitySpecificationTypeName_bytes, 0,
				ReferenceDensitySpecificationTypeName_bytes.Length);
			ReferenceDensitySpecificationTypeName =
				System.Text.Encoding.UTF8.GetString(ReferenceDensitySpecificationTypeName_bytes).TrimEnd('\0');
			i += ReferenceDensitySpecificationTypeName_bytes.Length;
			ReferenceAbsoluteDensity = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			ReferenceSpecificGravity = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			ReferenceAPIGravity = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			WaterDensityAtReferenceConditions = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			// i is 218 here, the first of 21 composition floats read back to back.
			Methane = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			Nitrogen = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			CarbonDioxide = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			Ethane = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			Propane = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			Argon = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			Water = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			HydrogenSulfide = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			Hydrogen = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			CarbonMonoxide = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			Helium = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			Oxygen = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			iButane = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			nButane = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			iPentane = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			nPentane = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			nHexane = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			nHeptane = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			nOctane = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			nNonane = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			nDecane = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			// i is 302 here, the start of the nine computed values.
			ComputedVolumetricCorrectionFactor = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			ComputedMolarFractionTotal = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			ComputedBaseCompressibilityFactor = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			ComputedFlowingCompressibilityFactor = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			ComputedCompositeCorrectionOnLiquid = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			ComputedCorrectionForTemperatureOnLiquid = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			ComputedCorrectionForPressureOnLiquid = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			ComputedBaseDensity = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;
			ComputedFlowingDensity = System.BitConverter.ToSingle(data, dataindex + i);
			i += 4;

			// Always 338 for a successful call, because every width is fixed and no branch skips a
			// field.
			return i;
		}

		/// <summary>
		/// Copies every property value from source, text fields included as string references; the
		/// scratch byte buffers and the base-class Name and FieldMapNames are not copied, and a
		/// null source throws on its first member access.
		/// </summary>
		public void CopyFrom(FlowCorrection source)
		{
			FlowCorrectionMode = source.FlowCorrectionMode;
			// Strings are immutable in .NET, so sharing the reference leaves the two objects
			// independent.
			FlowCorrectionModeString = source.FlowCorrectionModeString;
			AGA8CalculationType = source.AGA8CalculationType;
			AtmosphericPressure = source.AtmosphericPressure;
			BasePressure = source.BasePressure;
			BaseTemperature = source.BaseTemperature;
			BaseDensitySpecificationType = source.BaseDensitySpecificationType;
			BaseDensitySpecificationTypeName = source.BaseDensitySpecificationTypeName;
			BaseAbsoluteDensity = source.BaseAbsoluteDensity;
			BaseSpecificGravity = source.BaseSpecificGravity;
			BaseAPIGravity = source.BaseAPIGravity;
			BaseCompressibilityFactor = source.BaseCompressibilityFactor;
			FlowingPressure = source.FlowingPressure;
			FlowingPressureBasis = source.FlowingPressureBasis;
			FlowingTemperature = source.FlowingTemperature;
			FlowingDensitySpecificationType = source.FlowingDensitySpecificationType;
			FlowingDensitySpecificationTypeName = source.FlowingDensitySpecificationTypeName;
			FlowingAbsoluteDensity = source.FlowingAbsoluteDensity;
			FlowingSpecificGravity = source.FlowingSpecificGravity;
			FlowingAPIGravity = source.FlowingAPIGravity;
			FlowingCompressibilityFactor = source.FlowingCompressibilityFactor;
			HydrocarbonLiquidType = source.HydrocarbonLiquidType;
			HydrocarbonLiquidTypeName = source.HydrocarbonLiquidTypeName;
			CoefficientOfThermalExpansion = source.CoefficientOfThermalExpansion;
			ReferenceDensitySelection = source.ReferenceDensitySelection;
			ReferenceDensitySpecificationType = source.ReferenceDensitySpecificationType;
			ReferenceDensitySpecificationTypeName = source.ReferenceDensitySpecificationTypeName;
			ReferenceAbsoluteDensity = source.ReferenceAbsoluteDensity;
			ReferenceSpecificGravity = source.ReferenceSpecificGravity;
			ReferenceAPIGravity = source.ReferenceAPIGravity;
			WaterDensityAtReferenceConditions = source.WaterDensityAtReferenceConditions;
			Methane = source.Methane;
			Nitrogen = source.Nitrogen;
			CarbonDioxide = source.CarbonDioxide;
			Ethane = source.Ethane;
			Propane = source.Propane;
			Argon = source.Argon;
			Water = source.Water;
			HydrogenSulfide = source.HydrogenSulfide;
			Hydrogen = source.Hydrogen;
			CarbonMonoxide = source.CarbonMonoxide;
			Helium = source.Helium;
			Oxygen = source.Oxygen;
			iButane = source.iButane;
			nButane = source.nButane;
			iPentane = source.iPentane;
			nPentane = source.nPentane;
			nHexane = source.nHexane;
			nHeptane = source.nHeptane;
			nOctane = source.nOctane;
			nNonane = source.nNonane;
			nDecane = source.nDecane;
			ComputedVolumetricCorrectionFactor = source.ComputedVolumetricCorrectionFactor;
			ComputedMolarFractionTotal = source.ComputedMolarFractionTotal;
			ComputedBaseCompressibilityFactor = source.ComputedBaseCompressibilityFactor;
			ComputedFlowingCompressibilityFactor = source.ComputedFlowingCompressibilityFactor;
			ComputedCompositeCorrectionOnLiquid = source.ComputedCompositeCorrectionOnLiquid;
			ComputedCorrectionForTemperatureOnLiquid = source.ComputedCorrectionForTemperatureOnLiquid;
			ComputedCorrectionForPressureOnLiquid = source.ComputedCorrectionForPressureOnLiquid;
			ComputedBaseDensity = source.ComputedBaseDensity;
			ComputedFlowingDensity = source.ComputedFlowingDensity;
		}

		/// <summary>
		/// Builds a new 338-byte array in the same field order and widths that PopulateFrom reads,
		/// so PopulateFrom(AsByteArray(), 0) restores the same numeric values.
		/// </summary>
		public byte[] AsByteArray()
		{
			// A growable list is used because the fields are appended one by one; ToArray at the
			// end gives the exact record length.
			var bytes = new System.Collections.Generic.List<byte>();
			// GetBytes on a ushort yields 2 bytes in native byte order, matching the ToUInt16 read
			// in PopulateFrom.
			bytes.AddRange(System.BitConverter.GetBytes(FlowCorrectionMode));
			// Zeroing first keeps a longer earlier value out of the output; for example, writing
			// "Gas" after "Manual" would otherwise leave "Gasual" in the buffer.
			System.Array.Clear(FlowCorrectionModeString_bytes, 0, FlowCorrectionModeString_bytes.Length);
			// Copies up to the field width and leaves the rest zero; "Gas" fills bytes 0 to 2 and
			// leaves 47 zeros, while text longer than 50 bytes in UTF-8 is cut to its first 50 bytes.
			// The string must be non-null, since both GetBytes and GetByteCount are used on it.
			System.Array.Copy(System.Text.Encoding.UTF8.GetBytes(FlowCorrectionModeString),
				FlowCorrectionModeString_bytes,
				System.Math.Min(System.Text.Encoding.UTF8.GetByteCount(FlowCorrectionModeString), FlowCorrectionModeString_bytes.Length));
			// The whole buffer is appended, not just the text, so the field always takes its full
			// 50 bytes and later offsets stay fixed.
			bytes.AddRange(FlowCorrectionModeString_bytes);
			// Written directly after the 50-byte field, at offset 52, where PopulateFrom reads it.
			bytes.AddRange(System.BitConverter.GetBytes(AGA8CalculationType));
			bytes.AddRange(System.BitConverter.GetBytes(AtmosphericPressure));
			bytes.AddRange(System.BitConverter.GetBytes(BasePressure));
			bytes.AddRange(System.BitConverter.GetBytes(BaseTemperature));
			bytes.AddRange(System.BitConverter.GetBytes(BaseDensitySpecificationType));
			// The same clear-then-copy step for the 20-byte base density name, placed at offset
			// 68.
			System.Array.Clear(BaseDensitySpecificationTypeName_bytes, 0, BaseDensitySpecificationTypeName_bytes.Length);
			System.Array.Copy(System.Text.Encoding.UTF8.GetBytes(BaseDensitySpecificationTypeName),
				BaseDensitySpecificationTypeName_bytes,
				System.Math.Min(System.Text.Encoding.UTF8.GetByteCount(BaseDensitySpecificationTypeName), BaseDensitySpecificationTypeName_bytes.Length));
			bytes.AddRange(BaseDensitySpecificationTypeName_bytes);
			// GetBytes on a float yields 4 bytes, so the packed offsets match what PopulateFrom
			// reads.
			bytes.AddRange(System.BitConverter.GetBytes(BaseAbsoluteDensity));
			bytes.AddRange(System.BitConverter.GetBytes(BaseSpecificGravity));
			bytes.AddRange(System.BitConverter.GetBytes(BaseAPIGravity));
			bytes.AddRange(System.BitConverter.GetBytes(BaseCompressibilityFactor));
			bytes.AddRange(System.BitConverter.GetBytes(FlowingPressure));
			bytes.AddRange(System.BitConverter.GetBytes(FlowingPressureBasis));
			bytes.AddRange(System.BitConverter.GetBytes(FlowingTemperature));
			bytes.AddRange(System.BitConverter.GetBytes(FlowingDensitySpecificationType));
			// The flowing density name is cleared and padded to 20 bytes the same way, at offset
			// 116.
			System.Array.Clear(FlowingDensitySpecificationTypeName_bytes, 0,
				FlowingDensitySpecificationTypeName_bytes.Length);
			System.Array.Copy(System.Text.Encoding.UTF8.GetBytes(FlowingDensitySpecificationTypeName),
				FlowingDensitySpecificationTypeName_bytes,
				System.Math.Min(System.Text.Encoding.UTF8.GetByteCount(FlowingDensitySpecificationTypeName),
					FlowingDensitySpecificationTypeName_bytes.Length));
			bytes.AddRange(FlowingDensitySpecificationTypeName_bytes);
			bytes.AddRange(System.BitConverter.GetBytes(FlowingAbsoluteDensity));
			bytes.AddRange(System.BitConverter.GetBytes(FlowingSpecificGravity));
			bytes.AddRange(System.BitConverter.GetBytes(FlowingAPIGravity));
			bytes.AddRange(System.BitConverter.GetBytes(FlowingCompressibilityFactor));
			// The liquid type code at 152 is followed by its 20-byte name, rebuilt the same way.
			bytes.AddRange(System.BitConverter.GetBytes(HydrocarbonLiquidType));
			System.Array.Clear(HydrocarbonLiquidTypeName_bytes, 0, HydrocarbonLiquidTypeName_bytes.Length);
			System.Array.Copy(System.Text.Encoding.UTF8.GetBytes(HydrocarbonLiquidTypeName), HydrocarbonLiquidTypeName_bytes,
				System.Math.Min(System.Text.Encoding.UTF8.GetByteCount(HydrocarbonLiquidTypeName), HydrocarbonLiquidTypeName_bytes.Length));
			bytes.AddRange(HydrocarbonLiquidTypeName_bytes);
			bytes.AddRange(System.BitConverter.GetBytes(CoefficientOfThermalExpansion));
			// Two adjacent ushorts, as in the read path, so the reference name lands at 182.
			bytes.AddRange(System.BitConverter.GetBytes(ReferenceDensitySelection));
			bytes.AddRange(System.BitConverter.GetBytes(ReferenceDensitySpecificationType));
			System.Array.Clear(ReferenceDensitySpecificationTypeName_bytes, 0,
				ReferenceDensitySpecificationTypeName_bytes.Length);
			System.Array.Copy(System.Text.Encoding.UTF8.GetBytes(ReferenceDensitySpecificationTypeName),
				ReferenceDensitySpecificationTypeName_bytes,
				System.Math.Min(System.Text.Encoding.UTF8.GetByteCount(ReferenceDensitySpecificationTypeName),
					ReferenceDensitySpecificationTypeName_bytes.Length));
			bytes.AddRange(ReferenceDensitySpecificationTypeName_bytes);
			bytes.AddRange(System.BitConverter.GetBytes(ReferenceAbsoluteDensity));
			bytes.AddRange(System.BitConverter.GetBytes(ReferenceSpecificGravity));
			bytes.AddRange(System.BitConverter.GetBytes(ReferenceAPIGravity));
			bytes.AddRange(System.BitConverter.GetBytes(WaterDensityAtReferenceConditions));
			// The composition floats start at 218 and are written in the same order they are read.
			bytes.AddRange(System.BitConverter.GetBytes(Methane));
			bytes.AddRange(System.BitConverter.GetBytes(Nitrogen));
			bytes.AddRange(System.BitConverter.GetBytes(CarbonDioxide));
			bytes.AddRange(System.BitConverter.GetBytes(Ethane));
			bytes.AddRange(System.BitConverter.GetBytes(Propane));
			bytes.AddRange(System.BitConverter.GetBytes(Argon));
			bytes.AddRange(System.BitConverter.GetBytes(Water));
			bytes.AddRange(System.BitConverter.GetBytes(HydrogenSulfide));
			bytes.AddRange(System.BitConverter.GetBytes(Hydrogen));
			bytes.AddRange(System.BitConverter.GetBytes(CarbonMonoxide));
			bytes.AddRange(System.BitConverter.GetBytes(Helium));
			bytes.AddRange(System.BitConverter.GetBytes(Oxygen));
			bytes.AddRange(System.BitConverter.GetBytes(iButane));
			bytes.AddRange(System.BitConverter.GetBytes(nButane));
			bytes.AddRange(System.BitConverter.GetBytes(iPentane));
			bytes.AddRange(System.BitConverter.GetBytes(nPentane));
			bytes.AddRange(System.BitConverter.GetBytes(nHexane));
			bytes.AddRange(System.BitConverter.GetBytes(nHeptane));
			bytes.AddRange(System.BitConverter.GetBytes(nOctane));
			bytes.AddRange(System.BitConverter.GetBytes(nNonane));
			bytes.AddRange(System.BitConverter.GetBytes(nDecane));
			// The computed results are written back along with the inputs, so the whole record
			// keeps the layout PopulateFrom expects.
			bytes.AddRange(System.BitConverter.GetBytes(ComputedVolumetricCorrectionFactor));
			bytes.AddRange(System.BitConverter.GetBytes(ComputedMolarFractionTotal));
			bytes.AddRange(System.BitConverter.GetBytes(ComputedBaseCompressibilityFactor));
			bytes.AddRange(System.BitConverter.GetBytes(ComputedFlowingCompressibilityFactor));
			bytes.AddRange(System.BitConverter.GetBytes(ComputedCompositeCorrectionOnLiquid));
			bytes.AddRange(System.BitConverter.GetBytes(ComputedCorrectionForTemperatureOnLiquid));
			bytes.AddRange(System.BitConverter.GetBytes(ComputedCorrectionForPressureOnLiquid));
			bytes.AddRange(System.BitConverter.GetBytes(ComputedBaseDensity));
			bytes.AddRange(System.BitConverter.GetBytes(ComputedFlowingDensity));

			// Returns a new array; the scratch buffers still hold the padded text from this call
			// until the next read or write.
			return bytes.ToArray();
		}
	}
}
