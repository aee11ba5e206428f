/*
 * Defines HART selection items and HART units items in two forms. HARTSelectionItemProxy and
 * HART_UnitsItemBaseProxy override every member with a plain auto-property, so Index is freely
 * settable and no setter calls SetField. HARTItem1 to HARTItem4 and HART_UnitsItem12 to
 * HART_UnitsItem15 instead report a constant Index, discard Index assignments, and keep each data
 * value in a protected backing field that is passed by reference to the inherited SetField. In
 * those fixed items every data property carries a UID attribute, and classes of the same kind
 * differ only in the Index constant and the UID strings.
 */
using DevExpress.Xpf.Grid;
using System;
using System.Windows;
using System.Windows.Controls;

using MC4CommCore;
using MC4Core;
using MC4Data_Target;
using MC = MC4Data_Target;
using MC4Data_Host;
using MC4Views_Host;
using System.Runtime.CompilerServices;

namespace MC4Views_Target
{
    /// <summary>
    /// Plain holder for one selection's values: whatever is assigned is read back, Index included,
    /// with no UID attributes and no SetField call.
    /// </summary>
    public class HARTSelectionItemProxy : HARTSelectionItem
    {
        /// <summary>
        /// Settable here, whereas in HARTItem1 to HARTItem4 Index is a constant.
        /// </summary>
        public override int Index { get; set; }

        /// <summary>
        /// A ushort auto-property, so values 0 to 65535 fit and nothing here checks them.
        /// </summary>
        public override ushort DeviceVariableSelection { get; set; }

        public override string DeviceVariableSelectionName { get; set; }

        public override string DeviceVariableUnitsString { get; set; }

        /// <summary>
        /// Starts at 0 like every numeric member of this proxy, while its string members start at
        /// null.
        /// </summary>
        public override uint DynaCatUnitsData { get; set; }

        public override string DynaCatUnitsString { get; set; }
    }

    /// <summary>
    /// First fixed selection item; its Index is the constant 1 and its five data properties each
    /// have their own UID and backing field.
    /// </summary>
    public class HARTItem1 : HARTSelectionItem
    {
        /// <summary>
        /// The empty setter silently drops assignments: setting Index to 3 on this object still
        /// reads back 1.
        /// </summary>
        public override int Index
        {
            get { return 1; }
            set { }
        }

        /// <summary>
        /// The UID attaches an identifier string to this property; HARTItem2 to HARTItem4 give the
        /// same property other strings.
        /// </summary>
        [UID("61b7a433-304a-4ee5-8040-3d1eaf5ec88f")]
        public override ushort DeviceVariableSelection
        {
            get { return _DeviceVariableSelection; }
            // The backing field is passed by reference, so the write is done by SetField rather
            // than by this accessor.
            set { SetField(ref _DeviceVariableSelection, value); }
        }
        /// <summary>
        /// Protected, so a subclass can read or write the stored value directly without SetField;
        /// it starts at 0, the ushort default.
        /// </summary>
        protected ushort _DeviceVariableSelection = default(ushort);

        [UID("f635a7cc-7493-4337-ab97-dbb9f6bcfd6d")]
        public override string DeviceVariableSelectionName
        {
            get { return _DeviceVariableSelectionName; }
            set { SetField(ref _DeviceVariableSelectionName, value); }
        }
        /// <summary>
        /// Starts as null, the string default, so the name reads null until something assigns it.
        /// </summary>
        protected string _DeviceVariableSelectionName = default(string);

        [UID("e11b21a2-ba68-4027-ad89-1762e3e10b76")]
        public override string DeviceVariableUnitsString
        {
            get { return _DeviceVariableUnitsString; }
            set { SetField(ref _DeviceVariableUnitsString, value); }
        }
        /// <summary>
        /// Also null until assigned; nothing in this class derives it from DeviceVariableSelection.
        /// </summary>
        protected string _DeviceVariableUnitsString = default(string);

        [UID("9f58e8a0-dddf-407d-ab80-f465022543b0")]
        public override uint DynaCatUnitsData
        {
            get { return _DynaCatUnitsData; }
            set { SetField(ref _DynaCatUnitsData, value); }
        }
        /// <summary>
        /// Starts at 0; as a uint it takes any value from 0 to 4294967295 without checks here.
        /// </summary>
        protected uint _DynaCatUnitsData = default(uint);

