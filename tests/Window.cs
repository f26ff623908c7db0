using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Drivers.BACNet.Client;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Caldelio.Tests
{
    /// <summary>
    /// The real window on the stand-in controller, run on a UI thread of its own and driven
    /// through its controls.
    /// </summary>
    internal sealed class Window : IDisposable
    {
        public const uint Device = 1001;
        public readonly StandInController Controller;
        public readonly BacnetClient Client;
        public FormUB200 Form;
        private readonly Thread ui;

        /// <summary>
        /// Joins client, stand-in, device and form as the start does; setup changes the stand-in
        /// before the window opens.
        /// </summary>
        public Window(Action<Window> setup = null, string dataFile = "controller.txt")
        {
            Controller = new StandInController(dataFile);
            Client = new BacnetClient();
            Client.NetworkLayer = Controller;
            setup?.Invoke(this);
            BacnetDevice device = new BacnetDevice();
            device.DeviceInstance = Device;
            ui = Open(() => Application.Run(new FormUB200(device, Client)));
        }

        /// <summary>
        /// Opens the window through the start itself.
        /// </summary>
        public Window(string dataFile)
        {
            ui = Open(() => Form_Main.FormMain.Main(new[] { dataFile, Device.ToString() }));
        }

        private Thread Open(ThreadStart run)
        {
            Thread thread = new Thread(run);
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Form = WaitFor(() => Application.OpenForms.OfType<FormUB200>().FirstOrDefault(f => f.IsHandleCreated && !f.IsDisposed));
            // The load is over once the reading timer, started at its end, has filled the status.
            WaitFor(() => Get<TextBox>("TbPIDHeat").Text != "");
            return thread;
        }

        public static T WaitFor<T>(Func<T> found, int seconds = 20)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (true)
            {
                try
                {
                    T value = found();
                    if (value != null && !value.Equals(false))
                    {
                        return value;
                    }
                }
                catch (InvalidOperationException)
                {
                }
                if (DateTime.Now > end)
                {
                    throw new TimeoutException();
                }
                Thread.Sleep(50);
            }
        }

        public void Ui(Action action)
        {
            Form.Invoke(action);
        }

        public T Ui<T>(Func<T> func)
        {
            return (T)Form.Invoke(func);
        }

        /// <summary>
        /// Starts an action that raises a message box, without waiting for it.
        /// </summary>
        public void Begin(Action action)
        {
            Form.BeginInvoke(action);
        }

        /// <summary>
        /// Sends a key to the focused control as the message loop does, through the form's key
        /// preview first; begin does not wait, for keys that raise a message box.
        /// </summary>
        public void Press(Keys key, bool begin = false)
        {
            Action send = () =>
            {
                Control focused = Form.ActiveControl;
                while (focused is ContainerControl && ((ContainerControl)focused).ActiveControl != null)
                {
                    focused = ((ContainerControl)focused).ActiveControl;
                }
                Message message = Message.Create(focused.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
                object[] args = { message };
                typeof(Control).GetMethod("ProcessKeyMessage", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(focused, args);
            };
            if (begin)
            {
                Begin(send);
            }
            else
            {
                Ui(send);
            }
        }

        public T Get<T>(string name) where T : Control
        {
            return Ui(() => (T)Form.Controls.Find(name, true).Single());
        }

        public ToolStripItem Item(string name)
        {
            return Ui(() => ((ToolStripMenuItem)Form.MainMenuStrip.Items[0]).DropDownItems.Cast<ToolStripItem>().Concat(Get<StatusStrip>("statusStrip1").Items.Cast<ToolStripItem>()).Single(i => i.Name == name));
        }

        public string Text(string name)
        {
            return Ui(() => Form.Controls.Find(name, true).Single().Text);
        }

        /// <summary>
        /// Waits for a control's text, as a handler that resumes after a message box sets it.
        /// </summary>
        public void Expect(string name, string text)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (Text(name) != text && DateTime.Now < end)
            {
                Thread.Sleep(50);
            }
            Xunit.Assert.Equal(text, Text(name));
        }

        public bool Checked(string name)
        {
            return Ui(() =>
            {
                Control control = Form.Controls.Find(name, true).Single();
                return control is CheckBox ? ((CheckBox)control).Checked : ((RadioButton)control).Checked;
            });
        }

        /// <summary>
        /// Ticks or unticks a box, or picks a radio button, as a click does.
        /// </summary>
        public void Check(string name, bool value = true)
        {
            Ui(() =>
            {
                Control control = Form.Controls.Find(name, true).Single();
                if (control is CheckBox)
                {
                    ((CheckBox)control).Checked = value;
                }
                else
                {
                    ((RadioButton)control).Checked = value;
                }
            });
        }

        /// <summary>
        /// Gives a box the focus, as a click on it does, and types its text.
        /// </summary>
        public void Type(string name, string text)
        {
            Ui(() => Get<TextBox>(name).Focus());
            Ui(() => Get<TextBox>(name).Text = text);
        }

        public void Select(int page)
        {
            Ui(() => Get<TabControl>("tabControl1").SelectedIndex = page);
        }

        /// <summary>
        /// Answers the message box with this caption, from whichever thread raised it.
        /// </summary>
        public static void Answer(string caption, DialogResult result)
        {
            Form box = WaitFor(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == caption && !(f is FormUB200)));
            box.Invoke(new Action(() => box.DialogResult = result));
            WaitFor(() => !Application.OpenForms.Cast<Form>().Contains(box));
        }

        /// <summary>
        /// A copy of the stand-in's data file with one line replaced.
        /// </summary>
        public static string Data(string line, string replacement)
        {
            string file = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllText(file, System.IO.File.ReadAllText("controller.txt").Replace(line + "\n", replacement + "\n"));
            return file;
        }

        public object Value(BacnetObject type, uint instance)
        {
            return Controller.Read(Device, Helpers.GetObjectId(type, instance), BacnetProperty.PRESENT_VALUE);
        }

        public void Set(BacnetObject type, uint instance, double value)
        {
            Controller.Write(Device, Helpers.GetObjectId(type, instance), BacnetProperty.PRESENT_VALUE, value);
        }

        public void Dispose()
        {
            if (!Form.IsDisposed)
            {
                Form.BeginInvoke(new Action(Form.Close));
            }
            ui.Join(20000);
        }
    }
}
