/*
 * A Revit command with the same pattern for cModifyStructuralFramings: the action string is also
 * the localization key for the transaction name.
 */
namespace DorreTro.Revit.WallPlus
{
	using Autodesk.Revit.Attributes;
	using Autodesk.Revit.DB;
	using Autodesk.Revit.UI;

	using Main = DorreTro.Revit.WallPlus.Core;
	using Localization = Ac.Mui.Localization;

	[Transaction(TransactionMode.Manual)]
	[Regeneration(RegenerationOption.Manual)]
	public class cModifyStructuralFramings : IExternalCommand
	{
		public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements )
		{
            var main = new Main()
			{
				UiApp = commandData.Application,
				Action = "cModifyStructuralFramings",
				TransactionName = Localization.GetString("cModifyStructuralFramings")
			};

            //Execute the main procedure	
            main.Start();

			// Result is read only after Start returns; message and elements stay unused.
			return main.Result;
		}
	}
}
