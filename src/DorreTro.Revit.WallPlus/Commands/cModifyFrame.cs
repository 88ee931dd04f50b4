/*
 * Builds a Core for the cModifyFrame action and runs it as a Revit command. Execute forwards to
 * the static Start, which other callers can use directly with an optional callback and a flag that
 * picks Start or StartProtected.
 */
using DorreTro.Utilities;
using Ac.Mui;

namespace DorreTro.Revit.WallPlus.Commands
{
    using Autodesk.Revit.Attributes;
    using Autodesk.Revit.UI;
    using System;

	using Main = DorreTro.Revit.WallPlus.Core;

	[Transaction(TransactionMode.Manual)]
	[Regeneration(RegenerationOption.Manual)]
	public class cModifyFrame : IExternalCommand
	{
		public Result Execute(ExternalCommandData commandData, ref string message, Autodesk.Revit.DB.ElementSet elements)
		{
            // Only the UIApplication reaches Core; message and elements are not passed on.
            return Start(commandData.Application);
        }

        /// <summary>
        /// Main procedure to modify a frame
        /// </summary>
        public static Result Start(UIApplication uiApp, Action calledFromCLT = null, bool checkForLicence = true)
        {
            var main = new Main()
            {
                UiApp = uiApp,
                Action = nameof(cModifyFrame),
                TransactionName = Localization.GetString("cChangeFramingParametersDEBUG"),
            };

            // This stays null when Execute is the caller.
            main.CalledFromCLT = calledFromCLT;

            if (checkForLicence)
            {
                //Execute the main procedure	
                main.Start();
            }
            else
            {
                //Execute the main procedure	
                main.StartProtected();
            }


            // Result is read only after whichever start method was chosen has returned.
            return main.Result;
        }
    }
}
