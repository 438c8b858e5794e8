/*
 * Starts the help dialog on its own: in Polish when the first argument is "pl", else in English.
 */
using System;
using System.Windows.Forms;

namespace FenviLio
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            var form = new HelpForm();
            form.SetLanguage(args.Length > 0 && args[0] == "pl");
            Application.Run(form);
        }
    }
}
