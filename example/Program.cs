using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Nova.LCT.ChipVersionManager;

namespace Example
{
    /// <summary>
    /// Does the host program's part: hands the dialog three versions and prints the choice.
    /// Its first argument, if any, is the path of the language file.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            Form_ChipVersion form = new Form_ChipVersion();
            if (args.Length > 0)
            {
                form.UpdateLanguage(args[0]);
            }
            form.UpdateData(new List<ChipVersionUI>()
            {
                new ChipVersionUI() { Version = "V1.0.0", Description = "First release", MainVersion = 1, ChipCode = 2053 },
                new ChipVersionUI() { Version = "V1.1.0", Description = "Lower power\\r\\nFaster refresh", MainVersion = 1, BVersion = 1, ChipCode = 2053, IsChecked = true },
                new ChipVersionUI() { Version = "V2.0.0", Description = "New gray scale", MainVersion = 2, ChipCode = 2053 }
            });

            DialogResult result = form.ShowDialog();
            Console.WriteLine("DialogResult: " + result);
            ChipVersionUI chipVersion = form.GetCheckedChipVersion();
            Console.WriteLine(chipVersion != null ? "Checked version: " + chipVersion.Version : "No version is ticked.");
        }
    }
}
