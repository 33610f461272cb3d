using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace privaza.Tests
{
    /// <summary>
    /// Answers the modal dialogs that a step opens: each new modal form is handed to the answer
    /// (which must close it) or, by default, closed; the forms are returned in the order shown.
    /// </summary>
    internal static class Dialogs
    {
        public static List<Form> Answer(Action step, Action<Form> answer = null)
        {
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var seen = new List<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (before.Contains(form) || seen.Contains(form) || !form.Visible || !form.Modal) continue;
                    seen.Add(form);
                    if (answer != null) answer(form); else form.Close();
                }
            };
            timer.Start();
            try { step(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        /// <summary>The named control of a form, found among its children at any depth.</summary>
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>Calls a form's private handler, as the control it is joined to would.</summary>
        public static void Invoke(object form, string handler, object sender = null)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(form, new[] { sender, EventArgs.Empty });
        }
    }
}
