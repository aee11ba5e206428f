/*
 * Defines one plain proxy and eight numbered variants, ArchiveItem1 through ArchiveItem8, all
 * built on the ArchiveSelectionItem contract. Each numbered variant reports a fixed Index from 1
 * to 8 that assignment cannot change. Each keeps its four values in its own protected fields and
 * sends every write through the inherited SetField helper. The eight variants differ only in that
 * fixed Index and in the UID strings on their four properties, so code that reads those attributes
 * can tell the same property apart across slots. The proxy stores all five values, Index included,
 * as ordinary auto-properties with no attributes and no SetField call.
 */
using MC4Data_Target;

namespace MC4Views_Target
{
    /// <summary>
    /// Unlike the numbered items, this type keeps whatever Index it is given, 0 on a new instance,
    /// so it can stand for any slot. Its writes bypass SetField, so nothing that helper does on a
    /// change happens here.
    /// </summary>
    public class ArchiveSelectionItemProxy : ArchiveSelectionItem
    {
        #region Overrides, p.s Don't touch :)

        /// <summary>
        /// Plain auto-property: reading it returns exactly the last value assigned, with no fixed
        /// number behind it.
        /// </summary>
        public override int Index { get; set; }
        /// <summary>
        /// These four overrides carry no UID attribute, so a search for UID tags on this type finds
        /// none for its properties.
        /// </summary>
        public override regaddr RegisterSelection { get; set; }
        public override string RegisterSelectionName { get; set; }
        public override uint DynaCatUnitsData { get; set; }
        public override string DynaCatUnitsString { get; set; }

        #endregion
    }


    /// <summary>
    /// First numbered slot. ArchiveItem2 to ArchiveItem8 below repeat this layout line for line,
    /// changing only the Index constant and the UID strings. A change to one should normally be
    /// made to all eight.
    /// </summary>
    public class ArchiveItem1 : ArchiveSelectionItem
    {
        #region VERY Important overrides, p.s Don't touch ;)
        /// <summary>
        /// The empty setter swallows assignments: after item.Index = 5 the getter still returns 1.
        /// Code that renumbers items by assignment has no effect on any numbered type.
        /// </summary>
        public override int Index { get { return 1; } set { } }

        #endregion

        /// <summary>
        /// Since we need the UIDAttribute on these we need to copy all contents,
        /// and override...
        /// </summary>
        #region backing privates, copied from base

        protected regaddr _RegisterSelection;
        /// <summary>
        /// These fields belong to this class alone. A subclass that writes them directly skips
        /// SetField and whatever it does on a change.
        /// </summary>
        protected string _RegisterSelectionName;
        protected uint _DynaCatUnitsData;
        protected string _DynaCatUnitsString;
        #endregion

        #region overrides below, kindergarden level, newlines not necessary :)

        /// <summary>
        /// Each property in each numbered class carries its own UID string. Editing one changes how
        /// code that reads the attribute identifies this slot's property.
        /// </summary>
        [UID("c1afd13e-f9f4-4230-a002-aeb973699a3c")]
        public override regaddr RegisterSelection
        { 
            get => _RegisterSelection;
            // The field goes by reference so the inherited SetField can store the new value
            // itself. The getter then returns the field unchanged.
            set=> SetField(ref _RegisterSelection, value); }

        [UID("1a1f3ecf-9ec2-4c6d-8963-122c6d39cc81")]
        public override string RegisterSelectionName
        { 
            // Until a setter runs, this string reads as null, the string default.
            get => _RegisterSelectionName; 
            set => SetField(ref _RegisterSelectionName, value); }

        [UID("2d5a777b-fc38-4f86-b0d0-55dd71bbe326")]
        public override uint DynaCatUnitsData
        { 
            // Reads 0 until first set, the uint default; 0 cannot be told apart from an assigned
            // 0.
            get => _DynaCatUnitsData; 
            set => SetField(ref _DynaCatUnitsData, value); }

        [UID("4ae789d7-01e2-4979-87ac-48c8478c59a0")]
        public override string DynaCatUnitsString
        { 
            get => _DynaCatUnitsString; 
            set => SetField(ref _DynaCatUnitsString, value); }

        #endregion
    }

    /// <summary>
    /// Second slot, identical in shape to ArchiveItem1, with its own fields and tags.
    /// </summary>
    public class ArchiveItem2 : ArchiveSelectionItem
    {
        #region VERY Important overrides, p.s Don't touch ;)
        /// <summary>
        /// Always 2; the setter discards any value.
        /// </summary>
        public override int Index { get { return 2; } set { } }

