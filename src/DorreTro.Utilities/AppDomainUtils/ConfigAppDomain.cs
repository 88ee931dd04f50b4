/*
 * Stores and reads process-wide string settings in the current AppDomain with SetData and GetData,
 * which makes them visible to all code running in that domain. GetValue returns the stored value's
 * ToString, or the caller's default when nothing is stored or the lookup throws; SetValue swallows
 * errors. InitAppDomain writes the product and sub-product keys that ApplicationData reads to
 * build its folders, so until it runs those paths use resource defaults. The IsSmartDocumentation
 * and IsWoodFramingClt checks compare the sub-product keys with fixed names and steer
 * ApplicationData.GetFileName to a static folder.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ac.Products;
using DorreTro.ProgressBar;
using DorreTro.Utilities.Properties;
using DorreTro.Utilities.WebUtils;

namespace DorreTro.Utilities.AppDomainUtils
{
    public class ConfigAppDomain
    {
        /// <summary>
        /// Reads the LibraryPathFull key, which differs from the LibraryPath key that
        /// SetComponentLibaryPath writes. No method in this class sets it, and when it is unset the
        /// result is an empty string.
        /// </summary>
        public static string GetComponentLibaryPathToMetricOrImperial()
        {
            return GetValue("PelreLiaRevitBidExtentionsE73.LibraryPathFull", "").ToString();
        }

        public static void SetComponentLibaryPath(string path)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsE73.LibraryPath", path);
            }
            catch
            {
            }
        }

        public static string GetComponentLibaryPath()
        {
            return GetValue("PelreLiaRevitBidExtentionsE73.LibraryPath", "").ToString();
        }

        /// <summary>
        /// The domain library path has its own key, separate from the component library path above,
        /// and a failed read returns an empty string.
        /// </summary>
        public static void SetComponentLibaryPathDomain(string path)
        {
            try
            {
                SetValue("DorreTro.Domain.LibraryPath", path);
            }
            catch
            {
            }
        }

        public static string GetComponentLibaryPathDomain()
        {
            try
            {
                return GetValue("DorreTro.Domain.LibraryPath", "").ToString();
            }
            catch
            {
            }

            return "";
        }

        /// <summary>
        /// This class only reads the data-folder key; it has no setter for it.
        /// </summary>
        public static string GetComponentDataFolderPathDomain()
        {
            try
            {
                return GetValue("Ac.Domain.DataFolderPath", "").ToString();
            }
            catch
            {
            }

            return "";
        }

        /// <summary>
        /// Storing null makes later GetValue calls return their default, because a null entry reads
        /// as unset. Errors are swallowed.
        /// </summary>
        public static void SetValue(string code, string value)
        {
            try
            {
                AppDomain.CurrentDomain.SetData(code, value);
            }
            catch
            {
            }
        }


        /// <summary>
        /// Any non-null stored object is returned through ToString, so non-string data still reads
        /// as text. Example: GetValue("X", "d") returns d until SetValue("X", "v") has run, and v
        /// after that.
        /// </summary>
        public static string GetValue(string code, string defaulValue)
        {
            try
            {
                object valueObj = AppDomain.CurrentDomain.GetData(code);
                if (valueObj != null)
                    return valueObj.ToString();
                
                return defaulValue;
            }
            catch
            {
            }

            return defaulValue;
        }

        /// <summary>
        /// True when either the sub-product key or the separate E73CLT key holds exactly
        /// DOCUMENTATION. The comparison is case-sensitive, and an unset key reads as empty and
        /// never matches.
        /// </summary>
        public static bool IsSmartDocumentation()
        {
            if (GetValue("ApplicationData_SubProductE73", "") == "DOCUMENTATION")
                return true;
            if (GetValue("ApplicationData_SubProductE73CLT", "") == "DOCUMENTATION")
                return true;
            return false;
        }

        /// <summary>
        /// Checks only the regular sub-product key, and only for the two exact values CLT and OAK.
        /// </summary>
        public static bool IsWoodFramingClt()
        {
            if ((GetValue("ApplicationData_SubProductE73", "") == "CLT") ||
                (GetValue("ApplicationData_SubProductE73", "") == "OAK"))
                return true;
            return false;
        }

        /// <summary>
        /// ApplicationData.GetFileName uses this check to replace the sub-product folder with the
        /// StaticFolder value.
        /// </summary>
        public static bool IsWoodFramingCltOrSmartDocumentation()
        {
            if (IsWoodFramingClt())
                return true;
            if (IsSmartDocumentation())
                return true;
            return false;
        }


        /// <summary>
        /// Sets the keys in order and clears the active function last. All errors are swallowed, so
        /// if Progress.HideCancelButton throws, the active function is not reset. ApplicationData
        /// uses the product and sub-product written here from then on.
        /// </summary>
        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductE73,
            string ApplicationData_SubProductE73, string HelpURL)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsE73.LocalizationLanguage", LocalizationLanguage);
                SetValue("PelreLiaRevitBidExtentionsE73.HelpURL", HelpURL);
                SetValue("ApplicationData_ProductE73", ApplicationData_ProductE73);
                SetValue("ApplicationData_SubProductE73", ApplicationData_SubProductE73);
                Progress.HideCancelButton();
                SetValue("PelreLiaRevitBidExtentionsE73.ActiveFunction", "");
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// The display name is set after the base overload returns, outside its guarded block.
        /// </summary>
        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductE73,
            string ApplicationData_SubProductE73, string HelpURL, string ComponentDisplayName)
        {
            InitAppDomain(LocalizationLanguage, ApplicationData_ProductE73, ApplicationData_SubProductE73, HelpURL);
            SetComponentDisplayName(ComponentDisplayName);
        }

        public static void SetComponentDisplayName(string ComponentDisplayName)
        {
            SetValue("PelreLiaRevitBidExtentionsE73.ComponentDisplayName", ComponentDisplayName);
        }

        public static void SetComponentName(string componentName)
        {
            SetValue("PelreLiaRevitBidExtentionsE73.ComponentName", componentName);
        }

        public static string GetComponentDisplayName()
        {
            return GetValue("PelreLiaRevitBidExtentionsE73.ComponentDisplayName", "").ToString();
        }

        public static void SetActiveFunction(string value)
        {
            SetValue("PelreLiaRevitBidExtentionsE73.ActiveFunction", value);
        }

        public static string GetActiveFunction()
        {
            return GetValue("PelreLiaRevitBidExtentionsE73.ActiveFunction", "").ToString();
        }

        /// <summary>
        /// Falls back to a fixed name when no component name has been set.
        /// </summary>
        public static string GetComponentName()
        {
            return GetValue("PelreLiaRevitBidExtentionsE73.ComponentName", "tools4revit").ToString();
        }

        public static void SetDisplayVersion(string displayVersion)
        {
            SetValue("PelreLiaRevitBidExtentionsE73.DisplayVersion", displayVersion);
        }

        public static string GetDisplayVersion()
        {
            return GetValue("PelreLiaRevitBidExtentionsE73.DisplayVersion", "").ToString();
        }

        public static void SetComponentProgramDataForlder(string programDataForlder)
        {
            SetValue("PelreLiaRevitBidExtentionsE73.ProgramDataForlder", programDataForlder);
        }

        public static string GetComponentProgramDataForlder()
        {
            return GetValue("PelreLiaRevitBidExtentionsE73.ProgramDataForlder", "").ToString();
        }

        /// <summary>
        /// With no URL stored, GetHelpUrl returns an empty string rather than null, so OpenLink is
        /// still called. Any failure is swallowed.
        /// </summary>
        public static void ShowHelp()
        {
            try
            {
                string sURL = GetHelpUrl();
                if (sURL != null)
                    HttpLinkLauncher.OpenLink(sURL);
            }
            catch (Exception)
            {
            }
        }

        public static string GetHelpUrl(string defaultValue = "")
        {
            return GetValue("PelreLiaRevitBidExtentionsE73.HelpURL", defaultValue);
        }

        public static void SetComponentLibraryUnitType(string unitType)
        {
            try
            {
                SetValue("Ac.RevitTRME.Extentions.LibraryUnitType", unitType);
            }
            catch
            {
            }
        }

        public static string GetComponentLibraryUnitType()
        {
            try
            {
                return GetValue("Ac.RevitTRME.Extentions.LibraryUnitType", "");
            }
            catch
            {
            }

            return "";
        }

        /// <summary>
        /// Finds the component's AppGuid parameter and reads the help URL stored under its value
        /// plus HelpUrl; for example, value abc reads the key abcHelpUrl. Parameters must be a
        /// List&lt;Parameter&gt;. If the cast fails, the parameter is missing or blank, or no URL
        /// is stored, the result is an empty string.
        /// </summary>
        public static string GetHelpAdress(Component component)
        {
            try
            {
                Parameter param = ((List<Parameter>)component.Parameters).Find(x => x.Key == "AppGuid");
                if (param != null)
                    if (!string.IsNullOrWhiteSpace(param.Value))
                    {
                        string result = GetValue(param.Value + "HelpUrl", "");
                        if (!string.IsNullOrWhiteSpace(result))
                            return result;
                    }
            }
            catch
            {
            }

            return string.Empty;
        }

        /// <summary>
        /// These keys are public static fields that can be reassigned, and reassigning one changes
        /// the key that every later get and set uses.
        /// </summary>
        public static string DesiredLanguageDomainKey = "SmartDockDesiredLanguage";
        public static string SmartDockVendorPanelNameDomainKey = "SmartDockVendorPanelName";
        public static string SmartDockVendorDomainKey = "SmartDockVendorDomainValue";

        /// <summary>
        /// Blank or whitespace input stores en, so the language stored through this method is never
        /// empty.
        /// </summary>
        public static void SetDesiredLanguage(string twoLetterIsoLanguage)
        {
            if (string.IsNullOrWhiteSpace(twoLetterIsoLanguage))
                twoLetterIsoLanguage = "en";
            SetValue(DesiredLanguageDomainKey, twoLetterIsoLanguage);
        }

        public static string GetDesiredLanguage(string defaultValue = "en")
        {
            return GetValue(DesiredLanguageDomainKey, defaultValue);
        }

        public static string GetDockVendorDomainValue(string defaultValue)
        {
            return GetValue(SmartDockVendorDomainKey, defaultValue);
        }

        /// <summary>
        /// Falls back to a fixed panel name when no vendor panel name has been stored.
        /// </summary>
        public static string GetPanelNameBySmartDock()
        {
            return GetValue(SmartDockVendorPanelNameDomainKey, "TOOLS 4 BIM");
        }
    }
}
