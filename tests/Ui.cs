using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    // Drives the programs' own handlers the way a click does, and answers the message boxes they open.
    static class Ui
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, All).SetValue(o, value);
        }

        // Calls a handler and returns the caption and text of each message box it showed, closing each.
        public static List<string> Click(object form, string handler, object sender = null)
        {
            List<string> boxes = new List<string>();
            Timer closer = new Timer { Interval = 100 };
            closer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().Name != "MessageBoxForm") continue;
                    string text = f.Text;
                    foreach (FieldInfo fi in f.GetType().GetFields(All))
                        if (fi.FieldType == typeof(string) && fi.DeclaringType == f.GetType())
                            text += "|" + fi.GetValue(f);
                    boxes.Add(text);
                    f.Close();
                }
            };
            closer.Start();
            try
            {
                form.GetType().GetMethod(handler, All).Invoke(form, new object[] { sender ?? form, EventArgs.Empty });
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
            finally
            {
                closer.Stop();
                closer.Dispose();
            }
            return boxes;
        }
    }
}
