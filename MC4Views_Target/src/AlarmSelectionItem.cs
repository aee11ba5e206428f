/*
 * Holds the settings of eight alarm slots, one subclass of AlarmSelectionItem per slot, each
 * storing the same eleven values: an enabled value, a register selection and its name, a label, a
 * units code and its text, a threshold type, high and low thresholds, a deadband and a hold-off
 * period. The eight classes differ only in the constant their Index getter returns, 1 through 8,
 * and in the UID strings on their properties. Code that holds an AlarmSelectionItem reads and
 * writes any slot through these overrides. Every setter passes its backing field by reference and
 * the property's name to SetField, and no setter checks a range or links one value to another.
 */
using MC4Data_Target;
using System;

namespace MC4Views_Target
{
    /// <summary>
    /// Slot 1. No constructor is declared, so a new instance starts with zero for every number,
    /// null for every string and the default regaddr for the register selection until a caller
    /// assigns them. AlarmItem2 to AlarmItem8 repeat this class member for member, so a change to
    /// one slot's layout has to be made in all eight classes to keep them alike.
    /// </summary>
    public class AlarmItem1 : AlarmSelectionItem
    {
        #region Class members

        /// <summary>
        /// The backing fields are protected rather than private, so a subclass that writes one
        /// directly bypasses SetField and whatever SetField does with the property name.
        /// </summary>
        protected ushort _Enabled;
        /// <summary>
        /// Holds exactly what RegisterSelection was given; nothing here updates
        /// _RegisterSelectionName to match, so the two stay consistent only when callers set both.
        /// </summary>
        protected regaddr _RegisterSelection;
        protected string _RegisterSelectionName;
        protected string _AlarmLabel;
        /// <summary>
        /// Kept apart from _DynaCatUnitsString; changing the number never changes the text, and the
        /// reverse holds too.
        /// </summary>
        protected uint _DynaCatUnitsData;
        protected string _DynaCatUnitsString;
        /// <summary>
        /// Accepts the full ushort range, 0 to 65535, with no value mapped or refused in this
        /// class.
        /// </summary>
        protected ushort _ThresholdType;
        /// <summary>
        /// The three float fields accept any float, including negatives, infinities and NaN, and
        /// nothing here requires the low threshold to stay below the high one.
        /// </summary>
        protected float _HighThreshold;
        protected float _LowThreshold;
        protected float _Deadband;
        /// <summary>
        /// A ushort like _Enabled, so the largest hold-off it can store is 65535; storing 70000
        /// needs an explicit cast, which in an unchecked context keeps 70000 - 65536 = 4464.
        /// </summary>
        protected ushort _HoldOffPeriod;

        #endregion

        #region Properties

        /// <summary>
        /// Identifies the slot by a constant rather than by a stored number: the getter always
        /// gives 1 and the setter throws its value away, so after item.Index = 5 a read still
        /// returns 1. The slot number therefore comes from which class was created.
        /// </summary>
        public override int Index
        {
            get
            {
                return 1;
            }
            set
            {
            }
        }

