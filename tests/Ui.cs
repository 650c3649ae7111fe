using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Drives the program's windows from a test: runs the message loop, reaches the windows' own
    /// handlers and fields, and answers the dialogs they open.
    /// </summary>
    internal static class Ui
    {
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>Runs the message loop until <paramref name="done"/> holds, or fails after the timeout.</summary>
        public static void Pump(Func<bool> done, int seconds = 60)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>A field of the window (the designer's controls are private).</summary>
        public static T Field<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any);
                if (f != null) return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>Calls a method of the window, as its event wiring would.</summary>
        public static object Call(object owner, string name, params object[] args)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethods(Any).FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args.Length);
                if (m != null) return m.Invoke(owner, args);
            }
            throw new MissingMethodException(owner.GetType().Name, name);
        }

        /// <summary>
        /// While the result lives, every visible window of type <typeparamref name="TForm"/> that opens is
        /// recorded and closed with the answer's result (modal dialogs return it).
        /// </summary>
        public static Answerer<TForm> Answer<TForm>(Func<TForm, DialogResult> answer) where TForm : Form
        {
            return new Answerer<TForm>(answer);
        }

        public sealed class Answerer<TForm> : IDisposable where TForm : Form
        {
            private readonly Timer _timer = new Timer { Interval = 100 };
            public readonly List<TForm> Seen = new List<TForm>();

            public Answerer(Func<TForm, DialogResult> answer)
            {
                _timer.Tick += (s, e) =>
                {
                    foreach (TForm f in Application.OpenForms.OfType<TForm>().Where(f => f.Visible && !Seen.Contains(f)).ToList())
                    {
                        Seen.Add(f);
                        DialogResult r = answer(f);
                        if (f.Modal) f.DialogResult = r; else f.Close();
                    }
                };
                _timer.Start();
            }

            public void Dispose()
            {
                _timer.Dispose();
            }
        }
    }
}
