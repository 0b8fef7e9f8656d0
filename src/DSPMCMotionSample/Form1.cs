/*
 * Windows Forms front end for a motion controller driven through the static DSPMCLib API. The
 * constructor builds the I/O indicator grids, initializes the API and loads the XML configuration.
 * Connect opens the controller link. After that, a 10 ms timer polls the online, armed, moving,
 * homing, following-error, digital I/O and axis position state and repaints the form from it.
 * Button, mouse and slider handlers send commands (arm, move, jog, home, cancel, clear position,
 * digital output, DAC voltage) and show the API's last notification in MsgDisp when a call returns
 * nonzero. The fields isOnline, isArmed, axisPositions and the per-axis MoveSeqID counters carry
 * state between the timer and the handlers.
 */
namespace CsharpApp
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Form1 class
    /// </summary>
    public class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Axis count that sizes axisPositions and MoveSeqID and bounds the Zero All and Cancel All
        /// loops; axis indices run 0 to 7, matching the eight entries of cbAxis.
        /// </summary>
        public const int MAX_AXIS = 8;

        /// <summary>
        /// One bit per axis, combined with | into the mask given to vsiCmdArm; for example, X, Y
        /// and Z together give 0x07. AXIS_ALL is the OR of all eight bits.
        /// </summary>
        public const int AXIS_X0 = 0x01;
        public const int AXIS_Y1 = 0x02;
        public const int AXIS_Z2 = 0x04;
        public const int AXIS_A3 = 0x08;
        public const int AXIS_B4 = 0x10;
        public const int AXIS_C5 = 0x20;
        public const int AXIS_D6 = 0x40;
        public const int AXIS_E7 = 0x80;
        public const int AXIS_ALL = 0xFF;

        /* DSP-MC XML Configuration File Path */
        private string xmlPath = "..\\..\\dspmcConfig.xml";

        /// <summary>
        /// Cached controller state written by timer1_Tick and read by the click handlers; isOnline
        /// is refreshed on every tick, the others only while online.
        /// </summary>
        private bool    isOnline = false;
        private bool    isArmed = false;
        private bool    isHomeFound = false;
        /// <summary>
        /// Following-error flags from the controller; any nonzero value turns FollowErrorLED red.
        /// </summary>
        private uint    followingErrorBits = 0;
        /// <summary>
        /// Last move sequence number sent per axis. It is pre-incremented before each
        /// vsiCmdExecuteMove, so the first move on an axis carries 1.
        /// </summary>
        private uint[]  MoveSeqID;

        /// <summary>
        /// Current position of each axis.
        /// </summary>
        private double[] axisPositions = new double[MAX_AXIS];

        /// <summary>
        /// PictureBox digital inputs
        /// </summary>
        private PictureBox[,] digitalInputs = new PictureBox[4, 16];

        /// <summary>
        /// PictureBox digital outputs
        /// </summary>
        private PictureBox[,] digitalOutputs = new PictureBox[4, 8];

        /// <summary>
        /// Last voltage requested for each of the eight DAC channels, so switching channels in
        /// dacChannelCombobox restores that channel's slider position and label.
        /// </summary>
        private double[] currentDACVolts = new double[8];

        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.Label XPos;
        private System.Windows.Forms.Label YPos;
        private System.Windows.Forms.Label ZPos;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button btnARMPID;
        private System.Windows.Forms.Label MsgDisp;
        private System.Windows.Forms.Button moveButton;
        private System.Windows.Forms.PictureBox MotionDoneLED;
        private System.Windows.Forms.TextBox txtAccel;
        private System.Windows.Forms.TextBox txtVelocity;
        private System.Windows.Forms.TextBox txtPosition;
        private System.Windows.Forms.ComboBox cbAxis;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox FollowErrorLED;
        private System.Windows.Forms.Button cancelMoveButton;
        private System.Windows.Forms.Button clearPositionButton;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button homeButton;
        private System.Windows.Forms.PictureBox picHomeStatus;
        private System.Windows.Forms.Label APos;
        private System.Windows.Forms.Label BPos;
        private System.Windows.Forms.Label CPos;
        private System.Windows.Forms.Label xLabel;
        private System.Windows.Forms.Label yLabel;
        private System.Windows.Forms.Label zLabel;
        private System.Windows.Forms.Label aLabel;
        private System.Windows.Forms.Label bLabel;
        private System.Windows.Forms.Label cLabel;
        private System.Windows.Forms.TextBox serialTxtBox;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button zeroAllButton;
        private System.Windows.Forms.GroupBox axisGroup;
        private System.Windows.Forms.GroupBox digitalInputGroup;
        private System.Windows.Forms.GroupBox digitalOutputGroup;
        private System.Windows.Forms.Button cancelAllButton;
        private System.Windows.Forms.RadioButton absolutePositionBtn;
        private System.Windows.Forms.RadioButton velocityMotionBtn;
        private System.Windows.Forms.RadioButton relativePositionBtn;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button jogRightButton;
        private System.Windows.Forms.Button jogLeftButton;
        private System.Windows.Forms.ComboBox dacChannelCombobox;
        private System.Windows.Forms.TrackBar setVoltsSlider;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label setVoltsLabel;
        private System.Windows.Forms.Button zeroDACVoltsButton;
        private System.ComponentModel.IContainer components = null;

        /// Constructor
        public Form1()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            //
            // Initialize digital inputs and outputs
            //
            InitializeIO(this.digitalInputGroup, this.digitalInputs);
            InitializeIO(this.digitalOutputGroup, this.digitalOutputs);

            // Index 0 is the X axis; the per-axis handlers and the status LEDs in timer1_Tick all
            // follow this selection.
            cbAxis.SelectedIndex = 0;
            // Setting the index raises dacChannelCombobox_SelectedIndexChanged, which reads
            // currentDACVolts[0] (0.0) and replaces the designer placeholder text in
            // setVoltsLabel.
            dacChannelCombobox.SelectedIndex = 0;

            MoveSeqID = new uint[MAX_AXIS];

            txtAccel.Text = "10.00";
            txtPosition.Text = "30.00";
            txtVelocity.Text = "100.00";

            // Replaces the designer's string tags with boxed ints. timer1_Tick and
            // zeroMoveBtn_Click cast Tag to int, which fails on a string, so these assignments
            // must stay after InitializeComponent. Each value is the axis index whose position the
            // label shows.
            XPos.Tag = 0;
            YPos.Tag = 1;
            ZPos.Tag = 2;
            APos.Tag = 3;
            BPos.Tag = 4;
            CPos.Tag = 5;

            DSPMCLib.vsiAPIOpenConsole();

            // Initialization comes before loading the configuration from xmlPath. The timer is
            // enabled by the designer, but its Tick cannot run until the message loop starts, so
            // this completes before the first poll.
            DSPMCLib.vsiAPIInitialize();
            DSPMCLib.vsiAPILoadXMLConfig(xmlPath);
        }
        /// 
        /// Programmatically initialize graphical I/Os.
        /// 
        private void InitializeIO(System.Windows.Forms.GroupBox groupBox, PictureBox[,] array)
        {
            // The grid being built is identified by reference comparison with digitalOutputs:
            // outputs get 8 columns and a click handler, inputs get 16 columns. Both get 4 rows,
            // one per port P11 to P14.
            bool isOutput = (array == digitalOutputs);
            int nIOs = (array == digitalOutputs) ? 8 : 16;

            ushort row;
            ushort col;
            Label  label;

            //
            // Create and configure graphical inputs and outputs
            //
            for (row = 0; row < 4; row++)
            {
                // Row caption naming the port; for example, row 2 shows P13. Rows are 25 px apart.
                label = new Label();
                label.Text = "P" + (row + 11).ToString();
                label.Width = 30;
                label.Location = new Point(0, row * 25) + new Size(10, 42);
                label.Parent = groupBox;

                for (col = 0; col < nIOs; col++)
                {
                    PictureBox img = new PictureBox();
                    img.BackColor = Color.LightGray;
                    img.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                    img.Size = new Size(12, 20);
                    // LEDs are 12 px wide on a 13 px pitch, so column 5 of row 1 sits at (5*13+45,
                    // 1*25+40) = (110, 65) inside the group box.
                    img.Location = new Point(col * 13, row * 25) + new Size(45, 40);
                    img.Parent = groupBox;

                    // Record port and bit information as tag for this PictureBox
                    ushort tag = (ushort)((row + 11) << 8 | (col & 0xFF));
                    // The tag packs the port in the high byte and the bit in the low byte. Row 1,
                    // column 5 gives (12 << 8) | 5 = 0x0C05, which OutputLED_Clicked splits back
                    // into port 12 and bit 5. It is boxed as ushort, so it must be unboxed as
                    // ushort.
                    img.Tag = tag;

                    // Store reference to this PictureBox
                    array[row, col] = img;

                    // If it is an output, add click event and cursor information
                    if (isOutput)
                    {
                        // Only outputs respond to clicks; input LEDs are display only.
                        img.Click += new EventHandler(OutputLED_Clicked);
                        img.Cursor = Cursors.Hand;
                    }

                    // Column numbers 0, 4, 8 and 12 are written once above the first row as a
                    // scale; the 8-wide output grid gets only 0 and 4.
                    if (row == 0 && (col % 4) == 0)
                    {
                        label = new Label();
                        label.Text = col.ToString();
                        label.Size = new Size(20, 18);
                        label.Location = new Point(col * 13, 0) + new Size(43, 22);
                        label.Parent = groupBox;
                    }
                }
            }

            // Lets the group box grow to fit the generated controls instead of keeping its
            // designer size.
            groupBox.AutoSize = true;
            groupBox.Size = groupBox.PreferredSize;
            groupBox.Refresh();
        }
        /// 
        /// Handler to output LEDs Click event
        /// Click event will toggle output bits
        /// 
        private void OutputLED_Clicked(object sender, EventArgs e)
        {
            // The sender is one of the output PictureBoxes wired up in InitializeIO.
            PictureBox LED = (PictureBox)sender;
            ushort tag = (ushort)LED.Tag;

            int port = tag >> 8;
            int bit = tag & 0xFF;
            // The LED colour acts as the toggle state. timer1_Tick paints outputs red when low and
            // lime when high, so clicking a red LED sends high and clicking a lime or grey one
            // sends low. The LED is not repainted here; the next tick shows the state the
            // controller reports.
            bool high = (LED.BackColor == Color.Red);

            DSPMCLib.vsiCmdSetDigitalOutput(port, bit, high);
        }
        /// 
        /// Configure GUI after a successful connection
        /// 
        private void OnSuccessfulConnect()
        {
            // Read serial number from controller to populate serial number textbox
            string serial = new string('\0', 10);
            // The buffer is pre-filled with 10 characters and passed by ref for the API to fill
            // with the serial number.
            DSPMCLib.vsiStatusGetSerial(ref serial);
            serialTxtBox.Text = serial.Trim();
            // The serial box is locked while connected; DeactivateFormControls re-enables it when
            // the link drops.
            serialTxtBox.Enabled = false;

            //
            // Turn on digital inputs and outputs
            //
            foreach (PictureBox pic in digitalInputs)
            {
                // Every LED starts red until the next timer tick paints the real states.
                pic.BackColor = Color.Red;
            }
            foreach (PictureBox pic in digitalOutputs)
            {
                pic.BackColor = Color.Red;
            }
        }
        /// 
        /// DSPMCTerm Interface API Dispose function
        /// 
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Releases the API when the window closes.
            DSPMCLib.vsiAPIDispose();
        }
        /// 
        /// Enable or disable motion control buttons
        /// Disabled when moving, enabled when not moving
        /// 
        private void EnableMotionControl(bool enable)
        {
            // Move, Home and Zero All are always the inverse of the two cancel buttons, so only
            // one set is usable at a time. Clear ignores the enable flag and depends on isArmed as
            // of the last tick: it is usable only while disarmed.
            moveButton.Enabled = enable;
            homeButton.Enabled = enable;
            zeroAllButton.Enabled = enable;
            cancelMoveButton.Enabled = !enable;
            cancelAllButton.Enabled = !enable;
            clearPositionButton.Enabled = !isArmed;
        }
        /// 
        /// Configure GUI to Offline mode
        /// 
        private void DeactivateFormControls()
        {
            // Called on every tick while offline, so the grey offline look is kept. The ARM button
            // text keeps the last known isArmed value.
            btnConnect.Enabled = !isOnline;

            FollowErrorLED.BackColor = Color.LightGray;
            MotionDoneLED.BackColor = Color.LightGray;
            btnARMPID.BackColor = Color.LightGray;
            picHomeStatus.BackColor = Color.LightGray;

            btnARMPID.Text = (isArmed) ? "DISARM" : "ARM";

            serialTxtBox.Enabled = true;

            // Disable all I/O
            foreach (PictureBox pic in this.digitalInputs)
            {
                pic.BackColor = Color.LightGray;
            }
            foreach (PictureBox pic in this.digitalOutputs)
            {
                pic.BackColor = Color.LightGray;
            }
        }
        /// 
        /// Display the last notification from the API
        /// 
        private void DisplayLastError()
        {
            // The API fills this 256-character buffer; the event id is read but not displayed.
            string notes = new string('\0', 256);
            int eventid = 0;
            DSPMCLib.vsiAPIGetLastNotification(ref notes, ref eventid);

            MsgDisp.Text = notes.Trim();
        }
        /// 
        /// Periodic status update from the controller
        /// 
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // Runs every timer1.Interval (10 ms). Only the online flag is polled while offline;
            // every other status read happens only while online.
            DSPMCLib.vsiStatusIsOnline(ref isOnline);
            btnConnect.Enabled = !isOnline;

            if (isOnline == true)
            {
                bool armed = false;
                // Read into a local so it can be compared with the previous isArmed. The field is
                // overwritten only at the end of the tick, so the arm LED, button text and Clear
                // button below still reflect the previous tick's arm state.
                DSPMCLib.vsiStatusIsArmed(ref armed);

                // Log the current following error bits
                DSPMCLib.vsiStatusGetFollowErrorBits(ref followingErrorBits);

                // Retrieve current status information from the DSP-MC Term Interface
                DSPMCLib.vsiCmdDataExchange();

                // Display API notification only if the arm status has changed
                if (armed != isArmed)
                {
                    // Reached only on the tick where the armed state flips, so MsgDisp is not
                    // overwritten on every poll.
                    string notes = new string('\0', 256);
                    int eventid = 0;
                    DSPMCLib.vsiAPIGetLastNotification(ref notes, ref eventid);

                    MsgDisp.Text = notes.Trim();
                }

                // Update status LEDs
                bool moving = false;
                // Moving and homed are read for the cbAxis axis only; other axes affect neither
                // the LEDs nor the button enabling.
                DSPMCLib.vsiStatusIsMoving(cbAxis.SelectedIndex, ref moving);
                DSPMCLib.vsiStatusIsHomeFound(cbAxis.SelectedIndex, ref isHomeFound);

                FollowErrorLED.BackColor = (followingErrorBits != 0 ? Color.Red : Color.Lime);
                MotionDoneLED.BackColor = (moving ? Color.Red : Color.Lime);
                btnARMPID.BackColor = (isArmed ? Color.Lime : Color.Red);
                btnARMPID.Text = (isArmed) ? "DISARM" : "ARM";
                picHomeStatus.BackColor = (isHomeFound ? Color.LightGreen : Color.Red);

                //
                // Update port bit graphical inputs and outputs
                //
                bool bState = false;
                // Ports 11 to 14 map to grid rows 0 to 3 by subtracting 11. Inputs have 16 bits
                // per port and outputs 8. Lime means the bit is set and red means it is clear.
                for (int port = 11; port <= 14; port++)
                {
                    for (int bit = 0; bit < 16; bit++)
                    {
                        DSPMCLib.vsiStatusGetDigitalInput(port, bit, ref bState);

                        digitalInputs[port - 11, bit].BackColor = (bState) ? Color.Lime : Color.Red;
                    }

                    for (int bit = 0; bit < 8; bit++)
                    {
                        DSPMCLib.vsiStatusGetDigitalOutput(port, bit, ref bState);

                        digitalOutputs[port - 11, bit].BackColor = (bState) ? Color.Lime : Color.Red;
                    }
                }

                // Request the current position of each axis
                for (int axisno = 0; axisno < 6; axisno++)
                {
                    // Only axes 0 to 5 are read, the six that have position labels; entries 6 and
                    // 7 of axisPositions stay 0.
                    DSPMCLib.vsiStatusGetAxisPosition(axisno, ref axisPositions[axisno]);
                }

                // Update controls enable state based on current axis movement.
                EnableMotionControl(!moving);

                // Update position
                XPos.Text = string.Format("{0:n4}", axisPositions[(int)this.XPos.Tag]);
                // Each label's Tag selects its axis. The n4 format gives four decimals with group
                // separators, so 1234.5 shows as 1,234.5000 under an en-US culture.
                YPos.Text = string.Format("{0:n4}", axisPositions[(int)this.YPos.Tag]);
                ZPos.Text = string.Format("{0:n4}", axisPositions[(int)this.ZPos.Tag]);
                APos.Text = string.Format("{0:n4}", axisPositions[(int)this.APos.Tag]);
                BPos.Text = string.Format("{0:n4}", axisPositions[(int)this.BPos.Tag]);
                CPos.Text = string.Format("{0:n4}", axisPositions[(int)this.CPos.Tag]);

                // The new arm state is committed last, after the change test above has used the
                // old value.
                isArmed = armed;
            }
            else
            {
                // Deactivate form controls
                DeactivateFormControls();
            }
        }
		private void btnConnect_Click(object sender, System.EventArgs e)
		{
            //
			// Initiate connection to controller with provided serial number (use blank or null for first available)
            // 2 second response timeout
            //
            string serial = serialTxtBox.Text.Trim();
			// The serial text (designer default "0") selects the controller, and the timer
			// interval is passed as the second argument. A status of zero means success; any other
			// value shows the API's notification in a message box instead of configuring the form.
			int status = DSPMCLib.vsiAPIConnect(serial, timer1.Interval, 2000);

			if(status != 0)
			{
				string notes = new string('\0', 256);
				int eventid = 0;
				DSPMCLib.vsiAPIGetLastNotification(ref notes, ref eventid);
				MessageBox.Show("Connection Failed: " + notes, "HiCON CSharp Demo");
			}
			else
			{
                OnSuccessfulConnect();
			}
		}
		private void btnARMPID_Click(object sender, System.EventArgs e)
		{
            //
			// Toggle ARM/Disarm axes
            //
			if(this.isArmed == true)
            {
                // The toggle is based on isArmed from the last timer tick; the button's colour and
                // text change on a later tick, not here.
                DSPMCLib.vsiCmdDisarm();
            }
			else
            {
                // Only X, Y and Z are armed: 0x01 | 0x02 | 0x04 = 0x07.
                DSPMCLib.vsiCmdArm(AXIS_X0 | AXIS_Y1 | AXIS_Z2);
            }
        }
		private void btnMove_Click(object sender, System.EventArgs e)
		{
            // The move type stays 0 if no radio button is checked. The designer checks Relative,
            // and all three buttons share groupBox3.
            int moveType = 0;
			if(relativePositionBtn.Checked)
            {
                moveType = (int)DSPMCLib.VSIMotionMoveType.VSI_REL;
            }
            else if(absolutePositionBtn.Checked)
            {
                moveType = (int)DSPMCLib.VSIMotionMoveType.VSI_ABS;
            }
            else if(velocityMotionBtn.Checked)
            {
                moveType = (int)DSPMCLib.VSIMotionMoveType.VSI_VEL;
            }

            int	    axisno = this.cbAxis.SelectedIndex;
            double	position = Convert.ToDouble(txtPosition.Text);
            double	speed = Convert.ToDouble(txtVelocity.Text);
            // The selected axis's sequence number is incremented before the call, so each attempt
            // carries a new id even if the command fails.
            double	accel = Convert.ToDouble(txtAccel.Text);

            //
            // Change movement type, position, velocity, and acceleration with executeMove
            //
            if (DSPMCLib.vsiCmdExecuteMove(axisno, position, speed, accel, moveType, ++MoveSeqID[this.cbAxis.SelectedIndex]) != 0)
            {
                DisplayLastError();
            }
		}
		private void zeroMoveBtn_Click(object sender, System.EventArgs e)
		{
			// An absolute move to 0.0 for each axis, using the speed and acceleration boxes.
			int	moveType = (int)DSPMCLib.VSIMotionMoveType.VSI_ABS;

            //------------------------------------------
            //	Move all active axes back to zero
            //------------------------------------------
            for (int axisno = 0; axisno < MAX_AXIS; axisno++)
            {
                bool atZero = false;
				// The axis's position label is found by matching its Tag against the axis index;
				// the X to C caption labels have no Tag and are skipped. Axes 6 and 7 have no
				// label, so they never count as at zero and are always commanded.
				foreach( Control cNext in axisGroup.Controls)
				{
					if ((cNext.Tag != null) && ((int)cNext.Tag == axisno))
					{
						// A displayed magnitude below 0.0001 counts as already at zero. Since the
						// label shows four decimals, only a reading that rounds to 0.0000
						// qualifies.
						if (Math.Abs(Convert.ToSingle(cNext.Text)) < 0.0001f)
						{
							atZero = true;
							break;
						}
					}
				}

				// Axes already at zero are skipped and use up no sequence number.
				if (atZero)
					continue;

				double speed =  Convert.ToDouble(txtVelocity.Text);
				double accel =  Convert.ToDouble(txtAccel.Text);

				// Change position to '0'
				if (DSPMCLib.vsiCmdExecuteMove(axisno, 0.0, speed, accel, moveType, ++MoveSeqID[axisno]) != 0)
				{
					DisplayLastError();
				}
            }
        }
        /// <summary>
        /// Cancels only the cbAxis axis. The button is enabled only while that axis reports moving
        /// (see EnableMotionControl).
        /// </summary>
        private void btnCancelMove_Click(object sender, System.EventArgs e)
        {
            //
            // Cancel movement (safe mode)
            //
            if (DSPMCLib.vsiCmdCancelMove(cbAxis.SelectedIndex, false) != 0)
            {
                DisplayLastError();
            }
        }
        /// <summary>
        /// Sends a cancel to all eight axes. A failure on one axis does not stop the loop, so
        /// MsgDisp ends up showing the notification from the last failing axis.
        /// </summary>
        private void cancelAllBtn_Click(object sender, System.EventArgs e)
        {
            //
            // Cancel movement (safe mode)
            //

            for (int axis = 0; axis < MAX_AXIS; axis++)
            {
                if (DSPMCLib.vsiCmdCancelMove(axis, false) != 0)
                {
                    DisplayLastError();
                }
            }
        }

        /// <summary>
        /// Resets the selected axis's position reference. The button is enabled only while
        /// disarmed, per EnableMotionControl.
        /// </summary>
        private void btnClearAxisPosition_Click(object sender, System.EventArgs e)
        {
            //
            // Change the axis reference position to zero
            //
            if( DSPMCLib.vsiCmdClearAxisPosition(cbAxis.SelectedIndex) != 0)
            {
                DisplayLastError();
            }
        }
        private void btnHome_Click(object sender, System.EventArgs e)
        {
            // The homing parameters are constants rather than text-box values. The result shows in
            // picHomeStatus on a later tick, which reads the home-found flag for the cbAxis axis.
            double AxisOffset = 0.0;
            double StartPosition = 30.0;
            double StartVelocity = 7.5;
            bool Escape = true;

            //
            // Initiate a homing move on the selected axis
            //
            if( DSPMCLib.vsiCmdExecuteHoming(cbAxis.SelectedIndex, AxisOffset, StartPosition, StartVelocity, Escape) != 0)
            {
                DisplayLastError();
            }
        }
        private void velocityChkBox_CheckedChanged(object sender, System.EventArgs e)
        {
        }
        //
        // Using vsiCmdExecuteMove as pseudo jog callbacks
        //
        private void jogLeftButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Holding the button starts an absolute move toward -9999 at the current speed and
            // acceleration, and MouseUp cancels it, so the axis travels only while the button is
            // held. The sequence id is fixed at 99 and MoveSeqID is not advanced.
            double pos = -9999.0;
            double speed = Convert.ToDouble(this.txtVelocity.Text);
            double accel = Convert.ToDouble(this.txtAccel.Text);

            DSPMCLib.vsiCmdExecuteMove(cbAxis.SelectedIndex, pos, speed, accel, (int)DSPMCLib.VSIMotionMoveType.VSI_ABS, 99);
        }
        private void jogLeftButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Stops the jog started on MouseDown, for the axis selected now.
            if (DSPMCLib.vsiCmdCancelMove(cbAxis.SelectedIndex, false) != 0)
            {
                DisplayLastError();
            }

        }
        private void jogRightButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Same as the left jog but toward +9999.
            double pos = 9999.0;
            double speed = Convert.ToDouble(this.txtVelocity.Text);
            double accel = Convert.ToDouble(this.txtAccel.Text);

            DSPMCLib.vsiCmdExecuteMove(cbAxis.SelectedIndex, pos, speed, accel, (int)DSPMCLib.VSIMotionMoveType.VSI_ABS, 99);
        }
        private void jogRightButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DSPMCLib.vsiCmdCancelMove(cbAxis.SelectedIndex, false) != 0)
            {
                DisplayLastError();
            }
        }
        private void setVoltsSlider_ValueChanged(object sender, System.EventArgs e)
        {
            // The slider runs from -1000 to 1000 in hundredths of a volt, so the voltage spans -10
            // to +10; for example, 250 gives 2.5. The value is stored for the selected channel
            // before it is sent, so the channel keeps it when the combo box switches away and
            // back.
            currentDACVolts[dacChannelCombobox.SelectedIndex] = (double)setVoltsSlider.Value / 100;
            setVoltsLabel.Text = currentDACVolts[dacChannelCombobox.SelectedIndex].ToString();

            // Runs on every value change, including changes made in code by the channel and zero
            // handlers.
            if (DSPMCLib.vsiCmdSetDACOutput(dacChannelCombobox.SelectedIndex, currentDACVolts[dacChannelCombobox.SelectedIndex]) != 0)
            {
                DisplayLastError();
            }
        }
        private void dacChannelCombobox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            setVoltsLabel.Text = currentDACVolts[dacChannelCombobox.SelectedIndex].ToString();
            // Writing Value raises setVoltsSlider_ValueChanged when it differs from the current
            // position, which resends the stored voltage to the newly selected channel. For
            // example, with channel 0 at 2.5 V and channel 1 at 0 V, selecting channel 1 moves the
            // slider to 0 and sends 0 V to channel 1.
            setVoltsSlider.Value = (int)(currentDACVolts[dacChannelCombobox.SelectedIndex] * 100);
        }
        private void zeroDACVoltsButton_Click(object sender, System.EventArgs e)
        {
            //
            // Set the selected channel's output voltage to zero
            //
            currentDACVolts[dacChannelCombobox.SelectedIndex] = 0.0;
            // If the slider was not already at 0, this assignment raises
            // setVoltsSlider_ValueChanged, which sends 0 V; the explicit call below sends it again
            // either way.
            setVoltsSlider.Value = (int)(currentDACVolts[dacChannelCombobox.SelectedIndex] * 100);
            setVoltsLabel.Text = currentDACVolts[dacChannelCombobox.SelectedIndex].ToString();

            if (DSPMCLib.vsiCmdSetDACOutput(dacChannelCombobox.SelectedIndex, currentDACVolts[dacChannelCombobox.SelectedIndex]) != 0)
            {
                DisplayLastError();
            }

            //
            // The follow is an example of vsiCmdLoadBufferedMotion
            //

            // Number of position samples
            int nElements = 1000;
            // Array stride is 8 for eight axes
            double[,] panMoveBuffer = new double[nElements, MAX_AXIS];

            // Offset the first 3 axis positions by 0.01 units in every sample
            for (int sample = 0; sample < nElements; sample++)
            {
                // New arrays start at 0.0, so each of the 1000 rows, indexed [sample, axis], ends
                // as 0.01 for axes 0 to 2 followed by five zeros.
                for (int axis = 0; axis < 3; axis++)
                {
                    panMoveBuffer[sample, axis] += 0.01;
                }
            }

            // Load buffer
            DSPMCLib.vsiCmdLoadBufferedMotion(panMoveBuffer, nElements);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the designer-created timer1, so disposing it also disposes the
            // timer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnConnect = new System.Windows.Forms.Button();
            this.XPos = new System.Windows.Forms.Label();
            this.YPos = new System.Windows.Forms.Label();
            this.ZPos = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnARMPID = new System.Windows.Forms.Button();
            this.MsgDisp = new System.Windows.Forms.Label();
            this.moveButton = new System.Windows.Forms.Button();
            this.MotionDoneLED = new System.Windows.Forms.PictureBox();
            this.txtAccel = new System.Windows.Forms.TextBox();
            this.txtVelocity = new System.Windows.Forms.TextBox();
            this.txtPosition = new System.Windows.Forms.TextBox();
            this.cbAxis = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.jogRightButton = new System.Windows.Forms.Button();
            this.jogLeftButton = new System.Windows.Forms.Button();
            this.cancelAllButton = new System.Windows.Forms.Button();
            this.cancelMoveButton = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.zeroAllButton = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.velocityMotionBtn = new System.Windows.Forms.RadioButton();
            this.absolutePositionBtn = new System.Windows.Forms.RadioButton();
            this.relativePositionBtn = new System.Windows.Forms.RadioButton();
            this.homeButton = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.clearPositionButton = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.picHomeStatus = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.FollowErrorLED = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.APos = new System.Windows.Forms.Label();
            this.BPos = new System.Windows.Forms.Label();
            this.CPos = new System.Windows.Forms.Label();
            this.xLabel = new System.Windows.Forms.Label();
            this.yLabel = new System.Windows.Forms.Label();
            this.zLabel = new System.Windows.Forms.Label();
            this.aLabel = new System.Windows.Forms.Label();
            this.bLabel = new System.Windows.Forms.Label();
            this.cLabel = new System.Windows.Forms.Label();
            this.serialTxtBox = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.axisGroup = new System.Windows.Forms.GroupBox();
            this.digitalInputGroup = new System.Windows.Forms.GroupBox();
            this.digitalOutputGroup = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.setVoltsLabel = new System.Windows.Forms.Label();
            this.dacChannelCombobox = new System.Windows.Forms.ComboBox();
            this.setVoltsSlider = new System.Windows.Forms.TrackBar();
            this.label9 = new System.Windows.Forms.Label();
            this.zeroDACVoltsButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.MotionDoneLED)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHomeStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FollowErrorLED)).BeginInit();
            this.axisGroup.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.setVoltsSlider)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConnect
            // 
            this.btnConnect.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConnect.ForeColor = System.Drawing.Color.Navy;
            this.btnConnect.Location = new System.Drawing.Point(16, 58);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(95, 27);
            this.btnConnect.TabIndex = 0;
            this.btnConnect.Text = "Connect";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // XPos
            // 
            this.XPos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.XPos.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XPos.ForeColor = System.Drawing.Color.Navy;
            this.XPos.Location = new System.Drawing.Point(33, 21);
            this.XPos.Name = "XPos";
            this.XPos.Size = new System.Drawing.Size(141, 26);
            this.XPos.TabIndex = 1;
            this.XPos.Tag = "0";
            this.XPos.Text = "0.0000";
            this.XPos.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // YPos
            // 
            this.YPos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.YPos.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.YPos.ForeColor = System.Drawing.Color.Green;
            this.YPos.Location = new System.Drawing.Point(33, 51);
            this.YPos.Name = "YPos";
            this.YPos.Size = new System.Drawing.Size(141, 26);
            this.YPos.TabIndex = 1;
            this.YPos.Tag = "1";
            this.YPos.Text = "0.0000";
            this.YPos.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ZPos
            // 
            this.ZPos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ZPos.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ZPos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ZPos.Location = new System.Drawing.Point(33, 81);
            this.ZPos.Name = "ZPos";
            this.ZPos.Size = new System.Drawing.Size(141, 26);
            this.ZPos.TabIndex = 1;
            this.ZPos.Tag = "2";
            this.ZPos.Text = "0.0000";
            this.ZPos.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btnARMPID
            // 
            this.btnARMPID.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnARMPID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnARMPID.Location = new System.Drawing.Point(16, 91);
            this.btnARMPID.Name = "btnARMPID";
            this.btnARMPID.Size = new System.Drawing.Size(95, 29);
            this.btnARMPID.TabIndex = 2;
            this.btnARMPID.Text = "ARM";
            this.btnARMPID.UseVisualStyleBackColor = true;
            this.btnARMPID.Click += new System.EventHandler(this.btnARMPID_Click);
            // 
            // MsgDisp
            // 
            this.MsgDisp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MsgDisp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MsgDisp.ForeColor = System.Drawing.Color.Purple;
            this.MsgDisp.Location = new System.Drawing.Point(12, 456);
            this.MsgDisp.Name = "MsgDisp";
            this.MsgDisp.Size = new System.Drawing.Size(520, 58);
            this.MsgDisp.TabIndex = 4;
            this.MsgDisp.Text = "Message";
            // 
            // moveButton
            // 
            this.moveButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.moveButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.moveButton.Location = new System.Drawing.Point(223, 19);
            this.moveButton.Name = "moveButton";
            this.moveButton.Size = new System.Drawing.Size(95, 27);
            this.moveButton.TabIndex = 6;
            this.moveButton.Text = "Move";
            this.moveButton.UseVisualStyleBackColor = true;
            this.moveButton.Click += new System.EventHandler(this.btnMove_Click);
            // 
            // MotionDoneLED
            // 
            this.MotionDoneLED.BackColor = System.Drawing.Color.Silver;
            this.MotionDoneLED.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MotionDoneLED.Location = new System.Drawing.Point(21, 132);
            this.MotionDoneLED.Name = "MotionDoneLED";
            this.MotionDoneLED.Size = new System.Drawing.Size(23, 22);
            this.MotionDoneLED.TabIndex = 3;
            this.MotionDoneLED.TabStop = false;
            // 
            // txtAccel
            // 
            this.txtAccel.Location = new System.Drawing.Point(19, 145);
            this.txtAccel.Name = "txtAccel";
            this.txtAccel.Size = new System.Drawing.Size(85, 20);
            this.txtAccel.TabIndex = 8;
            // 
            // txtVelocity
            // 
            this.txtVelocity.Location = new System.Drawing.Point(17, 107);
            this.txtVelocity.Name = "txtVelocity";
            this.txtVelocity.Size = new System.Drawing.Size(87, 20);
            this.txtVelocity.TabIndex = 8;
            // 
            // txtPosition
            // 
            this.txtPosition.Location = new System.Drawing.Point(17, 71);
            this.txtPosition.Name = "txtPosition";
            this.txtPosition.Size = new System.Drawing.Size(87, 20);
            this.txtPosition.TabIndex = 8;
            // 
            // cbAxis
            // 
            this.cbAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAxis.FormattingEnabled = true;
            this.cbAxis.ImeMode = System.Windows.Forms.ImeMode.On;
            this.cbAxis.Items.AddRange(new object[] {
            "X 0",
            "Y 1",
            "Z 2",
            "A 3",
            "B 4",
            "C 5",
            "D 6",
            "E 7"});
            this.cbAxis.Location = new System.Drawing.Point(17, 33);
            this.cbAxis.Name = "cbAxis";
            this.cbAxis.Size = new System.Drawing.Size(56, 21);
            this.cbAxis.TabIndex = 9;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.cancelAllButton);
            this.groupBox1.Controls.Add(this.cancelMoveButton);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.zeroAllButton);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.homeButton);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.clearPositionButton);
            this.groupBox1.Controls.Add(this.moveButton);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cbAxis);
            this.groupBox1.Controls.Add(this.txtPosition);
            this.groupBox1.Controls.Add(this.txtVelocity);
            this.groupBox1.Controls.Add(this.txtAccel);
            this.groupBox1.Location = new System.Drawing.Point(16, 231);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(326, 216);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Motion";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.jogRightButton);
            this.groupBox4.Controls.Add(this.jogLeftButton);
            this.groupBox4.Location = new System.Drawing.Point(116, 110);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(97, 84);
            this.groupBox4.TabIndex = 22;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Jogging";
            // 
            // jogRightButton
            // 
            this.jogRightButton.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.jogRightButton.Location = new System.Drawing.Point(52, 27);
            this.jogRightButton.Name = "jogRightButton";
            this.jogRightButton.Size = new System.Drawing.Size(32, 38);
            this.jogRightButton.TabIndex = 1;
            this.jogRightButton.Text = ">";
            this.jogRightButton.UseVisualStyleBackColor = true;
            this.jogRightButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.jogRightButton_MouseDown);
            this.jogRightButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.jogRightButton_MouseUp);
            // 
            // jogLeftButton
            // 
            this.jogLeftButton.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.jogLeftButton.Location = new System.Drawing.Point(14, 27);
            this.jogLeftButton.Name = "jogLeftButton";
            this.jogLeftButton.Size = new System.Drawing.Size(32, 38);
            this.jogLeftButton.TabIndex = 0;
            this.jogLeftButton.Text = "<";
            this.jogLeftButton.UseVisualStyleBackColor = true;
            this.jogLeftButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.jogLeftButton_MouseDown);
            this.jogLeftButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.jogLeftButton_MouseUp);
            // 
            // cancelAllButton
            // 
            this.cancelAllButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cancelAllButton.Location = new System.Drawing.Point(223, 134);
            this.cancelAllButton.Name = "cancelAllButton";
            this.cancelAllButton.Size = new System.Drawing.Size(95, 27);
            this.cancelAllButton.TabIndex = 20;
            this.cancelAllButton.Text = "Cancel All";
            this.cancelAllButton.UseVisualStyleBackColor = true;
            this.cancelAllButton.Click += new System.EventHandler(this.cancelAllBtn_Click);
            // 
            // cancelMoveButton
            // 
            this.cancelMoveButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cancelMoveButton.ForeColor = System.Drawing.Color.Purple;
            this.cancelMoveButton.Location = new System.Drawing.Point(223, 100);
            this.cancelMoveButton.Name = "cancelMoveButton";
            this.cancelMoveButton.Size = new System.Drawing.Size(95, 28);
            this.cancelMoveButton.TabIndex = 12;
            this.cancelMoveButton.Text = "Cancel";
            this.cancelMoveButton.UseVisualStyleBackColor = true;
            this.cancelMoveButton.Click += new System.EventHandler(this.btnCancelMove_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(26, 13);
            this.label6.TabIndex = 21;
            this.label6.Text = "Axis";
            // 
            // zeroAllButton
            // 
            this.zeroAllButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zeroAllButton.Location = new System.Drawing.Point(223, 167);
            this.zeroAllButton.Name = "zeroAllButton";
            this.zeroAllButton.Size = new System.Drawing.Size(95, 27);
            this.zeroAllButton.TabIndex = 16;
            this.zeroAllButton.Text = "Zero All";
            this.zeroAllButton.UseVisualStyleBackColor = true;
            this.zeroAllButton.Click += new System.EventHandler(this.zeroMoveBtn_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.velocityMotionBtn);
            this.groupBox3.Controls.Add(this.absolutePositionBtn);
            this.groupBox3.Controls.Add(this.relativePositionBtn);
            this.groupBox3.Location = new System.Drawing.Point(118, 21);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(95, 80);
            this.groupBox3.TabIndex = 19;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Motion Type";
            // 
            // velocityMotionBtn
            // 
            this.velocityMotionBtn.AutoSize = true;
            this.velocityMotionBtn.Location = new System.Drawing.Point(19, 55);
            this.velocityMotionBtn.Name = "velocityMotionBtn";
            this.velocityMotionBtn.Size = new System.Drawing.Size(62, 17);
            this.velocityMotionBtn.TabIndex = 16;
            this.velocityMotionBtn.Text = "Velocity";
            this.velocityMotionBtn.UseVisualStyleBackColor = true;
            // 
            // absolutePositionBtn
            // 
            this.absolutePositionBtn.AutoSize = true;
            this.absolutePositionBtn.Location = new System.Drawing.Point(19, 37);
            this.absolutePositionBtn.Name = "absolutePositionBtn";
            this.absolutePositionBtn.Size = new System.Drawing.Size(66, 17);
            this.absolutePositionBtn.TabIndex = 15;
            this.absolutePositionBtn.Text = "Absolute";
            this.absolutePositionBtn.UseVisualStyleBackColor = true;
            // 
            // relativePositionBtn
            // 
            this.relativePositionBtn.AutoSize = true;
            this.relativePositionBtn.Checked = true;
            this.relativePositionBtn.Location = new System.Drawing.Point(19, 19);
            this.relativePositionBtn.Name = "relativePositionBtn";
            this.relativePositionBtn.Size = new System.Drawing.Size(64, 17);
            this.relativePositionBtn.TabIndex = 21;
            this.relativePositionBtn.TabStop = true;
            this.relativePositionBtn.Text = "Relative";
            this.relativePositionBtn.UseVisualStyleBackColor = true;
            // 
            // homeButton
            // 
            this.homeButton.BackColor = System.Drawing.SystemColors.Control;
            this.homeButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.homeButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.homeButton.Location = new System.Drawing.Point(223, 52);
            this.homeButton.Name = "homeButton";
            this.homeButton.Size = new System.Drawing.Size(95, 27);
            this.homeButton.TabIndex = 13;
            this.homeButton.Text = "Home";
            this.homeButton.UseVisualStyleBackColor = false;
            this.homeButton.Click += new System.EventHandler(this.btnHome_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Position (units)";
            // 
            // clearPositionButton
            // 
            this.clearPositionButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clearPositionButton.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.clearPositionButton.Location = new System.Drawing.Point(17, 173);
            this.clearPositionButton.Name = "clearPositionButton";
            this.clearPositionButton.Size = new System.Drawing.Size(87, 27);
            this.clearPositionButton.TabIndex = 2;
            this.clearPositionButton.Text = "Clear";
            this.clearPositionButton.UseVisualStyleBackColor = true;
            this.clearPositionButton.Click += new System.EventHandler(this.btnClearAxisPosition_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Speed (unit/mins)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 129);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Accel (unit/sec2)";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(43, 192);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 13);
            this.label7.TabIndex = 22;
            this.label7.Text = "Homed";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(43, 164);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Follow Error";
            // 
            // picHomeStatus
            // 
            this.picHomeStatus.BackColor = System.Drawing.Color.Red;
            this.picHomeStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picHomeStatus.Location = new System.Drawing.Point(21, 188);
            this.picHomeStatus.Name = "picHomeStatus";
            this.picHomeStatus.Size = new System.Drawing.Size(23, 22);
            this.picHomeStatus.TabIndex = 3;
            this.picHomeStatus.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(43, 136);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Motion Done";
            // 
            // FollowErrorLED
            // 
            this.FollowErrorLED.BackColor = System.Drawing.Color.Green;
            this.FollowErrorLED.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FollowErrorLED.Location = new System.Drawing.Point(21, 160);
            this.FollowErrorLED.Name = "FollowErrorLED";
            this.FollowErrorLED.Size = new System.Drawing.Size(24, 22);
            this.FollowErrorLED.TabIndex = 3;
            this.FollowErrorLED.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(145, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(33, 13);
            this.label8.TabIndex = 11;
            this.label8.Text = "Volts:";
            // 
            // APos
            // 
            this.APos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.APos.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.APos.ForeColor = System.Drawing.Color.Purple;
            this.APos.Location = new System.Drawing.Point(33, 111);
            this.APos.Name = "APos";
            this.APos.Size = new System.Drawing.Size(141, 26);
            this.APos.TabIndex = 1;
            this.APos.Tag = "3";
            this.APos.Text = "0.0000";
            this.APos.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // BPos
            // 
            this.BPos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BPos.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BPos.ForeColor = System.Drawing.Color.Black;
            this.BPos.Location = new System.Drawing.Point(33, 143);
            this.BPos.Name = "BPos";
            this.BPos.Size = new System.Drawing.Size(141, 26);
            this.BPos.TabIndex = 1;
            this.BPos.Tag = "4";
            this.BPos.Text = "0.0000";
            this.BPos.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CPos
            // 
            this.CPos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CPos.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CPos.ForeColor = System.Drawing.Color.Teal;
            this.CPos.Location = new System.Drawing.Point(33, 175);
            this.CPos.Name = "CPos";
            this.CPos.Size = new System.Drawing.Size(141, 26);
            this.CPos.TabIndex = 1;
            this.CPos.Tag = "5";
            this.CPos.Text = "0.0000";
            this.CPos.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // xLabel
            // 
            this.xLabel.AutoSize = true;
            this.xLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xLabel.ForeColor = System.Drawing.Color.Red;
            this.xLabel.Location = new System.Drawing.Point(6, 26);
            this.xLabel.Name = "xLabel";
            this.xLabel.Size = new System.Drawing.Size(21, 20);
            this.xLabel.TabIndex = 11;
            this.xLabel.Text = "X";
            // 
            // yLabel
            // 
            this.yLabel.AutoSize = true;
            this.yLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.yLabel.ForeColor = System.Drawing.Color.Red;
            this.yLabel.Location = new System.Drawing.Point(6, 56);
            this.yLabel.Name = "yLabel";
            this.yLabel.Size = new System.Drawing.Size(21, 20);
            this.yLabel.TabIndex = 11;
            this.yLabel.Text = "Y";
            // 
            // zLabel
            // 
            this.zLabel.AutoSize = true;
            this.zLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zLabel.ForeColor = System.Drawing.Color.Red;
            this.zLabel.Location = new System.Drawing.Point(6, 86);
            this.zLabel.Name = "zLabel";
            this.zLabel.Size = new System.Drawing.Size(20, 20);
            this.zLabel.TabIndex = 11;
            this.zLabel.Text = "Z";
            // 
            // aLabel
            // 
            this.aLabel.AutoSize = true;
            this.aLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aLabel.ForeColor = System.Drawing.Color.Red;
            this.aLabel.Location = new System.Drawing.Point(6, 116);
            this.aLabel.Name = "aLabel";
            this.aLabel.Size = new System.Drawing.Size(21, 20);
            this.aLabel.TabIndex = 11;
            this.aLabel.Text = "A";
            // 
            // bLabel
            // 
            this.bLabel.AutoSize = true;
            this.bLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bLabel.ForeColor = System.Drawing.Color.Red;
            this.bLabel.Location = new System.Drawing.Point(6, 148);
            this.bLabel.Name = "bLabel";
            this.bLabel.Size = new System.Drawing.Size(21, 20);
            this.bLabel.TabIndex = 11;
            this.bLabel.Text = "B";
            // 
            // cLabel
            // 
            this.cLabel.AutoSize = true;
            this.cLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cLabel.ForeColor = System.Drawing.Color.Red;
            this.cLabel.Location = new System.Drawing.Point(6, 179);
            this.cLabel.Name = "cLabel";
            this.cLabel.Size = new System.Drawing.Size(21, 20);
            this.cLabel.TabIndex = 11;
            this.cLabel.Text = "C";
            // 
            // serialTxtBox
            // 
            this.serialTxtBox.Location = new System.Drawing.Point(16, 35);
            this.serialTxtBox.Name = "serialTxtBox";
            this.serialTxtBox.Size = new System.Drawing.Size(100, 20);
            this.serialTxtBox.TabIndex = 14;
            this.serialTxtBox.Text = "0";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(13, 21);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(76, 13);
            this.label16.TabIndex = 15;
            this.label16.Text = "Serial Number:";
            // 
            // axisGroup
            // 
            this.axisGroup.Controls.Add(this.xLabel);
            this.axisGroup.Controls.Add(this.XPos);
            this.axisGroup.Controls.Add(this.YPos);
            this.axisGroup.Controls.Add(this.ZPos);
            this.axisGroup.Controls.Add(this.APos);
            this.axisGroup.Controls.Add(this.BPos);
            this.axisGroup.Controls.Add(this.CPos);
            this.axisGroup.Controls.Add(this.yLabel);
            this.axisGroup.Controls.Add(this.zLabel);
            this.axisGroup.Controls.Add(this.cLabel);
            this.axisGroup.Controls.Add(this.aLabel);
            this.axisGroup.Controls.Add(this.bLabel);
            this.axisGroup.Location = new System.Drawing.Point(158, 12);
            this.axisGroup.Name = "axisGroup";
            this.axisGroup.Size = new System.Drawing.Size(184, 213);
            this.axisGroup.TabIndex = 17;
            this.axisGroup.TabStop = false;
            this.axisGroup.Text = "Axis Positions";
            // 
            // digitalInputGroup
            // 
            this.digitalInputGroup.AutoSize = true;
            this.digitalInputGroup.Location = new System.Drawing.Point(348, 132);
            this.digitalInputGroup.Name = "digitalInputGroup";
            this.digitalInputGroup.Size = new System.Drawing.Size(93, 155);
            this.digitalInputGroup.TabIndex = 18;
            this.digitalInputGroup.TabStop = false;
            this.digitalInputGroup.Text = "Inputs";
            // 
            // digitalOutputGroup
            // 
            this.digitalOutputGroup.AutoSize = true;
            this.digitalOutputGroup.Location = new System.Drawing.Point(348, 293);
            this.digitalOutputGroup.Name = "digitalOutputGroup";
            this.digitalOutputGroup.Size = new System.Drawing.Size(93, 154);
            this.digitalOutputGroup.TabIndex = 19;
            this.digitalOutputGroup.TabStop = false;
            this.digitalOutputGroup.Text = "Outputs";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.zeroDACVoltsButton);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.setVoltsLabel);
            this.groupBox2.Controls.Add(this.dacChannelCombobox);
            this.groupBox2.Controls.Add(this.setVoltsSlider);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Location = new System.Drawing.Point(348, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(254, 114);
            this.groupBox2.TabIndex = 21;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "DAC Output";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(222, 81);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(26, 13);
            this.label12.TabIndex = 27;
            this.label12.Text = "10V";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 83);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 13);
            this.label11.TabIndex = 26;
            this.label11.Text = "-10V";
            // 
            // setVoltsLabel
            // 
            this.setVoltsLabel.AutoSize = true;
            this.setVoltsLabel.Location = new System.Drawing.Point(181, 22);
            this.setVoltsLabel.Name = "setVoltsLabel";
            this.setVoltsLabel.Size = new System.Drawing.Size(41, 13);
            this.setVoltsLabel.TabIndex = 25;
            this.setVoltsLabel.Text = "label10";
            // 
            // dacChannelCombobox
            // 
            this.dacChannelCombobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dacChannelCombobox.FormattingEnabled = true;
            this.dacChannelCombobox.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.dacChannelCombobox.Location = new System.Drawing.Point(61, 19);
            this.dacChannelCombobox.Name = "dacChannelCombobox";
            this.dacChannelCombobox.Size = new System.Drawing.Size(46, 21);
            this.dacChannelCombobox.TabIndex = 24;
            this.dacChannelCombobox.SelectedIndexChanged += new System.EventHandler(this.dacChannelCombobox_SelectedIndexChanged);
            // 
            // setVoltsSlider
            // 
            this.setVoltsSlider.LargeChange = 100;
            this.setVoltsSlider.Location = new System.Drawing.Point(6, 51);
            this.setVoltsSlider.Maximum = 1000;
            this.setVoltsSlider.Minimum = -1000;
            this.setVoltsSlider.Name = "setVoltsSlider";
            this.setVoltsSlider.Size = new System.Drawing.Size(242, 45);
            this.setVoltsSlider.SmallChange = 10;
            this.setVoltsSlider.TabIndex = 23;
            this.setVoltsSlider.TickFrequency = 100;
            this.setVoltsSlider.ValueChanged += new System.EventHandler(this.setVoltsSlider_ValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "Channel:";
            // 
            // zeroDACVoltsButton
            // 
            this.zeroDACVoltsButton.Location = new System.Drawing.Point(113, 78);
            this.zeroDACVoltsButton.Name = "zeroDACVoltsButton";
            this.zeroDACVoltsButton.Size = new System.Drawing.Size(27, 23);
            this.zeroDACVoltsButton.TabIndex = 28;
            this.zeroDACVoltsButton.Text = "0";
            this.zeroDACVoltsButton.UseVisualStyleBackColor = true;
            this.zeroDACVoltsButton.Click += new System.EventHandler(this.zeroDACVoltsButton_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(610, 517);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.digitalOutputGroup);
            this.Controls.Add(this.digitalInputGroup);
            this.Controls.Add(this.axisGroup);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.serialTxtBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.MsgDisp);
            this.Controls.Add(this.btnConnect);
            this.Controls.Add(this.btnARMPID);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.FollowErrorLED);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.MotionDoneLED);
            this.Controls.Add(this.picHomeStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "Form1";
            this.Text = "DSPMC Motion API Sample (C#)";
            ((System.ComponentModel.ISupportInitialize)(this.MotionDoneLED)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHomeStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FollowErrorLED)).EndInit();
            this.axisGroup.ResumeLayout(false);
            this.axisGroup.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.setVoltsSlider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
