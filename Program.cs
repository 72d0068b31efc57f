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
                frmConfiguration server = new frmConfiguration();
                ApplicationContext context = new ApplicationContext(server);
                // Under Mono the quit that Application.Exit() posts from the Load handler is
                // taken by the handler's own DoEvents, so the run ends here once the window is gone.
                Application.Idle += delegate
                {
                    if (server.IsDisposed)
                    {
                        context.MainForm = null;
                        Application.Exit();
                    }
                };
                Application.Run(context);
            }
            else
                Application.Run(new FrmLogInn());
        }
    }
}
