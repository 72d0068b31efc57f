using System;
using System.Windows.Forms;

namespace Soltator.CentralStation
{
    static class Program
    {
        /// <summary>
        /// With no words on the command line the central station starts; with words the
        /// controller server starts and reads them as {word, port, controllerid...}.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            if (args.Length > 0)
            {
                frmConfiguration.CmdArgs = args;
                Application.Run(new frmConfiguration());
            }
            else
                Application.Run(new FrmLogInn());
        }
    }
}
