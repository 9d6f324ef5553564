using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CYLEREL.UI.Components;
using DevExpress.XtraGrid;
using Winforms.Plugins.Shared;

namespace FeeProgram.Tests
{
    /// <summary>Drives the program's screens and dialogs in a test: their fields, operators, grids and the modal forms they open.</summary>
    static class FormDriver
    {
        public static T Field<T>(object owner, string name)
        {
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        public static List<T> Rows<T>(Control owner)
        {
            for (var type = owner.GetType(); ; type = type.BaseType)
            {
                var grid = type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).FirstOrDefault(f => f.FieldType == typeof(GridControl));
                if (grid != null)
                    return (List<T>)((GridControl)grid.GetValue(owner)).DataSource ?? new List<T>();
            }
        }

        /// <summary>The control of that name inside the root.</summary>
        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        /// <summary>Presses the button of the dialog's operator with the name.</summary>
        public static void Save(Form form, string operation)
        {
            ((BasePopForm)form).Operators.Single(o => o.Name == operation).Button.PerformClick();
        }

        /// <summary>Clicks the operator (ribbon button of a screen, button of a dialog) with the name.</summary>
        public static void Click(object owner, string name)
        {
            var operators = owner is UserControlWithCallBack ? ((UserControlWithCallBack)owner).Operators : ((BasePopForm)owner).Operators;
            operators.Single(x => x.Name == name).Click(null, null);
        }

        public static void Wait(Func<bool> done)
        {
            for (int i = 0; i < 100 && !done(); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>A message box's text as the program gave it: the line breaks the box put in to fit the machine's fonts are left out.</summary>
        public static string MessageText(Form box)
        {
            return string.Join(" ", box.Controls.OfType<Label>().Select(l => l.Text.Replace("\n", "")));
        }

        /// <summary>The texts of the message boxes the action shows.</summary>
        public static List<string> Answer(Action action)
        {
            var dialogs = new Dialogs();
            using (dialogs)
                action();
            return dialogs.Messages;
        }

        /// <summary>
        /// Answers the modal forms an action opens: a message box is accepted (OK, Yes) and its text kept, another form is handed
        /// to the answer (none: left as it is) and then closed.
        /// </summary>
        public class Dialogs : IDisposable
        {
            private readonly Timer timer = new Timer { Interval = 30 };
            private readonly HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            public readonly List<string> Messages = new List<string>();

            public Dialogs(Action<Form> answer = null)
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && seen.Add(f)).ToList())
                    {
                        if (form is BasePopForm)
                        {
                            timer.Stop();
                            answer?.Invoke(form);
                            timer.Start();
                            if (form.Visible)
                                form.DialogResult = DialogResult.Cancel;
                        }
                        else
                        {
                            Messages.Add(MessageText(form));
                            if (form.AcceptButton != null)
                                form.AcceptButton.PerformClick();
                            else
                                form.DialogResult = DialogResult.Cancel;
                        }
                    }
                };
                timer.Start();
            }

            public void Dispose()
            {
                timer.Stop();
                timer.Dispose();
            }
        }
    }
}
