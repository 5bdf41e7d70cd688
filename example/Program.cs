/*
 * Loads settings from the JSON file named by the first argument, or settings.json when none is
 * given, with defaults if that file is absent, then shows the settings dialog for one session and,
 * on OK, writes the edited settings back to the same file and to the console.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Obsalin
{
    static class Program
    {
        // usage: Example.exe [settings.json]
        [STAThread]
        static void Main(string[] args)
        {
            var path = args.Length > 0 ? args[0] : "settings.json";
            var cfg = File.Exists(path) ? JsonConvert.DeserializeObject<AppSettings>(File.ReadAllText(path)) : new AppSettings();
            var session = new AppSession("indonetwork.co.id", "Indonetwork", cfg);
            using (var frm = new FrmIndonetworkCoIdSetting(session))
            {
                // Cancel or closing the dialog returns before anything is written, so the settings
                // file is left exactly as it was.
                if (frm.ShowDialog() != DialogResult.OK) return;
            }
            var json = JsonConvert.SerializeObject(session.Cfg, Formatting.Indented);
            File.WriteAllText(path, json);
            Console.WriteLine(json);
        }
    }
}
