using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Mileria.GXW3.BusinessRule.UnitTool.IUnitToolCommonOperationControllerFXV;
using Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurningTypeFXV;

namespace TempTurning.Tests
{
    /// <summary>
    /// Drives the dialog as the host and a user do: one UI thread for every test, modal boxes
    /// answered when they open, private handlers called by name.
    /// </summary>
    internal static class Ui
    {
        private static readonly BlockingCollection<Action> s_queue = new BlockingCollection<Action>();
        private static readonly List<Form> s_modals = new List<Form>();

        static Ui()
        {
            Thread thread = new Thread(() => { foreach (Action action in s_queue.GetConsumingEnumerable()) action(); });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>Runs a test body on the UI thread and rethrows what it throws.</summary>
        public static void Run(Action body)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                s_queue.Add(() =>
                {
                    try { body(); }
                    catch (Exception e) { error = e; }
                    finally
                    {
                        // Closed modal forms are disposed here too: left to the finalizer, they would
                        // be disposed after the display is gone.
                        foreach (Form form in Application.OpenForms.Cast<Form>().Concat(s_modals).ToList()) form.Dispose();
                        s_modals.Clear();
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                        done.Set();
                    }
                });
                done.Wait();
            }
            if (error != null)
            {
                throw new Exception(error.Message, error);
            }
        }

        /// <summary>Opens the tool on the simulated module the way the example does, and waits for the first monitor tick.</summary>
        public static TempTurningDlg Open()
        {
            UnitToolCommonOperationControllerFXV.NextSelectAnswer = 0;
            TempTurningDlg dlg = new TempTurningDlg();
            if (!dlg.Initialize())
            {
                throw new InvalidOperationException("Initialize failed");
            }
            dlg.Show();
            PumpUntil(() => null != dlg.m_c1FlexGrid_MonStatus[2, 2]);
            return dlg;
        }

        /// <summary>Processes window messages for a while.</summary>
        public static void Pump(double seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            while (DateTime.Now < end);
        }

        /// <summary>Processes window messages until the condition holds (at most 10 s).</summary>
        public static void PumpUntil(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Answers the next modal form that opens; the answer must close it. Returns the texts
        /// seen on it, filled in once it has opened.
        /// </summary>
        public static List<string> Answer(Action<Form> answer)
        {
            List<string> seen = new List<string>();
            HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => !before.Contains(f) && f.Visible);
                if (modal == null)
                {
                    return;
                }
                timer.Stop();
                s_modals.Add(modal);
                seen.Add(modal.Text);
                seen.AddRange(All<Control>(modal).Select(c => c.Text));
                // A message box draws its text itself and keeps it in a field.
                seen.AddRange(modal.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(modal)));
                answer(modal);
            };
            timer.Start();
            return seen;
        }

        /// <summary>Answers the next message box with that button.</summary>
        public static List<string> Reply(DialogResult result)
        {
            return Answer(f => f.DialogResult = result);
        }

        /// <summary>Answers the next file dialog with that path.</summary>
        public static List<string> ChooseFile(string path)
        {
            return Answer(f =>
            {
                ComboBox name = All<ComboBox>(f).First(c => c.Text == "Output.csv");
                name.Text = path;
                All<Button>(f).First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            });
        }

        /// <summary>Every control under the root of that type.</summary>
        public static IEnumerable<T> All<T>(Control root) where T : Control
        {
            foreach (Control child in root.Controls)
            {
                if (child is T)
                {
                    yield return (T)child;
                }
                foreach (T inner in All<T>(child))
                {
                    yield return inner;
                }
            }
        }

        /// <summary>Calls a method by name, private ones too.</summary>
        public static object Call(object target, string name, params object[] args)
        {
            MethodInfo method = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(m => m.Name == name && m.GetParameters().Length == args.Length);
            try
            {
                return method.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>Clicks a menu item or button handler by name.</summary>
        public static void Click(object target, string handler)
        {
            Call(target, handler, null, EventArgs.Empty);
        }

        /// <summary>Reads a field by name, private ones too.</summary>
        public static T Get<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>Reads words of the simulated module through a link of its own.</summary>
        public static short Word(uint address)
        {
            short[] data = new short[1];
            Module().ReadBufferMemory(address, data);
            return data[0];
        }

        /// <summary>Writes a word of the simulated module through a link of its own.</summary>
        public static void SetWord(uint address, short value)
        {
            Module().WriteBufferMemory(address, new short[] { value });
        }

        /// <summary>Sets a Y of the simulated module through a link of its own.</summary>
        public static void SetY(uint number, bool on)
        {
            Module().WriteY(number, on);
        }

        private static UnitToolCommonOperationControllerFXV Module()
        {
            UnitToolCommonOperationControllerFXV link = new UnitToolCommonOperationControllerFXV();
            link.Connect(0);
            return link;
        }
    }
}
