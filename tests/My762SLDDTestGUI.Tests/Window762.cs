/*
 * Provides test helpers for Form762. Start resets the Aardvark API to an attached adapter with a
 * new Board762, clears Dialogs and shows a new form. Extension methods then find controls by name,
 * drive them as a user would, call private members by reflection and read Board762 memory
 * big-endian. A WinForms timer, made once and kept in a static field, closes message boxes every
 * 50 ms and records their captions; it ticks only while a message loop runs, as inside a modal box
 * or Application.DoEvents. Test parallelization is turned off because this state is shared.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using My762SLDDTestGUI;
using Stubs;
using TotalPhase;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace My762SLDDTestGUI.Tests
{
    /// <summary>
    /// Starts Form762 as Program does, with a new 762 on the Aardvark stand-in's bus, and reaches
    /// its controls by name. Message boxes that come up are closed and their captions kept.
    /// </summary>
    static class Window762
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Captions are kept in the order the boxes were closed, and each Start clears them.
        /// </summary>
        public static readonly List<string> Dialogs = new List<string>();
        static Timer dialogCloser;

        public static Form762 Start()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            AardvarkApi.Attached = true;
            AardvarkApi.Board = new Board762();
            Dialogs.Clear();
            // The timer and its handler are made only once, so repeated Start calls never add a
            // second handler.
            if (dialogCloser == null)
            {
                dialogCloser = new Timer { Interval = 50 };
                dialogCloser.Tick += delegate
                {
                    // The filter keeps forms whose type is declared inside MessageBox. ToList
                    // takes a copy first, because Close changes OpenForms during the loop.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().DeclaringType == typeof(MessageBox)).ToList())
                    {
                        Dialogs.Add(box.Text);
                        box.Close();
                    }
                };
            }
            dialogCloser.Start();
            Form762 form = new Form762();
            form.Show();
            // DoEvents runs the messages queued by Show before the test reads the window.
            Application.DoEvents();
            return form;
        }

        public static Form762 StartOpen()
        {
            Form762 form = Start();
            form.Press("COM_I2CButton");
            return form;
        }

        public static byte[] BoardMemory { get { return AardvarkApi.Board.Memory; } }

        public static T Get<T>(this Form form, string name) where T : Control
        {
            // The search covers nested containers, and Single throws if the name matches no
            // control or more than one.
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Press(this Form form, string name)
        {
            Control control = form.Get<Control>(name);
            control.Focus();
            if (control is Button)
            {
                ((Button)control).PerformClick();
            }
            else
            {
                // Controls other than buttons have no PerformClick, so their protected OnClick is
                // invoked by reflection.
                control.GetType().GetMethod("OnClick", Private).Invoke(control, new object[] { EventArgs.Empty });
            }
            Application.DoEvents();
        }

        public static void Type(this Form form, string name, string text)
        {
            TextBox box = form.Get<TextBox>(name);
            box.Focus();
            box.Text = text;
            // Leaving the box runs its Leave check as a user's next click does.
            box.GetType().GetMethod("OnLeave", Private).Invoke(box, new object[] { EventArgs.Empty });
        }

        public static void Key(this Form form, Keys key)
        {
            // Calling the form's protected OnKeyDown raises its KeyDown handlers as a key press on
            // the active form would.
            form.GetType().GetMethod("OnKeyDown", Private).Invoke(form, new object[] { new KeyEventArgs(key) });
            Application.DoEvents();
        }

        public static void Check(this Form form, string name, bool value = true)
        {
            ButtonBase box = form.Get<ButtonBase>(name);
            // RadioButton and CheckBox share ButtonBase but each declares its own Checked, hence
            // the two casts.
            if (box is RadioButton)
            {
                ((RadioButton)box).Checked = value;
            }
            else
            {
                ((CheckBox)box).Checked = value;
            }
        }

        public static string Text(this Form form, string name)
        {
            return form.Get<Control>(name).Text;
        }

        public static object Field(this Form762 form, string name)
        {
            return typeof(Form762).GetField(name, Private).GetValue(form);
        }

        public static object Call(this Form762 form, string method, params object[] args)
        {
            // Each argument's runtime type picks the overload, so arguments must be non-null, and
            // a cast to ValueType still finds an int parameter.
            return typeof(Form762).GetMethod(method, Private | BindingFlags.Public, null, args.Select(a => a.GetType()).ToArray(), null).Invoke(form, args);
        }

        public static void Tick(this Form762 form, string timer)
        {
            // Timer handlers are found by the name timer + "_Tick" and called with the form as
            // sender.
            form.Call(timer + "_Tick", form, EventArgs.Empty);
            Application.DoEvents();
        }

        public static FormMaintenance Maintenance(this Form762 form)
        {
            return (FormMaintenance)form.Field("MaintenanceForm");
        }

        public static int Word(int address)
        {
            // Two bytes big-endian: 0x01 then 0x02 gives 258.
            return (BoardMemory[address] << 8) | BoardMemory[address + 1];
        }

        public static long Long(int address)
        {
            // Four bytes big-endian as an unsigned 32-bit value held in a long: all 0xFF gives
            // 4294967295.
            return ((long)BoardMemory[address] << 24) | ((long)BoardMemory[address + 1] << 16) | ((long)BoardMemory[address + 2] << 8) | BoardMemory[address + 3];
        }
    }
}