        /// <summary>
        /// The UID string tags this property for code that reads attributes by reflection; the
        /// Enabled property of each slot carries a different UID, so the attribute text is not
        /// interchangeable between slot classes.
        /// </summary>
        [UIDAttribute("3d9d9ace-732c-4296-b16e-c9e537beedcb")]
        public override ushort Enabled
        {
            get
            {
                return _Enabled;
            }
            // Enabled is a ushort, not a bool, so any value from 0 to 65535 is stored as written;
            // this class attaches no meaning to particular values.
            set
            {
                // The name is a string literal rather than nameof, so renaming the property leaves
                // "Enabled" behind unless the literal is edited too.
                SetField(ref _Enabled, value, "Enabled");
            }
        }
        [UIDAttribute("590e8f3a-d98f-47d4-a1a7-57797cb3408c")]
        public override regaddr RegisterSelection
        {
            get
            {
                return _RegisterSelection;
            }
            // Passes the new regaddr straight to SetField; RegisterSelectionName is left as it
            // was.
            set
            {
                SetField(ref _RegisterSelection, value, "RegisterSelection");
            }
        }
        [UIDAttribute("80649f42-9128-494b-85c8-6610d508f6c1")]
        public override string RegisterSelectionName
        {
            get
            {
                return _RegisterSelectionName;
            }
            // A null or empty name is stored as given, with no lookup against RegisterSelection.
            set
            {
                SetField(ref _RegisterSelectionName, value, "RegisterSelectionName");
            }
        }
        [UIDAttribute("386abe61-0a54-463d-99a6-9c91a7b2bfa8")]
        public override string AlarmLabel
        {
            get
            {
                return _AlarmLabel;
            }
            // The label may be null, empty or any length; no trimming or check happens here.
            set
            {
                SetField(ref _AlarmLabel, value, "AlarmLabel");
            }
        }
        [UIDAttribute("88253bab-76c4-4603-af99-328e6f3ff11e")]
        public override uint DynaCatUnitsData
        {
            get
            {
                return _DynaCatUnitsData;
            }
            // Takes any uint from 0 to 4294967295; DynaCatUnitsString is not recomputed from it.
            set
            {
                SetField(ref _DynaCatUnitsData, value, "DynaCatUnitsData");
            }
        }
        [UIDAttribute("59f74ca5-0eed-42a1-b033-c3443a00439c")]
        public override string DynaCatUnitsString
        {
            get
            {
                return _DynaCatUnitsString;
            }
            // Stored independently of DynaCatUnitsData, so the text can describe a different units
            // code than the one held.
            set
            {
                SetField(ref _DynaCatUnitsString, value, "DynaCatUnitsString");
            }
        }
        [UIDAttribute("309d3024-3516-4e0a-b5c5-873f2496ff09")]
        public override ushort ThresholdType
        {
            get
            {
                return _ThresholdType;
            }
            // The threshold type is kept as a raw number; this class never reads it to decide how
            // HighThreshold or LowThreshold behave.
            set
            {
                SetField(ref _ThresholdType, value, "ThresholdType");
            }
        }
        [UIDAttribute("b06098a9-6f21-4284-a33e-4828374e6d34")]
        public override float HighThreshold
        {
            get
            {
                return _HighThreshold;
            }
            // Accepted whatever LowThreshold holds: setting HighThreshold to 10 and then
            // LowThreshold to 20 keeps both values.
            set
            {
                SetField(ref _HighThreshold, value, "HighThreshold");
            }
        }
        [UIDAttribute("9caf4bc0-c967-43a4-b60e-b4348df1effc")]
        public override float LowThreshold
        {
            get
            {
                return _LowThreshold;
            }
            // Order of assignment does not matter here, since neither threshold setter reads the
            // other field.
            set
            {
                SetField(ref _LowThreshold, value, "LowThreshold");
            }
        }
        [UIDAttribute("77c05f0d-8601-4708-81d4-ab91fcb6f9e1")]
        public override float Deadband
        {
            get
            {
                return _Deadband;
            }
            // A negative or NaN deadband is stored unchanged.
            set
            {
                SetField(ref _Deadband, value, "Deadband");
            }
        }
        [UIDAttribute("c69d748b-c644-4bfb-96dc-f38a920b64c9")]
        public override ushort HoldOffPeriod
        {
            get
            {
                return _HoldOffPeriod;
            }
            // Goes through SetField like every other property, so a caller sees the same handling
            // for a hold-off change as for any other field.
            set
            {
                SetField(ref _HoldOffPeriod, value, "HoldOffPeriod");
            }
        }

        #endregion
    }
    /// <summary>
    /// Slot 2, laid out exactly as AlarmItem1; only the Index constant and the UID strings change.
    /// </summary>
    public class AlarmItem2 : AlarmSelectionItem
    {
        #region Class members

        /// <summary>
        /// These fields belong to each instance, so two AlarmItem2 objects hold separate settings
        /// even though both report slot 2.
        /// </summary>
        protected ushort _Enabled;
        protected regaddr _RegisterSelection;
        protected string _RegisterSelectionName;
        protected string _AlarmLabel;
        protected uint _DynaCatUnitsData;
        protected string _DynaCatUnitsString;
        protected ushort _ThresholdType;
        protected float _HighThreshold;
        protected float _LowThreshold;
        protected float _Deadband;
        protected ushort _HoldOffPeriod;

        #endregion

        #region Properties

        /// <summary>
        /// Reports 2 for every instance; assigning Index compiles and runs but leaves nothing
        /// behind.
        /// </summary>
        public override int Index
        {
            get
            {
                // The literal here is the only place slot 2's number is fixed, so editing it moves
                // this class to another slot's number without any check against the others.
                return 2;
            }
            set
            {
            }
        }

