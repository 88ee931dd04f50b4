/*
 * Gates many feature tools behind license checks run through the Sp.Agent licensing runtime. Each
 * feature has a public check method that forwards to a NoInlining companion. The companion passes
 * ExecutionServices.ExecuteMethod a null first argument, a feature-specific identifier, an
 * identifier repeated by every companion here, and an empty argument array. Nothing is returned,
 * so the helpers that launch tools look for a failed check as a thrown NotLicensedException or
 * LicenseProxyException. Those helpers are LaunchProtectedTool, LaunchProtectedToolFunction and
 * IsSpLicenceValid; each runs VerifyStores first and then turns those exceptions into a license
 * message box. The class declares no fields, so it keeps no state of its own between calls.
 */
using DorreTro.LoggingUtility.ExceptionHandlingForms;
using DorreTro.Revit.Extentions.Utilities;
using Sp.Agent;
using Sp.Agent.Execution;
using Slps.Engine.Execution.Internal;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DorreTro.Licensing
{
	/// <summary>
	/// Only static methods and one nested exception type live here, so no instance is created and
	/// no member depends on another having been called first.
	/// </summary>
	public static class Licenses
	{
		/// <summary>
		/// Public entry for the CNC exporter check. It only forwards, so calling it or its
		/// companion directly gives the same outcome, and anything the companion throws passes
		/// straight through with no catch here.
		/// </summary>
		public static void CheckForCncExporterLicense()
		{
			CheckForCncExporterLicenseWithoutProxy();
		}

		/// <summary>
		/// NoInlining makes the JIT keep this companion as its own method instead of folding it
		/// into the wrapper above, so it stays a separate frame on the call stack. Every companion
		/// in the class carries the same attribute and makes the same call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForCncExporterLicenseWithoutProxy()
		{
			// No arguments are passed through. A fresh zero-length array is allocated on every
			// call rather than shared.
			object[] x = new object[0];
			// Only the first string differs from one feature to the next; the null target, the
			// second string and the empty argument array are identical in every companion. The
			// first string is therefore what tells one check from another in this class.
			ExecutionServices.ExecuteMethod(null, "8CD7AEA650AF49A9B15747613C4BF194", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForCncMetalExporterLicense()
		{
			CheckForCncMetalExporterLicenseWithoutProxy();
		}

		/// <summary>
		/// Unlike the other companions, this one is private. Outside code can reach the metal
		/// exporter check only through CheckForCncMetalExporterLicense.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void CheckForCncMetalExporterLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "CC6BC422143B4C9F83BEA785F55226FE", "D12DED32D38CF15C89998582446B0E17", x);
		}

		/// <summary>
		/// Both this wrapper and its companion are public, so code outside the class can call
		/// either one; with only a forward between them, the result is the same.
		/// </summary>
		public static void CheckForHundeggerBvxExporterLicense()
		{
			CheckForHundeggerBvxExporterLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForHundeggerBvxExporterLicenseWithoutProxy()
		{
			object[] x = new object[0];
			// Any value ExecuteMethod returns is discarded. The companion reports a result only by
			// returning normally or by throwing.
			ExecutionServices.ExecuteMethod(null, "58C91531A7514D63BC8C6E03E34FA3BC", "D12DED32D38CF15C89998582446B0E17", x);
		}

		/// <summary>
		/// The Pro check has its own identifier, separate from the one
		/// CheckForCutOpeningFreeLicense uses, so passing one of them says nothing here about the
		/// other.
		/// </summary>
		public static void CheckForCutOpeningProLicense()
		{
			CheckForCutOpeningProLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForCutOpeningProLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "8EC1F66A23E44DE6B44E7376EE9234BA", "D12DED32D38CF15C89998582446B0E17", x);
		}

		/// <summary>
		/// Like every wrapper in the class, it takes no parameters and returns nothing. To get the
		/// outcome as a bool, pass the method to IsSpLicenceValid.
		/// </summary>
		public static void CheckForExcel2RLicense()
		{
			CheckForExcel2RLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForExcel2RLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "0FB356FEE64E41B282A615E0C61AA9DA", "D12DED32D38CF15C89998582446B0E17", x);
		}

		/// <summary>
		/// Each window-related tool has its own check. No method here combines checks, so a tool
		/// that needs two licenses has to call both.
		/// </summary>
		public static void CheckForFabWindowLicense()
		{
			CheckForFabWindowLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForFabWindowLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "84FF459F77D845BB8696671BC4B59C56", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForSmartWindowLicense()
		{
			CheckForSmartWindowLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartWindowLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "C26082A1B0CD4AA19525AF293E9CC72E", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForSmartAssembliesLicense()
		{
			CheckForSmartAssembliesLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartAssembliesLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "41FAB9DACA0448B09C30B08AD07FDDF4", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForSmartHelpLicense()
		{
			CheckForSmartHelpLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartHelpLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "CFD863268F5C49B3AA13BDC9C46385EA", "D12DED32D38CF15C89998582446B0E17", x);
		}

		/// <summary>
		/// Base browser check. The Free, Power, Pro and Simple variants further down each carry a
		/// different identifier, and nothing in this class ranks or links them to this one.
		/// </summary>
		public static void CheckForSmartBrowserLicense()
		{
			CheckForSmartBrowserLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartBrowserLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "8AA5312E26B04EF1A33C380854A3AA0F", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForBimTreeLicense()
		{
			CheckForBimTreeLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForBimTreeLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "D863F06FAAE04462A570B1B2A377E55C", "D12DED32D38CF15C89998582446B0E17", x);
		}

		/// <summary>
		/// The floor panel layout check and the roof panel layout check are separate methods with
		/// separate identifiers.
		/// </summary>
		public static void CheckForFloorPanelLayoutLicense()
		{
			CheckForFloorPanelLayoutLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForFloorPanelLayoutLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "B636C136358B4184926DB3176B75F777", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForPanelPackerLicense()
		{
			CheckForPanelPackerLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForPanelPackerLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "BC36E812EB854D11AD9C6B87E4D5C444", "D12DED32D38CF15C89998582446B0E17", x);
		}

		/// <summary>
		/// One of three reinforcement checks, alongside column and wall reinforcement below; none
		/// of them calls another.
		/// </summary>
		public static void CheckForBeamReinforcementLicense()
		{
			CheckForBeamReinforcementLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForBeamReinforcementLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "65591CD12CE647D38D65D7C311B584F8", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForBuildingEnergyLicense()
		{
			CheckForBuildingEnergyLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForBuildingEnergyLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "6708AEB01C974A558D95CCED10549597", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForWoodFramingCltLicense()
		{
			CheckForWoodFramingCltLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWoodFramingCltLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "300B2F9BA5E140EE9103C1E334B696F1", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForColumnReinforcementLicense()
		{
			CheckForColumnReinforcementLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForColumnReinforcementLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "90A0A6F98A4E4AF0AACD0568E29C1144", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForSmartDocumentationLicense()
		{
			CheckForSmartDocumentationLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartDocumentationLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "9D5A1D6D18EA41DEB1187AB79FF5F5BD", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForDynamicLegendLicense()
		{
			CheckForDynamicLegendLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForDynamicLegendLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "64D04A22C0E844E08B54C7BBE8995862", "D12DED32D38CF15C89998582446B0E17", x);
		}

		/// <summary>
		/// Base floor check. The M, C, Lt and Sip variants later in the class are separate methods
		/// with their own identifiers, not parameters of this one.
		/// </summary>
		public static void CheckForFloorLicense()
		{
			CheckForFloorLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForFloorLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "1AA2FB02ABCF48D0967B1322983A786B", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForInsertElementsLicense()
		{
			CheckForInsertElementsLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForInsertElementsLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "D8D9A943AD204949A295C84E4D378881", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForRasManagerLicense()
		{
			CheckForRasManagerLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForRasManagerLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "03BFDF30EDF34A56BC1B827F961B7A23", "D12DED32D38CF15C89998582446B0E17", x);
		}

		/// <summary>
		/// Base roof check, separate from the M, M sandwich panel and Sip roof variants near the
		/// end of the class.
		/// </summary>
		public static void CheckForRoofLicense()
		{
			CheckForRoofLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForRoofLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "70F79A4525BE49FDAA668A8FF249D818", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForSmartConnectionsLicense()
		{
			CheckForSmartConnectionsLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartConnectionsLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "9CD785074E30457EAFDB0DFAD9CD3E07", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForSmartDiffusersLicense()
		{
			CheckForSmartDiffusersLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartDiffusersLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "57C40EB96FD540B4A0616DD1C2011450", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForSmartDimensionsLicense()
		{
			CheckForSmartDimensionsLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartDimensionsLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "48F7B19ABCC64BD9A5D95AF1A557D4DF", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForSmartFloorsLicense()
		{
			CheckForSmartFloorsLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartFloorsLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "37CE8F022D7F49F1AA109DC2E49BB298", "D12DED32D38CF15C89998582446B0E17", x);
		}

		/// <summary>
		/// Separate from CheckForMepHangersNewLicense further down; each of the two passes its own
		/// identifier.
		/// </summary>
		public static void CheckForSmartHangersLicense()
		{
			CheckForSmartHangersLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartHangersLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "72AF5A02BAA54B3C805F19CEBA43DD69", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForSmartSelectLicense()
		{
			CheckForSmartSelectLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartSelectLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "CB00F787B92E429DAA2C450DCB958599", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForSmartSheetsLicense()
		{
			CheckForSmartSheetsLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartSheetsLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "B73B54AE39744C23857C63F3BC091B72", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForSmartSprinklersLicense()
		{
			CheckForSmartSprinklersLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartSprinklersLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "3FACC3841D534FD7A7B7E5D0EE06D447", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForSmartViewsLicense()
		{
			CheckForSmartViewsLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartViewsLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "E03E127B84B746319D5EEBE2B305B973", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForSmartWallsLicense()
		{
			CheckForSmartWallsLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartWallsLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "2F86C9E7A1384E8397C1ACB785FEED68", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForSortCopeLicense()
		{
			CheckForSortCopeLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSortCopeLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "EE0B7746785F4E86ABBD3A4513F11B91", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForSortMarkLicense()
		{
			CheckForSortMarkLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSortMarkLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "D8DCDEE4C2C344AEB217EA51418997FF", "D12DED32D38CF15C89998582446B0E17", x);
		}

		/// <summary>
		/// Like the rest, this is a pure gate: it computes and returns nothing and only completes
		/// or throws.
		/// </summary>
		public static void CheckForUValueLicense()
		{
			CheckForUValueLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForUValueLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "0CED2C61ED8F4313B7E626A143D08DF9", "D12DED32D38CF15C89998582446B0E17", x);
		}

		/// <summary>
		/// Base wall check. Each wall variant further down (M, Lt, M Rockzero, M sandwich panels,
		/// Sip, Oak, M curtain walls, M ventilated) uses its own identifier.
		/// </summary>
		public static void CheckForWallLicense()
		{
			CheckForWallLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWallLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "1EAC0FDE2E4D480C84140C267EEDA697", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForWallReinforcementLicense()
		{
			CheckForWallReinforcementLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWallReinforcementLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "DE58AA80C0C24257B83A61386DE7E521", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForRoofPanelLayoutLicense()
		{
			CheckForRoofPanelLayoutLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForRoofPanelLayoutLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "F79244BFA9424FC992C2F6EC40294969", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForRHeatingLicense()
		{
			CheckForRHeatingLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForRHeatingLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "92DB62F0C3854A8888E36E5C1C2C16F3", "D12DED32D38CF15C89998582446B0E17", x);
		}

		/// <summary>
		/// The BVX2 paneling exporter is checked apart from CheckForHundeggerBvxExporterLicense; a
		/// pass on one does not stand in for the other.
		/// </summary>
		public static void CheckForHundeggerBvx2PanelingExporterLicense()
		{
			CheckForHundeggerBvx2PanelingExporterLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForHundeggerBvx2PanelingExporterLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "D0294B9047DD42099CA90475CBCA5CC0", "D12DED32D38CF15C89998582446B0E17", x);
		}

		/// <summary>
		/// The Randek exporter and the Randek Cdt4 exporter further down are distinct checks with
		/// distinct identifiers.
		/// </summary>
		public static void CheckForRandekExporterLicense()
		{
			CheckForRandekExporterLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForRandekExporterLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "160AF91AB43A400182768AE0182432FB", "D12DED32D38CF15C89998582446B0E17", x);
		}

		/// <summary>
		/// First of five Weinmann exporter checks: BTLX, BTL, BTL CLT, WUP and WUP metal. Each
		/// passes a different identifier.
		/// </summary>
		public static void CheckForWeinmannBtlxExporterLicense()
		{
			CheckForWeinmannBtlxExporterLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWeinmannBtlxExporterLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "2B7230023C7C4BC791CCCD1DA90F206C", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForWeinmannBtlExporterLicense()
		{
			CheckForWeinmannBtlExporterLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWeinmannBtlExporterLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "6443BD4B26C54B979A9E7FF9523C2422", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForWeinmannBtlCltExporterLicense()
		{
			CheckForWeinmannBtlCltExporterLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWeinmannBtlCltExporterLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "B4613F5539DB409D8A1E4F95E3450474", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForWeinmannWupExporterLicense()
		{
			CheckForWeinmannWupExporterLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWeinmannWupExporterLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "59206736894E408A85C267D8795AD55A", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForWeinmannWupMetalExporterLicense()
		{
			CheckForWeinmannWupMetalExporterLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWeinmannWupMetalExporterLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "0C0CE050B0D244E496389BDA750E5ADC", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForRandekCdt4ExporterLicense()
		{
			CheckForRandekCdt4ExporterLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForRandekCdt4ExporterLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "3CC8E6C014494D0EA5F7E09DC0D8E9D0", "D12DED32D38CF15C89998582446B0E17", x);
		}

		/// <summary>
		/// The Easyframe exporter and the Easyframe EZX exporter below are checked separately.
		/// </summary>
		public static void CheckForEasyframeExporterLicense()
		{
			CheckForEasyframeExporterLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForEasyframeExporterLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "F4E51876D14B47AF81A1FD283F109E11", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForEasyframeEzxExporterLicense()
		{
			CheckForEasyframeEzxExporterLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForEasyframeEzxExporterLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "B556DAD032114D559A9B07173741944C", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForSpidaSsfExporterLicense()
		{
			CheckForSpidaSsfExporterLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSpidaSsfExporterLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "963C54551B154D5B9DF3A2D008FA7BC3", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForIn4HornetSawLicense()
		{
			CheckForIn4HornetSawLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForIn4HornetSawLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "9BC27AA347C34FDC9D7721D6C7AC0EA2", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForMitekEhxExporterLicense()
		{
			CheckForMitekEhxExporterLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForMitekEhxExporterLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "C02214EB5845446785FCE70724CAF378", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForPostBeamFramingLicense()
		{
			CheckForPostBeamFramingLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForPostBeamFramingLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "6D9DA4D6D28846E2BE14531E5D62D55A", "D12DED32D38CF15C89998582446B0E17", x);
		}

		/// <summary>
		/// Free counterpart of the Pro cut-opening check above. The method has the same shape, so
		/// the two differ only in the identifier passed.
		/// </summary>
		public static void CheckForCutOpeningFreeLicense()
		{
			CheckForCutOpeningFreeLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForCutOpeningFreeLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "A8C8BD0EEAC04D67A6AA6EC5686EC31E", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForFloorMLicense()
		{
			CheckForFloorMLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForFloorMLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "DF26585A3F8F4A5E83F81E26D44FB767", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForFloorCLicense()
		{
			CheckForFloorCLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForFloorCLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "7BD484D428824157A9D7DD12C3DFAB32", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForFloorLtLicense()
		{
			CheckForFloorLtLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForFloorLtLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "8622282AFB6B494B943063E39B88002B", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForFloorSipLicense()
		{
			CheckForFloorSipLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForFloorSipLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "B5E18BBE3AEB44ED95826F9E743CEE0B", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForRoofMLicense()
		{
			CheckForRoofMLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForRoofMLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "7FBB2A477E00487E9E73DC7B43ADFF29", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForRoofMSandwichPanelsLicense()
		{
			CheckForRoofMSandwichPanelsLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForRoofMSandwichPanelsLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "94EC3865D60649AF80468B62D7657CBF", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForRoofSipLicense()
		{
			CheckForRoofSipLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForRoofSipLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "F7531411B343421186C4967A20B4F542", "D12DED32D38CF15C89998582446B0E17", x);
		}

		/// <summary>
		/// First of four browser variants that sit beside the base browser check; each variant is a
		/// wrapper and companion of its own.
		/// </summary>
		public static void CheckForSmartBrowserFreeLicense()
		{
			CheckForSmartBrowserFreeLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartBrowserFreeLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "03450FA304184582A0D9491091F2E268", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForSmartBrowserPowerLicense()
		{
			CheckForSmartBrowserPowerLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartBrowserPowerLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "D6ABA4CE6B2044ADAD26363B3B440ED5", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForSmartBrowserProLicense()
		{
			CheckForSmartBrowserProLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartBrowserProLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "3E3D63630AAC45179F29F27EDAA661E7", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForSmartBrowserSimpleLicense()
		{
			CheckForSmartBrowserSimpleLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartBrowserSimpleLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "0AC75D0498C5435FA33D20560DBFF55E", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForLibraryManagerLicense()
		{
			CheckForLibraryManagerLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForLibraryManagerLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "F4C2DC8DD9284924BB2CAC7A25727948", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForMepHangersNewLicense()
		{
			CheckForMepHangersNewLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForMepHangersNewLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "B61188DF0BDD4FD686A3C1B64104859F", "D12DED32D38CF15C89998582446B0E17", x);
		}

		/// <summary>
		/// Separate from CheckForSmartViewsLicense. The two names differ only in capitalisation, so
		/// a case-sensitive search for callers of one will not find the other.
		/// </summary>
		public static void CheckForSmartviewsSipLicense()
		{
			CheckForSmartviewsSipLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartviewsSipLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "121E2CAC032F472585BDAF8C39D872E6", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForWallMLicense()
		{
			CheckForWallMLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWallMLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "C6D29AEC0E7B4FDFABAD5B7BE8CFCA2F", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForWallLtLicense()
		{
			CheckForWallLtLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWallLtLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "165AD77C39D149688E9A83C1F28B05D1", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForWallMRockzeroLicense()
		{
			CheckForWallMRockzeroLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWallMRockzeroLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "953F380174F24454905C5FECBAAFC8C5", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForWallMSandwichPanelsLicense()
		{
			CheckForWallMSandwichPanelsLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWallMSandwichPanelsLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "C6977DECC4F447AF90A02E15AC045881", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForWallSipLicense()
		{
			CheckForWallSipLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWallSipLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "21DF70A439464584B3570C50D4B7FE72", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForWallOakLicense()
		{
			CheckForWallOakLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWallOakLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "BB16304876FB4AF2837112451D1ECA02", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForWallMCurtainWallsLicense()
		{
			CheckForWallMCurtainWallsLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWallMCurtainWallsLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "FA83C6ADC28F4294ADAFB471A183E629", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForWallMVentilatedLicense()
		{
			CheckForWallMVentilatedLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForWallMVentilatedLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "3C9292325D0540B390061E2EBA167D23", "D12DED32D38CF15C89998582446B0E17", x);
		}

		/// <summary>
		/// First of three truss checks (Rt, M and Lt), each independent of the others.
		/// </summary>
		public static void CheckForTrussRtLicense()
		{
			CheckForTrussRtLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForTrussRtLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "68E5588E2A8D401A9F7588093E53C291", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForTrussMLicense()
		{
			CheckForTrussMLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForTrussMLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "B65C44D42D104BE4B2D8A7B78D09DC66", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForTrussLtLicense()
		{
			CheckForTrussLtLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForTrussLtLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "1FD7EB9E829040F3B8D0AF20B3E4CEF0", "D12DED32D38CF15C89998582446B0E17", x);
		}

		/// <summary>
		/// The Rafter and Rafter M checks are separate methods with separate identifiers.
		/// </summary>
		public static void CheckForRafterLicense()
		{
			CheckForRafterLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForRafterLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "25B9789FE74C422AA56AF5D80ECC69F3", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForRafterMLicense()
		{
			CheckForRafterMLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForRafterMLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "74D26AB3F8A44A028F5234C7866DE93B", "D12DED32D38CF15C89998582446B0E17", x);
		}

		/// <summary>
		/// The last smart-tool checks (code, coordinates, filter and review) follow the same
		/// forward-then-execute pattern as all those above.
		/// </summary>
		public static void CheckForSmartCodeLicense()
		{
			CheckForSmartCodeLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartCodeLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "4E3E6257B66047BBBDD390A4693FCC73", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForSmartCoordinatesLicense()
		{
			CheckForSmartCoordinatesLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartCoordinatesLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "300322FD8E2F4FDEACCBB738A2E02FFF", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForSmartFilterLicense()
		{
			CheckForSmartFilterLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartFilterLicenseWithoutProxy()
		{
			object[] x = new object[0];
			ExecutionServices.ExecuteMethod(null, "59264E09AD05411EB2C5CB504FCFA129", "D12DED32D38CF15C89998582446B0E17", x);
		}

		public static void CheckForSmartReviewLicense()
		{
			CheckForSmartReviewLicenseWithoutProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void CheckForSmartReviewLicenseWithoutProxy()
		{
			object[] x = new object[0];
			// Nothing else in the class lists the features, so a new check is just a new wrapper
			// and companion in this shape. The launch helpers accept any delegate and need no
			// change.
			ExecutionServices.ExecuteMethod(null, "E629C8A27C7A4E8EBF69B52BDCA57072", "D12DED32D38CF15C89998582446B0E17", x);
		}

		/// <summary>
		/// Runs a tool behind the license gate and catches whatever the gate or the tool throws. A
		/// null delegate returns quietly with no agent call and no message. License exceptions
		/// become the license message box, and every other exception goes to ExceptionHandler.Show.
		/// </summary>
		public static void LaunchProtectedTool(Action startMethod)
		{
			try
			{
				// Checked before VerifyStores, so a null delegate triggers no agent calls at all.
				if (startMethod == null)
				{
					return;
				}
				// Runs first, so VerifyStoresInitialized and Acquire have been attempted before
				// any check inside startMethod executes. VerifyStores swallows its own errors, so
				// startMethod runs even if those calls failed.
				VerifyStores();
				// Everything the delegate does runs inside this try. A license exception thrown at
				// any point during the tool's work, not only at its start, is therefore reported
				// as a missing license.
				startMethod();
			}
			catch (Exception exception) when (exception is NotLicensedException || exception is LicenseProxyException)
			{
				// Reached only when the filter matched one of the two license exception types. The
				// user sees a warning, and the method then returns normally without rethrowing.
				MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Exclamation, true, false);
			}
			catch (Exception ex)
			{
				// Any other exception, including ones thrown by the tool's own work, is handed to
				// the shared handler instead of propagating to the caller.
				ExceptionHandler.Show(ex);
			}
		}

		/// <summary>
		/// Boolean variant of LaunchProtectedTool with the same routing. True means the delegate
		/// finished without throwing. The delegate's own bool is never read, so a startMethod that
		/// returns false still yields true here.
		/// </summary>
		public static bool LaunchProtectedToolFunction(Func<bool> startMethod)
		{
			try
			{
				if (startMethod == null)
				{
					// A null delegate gives false with no message, the same value a license
					// failure or any other error yields. The result alone does not tell these
					// cases apart.
					return false;
				}
				VerifyStores();
				startMethod();
				return true;
			}
			catch (Exception exception) when (exception is NotLicensedException || exception is LicenseProxyException)
			{
				MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Exclamation, true, false);
			}
			catch (Exception ex)
			{
				ExceptionHandler.Show(ex);
			}
			// Reached after either catch clause, so a license failure and an unrelated error both
			// return false.
			return false;
		}

		/// <summary>
		/// Runs one check and reports it as a bool, for example
		/// IsSpLicenceValid(CheckForRoofLicense). There is no general catch here, so exceptions
		/// other than the two license types propagate to the caller.
		/// </summary>
		public static bool IsSpLicenceValid(Action checkLicence)
		{
			try
			{
				if (checkLicence == null)
				{
					// A null check delegate returns false silently, before VerifyStores runs.
					return false;
				}
				VerifyStores();
				checkLicence();
				// True only when the check returned without throwing.
				return true;
			}
			catch (Exception exception) when (exception is NotLicensedException || exception is LicenseProxyException)
			{
				// A failed check still shows the license message box, so this method is not a
				// silent query; the caller then receives false.
				MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Exclamation, true, false);
			}
			return false;
		}

		/// <summary>
		/// Both agent calls share one try, so if VerifyStoresInitialized throws, Acquire is
		/// skipped. The empty catch swallows every exception from either call, so callers of
		/// VerifyStores never see one.
		/// </summary>
		private static void VerifyStores()
		{
			try
			{
				SpAgent.Configuration.VerifyStoresInitialized();
				// The callback ignores the ISet<string>[] it is given and returns an empty string
				// array whatever it receives.
				SpAgent.Distributed.Acquire((ISet<string>[] _) => Array.Empty<string>());
			}
			catch
			{
			}
		}

		private static void CheckForLicenseWithProxy(string featureName)
		{
		}

		/// <summary>
		/// A private nested type, so only code inside Licenses can construct or throw it. The
		/// launch helpers match it by type in their catch filters, alongside NotLicensedException.
		/// </summary>
		private class LicenseProxyException : Exception
		{
			/// <summary>
			/// No message or inner exception is set, so the base Exception supplies its default
			/// message. The handlers in this class test only the type and never read it.
			/// </summary>
			public LicenseProxyException()
			{
			}
		}
	}
}
