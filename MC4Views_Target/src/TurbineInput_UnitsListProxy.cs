/*
 * Units items for turbine input: a proxy whose overridable properties are plain auto-properties,
 * and two fixed items, Index 1 and 2, whose properties each carry a UIDAttribute. When such an
 * item sits in a List<> or ObservableCollection<> property of a ConfigPageBaseViewModel, the
 * reflection walk reads and writes each tagged property against the PFLink with that Guid. The
 * proxy's untagged properties are skipped by that walk.
 */
using MC4Data_Target;
using System;

namespace MC4Views_Target
{
    /// <summary>
    /// Carries the same values without any UIDAttribute, so store reads and writes by reflection
    /// leave it unchanged; its Index is settable, unlike in the numbered items.
    /// </summary>
    public class TurbineInput_UnitsItemBaseProxy : TurbineInput_UnitsItemBase
    {
        #region Proxy - override

        public override int Index { get; set; }
        public override string Units_Name { get; set; }
        public override uint Category { get; set; }
        public override uint Numerator { get; set; }
        public override uint Denominator { get; set; }
        public override uint IsRate { get; set; }
        public override uint RateScalar { get; set; }
        public override uint IsX1000 { get; set; }
        public override string UnitsString { get; set; }
        #endregion
    }


    /// <summary>
    /// Item 1: each property stores into its protected backing field through SetField with the
    /// property's name, and carries its own Guid so it maps to store entries separate from item 2.
    /// </summary>
    public class TurbineInput_UnitsItem1 : TurbineInput_UnitsItemBase
    {
        //These fields hold the values for the public properties.
        #region Property Fields
        protected string _Units_Name;
        protected uint _Category;
        protected uint _Numerator;
        protected uint _Denominator;
        protected uint _IsRate;
        protected uint _RateScalar;
        protected uint _IsX1000;
        protected string _UnitsString;
        #endregion


        #region ... Unique Properties

        /// <summary>
        /// Index is fixed at 1 and assignments are ignored, so code that sets Index cannot renumber
        /// this item.
        /// </summary>
        public override int Index
        {
            get { return 1; }
            set { }
        }


        /// <summary>
        /// The Guid in each attribute selects the PFLink for this property; changing one points the
        /// property at another store entry.
        /// </summary>
        [UIDAttribute("61069868-699e-4563-8445-0f78c34345c9")]
        public override string Units_Name
        {
            get { return _Units_Name; }
            set { SetField<string>(ref _Units_Name, value, "Units_Name"); }
        }
        [UIDAttribute("c872313d-7509-40c5-8715-698130535a75")]
        public override uint Category
        {
            get { return _Category; }
            set { SetField<uint>(ref _Category, value, "Category"); }
        }
        [UIDAttribute("13122739-af88-40c7-98bd-e333c84ad192")]
        public override uint Numerator
        {
            get { return _Numerator; }
            set { SetField<uint>(ref _Numerator, value, "Numerator"); }
        }
        [UIDAttribute("545f0e66-29c4-45b1-9cdd-135de8b52551")]
        public override uint Denominator
        {
            get { return _Denominator; }
            set { SetField<uint>(ref _Denominator, value, "Denominator"); }
        }
        [UIDAttribute("d438fbd1-affc-41f2-8e4d-7d76e3e4cd9d")]
        public override uint IsRate
        {
            get { return _IsRate; }
            set { SetField<uint>(ref _IsRate, value, "IsRate"); }
        }
        [UIDAttribute("bc2d84ae-b9aa-4ef1-b78c-188b7f2ad169")]
        public override uint RateScalar
        {
            get { return _RateScalar; }
            set { SetField<uint>(ref _RateScalar, value, "RateScalar"); }
        }
        [UIDAttribute("1b5e7894-ed3f-4c4d-bede-51c959febaad")]
        public override uint IsX1000
        {
            get { return _IsX1000; }
            set { SetField<uint>(ref _IsX1000, value, "IsX1000"); }
        }
        [UIDAttribute("ebeb790e-2513-40ec-8506-eb3dc522af24")]
        public override string UnitsString
        {
            get { return _UnitsString; }
            set { SetField<string>(ref _UnitsString, value, "UnitsString"); }
        }
        #endregion
    }

    /// <summary>
    /// Item 2 repeats item 1 field for field, with Index 2 and its own set of Guids.
    /// </summary>
    public class TurbineInput_UnitsItem2 : TurbineInput_UnitsItemBase
    {
        //These fields hold the values for the public properties.
        #region Property Fields
        protected string _Units_Name;
        protected uint _Category;
        protected uint _Numerator;
        protected uint _Denominator;
        protected uint _IsRate;
        protected uint _RateScalar;
        protected uint _IsX1000;
        protected string _UnitsString;
        #endregion


        #region ... Unique Properties

        /// <summary>
        /// Fixed at 2; the setter ignores any value.
        /// </summary>
        public override int Index
        {
            get { return 2; }
            set { }
        }


        /// <summary>
        /// These Guids must stay distinct from item 1's, or both items would read and write the
        /// same store entries.
        /// </summary>
        [UIDAttribute("76219585-6c24-4c05-842a-715437389ab9")]
        public override string Units_Name
        {
            get { return _Units_Name; }
            set { SetField<string>(ref _Units_Name, value, "Units_Name"); }
        }
        [UIDAttribute("bd6bbf52-2e66-4556-b99e-e9e241ed409f")]
        public override uint Category
        {
            get { return _Category; }
            set { SetField<uint>(ref _Category, value, "Category"); }
        }
        [UIDAttribute("bf938814-065b-40e4-b50e-3ac9b33c8080")]
        public override uint Numerator
        {
            get { return _Numerator; }
            set { SetField<uint>(ref _Numerator, value, "Numerator"); }
        }
        [UIDAttribute("c602ec4f-3a82-4fd1-abc6-e96304e97a9f")]
        public override uint Denominator
        {
            get { return _Denominator; }
            set { SetField<uint>(ref _Denominator, value, "Denominator"); }
        }
        [UIDAttribute("f63545af-7153-4471-9660-ba1658235dca")]
        public override uint IsRate
        {
            get { return _IsRate; }
            set { SetField<uint>(ref _IsRate, value, "IsRate"); }
        }
        [UIDAttribute("1a791f09-aa62-4834-9de4-53e575d640ed")]
        public override uint RateScalar
        {
            get { return _RateScalar; }
            set { SetField<uint>(ref _RateScalar, value, "RateScalar"); }
        }
        [UIDAttribute("369c94df-21ce-4b73-8cf7-7dedc123b092")]
        public override uint IsX1000
        {
            get { return _IsX1000; }
            set { SetField<uint>(ref _IsX1000, value, "IsX1000"); }
        }
        [UIDAttribute("93fd8f1f-5bb3-4fcb-adbf-f37a9d3e4676")]
        public override string UnitsString
        {
            get { return _UnitsString; }
            set { SetField<string>(ref _UnitsString, value, "UnitsString"); }
        }
        #endregion
    }

}