        /// <summary>
        /// Its UID differs from the one on AlarmItem1.Enabled, so reflection can tell the two
        /// slots' properties apart.
        /// </summary>
        [UIDAttribute("246cbb1e-b568-482d-9bea-6bd5a7bc19ba")]
        public override ushort Enabled
        {
            get
            {
                return _Enabled;
            }
            set
            {
                SetField(ref _Enabled, value, "Enabled");
            }
        }
        [UIDAttribute("3f19f398-dd3a-4971-8dd0-fa8a1098073e")]
        public override regaddr RegisterSelection
        {
            get
            {
                return _RegisterSelection;
            }
            set
            {
                // As in slot 1, changing the register selection does not refresh
                // RegisterSelectionName.
                SetField(ref _RegisterSelection, value, "RegisterSelection");
            }
        }
        [UIDAttribute("5acf5cb4-4d91-497c-b7c6-bc44e33db087")]
        public override string RegisterSelectionName
        {
            get
            {
                return _RegisterSelectionName;
            }
            set
            {
                SetField(ref _RegisterSelectionName, value, "RegisterSelectionName");
            }
        }
        [UIDAttribute("01e8c2a1-e317-4bec-a3ed-cd8f78eafc4e")]
        public override string AlarmLabel
        {
            get
            {
                return _AlarmLabel;
            }
            set
            {
                SetField(ref _AlarmLabel, value, "AlarmLabel");
            }
        }
        [UIDAttribute("b114fe2d-4b39-48c8-8b8c-4d368dfc6cae")]
        public override uint DynaCatUnitsData
        {
            get
            {
                return _DynaCatUnitsData;
            }
            set
            {
                SetField(ref _DynaCatUnitsData, value, "DynaCatUnitsData");
            }
        }
        [UIDAttribute("eb017d80-5e55-41f5-a429-b02a2bfc4df9")]
        public override string DynaCatUnitsString
        {
            get
            {
                return _DynaCatUnitsString;
            }
            set
            {
                SetField(ref _DynaCatUnitsString, value, "DynaCatUnitsString");
            }
        }
        [UIDAttribute("23b5118d-9ea7-4c1d-b3e8-c3a692653d5e")]
        public override ushort ThresholdType
        {
            get
            {
                return _ThresholdType;
            }
            set
            {
                SetField(ref _ThresholdType, value, "ThresholdType");
            }
        }
        [UIDAttribute("1b207c7c-a6f4-4e24-aee0-6a79fde38b09")]
        public override float HighThreshold
        {
            get
            {
                return _HighThreshold;
            }
            set
            {
                // High and low thresholds are stored separately and may be assigned in either
                // order.
                SetField(ref _HighThreshold, value, "HighThreshold");
            }
        }
        [UIDAttribute("0c25239e-87d3-4289-96c1-b31f72e0fe56")]
        public override float LowThreshold
        {
            get
            {
                return _LowThreshold;
            }
            set
            {
                SetField(ref _LowThreshold, value, "LowThreshold");
            }
        }
        [UIDAttribute("eeb2d806-749c-41a0-b1ab-2021e352155a")]
        public override float Deadband
        {
            get
            {
                return _Deadband;
            }
            set
            {
                SetField(ref _Deadband, value, "Deadband");
            }
        }
        [UIDAttribute("0803c69b-7b88-4202-9b38-2beba5382a96")]
        public override ushort HoldOffPeriod
        {
            get
            {
                return _HoldOffPeriod;
            }
            set
            {
                SetField(ref _HoldOffPeriod, value, "HoldOffPeriod");
            }
        }

        #endregion
    }
    /// <summary>
    /// Slot 3, with the same eleven values and SetField pattern as AlarmItem1.
    /// </summary>
    public class AlarmItem3 : AlarmSelectionItem
    {
        #region Class members

        /// <summary>
        /// Numeric fields start at zero and string fields at null, so an unset slot 3 reads as
        /// disabled only if 0 is how callers treat disabled; this class makes no such rule.
        /// </summary>
        protected ushort _Enabled;
        protected regaddr _RegisterSelection;
        protected string _RegisterSelectionName;
        protected string _AlarmLabel;
        protected uint _DynaCatUnitsData;
        protected string _DynaCatUnitsString;
        protected ushort _ThresholdType;
        protected float _HighThreshold;
        protected float _LowThreshold;
        protected float _Deadband;
        protected ushort _HoldOffPeriod;

        #endregion

        #region Properties

        /// <summary>
        /// Constant 3; sorting a mixed list of the eight slot classes by Index puts this one third.
        /// </summary>
        public override int Index
        {
            get
            {
                // Returned without reading any field, so Index stays 3 even before any other
                // property is set.
                return 3;
            }
            set
            {
            }
        }