        [UID("6d19cd8b-6013-4910-bfcc-254a41c53a2c")]
        public override string DynaCatUnitsString
        {
            get { return _DynaCatUnitsString; }
            set { SetField(ref _DynaCatUnitsString, value); }
        }
        protected string _DynaCatUnitsString = default(string);
    }

    /// <summary>
    /// Second fixed selection item: the same members as HARTItem1, with Index 2 and different UID
    /// strings.
    /// </summary>
    public class HARTItem2 : HARTSelectionItem
    {
        public override int Index
        {
            // Always returns 2; assigned values are ignored.
            get { return 2; }
            set { }
        }

        [UID("ccc1ece2-06f1-407b-bd64-316d44cd149d")]
        public override ushort DeviceVariableSelection
        {
            get { return _DeviceVariableSelection; }
            // Same SetField pattern as in HARTItem1, writing this class's own backing field.
            set { SetField(ref _DeviceVariableSelection, value); }
        }
        /// <summary>
        /// Each class declares its own backing fields, so HARTItem1 and HARTItem2 never share
        /// stored values.
        /// </summary>
        protected ushort _DeviceVariableSelection = default(ushort);

        [UID("9a23ef59-bbfc-43f0-8bba-84a929298d6d")]
        public override string DeviceVariableSelectionName
        {
            get { return _DeviceVariableSelectionName; }
            set { SetField(ref _DeviceVariableSelectionName, value); }
        }
        /// <summary>
        /// Null until assigned, as in the other fixed items.
        /// </summary>
        protected string _DeviceVariableSelectionName = default(string);

        [UID("825171bb-11ba-418b-8a8e-355f5579f566")]
        public override string DeviceVariableUnitsString
        {
            get { return _DeviceVariableUnitsString; }
            set { SetField(ref _DeviceVariableUnitsString, value); }
        }
        protected string _DeviceVariableUnitsString = default(string);

        [UID("797a2d6b-1ccb-4c42-b6fb-d6e33dce8dde")]
        public override uint DynaCatUnitsData
        {
            get { return _DynaCatUnitsData; }
            set { SetField(ref _DynaCatUnitsData, value); }
        }
        protected uint _DynaCatUnitsData = default(uint);

        [UID("3df0d4a8-e0e1-4e93-b29b-492dd98f4d5c")]
        public override string DynaCatUnitsString
        {
            get { return _DynaCatUnitsString; }
            set { SetField(ref _DynaCatUnitsString, value); }
        }
        protected string _DynaCatUnitsString = default(string);
    }

    /// <summary>
    /// Third fixed selection item, Index 3, otherwise laid out like HARTItem1.
    /// </summary>
    public class HARTItem3 : HARTSelectionItem
    {
        public override int Index
        {
            // Constant 3; any assignment is dropped.
            get { return 3; }
            set { }
        }

        [UID("542860ec-cf9c-4bea-868b-f0449db5130e")]
        public override ushort DeviceVariableSelection
        {
            get { return _DeviceVariableSelection; }
            set { SetField(ref _DeviceVariableSelection, value); }
        }
        /// <summary>
        /// Holds 0 until a selection is stored through SetField.
        /// </summary>
        protected ushort _DeviceVariableSelection = default(ushort);

        [UID("e963feb3-d4b1-4ec4-a9ce-8a9206382397")]
        public override string DeviceVariableSelectionName
        {
            get { return _DeviceVariableSelectionName; }
            set { SetField(ref _DeviceVariableSelectionName, value); }
        }
        protected string _DeviceVariableSelectionName = default(string);

        [UID("dfbdb41f-b3c7-476f-9b1e-372197d487bc")]
        public override string DeviceVariableUnitsString
        {
            get { return _DeviceVariableUnitsString; }
            set { SetField(ref _DeviceVariableUnitsString, value); }
        }
        protected string _DeviceVariableUnitsString = default(string);

        [UID("8f55fb45-51b9-49a6-a721-5e3e6e989f10")]
        public override uint DynaCatUnitsData
        {
            get { return _DynaCatUnitsData; }
            set { SetField(ref _DynaCatUnitsData, value); }
        }
        protected uint _DynaCatUnitsData = default(uint);

