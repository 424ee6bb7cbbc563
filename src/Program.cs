using System;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Obsalin
{
    public static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmRenmeTia(ReadSession()));
        }

        /// <summary>
        /// The session saved by the last run, or a new one with new settings.
        /// </summary>
        public static AppSession ReadSession()
        {
            if (File.Exists(FrmRenmeTia.SessionFile))
                return JsonConvert.DeserializeObject<AppSession>(File.ReadAllText(FrmRenmeTia.SessionFile));

            return new AppSession("RenmeTia", "RenmeTia", new AppSettings());
        }
    }
}