        /// <summary>
        /// Each property in this class has its own UID string, separate from the strings on slots 1
        /// and 2.
        /// </summary>
        [UIDAttribute("39d5ea1f-8b99-4ff9-9714-6a77be1cd57b")]
        public override ushort Enabled
        {
            get
            {
                return _Enabled;
            }
            set
            {
                SetField(ref _Enabled, value, "Enabled");
            }
        }
        [UIDAttribute("91c069c9-8353-42d0-aa5f-75f4d067fecf")]
        public override regaddr RegisterSelection
        {
            get
            {
                return _RegisterSelection;
            }
            set
            {
                // Stores the selection without checking it against any register list.
                SetField(ref _RegisterSelection, value, "RegisterSelection");
            }
        }
        [UIDAttribute("e0285436-5dc1-445d-9219-a83887c745e1")]
        public override string RegisterSelectionName
        {
            get
            {
                return _RegisterSelectionName;
            }
            set
            {
                SetField(ref _RegisterSelectionName, value, "RegisterSelectionName");
            }
        }
        [UIDAttribute("05cc4a55-57e1-4b1e-b387-6c74f4af4fdc")]
        public override string AlarmLabel
        {
            get
            {
                return _AlarmLabel;
            }
            set
            {
                SetField(ref _AlarmLabel, value, "AlarmLabel");
            }
        }
        [UIDAttribute("2391c1e1-bba1-4d50-9100-80d47e37f80b")]
        public override uint DynaCatUnitsData
        {
            get
            {
                return _DynaCatUnitsData;
            }
            set
            {
                // The units code is kept as a plain uint; no conversion to text happens on set.
                SetField(ref _DynaCatUnitsData, value, "DynaCatUnitsData");
            }
        }
        [UIDAttribute("79cf75f8-442d-4627-ae59-fc047ae1d88a")]
        public override string DynaCatUnitsString
        {
            get
            {
                return _DynaCatUnitsString;
            }
            set
            {
                SetField(ref _DynaCatUnitsString, value, "DynaCatUnitsString");
            }
        }
        [UIDAttribute("705286f3-37a7-4cce-ac88-11836ac31d71")]
        public override ushort ThresholdType
        {
            get
            {
                return _ThresholdType;
            }
            set
            {
                SetField(ref _ThresholdType, value, "ThresholdType");
            }
        }
        [UIDAttribute("42287e37-0856-4c85-a00a-a73be1dc3bf5")]
        public override float HighThreshold
        {
            get
            {
                return _HighThreshold;
            }
            set
            {
                SetField(ref _HighThreshold, value, "HighThreshold");
            }
        }
        [UIDAttribute("a52f10ba-fbba-4182-b7fe-b280cc77da12")]
        public override float LowThreshold
        {
            get
            {
                return _LowThreshold;
            }
            set
            {
                SetField(ref _LowThreshold, value, "LowThreshold");
            }
        }
        [UIDAttribute("a5d8eb7b-4a76-4c26-abfc-5d0f1d6dfb6c")]
        public override float Deadband
        {
            get
            {
                return _Deadband;
            }
            set
            {
                // Deadband is stored apart from both thresholds and is not compared with the gap
                // between them.
                SetField(ref _Deadband, value, "Deadband");
            }
        }
        [UIDAttribute("154b0927-2ff0-43f7-8c6c-beb4fa2207cf")]
        public override ushort HoldOffPeriod
        {
            get
            {
                return _HoldOffPeriod;
            }
            set
            {
                SetField(ref _HoldOffPeriod, value, "HoldOffPeriod");
            }
        }

        #endregion
    }
    /// <summary>
    /// Slot 4. For these eight classes, a check such as item is AlarmItem4 picks the same objects
    /// as item.Index == 4.
    /// </summary>
    public class AlarmItem4 : AlarmSelectionItem
    {
        #region Class members

        /// <summary>
        /// Enabled is held as a ushort rather than a bool, as in the other slots.
        /// </summary>
        protected ushort _Enabled;
        protected regaddr _RegisterSelection;
        protected string _RegisterSelectionName;
        protected string _AlarmLabel;
        protected uint _DynaCatUnitsData;
        protected string _DynaCatUnitsString;
        protected ushort _ThresholdType;
        protected float _HighThreshold;
        protected float _LowThreshold;
        protected float _Deadband;
        protected ushort _HoldOffPeriod;

        #endregion

        #region Properties

        /// <summary>
        /// Constant 4, not backed by a field, so serialising Index back in through the setter
        /// cannot change it.
        /// </summary>
        public override int Index
        {
            get
            {
                // Changing this literal without changing the class name would make the class name
                // and the reported slot disagree.
                return 4;
            }
            set
            {
            }
        }

        /// <summary>
        /// Distinct UID from the Enabled properties of slots 1 to 3.
        /// </summary>
        [UIDAttribute("67f7b6ca-0e57-46cf-bc31-558392f71d02")]
        public override ushort Enabled
        {
            get
            {
                return _Enabled;
            }
            set
            {
                SetField(ref _Enabled, value, "Enabled");
            }
        }
        [UIDAttribute("9510546d-4f24-4f59-bdab-ab3cb3db3354")]
        public override regaddr RegisterSelection
        {
            get
            {
                return _RegisterSelection;
            }
            set
            {
                // SetField receives "RegisterSelection" as the name; the literal must stay equal
                // to the property name for any lookup by name to find it.
                SetField(ref _RegisterSelection, value, "RegisterSelection");
            }
        }
        [UIDAttribute("20d0369d-8978-4a23-854e-bc27f1b01922")]
        public override string RegisterSelectionName
        {
            get
            {
                return _RegisterSelectionName;
            }
            set
            {
                SetField(ref _RegisterSelectionName, value, "RegisterSelectionName");
            }
        }
        [UIDAttribute("5f1a0176-da64-462c-b96e-c6654fb26cff")]
        public override string AlarmLabel
        {
            get
            {
                return _AlarmLabel;
            }
            set
            {
                SetField(ref _AlarmLabel, value, "AlarmLabel");
            }
        }
        [UIDAttribute("3b668336-5e57-4aec-97ff-07b4c657c258")]
        public override uint DynaCatUnitsData
        {
            get
            {
                return _DynaCatUnitsData;
            }
            set
            {
                SetField(ref _DynaCatUnitsData, value, "DynaCatUnitsData");
            }
        }
        [UIDAttribute("5617300e-af92-43bb-a2c6-13edef6048c3")]
        public override string DynaCatUnitsString
        {
            get
            {
                return _DynaCatUnitsString;
            }
            set
            {
                SetField(ref _DynaCatUnitsString, value, "DynaCatUnitsString");
            }
        }
        [UIDAttribute("e585e8e1-ea24-4766-8207-91c95858f4a7")]
        public override ushort ThresholdType
        {
            get
            {
                return _ThresholdType;
            }
            set
            {
                // Any ushort is stored; no lookup table of threshold types is consulted.
                SetField(ref _ThresholdType, value, "ThresholdType");
            }
        }
        [UIDAttribute("f3091f2f-061c-472c-8ddb-4cc27adcaf48")]
        public override float HighThreshold
        {
            get
            {
                return _HighThreshold;
            }
            set
            {
                SetField(ref _HighThreshold, value, "HighThreshold");
            }
        }
        [UIDAttribute("b30724d3-78e8-45ed-b30f-6e54ee061c32")]
        public override float LowThreshold
        {
            get
            {
                return _LowThreshold;
            }
            set
            {
                SetField(ref _LowThreshold, value, "LowThreshold");
            }
        }
        [UIDAttribute("5bab8cbb-23de-42c9-bdec-2f3444ca3305")]
        public override float Deadband
        {
            get
            {
                return _Deadband;
            }
            set
            {
                SetField(ref _Deadband, value, "Deadband");
            }
        }
        [UIDAttribute("a31dd4ab-51e9-4d61-bb90-c71637ba48ac")]
        public override ushort HoldOffPeriod
        {
            get
            {
                return _HoldOffPeriod;
            }
            set
            {
                // Hold-off is limited to 0 to 65535 by its type alone.
                SetField(ref _HoldOffPeriod, value, "HoldOffPeriod");
            }
        }