        [UID("0556ee56-e3a2-4efc-9afe-a1eaf44a4ab2")]
        public override string DynaCatUnitsString
        {
            get { return _DynaCatUnitsString; }
            set { SetField(ref _DynaCatUnitsString, value); }
        }
        protected string _DynaCatUnitsString = default(string);
    }

    /// <summary>
    /// Fourth fixed selection item, Index 4, with the same five data properties.
    /// </summary>
    public class HARTItem4 : HARTSelectionItem
    {
        public override int Index
        {
            // Constant 4; any assignment is dropped.
            get { return 4; }
            set { }
        }

        [UID("44d1106c-dd10-4b49-b089-91e80a88d271")]
        public override ushort DeviceVariableSelection
        {
            get { return _DeviceVariableSelection; }
            set { SetField(ref _DeviceVariableSelection, value); }
        }
        protected ushort _DeviceVariableSelection = default(ushort);

        [UID("6a6dd6b9-d0bf-4913-9363-914166075dd2")]
        public override string DeviceVariableSelectionName
        {
            get { return _DeviceVariableSelectionName; }
            set { SetField(ref _DeviceVariableSelectionName, value); }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        protected string _DeviceVariableSelectionName = default(string);

        [UID("903aab1f-95d8-4102-8959-c2f7b41daaca")]
        public override string DeviceVariableUnitsString
        {
            get { return _DeviceVariableUnitsString; }
            set { SetField(ref _DeviceVariableUnitsString, value); }
        }
        protected string _DeviceVariableUnitsString = default(string);

        [UID("8e5a7ab0-90f3-4d34-8c1a-57b0490dad9c")]
        public override uint DynaCatUnitsData
        {
            get { return _DynaCatUnitsData; }
            set { SetField(ref _DynaCatUnitsData, value); }
        }
        protected uint _DynaCatUnitsData = default(uint);

        [UID("da72ed77-1261-42e7-9674-46d8b582ae7a")]
        public override string DynaCatUnitsString
        {
            get { return _DynaCatUnitsString; }
            set { SetField(ref _DynaCatUnitsString, value); }
        }
        protected string _DynaCatUnitsString = default(string);
    }

    /// <summary>
    /// Plain auto-property form of the units item: all nine members, Index included, store and
    /// return values directly with no UID and no SetField.
    /// </summary>
    public class HART_UnitsItemBaseProxy : HART_UnitsItemBase
    {
        /// <summary>
        /// Settable here, whereas HART_UnitsItem12 to HART_UnitsItem15 return a constant.
        /// </summary>
        public override int Index { get; set; }

        public override string Units_Name { get; set; }
        
        public override uint Category { get; set; }

        public override uint Numerator { get; set; }

        public override uint Denominator { get; set; }

        /// <summary>
        /// IsRate and IsX1000 are uint values rather than bools, so any number can be stored; no
        /// member here limits them.
        /// </summary>
        public override uint IsRate { get; set; }

        public override uint RateScalar { get; set; }

        public override uint IsX1000 { get; set; }

        /// <summary>
        /// A plain string with no link to Units_Name or to the numeric members.
        /// </summary>
        public override string UnitsString { get; set; }
    }

    /// <summary>
    /// Fixed units item with Index 12; its eight data properties mirror the proxy's but store
    /// through SetField into protected fields.
    /// </summary>
    public class HART_UnitsItem12 : HART_UnitsItemBase
    {
        public override int Index
        {
            // Constant 12; the empty setter ignores assignments.
            get { return 12; }
            set { }
        }

