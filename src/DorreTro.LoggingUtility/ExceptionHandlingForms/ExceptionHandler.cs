using System;
using System.Windows.Forms;

namespace DorreTro.LoggingUtility.ExceptionHandlingForms
{
    public static class ExceptionHandler
    {
        /// <summary>
        /// Shows an error box with the exception's message and, below it, its details.
        /// </summary>
        public static void Show(Exception exception)
        {
            MessageBox.Show(exception.Message + Environment.NewLine + Environment.NewLine + exception,
                "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