        #endregion
    }
    /// <summary>
    /// Slot 5, member for member the same as AlarmItem1.
    /// </summary>
    public class AlarmItem5 : AlarmSelectionItem
    {
        #region Class members

        /// <summary>
        /// No field is readonly, so all eleven values can be changed at any time through the
        /// properties.
        /// </summary>
        protected ushort _Enabled;
        protected regaddr _RegisterSelection;
        protected string _RegisterSelectionName;
        protected string _AlarmLabel;
        protected uint _DynaCatUnitsData;
        protected string _DynaCatUnitsString;
        protected ushort _ThresholdType;
        protected float _HighThreshold;
        protected float _LowThreshold;
        protected float _Deadband;
        protected ushort _HoldOffPeriod;

        #endregion

        #region Properties

        /// <summary>
        /// Always 5; an assignment to Index is silently dropped, with no exception raised.
        /// </summary>
        public override int Index
        {
            get
            {
                // The slot number is a compile-time constant, so it cannot change at run time.
                return 5;
            }
            set
            {
            }
        }

        /// <summary>
        /// UID for slot 5's Enabled, different from every other slot's Enabled UID shown here.
        /// </summary>
        [UIDAttribute("6487a73a-b967-44e4-9f8a-a9c9d8e1ea90")]
        public override ushort Enabled
        {
            get
            {
                return _Enabled;
            }
            set
            {
                SetField(ref _Enabled, value, "Enabled");
            }
        }
        [UIDAttribute("5f4d4f63-4384-402f-8c91-e8c9aaa0fbae")]
        public override regaddr RegisterSelection
        {
            get
            {
                return _RegisterSelection;
            }
            set
            {
                SetField(ref _RegisterSelection, value, "RegisterSelection");
            }
        }
        [UIDAttribute("98fd51ce-a937-40b1-8067-77bc129d3d01")]
        public override string RegisterSelectionName
        {
            get
            {
                return _RegisterSelectionName;
            }
            set
            {
                // Name text is not derived from RegisterSelection and is not cleared when the
                // selection changes.
                SetField(ref _RegisterSelectionName, value, "RegisterSelectionName");
            }
        }
        [UIDAttribute("ea8f3559-7bfd-4181-a1bd-404862c76e13")]
        public override string AlarmLabel
        {
            get
            {
                return _AlarmLabel;
            }
            set
            {
                SetField(ref _AlarmLabel, value, "AlarmLabel");
            }
        }
        [UIDAttribute("806328be-8b5c-44bb-b236-b4c7fb644a7b")]
        public override uint DynaCatUnitsData
        {
            get
            {
                return _DynaCatUnitsData;
            }
            set
            {
                SetField(ref _DynaCatUnitsData, value, "DynaCatUnitsData");
            }
        }
        [UIDAttribute("19fb1e47-8ca2-4a4f-b17b-7316e06901a9")]
        public override string DynaCatUnitsString
        {
            get
            {
                return _DynaCatUnitsString;
            }
            set
            {
                // Units text is taken as given, null included.
                SetField(ref _DynaCatUnitsString, value, "DynaCatUnitsString");
            }
        }
        [UIDAttribute("65c60678-7ebb-4996-b9a6-c85f529bf2f3")]
        public override ushort ThresholdType
        {
            get
            {
                return _ThresholdType;
            }
            set
            {
                SetField(ref _ThresholdType, value, "ThresholdType");
            }
        }
        [UIDAttribute("706f3d2d-5248-4c35-a969-a03931155bd6")]
        public override float HighThreshold
        {
            get
            {
                return _HighThreshold;
            }
            set
            {
                // HighThreshold may hold a value below LowThreshold; nothing here reorders or
                // rejects them.
                SetField(ref _HighThreshold, value, "HighThreshold");
            }
        }
        [UIDAttribute("e3a4b018-aa3d-45a5-9364-a5bac30120cb")]
        public override float LowThreshold
        {
            get
            {
                return _LowThreshold;
            }
            set
            {
                SetField(ref _LowThreshold, value, "LowThreshold");
            }
        }
        [UIDAttribute("caafc52a-0d43-462f-b078-28b1b8aa74d7")]
        public override float Deadband
        {
            get
            {
                return _Deadband;
            }
            set
            {
                SetField(ref _Deadband, value, "Deadband");
            }
        }
        [UIDAttribute("337aefb5-7e88-4a2c-abaa-0012d7220b48")]
        public override ushort HoldOffPeriod
        {
            get
            {
                return _HoldOffPeriod;
            }
            set
            {
                SetField(ref _HoldOffPeriod, value, "HoldOffPeriod");
            }
        }

