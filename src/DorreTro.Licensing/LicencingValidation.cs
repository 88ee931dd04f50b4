/*
 * Gates an application start action behind a licence check and routes any exception from the check
 * or the start to ExceptionHandler.Show.
 */
using DorreTro.LoggingUtility.ExceptionHandlingForms;
using System;

namespace DorreTro.Licensing
{
    public static class LicencingValidation
    {
        public static void StartIfValid(Action startProtected, Action checkSoftwarePotentialLicencing)
        {
            try
            {
                // A false result skips startProtected without any message.
                if (Licenses.IsSpLicenceValid(checkSoftwarePotentialLicencing))
                {
                    startProtected();
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Show(ex);
            }
        }
    }
}
