/*
 * Starts the application: picks the product specification from the running assembly's name, turns
 * on visual styles, then runs MainForm, showing the message of any exception that escapes in a box
 * before Main returns.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using BranoFen.Windows.SelGenerator.Form;

namespace BranoFen.Windows.SelGenerator
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // An assembly name matching none of the three cases leaves
            // Settings.SelGeneratorSpecification at its initial value, Dispensing.
            switch (Assembly.GetExecutingAssembly().GetName().Name)
            {
                case "SelGenDispense":
                    Settings.SelGeneratorSpecification = SelGeneratorSpecification.Dispensing;
                    break;
                case "SelGenSoldering":
                    Settings.SelGeneratorSpecification = SelGeneratorSpecification.Soldering;
                    break;
                case "SelGenScrewTightening":
                    Settings.SelGeneratorSpecification = SelGeneratorSpecification.ScrewTightening;
                    break;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The try also covers the MainForm constructor, so a failure while building the form
            // is reported the same way.
            try
            {
                Application.Run(new MainForm());
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }
    }
}
