/*
 * Runs a nine-step demo of an I-9124 board through the static I9124SDK calls, with each button
 * handler doing one step and writing its outcome into a label, a text box or a message box. The
 * constructor lists the installed boards and the DLL version. Activation fixes SlotNo and fills
 * the header labels with master status, firmware, baud rate and master ID. Later steps pass
 * devices along as text rows: a search fills the Scan List, adding a device reloads the Configure
 * List from the board, and steps 5–9 parse the selected Configure List row back into an ID, a type
 * and a length. Write IO Data turns typed text into bytes in order: format check, normalising to
 * bare hex pairs, padding, pair conversion, then a copy sized to the output length. Every SDK
 * status goes through Ret, ReturnValue supplies error texts and FunctionInfo supplies the help
 * texts.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using I9124_DotNET;
using System.Text.RegularExpressions;
using System.Linq;
using System.Collections.Generic;
using I_9124_Demo_4;

namespace I_9124_Demo_5
{
    /// <summary>
    /// Step-by-step demo form. Steps 1–9 are meant to run in panel order: activate, get scan list,
    /// search, add device, write init, start, write, read, stop.
    /// </summary>
    public class Form1 : System.Windows.Forms.Form
    {
        #region Designer
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.MainMenu mainMenu1;
        private Label lbTotalI9124Board;
        private Label lbDllVer;
        private Label lbBaudRate;
        private Label lbFirmwareVer;
        private Label lbMasterID;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private Panel panel5;
        private Panel panel6;
        private Panel panel7;
        private Panel panel8;
        private Panel panel9;
        private Label label1;
        private Label label2;
        /// <summary>
        /// Filled only by pbSearchAllDevice_Click. pbAddDevice_Click reads its selected row as
        /// text, so the row format is a contract between those two handlers.
        /// </summary>
        private ListBox lsbScanList;
        /// <summary>
        /// Filled only by pbGetScanList_Click, with a header row at index 0. GetSlaveDeviceInfo
        /// reads its selected row for steps 5–9.
        /// </summary>
        private ListBox lsbConfigureList;
        private Label label3;
        private Label label4;
        private Label label5;
        private TextBox tbInfo;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Button pbActivateBoard;
        private Button pbActivateBoardInfo;
        private TextBox tbActivateResult;
        private Label label13;
        private Button pbGetScanList;
        private Button pbGetScanListInfo;
        private Button pbSearchAllDeviceInfo;
        private TextBox tbSearchAllDeviceStatus;
        private Label label14;
        private Button pbSearchAllDevice;
        private Button pbAddDevice;
        private Button pbAddDeviceInfo;
        private Button pbWriteOutputDataInitInfo;
        private Button pbWriteOutputDataInit;
        private Button pbStartDeviceInfo;
        private Button pbStartDevice;
        private Button pbWriteIOData;
        private Button pbWriteIODataInfo;
        private TextBox tbWriteIOData;
        private Button pbReadIODataInfo;
        private TextBox tbReadIOData;
        private Button pbReadIOData;
        private Button pbStopDevice;
        private Button pbStopDeviceInfo;
        private TextBox tbStartDeviceResult;
        private Label label15;
        private Label label16;
        private Label label17;
        /// <summary>
        /// Holds the byte slot numbers from GetTotalBoard. It is disabled once activation succeeds.
        /// </summary>
        private ComboBox cbxSlotNo;
        /// <summary>
        /// Reset and then appended to on every GetMasterStatus call, so it shows either "OK" or the
        /// numeric error code.
        /// </summary>
        private Label lbMasterStatus;
        #endregion Designer

        /// <summary>
        /// Holds the result of the most recent SDK call and is overwritten by every handler. For
        /// the firmware, baud-rate and master MAC ID calls it carries data rather than an error code.
        /// </summary>
        public uint Ret;
        /// <summary>
        /// Stays 0 until pbActivateBoard_Click assigns it from the combo box. Every later SDK call
        /// passes this value.
        /// </summary>
        public byte SlotNo;

        /// <summary>
        /// Stays 125 until GetBaudRate reads code 1 or 2.
        /// </summary>
        public uint BaudRate = 125;
        /// <summary>
        /// Starts false and is written only by GetMasterStatus. Through CheckMasterStatus it gates
        /// steps 2–4.
        /// </summary>
        public bool IsMasterStatusOK;
        /// <summary>
        /// Turns any nonzero Ret into the text used in the error boxes and in the Start Device
        /// result box.
        /// </summary>
        private ReturnValue GetErrMSG = new ReturnValue();
        /// <summary>
        /// Maps a step number to the help text that the "?" buttons show in tbInfo.
        /// </summary>
        private FunctionInfo FuncInfo = new FunctionInfo();

        #region Designer

        /// <summary>
        /// Disposes the designer container only on an explicit dispose (disposing true) and only
        /// when it exists, then lets the base Form release the controls it owns.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds nine step panels in a three-by-three grid, at x 12, 260 and 502 and y 62, 169 and
        /// 277. Each panel holds a caption, an action button and a "?" button, and both buttons are
        /// wired here to their Click handlers. Layout is suspended while the controls are added and
        /// resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {

            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.lbTotalI9124Board = new System.Windows.Forms.Label();
            this.lbDllVer = new System.Windows.Forms.Label();
            this.lbBaudRate = new System.Windows.Forms.Label();
            this.lbFirmwareVer = new System.Windows.Forms.Label();
            this.lbMasterID = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbxSlotNo = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.pbActivateBoardInfo = new System.Windows.Forms.Button();
            this.pbActivateBoard = new System.Windows.Forms.Button();
            this.tbActivateResult = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pbGetScanListInfo = new System.Windows.Forms.Button();
            this.pbGetScanList = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pbSearchAllDeviceInfo = new System.Windows.Forms.Button();
            this.tbSearchAllDeviceStatus = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.pbSearchAllDevice = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pbAddDeviceInfo = new System.Windows.Forms.Button();
            this.pbAddDevice = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pbWriteOutputDataInitInfo = new System.Windows.Forms.Button();
            this.pbWriteOutputDataInit = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.tbStartDeviceResult = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.pbStartDeviceInfo = new System.Windows.Forms.Button();
            this.pbStartDevice = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.pbWriteIODataInfo = new System.Windows.Forms.Button();
            this.tbWriteIOData = new System.Windows.Forms.TextBox();
            this.pbWriteIOData = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.pbReadIODataInfo = new System.Windows.Forms.Button();
            this.tbReadIOData = new System.Windows.Forms.TextBox();
            this.pbReadIOData = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.pbStopDeviceInfo = new System.Windows.Forms.Button();
            this.pbStopDevice = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lsbScanList = new System.Windows.Forms.ListBox();
            this.lsbConfigureList = new System.Windows.Forms.ListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbInfo = new System.Windows.Forms.TextBox();
            this.lbMasterStatus = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbTotalI9124Board
            // 
            this.lbTotalI9124Board.BackColor = System.Drawing.Color.SkyBlue;
            this.lbTotalI9124Board.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.lbTotalI9124Board.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lbTotalI9124Board.Location = new System.Drawing.Point(12, 27);
            this.lbTotalI9124Board.Name = "lbTotalI9124Board";
            this.lbTotalI9124Board.Size = new System.Drawing.Size(157, 16);
            this.lbTotalI9124Board.Text = "Total I-9124 Board: ";
            this.lbTotalI9124Board.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbDllVer
            // 
            this.lbDllVer.BackColor = System.Drawing.Color.SkyBlue;
            this.lbDllVer.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.lbDllVer.Location = new System.Drawing.Point(12, 44);
            this.lbDllVer.Name = "lbDllVer";
            this.lbDllVer.Size = new System.Drawing.Size(157, 16);
            this.lbDllVer.Text = "DLL ver: ";
            this.lbDllVer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbBaudRate
            // 
            this.lbBaudRate.BackColor = System.Drawing.Color.White;
            this.lbBaudRate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.lbBaudRate.Location = new System.Drawing.Point(316, 27);
            this.lbBaudRate.Name = "lbBaudRate";
            this.lbBaudRate.Size = new System.Drawing.Size(129, 20);
            this.lbBaudRate.Text = "Baud Rate: ";
            // 
            // lbFirmwareVer
            // 
            this.lbFirmwareVer.BackColor = System.Drawing.Color.White;
            this.lbFirmwareVer.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.lbFirmwareVer.Location = new System.Drawing.Point(462, 27);
            this.lbFirmwareVer.Name = "lbFirmwareVer";
            this.lbFirmwareVer.Size = new System.Drawing.Size(134, 20);
            this.lbFirmwareVer.Text = "Firmware Ver: ";
            // 
            // lbMasterID
            // 
            this.lbMasterID.BackColor = System.Drawing.Color.White;
            this.lbMasterID.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            this.lbMasterID.Location = new System.Drawing.Point(612, 27);
            this.lbMasterID.Name = "lbMasterID";
            this.lbMasterID.Size = new System.Drawing.Size(105, 20);
            this.lbMasterID.Text = "Master ID: ";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel1.Controls.Add(this.cbxSlotNo);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.pbActivateBoardInfo);
            this.panel1.Controls.Add(this.pbActivateBoard);
            this.panel1.Controls.Add(this.tbActivateResult);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Location = new System.Drawing.Point(12, 62);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(217, 100);
            // 
            // cbxSlotNo
            // 
            this.cbxSlotNo.Location = new System.Drawing.Point(5, 49);
            this.cbxSlotNo.Name = "cbxSlotNo";
            this.cbxSlotNo.Size = new System.Drawing.Size(68, 23);
            this.cbxSlotNo.TabIndex = 6;
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label17.Location = new System.Drawing.Point(12, 30);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(55, 20);
            this.label17.Text = "Slot No.";
            // 
            // pbActivateBoardInfo
            // 
            this.pbActivateBoardInfo.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.pbActivateBoardInfo.Location = new System.Drawing.Point(171, 6);
            this.pbActivateBoardInfo.Name = "pbActivateBoardInfo";
            this.pbActivateBoardInfo.Size = new System.Drawing.Size(23, 21);
            this.pbActivateBoardInfo.TabIndex = 4;
            this.pbActivateBoardInfo.Text = "?";
            this.pbActivateBoardInfo.Click += new System.EventHandler(this.pbActivateBoardInfo_Click);
            // 
            // pbActivateBoard
            // 
            this.pbActivateBoard.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.pbActivateBoard.Location = new System.Drawing.Point(80, 40);
            this.pbActivateBoard.Name = "pbActivateBoard";
            this.pbActivateBoard.Size = new System.Drawing.Size(114, 28);
            this.pbActivateBoard.TabIndex = 1;
            this.pbActivateBoard.Text = "Activate Board";
            this.pbActivateBoard.Click += new System.EventHandler(this.pbActivateBoard_Click);
            // 
            // tbActivateResult
            // 
            this.tbActivateResult.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.tbActivateResult.Location = new System.Drawing.Point(69, 75);
            this.tbActivateResult.Name = "tbActivateResult";
            this.tbActivateResult.ReadOnly = true;
            this.tbActivateResult.Size = new System.Drawing.Size(125, 22);
            this.tbActivateResult.TabIndex = 3;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label13.Location = new System.Drawing.Point(16, 75);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(47, 20);
            this.label13.Text = "Result";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label4.Location = new System.Drawing.Point(31, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(145, 20);
            this.label4.Text = "Step 1 Activate Board";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel2.Controls.Add(this.pbGetScanListInfo);
            this.panel2.Controls.Add(this.pbGetScanList);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Location = new System.Drawing.Point(260, 62);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(216, 100);
            // 
            // pbGetScanListInfo
            // 
            this.pbGetScanListInfo.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.pbGetScanListInfo.Location = new System.Drawing.Point(181, 6);
            this.pbGetScanListInfo.Name = "pbGetScanListInfo";
            this.pbGetScanListInfo.Size = new System.Drawing.Size(23, 21);
            this.pbGetScanListInfo.TabIndex = 5;
            this.pbGetScanListInfo.Text = "?";
            this.pbGetScanListInfo.Click += new System.EventHandler(this.pbGetScanListInfo_Click);
            // 
            // pbGetScanList
            // 
            this.pbGetScanList.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.pbGetScanList.Location = new System.Drawing.Point(44, 42);
            this.pbGetScanList.Name = "pbGetScanList";
            this.pbGetScanList.Size = new System.Drawing.Size(111, 26);
            this.pbGetScanList.TabIndex = 1;
            this.pbGetScanList.Text = "Get Scan List";
            this.pbGetScanList.Click += new System.EventHandler(this.pbGetScanList_Click);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label5.Location = new System.Drawing.Point(31, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(145, 20);
            this.label5.Text = "Step 2 Get Scan List";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel3.Controls.Add(this.pbSearchAllDeviceInfo);
            this.panel3.Controls.Add(this.tbSearchAllDeviceStatus);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Controls.Add(this.pbSearchAllDevice);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Location = new System.Drawing.Point(502, 62);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(215, 100);
            // 
            // pbSearchAllDeviceInfo
            // 
            this.pbSearchAllDeviceInfo.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.pbSearchAllDeviceInfo.Location = new System.Drawing.Point(179, 6);
            this.pbSearchAllDeviceInfo.Name = "pbSearchAllDeviceInfo";
            this.pbSearchAllDeviceInfo.Size = new System.Drawing.Size(23, 21);
            this.pbSearchAllDeviceInfo.TabIndex = 6;
            this.pbSearchAllDeviceInfo.Text = "?";
            this.pbSearchAllDeviceInfo.Click += new System.EventHandler(this.pbSearchAllDeviceInfo_Click);
            // 
            // tbSearchAllDeviceStatus
            // 
            this.tbSearchAllDeviceStatus.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.tbSearchAllDeviceStatus.Location = new System.Drawing.Point(54, 63);
            this.tbSearchAllDeviceStatus.Name = "tbSearchAllDeviceStatus";
            this.tbSearchAllDeviceStatus.ReadOnly = true;
            this.tbSearchAllDeviceStatus.Size = new System.Drawing.Size(148, 22);
            this.tbSearchAllDeviceStatus.TabIndex = 3;
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label14.Location = new System.Drawing.Point(9, 66);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(50, 20);
            this.label14.Text = "Status";
            // 
            // pbSearchAllDevice
            // 
            this.pbSearchAllDevice.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.pbSearchAllDevice.Location = new System.Drawing.Point(34, 29);
            this.pbSearchAllDevice.Name = "pbSearchAllDevice";
            this.pbSearchAllDevice.Size = new System.Drawing.Size(133, 20);
            this.pbSearchAllDevice.TabIndex = 1;
            this.pbSearchAllDevice.Text = "Search All Device";
            this.pbSearchAllDevice.Click += new System.EventHandler(this.pbSearchAllDevice_Click);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(19, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(163, 20);
            this.label6.Text = "Step 3 Search All Device";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel4.Controls.Add(this.pbAddDeviceInfo);
            this.panel4.Controls.Add(this.pbAddDevice);
            this.panel4.Controls.Add(this.label7);
            this.panel4.Location = new System.Drawing.Point(12, 169);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(217, 100);
            // 
            // pbAddDeviceInfo
            // 
            this.pbAddDeviceInfo.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.pbAddDeviceInfo.Location = new System.Drawing.Point(171, 10);
            this.pbAddDeviceInfo.Name = "pbAddDeviceInfo";
            this.pbAddDeviceInfo.Size = new System.Drawing.Size(23, 21);
            this.pbAddDeviceInfo.TabIndex = 5;
            this.pbAddDeviceInfo.Text = "?";
            this.pbAddDeviceInfo.Click += new System.EventHandler(this.pbAddDeviceInfo_Click);
            // 
            // pbAddDevice
            // 
            this.pbAddDevice.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.pbAddDevice.Location = new System.Drawing.Point(52, 47);
            this.pbAddDevice.Name = "pbAddDevice";
            this.pbAddDevice.Size = new System.Drawing.Size(101, 29);
            this.pbAddDevice.TabIndex = 1;
            this.pbAddDevice.Text = "Add Device";
            this.pbAddDevice.Click += new System.EventHandler(this.pbAddDevice_Click);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label7.Location = new System.Drawing.Point(45, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(131, 20);
            this.label7.Text = "Step 4 Add Device";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel5.Controls.Add(this.pbWriteOutputDataInitInfo);
            this.panel5.Controls.Add(this.pbWriteOutputDataInit);
            this.panel5.Controls.Add(this.label8);
            this.panel5.Location = new System.Drawing.Point(260, 169);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(216, 100);
            // 
            // pbWriteOutputDataInitInfo
            // 
            this.pbWriteOutputDataInitInfo.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.pbWriteOutputDataInitInfo.Location = new System.Drawing.Point(181, 9);
            this.pbWriteOutputDataInitInfo.Name = "pbWriteOutputDataInitInfo";
            this.pbWriteOutputDataInitInfo.Size = new System.Drawing.Size(23, 21);
            this.pbWriteOutputDataInitInfo.TabIndex = 6;
            this.pbWriteOutputDataInitInfo.Text = "?";
            this.pbWriteOutputDataInitInfo.Click += new System.EventHandler(this.pbWriteOutputDataInitInfo_Click);
            // 
            // pbWriteOutputDataInit
            // 
            this.pbWriteOutputDataInit.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.pbWriteOutputDataInit.Location = new System.Drawing.Point(14, 47);
            this.pbWriteOutputDataInit.Name = "pbWriteOutputDataInit";
            this.pbWriteOutputDataInit.Size = new System.Drawing.Size(174, 29);
            this.pbWriteOutputDataInit.TabIndex = 1;
            this.pbWriteOutputDataInit.Text = "Write Output Data(Init)";
            this.pbWriteOutputDataInit.Click += new System.EventHandler(this.pbWriteOutputDataInit_Click);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label8.Location = new System.Drawing.Point(4, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(192, 20);
            this.label8.Text = "Step 5 Write Output Data(Init)";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel6.Controls.Add(this.tbStartDeviceResult);
            this.panel6.Controls.Add(this.label15);
            this.panel6.Controls.Add(this.pbStartDeviceInfo);
            this.panel6.Controls.Add(this.pbStartDevice);
            this.panel6.Controls.Add(this.label9);
            this.panel6.Location = new System.Drawing.Point(502, 169);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(215, 100);
            // 
            // tbStartDeviceResult
            // 
            this.tbStartDeviceResult.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.tbStartDeviceResult.Location = new System.Drawing.Point(54, 70);
            this.tbStartDeviceResult.Name = "tbStartDeviceResult";
            this.tbStartDeviceResult.ReadOnly = true;
            this.tbStartDeviceResult.Size = new System.Drawing.Size(140, 22);
            this.tbStartDeviceResult.TabIndex = 5;
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label15.Location = new System.Drawing.Point(5, 73);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(47, 20);
            this.label15.Text = "Result";
            // 
            // pbStartDeviceInfo
            // 
            this.pbStartDeviceInfo.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.pbStartDeviceInfo.Location = new System.Drawing.Point(179, 9);
            this.pbStartDeviceInfo.Name = "pbStartDeviceInfo";
            this.pbStartDeviceInfo.Size = new System.Drawing.Size(23, 21);
            this.pbStartDeviceInfo.TabIndex = 7;
            this.pbStartDeviceInfo.Text = "?";
            this.pbStartDeviceInfo.Click += new System.EventHandler(this.pbStartDeviceInfo_Click);
            // 
            // pbStartDevice
            // 
            this.pbStartDevice.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.pbStartDevice.Location = new System.Drawing.Point(56, 33);
            this.pbStartDevice.Name = "pbStartDevice";
            this.pbStartDevice.Size = new System.Drawing.Size(92, 29);
            this.pbStartDevice.TabIndex = 1;
            this.pbStartDevice.Text = "Start Device";
            this.pbStartDevice.Click += new System.EventHandler(this.pbStartDevice_Click);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(43, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(127, 20);
            this.label9.Text = "Step 6 Start Device";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel7.Controls.Add(this.label16);
            this.panel7.Controls.Add(this.pbWriteIODataInfo);
            this.panel7.Controls.Add(this.tbWriteIOData);
            this.panel7.Controls.Add(this.pbWriteIOData);
            this.panel7.Controls.Add(this.label10);
            this.panel7.Location = new System.Drawing.Point(12, 277);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(217, 100);
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.label16.Location = new System.Drawing.Point(3, 33);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(76, 20);
            this.label16.Text = "Ex:0x0A,0x01;";
            // 
            // pbWriteIODataInfo
            // 
            this.pbWriteIODataInfo.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.pbWriteIODataInfo.Location = new System.Drawing.Point(171, 7);
            this.pbWriteIODataInfo.Name = "pbWriteIODataInfo";
            this.pbWriteIODataInfo.Size = new System.Drawing.Size(23, 21);
            this.pbWriteIODataInfo.TabIndex = 6;
            this.pbWriteIODataInfo.Text = "?";
            this.pbWriteIODataInfo.Click += new System.EventHandler(this.pbWriteIODataInfo_Click);
            // 
            // tbWriteIOData
            // 
            this.tbWriteIOData.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.tbWriteIOData.Location = new System.Drawing.Point(3, 56);
            this.tbWriteIOData.Multiline = true;
            this.tbWriteIOData.Name = "tbWriteIOData";
            this.tbWriteIOData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbWriteIOData.Size = new System.Drawing.Size(211, 41);
            this.tbWriteIOData.TabIndex = 2;
            // 
            // pbWriteIOData
            // 
            this.pbWriteIOData.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.pbWriteIOData.Location = new System.Drawing.Point(85, 30);
            this.pbWriteIOData.Name = "pbWriteIOData";
            this.pbWriteIOData.Size = new System.Drawing.Size(118, 20);
            this.pbWriteIOData.TabIndex = 1;
            this.pbWriteIOData.Text = "Write IO Data";
            this.pbWriteIOData.Click += new System.EventHandler(this.pbWriteIOData_Click);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(33, 7);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(143, 20);
            this.label10.Text = "Step 7 Write IO Data";
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel8.Controls.Add(this.pbReadIODataInfo);
            this.panel8.Controls.Add(this.tbReadIOData);
            this.panel8.Controls.Add(this.pbReadIOData);
            this.panel8.Controls.Add(this.label11);
            this.panel8.Location = new System.Drawing.Point(260, 277);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(216, 100);
            // 
            // pbReadIODataInfo
            // 
            this.pbReadIODataInfo.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.pbReadIODataInfo.Location = new System.Drawing.Point(181, 7);
            this.pbReadIODataInfo.Name = "pbReadIODataInfo";
            this.pbReadIODataInfo.Size = new System.Drawing.Size(23, 21);
            this.pbReadIODataInfo.TabIndex = 7;
            this.pbReadIODataInfo.Text = "?";
            this.pbReadIODataInfo.Click += new System.EventHandler(this.pbReadIODataInfo_Click);
            // 
            // tbReadIOData
            // 
            this.tbReadIOData.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.tbReadIOData.Location = new System.Drawing.Point(4, 56);
            this.tbReadIOData.Multiline = true;
            this.tbReadIOData.Name = "tbReadIOData";
            this.tbReadIOData.ReadOnly = true;
            this.tbReadIOData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbReadIOData.Size = new System.Drawing.Size(209, 41);
            this.tbReadIOData.TabIndex = 2;
            // 
            // pbReadIOData
            // 
            this.pbReadIOData.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.pbReadIOData.Location = new System.Drawing.Point(44, 30);
            this.pbReadIOData.Name = "pbReadIOData";
            this.pbReadIOData.Size = new System.Drawing.Size(109, 20);
            this.pbReadIOData.TabIndex = 1;
            this.pbReadIOData.Text = "Read IO Data";
            this.pbReadIOData.Click += new System.EventHandler(this.pbReadIOData_Click);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(30, 7);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(155, 20);
            this.label11.Text = "Step 8 Read IO Data";
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel9.Controls.Add(this.pbStopDeviceInfo);
            this.panel9.Controls.Add(this.pbStopDevice);
            this.panel9.Controls.Add(this.label12);
            this.panel9.Location = new System.Drawing.Point(502, 277);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(215, 100);
            // 
            // pbStopDeviceInfo
            // 
            this.pbStopDeviceInfo.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.pbStopDeviceInfo.Location = new System.Drawing.Point(179, 7);
            this.pbStopDeviceInfo.Name = "pbStopDeviceInfo";
            this.pbStopDeviceInfo.Size = new System.Drawing.Size(23, 21);
            this.pbStopDeviceInfo.TabIndex = 8;
            this.pbStopDeviceInfo.Text = "?";
            this.pbStopDeviceInfo.Click += new System.EventHandler(this.pbStopDeviceInfo_Click);
            // 
            // pbStopDevice
            // 
            this.pbStopDevice.Location = new System.Drawing.Point(56, 35);
            this.pbStopDevice.Name = "pbStopDevice";
            this.pbStopDevice.Size = new System.Drawing.Size(94, 30);
            this.pbStopDevice.TabIndex = 1;
            this.pbStopDevice.Text = "Stop Device";
            this.pbStopDevice.Click += new System.EventHandler(this.pbStopDevice_Click);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(43, 7);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(124, 20);
            this.label12.Text = "Step 9 Stop Device";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(12, 413);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 20);
            this.label1.Text = "Scan List";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(3, 487);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 20);
            this.label2.Text = "Configure List";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lsbScanList
            // 
            this.lsbScanList.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.lsbScanList.Location = new System.Drawing.Point(97, 380);
            this.lsbScanList.Name = "lsbScanList";
            this.lsbScanList.Size = new System.Drawing.Size(370, 77);
            this.lsbScanList.TabIndex = 8;
            // 
            // lsbConfigureList
            // 
            this.lsbConfigureList.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.lsbConfigureList.Location = new System.Drawing.Point(97, 459);
            this.lsbConfigureList.Name = "lsbConfigureList";
            this.lsbConfigureList.Size = new System.Drawing.Size(370, 77);
            this.lsbConfigureList.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.label3.Location = new System.Drawing.Point(579, 384);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 20);
            this.label3.Text = "Info";
            // 
            // tbInfo
            // 
            this.tbInfo.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.tbInfo.Location = new System.Drawing.Point(475, 407);
            this.tbInfo.Multiline = true;
            this.tbInfo.Name = "tbInfo";
            this.tbInfo.ReadOnly = true;
            this.tbInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbInfo.Size = new System.Drawing.Size(242, 125);
            this.tbInfo.TabIndex = 11;
            // 
            // lbMasterStatus
            // 
            this.lbMasterStatus.BackColor = System.Drawing.Color.White;
            this.lbMasterStatus.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lbMasterStatus.Location = new System.Drawing.Point(177, 27);
            this.lbMasterStatus.Name = "lbMasterStatus";
            this.lbMasterStatus.Size = new System.Drawing.Size(127, 20);
            this.lbMasterStatus.Text = "Master Status: ";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(739, 540);
            this.Controls.Add(this.lbMasterStatus);
            this.Controls.Add(this.tbInfo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lsbConfigureList);
            this.Controls.Add(this.lsbScanList);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lbMasterID);
            this.Controls.Add(this.lbFirmwareVer);
            this.Controls.Add(this.lbBaudRate);
            this.Controls.Add(this.lbDllVer);
            this.Controls.Add(this.lbTotalI9124Board);
            this.MaximizeBox = false;
            this.Menu = this.mainMenu1;
            this.Name = "Form1";
            this.Text = "I-9124 Demo 4";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Board enumeration fills cbxSlotNo, so it has to run after InitializeComponent creates
        /// the controls.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            
            // Any error here is shown in a message box before the window appears, and construction
            // still completes with an empty slot list.
            GetTotalBoard();
            // Needs no board, so it runs even when enumeration fails.
            GetDllVersion();
        }

        /// <summary>
        /// Reads the board count and slot numbers once, into the header label and the slot combo
        /// box. Nothing else refills the combo box.
        /// </summary>
        private void GetTotalBoard()
        {
            byte TotalBoardNumber = 0;
            // Receive buffer for the SDK's slot list, 64 entries.
            byte[] BoardArray = new byte[64];

            Ret = I9124SDK.I9124_TotalI9124Module(ref TotalBoardNumber, BoardArray);
            if (Ret != 0)
            {
                MessageBox.Show(GetErrMSG.GetErrorMessage(Ret), "Error TotalI9124Module");
                return;
            }

            // Runs only on success. On failure the label keeps its designer text with no count.
            lbTotalI9124Board.Text = "Total I-9124 Board: " + TotalBoardNumber;
            
            // The SDK lists the slot numbers of the installed boards in the first TotalBoardNumber
            // entries of BoardArray. If the call fails, the combo box stays empty and activation
            // asks for a selection.
            for (int i = 0; i < TotalBoardNumber; i++)
            {
                // The boxed byte displays in decimal, which is the form Convert.ToByte reads back
                // during activation.
                cbxSlotNo.Items.Add(BoardArray[i]);
            }
            if (TotalBoardNumber > 0)
            {
                // Preselects the first slot, so Activate works without a manual choice. With zero
                // boards nothing is selected.
                cbxSlotNo.SelectedIndex = 0;
            }
        }

        private void GetDllVersion()
        {
            // The return value is the version itself, not a status, so no error branch follows.
            uint uintDllVersion = I9124SDK.I9124_GetDLLVersion();
            // Picks the split by hex width. Two digits or fewer are split by nibble, so 0x21 shows
            // "2.1". Wider values are split at the low byte, so 0x0105 shows "1.5" and 0x1A0C
            // shows "1A.C".
            if (uintDllVersion.ToString("X").Length <= 2)
            {
                // The format string starts with a space, so the label reads "DLL ver:  2.1" with
                // two spaces.
                lbDllVer.Text = "DLL ver: " + String.Format(" {0:X}.{1:X}", uintDllVersion >> 4, uintDllVersion & 0x0F);
            }
            else
            {
                lbDllVer.Text = "DLL ver: " + String.Format(" {0:X}.{1:X}", uintDllVersion >> 8, uintDllVersion & 0xFF);
            }
        }

        /// <summary>
        /// Only the scan-list, search and add-device handlers call this. IsMasterStatusOK is set
        /// only by GetMasterStatus.
        /// </summary>
        private bool CheckMasterStatus()
        {
            if (!IsMasterStatusOK)
            {
                // The caller returns right after a false result, so neither list is touched when
                // the master is not OK.
                MessageBox.Show("Master is not OK.", "Warning");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Step 1. Activates the chosen slot once and then reads the four header values, which all
        /// depend on SlotNo.
        /// </summary>
        private void pbActivateBoard_Click(object sender, System.EventArgs e)
        {
            // Cleared first so a failed attempt never leaves an earlier "OK" showing.
            tbActivateResult.Text = "";
            
            // Reached when no board was found or nothing is selected. No SDK call is made.
            if (cbxSlotNo.SelectedItem == null)
            {
                MessageBox.Show("Please Select Module ID", "warning");
                return;
            }

            // Parses the combo box text, which shows the slot number of the selected byte item in
            // decimal.
            SlotNo = Convert.ToByte(cbxSlotNo.Text);
            // A nonzero status means activation failed.
            Ret = I9124SDK.I9124_ActiveModule(SlotNo);
            if (Ret != 0)
            {
                MessageBox.Show(GetErrMSG.GetErrorMessage(Ret), "Error ActiveModule");
                // On failure the button and combo box stay enabled, so another slot can be tried.
                // None of the header reads run.
                return;
            }
            tbActivateResult.Text = "OK";
            // After a successful activation the slot cannot be changed, so SlotNo stays fixed for
            // every later SDK call.
            pbActivateBoard.Enabled = false;
            // Nothing in the form enables these again.
            cbxSlotNo.Enabled = false;

            // Master status runs first because it sets IsMasterStatusOK, which later steps check.
            GetMasterStatus();
            // Runs whatever the master status outcome. Each of the three getters overwrites Ret,
            // so after this handler Ret holds the raw MAC ID value.
            GetFirmwareVersion();
            GetBaudRate();
            GetMasterMACID();
            
        }

        /// <summary>
        /// Refreshes lbMasterStatus and IsMasterStatusOK together. Failure leaves IsMasterStatusOK
        /// false, so steps 2–4 are refused until activation succeeds again.
        /// </summary>
        private void GetMasterStatus()
        {
            lbMasterStatus.Text = "Master Status: ";
            
            //Get Master Status
            Ret = I9124SDK.I9124_GetMasterStatus(SlotNo);
            // Spins on the UI thread while the call returns 1003. There is no delay and no retry
            // limit, so the form does not repaint or respond until another code comes back.
            while (Ret == 1003)
            {
                Ret = I9124SDK.I9124_GetMasterStatus(SlotNo);
            }
            if (Ret != 0)
            {
                MessageBox.Show(GetErrMSG.GetErrorMessage(Ret), "Error GetMasterStatus");
                // Appends the numeric code after the prefix, for example "Master Status: 1010".
                lbMasterStatus.Text += Ret;
                IsMasterStatusOK = false;
                return;
            }
            lbMasterStatus.Text += "OK";
            IsMasterStatusOK = true;
        }

        /// <summary>
        /// Every return value is formatted as a version. No code is treated as an error here.
        /// </summary>
        private void GetFirmwareVersion()
        {
            lbFirmwareVer.Text = "Firmware Ver: ";

            //Get Firmware version
            Ret = I9124SDK.I9124_GetFirmwareVersion(SlotNo);
            // Ret carries the version itself here, high byte before the dot and low byte after.
            // 0x0105 shows "Firmware Ver: 1.5".
            lbFirmwareVer.Text = String.Format("Firmware Ver: {0:X}.{1:X}", Ret >> 8, Ret & 0xFF);
        }

        /// <summary>
        /// Shows the master's bus speed. Only codes 0–2 are accepted as speeds.
        /// </summary>
        private void GetBaudRate()
        {
            lbBaudRate.Text = "Baud Rate: ";

            //Get Baud rate
            Ret = I9124SDK.I9124_GetBaudRate(SlotNo);
            // Codes 0, 1 and 2 map to 125, 250 and 500 Kbps. Any other value is shown as an error,
            // and BaudRate keeps its previous value, 125 by default.
            switch (Ret)
            {
                case 0:
                    lbBaudRate.Text += "125 Kbps";
                    BaudRate = 125;
                    break;
                case 1:
                    lbBaudRate.Text += "250 Kbps";
                    BaudRate = 250;
                    break;
                case 2:
                    lbBaudRate.Text += "500 Kbps";
                    BaudRate = 500;
                    break;
                default:
                    MessageBox.Show(GetErrMSG.GetErrorMessage(Ret), "Error GetBaudRate");
                    // Appends the raw value after the prefix, as GetMasterStatus does.
                    lbBaudRate.Text += Ret;
                    break;
            }
        }

        /// <summary>
        /// Shows the master's own node ID in hex, or the error code in decimal.
        /// </summary>
        private void GetMasterMACID()
        {
            lbMasterID.Text = "Master ID: ";

            //Get Master MAC ID
            Ret = I9124SDK.I9124_GetMasterMACID(SlotNo);
            // Ret carries the ID itself, 0 to 63; anything above is an error code.
            if (Ret > 63)
            {
                MessageBox.Show(GetErrMSG.GetErrorMessage(Ret), "Error GetMasterMACID");
                lbMasterID.Text += Ret;
                return;
            }
            // Formats the ID in hex with a 0x prefix. Ret 10 shows "Master ID: 0xA".
            lbMasterID.Text = String.Format("Master ID: 0x{0}", Ret.ToString("X"));
        }

        /// <summary>
        /// Step 2. Rebuilds the Configure List from the board's own list of configured devices.
        /// pbAddDevice_Click also calls it to refresh that list.
        /// </summary>
        private void pbGetScanList_Click(object sender, System.EventArgs e)
        {
            if (!CheckMasterStatus()) return;

            UInt16 nScanDeviceNo = 0;
            // The five SDK output arrays all have 330 entries and are indexed in parallel by
            // device position.
            byte[] cScanMACID = new byte[330];
            byte[] cScanIOType = new byte[330];
            UInt16[] nScanInputLength = new UInt16[330];
            UInt16[] nScanOutputLength = new UInt16[330];
            //EPR (expected packet rate) of each connection
            UInt16[] nScanEPR = new UInt16[330];
            //ScanList
            lsbConfigureList.Items.Clear();

            // The SDK fills the 330-entry arrays and sets nScanDeviceNo. Only the first
            // nScanDeviceNo entries are read.
            Ret = I9124SDK.I9124_GetScanList(SlotNo, ref nScanDeviceNo, cScanMACID, cScanIOType, nScanInputLength, nScanOutputLength, nScanEPR);
            // The list was already cleared, so after a failure it stays empty with no header row,
            // and steps 5–9 then find nothing to select.
            if (Ret != 0)
            {
                MessageBox.Show(GetErrMSG.GetErrorMessage(Ret), "Error GetScanList");
                return;
            }

            // Header row at index 0. GetSlaveDeviceInfo rejects that index.
            lsbConfigureList.Items.Add("Slave ID  ,  I/O Type  ,  InputLen  , OutputLen");
            for (int i = 0; i < nScanDeviceNo; i++)
            {
                // Entries with I/O type 0 are skipped. Types outside 1–4 also produce no row.
                if (cScanIOType[i] != 0)
                {
                    switch (cScanIOType[i])
                    {
                        case 1:
                            // Same row layout as the Scan List. GetSlaveDeviceInfo parses it,
                            // taking the ID from field 0, the type name from field 1 and the
                            // output length from field 3.
                            lsbConfigureList.Items.Add(Convert.ToString(cScanMACID[i]) + ",  Poll  ,  " + Convert.ToString(nScanInputLength[i]) + " , " + Convert.ToString(nScanOutputLength[i]));
                            break;
                        case 2:
                            lsbConfigureList.Items.Add(Convert.ToString(cScanMACID[i]) + ",  Strobe  ,  " + Convert.ToString(nScanInputLength[i]) + " , " + Convert.ToString(nScanOutputLength[i]));
                            break;
                        case 3:
                            lsbConfigureList.Items.Add(Convert.ToString(cScanMACID[i]) + ",  COS  ,  " + Convert.ToString(nScanInputLength[i]) + " , " + Convert.ToString(nScanOutputLength[i]));
                            break;
                        case 4:
                            lsbConfigureList.Items.Add(Convert.ToString(cScanMACID[i]) + ",  Cyclic  ,  " + Convert.ToString(nScanInputLength[i]) + " , " + Convert.ToString(nScanOutputLength[i]));
                            break;
                    }
                }
            }


        }

        /// <summary>
        /// Step 3. Starts a device search on the bus, waits for it to finish, and lists the devices
        /// found in the Scan List.
        /// </summary>
        private void pbSearchAllDevice_Click(object sender, System.EventArgs e)
        {
            if (!CheckMasterStatus()) return;

            UInt16 nSearchedDeviceNo = 0;
            byte[] cSearchedMACID = new byte[330];
            byte[] cSearchedIOType = new byte[330];
            UInt16[] nSearchedInputLength = new UInt16[330];
            UInt16[] nSearchedOutputLength = new UInt16[330];

            lsbScanList.Items.Clear();

            tbSearchAllDeviceStatus.Text = "Scanning, Please wait...";
            // Forces a repaint now, because the blocking calls below keep the message loop from
            // painting the status text.
            tbSearchAllDeviceStatus.Refresh();

            // Disables the whole form for the duration of the search. Every early return below has
            // to set Enabled back to true, or the window stays locked.
            this.Enabled = false;
            #region Search ALL Device

            lsbScanList.Items.Clear();

            // Starts the search. The results are fetched only after IsSearchOK reports completion.
            Ret = I9124SDK.I9124_SearchAllDevices(SlotNo);
            if (Ret != 0)
            {
                MessageBox.Show(GetErrMSG.GetErrorMessage(Ret), "Error SearchAllDevices");
                // Re-enables the form before leaving, as each error path here does.
                this.Enabled = true;
                return;
            }

            Ret = I9124SDK.I9124_IsSearchOK(SlotNo);
            // Same busy-wait pattern: repeats while IsSearchOK returns 1055. Any other nonzero
            // code is reported as an error.
            while (Ret == 1055)
            {
                Ret = I9124SDK.I9124_IsSearchOK(SlotNo);
            }
            if (Ret != 0)
            {
                MessageBox.Show(GetErrMSG.GetErrorMessage(Ret), "Error IsSearchOK");
                this.Enabled = true;
                return;
            }

            // Copies the found devices into the four 330-entry arrays and sets nSearchedDeviceNo.
            Ret = I9124SDK.I9124_GetSearchedDevices(SlotNo, ref nSearchedDeviceNo, cSearchedMACID, cSearchedIOType, nSearchedInputLength, nSearchedOutputLength);
            if (Ret != 0)
            {
                MessageBox.Show(GetErrMSG.GetErrorMessage(Ret), "Error GetSearchedDevices");
                this.Enabled = true;
                return;
            }

            // Header row at index 0. pbAddDevice_Click refuses to add it.
            lsbScanList.Items.Add("Slave ID  ,  I/O Type  ,  InputLen  , OutputLen");
            for (int i = 0; i < nSearchedDeviceNo; i++)
            {
                // Unlike the Configure List loop, type 0 has no separate check here. Only types
                // 1–4 produce a row.
                switch (cSearchedIOType[i])
                {
                    case 1:
                        // This row layout is what pbAddDevice_Click splits on commas. Changing the
                        // separators or the field order breaks that parsing.
                        lsbScanList.Items.Add(Convert.ToString(cSearchedMACID[i]) + ",  Poll  ,  " + Convert.ToString(nSearchedInputLength[i]) + " , " + Convert.ToString(nSearchedOutputLength[i]));
                        break;
                    case 2:
                        lsbScanList.Items.Add(Convert.ToString(cSearchedMACID[i]) + ",  Strobe  ,  " + Convert.ToString(nSearchedInputLength[i]) + " , " + Convert.ToString(nSearchedOutputLength[i]));
                        break;
                    case 3:
                        lsbScanList.Items.Add(Convert.ToString(cSearchedMACID[i]) + ",  COS  ,  " + Convert.ToString(nSearchedInputLength[i]) + " , " + Convert.ToString(nSearchedOutputLength[i]));
                        break;
                    case 4:
                        lsbScanList.Items.Add(Convert.ToString(cSearchedMACID[i]) + ",  Cyclic  ,  " + Convert.ToString(nSearchedInputLength[i]) + " , " + Convert.ToString(nSearchedOutputLength[i]));
                        break;
                }
            }

            #endregion Search ALL Device

            // Only the success path clears the status text. The error returns leave "Scanning,
            // Please wait..." in the box until the next search.
            tbSearchAllDeviceStatus.Text = "";
            this.Enabled = true;
        }

        /// <summary>
        /// Step 4. Registers the selected Scan List device and its I/O connection with the board,
        /// then refreshes the Configure List.
        /// </summary>
        private void pbAddDevice_Click(object sender, System.EventArgs e)
        {
            if (!CheckMasterStatus()) return;

            //Init
            string ID = "";
            string Type = "";
            string InputLen = "";
            string OutputLen = "";

            if (lsbScanList.SelectedIndex == -1)
            {
                MessageBox.Show("Please select a item in Scan List", "warning");
                return;
            }
            // Index 0 is the header row added by pbSearchAllDevice_Click.
            if (lsbScanList.SelectedIndex == 0)
            {
                MessageBox.Show("Please select a valid item.in Scan List", "warning");
                return;
            }
            // Parses the row's display text, so the format written by the search step must still
            // hold here.
            string SelectedRow = lsbScanList.SelectedItem.ToString();
            // Rows built by pbSearchAllDevice_Click always split into exactly four comma-separated
            // fields. The type text must match SwitchConnectionType after Trim.
            string[] slave = SelectedRow.Split(',');
            if (slave.Length >= 4)
            {
                ID = slave[0].Trim();
                Type = slave[1].Trim();
                InputLen = slave[2].Trim();
                OutputLen = slave[3].Trim();
            }

            //Add Device
            Ret = I9124SDK.I9124_AddDevice(SlotNo, Convert.ToByte(ID), 2500);
            if (Ret != 0)
            {
                MessageBox.Show(GetErrMSG.GetErrorMessage(Ret), "Error AddDevice");
                // No I/O connection is attempted, and the Configure List is not refreshed.
                return;
            }

            //Switch type to num
            byte ioType = SwitchConnectionType(Type);

            //Add I/O Connection
            Ret = I9124SDK.I9124_AddIOConnection(SlotNo, Convert.ToByte(ID), ioType, Convert.ToUInt16(InputLen), Convert.ToUInt16(OutputLen), 2500);
            if (Ret != 0)
            {
                MessageBox.Show(GetErrMSG.GetErrorMessage(Ret), "Error AddIOConnection");
                // The device registered by AddDevice stays registered, and the Configure List is
                // not refreshed.
                return;
            }

            // Reloads the Configure List so the device just added appears there. Steps 5–9 select
            // devices from that list.
            pbGetScanList_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// Inverse of the type names written into the list rows. Unknown text maps to 0.
        /// </summary>
        private byte SwitchConnectionType(string Str)
        {
            // Comparison is exact and case-sensitive, so "poll" or " Poll" (before Trim) maps to
            // 0.
            if (Str == "Poll")
            {
                return 1;
            }
            else if (Str == "Strobe")
            {
                return 2;
            }
            else if (Str == "COS")
            {
                return 3;
            }
            else if (Str == "Cyclic")
            {
                return 4;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Step 5. Sends an all-zero output frame, sized to the selected device's output length, as
        /// its initial output.
        /// </summary>
        private void pbWriteOutputDataInit_Click(object sender, System.EventArgs e)
        {

            byte DesMACID = 0;
            byte DesConnectionType = 0;
            UInt16 DesOutputLength = 0;
            // Assigned only in the else branch. The if branch returns, so Data is always set
            // before the SDK call.
            byte[] Data;

            //Get Destination MACID, Connection Type, Output Length.
            if(!GetSlaveDeviceInfo(ref DesMACID, ref DesConnectionType, ref DesOutputLength))
            {
                return;
            }

            // Type 2 (Strobe) is refused before any write. Other types get a zero-filled buffer of
            // the configured output length.
            if (DesConnectionType == 2)
            {
                MessageBox.Show("Do not use WriteOutputData() while IO type is Strobe", "Error");
                return;
            }
            else
            {
                //Key in the initialize data.
                //Fill the data you want to write to output data.
                Data = new byte[DesOutputLength];
                // Set any nonzero initial values here: each Data[i] goes out as output byte i.
                for (int i = 0; i < DesOutputLength; i++)
                {
                    Data[i] = 0x00;
                }
            }

            //Execute function
            Ret = I9124SDK.I9124_WriteOutputData(SlotNo, DesMACID, DesConnectionType, DesOutputLength, Data);

            if (Ret != 0)
            {
                MessageBox.Show(GetErrMSG.GetErrorMessage(Ret), "Error WriteOutputData");
            }
            else
            {
                // Success is reported only when Ret is 0.
                MessageBox.Show("Write output data init success", "Success");
            }
        }

        /// <summary>
        /// Parses the selected Configure List row as "ID, type, InputLen, OutputLen". It always
        /// fills the third parameter from the OutputLen column. A type text that
        /// SwitchConnectionType does not know yields connection type 0.
        /// </summary>
        private bool GetSlaveDeviceInfo(ref byte DesMACID, ref byte DesConnectionType, ref UInt16 DesOutputLength)
        {
            // Stays empty if the row has fewer than four fields, which makes the connection type
            // 0.
            string Type = "";

            // Index 0 is the header row added by pbGetScanList_Click, so only index 1 and above
            // are devices.
            if (lsbConfigureList.SelectedIndex == -1)
            {
                MessageBox.Show("Please select a item in Configure List", "warning");
                return false;
            }
            if (lsbConfigureList.SelectedIndex == 0)
            {
                MessageBox.Show("Please select a valid item.in Configure List", "warning");
                return false;
            }
            string SelectedRow = lsbConfigureList.SelectedItem.ToString();
            string[] slave = SelectedRow.Split(',');
            if (slave.Length >= 4)
            {
                // The ID text parses as decimal, because pbGetScanList_Click wrote it with
                // Convert.ToString.
                DesMACID = System.Convert.ToByte(slave[0].Trim());
                Type = slave[1].Trim();
                DesOutputLength = System.Convert.ToUInt16(slave[3].Trim());
            }
            // Computed even when the field block was skipped, so the caller still gets a defined
            // type.
            DesConnectionType = SwitchConnectionType(Type);
            return true;
        }

        /// <summary>
        /// Step 6. Starts I/O with the selected device. Only the MAC ID from the parsed row is
        /// used.
        /// </summary>
        private void pbStartDevice_Click(object sender, System.EventArgs e)
        {
            byte DesMACID = 0;
            byte DesConnectionType = 0;
            UInt16 DesOutputLength = 0;
            // Cleared first so an earlier result is not shown if the selection check fails.
            tbStartDeviceResult.Text = "";

            //Get Destination MACID, Connection Type, Output Length.
            if (!GetSlaveDeviceInfo(ref DesMACID, ref DesConnectionType, ref DesOutputLength))
            {
                return;
            }

            //Start Device
            Ret = I9124SDK.I9124_StartDevice(SlotNo, DesMACID);
            if (Ret != 0)
            {
                // The error goes into the result box instead of a message box.
                tbStartDeviceResult.Text = "Error:" + GetErrMSG.GetErrorMessage(Ret);
            }
            else
            {
                tbStartDeviceResult.Text = "Success";
            }
        }

        /// <summary>
        /// Step 7. Converts the typed hex text into bytes and writes them as the selected device's
        /// output data.
        /// </summary>
        private void pbWriteIOData_Click(object sender, System.EventArgs e)
        {
            byte DesMACID = 0;                  //indicate slave ID
            byte DesConnectionType = 0;         //1:poll, 2:strobe, 3:COS, 4:cyclic          
            UInt16 DesOutputLength = 0;         
            // HexStr2ByteArr writes the parsed bytes into this buffer starting at index 0.
            // Unwritten entries stay zero.
            byte[] Data = new byte[512];
            // Set by HexStr2ByteArr to the number of bytes parsed. The write below sends
            // DesOutputLength bytes instead.
            UInt16 DataLen = 0;

            //Get Destination MACID, Connection Type, Output Length.
            if (!GetSlaveDeviceInfo(ref DesMACID, ref DesConnectionType, ref DesOutputLength))
            {
                return;
            }

            //Input the data you want to write to outputdata 
            if (!GetTxData(ref Data, ref DataLen, DesOutputLength))
            {
                return;
            }

            //==========Execute function I-9124_WriteOutputData()====== 
            byte[] Data1 = new byte[DesOutputLength];
            // Copies exactly DesOutputLength bytes from the zero-initialised buffer. With output
            // length 3 and input "0x01;", ProcessStr is padded to "001", HexStr2ByteArr reads it
            // as "0001", and Data1 becomes 0x00,0x01,0x00.
            for (int i = 0; i < DesOutputLength; i++)
            {
                Data1[i] = Data[i];
            }

            // Unlike step 5, this path has no check that refuses type 2.
            Ret = I9124SDK.I9124_WriteOutputData(SlotNo, DesMACID, DesConnectionType, DesOutputLength, Data1);
            
            if (Ret != 0)
            {
                MessageBox.Show(GetErrMSG.GetErrorMessage(Ret), "Error WriteOutputData");
            }
            else
            {
                MessageBox.Show("Write output data success", "Success");
            }
        }

        /// <summary>
        /// Validates and converts the write box text into Data. Each failing check has already
        /// shown its own message, so the method just returns false.
        /// </summary>
        private bool GetTxData(ref byte[] Data, ref UInt16 DataLen, UInt16 DesOutputLength)
        {
            // Must equal the value CheckDataFormat returns for valid text. 0x10 and 0x11 have
            // meaning only between these two methods.
            UInt16 CorrectDataFormat = 0x10;

            //Get Data Input on textBox and check it is valid or not.
            string InputData = tbWriteIOData.Text;
            // CheckDataFormat shows the message itself, so no second box appears here.
            if (CheckDataFormat(InputData) != CorrectDataFormat)
            {
                return false;
            }

            //Filter and format to regular type.
            string ProcessStr = ProcessToRegularHexFormat(InputData);
            // An empty result means ProcessToRegularHexFormat already showed a message and
            // rejected the input.
            if (ProcessStr == "")
            {
                return false;
            }

            // Allows two hex characters per output byte. With DesOutputLength 2, at most 4
            // characters ("0A01") pass.
            if (ProcessStr.Length > (DesOutputLength * 2))
            {
                // With DesOutputLength 0 every input lands here, because a valid ProcessStr has at
                // least two characters.
                MessageBox.Show("Out of Output Data Length. Please check the size of output data length in \"configure List\"", "Notice");
                return false;
            }
            else if (ProcessStr.Length < DesOutputLength)
            {
                // Pads with leading zeros only until the string has DesOutputLength characters,
                // not bytes. With DesOutputLength 4 and input "0x0A,0x01;", ProcessStr "0A01"
                // already has 4 characters, so nothing is added. The bytes 0x0A,0x01 land in
                // Data[0..1], and Data1 becomes 0x0A,0x01,0x00,0x00 because the rest of the
                // 512-byte buffer is still zero.
                while (ProcessStr.Length < DesOutputLength)
                {
                    ProcessStr = "0" + ProcessStr;
                }
            }

            //Convert string to array
            if (!HexStr2ByteArr(ProcessStr, ref Data, ref DataLen))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns 0x10 for acceptable text and 0x11 otherwise, and shows the message on every
        /// rejection.
        /// </summary>
        private UInt16 CheckDataFormat(string Str)
        {
            UInt16 CorrectDataFormat = 0x10;
            UInt16 WrongDataFormat = 0x11;

            //Filter out.
            Str = Str.Replace("\r\n", "");
            // Stripping first lets "0x0A, 0x01;" and text split over lines pass, since the pattern
            // has no room for spaces. Only CR LF pairs are removed.
            Str = Str.Replace(" ", "");

            // The pattern is not anchored, so IsMatch succeeds if any part of the string matches.
            // The trailing ';' is enforced by the EndsWith check before it.
            string myStr = @"0[xX][0-9a-fA-F]+(,0[xX][0-9a-fA-F]+)*;";

            //Not end with ';'
            if (!Str.EndsWith(";"))
            {
                MessageBox.Show("Please end with \";\"", "Format Error");
                return WrongDataFormat;
            }

            // Any matching substring is enough, so "0xZZ,0x01;" passes because its tail "0x01;"
            // matches.
            if (Regex.IsMatch(Str, myStr))
            {
                return CorrectDataFormat;
            }

            MessageBox.Show("Please enter valid hex format.\nEx: 0x00,0x01;", "Notice");
            return WrongDataFormat;
        }

        /// <summary>
        /// Reduces "0x0A, 0x5;" to bare two-digit pairs: prefixes, ';' and whitespace are removed,
        /// giving tokens "0A" and "5", then "0A05".
        /// </summary>
        private string ProcessToRegularHexFormat(string Str)
        {
            // Works on the raw text box contents. The filtering inside CheckDataFormat changed
            // only its own copy, so CR/LF and spaces are stripped again here.
            Str = Str.Replace("0x", "");
            Str = Str.Replace("0X", "");
            Str = Str.Replace(";", "");
            Str = Str.Replace("\r\n", "");
            Str = Str.Replace(" ", "");

            string[] TmpStr = Str.Split(',');
            string s;
            for (int i = 0; i < TmpStr.Length; i++)
            {
                // Trim is a second guard. The spaces were already removed above.
                s = TmpStr[i].Trim();
                // Single-digit tokens are widened so every byte is two characters: "0x5" becomes
                // "05". Tokens longer than two digits, such as "0x100" (which becomes "100"),
                // reject the whole input.
                if (s.Length == 1)
                {
                    // Only the array entry is widened. The length check below still tests the
                    // unwidened s.
                    TmpStr[i] = "0" + s;
                }
                if (s.Length > 2)
                {
                    MessageBox.Show("Please enter valid hex format.\nEx: 0x00,0x01;", "Notice");
                    return "";
                }

            }
            // Joins with no separator, so each byte is just the next two characters.
            return string.Join("", TmpStr);
        }

        /// <summary>
        /// Converts hex pairs into Arr from index 0 and reports the count in ArrLen. Arr must
        /// already be at least half the string length, as the 512-byte buffer is.
        /// </summary>
        private bool HexStr2ByteArr(string Str, ref byte[] Arr, ref ushort ArrLen)
        {
            // An odd length gets one leading zero so characters pair up from the left. "ABC"
            // becomes "0ABC", which gives 0x0A,0xBC.
            if ((Str.Length % 2) != 0) Str = "0" + Str;

            for (int i = 0; i < (Str.Length / 2); i++)
            {
                try
                {
                    // Non-hex pairs that passed the format check fail here. "0xZZ,0x01;" reaches
                    // this point as "ZZ01", and the first pair throws.
                    Arr[i] = Convert.ToByte(Str.Substring(i * 2, 2), 16);
                }
                catch (Exception)
                {
                    MessageBox.Show("Please enter valid hex format.\nEx: 0x00,0x01;", "Notice");
                    // Pairs converted before the bad one stay in Arr, and ArrLen is left
                    // unchanged.
                    return false;
                }
            }
            // Byte count actually parsed. "0A01" gives 2.
            ArrLen = Convert.ToUInt16(Str.Length / 2);
            return true;
        }

        /// <summary>
        /// Step 8. Reads the selected device's latest input data and shows it as hex text.
        /// </summary>
        private void pbReadIOData_Click(object sender, System.EventArgs e)
        {
            byte DesMACID = 0;                  //indicate slave ID
            byte DesConnectionType = 0;         //1:poll, 2:strobe, 3:COS, 4:cyclic
            // Filled from the row's OutputLen column but not passed to the read call. The SDK
            // reports the real length through DataLen.
            UInt16 DesInputLength = 0;
            // Receive buffer for the SDK. DataLen tells how many bytes of it are valid.
            byte[] Data = new byte[512];    
            UInt16 DataLen = 0;
            tbReadIOData.Text = "";

            //Get Destination MACID, Connection Type, Output Length.
            if (!GetSlaveDeviceInfo(ref DesMACID, ref DesConnectionType, ref DesInputLength))
            {
                return;
            }

            //==========Execute function I-9124_ReadInputData()====== 
            Ret = I9124SDK.I9124_ReadInputData(SlotNo, DesMACID, DesConnectionType, ref DataLen, Data);
            
            if (Ret != 0)
            {
                // On failure tbReadIOData stays empty, because it was cleared at the start.
                MessageBox.Show(GetErrMSG.GetErrorMessage(Ret), "Error ReadInputData");
            }
            else
            {
                // Shows only the DataLen bytes the SDK reported, in the same "0x.., 0x..;" form
                // the write box accepts. Bytes 0A 01 appear as "0x0A, 0x01;". CheckDataFormat
                // strips the spaces, so the text can be pasted back into the write box.
                string str = string.Join(", ", Data
                                            .Take(DataLen)
                                            .Select(b => "0x" + b.ToString("X2"))
                                            .ToArray()
                                        );
                // When DataLen is 0 the box shows only ";".
                tbReadIOData.Text = str + ";";
            }
        }

        /// <summary>
        /// Step 9. Stops I/O with the selected device. Only the MAC ID from the parsed row is used.
        /// </summary>
        private void pbStopDevice_Click(object sender, System.EventArgs e)
        {
            byte DesMACID = 0;
            byte DesConnectionType = 0;
            UInt16 DesOutputLength = 0;

            //Get Destination MACID, Connection Type, Output Length.
            if (!GetSlaveDeviceInfo(ref DesMACID, ref DesConnectionType, ref DesOutputLength))
            {
                return;
            }

            //Stop Device
            Ret = I9124SDK.I9124_StopDevice(SlotNo, DesMACID);
            if (Ret != 0)
            {
                MessageBox.Show(GetErrMSG.GetErrorMessage(Ret), "Error StopDevice");
                return;
            }
            // The ID prints in decimal, the same form used in the list rows.
            MessageBox.Show("Stop device " + DesMACID + " success", "Success");
        }

        //Function information
        private void pbActivateBoardInfo_Click(object sender, EventArgs e)
        {
            // The argument matches the step number on the panel label, 1 through 9.
            tbInfo.Text = "";
            tbInfo.Text = FuncInfo.GetFunctionInfo(1);
        }

        private void pbGetScanListInfo_Click(object sender, EventArgs e)
        {
            tbInfo.Text = "";
            // Help for step 2. Each "?" handler follows this clear-then-assign pattern with its
            // own step number.
            tbInfo.Text = FuncInfo.GetFunctionInfo(2);
        }

        private void pbSearchAllDeviceInfo_Click(object sender, EventArgs e)
        {
            tbInfo.Text = "";
            tbInfo.Text = FuncInfo.GetFunctionInfo(3);
        }

        private void pbAddDeviceInfo_Click(object sender, EventArgs e)
        {
            tbInfo.Text = "";
            tbInfo.Text = FuncInfo.GetFunctionInfo(4);
        }

        private void pbWriteOutputDataInitInfo_Click(object sender, EventArgs e)
        {
            tbInfo.Text = "";
            tbInfo.Text = FuncInfo.GetFunctionInfo(5);
        }

        private void pbStartDeviceInfo_Click(object sender, EventArgs e)
        {
            tbInfo.Text = "";
            tbInfo.Text = FuncInfo.GetFunctionInfo(6);
        }

        private void pbWriteIODataInfo_Click(object sender, EventArgs e)
        {
            tbInfo.Text = "";
            tbInfo.Text = FuncInfo.GetFunctionInfo(7);
        }

        private void pbReadIODataInfo_Click(object sender, EventArgs e)
        {
            tbInfo.Text = "";
            tbInfo.Text = FuncInfo.GetFunctionInfo(8);
        }

        private void pbStopDeviceInfo_Click(object sender, EventArgs e)
        {
            tbInfo.Text = "";
            // Help for step 9, the last of the nine info buttons wired in InitializeComponent.
            tbInfo.Text = FuncInfo.GetFunctionInfo(9);
        }

    }
}