        /// <summary>
        /// Each units property carries its own UID attribute.
        /// </summary>
        [UID("94dcf17a-15fc-4593-b1ca-5d712ddd1263")]
        public override string Units_Name
        {
            get { return _Units_Name; }
            // Setting passes _Units_Name by reference to SetField.
            set { SetField(ref _Units_Name, value); }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        protected string _Units_Name = default(string);
        
        [UID("b906c558-22b0-48eb-8c0e-1ac23acf9f7d")]
        public override uint Category
        {
            get { return _Category; }
            set { SetField(ref _Category, value); }
        }
        /// <summary>
        /// Category, Numerator and Denominator each start at 0, the uint default.
        /// </summary>
        protected uint _Category = default(uint);

        [UID("e368b7b5-cd74-4d42-88e8-2a3a2cf55dd7")]
        public override uint Numerator
        {
            get { return _Numerator; }
            set { SetField(ref _Numerator, value); }
        }
        protected uint _Numerator = default(uint);

        [UID("a6dc67a1-046c-466b-bce5-2c531d11b6a0")]
        public override uint Denominator
        {
            get { return _Denominator; }
            set { SetField(ref _Denominator, value); }
        }
        protected uint _Denominator = default(uint);

        [UID("1912e907-724b-4768-b30e-d5ed78edac2b")]
        public override uint IsRate
        {
            get { return _IsRate; }
            set { SetField(ref _IsRate, value); }
        }
        protected uint _IsRate = default(uint);

        [UID("08702957-fdab-465d-8add-32d1e5ee449a")]
        public override uint RateScalar
        {
            get { return _RateScalar; }
            set { SetField(ref _RateScalar, value); }
        }
        protected uint _RateScalar = default(uint);

        [UID("2e26ebbb-5a87-428f-864c-ca38a332347f")]
        public override uint IsX1000
        {
            get { return _IsX1000; }
            set { SetField(ref _IsX1000, value); }
        }
        protected uint _IsX1000 = default(uint);

        [UID("6d19cd8b-6013-4910-bfcc-254a41c53a2c")]
        public override string UnitsString
        {
            get { return _UnitsString; }
            set { SetField(ref _UnitsString, value); }
        }
        /// <summary>
        /// UnitsString is held separately from Units_Name; setting one leaves the other unchanged.
        /// </summary>
        protected string _UnitsString = default(string);
    }

    /// <summary>
    /// Fixed units item with Index 13, laid out like HART_UnitsItem12.
    /// </summary>
    public class HART_UnitsItem13 : HART_UnitsItemBase
    {
        public override int Index
        {
            // Constant 13; assignments are ignored.
            get { return 13; }
            set { }
        }

        [UID("543e939c-3bf3-4dbd-91a9-8a115dd65267")]
        public override string Units_Name
        {
            get { return _Units_Name; }
            set { SetField(ref _Units_Name, value); }
        }
        protected string _Units_Name = default(string);

        [UID("de252e82-28a8-40c1-b0be-e6ef91bf4472")]
        public override uint Category
        {
            get { return _Category; }
            set { SetField(ref _Category, value); }
        }
        protected uint _Category = default(uint);

        [UID("41d6b14a-99d1-4c03-91c7-4e4776591cd8")]
        public override uint Numerator
        {
            get { return _Numerator; }
            set { SetField(ref _Numerator, value); }
        }
        protected uint _Numerator = default(uint);

        [UID("013fa509-1e36-474f-96de-44c333eed598")]
        public override uint Denominator
        {
            get { return _Denominator; }
            set { SetField(ref _Denominator, value); }
        }
        protected uint _Denominator = default(uint);

        [UID("52aea258-9ee7-4b89-b99c-8c63d5a66f04")]
        public override uint IsRate
        {
            get { return _IsRate; }
            set { SetField(ref _IsRate, value); }
        }
        protected uint _IsRate = default(uint);
        
        [UID("e4a2356f-de86-4d41-8d81-23864c619c4a")]
        public override uint RateScalar
        {
            get { return _RateScalar; }
            set { SetField(ref _RateScalar, value); }
        }
        protected uint _RateScalar = default(uint);

        [UID("b67cd11d-21c4-453c-9f6b-3bea837cfc1d")]
        public override uint IsX1000
        {
            get { return _IsX1000; }
            set { SetField(ref _IsX1000, value); }
        }
        protected uint _IsX1000 = default(uint);

        [UID("3df0d4a8-e0e1-4e93-b29b-492dd98f4d5c")]
        public override string UnitsString
        {
            get { return _UnitsString; }
            set { SetField(ref _UnitsString, value); }
        }
        protected string _UnitsString = default(string);
    }

    /// <summary>
    /// Fixed units item with Index 14, laid out like HART_UnitsItem12.
    /// </summary>
    public class HART_UnitsItem14 : HART_UnitsItemBase
    {
        public override int Index
        {
            // Constant 14; assignments are ignored.
            get { return 14; }
            set { }
        }

