/*
 * Six near-identical subclasses of MeterFactorPointItem, MFPointItem7 through MFPointItem12, each
 * hold one frequency and meter-factor pair as Single values and report a fixed Index from 7 to 12.
 * Each class overrides the base Frequency and MeterFactor properties and keeps the values in its
 * own protected backing fields. Every write goes through SetField with the field by reference and
 * the property name. Each property carries its own UID attribute value, so the two values of every
 * point are tagged separately from those of the other points.
 */
using System;
using DevExpress.Mvvm.DataAnnotations;
using MC4Core;
using MC4Data_Target;

namespace MC4Views_Target
{
    /// <summary>
    /// Point 7 of the meter-factor table. The classes below repeat this shape and change only the
    /// Index constant and the two UID values.
    /// </summary>
    public class MFPointItem7 : MeterFactorPointItem
    {  
		/// <summary>
		/// Backing fields for the overridden properties, reached only through the getters and the
		/// SetField calls below.
		/// </summary>
		protected Single _Frequency;
		protected Single _MeterFactor;

        /// <summary>
        /// The setter discards any assigned value, so Index always reads 7 whatever a caller or
        /// binding writes to it.
        /// </summary>
        public override int Index { get => 7; set { } }

        [UID("3925e4c7-6528-4944-9a2b-c235555036fb")]
        public override Single Frequency
        {
            get => _Frequency;
            // Passes the backing field by reference with the literal property name, so SetField
            // updates _Frequency in place under the name "Frequency".
            set => SetField(ref _Frequency, value, "Frequency");
        }

        [UID("bafb05c8-b6ef-4134-9bde-367b90842205")]
        public override Single MeterFactor
        {
            get => _MeterFactor;
            set => SetField(ref _MeterFactor, value, "MeterFactor");
        }
    }

    /// <summary>
    /// Point 8: same layout as MFPointItem7, with Index fixed at 8 and its own UID pair.
    /// </summary>
    public class MFPointItem8 : MeterFactorPointItem
    {  
		protected Single _Frequency;
		protected Single _MeterFactor;

        public override int Index { get => 8; set { } }

        [UID("05ce6180-026a-497e-953c-e079eb3318fd")]
        public override Single Frequency
        {
            get => _Frequency;
            set => SetField(ref _Frequency, value, "Frequency");
        }

        [UID("17374272-aca0-4367-90ea-e4727226ee06")]
        public override Single MeterFactor
        {
            get => _MeterFactor;
            set => SetField(ref _MeterFactor, value, "MeterFactor");
        }
    }

    /// <summary>
    /// Point 9: same layout, with Index fixed at 9.
    /// </summary>
    public class MFPointItem9 : MeterFactorPointItem
    {  
		protected Single _Frequency;
		protected Single _MeterFactor;

        public override int Index { get => 9; set { } }

        [UID("47032141-388e-4223-933d-b35e931c1c11")]
        public override Single Frequency
        {
            get => _Frequency;
            set => SetField(ref _Frequency, value, "Frequency");
        }

        [UID("25791c1d-bfba-4c30-b720-e8d725ef2863")]
        public override Single MeterFactor
        {
            get => _MeterFactor;
            set => SetField(ref _MeterFactor, value, "MeterFactor");
        }
    }

    /// <summary>
    /// Point 10: same layout, with Index fixed at 10.
    /// </summary>
    public class MFPointItem10 : MeterFactorPointItem
    {  
		protected Single _Frequency;
		protected Single _MeterFactor;

        public override int Index { get => 10; set { } }

        [UID("b0a38946-d83b-46b2-94b9-ad96a303446c")]
        public override Single Frequency
        {
            get => _Frequency;
            set => SetField(ref _Frequency, value, "Frequency");
        }

        [UID("63a0df58-75c4-4364-bb98-7e25c3549633")]
        public override Single MeterFactor
        {
            get => _MeterFactor;
            set => SetField(ref _MeterFactor, value, "MeterFactor");
        }
    }

    /// <summary>
    /// Point 11: same layout, with Index fixed at 11.
    /// </summary>
    public class MFPointItem11 : MeterFactorPointItem
    {  
		protected Single _Frequency;
		protected Single _MeterFactor;

        public override int Index { get => 11; set { } }

        [UID("6bb93854-5438-4891-a122-d38b46da549c")]
        public override Single Frequency
        {
            get => _Frequency;
            set => SetField(ref _Frequency, value, "Frequency");
        }

        [UID("e717a38d-ee19-43f1-ac8a-9134b36e8b28")]
        public override Single MeterFactor
        {
            get => _MeterFactor;
            set => SetField(ref _MeterFactor, value, "MeterFactor");
        }
    }

    /// <summary>
    /// Point 12: same layout, with Index fixed at 12.
    /// </summary>
    public class MFPointItem12 : MeterFactorPointItem
    {  
		protected Single _Frequency;
		protected Single _MeterFactor;

        public override int Index { get => 12; set { } }

        [UID("8fb3182f-8108-49d3-ac58-6fc7bcc94ecb")]
        public override Single Frequency
        {
            get => _Frequency;
            set => SetField(ref _Frequency, value, "Frequency");
        }

        [UID("4287098b-78ef-4dd0-b0b4-d3a334324d59")]
        public override Single MeterFactor
        {
            get => _MeterFactor;
            set => SetField(ref _MeterFactor, value, "MeterFactor");
        }
    }
}
