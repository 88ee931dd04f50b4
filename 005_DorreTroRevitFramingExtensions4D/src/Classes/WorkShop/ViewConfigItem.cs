using DorreTro.ElementUtils;
using DorreTro.WorkshopDrawings.Assembly.Log;
using DorreTro.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using DorreTro.Revit.FramingExtensions4D.Resources.ML;

namespace DorreTro.Revit.FramingExtensions4D.Classes.WorkShop
{
    public class ViewConfigItem
    {
        /// <summary>
        /// Returns false only when the view ends up not named prefix + name; true otherwise,
        /// including when view is null, the combined name is blank, or an exception escapes.
        /// </summary>
        public bool SetViewName(Autodesk.Revit.DB.View view, string name, string viewNamePrefix = "",
            bool tryToSetOtherNameIfFailedToSetPassedOne = false, bool addErrorsToLog = true)
        {
            try
            {
                if (view != null && !string.IsNullOrWhiteSpace(viewNamePrefix + name))
                {
                    if (tryToSetOtherNameIfFailedToSetPassedOne)
                    {
                        string asmTryName = name;
                        string str = asmTryName;
                        // Strips trailing digits so retries read as "base 1", "base 2"; a name
                        // made only of digits empties str and makes this throw.
                        while (char.IsDigit(str[str.Length - 1]))
                            str = str.Substring(0, str.Length - 1);
                        for (int i = 1; i <= 50; i++)
                        {
                            try
                            {
                                view.SetViewName(viewNamePrefix + asmTryName);
                                if (view.GetViewName() == viewNamePrefix + asmTryName) break;
                                if (str[str.Length - 1] != ' ') str += " ";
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

                    // Compared with the wanted name, so a numbered variant that succeeded still
                    // counts as failure.
                    if (view.GetViewName() != viewNamePrefix + name)
                    {
                        if (addErrorsToLog)
                            AssemblyErrorLoger.Log(ReportItemType.Error, view, string.Format(
                                SmartAssembliesML.GetString(SmartAssemblies.warnSettingAssemblyViewNameFailed),
                                viewNamePrefix + name));
                        return false;
                    }
                }
            }
            catch { }
            return true;
        }
    }
}
