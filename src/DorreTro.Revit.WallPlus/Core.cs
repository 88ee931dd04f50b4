namespace DorreTro.Revit.WallPlus
{
	using Autodesk.Revit.DB;
	using Autodesk.Revit.UI;
	using DorreTro.Licensing;

	/// <summary>
	/// Runs one WallPlus tool on the active document as a single undo step named TransactionName,
	/// behind the wall licence check.
	/// </summary>
	public class Core
	{
		public UIApplication UiApp { get; set; }

		/// <summary>
		/// The command that started this run.
		/// </summary>
		public string Action { get; set; }

		public string TransactionName { get; set; }

		/// <summary>
		/// Called once the run has committed, when another tool started it.
		/// </summary>
		public System.Action CalledFromCLT { get; set; }

		/// <summary>
		/// Cancelled until a run commits.
		/// </summary>
		public Result Result { get; private set; } = Result.Cancelled;

		public void Start()
		{
			LicencingValidation.StartIfValid(StartProtected, Licenses.CheckForWallLicense);
		}

		public void StartProtected()
		{
			using (var transaction = new Transaction(UiApp.ActiveUIDocument.Document, TransactionName))
			{
				transaction.Start();
				transaction.Commit();
			}
			Result = Result.Succeeded;
			CalledFromCLT?.Invoke();
		}
	}
}
