using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CyveVia;

namespace FenveNor.Tests
{
    /// <summary>Drives the program's forms: private handlers and fields, message boxes, the local store.</summary>
    static class Forms
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, Any).GetValue(form);
        }

        public static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, Any).Invoke(form, new object[] { null, null });
        }

        // Runs action; each window it opens (a dialog, a message box) is handed once to handle, which closes it.
        public static void Modal(Action action, Action<Form> handle)
        {
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Exception failure = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(seen.Add).ToList())
                {
                    try { handle(f); } catch (Exception ex) { failure = failure ?? ex; f.Close(); }
                }
            };
            timer.Start();
            try { action(); } finally { timer.Dispose(); }
            if (failure != null) throw new InvalidOperationException("failed in a window", failure);
        }

        // Runs action, answering every message box it shows; returns their texts.
        public static List<string> Answering(DialogResult answer, Action action)
        {
            List<string> texts = new List<string>();
            Modal(action, box =>
            {
                texts.Add((string)box.GetType().GetField("msgbox_text", Any).GetValue(box));
                box.DialogResult = answer;
            });
            return texts;
        }

        // Empties the local store (JalridorComTabaco.db) and returns it freshly opened.
        public static ServiceConfig EmptyStore()
        {
            File.Delete(new ServiceConfig().ConfigPath);
            return new ServiceConfig();
        }

        public static RegServer AddServer(ServiceConfig cfg, string server, string db, string password)
        {
            RegServer srv = new RegServer(cfg.ConfigPath) { Server = server, Login = "sa", Password = password, DB = db };
            srv.SaveConfig();
            return srv;
        }

        // A service installed in the service stand-in's folder, in the given state.
        public static void InstallService(string state)
        {
            string dir = Path.Combine(Path.GetTempPath(), "fenvenor-tests-services");
            Directory.CreateDirectory(dir);
            Environment.SetEnvironmentVariable("SERVICES_DIR", dir);
            string file = Path.Combine(dir, "JalridorTabacoComSrv");
            if (state == null) File.Delete(file); else File.WriteAllText(file, state);
        }

        public static string ServiceState()
        {
            return File.ReadAllText(Path.Combine(Environment.GetEnvironmentVariable("SERVICES_DIR"), "JalridorTabacoComSrv"));
        }
    }
}
