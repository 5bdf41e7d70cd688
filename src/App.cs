/*
 * Holds shared program state: a static list of forms and a console debug writer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
    public static class App
    {
        #region Properties
        public static List<Form> TranslateForms = new List<Form>();
        #endregion

        #region Methods
        public static void Debug(string message, string source)
        {
            // Example: Debug("saved", "Frm") prints "saved [Frm]".
            Console.WriteLine(string.Format("{0} [{1}]", message, source));
        }
        #endregion
    }
}
