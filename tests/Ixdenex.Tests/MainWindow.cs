using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Ixdenex.app;
using Ixdenex.app.UserControls;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas.Manager;
using Xunit;

namespace Ixdenex.Tests
{
    /// <summary>
    /// The main window as Program.Main starts it, on its own STA thread under Xvfb, once for the
    /// whole run. Tests that use it belong to the "Device stand-in" collection, so the stand-in is
    /// up and the link settings point at it before the window opens the link.
    /// </summary>
    public static class MainWindow
    {
        private static MainForm form;
        private static Thread ui;

        public static MainForm Main
        {
            get
            {
                if (form == null)
                {
                    ManualResetEventSlim ready = new ManualResetEventSlim();
                    ui = new Thread(() =>
                    {
                        Application.Idle += (s, e) =>
                        {
                            form = form ?? Application.OpenForms.OfType<MainForm>().FirstOrDefault();
                            ready.Set();
                        };
                        typeof(MainForm).Assembly.EntryPoint.Invoke(null, null);
                    });
                    ui.IsBackground = true;
                    ui.SetApartmentState(ApartmentState.STA);
                    ui.Start();
                    Assert.True(ready.Wait(60000), "the main window did not start");
                }
                return form;
            }
        }

        /// <summary>
        /// Makes a device of the stand-in's model (408D: 4 in, 8 out, type 1) current, adding it
        /// through File › Add Device when none is listed, then searches and logs in through the
        /// login view as a user does; returns once the device is online.
        /// </summary>
        public static void Connect(string account = "admin", string pin = "1234")
        {
            DeviceMode device = Ui(() => DeviceList().Controls.OfType<DeviceMode>().FirstOrDefault(d => d.recContent == "408D")) ?? AddDevice("408D");
            Call(device, "DeviceMode_Click", device, EventArgs.Empty);
            if (Ui(() => device.isOnline))
            {
                return;
            }
            // The link tests log in to the stand-in without a thumbnail; a login here starts offline.
            Ui(() => DevManager.keyValuePairs_OnlineList.Clear());
            LogIn(account, pin);
            WaitFor(() => device.isOnline, "the login");
        }

        /// <summary>Searches on the login view and logs in to the row found, as a user does.</summary>
        public static void LogIn(string account, string pin)
        {
            LoginView login = UserControlBaseBackground.loginView;
            Panel rows = Field<Panel>(login, "panel_deviceList");
            Call(login, "Pic_MouseDown", null, null);
            WaitFor(() => rows.Controls.Cast<Control>().Any(c => c.Visible), "the search reply");
            Ui(() =>
            {
                Control row = rows.Controls.Cast<Control>().First(c => c.Visible);
                Call(row, "DeviceMode2_DoubleClick", row, EventArgs.Empty);
                Field<TextBox>(login, "txt_name").Text = account;
                Field<TextBox>(login, "txt_pwd").Text = pin;
                Call(login, "Btn_ok_Click", null, EventArgs.Empty);
            });
        }

        /// <summary>The left device list.</summary>
        public static Panel DeviceList()
        {
            return Field<SplitContainer>(Main, "splitContainerEx1").Panel1;
        }

        /// <summary>Adds a device of the model through File › Add Device and makes its thumbnail current.</summary>
        public static DeviceMode AddDevice(string model)
        {
            Panel list = DeviceList();
            int count = Ui(() => list.Controls.Count);
            Ui(() => Field<ToolStripMenuItem>(Main, "menu_file_add").DropDownItems[model].PerformClick());
            WaitFor(() => list.Controls.Count > count, "the added device");
            DeviceMode device = Ui(() => (DeviceMode)list.Controls[count]);
            Call(device, "DeviceMode_Click", device, EventArgs.Empty);
            return device;
        }

        public static bool Online()
        {
            bool online;
            return DevManager.keyValuePairs_OnlineList.TryGetValue("127.0.0.1", out online) && online;
        }

