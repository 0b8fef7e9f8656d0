/*
 * Drives the sample's window by hand against the simulated controller and checks what it shows.
 * Each test builds a Form1 through Start, clicks buttons or raises mouse events, and then calls
 * the private timer handler through Tick instead of waiting for the real timer. Form1 and the
 * simulated library keep static state, and the tests also set the console output and the working
 * directory, which belong to the whole process. Running the tests in parallel would let them share
 * all of this, so parallel runs are turned off here.
 */
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace CsharpApp
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using Xunit;

    /// <summary>
    /// Drives the sample's window as a user does, one test per job, under Xvfb.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        private readonly StringWriter console = new StringWriter();
        private Form1 form;

        public Form1Tests()
        {
            // Run from the program's bin/Debug, as the README starts it
            Environment.CurrentDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                "..", "..", "..", "..", "..", "src", "DSPMCMotionSample", "bin", "Debug");
            // Captures what the API writes to the console, such as the notices shown after the API
            // console opens, so tests can check for text that never appears on the form.
            Console.SetOut(console);
        }

        /// <summary>
        /// Closing the form starts its shutdown, which ClosingDisposesTheApi shows ends with the
        /// API disposed, so a test never leaves the controller connected for the next one.
        /// </summary>
        public void Dispose()
        {
            if (form != null)
            {
                form.Close();
            }
        }

        private void Start(string serial = "")
        {
            form = new Form1();
            form.Show();
            Find<TextBox>("serialTxtBox").Text = serial;
            Find<Button>("btnConnect").PerformClick();
            Tick();
        }

        private T Find<T>(string name) where T : Control
        {
            // Searches child controls at every depth, and Single throws if the name matches no
            // control or more than one.
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Advance the status timer (the ARM button follows one tick after the controller).
        /// </summary>
        private void Tick(int n = 2)
        {
            for (int i = 0; i < n; i++)
            {
                // The handler is private, so it is found by name through reflection, and a rename
                // in Form1 makes it throw here.
                typeof(Form1).GetMethod("timer1_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
            }
        }

        /// <summary>
        /// Raise a control's event where WinForms has no public way, e.g. OnMouseDown.
        /// </summary>
        private static void Raise(Control control, string onEvent, EventArgs e)
        {
            typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        private void Click(string button)
        {
            Find<Button>(button).PerformClick();
            Tick();
        }

        private void Move(string type, string position, string speed = "180000")
        {
            Find<RadioButton>(type).Checked = true;
            Find<TextBox>("txtPosition").Text = position;
            Find<TextBox>("txtVelocity").Text = speed;
            Click("moveButton");
        }

        private string Text(string name)
        {
            return Find<Control>(name).Text;
        }

        private PictureBox Led(string group, int port, int bit)
        {
            // Each LED's Tag packs its port into the high byte and its bit into the low byte: port
            // 14, bit 7 gives 14 << 8 | 7 = 3591. The cast unboxes, so it throws if a Tag holds
            // anything but a ushort.
            return Find<GroupBox>(group).Controls.OfType<PictureBox>().Single(p => (ushort)p.Tag == (port << 8 | bit));
        }

        [Fact]
        public void StartOpensTheWindowOfflineWithTheConfigLoaded()
        {
            bool connectEnabled = false;
            Color led = Color.Empty;
            // Main blocks inside Application.Run, so this timer, which ticks on the same message
            // loop, reads the window and then closes it to let Main return.
            Timer look = new Timer { Interval = 300 };
            look.Tick += (s, e) =>
            {
                look.Stop();
                form = Application.OpenForms.OfType<Form1>().Single();
                connectEnabled = Find<Button>("btnConnect").Enabled;
                led = Led("digitalInputGroup", 11, 0).BackColor;
                form.Close();
                form = null;
            };
            look.Start();

            // Passing null for the arguments matches Main, which takes no parameters.
            typeof(Form1).Assembly.EntryPoint.Invoke(null, null);

            Assert.True(connectEnabled);
            Assert.Equal(Color.LightGray, led);
            Assert.Contains(@"..\..\dspmcConfig.xml loaded", console.ToString());
        }

        [Fact]
        public void ConnectShowsTheSerialAndLightsTheIO()
        {
            Start("10001");

            Assert.Equal("10001", Text("serialTxtBox"));
            Assert.False(Find<TextBox>("serialTxtBox").Enabled);
            Assert.False(Find<Button>("btnConnect").Enabled);
            Assert.Equal(Color.Red, Led("digitalOutputGroup", 14, 7).BackColor);
        }

        [Fact]
        public void WrongSerialShowsTheFailureAndStaysOffline()
        {
            // The serial box is left as Form1 fills it, and the failure message expects serial
            // number 0, which is not the simulated controller's serial.
            form = new Form1();
            form.Show();
            string shown = null;
            // The failure box is modal and blocks PerformClick, so this timer looks for the box by
            // its caption, reads its text and closes it.
            Timer answer = new Timer { Interval = 200 };
            answer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "HiCON CSharp Demo");
                if (box != null)
                {
                    answer.Stop();
                    // The box's text is taken from its private string fields, because the box
                    // exposes no public property that holds it.
                    shown = box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                        .Select(f => f.GetValue(box)).OfType<string>().FirstOrDefault(t => t.StartsWith("Connection Failed"));
                    box.Close();
                }
            };
            answer.Start();

            Find<Button>("btnConnect").PerformClick();
            Tick();

            Assert.Equal("Connection Failed: no controller with serial number 0", shown);
            Assert.True(Find<Button>("btnConnect").Enabled);
            Assert.True(Find<TextBox>("serialTxtBox").Enabled);
        }

        [Fact]
        public void StatusShowsLedsReadoutsAndTheNoticeOnlyWhenTheArmStateChanges()
        {
            Start();
            Assert.Equal(Color.Lime, Find<PictureBox>("MotionDoneLED").BackColor);
            Assert.Equal(Color.Lime, Find<PictureBox>("FollowErrorLED").BackColor);
            Assert.Equal(Color.Red, Find<PictureBox>("picHomeStatus").BackColor);
            Assert.Equal("0.0000", Text("CPos"));

            Click("btnARMPID");
            Assert.Equal("Axes armed (mask 0x07)", Text("MsgDisp"));
            // Changing an output creates a new notice, but MsgDisp still shows the arm notice
            // afterwards, so the display changes only when the arm state changes.
            Raise(Led("digitalOutputGroup", 12, 1), "OnClick", EventArgs.Empty);
            Tick();
            Assert.Equal("Axes armed (mask 0x07)", Text("MsgDisp"));

            Move("relativePositionBtn", "100");
            Assert.Equal(Color.Red, Find<PictureBox>("MotionDoneLED").BackColor);
            Assert.False(Find<Button>("moveButton").Enabled);
            Assert.True(Find<Button>("cancelMoveButton").Enabled);
            // A relative move of 100 at speed 180000 reads 60 after the two ticks of Click, so
            // these tests count on 30 units per tick at that speed.
            Assert.Equal("60.0000", Text("XPos"));
        }

        [Fact]
        public void ArmArmsXYZAndDisarmDisarmsAll()
        {
            Start();
            Click("btnARMPID");
            Assert.Equal("DISARM", Text("btnARMPID"));
            Assert.Equal(Color.Lime, Find<Button>("btnARMPID").BackColor);

            Find<ComboBox>("cbAxis").SelectedIndex = 2;
            Move("absolutePositionBtn", "-7");
            Assert.Equal("-7.0000", Text("ZPos"));

            Find<ComboBox>("cbAxis").SelectedIndex = 3;
            Move("absolutePositionBtn", "-7");
            // The arm mask is 0x07, which arms axes 0 to 2 only, so the move on axis 3 is refused.
            Assert.Equal("Move 1 refused: axis 3 is not armed", Text("MsgDisp"));

            Click("btnARMPID");
            Assert.Equal("ARM", Text("btnARMPID"));
            Find<ComboBox>("cbAxis").SelectedIndex = 0;
            Move("absolutePositionBtn", "5");
            // Disarm clears every armed bit, so axis 0 is refused as well.
            Assert.Equal("Move 1 refused: axis 0 is not armed", Text("MsgDisp"));
        }

        [Fact]
        public void MoveGoesRelativeAbsoluteAndOnAtVelocity()
        {
            Start();
            Click("btnARMPID");
            Find<ComboBox>("cbAxis").SelectedIndex = 1;
            Move("relativePositionBtn", "30");
            Move("relativePositionBtn", "30");
            // Each relative move of 30 finishes within its own two ticks, so the two moves add up
            // to 60.
            Assert.Equal("60.0000", Text("YPos"));

            Move("absolutePositionBtn", "45", "6000");
            // At speed 6000 the axis moves 1 unit per tick, and the 15 units from 60 back to 45
            // take fewer than the 22 ticks run here.
            Tick(20);
            Assert.Equal("45.0000", Text("YPos"));

            Move("velocityMotionBtn", "-1");
            Tick(10);
            // After the two ticks of Move and the ten here, twelve ticks at 30 units give 45 − 360
            // = −315, and the axis is still moving.
            Assert.Equal("-315.0000", Text("YPos"));
            Assert.Equal(Color.Red, Find<PictureBox>("MotionDoneLED").BackColor);
        }

        [Fact]
        public void CancelStopsTheAxisAndCancelAllStopsEvery()
        {
            Start();
            Click("btnARMPID");
            Move("velocityMotionBtn", "1");
            Find<ComboBox>("cbAxis").SelectedIndex = 1;
            Tick();
            Move("velocityMotionBtn", "1");
            Click("cancelMoveButton");
            // Y ran only during its own Move's two ticks, reaching 60, while X ran through three
            // Tick pairs, reaching 180, plus the cancel click's pair, reaching 240.
            Assert.Equal("60.0000", Text("YPos"));
            Assert.Equal("240.0000", Text("XPos"));

            Find<ComboBox>("cbAxis").SelectedIndex = 0;
            Tick();
            Click("cancelAllButton");
            // One more pair of ticks before the cancel brings X to 300. Cancel-all then stops it,
            // so the click's own ticks add nothing.
            Assert.Equal("300.0000", Text("XPos"));
            Assert.Equal(Color.Lime, Find<PictureBox>("MotionDoneLED").BackColor);
        }

        [Fact]
        public void ZeroAllMovesEveryAxisBackToZero()
        {
            Start();
            Click("btnARMPID");
            Move("relativePositionBtn", "20");
            Find<ComboBox>("cbAxis").SelectedIndex = 2;
            Move("relativePositionBtn", "-20");
            Click("zeroAllButton");
            Assert.Equal("0.0000", Text("XPos"));
            Assert.Equal("0.0000", Text("ZPos"));
        }

        [Fact]
        public void ClearZeroesThePositionOnlyWhileDisarmed()
        {
            Start();
            Click("btnARMPID");
            Move("relativePositionBtn", "20");
            Assert.False(Find<Button>("clearPositionButton").Enabled);

            Click("btnARMPID");
            Click("clearPositionButton");
            Assert.Equal("0.0000", Text("XPos"));
        }

        [Fact]
        public void HomeTurnsTheHomedLedGreen()
        {
            Start();
            Click("btnARMPID");
            Move("relativePositionBtn", "20");
            Click("homeButton");
            Assert.Equal(Color.LightGreen, Find<PictureBox>("picHomeStatus").BackColor);
            Assert.Equal("0.0000", Text("XPos"));
        }

        [Fact]
        public void JogMovesWhileHeldAndStopsOnRelease()
        {
            Start();
            Click("btnARMPID");
            Find<TextBox>("txtVelocity").Text = "180000";
            MouseEventArgs mouse = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);

            Raise(Find<Button>("jogLeftButton"), "OnMouseDown", mouse);
            Tick();
            Raise(Find<Button>("jogLeftButton"), "OnMouseUp", mouse);
            Tick();
            // Only the two ticks between press and release move the axis, giving −60, and the
            // ticks after the release leave it there.
            Assert.Equal("-60.0000", Text("XPos"));

            Raise(Find<Button>("jogRightButton"), "OnMouseDown", mouse);
            Tick(5);
            // The button is still held, so five more ticks at 30 units move X from −60 to 90.
            Assert.Equal("90.0000", Text("XPos"));
        }

        [Fact]
        public void DacSetsTheChannelsVoltsAndZeroLoadsBufferedMotion()
        {
            Start();
            Click("btnARMPID");
            Find<ComboBox>("dacChannelCombobox").SelectedIndex = 3;
            // The slider reads hundredths of a volt, so −250 is set as −2.5 V on channel 3.
            Find<TrackBar>("setVoltsSlider").Value = -250;
            Assert.Contains("DAC channel 3 set to -2.5 V", console.ToString());

            Find<ComboBox>("dacChannelCombobox").SelectedIndex = 0;
            // The label follows the selected channel's stored voltage, so going back to channel 3
            // shows its −2.5 again.
            Assert.Equal("0", Text("setVoltsLabel"));
            Find<ComboBox>("dacChannelCombobox").SelectedIndex = 3;
            Assert.Equal("-2.5", Text("setVoltsLabel"));

            Click("zeroDACVoltsButton");
            Assert.Equal(0, Find<TrackBar>("setVoltsSlider").Value);
            // Zero first sets the channel to 0 V and then loads 1000 buffered samples. These are
            // the last two notices, and they come in that order.
            Assert.EndsWith("DAC channel 3 set to 0 V" + Environment.NewLine + "1000 buffered motion samples loaded" + Environment.NewLine, console.ToString());
            Assert.Equal("0.0200", Text("YPos"));
        }

        [Fact]
        public void ClickingAnOutputTogglesItAndTheLoopbackInput()
        {
            Start();
            PictureBox output = Led("digitalOutputGroup", 13, 7);
            // Checks that the LEDs lie inside their group boxes, so a layout change that pushes
            // the last port or bit out of sight fails here.
            Assert.True(Find<GroupBox>("digitalOutputGroup").ClientRectangle.Contains(output.Bounds));
            Assert.True(Find<GroupBox>("digitalInputGroup").ClientRectangle.Contains(Led("digitalInputGroup", 14, 15).Bounds));

            Raise(output, "OnClick", EventArgs.Empty);
            Tick();
            Assert.Equal(Color.Lime, output.BackColor);
            // The simulated board wires input bits 0 to 7 back to the outputs of the same port, so
            // input 13.7 lights together with output 13.7.
            Assert.Equal(Color.Lime, Led("digitalInputGroup", 13, 7).BackColor);

            Raise(output, "OnClick", EventArgs.Empty);
            Tick();
            Assert.Equal(Color.Red, output.BackColor);
        }

        [Fact]
        public void ClosingDisposesTheApi()
        {
            Start();
            form.Close();
            form = null;

            bool online = true;
            // Reads the simulated library's static state directly, since the form has been closed.
            DSPMCLib.vsiStatusIsOnline(ref online);
            Assert.False(online);
            Assert.EndsWith("API disposed" + Environment.NewLine, console.ToString());
        }
    }
}