        #endregion
    }
    /// <summary>
    /// Slot 6, sharing the field list and property set of the other slot classes.
    /// </summary>
    public class AlarmItem6 : AlarmSelectionItem
    {
        #region Class members

        /// <summary>
        /// Protected fields let a derived class pre-fill slot 6 without any notification through
        /// SetField.
        /// </summary>
        protected ushort _Enabled;
        protected regaddr _RegisterSelection;
        protected string _RegisterSelectionName;
        protected string _AlarmLabel;
        protected uint _DynaCatUnitsData;
        protected string _DynaCatUnitsString;
        protected ushort _ThresholdType;
        protected float _HighThreshold;
        protected float _LowThreshold;
        protected float _Deadband;
        protected ushort _HoldOffPeriod;

        #endregion

        #region Properties

        /// <summary>
        /// Returns 6 regardless of any earlier assignment to Index.
        /// </summary>
        public override int Index
        {
            get
            {
                // Combined with the empty setter, this makes Index read-only in effect while
                // keeping the property writable in its signature.
                return 6;
            }
            set
            {
            }
        }

        /// <summary>
        /// Slot 6 has its own UID on Enabled, distinct from the seven other slots' Enabled UIDs.
        /// </summary>
        [UIDAttribute("80fa2ffb-61ae-4752-8b0c-daaba55528a8")]
        public override ushort Enabled
        {
            get
            {
                return _Enabled;
            }
            set
            {
                SetField(ref _Enabled, value, "Enabled");
            }
        }
        [UIDAttribute("2a078a17-07d6-45a8-bdfa-4c1c0ff4b560")]
        public override regaddr RegisterSelection
        {
            get
            {
                return _RegisterSelection;
            }
            set
            {
                // Stores whatever regaddr is assigned, including its default value.
                SetField(ref _RegisterSelection, value, "RegisterSelection");
            }
        }
        [UIDAttribute("d9c9381f-ba10-4455-8b1f-dce709224c93")]
        public override string RegisterSelectionName
        {
            get
            {
                return _RegisterSelectionName;
            }
            set
            {
                SetField(ref _RegisterSelectionName, value, "RegisterSelectionName");
            }
        }
        [UIDAttribute("25e6dd8c-5b81-4d1c-90a4-d90a5b2da907")]
        public override string AlarmLabel
        {
            get
            {
                return _AlarmLabel;
            }
            set
            {
                SetField(ref _AlarmLabel, value, "AlarmLabel");
            }
        }
        [UIDAttribute("22547b90-448e-4a5b-812f-d6db7c0c77ce")]
        public override uint DynaCatUnitsData
        {
            get
            {
                return _DynaCatUnitsData;
            }
            set
            {
                SetField(ref _DynaCatUnitsData, value, "DynaCatUnitsData");
            }
        }
        [UIDAttribute("c185b9fd-da2f-49ee-863f-5dabdb88c20e")]
        public override string DynaCatUnitsString
        {
            get
            {
                return _DynaCatUnitsString;
            }
            set
            {
                SetField(ref _DynaCatUnitsString, value, "DynaCatUnitsString");
            }
        }
        [UIDAttribute("947a4ce7-a975-4036-99f6-44aac5bbfc56")]
        public override ushort ThresholdType
        {
            get
            {
                return _ThresholdType;
            }
            set
            {
                // Threshold type is kept as written, with no effect on the thresholds themselves.
                SetField(ref _ThresholdType, value, "ThresholdType");
            }
        }
        [UIDAttribute("7e5c8904-ff00-4ab5-bb4a-ac173b6e6aae")]
        public override float HighThreshold
        {
            get
            {
                return _HighThreshold;
            }
            set
            {
                SetField(ref _HighThreshold, value, "HighThreshold");
            }
        }
        [UIDAttribute("7cba46b5-c876-4bb3-baaf-a79ccc166c45")]
        public override float LowThreshold
        {
            get
            {
                return _LowThreshold;
            }
            set
            {
                SetField(ref _LowThreshold, value, "LowThreshold");
            }
        }
        [UIDAttribute("8b229a81-b9a9-4ead-bcd3-c4900c14b307")]
        public override float Deadband
        {
            get
            {
                return _Deadband;
            }
            set
            {
                // Deadband accepts zero, negative and non-finite floats alike.
                SetField(ref _Deadband, value, "Deadband");
            }
        }
        [UIDAttribute("29b24e4b-5256-4642-81d7-a410ed6de8ff")]
        public override ushort HoldOffPeriod
        {
            get
            {
                return _HoldOffPeriod;
            }
            set
            {
                SetField(ref _HoldOffPeriod, value, "HoldOffPeriod");
            }
        }

