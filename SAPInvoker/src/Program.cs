/*
 * Starts the Windows Forms app on one Form1 kept in a static field, so any code can send exception
 * and execution-result text to that form through the static pass-through methods below.
 */
using System;
using System.Windows.Forms;

namespace SAPInvoker
{
    static class Program
    {
        static Form1 form;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            form = new Form1();
            Application.Run(form);


        }

        /// <summary>
        /// Works only after Main has assigned form; called earlier, form is null and the call
        /// throws.
        /// </summary>
        public static void WriteException(string msg)
        {
            form.WriteException(msg);
        }

        public static void WriteExecResult(string msg)
        {
            form.WriteExecResult(msg);
        }
    }
}