        #endregion

        /// <summary>
        /// Since we need the UIDAttribute on these we need to copy all contents,
        /// and override...
        /// </summary>
        #region backing privates, copied from base

        protected regaddr _RegisterSelection;
        protected string _RegisterSelectionName;
        protected uint _DynaCatUnitsData;
        protected string _DynaCatUnitsString;
        #endregion

        #region overrides below, kindergarden level, newlines not necessary :)

        /// <summary>
        /// This tag differs from the one on ArchiveItem1.RegisterSelection, so attribute-based
        /// lookups keep the two slots' selections separate.
        /// </summary>
        [UID("24d2a095-ef2e-4f32-86ea-d1b920379dd5")]
        public override regaddr RegisterSelection
        { 
            get => _RegisterSelection; 
            set => SetField(ref _RegisterSelection, value); 
        }

        [UID("a86e8c40-8a75-4d32-be7e-04e8f3204399")]
        public override string RegisterSelectionName
        { 
            get => _RegisterSelectionName; 
            set => SetField(ref _RegisterSelectionName, value); 
        }

        [UID("cd0e9279-126d-431e-9194-5b6dc85bafd7")]
        public override uint DynaCatUnitsData
        { 
            get => _DynaCatUnitsData; 
            set => SetField(ref _DynaCatUnitsData, value); 
        }

        [UID("697c59df-dd4e-4256-990a-5e745f403bf8")]
        public override string DynaCatUnitsString
        { 
            get => _DynaCatUnitsString; 
            set => SetField(ref _DynaCatUnitsString, value); 
        }
        #endregion
    }

    /// <summary>
    /// Third slot, built exactly like the first two.
    /// </summary>
    public class ArchiveItem3 : ArchiveSelectionItem
    {
        #region VERY Important overrides, p.s Don't touch ;)
        /// <summary>
        /// Fixed at 3 whatever is assigned.
        /// </summary>
        public override int Index { get { return 3; } set { } }

        #endregion

        /// <summary>
        /// Since we need the UIDAttribute on these we need to copy all contents,
        /// and override...
        /// </summary>
        #region backing privates, copied from base

        protected regaddr _RegisterSelection;
        protected string _RegisterSelectionName;
        protected uint _DynaCatUnitsData;
        protected string _DynaCatUnitsString;
        #endregion

        #region overrides below, kindergarden level, newlines not necessary :)

        /// <summary>
        /// Same role as the RegisterSelection tags above, with a value unique to slot 3.
        /// </summary>
        [UID("14699ba1-1b95-498c-849f-13e2bc554a44")]
        public override regaddr RegisterSelection
        { 
            get => _RegisterSelection; 
            set => SetField(ref _RegisterSelection, value); 
        }

        [UID("50eda956-0158-4a01-bad1-3cde81d040d1")]
        public override string RegisterSelectionName
        { 
            get => _RegisterSelectionName; 
            set => SetField(ref _RegisterSelectionName, value); 
        }

        [UID("d26bb221-234e-4a86-b866-6314affb6e0c")]
        public override uint DynaCatUnitsData
        { 
            get => _DynaCatUnitsData; 
            set => SetField(ref _DynaCatUnitsData, value); 
        }

        [UID("a1149ea9-9351-4993-95e1-ae9398f1f346")]
        public override string DynaCatUnitsString
        { 
            get => _DynaCatUnitsString; 
            set => SetField(ref _DynaCatUnitsString, value); 
        }

        #endregion
    }

    /// <summary>
    /// Fourth slot; same fields, same SetField routing, own tags.
    /// </summary>
    public class ArchiveItem4 : ArchiveSelectionItem
    {
        #region VERY Important overrides, p.s Don't touch ;)
        /// <summary>
        /// Returns 4 on every read; writes have no effect.
        /// </summary>
        public override int Index { get { return 4; } set { } }

        #endregion

        /// <summary>
        /// Since we need the UIDAttribute on these we need to copy all contents,
        /// and override...
        /// </summary>
        #region backing privates, copied from base

        protected regaddr _RegisterSelection;
        protected string _RegisterSelectionName;
        protected uint _DynaCatUnitsData;
        protected string _DynaCatUnitsString;
        #endregion

