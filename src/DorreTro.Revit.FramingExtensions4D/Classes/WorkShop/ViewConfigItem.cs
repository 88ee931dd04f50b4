using DorreTro.ElementUtils;
using DorreTro.WorkshopDrawings.Assembly.Log;
using DorreTro.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using DorreTro.Revit.FramingExtensions4D.Resources.ML;

namespace DorreTro.Revit.FramingExtensions4D.Classes.WorkShop
{
    public class ViewConfigItem
    {
        /// <summary>
        /// Returns false when the view ends up not named prefix + name (or, in retry mode, the
        /// numbered variant that was set) or setting the name throws; true otherwise, including
        /// when view is null or the combined name is blank.
        /// </summary>
        public bool SetViewName(Autodesk.Revit.DB.View view, string name, string viewNamePrefix = "",
            bool tryToSetOtherNameIfFailedToSetPassedOne = false, bool addErrorsToLog = true)
        {
            try
            {
                if (view != null && !string.IsNullOrWhiteSpace(viewNamePrefix + name))
                {
                    string asmTryName = name;
                    if (tryToSetOtherNameIfFailedToSetPassedOne)
                    {
                        string str = asmTryName;
                        // Strips trailing digits so retries read as "base 1", "base 2"; a name
                        // made only of digits leaves str empty, and the retries are then "1", "2".
                        while (str.Length > 0 && char.IsDigit(str[str.Length - 1]))
                            str = str.Substring(0, str.Length - 1);
                        for (int i = 1; i <= 50; i++)
                        {
                            try
                            {
                                view.SetViewName(viewNamePrefix + asmTryName);
                                if (view.GetViewName() == viewNamePrefix + asmTryName) break;
                                if (str.Length > 0 && str[str.Length - 1] != ' ') str += " ";
                                asmTryName = str + i;
                            }
                            catch
                            {
                                // After a failed set, the next try appends the counter to the
                                // unstripped name.
                                asmTryName = name + i;
                            }
                        }
                    }
                    else
                        view.SetViewName(viewNamePrefix + name);

                    // Compared with the name last tried, so a numbered variant that succeeded
                    // counts as success.
                    if (view.GetViewName() != viewNamePrefix + asmTryName)
                    {
                        if (addErrorsToLog)
                            AssemblyErrorLoger.Log(ReportItemType.Error, view, string.Format(
                                SmartAssembliesML.GetString(SmartAssemblies.warnSettingAssemblyViewNameFailed),
                                viewNamePrefix + name));
                        return false;
                    }
                }
            }
            catch
            {
                if (addErrorsToLog)
                    AssemblyErrorLoger.Log(ReportItemType.Error, view, string.Format(
                        SmartAssembliesML.GetString(SmartAssemblies.warnSettingAssemblyViewNameFailed),
                        viewNamePrefix + name));
                return false;
            }
            return true;
        }
    }
}
