using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AppLib;
using DataBaseLib;

namespace PeldeNex.Inventaires.Tests
{
    /// <summary>What the tests share: a row of the open folder, the private parts of forms, modal windows answered.</summary>
    static class Helpers
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>Adds a row of the open folder with these field/value pairs and returns its Id.</summary>
        public static int Row(string table, params object[] fields)
        {
            int id = DB.Tools.AddNewEmptyRecord(table);
            DB.Direct.SetField(table, "Id_File", id, AppData.Id_File);
            for (int i = 0; i < fields.Length; i += 2) DB.Direct.SetField(table, (string)fields[i], id, fields[i + 1]);
            return id;
        }

        /// <summary>A private field of o or of its base classes.</summary>
        public static T Field<T>(object o, string name) => (T)Member(o, t => t.GetField(name, Private)).GetValue(o);

        /// <summary>Runs a private method; an event handler gets (null, EventArgs.Empty) unless args are given.</summary>
        public static void Call(object o, string method, params object[] args)
        {
            MethodInfo m = Member(o, t => t.GetMethod(method, Private));
            m.Invoke(o, m.GetParameters().Length == 0 ? null : args.Length == 0 ? new object[] { null, EventArgs.Empty } : args);
        }

        static M Member<M>(object o, Func<Type, M> find) where M : class
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
                if (find(t) is M m) return m;
            throw new MissingMemberException(o.GetType().Name);
        }

        /// <summary>Clicks a control as the user would (its Click event).</summary>
        public static void Press(Control c) => typeof(Control).GetMethod("OnClick", Private).Invoke(c, new object[] { EventArgs.Empty });

        /// <summary>
        /// Runs action while answering the modal windows it opens: each is given to answer (from the
        /// message loop, so it may open windows too) or closed when there is none; a message box is
        /// closed unless answerBoxes. A window still open after 10 s is closed, so no test hangs.
        /// Returns the types of the windows, in order.
        /// </summary>
        public static List<string> Run(Action action, Action<Form> answer = null, bool answerBoxes = false)
        {
            List<string> shown = new List<string>();
            Dictionary<Form, DateTime> seen = new Dictionary<Form, DateTime>();
            using (Timer t = new Timer { Interval = 50 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        if (seen.ContainsKey(f))
                        {
                            if (DateTime.Now - seen[f] > TimeSpan.FromSeconds(10)) f.Close();
                            continue;
                        }
                        seen[f] = DateTime.Now;
                        shown.Add(f.GetType().Name);
                        bool box = f.GetType().Name == "MessageBoxForm";
                        f.BeginInvoke(new Action(() => { if (answer == null || (box && !answerBoxes)) f.Close(); else answer(f); }));
                    }
                };
                t.Start();
                action();
                t.Stop();
            }
            return shown;
        }

        /// <summary>The item pane as fMain sets it up, on no item.</summary>
        public static Components.EnterItemCtrl Pane()
        {
            Components.EnterItemCtrl pane = new Components.EnterItemCtrl { OrderBy = "[ITEM].[Code], [ITEM].[Title]" };
            pane.DataInitialization();
            return pane;
        }

        /// <summary>A header node (by its tag) of the main tree.</summary>
        public static TreeNode Header(Components.MainTreeCtrl main, string tag) =>
            ((TreeView)main.Controls.Find("TreeView", true).Single()).Nodes.Cast<TreeNode>().Single(n => (string)n.Tag == tag);

        /// <summary>Answers Yes in a question box.</summary>
        public static void Yes(Form box) => box.DialogResult = DialogResult.Yes;
    }
}