        #endregion
    }
    /// <summary>
    /// Slot 7, built the same way as the six slot classes before it.
    /// </summary>
    public class AlarmItem7 : AlarmSelectionItem
    {
        #region Class members

        /// <summary>
        /// Each instance owns its own copy of all eleven fields; nothing is static.
        /// </summary>
        protected ushort _Enabled;
        protected regaddr _RegisterSelection;
        protected string _RegisterSelectionName;
        protected string _AlarmLabel;
        protected uint _DynaCatUnitsData;
        protected string _DynaCatUnitsString;
        protected ushort _ThresholdType;
        protected float _HighThreshold;
        protected float _LowThreshold;
        protected float _Deadband;
        protected ushort _HoldOffPeriod;

        #endregion

        #region Properties

        /// <summary>
        /// Constant 7, so Index cannot be used to renumber a slot after creation.
        /// </summary>
        public override int Index
        {
            get
            {
                // Seven is returned without consulting any field or base member.
                return 7;
            }
            set
            {
            }
        }

        /// <summary>
        /// UID for slot 7's Enabled, different from those on the other slots.
        /// </summary>
        [UIDAttribute("d93adb35-ab18-4754-a89a-e016f73e96a9")]
        public override ushort Enabled
        {
            get
            {
                return _Enabled;
            }
            set
            {
                SetField(ref _Enabled, value, "Enabled");
            }
        }
        [UIDAttribute("a6779c7b-ad98-4678-837c-3f1d98d2c484")]
        public override regaddr RegisterSelection
        {
            get
            {
                return _RegisterSelection;
            }
            set
            {
                SetField(ref _RegisterSelection, value, "RegisterSelection");
            }
        }
        [UIDAttribute("2305c0e6-caa5-4b68-ba05-7324846f073d")]
        public override string RegisterSelectionName
        {
            get
            {
                return _RegisterSelectionName;
            }
            set
            {
                // A null name is stored as is and handed to SetField unchanged.
                SetField(ref _RegisterSelectionName, value, "RegisterSelectionName");
            }
        }
        [UIDAttribute("a43b04fa-e155-4fd4-8a24-fe1bfef7cd3b")]
        public override string AlarmLabel
        {
            get
            {
                return _AlarmLabel;
            }
            set
            {
                SetField(ref _AlarmLabel, value, "AlarmLabel");
            }
        }
        [UIDAttribute("9171463e-11ba-4cd6-9c23-b7063140d11f")]
        public override uint DynaCatUnitsData
        {
            get
            {
                return _DynaCatUnitsData;
            }
            set
            {
                SetField(ref _DynaCatUnitsData, value, "DynaCatUnitsData");
            }
        }
        [UIDAttribute("bddf1ac3-fa70-416a-9d53-999202ecb70a")]
        public override string DynaCatUnitsString
        {
            get
            {
                return _DynaCatUnitsString;
            }
            set
            {
                SetField(ref _DynaCatUnitsString, value, "DynaCatUnitsString");
            }
        }
        [UIDAttribute("e21dd133-5d0d-4b41-9ac3-be6cddbb975f")]
        public override ushort ThresholdType
        {
            get
            {
                return _ThresholdType;
            }
            set
            {
                SetField(ref _ThresholdType, value, "ThresholdType");
            }
        }
        [UIDAttribute("f0b60751-f599-4aa7-b0a1-087c9671aac3")]
        public override float HighThreshold
        {
            get
            {
                return _HighThreshold;
            }
            set
            {
                // As in every slot, the high threshold setter does not read LowThreshold or
                // Deadband.
                SetField(ref _HighThreshold, value, "HighThreshold");
            }
        }
        [UIDAttribute("83752921-1933-46cd-9d2d-b0d1ef0e46fe")]
        public override float LowThreshold
        {
            get
            {
                return _LowThreshold;
            }
            set
            {
                SetField(ref _LowThreshold, value, "LowThreshold");
            }
        }
        [UIDAttribute("a2eebba3-bd71-4ebc-9ab0-df7d77514a0f")]
        public override float Deadband
        {
            get
            {
                return _Deadband;
            }
            set
            {
                SetField(ref _Deadband, value, "Deadband");
            }
        }
        [UIDAttribute("c04a39b8-02e4-466b-ab8f-4557af5f9c34")]
        public override ushort HoldOffPeriod
        {
            get
            {
                return _HoldOffPeriod;
            }
            set
            {
                // Hold-off values above 65535 cannot reach this setter without a cast by the
                // caller.
                SetField(ref _HoldOffPeriod, value, "HoldOffPeriod");
            }
        }

