/*
 * Presents the settings and computed results for flow correction as a bindable page model, and
 * changes its selector values through modal choice dialogs. Each selector is stored as a ushort.
 * The Is…Showing flags derive from those selectors to decide which groups of fields are visible.
 * After a dialog closes with OK, the selector and its description string are updated and the
 * Actions menu is rebuilt from the new CorrectionMode. RaisePropertiesChanged then refreshes every
 * binding, because the computed flags raise no change notice of their own.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using MC4Core;
using MC4Data_Target;
using MC4Data_Target.ExtensionMethods_Enum;
using System.Collections.Generic;
using System.Windows.Forms;
using Raize.CodeSiteLogging;

namespace MC4Views_Target
{
	/// <summary>
	/// The DevExpress POCO attribute has a runtime proxy generated for this class: virtual
	/// auto-properties gain change notification, virtual service getters are overridden to resolve
	/// services, and public parameterless void methods are exposed as commands.
	/// </summary>
	[POCOViewModel]
	public class FlowCorrectionViewModel : ConfigPageBaseViewModel, ITitledPage
	{
		#region Properties

		/// <summary>
		/// Raw selector value for the correction mode. CreateActionsMenu casts it to
		/// FlowCorrection_t, and the Is…Showing flags compare it against the numbers 0 to 4.
		/// </summary>
		[UID("0bd62bb7-ffa4-40dc-8a3f-bea5f27002c0")]
		[UILabel("Correction Mode")]
		public virtual ushort CorrectionMode { get; set; }

		/// <summary>
		/// Display text for CorrectionMode. It is only written in ChangeCorrectionMode, from the
		/// description of the chosen enum value, so it can lag if CorrectionMode is assigned any
		/// other way.
		/// </summary>
		[UID("ea3a5bf3-72ab-4720-8a8b-631809a5f935")]
		[UILabel("Correction Mode")]
		public virtual string CorrectionModeString { get; set; }

		/// <summary>
		/// No method in this class assigns the Computed… values. They are exposed for binding only.
		/// </summary>
		[UID("912edaf3-4575-465c-9471-723658d315f1")]
		[UILabel("Computed Volumetric Correction Factor")]
		public virtual float ComputedVolumetricCorrectionFactor { get; set; }

		[UID("3ff9e734-2a4a-41c7-9a20-fe1812e0014c")]
		[UILabel("Computed Molar Fraction Total")]
		public virtual float ComputedMolarFractionTotal { get; set; }

		[UID("dc09dba9-26c9-4cca-9e6c-da6d4064ed53")]
		[UILabel("Computed Base Compressibility Factor")]
		public virtual float ComputedBaseCompressibilityFactor { get; set; }

		[UID("23f337a5-bf9a-4454-9bd3-8fef144fae2f")]
		[UILabel("Computed Flowing Compressibility Factor")]
		public virtual float ComputedFlowingCompressibilityFactor { get; set; }

		[UID("b05538ab-5062-45e3-8854-25c6245fd48a")]
		[UILabel("Computed Composite Correction On Liquid")]
		public virtual float ComputedCompositeCorrectionOnLiquid { get; set; }

		[UID("07704619-f978-47c4-bb85-b8db0d742893")]
		[UILabel("Computed Correction for Temperature on Liquid")]
		public virtual float ComputedCorrectionforTemperatureonLiquid { get; set; }

		[UID("b78352c6-d3dd-402b-88d1-0c418c6befe4")]
		[UILabel("Computed Correction for Pressure on Liquid")]
		public virtual float ComputedCorrectionforPressureonLiquid { get; set; }

		[UID("e302e42e-4716-4557-8039-b84e88965ac2")]
		[UILabel("Computed Base Density")]
		public virtual float ComputedBaseDensity { get; set; }

		[UID("16a648f8-306e-4f68-8c4e-f97894c41de7")]
		[UILabel("Computed Flowing Density")]
		public virtual float ComputedFlowingDensity { get; set; }

		[UID("9d875f8c-d2f8-47b7-82ec-3e22ac0ee875")]
		[UILabel("AGA-8 Calculation Type")]
		public virtual ushort AGA8CalculationType { get; set; }

		[UID("022c520d-66bb-4d12-9704-53459247eb12")]
		[UILabel("Atmospheric Pressure")]
		public virtual float AtmosphericPressure { get; set; }

		[UID("e1e297da-a74a-4e15-9658-9dcf690de410")]
		[UILabel("Atmospheric Pressure Units")]
		public virtual string AtmosphericPressure_UnitsString { get; set; }

		[UID("9a17dd4e-5bfa-4e10-a8d8-e3638c317491")]
		[UILabel("Hydrocarbon Liquid Type")]
		public virtual ushort HydrocarbonLiquidType { get; set; }

		[UID("449bc9be-5a37-4007-9797-d169dd0300c8")]
		[UILabel("Hydrocarbon Liquid Type")]
		public virtual string HydrocarbonLiquidTypeName { get; set; }

		[UID("1c3b1023-f6a9-49f8-8fed-a6cb81ea354d")]
		[UILabel("Coefficient of Thermal Expansion")]
		public virtual float CoefficientofThermalExpansion { get; set; }

		[UID("ac93714a-f0ae-4e3b-86c4-9ae034948850")]
		[UILabel("Compressibility Factor")]
		public virtual float BaseCompressibilityFactor { get; set; }

		[UID("85c7ef92-664a-46ae-bc9d-b91cd947a8f5")]
		[UILabel("Pressure (absolute)")]
		public virtual float BasePressure { get; set; }

		[UID("8de074e9-b32e-4639-afa4-94115092c2cf")]
		[UILabel("")]
		public virtual string BasePressure_UnitsString { get; set; }

		[UID("b5c8c113-db7e-45ba-9d69-8080895b0c44")]
		[UILabel("Temperature")]
		public virtual float BaseTemperature { get; set; }

		[UID("080e0718-bf48-46f6-b887-08c79268938a")]
		[UILabel("")]
		public virtual string BaseTemperature_UnitsString { get; set; }

		[UID("dd26289d-d956-430b-a9ce-1d235413c5b8")]
		[UILabel("Compressibility Factor")]
		public virtual float FlowingCompressibilityFactor { get; set; }

		[UID("aa4a2783-8f85-4979-8de9-7cfef9e31ae3")]
		[UILabel("")]
		public virtual ushort FlowingPressureBasis { get; set; }

		[UID("4bea8f73-34aa-4c08-ab06-7e11c67498ad")]
		[UILabel("Pressure")]
		public virtual float FlowingPressure { get; set; }

		[UID("a5e267b2-4d80-432b-a045-7e9a0e940b11")]
		[UILabel("")]
		public virtual string FlowingPressure_UnitsString { get; set; }

		[UID("93a938f7-1617-493d-b199-f845114c6863")]
		[UILabel("Temperature")]
		public virtual float FlowingTemperature { get; set; }

		[UID("e0a1e78f-aa2c-4d30-9d6f-4be82e9131dd")]
		[UILabel("")]
		public virtual string FlowingTemperature_UnitsString { get; set; }

		[UID("2a19998b-d0c1-46c0-83d9-8239adc03c0b")]
		[UILabel("Density Specification Type")]
		public virtual ushort BaseDensitySpecificationType { get; set; }

		[UID("1d71c38d-636b-4fd3-9be5-58a417e059a2")]
		[UILabel("Density Specification Type")]
		public virtual string BaseDensitySpecificationTypeName { get; set; }

		[UID("9a65ebfe-d963-4b98-aeb4-012738d0900c")]
		[UILabel("Absolute Density")]
		public virtual float BaseAbsoluteDensity { get; set; }

		[UID("e25f9662-760e-4cef-bba8-f71c93cba70e")]
		[UILabel("Specific Gravity")]
		public virtual float BaseSpecificGravity { get; set; }

		[UID("78196839-0534-4b54-9c6d-5d0eb640c1bd")]
		[UILabel("API Gravity")]
		public virtual float BaseAPIGravity { get; set; }

		/// <summary>
		/// ChangeDensityType writes this together with BaseDensitySpecificationType, so after that
		/// dialog the two hold the same value. The absolute/specific/API visibility flags read only
		/// the base one.
		/// </summary>
		[UID("940f1817-9d8c-4a84-a816-820667d09c0a")]
		[UILabel("Density Specification Type")]
		public virtual ushort FlowingDensitySpecificationType { get; set; }

		[UID("ec8ba1ff-e17e-4cd2-ad01-a7ed981748e7")]
		[UILabel("Density Specification Type")]
		public virtual string FlowingDensitySpecificationTypeName { get; set; }

		[UID("efe608bd-ede4-4c49-85a7-1e488c055529")]
		[UILabel("Absolute Density")]
		public virtual float FlowingAbsoluteDensity { get; set; }

		[UID("e28ff019-c6ae-43d7-b8de-369ebd690804")]
		[UILabel("Specific Gravity")]
		public virtual float FlowingSpecificGravity { get; set; }

		[UID("3eb6fd87-fd1f-4782-9f79-ec3e981cbbb5")]
		[UILabel("API Gravity")]
		public virtual float FlowingAPIGravity { get; set; }

		[UID("5f431cab-2dec-41f3-b60a-71e38de922c8")]
		[UILabel("Conditions Selection")]
		public virtual ushort ReferenceDensitySelection { get; set; }

		/// <summary>
		/// Drives IsRefAbsoluteDensityShowing, IsRefSpecificGravityShowing and
		/// IsRefAPIGravityShowing, and is changed only through ChangeRefDensityType.
		/// </summary>
		[UID("edd130b5-256e-4b0e-b45d-e408f5eb2cb7")]
		[UILabel("Density Specification Type")]
		public virtual ushort ReferenceDensitySpecificationType { get; set; }

		[UID("702deac4-58a8-4872-9e03-4fa1ad1a9755")]
		[UILabel("Density Specification Type")]
		public virtual string ReferenceDensitySpecificationTypeName { get; set; }

		[UID("a581207a-ecce-4fa1-8c27-e86c5d8d8055")]
		[UILabel("Absolute Density")]
		public virtual float ReferenceAbsoluteDensity { get; set; }

		[UID("42907112-26c4-4933-9a0a-dcafed3d9a25")]
		[UILabel("Specific Gravity")]
		public virtual float ReferenceSpecificGravity { get; set; }

		[UID("fe0aa20c-797f-4419-bdd1-b0265c41aa69")]
		[UILabel("API Gravity")]
		public virtual float ReferenceAPIGravity { get; set; }

		[UID("f0dd9901-bf4d-44a8-9bb5-13f19955586f")]
		[UILabel("Water Density")]
		public virtual float WaterDensityatReferenceConditions { get; set; }

		/// <summary>
		/// Composition entries follow, one float per component. This class only exposes them for
		/// binding and never reads or writes them itself.
		/// </summary>
		[UID("c51dc3bc-9893-4265-8981-6882c500bb26")]
		[UILabel("Methane")]
		public virtual float Methane { get; set; }

		[UID("f5c4e747-1c6e-48d2-a7a1-e99423cdad34")]
		[UILabel("Nitrogen")]
		public virtual float Nitrogen { get; set; }

		[UID("1533a811-b826-45a5-a8a4-19fb478fbbe0")]
		[UILabel("Carbon Dioxide")]
		public virtual float CarbonDioxide { get; set; }

		[UID("f05e4ca8-8b7c-4a9e-93fa-2b6b4bc54965")]
		[UILabel("Ethane")]
		public virtual float Ethane { get; set; }

		[UID("9ebf6562-74d7-4899-9184-7907e26e7dbd")]
		[UILabel("Propane")]
		public virtual float Propane { get; set; }

		[UID("ab0ccbcd-259e-4de8-95bd-03d9fc6f433e")]
		[UILabel("Argon")]
		public virtual float Argon { get; set; }

		[UID("4b3554a4-ab03-462f-857b-a0bf73249387")]
		[UILabel("Water")]
		public virtual float Water { get; set; }

		[UID("7a263a4b-28c3-4de3-afe1-19cb87795a67")]
		[UILabel("Hydrogen Sulfide")]
		public virtual float HydrogenSulfide { get; set; }

		[UID("fa3ee54c-2753-4c30-b081-aeba30bc24ea")]
		[UILabel("Hydrogen")]
		public virtual float Hydrogen { get; set; }

		[UID("a9f51ac3-753a-4419-a739-9be88a3b73c2")]
		[UILabel("Carbon Monoxide")]
		public virtual float CarbonMonoxide { get; set; }

		[UID("4ff39b4d-2401-4704-99d0-87842aedaca7")]
		[UILabel("Helium")]
		public virtual float Helium { get; set; }

		[UID("291e5bce-1d3f-4d44-bb73-3c1b90d0ba13")]
		[UILabel("Oxygen")]
		public virtual float Oxygen { get; set; }

		[UID("42dd9fd3-db19-43e8-aada-d59a197f45fd")]
		[UILabel("i-Butane")]
		public virtual float iButane { get; set; }

		[UID("83de4b8d-51e5-4f57-9a22-99ac50f8ff0b")]
		[UILabel("n-Butane")]
		public virtual float nButane { get; set; }

		[UID("5b509631-c87a-41d2-bfb0-e8d665df47c7")]
		[UILabel("i-Pentane")]
		public virtual float iPentane { get; set; }

		[UID("33f2ed1b-9052-4cf3-a7ba-59dd2bf1e8ed")]
		[UILabel("n-Pentane")]
		public virtual float nPentane { get; set; }

		[UID("a191dc39-deae-4aff-a0c9-ad6f3307580c")]
		[UILabel("n-Hexane")]
		public virtual float nHexane { get; set; }

		[UID("88097508-4d18-4cda-8c93-448de3011b49")]
		[UILabel("n-Heptane")]
		public virtual float nHeptane { get; set; }

		[UID("c6e971c7-e5bd-4058-ba48-06ca50718021")]
		[UILabel("n-Octane")]
		public virtual float nOctane { get; set; }

		[UID("5077d959-d5cc-4be4-8876-292e710a6cbc")]
		[UILabel("n-Nonane")]
		public virtual float nNonane { get; set; }

		[UID("bae0b92f-f5a4-467b-a09d-a2428277da09")]
		[UILabel("n-Decane")]
		public virtual float nDecane { get; set; }


		/// <summary>
		/// The getters return null in source, but the POCO proxy overrides virtual service
		/// properties like these to return the registered service. The dialog methods below
		/// therefore rely on the class being created through the proxy rather than with new.
		/// </summary>
		public virtual IMessageBoxService MessageBoxService { get { return null; } }
		public virtual IDialogService DialogService { get { return null; } }


		/// <summary>
		/// Fixed name for this page's view object. Nothing in this class reads it.
		/// </summary>
		public string PageObjectViewName = "FlowCorrection";

		/// <summary>
		/// Field initializers run before the constructor body, so these five items already exist
		/// when the constructor adds them to UnitRefList.
		/// </summary>
		MC4Data_Target.UnitSelectionItem AtmosphericPressure_UnitsItem = new UnitsItem5();
		MC4Data_Target.UnitSelectionItem BasePressure_UnitsItem = new UnitsItem6();
		MC4Data_Target.UnitSelectionItem FlowingPressure_UnitsItem = new UnitsItem7();
		MC4Data_Target.UnitSelectionItem BaseTemperature_UnitsItem = new UnitsItem8();
		MC4Data_Target.UnitSelectionItem FlowingTemperature_UnitsItem = new UnitsItem9();

		/// <summary>
		/// Fills UnitRefList in a fixed order: atmospheric pressure, base pressure, flowing
		/// pressure, base temperature, flowing temperature. Each entry matches one of the
		/// …_UnitsString properties.
		/// </summary>
		public FlowCorrectionViewModel()
		{
			UnitRefList = new List<UnitSelectionItem>();
			UnitRefList.Add(AtmosphericPressure_UnitsItem);
			UnitRefList.Add(BasePressure_UnitsItem);
			UnitRefList.Add(FlowingPressure_UnitsItem);
			UnitRefList.Add(BaseTemperature_UnitsItem);
			UnitRefList.Add(FlowingTemperature_UnitsItem);
		}

		/// <summary>
		/// Virtual so the proxy adds change notification. Replacing the list with a new one drops
		/// the five entries the constructor added.
		/// </summary>
		public virtual List<MC4Data_Target.UnitSelectionItem> UnitRefList
		{
			get;
			set;
		}		

		#endregion

		#region Events

		/// <summary>
		/// Public and parameterless, so the proxy exposes it as a command. It only forwards to the
		/// base page's DoInitialized.
		/// </summary>
		public void Initialized()
		{
			this.DoInitialized();
		}

		/// <summary>
		/// Same pattern as Initialized, forwarding to DoLoaded.
		/// </summary>
		public void Loaded()
		{
			this.DoLoaded();
		}

		#endregion

		#region Actions Menu

		/// <summary>
		/// Builds a fresh menu group on every call from the current CorrectionMode, so the menu is
		/// only as current as the last call to UpdateActionsMenu.
		/// </summary>
		protected override MenuGroupItemInfo CreateActionsMenu()
		{
			MenuGroupItemInfo Menu_Parameters = new MenuGroupItemInfo
			{
				MenuID = "Menu_Actions",
				Caption = "_Actions",
				IsVisible = true
			};
			// The mode-change and Recalculate items are added first for every mode. Their lambdas
			// capture this, so they act on this instance whenever the menu is used.
			Menu_Parameters.MenuItems.Add(new MC4Core.MenuItemInfo
			{
				MenuID = "Action_FlowCorrectionChangeCorrectionMode",
				Caption = "Change _Flow Correction Mode",
				SmallGlyph = MainMenuService.GetImageSource("Edit_16x16"),
				LargeGlyph = MainMenuService.GetImageSource("Edit_32x32"),
				Command = () => ChangeCorrectionMode()
			});
			Menu_Parameters.MenuItems.Add(new MC4Core.MenuItemInfo
			{
				MenuID = "Action_FlowCorrectionRecalculate",
				Caption = "_Recalculate",
				SmallGlyph = MainMenuService.GetImageSource("CalculateNow_16x16"),
				LargeGlyph = MainMenuService.GetImageSource("CalculateNow_32x32"),
				Command = () => Recalculate()
			});
			// Only the API MPMS Ch11 liquid mode adds entries. It appends a separator and three
			// edit items, giving 6 entries in total, while every other mode gives 2. A value with
			// no matching case also falls through with 2, because there is no default branch.
			switch ((MC4Data_Target.FlowCorrection_t)CorrectionMode)
			{
				case MC4Data_Target.FlowCorrection_t.Liquid_API_MPMS_Ch11_1_2004:
					Menu_Parameters.MenuItems.Add(new MC4Core.MenuSeparatorInfo());
					Menu_Parameters.MenuItems.Add(new MC4Core.MenuItemInfo
					{
						MenuID = "Action_FlowCorrectionChangeLiquidType",
						Caption = "Change _Hydrocarbon Liquid Type",
						SmallGlyph = MainMenuService.GetImageSource("Edit_16x16"),
						LargeGlyph = MainMenuService.GetImageSource("Edit_32x32"),
						Command = () => ChangeHydrocarbonLiquidType()
					});
					Menu_Parameters.MenuItems.Add(new MC4Core.MenuItemInfo
					{
						MenuID = "Action_FlowCorrectionChangeDensityType",
						Caption = "Change _Density Specification Type",
						SmallGlyph = MainMenuService.GetImageSource("Edit_16x16"),
						LargeGlyph = MainMenuService.GetImageSource("Edit_32x32"),
						Command = () => ChangeDensityType()
					});
					Menu_Parameters.MenuItems.Add(new MC4Core.MenuItemInfo
					{
						MenuID = "Action_FlowCorrectionChangeRefDensityType",
						Caption = "Change _Reference Density Specification Type",
						SmallGlyph = MainMenuService.GetImageSource("Edit_16x16"),
						LargeGlyph = MainMenuService.GetImageSource("Edit_32x32"),
						Command = () => ChangeRefDensityType()
					});					
					break;
				// These modes deliberately add nothing beyond the two common items.
				case MC4Data_Target.FlowCorrection_t.Gas_AGA7_AGA8_2017:
					break;
				case MC4Data_Target.FlowCorrection_t.Gas_ManualCorrection:
					break;
				case MC4Data_Target.FlowCorrection_t.None:
					break;
				case MC4Data_Target.FlowCorrection_t.Liquid_ManualCorrection:
					break;
			}
			// The caller owns the returned group. UpdateActionsMenu wraps it in a one-element list
			// for the main menu service.
			return Menu_Parameters;
		}

		/// <summary>
		/// Pushes a newly built Actions menu to the shared main menu service, replacing its
		/// collection with one containing only this page's group.
		/// </summary>
		public void UpdateActionsMenu()
		{
			CodeSite.EnterMethod("FlowCorrectionViewModel.UpdateActionsMenu");
			// try/finally makes the exit log line run even if building or updating the menu
			// throws.
			try
			{
				List<MC4Core.BaseMenuItemInfo> mainMenuItems = new List<MC4Core.BaseMenuItemInfo>();

				mainMenuItems.Add(this.CreateActionsMenu());

				MC4Core.MainMenuService.Default.UpdateMainMenuCollection(mainMenuItems);
			}
			finally
			{
				CodeSite.ExitMethod("FlowCorrectionViewModel.UpdateActionsMenu");
			}
		}

		#endregion

		#region Flow Correction Mode

		/// <summary>
		/// True only for mode 0, or always while a designer hosts the view, so the designer shows
		/// every panel at once.
		/// </summary>
		[BindableProperty(true)]
		public virtual bool IsNoModeShowing
		{
			get
			{
				return CorrectionMode == 0 || ViewModelBase.IsInDesignMode;
			}
			// The setter is empty, so assignments are ignored and the value is always recomputed
			// from CorrectionMode. Bindings refresh only when RaisePropertiesChanged runs.
			set { }
		}

		[BindableProperty(true)]
		public virtual bool IsGasShowing
		{
			get
			{
				// Covers both gas modes. For example, mode 1 gives IsGasShowing and
				// IsGasManualShowing true, and mode 2 gives IsGasShowing, IsGasAGA7Showing and
				// IsGeneralModeShowing true.
				return CorrectionMode == 2 || CorrectionMode == 1 || ViewModelBase.IsInDesignMode;
			}
			set { }
		}

		[BindableProperty(true)]
		public virtual bool IsGasAGA7Showing
		{
			get
			{
				return CorrectionMode == 2 || ViewModelBase.IsInDesignMode;
			}
			set { }
		}

		[BindableProperty(true)]
		public virtual bool IsGasManualShowing
		{
			get
			{
				return CorrectionMode == 1 || ViewModelBase.IsInDesignMode;
			}
			set { }
		}

		[BindableProperty(true)]
		public virtual bool IsLiquidShowing
		{
			get
			{
				return CorrectionMode == 4 || CorrectionMode == 3 || ViewModelBase.IsInDesignMode;
			}
			set { }
		}

		[BindableProperty(true)]
		public virtual bool IsLiquidMPMSCh11Showing
		{
			get
			{
				return CorrectionMode == 4 || ViewModelBase.IsInDesignMode;
			}
			set { }
		}

		[BindableProperty(true)]
		public virtual bool IsLiquidManualShowing
		{
			get
			{
				return CorrectionMode == 3 || ViewModelBase.IsInDesignMode;
			}
			set { }
		}

		[BindableProperty(true)]
		public virtual bool IsGeneralModeShowing
		{
			get
			{
				// Shared by one gas mode (2) and one liquid mode (4). Mode 4 also turns on
				// IsLiquidShowing and IsLiquidMPMSCh11Showing.
				return CorrectionMode == 2 || CorrectionMode == 4 || ViewModelBase.IsInDesignMode;
			}
			set { }
		}

		/// <summary>
		/// Fixed page title required by ITitledPage. It does not change with the correction mode.
		/// </summary>
		public virtual string Title
		{
			get
			{
				return "Pressure and Temperature Correction";
			}
		}

		/// <summary>
		/// Opens the mode dialog and, on OK, stores the new mode, updates its text and rebuilds the
		/// menu.
		/// </summary>
		public void ChangeCorrectionMode()
		{
			var viewModel = ViewModelSource.Create<ChangeMode_FlowCorrectionModeViewModel>();
			// Seeds the dialog with the current mode by casting the ushort to FlowCorrection_t, so
			// the dialog opens on the existing selection.
			viewModel.CurrentOption = (MC4Data_Target.FlowCorrection_t)this.CorrectionMode;

			// The view is located by its type name, and no commands are passed. The call returns
			// once the dialog closes, so ModalResult can be read right after.
			DialogService.ShowDialog(null, viewModel.Title, typeof(ChangeMode_FlowCorrectionModeView).Name, viewModel);

			// Any result other than OK, such as cancel or close, leaves every property unchanged.
			if (viewModel.ModalResult == DialogResult.OK)
			{
				// The enum is cast back to ushort for storage. The description comes from the same
				// chosen value, so the two stay in step.
				this.CorrectionMode			= (ushort)viewModel.CurrentOption;
				this.CorrectionModeString	= ((MC4Data_Target.FlowCorrection_t)viewModel.CurrentOption).GetEnumDescription("ChangeCorrectionMode");
				this.UpdateActionsMenu();
			}

			// Runs whether or not OK was chosen. It refreshes all bindings, including the computed
			// visibility flags, which raise no notice of their own.
			this.RaisePropertiesChanged();
		}
		#endregion

		#region Density type functions

		[BindableProperty(true)]
		public virtual bool IsAbsoluteDensityShowing
		{
			get
			{
				// Density flags use 0 for absolute density, 1 for specific gravity and 2 for API
				// gravity, based on BaseDensitySpecificationType only. For example, a value of 1
				// shows only the specific gravity field outside the designer.
				return BaseDensitySpecificationType == 0 || ViewModelBase.IsInDesignMode;
			}
			set { }
		}

		[BindableProperty(true)]
		public virtual bool IsSpecificGravityShowing
		{
			get
			{
				return BaseDensitySpecificationType == 1 || ViewModelBase.IsInDesignMode;
			}
			set { }
		}

		[BindableProperty(true)]
		public virtual bool IsAPIGravityShowing
		{
			get
			{
				return BaseDensitySpecificationType == 2 || ViewModelBase.IsInDesignMode;
			}
			set { }
		}

		/// <summary>
		/// Changes the base and flowing density specification together from one dialog choice.
		/// </summary>
		public void ChangeDensityType()
		{
			var viewModel = ViewModelSource.Create<ChangeMode_DensitySpecificationTypeViewModel>();
			viewModel.CurrentOption = (MC4Data_Target.DensitySpecification_t)this.BaseDensitySpecificationType;

			DialogService.ShowDialog(null, viewModel.Title, typeof(ChangeMode_DensitySpecificationTypeView).Name, viewModel);

			if (viewModel.ModalResult == DialogResult.OK)
			{
				// Base fields are set first and flowing fields second, from the same
				// CurrentOption, so both end up with identical values and descriptions.
				this.BaseDensitySpecificationType		= (ushort)viewModel.CurrentOption;
				this.BaseDensitySpecificationTypeName	= ((MC4Data_Target.DensitySpecification_t)viewModel.CurrentOption).GetEnumDescription("ChangeDensityType");

				// The flowing type is not chosen on its own here. It always copies the base
				// choice.
				this.FlowingDensitySpecificationType = (ushort)viewModel.CurrentOption;
				this.FlowingDensitySpecificationTypeName = ((MC4Data_Target.DensitySpecification_t)viewModel.CurrentOption).GetEnumDescription("ChangeDensityType");
				this.UpdateActionsMenu();
			}

			this.RaisePropertiesChanged();
		}
		#endregion

		#region Hydrocarbon Liquid Type functions

		[BindableProperty(true)]
		public virtual bool IsSpecialProductsShowing
		{
			get
			{
				// Only liquid type 3 shows the special-products fields, apart from design mode.
				return HydrocarbonLiquidType == 3 || ViewModelBase.IsInDesignMode;
			}
			set { }
		}

		/// <summary>
		/// Follows the same dialog, OK-check and refresh sequence as ChangeCorrectionMode, applied
		/// to HydrocarbonLiquidType and its name.
		/// </summary>
		public void ChangeHydrocarbonLiquidType()
		{
			var viewModel = ViewModelSource.Create<ChangeMode_HydrocarbonLiquidTypeViewModel>();
			viewModel.CurrentOption = (MC4Data_Target.HydrocarbonLiquid_t)this.HydrocarbonLiquidType;

			DialogService.ShowDialog(null, viewModel.Title, typeof(ChangeMode_HydrocarbonLiquidTypeView).Name, viewModel);

			if (viewModel.ModalResult == DialogResult.OK)
			{
				this.HydrocarbonLiquidType			= (ushort)viewModel.CurrentOption;
				this.HydrocarbonLiquidTypeName		= ((MC4Data_Target.HydrocarbonLiquid_t)viewModel.CurrentOption).GetEnumDescription("ChangeHydrocarbonLiquidType");
				// Rebuilds the menu even though CreateActionsMenu depends only on CorrectionMode.
				this.UpdateActionsMenu();
			}

			this.RaisePropertiesChanged();
		}

		#endregion

		#region Reference Density Type functions

		[BindableProperty(true)]
		public virtual bool IsRefAbsoluteDensityShowing
		{
			get
			{
				return ReferenceDensitySpecificationType == 0 || ViewModelBase.IsInDesignMode;
			}
			set { }
		}

		[BindableProperty(true)]
		public virtual bool IsRefSpecificGravityShowing
		{
			get
			{
				return ReferenceDensitySpecificationType == 1 || ViewModelBase.IsInDesignMode;
			}
			set { }
		}

		[BindableProperty(true)]
		public virtual bool IsRefAPIGravityShowing
		{
			get
			{
				return ReferenceDensitySpecificationType == 2 || ViewModelBase.IsInDesignMode;
			}
			set { }
		}

		/// <summary>
		/// Uses the same density dialog as ChangeDensityType but writes only the reference fields,
		/// leaving the base and flowing types untouched.
		/// </summary>
		public void ChangeRefDensityType()
		{
			// Seeded from ReferenceDensitySpecificationType, so the dialog opens on the reference
			// choice rather than the base one.
			var viewModel = ViewModelSource.Create<ChangeMode_DensitySpecificationTypeViewModel>();
			viewModel.CurrentOption = (MC4Data_Target.DensitySpecification_t)this.ReferenceDensitySpecificationType;

			DialogService.ShowDialog(null, viewModel.Title, typeof(ChangeMode_DensitySpecificationTypeView).Name, viewModel);

			if (viewModel.ModalResult == DialogResult.OK)
			{
				this.ReferenceDensitySpecificationType = (ushort)viewModel.CurrentOption;
				this.ReferenceDensitySpecificationTypeName = ((MC4Data_Target.DensitySpecification_t)viewModel.CurrentOption).GetEnumDescription("ChangeRefDensityType");

				this.UpdateActionsMenu();
			}

			this.RaisePropertiesChanged();
		}

		#endregion

		#region Methods

		/// <summary>
		/// Invoked by the Recalculate item in the Actions menu. It is virtual and can be overridden
		/// in a subclass.
		/// </summary>
		public virtual void Recalculate()
		{
		}

		#endregion
	}
}
