using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ReqestGen;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ReqestGen.Tests
{
    /// <summary>
    /// Drives Form1 as Main creates it: reads its controls and calls its handlers.
    /// </summary>
    static class FormDriver
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Where Form1 reads and writes "beside the exe": its own AppDomain.CurrentDomain.BaseDirectory
        /// followed by the file name. In the test host it may lack the trailing separator.
        /// </summary>
        public static readonly string Beside = AppDomain.CurrentDomain.BaseDirectory;

        public static string DataFile(string name)
        {
            return Path.Combine(Beside, "Data", name);
        }

        public static T Get<T>(this Form1 form, string name)
        {
            return (T)typeof(Form1).GetField(name, Members).GetValue(form);
        }

        public static string Text(this Form1 form, string name)
        {
            return form.Get<Control>(name).Text;
        }

        public static void Set(this Form1 form, string name, string text)
        {
            form.Get<Control>(name).Text = text;
        }

        public static object Call(this Form1 form, string method, params object[] args)
        {
            try
            {
                return typeof(Form1).GetMethod(method, Members).Invoke(form, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static void Press(this Form1 form, string button)
        {
            form.Call(button + "_Click", null, EventArgs.Empty);
        }

        /// <summary>
        /// A valid application of an employee of FKP, loaded the way button2 loads one.
        /// </summary>
        public static Form1 ValidForm()
        {
            Form1 form = new Form1(new string[0]);
            form.Call("LoadData", DataFile("ivanov.xml"));
            return form;
        }
    }
}
