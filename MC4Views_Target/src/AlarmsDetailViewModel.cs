/*
 * Holds a read-out of eight alarms for a dialog page, each alarm as the same block of eight
 * properties: a UInt16 status, a register selection name, a UInt16 type, a float current value,
 * float high and low setpoints, a units string and a UInt16 has-alarmed flag. Every property
 * carries a UID attribute and a UILabel attribute. The labels repeat from block to block, so only
 * the UID value and the AlarmN_ prefix tell the blocks apart. Loaded is the only member with
 * behaviour: it runs the inherited ReadFieldValuesFromDataStore and then broadcasts a
 * FrameContentLoaded message naming this instance.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using MC4Data_Target;
using System;

namespace MC4Views_Target
{
    /// <summary>
    /// Marked as a DevExpress POCO view model. When created through ViewModelSource, the generated
    /// subclass adds change notification to the public virtual properties and supplies the virtual
    /// service getters, which is why every member below is declared virtual.
    /// </summary>
    [POCOViewModel]
    public class AlarmsDetailViewModel : DialogBaseViewModel
    {
        /// <summary>
        /// First alarm block. Status, Type and HasAlarmed are plain UInt16 values, so whatever
        /// numeric codes are assigned are held as they are; this class does no mapping or range
        /// check on them.
        /// </summary>
        [UID("26dd471d-5b26-422c-88f8-4be60fe4501e"), UILabel("Status")]
        public virtual UInt16 Alarm1_Status { get; set;  }

        /// <summary>
        /// Only a display name is kept for the register; no address or lookup key sits beside it in
        /// this class.
        /// </summary>
        [UID("80649f42-9128-494b-85c8-6610d508f6c1"), UILabel("Register Selection")]
        public virtual String Alarm1_RegisterSelectionName { get; set; }

        [UID("309d3024-3516-4e0a-b5c5-873f2496ff09"), UILabel("Type")]
        public virtual UInt16 Alarm1_Type { get; set; }

        /// <summary>
        /// Current value and both setpoints are single-precision floats, and nothing here checks
        /// that the low setpoint is below the high one.
        /// </summary>
        [UID("9e33e674-f6b8-4823-a3c2-71ff4f8019f3"), UILabel("Current Value")]
        public virtual float Alarm1_CurrentValue { get; set; }

        [UID("b06098a9-6f21-4284-a33e-4828374e6d34"), UILabel("High Setpoint")]
        public virtual float Alarm1_HighSetpoint { get; set; }

        [UID("9caf4bc0-c967-43a4-b60e-b4348df1effc"), UILabel("Low Setpoint")]
        public virtual float Alarm1_LowSetpoint { get; set; }

        /// <summary>
        /// The units arrive as ready-made text rather than as a code to be resolved.
        /// </summary>
        [UID("439c9cfa-b48f-4d96-8ff3-6552010621cb"), UILabel("Units")]
        public virtual String Alarm1_UnitsString { get; set; }

        /// <summary>
        /// Held as a UInt16 rather than a bool, so values other than zero and one are kept
        /// unchanged.
        /// </summary>
        [UID("c95729f4-04b7-4ee3-a771-3475bd971602"), UILabel("Has Alarmed?")]
        public virtual UInt16 Alarm1_HasAlarmed { get; set; }


        /// <summary>
        /// Second alarm block, identical in members, types and labels to the first; only the UID
        /// values differ, and those values are what distinguish otherwise matching members.
        /// </summary>
        [UID("e95d61ba-3ad1-4f83-bd0f-f03e7d7c5475"), UILabel("Status")]
        public virtual UInt16 Alarm2_Status { get; set; }

        [UID("5acf5cb4-4d91-497c-b7c6-bc44e33db087"), UILabel("Register Selection")]
        public virtual String Alarm2_RegisterSelectionName { get; set; }

        [UID("23b5118d-9ea7-4c1d-b3e8-c3a692653d5e"), UILabel("Type")]
        public virtual UInt16 Alarm2_Type { get; set; }

        [UID("4a7dd957-3c6c-495d-b6c2-e8729d05b495"), UILabel("Current Value")]
        public virtual float Alarm2_CurrentValue { get; set; }

        [UID("1b207c7c-a6f4-4e24-aee0-6a79fde38b09"), UILabel("High Setpoint")]
        public virtual float Alarm2_HighSetpoint { get; set; }

        [UID("0c25239e-87d3-4289-96c1-b31f72e0fe56"), UILabel("Low Setpoint")]
        public virtual float Alarm2_LowSetpoint { get; set; }

        [UID("7ae4202c-369e-4d0e-92c6-d2be346672b2"), UILabel("Units")]
        public virtual String Alarm2_UnitsString { get; set; }

        [UID("1d54a6e6-8002-4d9a-aea3-af16e3f56f85"), UILabel("Has Alarmed?")]
        public virtual UInt16 Alarm2_HasAlarmed { get; set; }


        /// <summary>
        /// Third alarm block, following the same eight-member pattern and member order as the
        /// blocks above.
        /// </summary>
        [UID("aa4e30c1-9c28-4550-ad00-768784553a30"), UILabel("Status")]
        public virtual UInt16 Alarm3_Status { get; set; }

        [UID("e0285436-5dc1-445d-9219-a83887c745e1"), UILabel("Register Selection")]
        public virtual String Alarm3_RegisterSelectionName { get; set; }

        [UID("705286f3-37a7-4cce-ac88-11836ac31d71"), UILabel("Type")]
        public virtual UInt16 Alarm3_Type { get; set; }

        [UID("af1e7aaa-c1db-4d56-bb64-614c56cf509a"), UILabel("Current Value")]
        public virtual float Alarm3_CurrentValue { get; set; }

        [UID("42287e37-0856-4c85-a00a-a73be1dc3bf5"), UILabel("High Setpoint")]
        public virtual float Alarm3_HighSetpoint { get; set; }

        [UID("a52f10ba-fbba-4182-b7fe-b280cc77da12"), UILabel("Low Setpoint")]
        public virtual float Alarm3_LowSetpoint { get; set; }

        [UID("1c235a7a-8642-4e1d-b536-9ee29b3684b1"), UILabel("Units")]
        public virtual String Alarm3_UnitsString { get; set; }

        [UID("56e80697-137c-42cd-b121-9fbe6f4758ab"), UILabel("Has Alarmed?")]
        public virtual UInt16 Alarm3_HasAlarmed { get; set; }


        /// <summary>
        /// Fourth alarm block; its Status, Type and HasAlarmed are again raw UInt16 values.
        /// </summary>
        [UID("0064dc27-a3ac-47c5-891f-8b7a770d96c6"), UILabel("Status")]
        public virtual UInt16 Alarm4_Status { get; set; }

        [UID("20d0369d-8978-4a23-854e-bc27f1b01922"), UILabel("Register Selection")]
        public virtual String Alarm4_RegisterSelectionName { get; set; }

        [UID("e585e8e1-ea24-4766-8207-91c95858f4a7"), UILabel("Type")]
        public virtual UInt16 Alarm4_Type { get; set; }

        [UID("bf00a6cd-3391-4916-912f-0c9f50857522"), UILabel("Current Value")]
        public virtual float Alarm4_CurrentValue { get; set; }

        [UID("f3091f2f-061c-472c-8ddb-4cc27adcaf48"), UILabel("High Setpoint")]
        public virtual float Alarm4_HighSetpoint { get; set; }

        [UID("b30724d3-78e8-45ed-b30f-6e54ee061c32"), UILabel("Low Setpoint")]
        public virtual float Alarm4_LowSetpoint { get; set; }

        [UID("4f003105-eceb-400b-b814-4b1e62902e09"), UILabel("Units")]
        public virtual String Alarm4_UnitsString { get; set; }

        [UID("6f4b19d3-d72e-49fc-8ead-8760c3cd415a"), UILabel("Has Alarmed?")]
        public virtual UInt16 Alarm4_HasAlarmed { get; set; }


        /// <summary>
        /// Fifth alarm block, with the same float trio of current value, high setpoint and low
        /// setpoint.
        /// </summary>
        [UID("87c82893-a137-4d00-81ef-2d93b5e14ed1"), UILabel("Status")]
        public virtual UInt16 Alarm5_Status { get; set; }

        [UID("98fd51ce-a937-40b1-8067-77bc129d3d01"), UILabel("Register Selection")]
        public virtual String Alarm5_RegisterSelectionName { get; set; }

        [UID("65c60678-7ebb-4996-b9a6-c85f529bf2f3"), UILabel("Type")]
        public virtual UInt16 Alarm5_Type { get; set; }

        [UID("f2af568f-0b3a-416b-88f4-f975c5c3fd9f"), UILabel("Current Value")]
        public virtual float Alarm5_CurrentValue { get; set; }

        [UID("706f3d2d-5248-4c35-a969-a03931155bd6"), UILabel("High Setpoint")]
        public virtual float Alarm5_HighSetpoint { get; set; }

        [UID("e3a4b018-aa3d-45a5-9364-a5bac30120cb"), UILabel("Low Setpoint")]
        public virtual float Alarm5_LowSetpoint { get; set; }

        [UID("419c743d-d7fd-49fa-9b41-cec71f69246b"), UILabel("Units")]
        public virtual String Alarm5_UnitsString { get; set; }

        [UID("b0c27614-0586-47b0-a28d-a30f1a1684e5"), UILabel("Has Alarmed?")]
        public virtual UInt16 Alarm5_HasAlarmed { get; set; }


        /// <summary>
        /// Sixth alarm block, repeating the pattern with its own UID values.
        /// </summary>
        [UID("fed7c122-2a1e-4f63-92f4-2ae79e5871b5"), UILabel("Status")]
        public virtual UInt16 Alarm6_Status { get; set; }

        [UID("d9c9381f-ba10-4455-8b1f-dce709224c93"), UILabel("Register Selection")]
        public virtual String Alarm6_RegisterSelectionName { get; set; }

        [UID("947a4ce7-a975-4036-99f6-44aac5bbfc56"), UILabel("Type")]
        public virtual UInt16 Alarm6_Type { get; set; }

        [UID("39f04838-a8c3-4817-92c9-ba0597361297"), UILabel("Current Value")]
        public virtual float Alarm6_CurrentValue { get; set; }

        [UID("7e5c8904-ff00-4ab5-bb4a-ac173b6e6aae"), UILabel("High Setpoint")]
        public virtual float Alarm6_HighSetpoint { get; set; }

        [UID("7cba46b5-c876-4bb3-baaf-a79ccc166c45"), UILabel("Low Setpoint")]
        public virtual float Alarm6_LowSetpoint { get; set; }

        [UID("ce06e1e1-a18b-44d8-87bf-d2d2de694347"), UILabel("Units")]
        public virtual String Alarm6_UnitsString { get; set; }

        [UID("659c66d7-33a7-4764-bc07-98044025f072"), UILabel("Has Alarmed?")]
        public virtual UInt16 Alarm6_HasAlarmed { get; set; }


        /// <summary>
        /// Seventh alarm block, repeating the pattern with its own UID values.
        /// </summary>
        [UID("6381c971-aec6-4bfb-8f61-2b559abffd8f"), UILabel("Status")]
        public virtual UInt16 Alarm7_Status { get; set; }

        [UID("2305c0e6-caa5-4b68-ba05-7324846f073d"), UILabel("Register Selection")]
        public virtual String Alarm7_RegisterSelectionName { get; set; }

        [UID("e21dd133-5d0d-4b41-9ac3-be6cddbb975f"), UILabel("Type")]
        public virtual UInt16 Alarm7_Type { get; set; }

        [UID("d9f8a613-1bea-450b-83f4-78a0f5ea303f"), UILabel("Current Value")]
        public virtual float Alarm7_CurrentValue { get; set; }

        [UID("f0b60751-f599-4aa7-b0a1-087c9671aac3"), UILabel("High Setpoint")]
        public virtual float Alarm7_HighSetpoint { get; set; }

        [UID("83752921-1933-46cd-9d2d-b0d1ef0e46fe"), UILabel("Low Setpoint")]
        public virtual float Alarm7_LowSetpoint { get; set; }

        [UID("f63ea6e6-f3b2-4aa5-a11e-85654832c768"), UILabel("Units")]
        public virtual String Alarm7_UnitsString { get; set; }

        [UID("d52b8a35-3f43-4d88-b4f5-e9f6f890c876"), UILabel("Has Alarmed?")]
        public virtual UInt16 Alarm7_HasAlarmed { get; set; }


        /// <summary>
        /// Eighth and last block. The class holds exactly eight, the same count as the AlarmItem
        /// entries the setup page builds in its constructor.
        /// </summary>
        [UID("8017bf87-c88d-4ef8-a81d-48f88b01ba6e"), UILabel("Status")]
        public virtual UInt16 Alarm8_Status { get; set; }

        [UID("1d2ef441-84fd-4435-a727-d0e6c8f89674"), UILabel("Register Selection")]
        public virtual String Alarm8_RegisterSelectionName { get; set; }

        [UID("d14a76d6-6e2b-4f10-86b6-31c0f9fd06f2"), UILabel("Type")]
        public virtual UInt16 Alarm8_Type { get; set; }

        [UID("c510873f-40a3-485b-acf7-f7dda82b62dd"), UILabel("Current Value")]
        public virtual float Alarm8_CurrentValue { get; set; }

        [UID("fcc1c3ef-dc14-4e96-870d-68b3734052f9"), UILabel("High Setpoint")]
        public virtual float Alarm8_HighSetpoint { get; set; }

        [UID("d876a238-cc4c-4d75-ba78-a717a0fde570"), UILabel("Low Setpoint")]
        public virtual float Alarm8_LowSetpoint { get; set; }

        [UID("0d4c6138-d5b1-401f-8076-d2de81bf9cb1"), UILabel("Units")]
        public virtual String Alarm8_UnitsString { get; set; }

        [UID("756fd8bc-3c25-4c50-95c3-5688636ed704"), UILabel("Has Alarmed?")]
        public virtual UInt16 Alarm8_HasAlarmed { get; set; }


        /// <summary>
        /// Returns null as written; under the POCO mechanism the generated subclass overrides this
        /// getter to return the matching service. No member of this class calls either service.
        /// </summary>
        public virtual IMessageBoxService MessageBoxService { get { return null; } }

        public virtual IDialogService DialogService { get { return null; } }

        /// <summary>
        /// Empty body, so nothing is loaded at this point; all field reading happens in Loaded.
        /// </summary>
        public void Initialized()
        {
        }

        public void Loaded()
        {
            // Runs before the message below, so any receiver of FrameContentLoaded sees the
            // properties after this read has been done.
            ReadFieldValuesFromDataStore();

            // Sends through the DevExpress default Messenger to every recipient registered for
            // FrameContentEventMessage, with this view model as the content.
            Messenger.Default.Send(new FrameContentEventMessage(FrameContentEventMessageType.FrameContentLoaded, this));
        }


        /// <summary>
        /// A public field rather than a virtual property, so changing it raises no change
        /// notification.
        /// </summary>
        public String PageObjectViewName = "AlarmsDetail";
        public AlarmsDetailViewModel()
        {
        }

        /// <summary>
        /// Get-only and constant, so the title never changes at run time.
        /// </summary>
        public virtual string Title { get { return "Alarms Detail"; } }
    }
}
