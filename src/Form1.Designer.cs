namespace CAN_2055C_demo
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Btn_GetDLLVersion = new System.Windows.Forms.Button();
            this.Btn_SearchModule = new System.Windows.Forms.Button();
            this.pBar_SearchModule = new System.Windows.Forms.ProgressBar();
            this.Btn_GetModuleList = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Btn_OpenCAN = new System.Windows.Forms.Button();
            this.Btn_SendCANMsg = new System.Windows.Forms.Button();
            this.Btn_CloseCAN = new System.Windows.Forms.Button();
            this.Btn_ResetCAN = new System.Windows.Forms.Button();
            this.Btn_CANStatus = new System.Windows.Forms.Button();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.rd2 = new System.Windows.Forms.RadioButton();
            this.rd1 = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.Btn_SendStopMsg = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.btn_DO0 = new System.Windows.Forms.Button();
            this.btn_DO1 = new System.Windows.Forms.Button();
            this.btn_DO2 = new System.Windows.Forms.Button();
            this.btn_DO3 = new System.Windows.Forms.Button();
            this.btn_DO4 = new System.Windows.Forms.Button();
            this.btn_DO5 = new System.Windows.Forms.Button();
            this.btn_DO6 = new System.Windows.Forms.Button();
            this.btn_DO7 = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label20 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.GroupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // Btn_GetDLLVersion
            // 
            this.Btn_GetDLLVersion.Location = new System.Drawing.Point(12, 12);
            this.Btn_GetDLLVersion.Name = "Btn_GetDLLVersion";
            this.Btn_GetDLLVersion.Size = new System.Drawing.Size(129, 35);
            this.Btn_GetDLLVersion.TabIndex = 0;
            this.Btn_GetDLLVersion.Text = "Get DLL Version";
            this.Btn_GetDLLVersion.UseVisualStyleBackColor = true;
            this.Btn_GetDLLVersion.Click += new System.EventHandler(this.Btn_GetDLLVersion_Click);
            // 
            // Btn_SearchModule
            // 
            this.Btn_SearchModule.Location = new System.Drawing.Point(12, 50);
            this.Btn_SearchModule.Name = "Btn_SearchModule";
            this.Btn_SearchModule.Size = new System.Drawing.Size(129, 35);
            this.Btn_SearchModule.TabIndex = 0;
            this.Btn_SearchModule.Text = "1_Search Module";
            this.Btn_SearchModule.UseVisualStyleBackColor = true;
            this.Btn_SearchModule.Click += new System.EventHandler(this.Btn_SearchModule_Click);
            // 
            // pBar_SearchModule
            // 
            this.pBar_SearchModule.Location = new System.Drawing.Point(12, 87);
            this.pBar_SearchModule.Name = "pBar_SearchModule";
            this.pBar_SearchModule.Size = new System.Drawing.Size(669, 23);
            this.pBar_SearchModule.TabIndex = 3;
            // 
            // Btn_GetModuleList
            // 
            this.Btn_GetModuleList.Location = new System.Drawing.Point(12, 112);
            this.Btn_GetModuleList.Name = "Btn_GetModuleList";
            this.Btn_GetModuleList.Size = new System.Drawing.Size(129, 35);
            this.Btn_GetModuleList.TabIndex = 0;
            this.Btn_GetModuleList.Text = "2_Get Module List";
            this.Btn_GetModuleList.UseVisualStyleBackColor = true;
            this.Btn_GetModuleList.Click += new System.EventHandler(this.Btn_GetModuleList_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(12, 152);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.Size = new System.Drawing.Size(669, 84);
            this.dataGridView1.TabIndex = 4;
            // 
            // Btn_OpenCAN
            // 
            this.Btn_OpenCAN.Location = new System.Drawing.Point(147, 112);
            this.Btn_OpenCAN.Name = "Btn_OpenCAN";
            this.Btn_OpenCAN.Size = new System.Drawing.Size(129, 35);
            this.Btn_OpenCAN.TabIndex = 5;
            this.Btn_OpenCAN.Text = "3_Open CAN";
            this.Btn_OpenCAN.UseVisualStyleBackColor = true;
            this.Btn_OpenCAN.Click += new System.EventHandler(this.Btn_OpenCAN_Click);
            // 
            // Btn_SendCANMsg
            // 
            this.Btn_SendCANMsg.Location = new System.Drawing.Point(417, 243);
            this.Btn_SendCANMsg.Name = "Btn_SendCANMsg";
            this.Btn_SendCANMsg.Size = new System.Drawing.Size(129, 38);
            this.Btn_SendCANMsg.TabIndex = 5;
            this.Btn_SendCANMsg.Text = "6_Send CAN Message";
            this.Btn_SendCANMsg.UseVisualStyleBackColor = true;
            this.Btn_SendCANMsg.Click += new System.EventHandler(this.Btn_SendCANMsg_Click);
            // 
            // Btn_CloseCAN
            // 
            this.Btn_CloseCAN.Location = new System.Drawing.Point(282, 112);
            this.Btn_CloseCAN.Name = "Btn_CloseCAN";
            this.Btn_CloseCAN.Size = new System.Drawing.Size(129, 35);
            this.Btn_CloseCAN.TabIndex = 5;
            this.Btn_CloseCAN.Text = "Close CAN";
            this.Btn_CloseCAN.UseVisualStyleBackColor = true;
            this.Btn_CloseCAN.Click += new System.EventHandler(this.Btn_CloseCAN_Click);
            // 
            // Btn_ResetCAN
            // 
            this.Btn_ResetCAN.Location = new System.Drawing.Point(417, 112);
            this.Btn_ResetCAN.Name = "Btn_ResetCAN";
            this.Btn_ResetCAN.Size = new System.Drawing.Size(129, 35);
            this.Btn_ResetCAN.TabIndex = 0;
            this.Btn_ResetCAN.Text = "Reset CAN";
            this.Btn_ResetCAN.UseVisualStyleBackColor = true;
            this.Btn_ResetCAN.Click += new System.EventHandler(this.Btn_ResetCAN_Click);
            // 
            // Btn_CANStatus
            // 
            this.Btn_CANStatus.Location = new System.Drawing.Point(552, 112);
            this.Btn_CANStatus.Name = "Btn_CANStatus";
            this.Btn_CANStatus.Size = new System.Drawing.Size(130, 35);
            this.Btn_CANStatus.TabIndex = 0;
            this.Btn_CANStatus.Text = "CAN Status";
            this.Btn_CANStatus.UseVisualStyleBackColor = true;
            this.Btn_CANStatus.Click += new System.EventHandler(this.Btn_CANStatus_Click);
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.rd2);
            this.GroupBox1.Controls.Add(this.rd1);
            this.GroupBox1.Location = new System.Drawing.Point(167, 242);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(225, 39);
            this.GroupBox1.TabIndex = 16;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "5_MachineState";
            // 
            // rd2
            // 
            this.rd2.AutoSize = true;
            this.rd2.Location = new System.Drawing.Point(117, 17);
            this.rd2.Name = "rd2";
            this.rd2.Size = new System.Drawing.Size(82, 16);
            this.rd2.TabIndex = 18;
            this.rd2.TabStop = true;
            this.rd2.Text = "Digital Input";
            this.rd2.UseVisualStyleBackColor = true;
            // 
            // rd1
            // 
            this.rd1.AutoSize = true;
            this.rd1.Location = new System.Drawing.Point(17, 17);
            this.rd1.Name = "rd1";
            this.rd1.Size = new System.Drawing.Size(94, 16);
            this.rd1.TabIndex = 17;
            this.rd1.TabStop = true;
            this.rd1.Text = "Operation State";
            this.rd1.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.comboBox1);
            this.groupBox3.Location = new System.Drawing.Point(14, 242);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(127, 39);
            this.groupBox3.TabIndex = 19;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "4_Node ID";
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32"});
            this.comboBox1.Location = new System.Drawing.Point(6, 13);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(115, 20);
            this.comboBox1.TabIndex = 20;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(165, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(176, 12);
            this.label1.TabIndex = 20;
            this.label1.Text = "Step 1.  Find CAN Converter Device";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(165, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(191, 12);
            this.label2.TabIndex = 21;
            this.label2.Text = "Step 2.  Get CAN Converter Device List";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(165, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(197, 12);
            this.label3.TabIndex = 22;
            this.label3.Text = "Step 3.  Open CAN Port of the Converter";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(165, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(176, 12);
            this.label4.TabIndex = 23;
            this.label4.Text = "Step 4.  Input the ID of CAN-2055C";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(165, 70);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(167, 12);
            this.label5.TabIndex = 24;
            this.label5.Text = "Step 5.  Select Operation State First";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(372, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(269, 12);
            this.label6.TabIndex = 25;
            this.label6.Text = "Step 6.  Click Button 6 and It will Enter Operation Mode";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(372, 35);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(295, 24);
            this.label7.TabIndex = 26;
            this.label7.Text = "Step 7.  Back to Step 5 and Select Digital Input or directly use \r\n             Digital Output buttons";
            // 
            // Btn_SendStopMsg
            // 
            this.Btn_SendStopMsg.Location = new System.Drawing.Point(552, 243);
            this.Btn_SendStopMsg.Margin = new System.Windows.Forms.Padding(2);
            this.Btn_SendStopMsg.Name = "Btn_SendStopMsg";
            this.Btn_SendStopMsg.Size = new System.Drawing.Size(129, 38);
            this.Btn_SendStopMsg.TabIndex = 29;
            this.Btn_SendStopMsg.Text = "7_Stop Event Timer ";
            this.Btn_SendStopMsg.UseVisualStyleBackColor = true;
            this.Btn_SendStopMsg.Click += new System.EventHandler(this.Btn_SendStopMsg_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(372, 59);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(124, 12);
            this.label10.TabIndex = 35;
            this.label10.Text = "Step 8.  Resend Button 6 ";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(372, 71);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(200, 12);
            this.label11.TabIndex = 36;
            this.label11.Text = "Step 9.  Stop Detect if Needed in Button 7";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Location = new System.Drawing.Point(12, 309);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RowTemplate.Height = 24;
            this.dataGridView2.Size = new System.Drawing.Size(672, 162);
            this.dataGridView2.TabIndex = 41;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(18, 508);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 12);
            this.label8.TabIndex = 51;
            this.label8.Text = "Digital Output";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(18, 294);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 12);
            this.label9.TabIndex = 52;
            this.label9.Text = "Digital Input";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(117, 490);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(27, 12);
            this.label12.TabIndex = 53;
            this.label12.Text = "DO0";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(175, 490);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(27, 12);
            this.label13.TabIndex = 54;
            this.label13.Text = "DO1";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(236, 490);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(27, 12);
            this.label14.TabIndex = 55;
            this.label14.Text = "DO2";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(295, 490);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(27, 12);
            this.label15.TabIndex = 56;
            this.label15.Text = "DO3";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(355, 490);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(27, 12);
            this.label16.TabIndex = 57;
            this.label16.Text = "DO4";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(415, 490);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(27, 12);
            this.label17.TabIndex = 58;
            this.label17.Text = "DO5";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(475, 490);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(27, 12);
            this.label18.TabIndex = 59;
            this.label18.Text = "DO6";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(535, 490);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(27, 12);
            this.label19.TabIndex = 60;
            this.label19.Text = "DO7";
            // 
            // btn_DO0
            // 
            this.btn_DO0.Location = new System.Drawing.Point(108, 508);
            this.btn_DO0.Name = "btn_DO0";
            this.btn_DO0.Size = new System.Drawing.Size(53, 23);
            this.btn_DO0.TabIndex = 61;
            this.btn_DO0.Text = "on";
            this.btn_DO0.UseVisualStyleBackColor = true;
            this.btn_DO0.Click += new System.EventHandler(this.btn_DO0_Click);
            // 
            // btn_DO1
            // 
            this.btn_DO1.Location = new System.Drawing.Point(167, 508);
            this.btn_DO1.Name = "btn_DO1";
            this.btn_DO1.Size = new System.Drawing.Size(53, 23);
            this.btn_DO1.TabIndex = 62;
            this.btn_DO1.Text = "on";
            this.btn_DO1.UseVisualStyleBackColor = true;
            this.btn_DO1.Click += new System.EventHandler(this.btn_DO1_Click);
            // 
            // btn_DO2
            // 
            this.btn_DO2.Location = new System.Drawing.Point(226, 508);
            this.btn_DO2.Name = "btn_DO2";
            this.btn_DO2.Size = new System.Drawing.Size(53, 23);
            this.btn_DO2.TabIndex = 63;
            this.btn_DO2.Text = "on";
            this.btn_DO2.UseVisualStyleBackColor = true;
            this.btn_DO2.Click += new System.EventHandler(this.btn_DO2_Click);
            // 
            // btn_DO3
            // 
            this.btn_DO3.Location = new System.Drawing.Point(285, 508);
            this.btn_DO3.Name = "btn_DO3";
            this.btn_DO3.Size = new System.Drawing.Size(53, 23);
            this.btn_DO3.TabIndex = 64;
            this.btn_DO3.Text = "on";
            this.btn_DO3.UseVisualStyleBackColor = true;
            this.btn_DO3.Click += new System.EventHandler(this.btn_DO3_Click);
            // 
            // btn_DO4
            // 
            this.btn_DO4.Location = new System.Drawing.Point(344, 508);
            this.btn_DO4.Name = "btn_DO4";
            this.btn_DO4.Size = new System.Drawing.Size(53, 23);
            this.btn_DO4.TabIndex = 65;
            this.btn_DO4.Text = "on";
            this.btn_DO4.UseVisualStyleBackColor = true;
            this.btn_DO4.Click += new System.EventHandler(this.btn_DO4_Click);
            // 
            // btn_DO5
            // 
            this.btn_DO5.Location = new System.Drawing.Point(403, 508);
            this.btn_DO5.Name = "btn_DO5";
            this.btn_DO5.Size = new System.Drawing.Size(53, 23);
            this.btn_DO5.TabIndex = 66;
            this.btn_DO5.Text = "on";
            this.btn_DO5.UseVisualStyleBackColor = true;
            this.btn_DO5.Click += new System.EventHandler(this.btn_DO5_Click);
            // 
            // btn_DO6
            // 
            this.btn_DO6.Location = new System.Drawing.Point(462, 508);
            this.btn_DO6.Name = "btn_DO6";
            this.btn_DO6.Size = new System.Drawing.Size(53, 23);
            this.btn_DO6.TabIndex = 67;
            this.btn_DO6.Text = "on";
            this.btn_DO6.UseVisualStyleBackColor = true;
            this.btn_DO6.Click += new System.EventHandler(this.btn_DO6_Click);
            // 
            // btn_DO7
            // 
            this.btn_DO7.Location = new System.Drawing.Point(521, 508);
            this.btn_DO7.Name = "btn_DO7";
            this.btn_DO7.Size = new System.Drawing.Size(53, 23);
            this.btn_DO7.TabIndex = 68;
            this.btn_DO7.Text = "on";
            this.btn_DO7.UseVisualStyleBackColor = true;
            this.btn_DO7.Click += new System.EventHandler(this.btn_DO7_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Location = new System.Drawing.Point(77, 534);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(535, 41);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 69;
            this.pictureBox1.TabStop = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("PMingLiU", 12F);
            this.label20.ForeColor = System.Drawing.Color.DarkRed;
            this.label20.Location = new System.Drawing.Point(164, 7);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(142, 16);
            this.label20.TabIndex = 70;
            this.label20.Text = "Baud rate : 1000kbps";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(693, 596);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btn_DO7);
            this.Controls.Add(this.btn_DO6);
            this.Controls.Add(this.btn_DO5);
            this.Controls.Add(this.btn_DO4);
            this.Controls.Add(this.btn_DO3);
            this.Controls.Add(this.btn_DO2);
            this.Controls.Add(this.btn_DO1);
            this.Controls.Add(this.btn_DO0);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.dataGridView2);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.Btn_SendStopMsg);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.Btn_SendCANMsg);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.Btn_CloseCAN);
            this.Controls.Add(this.Btn_OpenCAN);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.pBar_SearchModule);
            this.Controls.Add(this.Btn_SearchModule);
            this.Controls.Add(this.Btn_GetModuleList);
            this.Controls.Add(this.Btn_CANStatus);
            this.Controls.Add(this.Btn_ResetCAN);
            this.Controls.Add(this.Btn_GetDLLVersion);
            this.Name = "Form1";
            this.Text = "CAN_2055C_Demo";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form1_Paint);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button Btn_GetDLLVersion;
        private System.Windows.Forms.Button Btn_SearchModule;
        private System.Windows.Forms.ProgressBar pBar_SearchModule;
        private System.Windows.Forms.Button Btn_GetModuleList;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button Btn_OpenCAN;
        private System.Windows.Forms.Button Btn_SendCANMsg;
        private System.Windows.Forms.Button Btn_CloseCAN;
        private System.Windows.Forms.Button Btn_ResetCAN;
        private System.Windows.Forms.Button Btn_CANStatus;
        private System.Windows.Forms.GroupBox GroupBox1;
        private System.Windows.Forms.RadioButton rd1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button Btn_SendStopMsg;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.RadioButton rd2;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button btn_DO0;
        private System.Windows.Forms.Button btn_DO1;
        private System.Windows.Forms.Button btn_DO2;
        private System.Windows.Forms.Button btn_DO3;
        private System.Windows.Forms.Button btn_DO4;
        private System.Windows.Forms.Button btn_DO5;
        private System.Windows.Forms.Button btn_DO6;
        private System.Windows.Forms.Button btn_DO7;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label20;
    }
}
