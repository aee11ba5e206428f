/*
 * Backs a configuration page for two digital outputs, DO1 and DO2, whose settings are public
 * virtual properties of a DevExpress POCO view model. After the data store is read,
 * UpdatePageAfterReadFromDataStore uses reflection to copy the eight device alarm enable flags and
 * labels into the page. Loaded then builds the numerator unit list and picks each output's current
 * unit. ChangeOutputMode and SelectRegister change the output mode and register through modal
 * dialogs, write the chosen values back, and raise change notification for all properties so the
 * mode-dependent Is...Showing flags are read again. UpdateStringLookups pushes the chosen
 * numerators back into the two unit items held in UnitRefList, and the ClearSelections methods
 * reset each output's alarm condition flags.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;



using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;


using MC4Core;
using MC4Data_Target;
using MC4Data_Target.ExtensionMethods_Enum;

namespace MC4Views_Target
{
    /// <summary>
    /// POCOViewModel marks the class for DevExpress runtime subclassing, in which public virtual
    /// auto-properties gain change notification. This is why the alarm reflection below climbs from
    /// GetType() back to the class that derives directly from ConfigPageBaseViewModel.
    /// </summary>
    [POCOViewModel()]
    public class DigitalOutputsViewModel : ConfigPageBaseViewModel, ITitledPage
    {

        #region Regular Properties

        /// <summary>
        /// These eight labels are written only by UpdatePageAfterReadFromDataStore, which finds
        /// them by the name pattern Alarm{n}_Label. If one is renamed, GetProperty there returns
        /// null and the SetValue call on it throws.
        /// </summary>
        public virtual string Alarm1_Label { get; set; }
        public virtual string Alarm2_Label { get; set; }
        public virtual string Alarm3_Label { get; set; }
        public virtual string Alarm4_Label { get; set; }
        public virtual string Alarm5_Label { get; set; }
        public virtual string Alarm6_Label { get; set; }
        public virtual string Alarm7_Label { get; set; }
        public virtual string Alarm8_Label { get; set; }

        /// <summary>
        /// These are also looked up by name, as Alarm{n}_IsEnabled, and set from the device's
        /// Alarm{n}_Enabled value, where any nonzero UInt16 becomes true.
        /// </summary>
        public virtual bool Alarm1_IsEnabled { get; set; }
        public virtual bool Alarm2_IsEnabled { get; set; }
        public virtual bool Alarm3_IsEnabled { get; set; }
        public virtual bool Alarm4_IsEnabled { get; set; }
        public virtual bool Alarm5_IsEnabled { get; set; }
        public virtual bool Alarm6_IsEnabled { get; set; }
        public virtual bool Alarm7_IsEnabled { get; set; }
        public virtual bool Alarm8_IsEnabled { get; set; }

        /// <summary>
        /// This numeric mode code is what every IsDO1...Showing flag compares against.
        /// ChangeOutputMode reads it cast to DigitalOuputMode_t to seed the dialog, and writes it
        /// back from the chosen enum value cast to UInt16.
        /// </summary>
        [UID("de549226-03a6-4d4d-babe-3b71bdf8c5e8")]
        [UILabel("Output Mode")]
        public virtual UInt16 DO1_OutputMode { get; set; }  // constants.xml: DO1_POWER =262 0106H


        //  Exact mapping of DO1_OD1
        [UID("eec16693-5b0a-4225-9724-0f95752210d0")]
        [UILabel("Output Mode")]
        public virtual string DO1_OutputModeString { get; set; }


        /// <summary>
        /// SelectRegister compares this value, as an int, against each listed item's Address to
        /// preselect the current register, and overwrites it with the chosen item's Address.
        /// </summary>
        [UID("a8f89d22-d48f-45bc-af8d-adf537351de5")]
        [UILabel("Register Selection")]
        public virtual regaddr DO1_RegisterSelection { get; set; }  // constants.xml: DO1_REGADDR =264 0108H

        /// <summary>
        /// This is the display name of the selected register, taken from the chosen item's
        /// ResolvedAltDisplayName each time a register is picked in SelectRegister.
        /// </summary>
        [UID("4eab6f0e-1dc2-448b-aafa-060f8c9f0717")]
        [UILabel("Register Selection")]
        public virtual string DO1_RegisterSelectionName { get; set; }


        /// <summary>
        /// SelectRegister replaces this raw units value together with DO1_DynaCatUnitsString from
        /// the same item, so the two always describe the same register.
        /// </summary>
        [UID("45ac1141-c200-4874-9cba-203e00813def")]
        [UILabel("Volume Units Selection")]
        public virtual UInt32 DO1_DynaCatUnitsData { get; set; }  // constants.xml: DO1_DUALTYPE =265 0109H

        [UID("fd0c2c01-b3e9-4308-9279-1dc19d42145f")]
        [UILabel("Volume Units Selection")]
        public virtual string DO1_DynaCatUnitsString { get; set; }


        [UID("ebeb790e-2513-40ec-8506-eb3dc522af24")]
        [UILabel("T1_VOLUME Units")]
        public virtual string DO1_T1_VOLUME_UnitsString { get; set; }


        [UID("3042e70d-aea7-41db-8d06-ac97dc75119c")]
        [UILabel("Output Value Rounding")]
        public virtual UInt16 DO1_OutputValuePrecision { get; set; }  // constants.xml: DO1_RND =266 010AH


        /// <summary>
        /// The scale factor is a single-precision value, paired with the UInt16 units code below.
        /// </summary>
        [UID("e406d1c5-859e-4849-b23e-359c30d8a441")]
        [UILabel("Scale Factor")]
        public virtual Single DO1_ScaleFactor { get; set; }  // constants.xml: DO1_SCALE =267 010BH

        /// <summary>
        /// This is a different member from DO1ScaleFactorUnits (no underscore), which is the text
        /// label derived from DO1SelectedNumerator. The numerator code paths in this class never
        /// read or write this UInt16.
        /// </summary>
        [UID("751fd790-4040-4f7e-ab66-df1e79ab8fb7")]
        [UILabel("Scale Factor Units")]
        public virtual UInt16 DO1_ScaleFactorUnits { get; set; }  // constants.xml: DO1_SFU =268 010CH


        /// <summary>
        /// IsDO1PulseDurationShowing is true for this setting only in the fractional and scaled
        /// pulse modes.
        /// </summary>
        [UID("425163b8-0a5a-4dcc-ba78-372088123c13")]
        [UILabel("Pulse Duration")]
        public virtual UInt16 DO1_PulseDuration { get; set; }  // constants.xml: DO1_PLWTH =269 010DH

        [UID("4d83ebe4-35bc-4bb0-845b-93bada94adea")]
        [UILabel("Output State")]
        public virtual UInt16 DO1_OutputState { get; set; }  // constants.xml: DO1_INV =270 010EH

        [UID("65efb7ba-5b65-4447-9ec4-e13a8df9a96b")]
        [UILabel("Output Latching")]
        public virtual UInt16 DO1_OutputLatching { get; set; }  // constants.xml: DO1_LATCH =272 0110H

        /// <summary>
        /// The label of this property does not contain "Alarm Conditions", so DO1ClearSelections
        /// leaves it unchanged.
        /// </summary>
        [UID("d003bb7e-e621-4b2f-9a08-f865f6503fa2")]
        [UILabel("Enable Alarm Record Generation")]
        public virtual UInt16 DO1_EnableEvents { get; set; }  // constants.xml: DO1_ACT =271 010FH


        /// <summary>
        /// DO1ClearSelections matches on the UILabel text "Alarm Conditions". This property, and
        /// every other DO1 property whose label contains that phrase, is reset to false there.
        /// </summary>
        [UID("f72d0aac-8166-43cf-923f-1f1b46c8df11")]
        [UILabel("Alarm Conditions")]
        public virtual Boolean DO1_AlarmCondition1 { get; set; }

        [UID("9b54db3f-1872-4717-8362-f5b67ca79e13")]
        [UILabel("Alarm Conditions")]
        public virtual Boolean DO1_AlarmCondition2 { get; set; }

        [UID("668b7730-a2de-4e92-b65b-5fcedc41fdc6")]
        [UILabel("Alarm Conditions")]
        public virtual Boolean DO1_AlarmCondition3 { get; set; }

        [UID("42b15ee3-96ea-48a5-a7f0-33cde9b8d468")]
        [UILabel("Alarm Conditions")]
        public virtual Boolean DO1_AlarmCondition4 { get; set; }

        [UID("5d1c658b-b603-476f-999b-b26c4fcfc60d")]
        [UILabel("Alarm Conditions")]
        public virtual Boolean DO1_AlarmCondition5 { get; set; }

        [UID("3f00af03-d70d-4923-b81a-aeb457b4407d")]
        [UILabel("Alarm Conditions")]
        public virtual Boolean DO1_AlarmCondition6 { get; set; }

        [UID("9911ac4b-e731-4b89-a9c3-787c6c629cbd")]
        [UILabel("Alarm Conditions")]
        public virtual Boolean DO1_AlarmCondition7 { get; set; }

        [UID("fc7be111-bb90-409f-af8f-11d4670f6672")]
        [UILabel("Alarm Conditions")]
        public virtual Boolean DO1_AlarmCondition8 { get; set; }


        /// <summary>
        /// The label "System Alarm Conditions" contains "Alarm Conditions", so DO1ClearSelections
        /// clears these seven system flags as well as the eight user conditions above.
        /// </summary>
        [UID("f5a85f20-061c-42a2-bdeb-dab3d2d88306")]
        [UILabel("System Alarm Conditions")]
        public virtual Boolean DO1_TimeNotEntered { get; set; }

        [UID("afc6effc-9134-4da1-976c-823a5c741d86")]
        [UILabel("System Alarm Conditions")]
        public virtual Boolean DO1_SupplyVoltage { get; set; }

        [UID("4475072c-c3b4-4c31-bde6-8d6188990277")]
        [UILabel("System Alarm Conditions")]
        public virtual Boolean DO1_ExpanVoltage { get; set; }

        [UID("4d38b2b9-8e66-4ce1-b4c3-0b0742b944a5")]
        [UILabel("System Alarm Conditions")]
        public virtual Boolean DO1_BAT1Voltage { get; set; }

        [UID("bc1b1772-6236-4ecd-877b-dd518afde0c8")]
        [UILabel("System Alarm Conditions")]
        public virtual Boolean DO1_BAT1Percent { get; set; }

        [UID("474a2083-e85b-4640-8a65-bd33bbb1c3b4")]
        [UILabel("System Alarm Conditions")]
        public virtual Boolean DO1_BAT2Voltage { get; set; }

        [UID("86ec69f2-11b7-44ca-b3f1-05673f0a4ef4")]
        [UILabel("System Alarm Conditions")]
        public virtual Boolean DO1_BAT2Percent { get; set; }


        /// <summary>
        /// The eleven turbine flags are also matched by the "Alarm Conditions" substring, so they
        /// are cleared together with the user and system flags.
        /// </summary>
        [UID("52e09162-6325-4265-966d-c23dee4df1fe")]
        [UILabel("Turbine Alarm Conditions")]
        public virtual Boolean DO1_LowLowFlow { get; set; }

        [UID("f40b56b9-f58f-46d1-814d-8584469cce7d")]
        [UILabel("Turbine Alarm Conditions")]
        public virtual Boolean DO1_LowFlow { get; set; }

        [UID("af869b7c-46b3-4b5a-bf2f-0e779af0fd76")]
        [UILabel("Turbine Alarm Conditions")]
        public virtual Boolean DO1_HighFlow { get; set; }

        [UID("df9a2f1c-f591-4b62-978a-aaaff2c8b297")]
        [UILabel("Turbine Alarm Conditions")]
        public virtual Boolean DO1_HighHighFlow { get; set; }

        [UID("5d84762a-77fc-4c22-9d6e-498d51ff94b7")]
        [UILabel("Turbine Alarm Conditions")]
        public virtual Boolean DO1_FlowStabilityWarning { get; set; }

        [UID("988fb46e-6eb3-4a7e-8240-0b184abdd7fe")]
        [UILabel("Turbine Alarm Conditions")]
        public virtual Boolean DO1_KfactorError { get; set; }

        [UID("39457416-5eb2-40f3-b034-a71ac9ea55d1")]
        [UILabel("Turbine Alarm Conditions")]
        public virtual Boolean DO1_MfactorError { get; set; }

        [UID("064d09e0-e110-4bbd-90fd-6eb85e25c990")]
        [UILabel("Turbine Alarm Conditions")]
        public virtual Boolean DO1_BentBlade { get; set; }

        [UID("36420cc2-2428-4918-a019-db070ec7b60f")]
        [UILabel("Turbine Alarm Conditions")]
        public virtual Boolean DO1_MissingBlade { get; set; }

        [UID("6fcf61bf-0246-4602-806d-135b032ef19f")]
        [UILabel("Turbine Alarm Conditions")]
        public virtual Boolean DO1_ErraticSignal { get; set; }

        [UID("0f3cd26b-c5ee-4556-8c21-4fd4649c3026")]
        [UILabel("Turbine Alarm Conditions")]
        public virtual Boolean DO1_ReplaceKit { get; set; }


        /// <summary>
        /// The trigger mode labels end in "Alarm Trigger Mode", which does not contain "Alarm
        /// Conditions", so clearing the condition flags keeps these three values.
        /// </summary>
        [UID("0c26fa55-9f2e-40c6-b6e6-283a56d8ff05")]
        [UILabel("User Alarm Trigger Mode")]
        public virtual UInt16 DO1_UserAlarmTriggerMode { get; set; }  // constants.xml: DO1_USR4 =296 0128H

        [UID("7742df58-74da-425b-b408-eddc0f37c458")]
        [UILabel("System Alarm Trigger Mode")]
        public virtual UInt16 DO1_SystemAlarmTriggerMode { get; set; }  // constants.xml: DO1_SYS4 =292 0124H

        [UID("e0ece28e-713d-44b1-9d00-c85dbfb64a80")]
        [UILabel("Turbine Alarm Trigger Mode")]
        public virtual UInt16 DO1_TurbineAlarmTriggerMode { get; set; }  // constants.xml: DO1_TUR4 =294 0126H




        /// <summary>
        /// The DO2 properties mirror DO1 one for one. The DO2 visibility flags, the DO2 dialog
        /// branches and DO2ClearSelections depend on these names and labels in the same way.
        /// </summary>
        [UID("0abb1c18-b355-4dbd-a6eb-f989855de83b")]
        [UILabel("Output Mode")]
        public virtual UInt16 DO2_OutputMode { get; set; }  // constants.xml: DO2_POWER =297 0129H


        //  Exact mapping of DO2_OD1
        [UID("606d5db2-6c30-42be-b995-d0d8b035225b")]
        [UILabel("Output Mode")]
        public virtual string DO2_OutputModeString { get; set; }


        /// <summary>
        /// The DO2 branch of SelectRegister matches and overwrites this value exactly as the DO1
        /// branch does for DO1_RegisterSelection.
        /// </summary>
        [UID("a23e0068-27d6-4f2c-b1c9-6f045737b440")]
        [UILabel("Register Selection")]
        public virtual regaddr DO2_RegisterSelection { get; set; }  // constants.xml: DO2_REGADDR =299 012BH

        [UID("ffb72895-afe1-46d4-8e0f-083f37131af0")]
        [UILabel("Register Selection")]
        public virtual string DO2_RegisterSelectionName { get; set; }


        [UID("3384bf36-53e5-4fcd-b62f-ab40f290f1dd")]
        [UILabel("Volume Units Selection")]
        public virtual UInt32 DO2_DynaCatUnitsData { get; set; }  // constants.xml: DO2_DUALTYPE =300 012CH

        [UID("f9b575d1-c4e9-4b7c-9019-6fe55b0ea0a4")]
        [UILabel("Volume Units Selection")]
        public virtual string DO2_DynaCatUnitsString { get; set; }


        [UID("ebeb790e-2513-40ec-8506-eb3dc522af24")]
        [UILabel("T1_VOLUME Units")]
        public virtual string DO2_T1_VOLUME_UnitsString { get; set; }


        [UID("7e1765c8-1937-4f9c-b30b-a9d633e563a2")]
        [UILabel("Output Value Rounding")]
        public virtual UInt16 DO2_OutputValuePrecision { get; set; }  // constants.xml: DO2_RND =301 012DH


        [UID("96c5599b-5382-40f6-a163-7ee32b965b8a")]
        [UILabel("Scale Factor")]
        public virtual Single DO2_ScaleFactor { get; set; }  // constants.xml: DO2_SCALE =302 012EH

        [UID("6cdc8266-bdc2-4783-98f0-d4049f6d639f")]
        [UILabel("Scale Factor Units")]
        public virtual UInt16 DO2_ScaleFactorUnits { get; set; }  // constants.xml: DO2_SFU =303 012FH


        [UID("5c14d464-6544-474a-a52e-818e3efcb62d")]
        [UILabel("Pulse Duration")]
        public virtual UInt16 DO2_PulseDuration { get; set; }  // constants.xml: DO2_PLWTH =304 0130H

        [UID("9161ae9c-0048-44db-aca9-a9c279953c82")]
        [UILabel("Output State")]
        public virtual UInt16 DO2_OutputState { get; set; }  // constants.xml: DO2_INV =305 0131H

        [UID("938527a0-22fc-4dce-ab27-91a31062340d")]
        [UILabel("Output Latching")]
        public virtual UInt16 DO2_OutputLatching { get; set; }  // constants.xml: DO2_LATCH =307 0133H

        [UID("16ea6dcb-6fca-4fbe-854b-6744ee1f75a2")]
        [UILabel("Enable Alarm Record Generation")]
        public virtual UInt16 DO2_EnableEvents { get; set; }  // constants.xml: DO2_ACT =306 0132H


        /// <summary>
        /// DO2ClearSelections finds this group by the "DO2" name prefix and the "Alarm Conditions"
        /// label substring.
        /// </summary>
        [UID("9c98310e-a017-4984-9b84-4cdd033913af")]
        [UILabel("Alarm Conditions")]
        public virtual Boolean DO2_AlarmCondition1 { get; set; }  // constants.xml: DO2_CONDI =308 0134H

        [UID("dd42a495-2737-407a-8fae-6a44a02b5232")]
        [UILabel("Alarm Conditions")]
        public virtual Boolean DO2_AlarmCondition2 { get; set; }

        [UID("5db9e82e-5484-4d98-8f2d-46c54ff6168b")]
        [UILabel("Alarm Conditions")]
        public virtual Boolean DO2_AlarmCondition3 { get; set; }

        [UID("9f209598-c725-4645-8fe3-630fcb7f46f7")]
        [UILabel("Alarm Conditions")]
        public virtual Boolean DO2_AlarmCondition4 { get; set; }

        [UID("a5a4c04f-1332-4e25-947b-63cb3bdeabd2")]
        [UILabel("Alarm Conditions")]
        public virtual Boolean DO2_AlarmCondition5 { get; set; }

        [UID("e8309c14-620b-4568-9cc2-c71467766810")]
        [UILabel("Alarm Conditions")]
        public virtual Boolean DO2_AlarmCondition6 { get; set; }

        [UID("3a009cef-af71-41a1-9443-5c1d90ab703f")]
        [UILabel("Alarm Conditions")]
        public virtual Boolean DO2_AlarmCondition7 { get; set; }

        [UID("37e827a5-34ff-4cd4-9c15-86156debfb71")]
        [UILabel("Alarm Conditions")]
        public virtual Boolean DO2_AlarmCondition8 { get; set; }


        [UID("0c16d9e6-736e-42e9-8c3c-0f3533523ce7")]
        [UILabel("System Alarm Conditions")]
        public virtual Boolean DO2_TimeNotEntered { get; set; }

        [UID("ecf61012-0716-4477-b229-5764407e0f34")]
        [UILabel("System Alarm Conditions")]
        public virtual Boolean DO2_SupplyVoltage { get; set; }

        [UID("6f0e8ca4-5ada-449e-abfc-4b011ebb4034")]
        [UILabel("System Alarm Conditions")]
        public virtual Boolean DO2_ExpanVoltage { get; set; }

        [UID("f9eb7b56-d25b-4723-b3df-e6bb65f40845")]
        [UILabel("System Alarm Conditions")]
        public virtual Boolean DO2_BAT1Voltage { get; set; }

        [UID("195b5578-87d0-4ea6-94a8-6d74c4866919")]
        [UILabel("System Alarm Conditions")]
        public virtual Boolean DO2_BAT1Percent { get; set; }

        [UID("5d256717-a0f7-42c8-9d2d-5395ef123ffd")]
        [UILabel("System Alarm Conditions")]
        public virtual Boolean DO2_BAT2Voltage { get; set; }

        [UID("78851f1c-cc6c-40de-a765-80994e71bdd7")]
        [UILabel("System Alarm Conditions")]
        public virtual Boolean DO2_BAT2Percent { get; set; }


        [UID("e03be971-a5b0-4dd1-8eaf-f862499ec9d1")]
        [UILabel("Turbine Alarm Conditions")]
        public virtual Boolean DO2_LowLowFlow { get; set; }

        [UID("369ca099-5465-43aa-9164-92d362066068")]
        [UILabel("Turbine Alarm Conditions")]
        public virtual Boolean DO2_LowFlow { get; set; }

        [UID("2cd0025a-2a15-470b-9a34-755bb1e96996")]
        [UILabel("Turbine Alarm Conditions")]
        public virtual Boolean DO2_HighFlow { get; set; }

        [UID("14709e95-a17a-434d-a055-c021639ef854")]
        [UILabel("Turbine Alarm Conditions")]
        public virtual Boolean DO2_HighHighFlow { get; set; }

        [UID("8735b6b5-175a-4610-b963-80fd944ebbaa")]
        [UILabel("Turbine Alarm Conditions")]
        public virtual Boolean DO2_FlowStabilityWarning { get; set; }

        [UID("463f8744-2160-4538-88d1-80f2c404981c")]
        [UILabel("Turbine Alarm Conditions")]
        public virtual Boolean DO2_KfactorError { get; set; }

        [UID("4640dc3d-3410-4781-9aab-b8c969dc78a5")]
        [UILabel("Turbine Alarm Conditions")]
        public virtual Boolean DO2_MfactorError { get; set; }

        [UID("7d6a850f-865a-4781-af0e-84e9e2b0c2f7")]
        [UILabel("Turbine Alarm Conditions")]
        public virtual Boolean DO2_BentBlade { get; set; }

        [UID("56949f65-35c6-47e6-af4a-7c29ef67ab30")]
        [UILabel("Turbine Alarm Conditions")]
        public virtual Boolean DO2_MissingBlade { get; set; }

        [UID("05ff0c8c-a89f-4134-816f-138278f9c13e")]
        [UILabel("Turbine Alarm Conditions")]
        public virtual Boolean DO2_ErraticSignal { get; set; }

        [UID("8db24a0e-a82d-4f36-95a6-e601dcfb7ed8")]
        [UILabel("Turbine Alarm Conditions")]
        public virtual Boolean DO2_ReplaceKit { get; set; }


        [UID("ea22641b-aced-439a-a491-035ff8f6864a")]
        [UILabel("User Alarm Trigger Mode")]
        public virtual UInt16 DO2_UserAlarmTriggerMode { get; set; }  // constants.xml: DO2_USR4 =328 0148H

        [UID("5f5fb8f0-1d49-4717-aa5c-6533ebeefcee")]
        [UILabel("System Alarm Trigger Mode")]
        public virtual UInt16 DO2_SystemAlarmTriggerMode { get; set; }  //constants.xml: DO2_SYS4 =324 0144H

        [UID("f960ee18-b024-45af-9d25-3492d0d7fe37")]
        [UILabel("Turbine Alarm Trigger Mode")]
        public virtual UInt16 DO2_TurbineAlarmTriggerMode { get; set; }  // constants.xml: DO2_TUR4 =326 0146H

        #endregion Regular Properties


        #region Service Properties

        /// <summary>
        /// The getter returns null here. DevExpress POCO generation overrides virtual service
        /// getters like these in the generated subclass so they return the service registered for
        /// the view.
        /// </summary>
        public virtual IMessageBoxService MessageBoxService { get { return null; } }
        /// <summary>
        /// Every modal dialog in this class is shown through this service. The page therefore has
        /// to be the POCO-generated instance for ChangeOutputMode and SelectRegister to open
        /// anything.
        /// </summary>
        public virtual IDialogService DialogService { get { return null; } }

        #endregion  Service Properties


        // Events from View
        public void Initialized()
        {
            // Delegates to the base page. No work specific to this page happens at initialization.
            DoInitialized();
        }

        public void Loaded()
        {
            // The base load step runs first, then the numerator list is rebuilt. Each Loaded call
            // clears and refills NumeratorSelections and picks both output selections again.
            DoLoaded();
            PrepareSelectionLists();
        }


        #region Menu

        /// <summary>
        /// Builds the Actions menu with two entries whose commands open the mode dialog for DO1 or
        /// DO2. The glyphs are fetched from MainMenuService by image name.
        /// </summary>
        protected override MenuGroupItemInfo CreateActionsMenu()
        {

            MenuGroupItemInfo menu_Actions = new MenuGroupItemInfo
            {
                MenuID = "Menu_Actions",
                Caption = "_Actions",
                IsVisible = true,
            };

            // The lambda captures this instance, so the command always acts on the page that built
            // the menu.
            menu_Actions.MenuItems.Add(new MenuItemInfo
            {
                MenuID = "Action_DigitalOutput1ChangeMode",
                Caption = "_Change Digital Output 1 Mode",
                SmallGlyph = MainMenuService.GetImageSource("Edit_16x16"),
                LargeGlyph = MainMenuService.GetImageSource("Edit_32x32"),
                Command = new Action(() => { this.ChangeOutputModeDO1(); }),
            }
            );

            menu_Actions.MenuItems.Add(new MenuItemInfo
            {
                MenuID = "Action_DigitalOutput2ChangeMode",
                Caption = "Change _Digital Output 2 Mode",
                SmallGlyph = MainMenuService.GetImageSource("Edit_16x16"),
                LargeGlyph = MainMenuService.GetImageSource("Edit_32x32"),
                Command = new Action(() => { this.ChangeOutputModeDO2(); }),
            }
            );


            return menu_Actions;

        }

        #endregion  Menu


        /// <summary>
        /// This is a public field, not a virtual property, so POCO generation adds no change
        /// notification for it.
        /// </summary>
        public string PageObjectViewName = "DigitalOutputs";

        /// <summary>
        /// These hold the unit data for the two outputs. PrepareSelectionLists reads their
        /// Numerator to preselect a unit, and UpdateStringLookups writes it.
        /// </summary>
        private UnitSelectionItem DIG_OUT1_UnitsItem = new DO_UnitsItem16();
        private UnitSelectionItem DIG_OUT2_UnitsItem = new DO_UnitsItem17();

        //********************************************************************************
        // Constructor
        //********************************************************************************

        public DigitalOutputsViewModel()
            : base()
        {
          
            // UnitRefList holds the two output unit items in DO1, DO2 order.
            UnitRefList = new List<UnitSelectionItem>();
            UnitRefList.Add(DIG_OUT1_UnitsItem);
            UnitRefList.Add(DIG_OUT2_UnitsItem);

            // The collection is created empty here so PrepareSelectionLists can Clear and refill
            // this same instance rather than replace it.
            NumeratorSelections = new ObservableCollection<MeasurementUnitItem>();

        }

        public virtual List<UnitSelectionItem> UnitRefList { get; set; }

        #region ITitledPage implementation

        /// <summary>
        /// The page title is a fixed string required by ITitledPage.
        /// </summary>
        public virtual string Title { get { return "Digital Outputs"; } }
        #endregion


        #region BindableProperties - VisibilityConditions

        /// <summary>
        /// Each visibility flag is computed from the current output mode and has no backing value;
        /// its empty setter discards anything assigned. The flags are re-read only when change
        /// notification is raised, as ChangeOutputMode does. IsInDesignMode makes every section
        /// visible in the designer.
        /// </summary>
        [BindableProperty()]
        public virtual bool IsDO1FractionalPulseOutputShowing { get { return this.DO1_OutputMode == (byte)DigitalOuputMode_t.FractionalPulseOutput || ViewModelBase.IsInDesignMode; } set { } }
        [BindableProperty()]
        public virtual bool IsDO1ScaledPulseOutputShowing { get { return this.DO1_OutputMode == (byte)DigitalOuputMode_t.ScaledPulseOutput || ViewModelBase.IsInDesignMode; } set { } }
        [BindableProperty()]
        public virtual bool IsDO1StatusOutputShowing { get { return this.DO1_OutputMode == (byte)DigitalOuputMode_t.StatusOutput || ViewModelBase.IsInDesignMode; } set { } }
        [BindableProperty()]
        public virtual bool IsDO1AmplifiedOutputShowing { get { return this.DO1_OutputMode == (byte)DigitalOuputMode_t.AmplifiedOutput || ViewModelBase.IsInDesignMode; } set { } }
        [BindableProperty()]
        public virtual bool IsDO1ModbusControlShowing { get { return this.DO1_OutputMode == (byte)DigitalOuputMode_t.ModbusControl || ViewModelBase.IsInDesignMode; } set { } }



        /// <summary>
        /// These use the same rules as the DO1 flags, but read DO2_OutputMode.
        /// </summary>
        [BindableProperty()]
        public virtual bool IsDO2FractionalPulseOutputShowing { get { return this.DO2_OutputMode == (byte)DigitalOuputMode_t.FractionalPulseOutput || ViewModelBase.IsInDesignMode; } set { } }
        [BindableProperty()]
        public virtual bool IsDO2ScaledPulseOutputShowing { get { return this.DO2_OutputMode == (byte)DigitalOuputMode_t.ScaledPulseOutput || ViewModelBase.IsInDesignMode; } set { } }
        [BindableProperty()]
        public virtual bool IsDO2StatusOutputShowing { get { return this.DO2_OutputMode == (byte)DigitalOuputMode_t.StatusOutput || ViewModelBase.IsInDesignMode; } set { } }
        [BindableProperty()]
        public virtual bool IsDO2AmplifiedOutputShowing { get { return this.DO2_OutputMode == (byte)DigitalOuputMode_t.AmplifiedOutput || ViewModelBase.IsInDesignMode; } set { } }
        [BindableProperty()]
        public virtual bool IsDO2ModbusControlShowing { get { return this.DO2_OutputMode == (byte)DigitalOuputMode_t.ModbusControl || ViewModelBase.IsInDesignMode; } set { } }


        /// <summary>
        /// This flag is true for the fractional pulse, scaled pulse and Modbus control modes. For
        /// example, with DO1_OutputMode equal to the ScaledPulseOutput code, this flag,
        /// IsDO1ScaledPulseOutputShowing, IsDO1PulseDurationShowing and IsDO1OutputStateShowing are
        /// true outside design mode, and the other DO1 flags are false.
        /// </summary>
        [BindableProperty()]
        public virtual bool IsDO1PulseOutputSettingsShowing { get { return this.DO1_OutputMode == (byte)DigitalOuputMode_t.FractionalPulseOutput || this.DO1_OutputMode == (byte)DigitalOuputMode_t.ScaledPulseOutput || this.DO1_OutputMode == (byte)DigitalOuputMode_t.ModbusControl || ViewModelBase.IsInDesignMode; } set { } }
        /// <summary>
        /// This flag is narrower than the settings flag above. Modbus control is excluded, so pulse
        /// duration appears only for the two pulse modes.
        /// </summary>
        [BindableProperty()]
        public virtual bool IsDO1PulseDurationShowing { get { return this.DO1_OutputMode == (byte)DigitalOuputMode_t.FractionalPulseOutput || this.DO1_OutputMode == (byte)DigitalOuputMode_t.ScaledPulseOutput || ViewModelBase.IsInDesignMode; } set { } }
        /// <summary>
        /// This flag is true for the fractional pulse, scaled pulse, status and Modbus control
        /// modes. Of the five modes tested in this class, amplified output is the only one left
        /// out.
        /// </summary>
        [BindableProperty()]
        public virtual bool IsDO1OutputStateShowing { get { return this.DO1_OutputMode == (byte)DigitalOuputMode_t.FractionalPulseOutput || this.DO1_OutputMode == (byte)DigitalOuputMode_t.ScaledPulseOutput || this.DO1_OutputMode == (byte)DigitalOuputMode_t.StatusOutput || this.DO1_OutputMode == (byte)DigitalOuputMode_t.ModbusControl || ViewModelBase.IsInDesignMode; } set { } }



        /// <summary>
        /// These three combined flags follow the same mode sets as the DO1 ones, but read
        /// DO2_OutputMode.
        /// </summary>
        [BindableProperty()]
        public virtual bool IsDO2PulseOutputSettingsShowing { get { return this.DO2_OutputMode == (byte)DigitalOuputMode_t.FractionalPulseOutput || this.DO2_OutputMode == (byte)DigitalOuputMode_t.ScaledPulseOutput || this.DO2_OutputMode == (byte)DigitalOuputMode_t.ModbusControl || ViewModelBase.IsInDesignMode; } set { } }
        [BindableProperty()]
        public virtual bool IsDO2PulseDurationShowing { get { return this.DO2_OutputMode == (byte)DigitalOuputMode_t.FractionalPulseOutput || this.DO2_OutputMode == (byte)DigitalOuputMode_t.ScaledPulseOutput || ViewModelBase.IsInDesignMode; } set { } }
        [BindableProperty()]
        public virtual bool IsDO2OutputStateShowing { get { return this.DO2_OutputMode == (byte)DigitalOuputMode_t.FractionalPulseOutput || this.DO2_OutputMode == (byte)DigitalOuputMode_t.ScaledPulseOutput || this.DO2_OutputMode == (byte)DigitalOuputMode_t.StatusOutput || this.DO2_OutputMode == (byte)DigitalOuputMode_t.ModbusControl || ViewModelBase.IsInDesignMode; } set { } }

        #endregion


        /// <summary>
        /// The DO1 menu action calls this method, which routes to the shared dialog logic with the
        /// key "DO1".
        /// </summary>
        public void ChangeOutputModeDO1()
        {
            ChangeOutputMode("DO1");
        }

        public void ChangeOutputModeDO2()
        {
            ChangeOutputMode("DO2");
        }


        /// <summary>
        /// Opens the mode dialog for the output named by parameter, which is expected to be the
        /// string "DO1" or "DO2". A non-string throws InvalidCastException at the cast. Any other
        /// string, or null, skips both branches but still raises change notification.
        /// </summary>
        public void ChangeOutputMode(object parameter)
        {

            // A new dialog view model is created through ViewModelSource on each call, so no
            // choice carries over from one opening to the next.
            ChangeMode_DigitalOutputModeViewModel viewModel = ViewModelSource.Create<ChangeMode_DigitalOutputModeViewModel>();

            string fromKey = (string)parameter;
            switch (fromKey)
            {
                case "DO1":
                    {
                        // Seeds the dialog with the current mode by casting the stored code to the
                        // enum. A code with no named member still casts and is passed in
                        // unchanged.
                        viewModel.CurrentOption = (DigitalOuputMode_t)this.DO1_OutputMode;

                        viewModel.DialogTitle = "Change Digital Output 1 Mode";

                        // ShowDialog is modal, so ModalResult is read only after the user has
                        // closed the dialog.
                        this.DialogService.ShowDialog(dialogCommands: null, title: viewModel.Title,
                       documentType: typeof(ChangeMode_DigitalOutputModeView).Name, viewModel: viewModel);

                        // Only an OK result commits; any other result leaves both DO1 mode
                        // properties unchanged.
                        if (viewModel.ModalResult == System.Windows.Forms.DialogResult.OK)
                        {
                            this.DO1_OutputMode = (UInt16)viewModel.CurrentOption;

                            // The display string is the enum description returned by
                            // GetEnumDescription with the "ChangeOutputMode" key. It is set
                            // together with the numeric code just above, so the two stay in step.
                            this.DO1_OutputModeString = viewModel.CurrentOption.GetEnumDescription("ChangeOutputMode");
                        }

                    }
                    break;
                case "DO2":
                    {
                        // The DO2 branch follows the same seed, show and commit-on-OK sequence,
                        // using the DO2 properties.
                        viewModel.CurrentOption = (DigitalOuputMode_t)this.DO2_OutputMode;

                        viewModel.DialogTitle = "Change Digital Output 2 Mode";

                        this.DialogService.ShowDialog(dialogCommands: null, title: viewModel.Title,
                        documentType: typeof(ChangeMode_DigitalOutputModeView).Name, viewModel: viewModel);

                        if (viewModel.ModalResult == System.Windows.Forms.DialogResult.OK)
                        {
                            this.DO2_OutputMode = (UInt16)viewModel.CurrentOption;

                            this.DO2_OutputModeString = viewModel.CurrentOption.GetEnumDescription("ChangeOutputMode");
                        }

                    }
                    break;
            }

            // Raising change for all properties makes the bindings re-read every Is...Showing
            // flag. Those flags have no backing fields and are refreshed only this way.
            RaisePropertiesChanged();
        }


        /// <summary>
        /// The DO1 entry point for choosing its source register.
        /// </summary>
        public void SelectRegisterDO1()
        {
            SelectRegister("DO1");
        }

        public void SelectRegisterDO2()
        {
            SelectRegister("DO2");
        }


        /// <summary>
        /// This uses the same key scheme as ChangeOutputMode: "DO1" or "DO2" picks the branch and
        /// the set of properties written, and any other string writes nothing.
        /// </summary>
        public void SelectRegister(object parameter)
        {

            SelectRegisterViewModel viewModel = ViewModelSource.Create<SelectRegisterViewModel>();

            string fromKey = (string)parameter;
            switch (fromKey)
            {
                case "DO1":
                    {
                        viewModel.DialogTitle = "Select Register - Digital Output 1";

                        // The dialog list is cleared and rebuilt from the device's DO-usage
                        // register list on every opening. Each item's DisplayNameFilter is set to
                        // DO before the item is added.
                        viewModel.RegisterSelections.Clear();
                        foreach (RegisterSelectionItem item in DeviceRegisterSelections.Default.GetSelectionList(SelectionUsageType.DO))
                        {
                            item.DisplayNameFilter = SelectionUsageType.DO;
                            viewModel.RegisterSelections.Add(item);
                        }

                        // The preselected item is the one whose Address equals the stored
                        // register, otherwise the first item, otherwise null for an empty list.
                        // For example, if the stored address is 300 and none of three listed items
                        // has that Address, item 0 is preselected.
                        RegisterSelectionItem defaultReg = viewModel.RegisterSelections.Where(x => x.Address == (int)this.DO1_RegisterSelection).FirstOrDefault();
                        if (defaultReg != null)
                            viewModel.SelectedRegister = defaultReg;
                        else if (viewModel.RegisterSelections.Count > 0)
                            viewModel.SelectedRegister = viewModel.RegisterSelections[0];
                        else
                            viewModel.SelectedRegister = null;

                        this.DialogService.ShowDialog(dialogCommands: null, title: viewModel.Title,
                                                  documentType: typeof(SelectRegisterView).Name, viewModel: viewModel);

                        // Changes are committed only on OK with a selection. A null
                        // SelectedRegister leaves every DO1 register field as it was.
                        if (viewModel.ModalResult == System.Windows.Forms.DialogResult.OK)
                        {
                            if (viewModel.SelectedRegister != null)
                            {

                                // The address, display name and both units fields are copied from
                                // the same item, so all four describe one register.
                                this.DO1_RegisterSelection = (regaddr)viewModel.SelectedRegister.Address;
                                this.DO1_RegisterSelectionName = viewModel.SelectedRegister.ResolvedAltDisplayName;

                                this.DO1_DynaCatUnitsData = viewModel.SelectedRegister.UnitsData;
                                this.DO1_DynaCatUnitsString = viewModel.SelectedRegister.UnitsString;

                            }

                        }

                    } break;

                case "DO2":
                    {
                        viewModel.DialogTitle = "Select Register - Digital Output 2";

                        viewModel.RegisterSelections.Clear();
                        foreach (RegisterSelectionItem item in DeviceRegisterSelections.Default.GetSelectionList(SelectionUsageType.DO))
                        {
                            item.DisplayNameFilter = SelectionUsageType.DO;
                            viewModel.RegisterSelections.Add(item);
                        }

                        // The DO2 branch preselects in the same order: a matching Address, then
                        // the first item, then null.
                        RegisterSelectionItem defaultReg = viewModel.RegisterSelections.Where(x => x.Address == (int)this.DO2_RegisterSelection).FirstOrDefault();
                        if (defaultReg != null)
                            viewModel.SelectedRegister = defaultReg;
                        else if (viewModel.RegisterSelections.Count > 0)
                            viewModel.SelectedRegister = viewModel.RegisterSelections[0];
                        else
                            viewModel.SelectedRegister = null;

                        this.DialogService.ShowDialog(dialogCommands: null, title: viewModel.Title,
                                                  documentType: typeof(SelectRegisterView).Name, viewModel: viewModel);

                        if (viewModel.ModalResult == System.Windows.Forms.DialogResult.OK)
                        {
                            if (viewModel.SelectedRegister != null)
                            {

                                this.DO2_RegisterSelection = (regaddr)viewModel.SelectedRegister.Address;
                                this.DO2_RegisterSelectionName = viewModel.SelectedRegister.ResolvedAltDisplayName;

                                this.DO2_DynaCatUnitsData = viewModel.SelectedRegister.UnitsData;
                                this.DO2_DynaCatUnitsString = viewModel.SelectedRegister.UnitsString;

                            }

                        }

                    } break;



            }

            // Refreshes all bindings so the new register name and units appear on the page.
            base.RaisePropertiesChanged();
        }


        /// <summary>
        /// Runs after a data store read. It copies each device alarm's enabled flag and label into
        /// Alarm{n}_IsEnabled and Alarm{n}_Label for n from 1 to 8.
        /// </summary>
        protected override void UpdatePageAfterReadFromDataStore()
        {

            // Takes the first DeviceAlarms object in the data store's DataObjects; the loop below
            // reads from it for every index.
            DeviceAlarms objAlarms = (DeviceAlarms)MC4DataStoreService.Current.DataObjects.Where(x => x is DeviceAlarms).FirstOrDefault();

            // Walks from the runtime type up to the class that derives directly from
            // ConfigPageBaseViewModel. The Alarm properties are then looked up on that class,
            // which declares them, rather than on a generated subclass.
            Type oType = this.GetType();
            if (oType.IsSubclassOf(typeof(ConfigPageBaseViewModel)))
            {
                while (oType.BaseType != typeof(ConfigPageBaseViewModel))
                    oType = oType.BaseType;
            }

            // The indexes 1 to 8 match the eight pairs of Alarm properties declared at the top of
            // the class.
            for (int idx = 1; idx <= 8; ++idx)
            {


                PropertyInfo piSrcAlarmEnabled = objAlarms.GetPropInfoByName(string.Format("Alarm{0}_Enabled", idx));
                // The source value is unboxed as a UInt16, so that property must hold a UInt16.
                // Any nonzero value counts as enabled: 0 gives false, while 1 or 2 give true.
                Boolean isEnabled = ((UInt16)piSrcAlarmEnabled.GetValue(objAlarms) != 0);

                PropertyInfo piDestAlarmIsEnabled = oType.GetProperty(string.Format("Alarm{0}_IsEnabled", idx));
                piDestAlarmIsEnabled.SetValue(this, isEnabled);

                PropertyInfo piSrcAlarmLabel = objAlarms.GetPropInfoByName(string.Format("Alarm{0}_ItemLabel", idx));
                string label = (String)piSrcAlarmLabel.GetValue(objAlarms);

                PropertyInfo piDestAlarmLabel = oType.GetProperty(string.Format("Alarm{0}_Label", idx));

                // A disabled alarm keeps its label with a suffix added. For example, a label
                // "Pump" with a zero flag becomes "Pump (Disabled)". A null label becomes just "
                // (Disabled)", because concatenating null yields an empty string.
                if (!isEnabled)
                    label = label + " (Disabled)";

                piDestAlarmLabel.SetValue(this, label);

            }  // for (int idx = 1; idx <= 8; ++idx)

        }

        #region  Multi Unit Numerator Support

        //
        // NOTE: This may be a qualified selection
        //       that depends on value of N_To_T_Selection 
        //           - when value is 1, then units are just Gallons, Liters, etc.
        //           - when value is 2, then there are no units; this should be read-only.
        //

        public virtual ObservableCollection<MeasurementUnitItem> NumeratorSelections { get; set; }

        /// <summary>
        /// The current numerator choice for each output's unit. PrepareSelectionLists sets these
        /// from the unit items, and UpdateStringLookups writes them back to those items.
        /// </summary>
        public virtual MeasurementUnitItem DO1SelectedNumerator { get; set; }
        public virtual MeasurementUnitItem DO2SelectedNumerator { get; set; }

        /// <summary>
        /// Rebuilds NumeratorSelections from the numerator units of the T1_RATE measurement
        /// category, keeping only items marked IsMC4Selectable, and then picks each output's
        /// current numerator.
        /// </summary>
        public void PrepareSelectionLists()
        {
            NumeratorSelections.Clear();

            BaseMeasurementCategory currMeasurementCategory = MeasurementUnitsService.Working.MeasurementCategories[MeasurementCategoryIndex.T1_RATE];
            List<MeasurementUnitItem> ulNum = currMeasurementCategory.NumeratorUnitType.GetMeasurementUnitItemsList();
            foreach (MeasurementUnitItem item in ulNum)
            {
                if (item.IsMC4Selectable)
                    this.NumeratorSelections.Add(item);
            }

            {
                // Looks up the item whose ItemIndex equals the unit item's stored Numerator and,
                // if none matches, falls back to the first selectable unit. First throws
                // InvalidOperationException when no unit is selectable.
                this.DO1SelectedNumerator = NumeratorSelections.Where(x => x.ItemIndex == DIG_OUT1_UnitsItem.Numerator).FirstOrDefault();
                if (this.DO1SelectedNumerator == null)
                    this.DO1SelectedNumerator = NumeratorSelections.First();
                // The label is taken from the chosen item, so DO1ScaleFactorUnits matches the
                // selection even before UpdateStringLookups is called.
                DO1ScaleFactorUnits = this.DO1SelectedNumerator.Text;
            }

            {
                // DO2 is resolved the same way, from DIG_OUT2_UnitsItem.Numerator, with the same
                // fallback to the first unit.
                this.DO2SelectedNumerator = NumeratorSelections.Where(x => x.ItemIndex == DIG_OUT2_UnitsItem.Numerator).FirstOrDefault();
                if (this.DO2SelectedNumerator == null)
                    this.DO2SelectedNumerator = NumeratorSelections.First();
                DO2ScaleFactorUnits = this.DO2SelectedNumerator.Text;
            }

        }

        // These hold the current selection of units based on current ItemIndex value from UnitRefList

        public virtual string DO1ScaleFactorUnits { get; set; }  
        public virtual string DO2ScaleFactorUnits { get; set; }  
               
        /// <summary>
        /// Pushes the two current numerator selections back into the unit items as UInt32 indexes
        /// and refreshes their label text. An output with no selection is skipped and keeps its
        /// previous numerator and label.
        /// </summary>
        public void UpdateStringLookups()
        {

            if (this.DO1SelectedNumerator != null)
            {
                // For example, a selected item with ItemIndex 3 stores Numerator 3, which
                // PrepareSelectionLists matches again on the next load.
                DIG_OUT1_UnitsItem.Numerator = (UInt32)this.DO1SelectedNumerator.ItemIndex;
                DO1ScaleFactorUnits = this.DO1SelectedNumerator.Text;
            }

            if (this.DO2SelectedNumerator != null)
            {
                DIG_OUT2_UnitsItem.Numerator = (UInt32)this.DO2SelectedNumerator.ItemIndex;
                DO2ScaleFactorUnits = this.DO2SelectedNumerator.Text;
            }
        }

        /// <summary>
        /// Resets DO1's alarm condition flags by reflection. It takes every public property whose
        /// name starts with "DO1" and whose UILabel contains "Alarm Conditions", which currently
        /// covers the 8 user, 7 system and 11 turbine flags, and sets each to false. Properties
        /// without a UILabel, such as DO1SelectedNumerator, are skipped. A non-Boolean property
        /// given such a label would make SetValue throw.
        /// </summary>
        public void DO1ClearSelections()
        {

            PropertyInfo[] oPropArray = this.GetType().GetProperties();
            List<PropertyInfo> oFilteredList = oPropArray.Where(x => x.Name.StartsWith("DO1")).ToList();
            foreach (PropertyInfo item in oFilteredList)
            {
                UILabelAttribute attr = item.GetCustomAttribute(typeof(UILabelAttribute)) as UILabelAttribute;
                if (attr != null)
                {
                    // Only do the Boolean parameters here....
                    if (attr.UILabel.Contains("Alarm Conditions"))
                        item.SetValue(this, false);

                }

            }

        }

        /// <summary>
        /// Resets DO2's flags in the same way, using the "DO2" name prefix. The same label
        /// substring selects the 26 Boolean condition flags, and the trigger mode values are left
        /// unchanged.
        /// </summary>
        public void DO2ClearSelections()
        {

            PropertyInfo[] oPropArray = this.GetType().GetProperties();
            List<PropertyInfo> oFilteredList = oPropArray.Where(x => x.Name.StartsWith("DO2")).ToList();
            foreach (PropertyInfo item in oFilteredList)
            {
                UILabelAttribute attr = item.GetCustomAttribute(typeof(UILabelAttribute)) as UILabelAttribute;
                if (attr != null)
                {
                    // Only do the Boolean parameters here....
                    if (attr.UILabel.Contains("Alarm Conditions"))
                        item.SetValue(this, false);

                }

            }

        }

        #endregion
    }
}
