/*
 * Lets tests run code that shows modal boxes. A WinForms timer, created on the first Reset, ticks
 * every 50 ms even inside a modal loop. On each tick it records the text of each visible message
 * box and answers it from the queued Answers, or OK when none is left; it also types FileToOpen
 * into a file dialog. The assembly attribute turns off parallel runs, because this state and the
 * main window are static and shared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IMS.Tests
{
    /// <summary>
    /// 测试辅助：用窗体计时器关闭程序弹出的模式消息框，记下其文字，并按预设回答“是/否”
    /// </summary>
    static class Ui
    {
        public static readonly List<string> Messages = new List<string>();
        public static readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        public static string FileToOpen;   //文件对话框中要选择的文件
        /// <summary>
        /// Created once per thread on the first Reset and never stopped; its Tick runs on the
        /// message loop of the thread that created it.
        /// </summary>
        [ThreadStatic] static Timer timer;

        public static void Reset(params DialogResult[] answers)
        {
            // Clears all three before enqueuing, so answers or a file name from an earlier action
            // are never used for the next box.
            Messages.Clear();
            Answers.Clear();
            FileToOpen = null;
            foreach (DialogResult answer in answers)
            {
                Answers.Enqueue(answer);
            }
            if (timer == null)
            {
                timer = new Timer { Interval = 50 };
                timer.Tick += delegate { CloseMessageBoxes(); };
                timer.Start();
            }
        }

        static void CloseMessageBoxes()
        {
            foreach (Form frm in Application.OpenForms.Cast<Form>().ToList())
            {
                // A file dialog is answered only when a file name is set. The name is cleared at
                // once so a later tick does not fill the same dialog again.
                if (frm.GetType().Name == "DialogForm" && frm.Visible && FileToOpen != null)
                {
                    //Mono 的文件对话框：填入文件名后按“打开”
                    object dialog = Private(frm, "owner");
                    ((ComboBox)Private(dialog, "fileNameComboBox")).Text = FileToOpen;
                    FileToOpen = null;
                    ((Button)Private(dialog, "openSaveButton")).PerformClick();
                    continue;
                }
                // Any other form, or a box that is not yet visible, is left alone.
                if (frm.GetType().Name != "MessageBoxForm" || !frm.Visible)
                {
                    continue;
                }
                // Records the box text from the non-public msgbox_text field when it exists,
                // otherwise the window title.
                FieldInfo field = frm.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Messages.Add(field != null ? Convert.ToString(field.GetValue(frm)) : frm.Text);
                // Setting DialogResult ends the box's modal loop. Answers are used in the order
                // boxes appear: after Reset(No, No) the first two boxes get No and any later one
                // OK.
                frm.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.OK;
            }
        }

        static object Private(object obj, string strField)
        {
            // Walks up the base types because GetField with NonPublic does not return private
            // fields declared on a base class. Returns null when no class in the chain has the
            // field.
            for (Type t = obj.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo field = t.GetField(strField, BindingFlags.NonPublic | BindingFlags.Instance);
                if (field != null)
                {
                    return field.GetValue(obj);
                }
            }
            return null;
        }

        /// <summary>
        /// 让窗体处理完排队的消息
        /// </summary>
        public static void Pump()
        {
            // DoEvents runs five times, so messages posted while earlier ones are handled, such as
            // a form opened from a click handler, are processed too.
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
            }
        }
    }
}