        [UID("cd8ac322-cd71-423d-87ef-ad9ecfa59bd8")]
        public override string Units_Name
        {
            get { return _Units_Name; }
            set { SetField(ref _Units_Name, value); }
        }
        protected string _Units_Name = default(string);

        [UID("abf2941d-1116-4c76-9618-597db1cc2758")]
        public override uint Category
        {
            get { return _Category; }
            set { SetField(ref _Category, value); }
        }
        protected uint _Category = default(uint);

        [UID("af79383b-511b-4cf6-9fd2-b3f98bcf7212")]
        public override uint Numerator
        {
            get { return _Numerator; }
            set { SetField(ref _Numerator, value); }
        }
        protected uint _Numerator = default(uint);

        [UID("126f1568-272e-4485-a9b1-5e02a1f62a53")]
        public override uint Denominator
        {
            get { return _Denominator; }
            set { SetField(ref _Denominator, value); }
        }
        protected uint _Denominator = default(uint);

        [UID("e1bf608c-cffc-4ca1-b167-109673a7d096")]
        public override uint IsRate
        {
            get { return _IsRate; }
            set { SetField(ref _IsRate, value); }
        }
        protected uint _IsRate = default(uint);

        [UID("279b63af-1df2-426a-87f4-16e8daad57ff")]
        public override uint RateScalar
        {
            get { return _RateScalar; }
            set { SetField(ref _RateScalar, value); }
        }
        protected uint _RateScalar = default(uint);

        [UID("65c312c2-9c0f-48aa-90e2-f180543a739e")]
        public override uint IsX1000
        {
            get { return _IsX1000; }
            set { SetField(ref _IsX1000, value); }
        }
        protected uint _IsX1000 = default(uint);

        [UID("0556ee56-e3a2-4efc-9afe-a1eaf44a4ab2")]
        public override string UnitsString
        {
            get { return _UnitsString; }
            set { SetField(ref _UnitsString, value); }
        }
        protected string _UnitsString = default(string);
    }

    /// <summary>
    /// Fixed units item with Index 15, laid out like HART_UnitsItem12.
    /// </summary>
    public class HART_UnitsItem15 : HART_UnitsItemBase
    {
        public override int Index
        {
            // Constant 15; assignments are ignored.
            get { return 15; }
            set { }
        }

        [UID("039d4ae3-cb9a-4662-ad69-8fea632a4523")]
        public override string Units_Name
        {
            get { return _Units_Name; }
            set { SetField(ref _Units_Name, value); }
        }
        protected string _Units_Name = default(string);

        [UID("64bff1dd-1022-4798-a1f1-1a1697e36df9")]
        public override uint Category
        {
            get { return _Category; }
            set { SetField(ref _Category, value); }
        }
        protected uint _Category = default(uint);

        [UID("507e08fa-5154-4a43-8d4d-f624c5bbeb54")]
        public override uint Numerator
        {
            get { return _Numerator; }
            set { SetField(ref _Numerator, value); }
        }
        protected uint _Numerator = default(uint);

        [UID("a2c8927a-5f74-429e-b0f8-17a76a6833ae")]
        public override uint Denominator
        {
            get { return _Denominator; }
            set { SetField(ref _Denominator, value); }
        }
        protected uint _Denominator = default(uint);

        [UID("5d16a04d-1ca0-4419-9b42-a2bafd00b59b")]
        public override uint IsRate
        {
            get { return _IsRate; }
            set { SetField(ref _IsRate, value); }
        }
        protected uint _IsRate = default(uint);

        [UID("b6736f7d-8e22-4bcb-822d-ae547e439bd9")]
        public override uint RateScalar
        {
            get { return _RateScalar; }
            set { SetField(ref _RateScalar, value); }
        }
        protected uint _RateScalar = default(uint);

        [UID("838940a5-8b31-469b-92b5-817dcbc1efea")]
        public override uint IsX1000
        {
            get { return _IsX1000; }
            set { SetField(ref _IsX1000, value); }
        }
        protected uint _IsX1000 = default(uint);
        
        [UID("da72ed77-1261-42e7-9674-46d8b582ae7a")]
        public override string UnitsString
        {
            get { return _UnitsString; }
            set { SetField(ref _UnitsString, value); }
        }
        protected string _UnitsString = default(string);
    }
}
