// Example: the first-run setup and login of the program, then one dialog whose opening screen is not among
// the program's files. Usage: OpenDialog.exe ClassName [json-argument ...]
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CYLEREL.UI.Components;
using BriroVan.SignalR;
using DevExpress.XtraEditors.Controls;
using DRAVOLIA.Fee.IBusiness.System.Classes;
using DRAVOLIA.Plugins.Host;
using Newtonsoft.Json;

namespace OpenDialog
{
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("usage: OpenDialog.exe ClassName [json-argument ...]");
                return 2;
            }
            log4net.Config.XmlConfigurator.Configure();
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CN");
            Application.EnableVisualStyles();
            Localizer.Active = new DRAVOLIA.Dev.Demo.LocalizationCHS();

            // The program's start: setup when not done yet, then the login form with all its checks.
            KeyValuePair<bool, string> init = ClientConfig.HasInit;
            if (!init.Key)
            {
                if (!string.IsNullOrWhiteSpace(init.Value))
                {
                    XtraMessage.Show(init.Value);
                    return 1;
                }
                var frmInit = new FrmInit();
                frmInit.ShowDialog();
                if (!frmInit.InitSuccess)
                    return 1;
            }
            int? code = null;
            var login = new FrmLoginNew();
            login.ValidateSuccess += (o, e) =>
            {
                login.Hide();
                code = Open(args[0], args.Skip(1).ToArray());
                login.Close();
            };
            login.ShowDialog();
            // A user whose phone was confirmed during login ends the login form with OK instead.
            if (code == null && login.DialogResult == DialogResult.OK)
                code = Open(args[0], args.Skip(1).ToArray());
            return code ?? 1;
        }

        /// <summary>Creates the named dialog from the JSON arguments, shows it and prints its result and its public state.</summary>
        static int Open(string className, string[] json)
        {
            var type = ProgramTypes().FirstOrDefault(t => t.Name == className && typeof(Control).IsAssignableFrom(t));
            if (type == null)
            {
                Console.WriteLine("no dialog or control named " + className);
                return 2;
            }
            // The first constructor with as many parameters whose types the arguments fit (no JSON member the type lacks).
            object[] values = null;
            var ctor = type.GetConstructors().FirstOrDefault(c => c.GetParameters().Length == json.Length && (values = Fit(c, json)) != null);
            if (ctor == null)
            {
                Console.WriteLine(className + " has no constructor with " + json.Length + " parameter(s) that fit");
                return 2;
            }
            // The main window, which grids that page on the UI thread look for (XtraGrid2): a window of this thread.
            var host = new Form();
            IntPtr window = host.Handle;
            System.Web.HttpRuntime.Cache["FormHost"] = host;
            var control = (Control)ctor.Invoke(values);
            // What the opening screen does when a dialog reports a save through CommitEvent: it reloads its list.
            var pop = control as BasePopForm;
            if (pop != null && pop.CommitEvent == null)
                pop.CommitEvent = () => Console.WriteLine("CommitEvent");
            var form = control as Form ?? new Form { Text = className, ClientSize = control.Size, Controls = { control } };
            if (!(control is Form))
                control.Dock = DockStyle.Fill;
            // The main window's push connection, which a bank collection run starts.
            SignalRUtils.Connection = SignalRUtils.Instance.GetConnection(AppLoginInfo.SysUser.Mobile ?? AppLoginInfo.SysUser.LoginName, AppLoginInfo.SysUser.Password);
            var result = form.ShowDialog();
            Console.WriteLine("DialogResult: " + result);
            foreach (var member in type.GetMembers(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                // Properties, fields, and what the parameterless Get... methods hand the caller (GetParkings, GetHouseNo ...).
                var m = member as MethodInfo;
                var value = member is PropertyInfo p && p.GetIndexParameters().Length == 0 ? p.GetValue(control)
                    : m != null && !m.IsSpecialName && m.Name.StartsWith("Get") && m.GetParameters().Length == 0 && m.ReturnType != typeof(void) ? m.Invoke(control, null) : (member as FieldInfo)?.GetValue(control);
                if (value != null && !(value is Component) && !(value is Delegate) && !value.GetType().Name.StartsWith("Lazy"))
                    Console.WriteLine(member.Name + ": " + JsonConvert.SerializeObject(value, new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore }));
            }
            form.Dispose();
            host.Dispose();
            // Windows left to the finalizers are let go while the display is still open.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            return 0;
        }

        static object[] Fit(ConstructorInfo ctor, string[] json)
        {
            try
            {
                var settings = new JsonSerializerSettings { MissingMemberHandling = MissingMemberHandling.Error };
                return ctor.GetParameters().Select((p, i) => JsonConvert.DeserializeObject(json[i], p.ParameterType, settings)).ToArray();
            }
            catch (JsonException)
            {
                return null;
            }
        }

        static IEnumerable<Type> ProgramTypes()
        {
            foreach (var file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "DRAVOLIA*.dll"))
            {
                Type[] types;
                try { types = Assembly.LoadFrom(file).GetTypes(); }
                catch (ReflectionTypeLoadException ex) { types = ex.Types.Where(t => t != null).ToArray(); }
                foreach (var t in types)
                    yield return t;
            }
        }
    }
}
