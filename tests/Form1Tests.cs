/*
 * Drives the real Form1 through its buttons, combo box, radio buttons and grids, and checks the
 * message box texts, grid rows and lamp colours it produces. Each test gets a fresh window from
 * the constructor, and Dispose stops node 1's input reports and closes the window, which switches
 * node 1's outputs off. Answer runs any action that may show modal boxes and collects their texts,
 * and Click wraps it for buttons. OpenPort searches, lists the modules and opens a port. Pump
 * keeps timer2 ticking while a test waits for node 1's 0x181 reports, which come every 1000 ms
 * once the report timer is written.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Each test opens a window of its own.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CAN_2055C_demo.Tests
{
    /// <summary>
    /// Works the real Form1 as a user would, on the bench behind VxCAN_DotNET: the converter's
    /// CAN port with node 1 on its bus, each digital input wired to the output of the same number.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        readonly Form1 form = new Form1();

        public Form1Tests()
        {
            form.Show();
            // Lets the shown window process its pending messages before a test starts clicking.
            Application.DoEvents();
        }

        // Leaves node 1 as the next test expects it: reports stopped and, as the window closes,
        // outputs off.
        public void Dispose()
        {
            if (form.IsDisposed)
                return;
            // Index 0 is node 1, so the stop message and the outputs-off write on close go to
            // 0x601.
            Get<ComboBox>("comboBox1").SelectedIndex = 0;
            Click("Btn_SendStopMsg");
            // Closing can show a message box, so it runs inside Answer to keep the test from
            // blocking.
            Answer(form.Close);
        }

        T Get<T>(string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Runs the action and returns the text of each message box it shows, closing each one as
        /// a user would. The timer ticks inside the message box's modal loop.
        /// </summary>
        static List<String> Answer(Action action)
        {
            List<String> texts = new List<String>();
            using (Timer timer = new Timer { Interval = 20 })
            {
                timer.Tick += (sender, e) =>
                {
                    // ToList copies the open forms first, because closing a box while enumerating
                    // OpenForms would change the collection. Any form other than Form1 is taken as
                    // a message box.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => !(f is Form1)).ToList())
                    {
                        // Reads the message box's private msgbox_text field through reflection.
                        texts.Add((String)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        box.Close();
                    }
                };
                timer.Start();
                // When the action shows no box, the list comes back empty. The timer is disposed
                // once the action returns.
                action();
            }
            return texts;
        }

        List<String> Click(string button)
        {
            return Answer(Get<Button>(button).PerformClick);
        }

        /// <summary>Pumps the window's messages, so timer2 ticks, until done is true or ms pass.</summary>
        static void Pump(int ms, Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // With a done that is always false, this waits the full ms and only proves that
            // nothing arrived.
            while (!done() && watch.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        List<String> OpenPort(int row = 0)
        {
            DataGridView modules = Get<DataGridView>("dataGridView1");
            Click("Btn_SearchModule");
            Click("Btn_GetModuleList");
            // Row 0 is CAN port 0 and row 1 is CAN port 1 of the one converter.
            modules.CurrentCell = modules[0, row];
            return Click("Btn_OpenCAN");
        }

        List<String> Send(int node, string radio)
        {
            // The combo index is the node number minus one, so node 3 gives NMT data 0x01, 0x03
            // and node 5 gives SDO id 0x605.
            Get<ComboBox>("comboBox1").SelectedIndex = node - 1;
            Get<RadioButton>(radio).Checked = true;
            return Click("Btn_SendCANMsg");
        }

        DataGridView Inputs { get { return Get<DataGridView>("dataGridView2"); } }

        void AssertInputs(DataGridViewRow row, string bits)
        {
            Assert.Equal("181", row.Cells["ID"].Value);
            Assert.Equal(bits, String.Concat(Enumerable.Range(0, 8).Select(j => row.Cells["DI" + j].Value)));
        }

        int Lamp(int n)
        {
            // Returns the ARGB of the one pixel sampled for lamp n in pictureBox1's image.
            return ((Bitmap)Get<PictureBox>("pictureBox1").Image).GetPixel(40 + 60 * n + 10, 15).ToArgb();
        }

        [Fact]
        public void GetDLLVersionShowsTheLibraryVersion()
        {
            Char[] version = new Char[600];
            VxCAN_DotNET.VxCAN_DotNET.VxCAN_DLL_Ver(version);

            List<String> texts = Click("Btn_GetDLLVersion");

            // The 600-char buffer pads the version with NULs, so both sides drop them before
            // comparing.
            Assert.Equal(new[] { new String(version).TrimEnd('\0') }, texts.Select(t => t.TrimEnd('\0')));
        }

        [Fact]
        public void SearchModuleFillsTheBarAndSaysDone()
        {
            ProgressBar bar = Get<ProgressBar>("pBar_SearchModule");

            Assert.Equal(new[] { "Search Done!" }, Click("Btn_SearchModule"));
            Assert.Equal(bar.Maximum, bar.Value);
        }

        [Fact]
        public void GetModuleListShowsTheConverterPortsOnceEachTime()
        {
            DataGridView modules = Get<DataGridView>("dataGridView1");
            Click("Btn_SearchModule");

            Click("Btn_GetModuleList");
            Click("Btn_GetModuleList");

            // Two rows, one per CAN port of the converter. Listing twice must not duplicate them.
            Assert.Equal(2, modules.Rows.Count);
            Assert.Equal("0", modules["VxCANPort", 0].Value.ToString());
            Assert.Equal("8", modules["VxCAN_IDList", 0].Value.ToString());
            Assert.Equal("115200", modules["VxCAN_COMPortBaudRate", 0].Value.ToString());
        }

        [Fact]
        public void OpenCANOpensTheChosenPortAndDrawsEightGreyLamps()
        {
            Assert.Equal(new[] { "Open CAN Port 1 done!!" }, OpenPort(1));
            for (int n = 0; n < 8; n++)
                Assert.Equal(Color.Gray.ToArgb(), Lamp(n));
        }

        [Fact]
        public void StatusResetAndCloseActOnTheOpenedPort()
        {
            OpenPort(1);

            // 12 is 0x0C, bits 2 and 3 of the chip status. After Btn_CloseCAN, both values read 0,
            // and a reset of the closed port shows no box.
            Assert.Equal(new[] { "Module Status = 1", "CAN Chip Status = 12" }, Click("Btn_CANStatus"));
            Assert.Equal(new[] { "Reset CAN Port 1 done!" }, Click("Btn_ResetCAN"));
            Assert.Empty(Click("Btn_CloseCAN"));
            Assert.Equal(new[] { "Module Status = 0", "CAN Chip Status = 0" }, Click("Btn_CANStatus"));
            Assert.Empty(Click("Btn_ResetCAN"));
        }

        [Fact]
        public void OperationStateSendsTheNMTStartForTheChosenNode()
        {
            OpenPort();

            Assert.Equal(new[] { "ID(0x000), Len=2, Data =0x01, 0x03, ", "CAN2055C is in operation mode!" },
                         Send(3, "rd1"));

            // Sent again while the reports are logged, it empties the table and ends the logging.
            Send(1, "rd1");
            Send(1, "rd2");
            Pump(3000, () => Inputs.Rows.Count > 0);
            Assert.NotEmpty(Inputs.Rows);
            Send(1, "rd1");
            // Waits past a report period, so a report logged after the stop would have brought the
            // columns back.
            Pump(1500, () => false);
            Assert.Empty(Inputs.Columns);
        }

        [Fact]
        public void DigitalInputLogsTheChosenNodesReports()
        {
            OpenPort();
            // With no radio button checked, sending shows nothing and adds no columns.
            Assert.Empty(Click("Btn_SendCANMsg"));
            Assert.Empty(Inputs.Columns);

            Send(1, "rd1");
            Click("btn_DO1");
            // 0xE8, 0x03 is 1000 little-endian, written to 0x1800 sub 5 as the report period in
            // ms. Input DI1 mirrors output 1, set by btn_DO1, so the first row reads 01000000.
            Assert.Equal(new[] { "ID(0x601), Len=8, Data =0x2B, 0x00, 0x18, 0x05, 0xE8, 0x03, 0x00, 0x00, " },
                         Send(1, "rd2"));
            Pump(3000, () => Inputs.Rows.Count > 0);
            Assert.NotEmpty(Inputs.Rows);
            AssertInputs(Inputs.Rows[0], "01000000");

            Assert.Equal(new[] { "ID(0x605), Len=8, Data =0x2B, 0x00, 0x18, 0x05, 0xE8, 0x03, 0x00, 0x00, " },
                         Send(5, "rd2"));
            // Node 1 still reports every 1000 ms, but the table now follows node 5, so no rows
            // appear in 2500 ms.
            Pump(2500, () => Inputs.Rows.Count > 0);
            Assert.Empty(Inputs.Rows);
        }

        [Fact]
        public void StopEventTimerEndsTheReports()
        {
            OpenPort();
            Send(1, "rd1");
            Send(1, "rd2");
            Pump(3000, () => Inputs.Rows.Count > 0);
            Assert.NotEmpty(Inputs.Rows);

            // Writing 0 to 0x1800 sub 5 sets the report timer to 0, so the node stops reporting.
            Assert.Equal(new[] { "ID(0x601), Len=8, Data =0x2B, 0x00, 0x18, 0x05, 0x00, 0x00, 0x00, 0x00, " },
                         Click("Btn_SendStopMsg"));
            int rows = Inputs.Rows.Count;
            Pump(2500, () => Inputs.Rows.Count > rows);
            Assert.Equal(rows, Inputs.Rows.Count);

            Click("Btn_CloseCAN");
            // Last is used because other boxes may come before the failure text.
            Assert.Equal("Close Event Timer Fail!!", Click("Btn_SendStopMsg").Last());
        }

        [Fact]
        public void DigitalOutputsToggleAndKeepEachOthersBits()
        {
            OpenPort();
            Send(1, "rd1");
            Send(1, "rd2");

            Assert.Equal(new[] { "ID(0x601), Len=8, Data =0x2F, 0x00, 0x62, 0x01, 0x01, 0x00, 0x00, 0x00, " }, Click("btn_DO0"));
            // 0x05 is 0x01 from btn_DO0 ORed with 0x04 for output 2, so each button keeps the
            // others' bits.
            Assert.Equal(new[] { "ID(0x601), Len=8, Data =0x2F, 0x00, 0x62, 0x01, 0x05, 0x00, 0x00, 0x00, " }, Click("btn_DO2"));
            Assert.Equal("off", Get<Button>("btn_DO0").Text);
            Assert.Equal(Color.GreenYellow.ToArgb(), Lamp(0));
            Assert.Equal(Color.GreenYellow.ToArgb(), Lamp(2));
            Pump(3000, () => Inputs.Rows.Count > 0);
            // DI0 and DI2 echo outputs 0 and 2 through the wiring.
            AssertInputs(Inputs.Rows[Inputs.Rows.Count - 1], "10100000");

            // A second click clears bit 0, leaving 0x04, so the next report reads 00100000.
            Click("btn_DO0");
            Assert.Equal("on", Get<Button>("btn_DO0").Text);
            Assert.Equal(Color.Gray.ToArgb(), Lamp(0));
            int rows = Inputs.Rows.Count;
            Pump(3000, () => Inputs.Rows.Count > rows);
            AssertInputs(Inputs.Rows[Inputs.Rows.Count - 1], "00100000");
        }

        [Fact]
        public void ClosingTheWindowSwitchesTheChosenNodesOutputsOff()
        {
            OpenPort();
            Get<ComboBox>("comboBox1").SelectedIndex = 0;
            Click("btn_DO3");

            // Output 3 was on, yet closing writes 0x00 to 0x6200 sub 1, turning every output of
            // node 1 off.
            Assert.Equal(new[] { "ID(0x601), Len=8, Data =0x2F, 0x00, 0x62, 0x01, 0x00, 0x00, 0x00, 0x00, " },
                         Answer(form.Close));
        }
    }
}
