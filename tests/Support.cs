// Helpers of the tests: the main window as Program joins it, its private members, and answers to
// the modal dialogs that the program opens, so that no test waits on one.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GALDELIO.Protomat.ATE;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GALDELIO.Protomat.ATE.Tests
{
    internal sealed class MainWindow : IDisposable
    {
        private readonly System.Threading.Timer myTimer;
        private readonly Queue<string> myAnswers = new Queue<string>();
        private readonly List<Form> myAnswered = new List<Form>();

        public readonly FormMain Form = new FormMain();
        public readonly UIController Controller;
        /// <summary>
        /// The titles of the dialogs shown, in order.
        /// </summary>
        public readonly List<string> Dialogs = new List<string>();

        public MainWindow(bool theIsShown = true)
        {
            Controller = new UIController(Form);
            // Mono fires no WinForms timer in a dialog that DoEvents opened: the answers come as
            // calls that another thread posts to the window's thread.
            myTimer = new System.Threading.Timer(aState => post(), null, 50, 50);
            if (theIsShown)
            {
                Show();
            }
        }

        public void Show()
        {
            Form.Show();
            Pump();
        }

        public static T Get<T>(object theOwner, string theName)
        {
            for (Type aType = theOwner.GetType(); aType != null; aType = aType.BaseType)
            {
                FieldInfo aField = aType.GetField(theName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (aField != null)
                {
                    return (T)aField.GetValue(theOwner);
                }
            }
            throw new MissingFieldException(theOwner.GetType().Name, theName);
        }

        public T Get<T>(string theName)
        {
            return Get<T>(Form, theName);
        }

        public static object Call(object theOwner, string theName, params object[] theArgs)
        {
            return theOwner.GetType().GetMethod(theName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(theOwner, theArgs);
        }

        /// <summary>
        /// Clicks a menu item or tool button of the window, answering the dialogs that it opens in
        /// turn: a button's text, or for a file dialog the file's path.
        /// </summary>
        public void Click(ToolStripItem theItem, params string[] theAnswers)
        {
            foreach (string aAnswer in theAnswers)
            {
                myAnswers.Enqueue(aAnswer);
            }
            theItem.PerformClick();
            Pump();
            Assert.Empty(myAnswers);
        }

        public void Click(string theItemName, params string[] theAnswers)
        {
            Click(Get<ToolStripItem>(theItemName), theAnswers);
        }

        public static void Pump()
        {
            for (int i = 0; i < 5; ++i)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private void post()
        {
            try
            {
                Form.BeginInvoke(new MethodInvoker(answer));
            }
            catch (Exception)
            {
                // The window is gone.
            }
        }

        /// <summary>
        /// Answers a modal dialog as the test asked, or with Cancel, else its last button, where
        /// it asked nothing.
        /// </summary>
        private void answer()
        {
            foreach (Form aDialog in new ArrayList(Application.OpenForms))
            {
                if (!aDialog.Modal || !aDialog.Visible || myAnswered.Contains(aDialog))
                {
                    continue;
                }
                myAnswered.Add(aDialog);
                Dialogs.Add(aDialog.Text);
                List<Control> aControls = aDialog.Controls.Cast<Control>().ToList();
                List<Button> aButtons = aControls.OfType<Button>().Where(aButton => aButton.Visible).ToList();
                string aAnswer = myAnswers.Count > 0 ? myAnswers.Dequeue() : (aButtons.FirstOrDefault(aButton => aButton.Text == "Cancel") ?? aButtons.Last()).Text;
                if (Path.IsPathRooted(aAnswer))
                {
                    Label aLabel = aControls.OfType<Label>().First(aControl => aControl.Text == "File name:");
                    aControls.OfType<ComboBox>().First(aControl => aControl.Top == aLabel.Top).Text = aAnswer;
                    aAnswer = aDialog.Text == "Open" ? "Open" : "Save";
                }
                aButtons.First(aButton => aButton.Text == aAnswer).PerformClick();
            }
        }

        public void Dispose()
        {
            using (ManualResetEvent aDone = new ManualResetEvent(false))
            {
                myTimer.Dispose(aDone);
                aDone.WaitOne();
            }
            Form.Dispose();
        }
    }
}