        #endregion
    }
    /// <summary>
    /// Slot 8, the last of the slot classes, with the same members as AlarmItem1.
    /// </summary>
    public class AlarmItem8 : AlarmSelectionItem
    {
        #region Class members

        /// <summary>
        /// Starts at zero like the other numeric fields, so an untouched slot 8 has Enabled equal
        /// to 0.
        /// </summary>
        protected ushort _Enabled;
        protected regaddr _RegisterSelection;
        protected string _RegisterSelectionName;
        protected string _AlarmLabel;
        protected uint _DynaCatUnitsData;
        protected string _DynaCatUnitsString;
        protected ushort _ThresholdType;
        protected float _HighThreshold;
        protected float _LowThreshold;
        protected float _Deadband;
        protected ushort _HoldOffPeriod;

        #endregion

        #region Properties

        /// <summary>
        /// Constant 8, the highest Index of the eight slot classes.
        /// </summary>
        public override int Index
        {
            get
            {
                // Eight is returned even if a caller assigned another Index.
                return 8;
            }
            set
            {
            }
        }

        /// <summary>
        /// The UID on slot 8's Enabled differs from that of every other slot.
        /// </summary>
        [UIDAttribute("4181fa15-4d6a-4f20-84cb-cee17602c42a")]
        public override ushort Enabled
        {
            get
            {
                return _Enabled;
            }
            set
            {
                SetField(ref _Enabled, value, "Enabled");
            }
        }
        [UIDAttribute("fc9ac2e3-0ff9-46e7-8db0-b7c25d8a6c87")]
        public override regaddr RegisterSelection
        {
            get
            {
                return _RegisterSelection;
            }
            set
            {
                // The register selection and its name are set independently here too; keeping them
                // matched is the caller's job.
                SetField(ref _RegisterSelection, value, "RegisterSelection");
            }
        }
        [UIDAttribute("1d2ef441-84fd-4435-a727-d0e6c8f89674")]
        public override string RegisterSelectionName
        {
            get
            {
                return _RegisterSelectionName;
            }
            set
            {
                SetField(ref _RegisterSelectionName, value, "RegisterSelectionName");
            }
        }
        [UIDAttribute("c7d96e1d-d03e-41b9-b679-3a3885c4c7da")]
        public override string AlarmLabel
        {
            get
            {
                return _AlarmLabel;
            }
            set
            {
                SetField(ref _AlarmLabel, value, "AlarmLabel");
            }
        }
        [UIDAttribute("a193218b-4f24-47a8-9f19-7f3f7e1ea2bc")]
        public override uint DynaCatUnitsData
        {
            get
            {
                return _DynaCatUnitsData;
            }
            set
            {
                // The units code may hold any uint, zero included, without touching the units
                // text.
                SetField(ref _DynaCatUnitsData, value, "DynaCatUnitsData");
            }
        }
        [UIDAttribute("b771fd90-4d63-4b73-b5ad-43a3f6142444")]
        public override string DynaCatUnitsString
        {
            get
            {
                return _DynaCatUnitsString;
            }
            set
            {
                SetField(ref _DynaCatUnitsString, value, "DynaCatUnitsString");
            }
        }
        [UIDAttribute("d14a76d6-6e2b-4f10-86b6-31c0f9fd06f2")]
        public override ushort ThresholdType
        {
            get
            {
                return _ThresholdType;
            }
            set
            {
                SetField(ref _ThresholdType, value, "ThresholdType");
            }
        }
        [UIDAttribute("fcc1c3ef-dc14-4e96-870d-68b3734052f9")]
        public override float HighThreshold
        {
            get
            {
                return _HighThreshold;
            }
            set
            {
                SetField(ref _HighThreshold, value, "HighThreshold");
            }
        }
        [UIDAttribute("d876a238-cc4c-4d75-ba78-a717a0fde570")]
        public override float LowThreshold
        {
            get
            {
                return _LowThreshold;
            }
            set
            {
                // LowThreshold is not clamped against HighThreshold or Deadband.
                SetField(ref _LowThreshold, value, "LowThreshold");
            }
        }
        [UIDAttribute("e657c078-2f8f-4895-a4bf-191e356c919d")]
        public override float Deadband
        {
            get
            {
                return _Deadband;
            }
            set
            {
                SetField(ref _Deadband, value, "Deadband");
            }
        }
        [UIDAttribute("95582bc2-2fbd-4f37-af0d-74b639555372")]
        public override ushort HoldOffPeriod
        {
            get
            {
                return _HoldOffPeriod;
            }
            set
            {
                // Last setter of the last slot; like every other setter it only forwards the value
                // and the literal "HoldOffPeriod" to SetField.
                SetField(ref _HoldOffPeriod, value, "HoldOffPeriod");
            }
        }

        #endregion
    }
}