        #region overrides below, kindergarden level, newlines not necessary :)

        [UID("3a2fd0c0-ef8a-4872-a0aa-635e4e3aee43")]
        public override regaddr RegisterSelection
        { 
            get => _RegisterSelection; 
            set => SetField(ref _RegisterSelection, value); 
        }

        [UID("c6e7b46d-1f73-40bd-9ed0-8fc08d959e55")]
        public override string RegisterSelectionName
        { 
            get => _RegisterSelectionName; 
            set => SetField(ref _RegisterSelectionName, value); 
        }

        /// <summary>
        /// DynaCatUnitsData here is independent of the same property in other slots, because each
        /// class holds its own _DynaCatUnitsData field.
        /// </summary>
        [UID("a94c00de-4cbf-45da-94e0-aeb0ce93ef1d")]
        public override uint DynaCatUnitsData
        { 
            get => _DynaCatUnitsData;
            set => SetField(ref _DynaCatUnitsData, value); 
        }

        [UID("a2dec4ee-6ffc-4de3-82fd-6bc93a4156f9")]
        public override string DynaCatUnitsString
        { 
            get => _DynaCatUnitsString; 
            set => SetField(ref _DynaCatUnitsString, value); 
        }
        #endregion
    }

    /// <summary>
    /// Fifth slot, following the shared pattern.
    /// </summary>
    public class ArchiveItem5 : ArchiveSelectionItem
    {
        #region VERY Important overrides, p.s Don't touch ;)
        /// <summary>
        /// Hard-wired to 5; the empty setter ignores assignments.
        /// </summary>
        public override int Index { get { return 5; } set { } }

        #endregion

        /// <summary>
        /// Since we need the UIDAttribute on these we need to copy all contents,
        /// and override...
        /// </summary>
        #region backing privates, copied from base

        protected regaddr _RegisterSelection;
        protected string _RegisterSelectionName;
        protected uint _DynaCatUnitsData;
        protected string _DynaCatUnitsString;
        #endregion

        #region overrides below, kindergarden level, newlines not necessary :)

        [UID("9e443bd1-c7e9-4e1e-b644-83cd43b03ee5")]
        public override regaddr RegisterSelection
        { 
            get => _RegisterSelection; 
            set => SetField(ref _RegisterSelection, value); 
        }

        /// <summary>
        /// A name written here updates only slot 5's _RegisterSelectionName.
        /// </summary>
        [UID("7e2ce954-548c-4218-aec8-7ec16e9bc91f")]
        public override string RegisterSelectionName
        { 
            get => _RegisterSelectionName; 
            set => SetField(ref _RegisterSelectionName, value); 
        }

        [UID("52cd4cd9-3195-40cf-99ca-2208b558937d")]
        public override uint DynaCatUnitsData
        { 
            get => _DynaCatUnitsData; 
            set => SetField(ref _DynaCatUnitsData, value); 
        }

        [UID("8b260b08-8721-4e40-a8c6-fc3d4790fce3")]
        public override string DynaCatUnitsString
        { 
            get => _DynaCatUnitsString; 
            set => SetField(ref _DynaCatUnitsString, value); 
        }
        #endregion
    }

    /// <summary>
    /// Sixth slot of the same shape.
    /// </summary>
    public class ArchiveItem6 : ArchiveSelectionItem
    {
        #region VERY Important overrides, p.s Don't touch ;)
        /// <summary>
        /// Constant 6, with assignments dropped.
        /// </summary>
        public override int Index { get { return 6; } set { } }

        #endregion

        /// <summary>
        /// Since we need the UIDAttribute on these we need to copy all contents,
        /// and override...
        /// </summary>
        #region backing privates, copied from base

        protected regaddr _RegisterSelection;
        protected string _RegisterSelectionName;
        protected uint _DynaCatUnitsData;
        protected string _DynaCatUnitsString;
        #endregion

        #region overrides below, kindergarden level, newlines not necessary :)

        [UID("5f58f807-55b1-41d1-ac23-93ccd82bc677")]
        public override regaddr RegisterSelection
        { 
            get => _RegisterSelection; 
            set => SetField(ref _RegisterSelection, value); 
        }

        [UID("75f16989-af8f-401c-a2c3-32187a90eb7b")]
        public override string RegisterSelectionName
        { 
            get => _RegisterSelectionName; 
            set => SetField(ref _RegisterSelectionName, value); 
        }

