/*
 * Demonstration form that drives a CAN converter through the VxCAN_DotNET library and talks to one
 * node, whose number comes from comboBox1. The intended order is: search for modules, list the
 * ports into dataGridView1, then open the selected row's port. Opening the port stores VxCAN_port
 * and creates the Graphics g over img; later sends and polls all use VxCAN_port, and the lamp
 * drawing uses g. Choosing rd2 and pressing Send writes a fixed 8-byte frame to 0x600 + node ID,
 * then starts timer2. Each timer2 tick reads frames from 0x180 + node ID and adds them as rows in
 * dataGridView2. The eight DO buttons share one output bitmask, DO_data: each click flips one bit,
 * repaints that bit's lamp and sends the whole mask in byte 4 of a frame to 0x600 + node ID.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using VxCAN_DotNET;
using System.Drawing;


namespace CAN_2055C_demo
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Same 535x41 size as pictureBox1, so the eight lamps fit inside it. They are drawn at x =
        /// 40 to 460, each 20 px wide. pictureBox1 stretches it when the form scales, so the lamps
        /// stay under the DO buttons.
        /// </summary>
        Bitmap img = new Bitmap(535, 41); //create a bitmap with dimension 535*41
        /// <summary>
        /// Drawing surface over img. It is created only in Btn_OpenCAN_Click, and the previous one
        /// is disposed when the port is reopened, so drawLed and every DO button depend on a port
        /// having been opened first.
        /// </summary>
        Graphics g;                       //create a Graph with bitmap 
        /// <summary>
        /// Converter port number, taken from the dataGridView1 row index when the port is opened.
        /// Close, reset, status, send, receive and every DO button use it afterwards. Until then it
        /// holds the default 0.
        /// </summary>
        byte VxCAN_port;
        /// <summary>
        /// Output bitmask: bit i is DO i. It starts at 0 and changes only through the DO button
        /// handlers, which OR in or mask out a single bit, so it stays within 0x00 to 0xFF.
        /// </summary>
        int DO_data;
        /// <summary>
        /// Text of the most recently sent frame. Each send rebuilds it from scratch before showing
        /// it in a message box.
        /// </summary>
        String CANStr;

        /// <summary>
        /// Builds the controls described in the designer part. The Graphics object and the lamps
        /// are not set up here; that waits until a CAN port is opened.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Asks the library for its version text in a 600-character buffer and shows it only when
        /// the call returns 0. The string is built from the whole array, so any unused trailing
        /// '\0' characters stay in it.
        /// </summary>
        private void Btn_GetDLLVersion_Click(object sender, EventArgs e)
        {
            UInt32 CallStatus;
            Char[] VxCAN_DLL_Ver = new Char[600];

            CallStatus = VxCAN_DotNET.VxCAN_DotNET.VxCAN_DLL_Ver(VxCAN_DLL_Ver);
            if (CallStatus == 0)
            {
                String StrDLLVer = new String(VxCAN_DLL_Ver);
                MessageBox.Show(StrDLLVer);
            }
        }

        /// <summary>
        /// Lists the current COM ports, then starts one search over every combination of the
        /// candidate settings below. The progress bar is reset to 0 first, because the wait loop
        /// further down runs until the bar reaches its Maximum.
        /// </summary>
        private void Btn_SearchModule_Click(object sender, EventArgs e)
        {
            UInt32 CallStatus;
            Byte VxCAN_SearchProgress = 0;
            pBar_SearchModule.Value = 0;

            Byte VxCAN_COMNums = 0;
            Byte[] VxCAN_COMNumsList = new Byte[255];
            // Fills VxCAN_COMNumsList and sets VxCAN_COMNums to how many entries are valid. The
            // search call below receives both.
            VxCAN_DotNET.VxCAN_DotNET.VxCAN_GetCurrentCOMPorts(ref VxCAN_COMNums, VxCAN_COMNumsList);

            // Each list is a set of candidates for one setting. Two baud rates and two response
            // values against single values for the rest gives the library 2 × 1 × 1 × 1 × 2 = 4
            // combinations per COM port.
            UInt32[] VxCAN_COM_BaudRateList = new UInt32[] { 921600, 115200 };
            UInt32[] VxCAN_LocalModule_IDList = new UInt32[] { 8 };
            UInt32[] VxCAN_LocalModule_TxDlyList = new UInt32[] { 1 };
            UInt32[] VxCAN_LocalModule_PriorityList = new UInt32[] { 0 };
            UInt32[] VxCAN_LocalModule_ResponseList = new UInt32[] { 0, 1 };
            
            // The counts are narrowed to Byte to match the search call, so each list must stay at
            // 255 entries or fewer.
            Byte VxCAN_COM_BaudRate_Nums = (Byte)(VxCAN_COM_BaudRateList.Count());
            Byte VxCAN_LocalModule_ID_Nums = (Byte)(VxCAN_LocalModule_IDList.Count());
            Byte VxCAN_LocalModule_TxDly_Nums = (Byte)(VxCAN_LocalModule_TxDlyList.Count());
            Byte VxCAN_LocalModule_Priority_Nums = (Byte)(VxCAN_LocalModule_PriorityList.Count());
            Byte VxCAN_LocalModule_Response_Nums = (Byte)(VxCAN_LocalModule_ResponseList.Count());

            CallStatus = VxCAN_DotNET.VxCAN_DotNET.VxCAN_SearchCANModuleExAll(
                                 VxCAN_COMNums, VxCAN_COMNumsList,
                                 VxCAN_COM_BaudRate_Nums, VxCAN_COM_BaudRateList,
                                 VxCAN_LocalModule_ID_Nums, VxCAN_LocalModule_IDList,
                                 VxCAN_LocalModule_TxDly_Nums, VxCAN_LocalModule_TxDlyList,
                                 VxCAN_LocalModule_Priority_Nums, VxCAN_LocalModule_PriorityList,
                                 VxCAN_LocalModule_Response_Nums, VxCAN_LocalModule_ResponseList);

            // The progress loop runs only when the search started with status 0; otherwise the
            // handler returns silently.
            if (CallStatus == 0)
            {
                // This loop polls on the UI thread, so the form handles no other events until the
                // progress reported by the library reaches the bar's Maximum. The "Search Done!"
                // box appears only after that.
                while (pBar_SearchModule.Value < pBar_SearchModule.Maximum)
                {
                    CallStatus = VxCAN_DotNET.VxCAN_DotNET.VxCAN_IsSearchCANModuleOK(ref VxCAN_SearchProgress);
                    pBar_SearchModule.Value = VxCAN_SearchProgress;
                }
                MessageBox.Show("Search Done!");
            }

        }

        /// <summary>
        /// Rebuilds dataGridView1 from scratch with one row per port the library reports. Rows are
        /// added in port order from an empty grid, so a row's index equals its port number;
        /// Btn_OpenCAN_Click depends on that.
        /// </summary>
        private void Btn_GetModuleList_Click(object sender, EventArgs e)
        {
            Byte VxCAN_TotalPort = 0;
            Byte[] VxCAN_LocalPortIDList = new Byte[50];
            UInt32 CallStatus = 0;
            UInt32[] VxCAN_NameIDList = new UInt32[50];
            UInt32[] VxCAN_IDList = new UInt32[50];
            UInt32[] VxCAN_COMPortBaudRate = new UInt32[50];
            String[] VxCAN_NameStr = new String[50];
            String[] VxCAN_VerStr = new String[50];

            // Columns are cleared as well as rows, so pressing the button again does not add a
            // second set of columns.
            dataGridView1.Columns.Clear();
            dataGridView1.Rows.Clear();

            dataGridView1.Columns.Add("VxCANPort", "VxCANPort");
            dataGridView1.Columns.Add("VxCAN_NameIDList", "VxCAN_NameIDList");
            dataGridView1.Columns.Add("VxCAN_IDList", "VxCAN_IDList");
            dataGridView1.Columns.Add("VxCAN_COMPortBaudRate", "VxCAN_COMPortBaudRate");
            dataGridView1.Columns.Add("VxCAN_NameStr", "VxCAN_NameStr");
            dataGridView1.Columns.Add("VxCAN_VerStr", "VxCAN_VerStr");
            dataGridView1.Columns.Add("VxCAN_LocalPortIDList", "VxCAN_LocalPortIDList");

            // All 50 name and version strings are set to 50 '\0' characters before the call, so no
            // array slot is null when it is handed to the library.
            for (int i = 0; i < 50; i++)
            {
                VxCAN_NameStr[i] = new String('\0', 50);
                VxCAN_VerStr[i] = new String('\0', 50);
            }

            CallStatus = VxCAN_DotNET.VxCAN_DotNET.VxCAN_TotalCANPort(out VxCAN_TotalPort, VxCAN_NameIDList,
                                                                      VxCAN_IDList, VxCAN_COMPortBaudRate, VxCAN_NameStr, VxCAN_VerStr,
                                                                      VxCAN_LocalPortIDList);

            // Rows are filled only on status 0, and only the first VxCAN_TotalPort entries of each
            // 50-slot array are read.
            if (CallStatus == 0)
            {
                for (int i = 0; i < VxCAN_TotalPort; i++)
                {
                    dataGridView1.Rows.Add();
                    // Each cell is addressed by column name and by the row just added (Rows.Count
                    // - 1); AllowUserToAddRows is false, so there is no blank new-row entry after
                    // it. Column 0 records the index i that Btn_OpenCAN_Click uses as the port
                    // number.
                    dataGridView1["VxCANPort", dataGridView1.Rows.Count - 1].Value = i;
                    dataGridView1["VxCAN_NameIDList", dataGridView1.Rows.Count - 1].Value = VxCAN_NameIDList[i];
                    dataGridView1["VxCAN_IDList", dataGridView1.Rows.Count - 1].Value = VxCAN_IDList[i];
                    // The value 0xFFFFFFFF is shown as -1 rather than as 4294967295. Any other
                    // baud rate is shown unchanged.
                    if (VxCAN_COMPortBaudRate[i] == 0xffffffff)
                    {
                        dataGridView1["VxCAN_COMPortBaudRate", dataGridView1.Rows.Count - 1].Value = -1;
                    }
                    else
                    {
                        dataGridView1["VxCAN_COMPortBaudRate", dataGridView1.Rows.Count - 1].Value = VxCAN_COMPortBaudRate[i];
                    }
                    dataGridView1["VxCAN_NameStr", dataGridView1.Rows.Count - 1].Value = VxCAN_NameStr[i];
                    dataGridView1["VxCAN_VerStr", dataGridView1.Rows.Count - 1].Value = VxCAN_VerStr[i];
                    dataGridView1["VxCAN_LocalPortIDList", dataGridView1.Rows.Count - 1].Value = VxCAN_LocalPortIDList[i];
                }
            }
        }

        /// <summary>
        /// Opens the port whose row is selected in dataGridView1, at 1000000 bit/s as label20
        /// shows. Btn_GetModuleList_Click must have filled the grid first, because CurrentRow
        /// supplies the port number.
        /// </summary>
        private void Btn_OpenCAN_Click(object sender, EventArgs e)
        {
            UInt32 CallStatus = 0;
            CallStatus = VxCAN_DotNET.VxCAN_DotNET.VxCAN_OpenCAN((byte)(dataGridView1.CurrentRow.Index),
                                                                 1000000);
            if (CallStatus == 0)
            {
                MessageBox.Show("Open CAN Port " + dataGridView1.CurrentRow.Index + " done!!");
            }
            // The port is stored and the lamps are reset whatever CallStatus is; only the
            // confirmation message depends on success. Disposing the old g before creating a new
            // one keeps a reopen from holding two Graphics objects on img.
            if (g != null) g.Dispose();
            g = Graphics.FromImage(img);                             //create a graphic object for the bitmap
            VxCAN_port = (byte)(dataGridView1.CurrentRow.Index);
            // Draws all eight lamps off at x = 40, 100, … 460 (40 + 60 × i), one under each DO
            // button. This blanks the strip even though DO_data and the button captions keep their
            // earlier values.
            for (int i = 0; i < 8; i++)
            {
                drawLed(40 + 60 * i, 5, false);
            }

        }
        /// <summary>
        /// Empties the receive and transmit buffers of the stored port before closing it. timer2
        /// and the DO state are left as they are.
        /// </summary>
        private void Btn_CloseCAN_Click(object sender, EventArgs e)
        {
            VxCAN_DotNET.VxCAN_DotNET.VxCAN_ClearRxBuffer(VxCAN_port);
            VxCAN_DotNET.VxCAN_DotNET.VxCAN_ClearTxBuffer(VxCAN_port);
            VxCAN_DotNET.VxCAN_DotNET.VxCAN_CloseCAN(VxCAN_port);
        }

        /// <summary>
        /// Sends one of two frames depending on the radio choice. With neither checked it only
        /// stops polling and empties dataGridView2.
        /// </summary>
        private void Btn_SendCANMsg_Click(object sender, EventArgs e)
        {

            // The combo lists "1" to "32" in order, so index + 1 equals the chosen number; picking
            // "5" gives NodeID 5. With nothing selected SelectedIndex is -1 and NodeID becomes 0.
            UInt32 NodeID = (UInt32)(comboBox1.SelectedIndex + 1);

            Byte portnum = VxCAN_port;
            Byte Mode = 0;
            Byte RTR = 0;
            Byte Len = 0;

            UInt32 ID = 0;
            Byte[] data = new Byte[8];

            // timer2_Tick writes cells by column name, so polling stops while the columns are
            // cleared here, until the rd2 branch rebuilds them.
            timer2.Enabled = false;
            dataGridView2.Columns.Clear();
            dataGridView2.Rows.Clear();

            // rd1 and rd2 are in the same GroupBox, so at most one is checked and at most one of
            // the two branches below runs.
            if (rd2.Checked == true)
            {
                // Queued frames are discarded before the request goes out, so the polling started
                // below sees only traffic from after this point.
                VxCAN_DotNET.VxCAN_DotNET.VxCAN_ClearRxBuffer(portnum);
                // For node 5 this gives ID 0x605. The reply filter in timer2_Tick uses 0x180 +
                // NodeID, which for node 5 is 0x185.
                ID = 0x600 + NodeID;
                Len = 8;
                data[0] = 0x2B;// must define data[] when sending massage!!!
                data[1] = 0x00;
                data[2] = 0x18;
                data[3] = 0x05;
                data[4] = 0xE8; // enable event timer(1000 ms)
                data[5] = 0x03;
                data[6] = 0x00;
                data[7] = 0x00;

                VxCAN_DotNET.VxCAN_DotNET.VxCAN_Send(portnum, ID, Mode, RTR, Len, data);

                // X3 pads the ID to three hex digits, for example "ID(0x605), Len=8, Data =". The
                // loop then appends each byte as "0x2B, ", trailing comma included.
                CANStr = String.Format("ID(0x{0:X3}), Len={1}, Data =", ID, Len);
                for (int i = 0; i < Len; i++)
                {
                    CANStr += String.Format("0x{0:X2}, ", data[i]);
                }
                MessageBox.Show(CANStr);


                // Column names must match the names timer2_Tick writes to (ID, Mode, RTR, Len,
                // DI0–DI7, MsgTimeStamps). A mismatch would make the indexer fail on the first
                // received frame.
                dataGridView2.Columns.Add("ID", "ID");
                dataGridView2.Columns.Add("Mode", "Mode");
                dataGridView2.Columns.Add("RTR", "RTR");
                dataGridView2.Columns.Add("Len", "Len");
                dataGridView2.Columns.Add("DI0", "DI0");
                dataGridView2.Columns.Add("DI1", "DI1");
                dataGridView2.Columns.Add("DI2", "DI2");
                dataGridView2.Columns.Add("DI3", "DI3");
                dataGridView2.Columns.Add("DI4", "DI4");
                dataGridView2.Columns.Add("DI5", "DI5");
                dataGridView2.Columns.Add("DI6", "DI6");
                dataGridView2.Columns.Add("DI7", "DI7");
                dataGridView2.Columns.Add("MsgTimeStamps", "MsgTimeStamps");
                dataGridView2.Columns["ID"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                dataGridView2.Columns["Mode"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                dataGridView2.Columns["RTR"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                dataGridView2.Columns["Len"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                dataGridView2.Columns["DI0"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                dataGridView2.Columns["DI1"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                dataGridView2.Columns["DI2"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                dataGridView2.Columns["DI3"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                dataGridView2.Columns["DI4"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                dataGridView2.Columns["DI5"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                dataGridView2.Columns["DI6"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                dataGridView2.Columns["DI7"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

                // The timer is re-enabled only after every column exists, so no tick can run
                // against a half-built grid.
                timer2.Enabled = true;

            }
            // Sends a 2-byte frame to ID 0x000: data[0] is 0x01 and data[1] is the node ID. Len is
            // 2, so bytes 2–7 of the 8-byte buffer are not part of the frame.
            if (rd1.Checked == true)
            {
                ID = 0x000;
                Len = 2;
                data[0] = 0x01;// must define data[] when sending massage!!!
                data[1] = (Byte)NodeID;

                VxCAN_DotNET.VxCAN_DotNET.VxCAN_Send(portnum, ID, Mode, RTR, Len, data);

                CANStr = String.Format("ID(0x{0:X3}), Len={1}, Data =", ID, Len);
                for (int i = 0; i < Len; i++)
                {
                    CANStr += String.Format("0x{0:X2}, ", data[i]);
                }
                MessageBox.Show(CANStr);
                MessageBox.Show("CAN2055C is in operation mode!");
            }

        }

        /// <summary>
        /// Paints one 20x20 lamp into img at (x, y), GreenYellow when isOn is true and Gray
        /// otherwise, then refreshes pictureBox1. Requires g, which Btn_OpenCAN_Click sets.
        /// </summary>
        private void drawLed(int x, int y, bool isOn)
        {
            // The brush starts as White but is always set to GreenYellow or Gray before use, and
            // it is disposed after one fill. The same 20 × 20 circle is painted over the lamp's
            // previous state.
            SolidBrush brush = new SolidBrush(Color.White);

            if (isOn == true)
            {
                brush.Color = Color.GreenYellow;
            }
            else
            {
                brush.Color = Color.Gray;
            }
            g.FillEllipse(brush, x, y, 20, 20);
            brush.Dispose();
            // Refresh redraws the picture box straight away. img is shared with the box through
            // Form1_Paint, so the new pixels appear without assigning Image again.
            pictureBox1.Refresh();              //get the image display as a picture box
        }

        /// <summary>
        /// On each tick it polls the stored port for waiting frames, up to 20000 times. The first
        /// time the count is non-zero it reads exactly that many frames and stops. If nothing
        /// arrives within 20000 polls, the tick ends without adding a row.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            UInt32 CallStatus = 0;

            // The node ID is read from the combo on every tick, so changing the selection while
            // polling changes which reply ID is accepted.
            UInt32 NodeID = (UInt32)(comboBox1.SelectedIndex + 1);

            Byte Mode = 0;
            Byte RTR = 0;
            Byte Len = 0;

            Byte[] data = new Byte[8];

            UInt16 RXNumsOfMessage = 0;
            UInt32 ID = 0;
            Double TimeStamp = 0.0;

            UInt32 counter = 0;
            int[] DI = new int[8];

            while (counter++ < 20000)
            {
                CallStatus = VxCAN_DotNET.VxCAN_DotNET.VxCAN_RxMsgCount(VxCAN_port, out RXNumsOfMessage);
                if (CallStatus == 0 && RXNumsOfMessage > 0)
                {
                    for (int i = 0; i < RXNumsOfMessage; i++)
                    {
                        CallStatus = VxCAN_DotNET.VxCAN_DotNET.VxCAN_Receive(VxCAN_port, out ID, out Mode, out RTR, out Len, data, out TimeStamp);
                        // Frames that fail to read or come from any ID other than 0x180 + NodeID
                        // are still removed from the buffer by VxCAN_Receive, but they are dropped
                        // without a row.
                        if (CallStatus == 0 && ID == (0x180 + NodeID))
                        {
                            // Splits only data[0] into eight 0/1 values, bit j into DI[j],
                            // whatever Len says. For data[0] = 0x05 this gives DI0 = 1, DI1 = 0,
                            // DI2 = 1 and the rest 0.
                            for (int j = 0; j < 8; j++)
                            {
                                DI[j] = (data[0] & (1 << j)) >> j;
                            }
                            dataGridView2.Rows.Add();
                            dataGridView2["ID", dataGridView2.Rows.Count - 1].Value = ID.ToString("X3");
                            dataGridView2["Mode", dataGridView2.Rows.Count - 1].Value = Mode.ToString("X1");
                            dataGridView2["RTR", dataGridView2.Rows.Count - 1].Value = RTR.ToString("X1");
                            dataGridView2["Len", dataGridView2.Rows.Count - 1].Value = Len.ToString("X1");
                            dataGridView2["DI0", dataGridView2.Rows.Count - 1].Value = DI[0].ToString();
                            dataGridView2["DI1", dataGridView2.Rows.Count - 1].Value = DI[1].ToString();
                            dataGridView2["DI2", dataGridView2.Rows.Count - 1].Value = DI[2].ToString();
                            dataGridView2["DI3", dataGridView2.Rows.Count - 1].Value = DI[3].ToString();
                            dataGridView2["DI4", dataGridView2.Rows.Count - 1].Value = DI[4].ToString();
                            dataGridView2["DI5", dataGridView2.Rows.Count - 1].Value = DI[5].ToString();
                            dataGridView2["DI6", dataGridView2.Rows.Count - 1].Value = DI[6].ToString();
                            dataGridView2["DI7", dataGridView2.Rows.Count - 1].Value = DI[7].ToString();
                            dataGridView2["MsgTimeStamps", dataGridView2.Rows.Count - 1].Value = TimeStamp.ToString();
                            // Moving the current cell to the new row keeps the grid scrolled to
                            // the latest frame.
                            dataGridView2.CurrentCell = dataGridView2[0, dataGridView2.Rows.Count - 1];
                        }
                    }
                    // The break comes after the first batch is handled, so one tick processes at
                    // most one RxMsgCount worth of frames.
                    break;
                }
            }
        }
        /// <summary>
        /// Resets the stored port and confirms only on status 0. The port number shown is the one
        /// saved at open time.
        /// </summary>
        private void Btn_ResetCAN_Click(object sender, EventArgs e)
        {
            UInt32 CallStatus = 0;
            CallStatus = VxCAN_DotNET.VxCAN_DotNET.VxCAN_ResetCAN(VxCAN_port);
            if (CallStatus == 0)
            {
                MessageBox.Show("Reset CAN Port " + VxCAN_port + " done!");
            }
        }
        /// <summary>
        /// Reads two status words for the stored port and, on status 0, shows each in its own
        /// message box as a decimal number.
        /// </summary>
        private void Btn_CANStatus_Click(object sender, EventArgs e)
        {
            UInt32 CallStatus = 0;
            UInt32 ModuleStatus = 0;
            UInt32 CANChipStatus = 0;
            CallStatus = VxCAN_DotNET.VxCAN_DotNET.VxCAN_CANStatus(VxCAN_port, out ModuleStatus, out CANChipStatus);
            if (CallStatus == 0)
            {
                MessageBox.Show("Module Status = " + ModuleStatus.ToString());
                MessageBox.Show("CAN Chip Status = " + CANChipStatus.ToString());
            }
        }
        /// <summary>
        /// Sends the same 8-byte frame as the rd2 branch of Btn_SendCANMsg_Click, except that bytes
        /// 4–7 are zero. The frame text is shown whether or not the send succeeded.
        /// </summary>
        private void Btn_SendStopMsg_Click(object sender, EventArgs e)
        {
            UInt32 CallStatus = 0;

            UInt32 NodeID = (UInt32)(comboBox1.SelectedIndex + 1);

            Byte portnum = VxCAN_port;
            Byte Mode = 0;
            Byte RTR = 0;
            Byte Len = 0;

            UInt32 TXID = 0;
            Byte[] data = new Byte[8];

            TXID = 0x600 + NodeID;
            Len = 8;
            data[0] = 0x2B;// must define data[] when sending massage!!!
            data[1] = 0x00;
            data[2] = 0x18;
            data[3] = 0x05;
            data[4] = 0x00; //stop event timer
            data[5] = 0x00;
            data[6] = 0x00;
            data[7] = 0x00;
            CallStatus = VxCAN_DotNET.VxCAN_DotNET.VxCAN_Send(portnum, TXID, Mode, RTR, Len, data);

            CANStr = String.Format("ID(0x{0:X3}), Len={1}, Data =", TXID, Len);
            for (int i = 0; i < Len; i++)
            {
                CANStr += String.Format("0x{0:X2}, ", data[i]);
            }
            MessageBox.Show(CANStr);

            if (CallStatus != 0)
            {
                MessageBox.Show("Close Event Timer Fail!!");
            }
            // Polling stops even when the send failed. The rows already in dataGridView2 and its
            // columns are kept.
            timer2.Enabled = false;

        }
        /// <summary>
        /// Toggles DO0 (bit 0x01, lamp at x = 40). The button caption holds the state: "on" means
        /// the next click switches the output on and changes the caption to "off". The seven
        /// handlers below follow the same steps, each with its own bit and a lamp 60 px further
        /// right.
        /// </summary>
        private void btn_DO0_Click(object sender, EventArgs e)
        {
            UInt32 NodeID = (UInt32)(comboBox1.SelectedIndex + 1);

            Byte portnum = VxCAN_port;
            Byte Mode = 0;
            Byte RTR = 0;
            Byte Len = 0;

            UInt32 ID = 0;
            Byte[] data = new Byte[8];

            VxCAN_DotNET.VxCAN_DotNET.VxCAN_ClearRxBuffer(portnum);

            if(btn_DO0.Text == "on")
            {
                // Only bit 0 is set, and other outputs keep their bits: with DO2 already on, 0x04
                // | 0x01 = 0x05.
                DO_data = DO_data | 0x01;
                drawLed(40, 5, true);
                btn_DO0.Text = "off";
            }
            else
            {
                // The mask clears bit 0 only: 0x05 & 0xFE = 0x04, so DO2 stays on.
                DO_data = DO_data & 0xfe;
                drawLed(40, 5, false);
                btn_DO0.Text = "on";
            }

            // Every DO frame carries the whole mask, not just the changed bit. The node therefore
            // receives all eight outputs each time.
            ID = 0x600 + NodeID;
            Len = 8;
            data[0] = 0x2f;
            data[1] = 0x00;
            data[2] = 0x62;
            data[3] = 0x01;
            // Byte 4 is the only byte that varies between DO frames; the other seven are fixed.
            data[4] = (Byte)DO_data;
            data[5] = 0x00;
            data[6] = 0x00;
            data[7] = 0x00;

            VxCAN_DotNET.VxCAN_DotNET.VxCAN_Send(portnum, ID, Mode, RTR, Len, data);

            CANStr = String.Format("ID(0x{0:X3}), Len={1}, Data =", ID, Len);
            for (int i = 0; i < Len; i++)
            {
                CANStr += String.Format("0x{0:X2}, ", data[i]);
            }
            MessageBox.Show(CANStr);

        }
        /// <summary>
        /// Toggles DO1 with bit 0x02 and the lamp at x = 100, following the same steps as
        /// btn_DO0_Click.
        /// </summary>
        private void btn_DO1_Click(object sender, EventArgs e)
        {
            UInt32 NodeID = (UInt32)(comboBox1.SelectedIndex + 1);

            Byte portnum = VxCAN_port;
            Byte Mode = 0;
            Byte RTR = 0;
            Byte Len = 0;

            UInt32 ID = 0;
            Byte[] data = new Byte[8];

            VxCAN_DotNET.VxCAN_DotNET.VxCAN_ClearRxBuffer(portnum);

            if (btn_DO1.Text == "on")
            {
                DO_data = DO_data | 0x02;
                drawLed(100, 5, true);
                btn_DO1.Text = "off";
            }
            else
            {
                // 0xFD clears only bit 1; for example 0x07 becomes 0x05.
                DO_data = DO_data & 0xfd;
                drawLed(100, 5, false);
                btn_DO1.Text = "on";
            }

            ID = 0x600 + NodeID;
            Len = 8;
            data[0] = 0x2f;
            data[1] = 0x00;
            data[2] = 0x62;
            data[3] = 0x01;
            data[4] = (Byte)DO_data;
            data[5] = 0x00;
            data[6] = 0x00;
            data[7] = 0x00;

            VxCAN_DotNET.VxCAN_DotNET.VxCAN_Send(portnum, ID, Mode, RTR, Len, data);

            CANStr = String.Format("ID(0x{0:X3}), Len={1}, Data =", ID, Len);
            for (int i = 0; i < Len; i++)
            {
                CANStr += String.Format("0x{0:X2}, ", data[i]);
            }
            MessageBox.Show(CANStr);

        }
        /// <summary>
        /// Toggles DO2 with bit 0x04 and the lamp at x = 160, following the same steps as
        /// btn_DO0_Click.
        /// </summary>
        private void btn_DO2_Click(object sender, EventArgs e)
        {
            UInt32 NodeID = (UInt32)(comboBox1.SelectedIndex + 1);

            Byte portnum = VxCAN_port;
            Byte Mode = 0;
            Byte RTR = 0;
            Byte Len = 0;

            UInt32 ID = 0;
            Byte[] data = new Byte[8];

            VxCAN_DotNET.VxCAN_DotNET.VxCAN_ClearRxBuffer(portnum);

            if (btn_DO2.Text == "on")
            {
                DO_data = DO_data | 0x04;
                drawLed(160, 5, true);
                btn_DO2.Text = "off";
            }
            else
            {
                DO_data = DO_data & 0xfb;
                drawLed(160, 5, false);
                btn_DO2.Text = "on";
            }

            ID = 0x600 + NodeID;
            Len = 8;
            data[0] = 0x2f;
            data[1] = 0x00;
            data[2] = 0x62;
            data[3] = 0x01;
            data[4] = (Byte)DO_data;
            data[5] = 0x00;
            data[6] = 0x00;
            data[7] = 0x00;

            VxCAN_DotNET.VxCAN_DotNET.VxCAN_Send(portnum, ID, Mode, RTR, Len, data);

            CANStr = String.Format("ID(0x{0:X3}), Len={1}, Data =", ID, Len);
            for (int i = 0; i < Len; i++)
            {
                CANStr += String.Format("0x{0:X2}, ", data[i]);
            }
            MessageBox.Show(CANStr);
        }
        /// <summary>
        /// Toggles DO3 with bit 0x08 and the lamp at x = 220, following the same steps as
        /// btn_DO0_Click.
        /// </summary>
        private void btn_DO3_Click(object sender, EventArgs e)
        {
            UInt32 NodeID = (UInt32)(comboBox1.SelectedIndex + 1);

            Byte portnum = VxCAN_port;
            Byte Mode = 0;
            Byte RTR = 0;
            Byte Len = 0;

            UInt32 ID = 0;
            Byte[] data = new Byte[8];

            VxCAN_DotNET.VxCAN_DotNET.VxCAN_ClearRxBuffer(portnum);

            if (btn_DO3.Text == "on")
            {
                DO_data = DO_data | 0x08;
                drawLed(220, 5, true);
                btn_DO3.Text = "off";
            }
            else
            {
                DO_data = DO_data & 0xf7;
                drawLed(220, 5, false);
                btn_DO3.Text = "on";
            }

            ID = 0x600 + NodeID;
            Len = 8;
            data[0] = 0x2f;
            data[1] = 0x00;
            data[2] = 0x62;
            data[3] = 0x01;
            data[4] = (Byte)DO_data;
            data[5] = 0x00;
            data[6] = 0x00;
            data[7] = 0x00;

            VxCAN_DotNET.VxCAN_DotNET.VxCAN_Send(portnum, ID, Mode, RTR, Len, data);

            CANStr = String.Format("ID(0x{0:X3}), Len={1}, Data =", ID, Len);
            for (int i = 0; i < Len; i++)
            {
                CANStr += String.Format("0x{0:X2}, ", data[i]);
            }
            MessageBox.Show(CANStr);
        }
        /// <summary>
        /// Toggles DO4 with bit 0x10 and the lamp at x = 280, following the same steps as
        /// btn_DO0_Click.
        /// </summary>
        private void btn_DO4_Click(object sender, EventArgs e)
        {
            UInt32 NodeID = (UInt32)(comboBox1.SelectedIndex + 1);

            Byte portnum = VxCAN_port;
            Byte Mode = 0;
            Byte RTR = 0;
            Byte Len = 0;

            UInt32 ID = 0;
            Byte[] data = new Byte[8];

            VxCAN_DotNET.VxCAN_DotNET.VxCAN_ClearRxBuffer(portnum);

            if (btn_DO4.Text == "on")
            {
                DO_data = DO_data | 0x10;
                drawLed(280, 5, true);
                btn_DO4.Text = "off";
            }
            else
            {
                DO_data = DO_data & 0xef;
                drawLed(280, 5, false);
                btn_DO4.Text = "on";
            }

            ID = 0x600 + NodeID;
            Len = 8;
            data[0] = 0x2f;
            data[1] = 0x00;
            data[2] = 0x62;
            data[3] = 0x01;
            data[4] = (Byte)DO_data;
            data[5] = 0x00;
            data[6] = 0x00;
            data[7] = 0x00;

            VxCAN_DotNET.VxCAN_DotNET.VxCAN_Send(portnum, ID, Mode, RTR, Len, data);

            CANStr = String.Format("ID(0x{0:X3}), Len={1}, Data =", ID, Len);
            for (int i = 0; i < Len; i++)
            {
                CANStr += String.Format("0x{0:X2}, ", data[i]);
            }
            MessageBox.Show(CANStr);
        }
        /// <summary>
        /// Toggles DO5 with bit 0x20 and the lamp at x = 340, following the same steps as
        /// btn_DO0_Click.
        /// </summary>
        private void btn_DO5_Click(object sender, EventArgs e)
        {
            UInt32 NodeID = (UInt32)(comboBox1.SelectedIndex + 1);

            Byte portnum = VxCAN_port;
            Byte Mode = 0;
            Byte RTR = 0;
            Byte Len = 0;

            UInt32 ID = 0;
            Byte[] data = new Byte[8];

            VxCAN_DotNET.VxCAN_DotNET.VxCAN_ClearRxBuffer(portnum);

            if (btn_DO5.Text == "on")
            {
                DO_data = DO_data | 0x20;
                drawLed(340, 5, true);
                btn_DO5.Text = "off";
            }
            else
            {
                DO_data = DO_data & 0xdf;
                drawLed(340, 5, false);
                btn_DO5.Text = "on";
            }

            ID = 0x600 + NodeID;
            Len = 8;
            data[0] = 0x2f;
            data[1] = 0x00;
            data[2] = 0x62;
            data[3] = 0x01;
            data[4] = (Byte)DO_data;
            data[5] = 0x00;
            data[6] = 0x00;
            data[7] = 0x00;

            VxCAN_DotNET.VxCAN_DotNET.VxCAN_Send(portnum, ID, Mode, RTR, Len, data);

            CANStr = String.Format("ID(0x{0:X3}), Len={1}, Data =", ID, Len);
            for (int i = 0; i < Len; i++)
            {
                CANStr += String.Format("0x{0:X2}, ", data[i]);
            }
            MessageBox.Show(CANStr);
        }
        /// <summary>
        /// Toggles DO6 with bit 0x40 and the lamp at x = 400, following the same steps as
        /// btn_DO0_Click.
        /// </summary>
        private void btn_DO6_Click(object sender, EventArgs e)
        {
            UInt32 NodeID = (UInt32)(comboBox1.SelectedIndex + 1);

            Byte portnum = VxCAN_port;
            Byte Mode = 0;
            Byte RTR = 0;
            Byte Len = 0;

            UInt32 ID = 0;
            Byte[] data = new Byte[8];

            VxCAN_DotNET.VxCAN_DotNET.VxCAN_ClearRxBuffer(portnum);

            if (btn_DO6.Text == "on")
            {
                DO_data = DO_data | 0x40;
                drawLed(400, 5, true);
                btn_DO6.Text = "off";
            }
            else
            {
                DO_data = DO_data & 0xbf;
                drawLed(400, 5, false);
                btn_DO6.Text = "on";
            }

            ID = 0x600 + NodeID;
            Len = 8;
            data[0] = 0x2f;
            data[1] = 0x00;
            data[2] = 0x62;
            data[3] = 0x01;
            data[4] = (Byte)DO_data;
            data[5] = 0x00;
            data[6] = 0x00;
            data[7] = 0x00;

            VxCAN_DotNET.VxCAN_DotNET.VxCAN_Send(portnum, ID, Mode, RTR, Len, data);

            CANStr = String.Format("ID(0x{0:X3}), Len={1}, Data =", ID, Len);
            for (int i = 0; i < Len; i++)
            {
                CANStr += String.Format("0x{0:X2}, ", data[i]);
            }
            MessageBox.Show(CANStr);
        }
        /// <summary>
        /// Toggles DO7 with bit 0x80 and the lamp at x = 460, following the same steps as
        /// btn_DO0_Click.
        /// </summary>
        private void btn_DO7_Click(object sender, EventArgs e)
        {
            UInt32 NodeID = (UInt32)(comboBox1.SelectedIndex + 1);

            Byte portnum = VxCAN_port;
            Byte Mode = 0;
            Byte RTR = 0;
            Byte Len = 0;

            UInt32 ID = 0;
            Byte[] data = new Byte[8];

            VxCAN_DotNET.VxCAN_DotNET.VxCAN_ClearRxBuffer(portnum);

            if (btn_DO7.Text == "on")
            {
                DO_data = DO_data | 0x80;
                drawLed(460, 5, true);
                btn_DO7.Text = "off";
            }
            else
            {
                // 0x7F clears the top bit: 0xFF becomes 0x7F and 0x80 becomes 0x00.
                DO_data = DO_data & 0x7f;
                drawLed(460, 5, false);
                btn_DO7.Text = "on";
            }

            ID = 0x600 + NodeID;
            Len = 8;
            data[0] = 0x2f;
            data[1] = 0x00;
            data[2] = 0x62;
            data[3] = 0x01;
            data[4] = (Byte)DO_data;
            data[5] = 0x00;
            data[6] = 0x00;
            data[7] = 0x00;

            VxCAN_DotNET.VxCAN_DotNET.VxCAN_Send(portnum, ID, Mode, RTR, Len, data);

            CANStr = String.Format("ID(0x{0:X3}), Len={1}, Data =", ID, Len);
            for (int i = 0; i < Len; i++)
            {
                CANStr += String.Format("0x{0:X2}, ", data[i]);
            }
            MessageBox.Show(CANStr);
        }

        /// <summary>
        /// On closing, it sends the same frame layout as the DO buttons but with byte 4 fixed at
        /// 0x00, so every output is written as off whatever DO_data holds. It uses the current
        /// combo selection and the stored port, then shows the frame text before the form closes.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            UInt32 NodeID = (UInt32)(comboBox1.SelectedIndex + 1);

            Byte portnum = VxCAN_port;
            Byte Mode = 0;
            Byte RTR = 0;
            Byte Len = 0;

            UInt32 ID = 0;
            Byte[] data = new Byte[8];

            VxCAN_DotNET.VxCAN_DotNET.VxCAN_ClearRxBuffer(portnum);

            ID = 0x600 + NodeID;
            Len = 8;
            data[0] = 0x2f;
            data[1] = 0x00;
            data[2] = 0x62;
            data[3] = 0x01;
            data[4] = 0x00;
            data[5] = 0x00;
            data[6] = 0x00;
            data[7] = 0x00;

            VxCAN_DotNET.VxCAN_DotNET.VxCAN_Send(portnum, ID, Mode, RTR, Len, data);

            CANStr = String.Format("ID(0x{0:X3}), Len={1}, Data =", ID, Len);
            for (int i = 0; i < Len; i++)
            {
                CANStr += String.Format("0x{0:X2}, ", data[i]);
            }
            MessageBox.Show(CANStr);

        }
        /// <summary>
        /// Reassigns img to the picture box on every paint. Lamps drawn into img before the first
        /// paint therefore show up once the form is displayed.
        /// </summary>
        private void Form1_Paint(object sender, PaintEventArgs e)
        {
            pictureBox1.Image = img;           //display image in picture box
        }
    }
}