        /// <summary>A string of the program's current string table.</summary>
        public static string Text(string key)
        {
            return BaseView.g_rs_man.GetString(key, BaseView.g_cul);
        }

        /// <summary>Clicks a control as the mouse does.</summary>
        public static void Click(Control control)
        {
            Call(control, "OnClick", EventArgs.Empty);
        }

        /// <summary>Opens the view's right-click menu and picks an item.</summary>
        public static void Menu(Control view, string item)
        {
            Ui(() =>
            {
                view.ContextMenuStrip.Show(view, new System.Drawing.Point(20, 20));
                view.ContextMenuStrip.Items[item].PerformClick();
            });
        }

        /// <summary>Opens the view of a flow-bar block by a click on the block.</summary>
        public static T Open<T>(string key) where T : Control
        {
            FlowView flow = Field<FlowView>(Main, "flowView");
            Call(flow, "Block_MouseDown", Ui(() => flow.Controls[key]), new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            T view = (T)BaseConfigView.keyValuePairs_Add_FlowView[key];
            Assert.True(Ui(() => view.Visible), key + " shows its view");
            return view;
        }

        /// <summary>The strip of a channel in the input or output strip panel.</summary>
        public static T Strip<T>(string panel, int channel) where T : Control
        {
            return Ui(() => Field<Panel>(Main, panel).Controls.OfType<T>().Single(s => (int)s.Tag == channel));
        }

        /// <summary>Types a path into the open file dialog (Mono's own form) and presses its Open/Save button.</summary>
        public static void ChooseFile(string path)
        {
            Form dialog = null;
            WaitFor(() => (dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible)) != null, "the file dialog");
            object owner = Field<object>(dialog, "owner");
            Ui(() =>
            {
                Field<ComboBox>(owner, "fileNameComboBox").Text = path;
                Field<Button>(owner, "openSaveButton").PerformClick();
            });
        }

        /// <summary>Ends the window's message loop, so the run can end (called by the stand-in fixture).</summary>
        public static void Stop()
        {
            form?.Invoke((Action)Application.ExitThread);
            // A loop left running keeps the test domain from unloading, and the run never ends.
            if (ui != null && !ui.Join(10000))
            {
                ui.Abort();
            }
        }

        /// <summary>Runs on the window's thread and waits for it.</summary>
        public static void Ui(Action action)
        {
            Main.Invoke(action);
        }

        public static T Ui<T>(Func<T> func)
        {
            return (T)Main.Invoke(func);
        }

        /// <summary>Runs on the window's thread without waiting: for actions that open a modal dialog.</summary>
        public static void Post(Action action)
        {
            Main.BeginInvoke(action);
        }

        /// <summary>A field of a form or control, by name, whatever its access.</summary>
        public static T Field<T>(object owner, string name)
        {
            Type type = owner as Type ?? owner.GetType();
            for (; type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null)
                {
                    return (T)field.GetValue(owner is Type ? null : owner);
                }
            }
            throw new MissingFieldException(name);
        }

        /// <summary>Calls a method of a form or control, by name, whatever its access, on the window's thread.</summary>
        public static object Call(object owner, string name, params object[] args)
        {
            return Ui(() => owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(owner, args));
        }

        /// <summary>Waits until the condition, read on the window's thread, holds (fails after the timeout).</summary>
        public static void WaitFor(Func<bool> condition, string what, int milliseconds = 8000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!Ui(condition))
            {
                Assert.True(DateTime.Now < end, "timed out waiting for " + what);
                Thread.Sleep(50);
            }
        }

        /// <summary>Waits for an open form of type T other than the main window and returns it.</summary>
        public static T Dialog<T>(int milliseconds = 8000) where T : Form
        {
            T dialog = null;
            WaitFor(() => (dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible)) != null, typeof(T).Name, milliseconds);
            return dialog;
        }
    }
}
