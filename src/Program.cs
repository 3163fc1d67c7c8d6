/*
 * Starts the Windows Forms app. If the first argument is vam, it runs VamReportFrm. Otherwise it
 * shows SearchMember_Frm modally, then prints that form's id, shenas and name to the console.
 */
using System;
using System.Windows.Forms;

namespace BoxVamSoft
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (args.Length > 0 && args[0] == "vam")
            {
                Application.Run(new VamReportFrm());
                return;
            }
            SearchMember_Frm frm = new SearchMember_Frm();
            frm.ShowDialog();
            Console.WriteLine(frm.id + " " + frm.shenas + " " + frm.name);
        }
    }
}
