using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ForexTradeCopier.Tests
{
    /// <summary>
    /// Acts as the user on the windows that open while a modal dialog runs on the test's thread:
    /// a WinForms timer ticks inside ShowDialog's message loop and hands each newly shown form
    /// to the handler once.
    /// </summary>
    internal sealed class FormDriver : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 50 };
        private readonly HashSet<Form> seen = new HashSet<Form>();

        public FormDriver(Action<Form> onShown)
        {
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    if (form.Visible && seen.Add(form))
                        // Posted, so a dialog the handler opens runs its loop outside this tick.
                        form.BeginInvoke(new MethodInvoker(() => onShown(form)));
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }

        public static T Field<T>(object owner, string name)
        {
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(name);
        }

        public static void Call(object owner, string method, params object[] args)
        {
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var found = type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance);
                if (found != null)
                {
                    found.Invoke(owner, args);
                    return;
                }
            }
            throw new MissingMethodException(method);
        }

        public static void Click(object owner, string button)
        {
            Field<Button>(owner, button).PerformClick();
        }

        /// <summary>The texts of the labels on a form, one a line.</summary>
        public static string TextOf(Control control)
        {
            return string.Join("\n", control.Controls.Cast<Control>()
                .Select(child => child is Label ? child.Text : TextOf(child))
                .Where(text => text.Length > 0));
        }
    }
}
