/*
 * A Revit command that builds a Core for the cModifyStructuralConnections action with a localized
 * transaction name, runs Start and returns Core's Result.
 */
namespace DorreTro.Revit.WallPlus
{
	using Autodesk.Revit.Attributes;
	using Autodesk.Revit.DB;
	using Autodesk.Revit.UI;

	using Main = DorreTro.Revit.WallPlus.Core;
	using Localization = Ac.Mui.Localization;

	/// <summary>
	/// In Manual transaction mode the command's own code must open any transactions it needs.
	/// </summary>
	[Transaction(TransactionMode.Manual)]
	[Regeneration(RegenerationOption.Manual)]
	public class cModifyStructuralConnections : IExternalCommand
	{
		public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements )
		{
			var main = new Main()
			{
				UiApp = commandData.Application,
				Action = "cModifyStructuralConnections",
				TransactionName = Localization.GetString("cModifyStructuralConnections")
			};

			//Execute the main procedure	
			main.Start();

			return main.Result;
		}
	}
}