        [UID("1aa9c7d2-e64c-464d-ab93-5fea2a37d094")]
        public override uint DynaCatUnitsData
        { 
            get => _DynaCatUnitsData; 
            set => SetField(ref _DynaCatUnitsData, value); 
        }

        /// <summary>
        /// Slot 6's tag for DynaCatUnitsString, distinct from the tag the other slots use for it.
        /// </summary>
        [UID("b7d4fd5d-16d8-4e4a-be62-86134d354326")]
        public override string DynaCatUnitsString
        { 
            get => _DynaCatUnitsString; 
            set => SetField(ref _DynaCatUnitsString, value); 
        }
        #endregion
    }

    /// <summary>
    /// Seventh slot, repeating the shared layout.
    /// </summary>
    public class ArchiveItem7 : ArchiveSelectionItem
    {
        #region VERY Important overrides, p.s Don't touch ;)
        /// <summary>
        /// Yields 7 no matter what is written.
        /// </summary>
        public override int Index { get { return 7; } set { } }

        #endregion

        /// <summary>
        /// Since we need the UIDAttribute on these we need to copy all contents,
        /// and override...
        /// </summary>
        #region backing privates, copied from base

        protected regaddr _RegisterSelection;
        protected string _RegisterSelectionName;
        protected uint _DynaCatUnitsData;
        protected string _DynaCatUnitsString;
        #endregion

        #region overrides below, kindergarden level, newlines not necessary :)

        [UID("350181eb-2d9d-4b9f-8f60-ad8db0bc7c07")]
        public override regaddr RegisterSelection
        { 
            get => _RegisterSelection; 
            set => SetField(ref _RegisterSelection, value); 
        }

        [UID("b2262343-2aa6-4564-9118-a85f779437c2")]
        public override string RegisterSelectionName
        { 
            get => _RegisterSelectionName; 
            set => SetField(ref _RegisterSelectionName, value); 
        }

        [UID("327e2b41-9e44-46e5-9f6c-3751311f80e8")]
        public override uint DynaCatUnitsData
        { 
            get => _DynaCatUnitsData; 
            set => SetField(ref _DynaCatUnitsData, value); 
        }

        [UID("0b4203a8-9969-4fab-b8c2-9b3fcf018768")]
        public override string DynaCatUnitsString
        { 
            get => _DynaCatUnitsString; 
            set => SetField(ref _DynaCatUnitsString, value); 
        }
        #endregion
    }
    /// <summary>
    /// Eighth and last slot. Adding a ninth would mean copying this class with a new Index constant
    /// and new UID strings.
    /// </summary>
    public class ArchiveItem8 : ArchiveSelectionItem
    {
        #region VERY Important overrides, p.s Don't touch ;)
        /// <summary>
        /// Fixed at 8; setting it does nothing.
        /// </summary>
        public override int Index { get { return 8; } set { } }

        #endregion

        /// <summary>
        /// Since we need the UIDAttribute on these we need to copy all contents,
        /// and override...
        /// </summary>
        #region backing privates, copied from base

        protected regaddr _RegisterSelection;
        protected string _RegisterSelectionName;
        protected uint _DynaCatUnitsData;
        protected string _DynaCatUnitsString;
        #endregion

        #region overrides below, kindergarden level, newlines not necessary :)

        [UID("4a7955dd-6ab5-4b56-8ad3-d0dbeffedd9d")]
        public override regaddr RegisterSelection
        { 
            get => _RegisterSelection; 
            set => SetField(ref _RegisterSelection, value); 
        }

        [UID("9aeb3b8c-f0fd-4942-ba92-49924785f2d0")]
        public override string RegisterSelectionName
        { 
            get => _RegisterSelectionName; 
            set => SetField(ref _RegisterSelectionName, value); 
        }

        [UID("3fcfb058-3f4b-4622-8f5e-bccb1e54c56f")]
        public override uint DynaCatUnitsData
        { 
            get => _DynaCatUnitsData; 
            set => SetField(ref _DynaCatUnitsData, value); 
        }

        /// <summary>
        /// Last tagged property in the file, paired with slot 8's own backing field.
        /// </summary>
        [UID("9a3c54ef-efbe-4784-aadf-7d1cb818480e")]
        public override string DynaCatUnitsString
        { 
            get => _DynaCatUnitsString; 
            set => SetField(ref _DynaCatUnitsString, value); 
        }
        #endregion
    }
}
