// Stand-in for DSPMCLib, the DSP-MC controller's API library, and for the
// board it talks to, neither of which can be had here. It simulates one
// controller (serial number 10001) in memory, with the members Form1 calls.
namespace CsharpApp
{
    using System;
    using System.IO;
    using System.Xml;

    /// <summary>
    /// Simulated DSP-MC API: each call returns 0 for success, non-zero for failure.
    /// </summary>
    public static class DSPMCLib
    {
        public enum VSIMotionMoveType { VSI_REL, VSI_ABS, VSI_VEL }

        private const string Serial = "10001";
        private const int NAXIS = 8;

        private static bool consoleOpen;
        private static string notification = "";
        private static int eventId;

        private static bool online;
        private static int updateMs;
        private static int armedBits;
        private static double[] positions = new double[NAXIS];
        private static double?[] targets = new double?[NAXIS];
        private static double[] speeds = new double[NAXIS];
        private static double?[] homingOffsets = new double?[NAXIS];
        private static bool[] homed = new bool[NAXIS];
        private static int[] outputs = new int[4];
        private static double[] dacVolts = new double[8];
        private static double[,] buffer;
        private static int bufferNext;
        private static int bufferCount;

        /// <summary>
        /// Record the last notification (and print it once the console is open).
        /// </summary>
        private static int Notify(int status, string text)
        {
            notification = text;
            eventId++;
            if (consoleOpen)
            {
                Console.WriteLine(text);
            }
            return status;
        }

        /// <summary>
        /// Why a command on this axis is refused, or null.
        /// </summary>
        private static string Refusal(int axis, bool mustBeArmed)
        {
            if (!online)
            {
                return "controller is offline";
            }
            if (axis < 0 || axis >= NAXIS)
            {
                return "no axis " + axis;
            }
            return (mustBeArmed && !IsArmed(axis)) ? "axis " + axis + " is not armed" : null;
        }

        /// <summary>
        /// Whether this axis's bit is armed.
        /// </summary>
        private static bool IsArmed(int axis)
        {
            return (armedBits & (1 << axis)) != 0;
        }

        /// <summary>
        /// Disarm every axis and stop all motion.
        /// </summary>
        private static void StopAll()
        {
            armedBits = 0;
            targets = new double?[NAXIS];
            homingOffsets = new double?[NAXIS];
            bufferCount = 0;
        }

        /// <summary>
        /// Whether port (11..14) and bit (0..nBits-1) name an I/O bit.
        /// </summary>
        private static bool IsBit(int port, int bit, int nBits)
        {
            return port >= 11 && port <= 14 && bit >= 0 && bit < nBits;
        }

        public static int vsiAPIOpenConsole()
        {
            consoleOpen = true;
            return Notify(0, "API console opened");
        }

        public static int vsiAPIInitialize()
        {
            online = false;
            StopAll();
            positions = new double[NAXIS];
            homed = new bool[NAXIS];
            outputs = new int[4];
            dacVolts = new double[8];
            return Notify(0, "API initialized");
        }

        public static int vsiAPILoadXMLConfig(string path)
        {
            try
            {
                new XmlDocument().Load(path.Replace('\\', Path.DirectorySeparatorChar));
            }
            catch (Exception ex)
            {
                return Notify(1, "Cannot load configuration " + path + ": " + ex.Message);
            }
            return Notify(0, "Configuration " + path + " loaded");
        }

        public static int vsiAPIConnect(string serial, int updateMs, int timeoutMs)
        {
            if (!string.IsNullOrEmpty(serial) && serial != Serial)
            {
                return Notify(1, "no controller with serial number " + serial);
            }
            online = true;
            DSPMCLib.updateMs = updateMs;
            return Notify(0, "Connected to controller " + Serial);
        }

        public static int vsiAPIDispose()
        {
            online = false;
            return Notify(0, "API disposed");
        }

        public static int vsiAPIGetLastNotification(ref string notes, ref int eventid)
        {
            notes = notification;
            eventid = eventId;
            return 0;
        }

        public static int vsiStatusGetSerial(ref string serial)
        {
            serial = Serial;
            return 0;
        }

        public static int vsiStatusIsOnline(ref bool isOnline)
        {
            isOnline = online;
            return 0;
        }

        public static int vsiStatusIsArmed(ref bool armed)
        {
            armed = armedBits != 0;
            return 0;
        }

        public static int vsiStatusGetFollowErrorBits(ref uint bits)
        {
            // The simulation follows its commands exactly
            bits = 0;
            return 0;
        }

        public static int vsiStatusIsMoving(int axis, ref bool moving)
        {
            if (axis < 0 || axis >= NAXIS)
            {
                return 1;
            }
            moving = targets[axis].HasValue || homingOffsets[axis].HasValue || (bufferNext < bufferCount && IsArmed(axis));
            return 0;
        }

        public static int vsiStatusIsHomeFound(int axis, ref bool found)
        {
            if (axis < 0 || axis >= NAXIS)
            {
                return 1;
            }
            found = homed[axis];
            return 0;
        }

        public static int vsiStatusGetAxisPosition(int axis, ref double position)
        {
            if (axis < 0 || axis >= NAXIS)
            {
                return 1;
            }
            position = positions[axis];
            return 0;
        }

        public static int vsiStatusGetDigitalInput(int port, int bit, ref bool state)
        {
            if (!IsBit(port, bit, 16))
            {
                return 1;
            }
            // Loopback wiring: input bits 0..7 read the outputs of the same port
            state = bit < 8 && (outputs[port - 11] & (1 << bit)) != 0;
            return 0;
        }

        public static int vsiStatusGetDigitalOutput(int port, int bit, ref bool state)
        {
            if (!IsBit(port, bit, 8))
            {
                return 1;
            }
            state = (outputs[port - 11] & (1 << bit)) != 0;
            return 0;
        }

        public static int vsiCmdSetDigitalOutput(int port, int bit, bool high)
        {
            if (!online || !IsBit(port, bit, 8))
            {
                return Notify(1, "Cannot set output P" + port + "." + bit + (online ? ": no such output" : ": controller is offline"));
            }
            outputs[port - 11] = high ? outputs[port - 11] | (1 << bit) : outputs[port - 11] & ~(1 << bit);
            return Notify(0, "Output P" + port + "." + bit + (high ? " set high" : " set low"));
        }

        public static int vsiCmdArm(int axisMask)
        {
            if (!online)
            {
                return Notify(1, "Cannot arm: controller is offline");
            }
            armedBits |= axisMask & 0xFF;
            return Notify(0, "Axes armed (mask 0x" + armedBits.ToString("X2") + ")");
        }

        public static int vsiCmdDisarm()
        {
            if (!online)
            {
                return Notify(1, "Cannot disarm: controller is offline");
            }
            StopAll();
            return Notify(0, "All axes disarmed");
        }

        public static int vsiCmdExecuteMove(int axis, double position, double speed, double accel, int moveType, uint seqId)
        {
            string why = Refusal(axis, true);
            if (why != null)
            {
                return Notify(1, "Move " + seqId + " refused: " + why);
            }
            switch ((VSIMotionMoveType)moveType)
            {
                case VSIMotionMoveType.VSI_REL:
                    targets[axis] = positions[axis] + position;
                    break;
                case VSIMotionMoveType.VSI_ABS:
                    targets[axis] = position;
                    break;
                default:
                    targets[axis] = (position < 0) ? double.NegativeInfinity : double.PositiveInfinity;
                    break;
            }
            speeds[axis] = speed;
            homingOffsets[axis] = null;
            return Notify(0, "Axis " + axis + " move " + seqId + " started");
        }

        public static int vsiCmdCancelMove(int axis, bool immediate)
        {
            string why = Refusal(axis, false);
            if (why != null)
            {
                return Notify(1, "Cancel refused: " + why);
            }
            targets[axis] = null;
            homingOffsets[axis] = null;
            return Notify(0, "Axis " + axis + " move cancelled");
        }

        public static int vsiCmdClearAxisPosition(int axis)
        {
            string why = Refusal(axis, false);
            if (why != null)
            {
                return Notify(1, "Clear refused: " + why);
            }
            positions[axis] = 0.0;
            return Notify(0, "Axis " + axis + " position cleared");
        }

        public static int vsiCmdExecuteHoming(int axis, double offset, double startPosition, double startVelocity, bool escape)
        {
            string why = Refusal(axis, true);
            if (why != null)
            {
                return Notify(1, "Homing refused: " + why);
            }
            targets[axis] = null;
            homingOffsets[axis] = offset;
            return Notify(0, "Axis " + axis + " homing started");
        }

        public static int vsiCmdSetDACOutput(int channel, double volts)
        {
            if (!online || channel < 0 || channel >= 8 || volts < -10.0 || volts > 10.0)
            {
                return Notify(1, "Cannot set DAC channel " + channel + " to " + volts + " V" + (online ? ": out of range" : ": controller is offline"));
            }
            dacVolts[channel] = volts;
            return Notify(0, "DAC channel " + channel + " set to " + volts + " V");
        }

        public static int vsiCmdLoadBufferedMotion(double[,] samples, int nSamples)
        {
            if (!online || nSamples < 0 || nSamples > samples.GetLength(0) || samples.GetLength(1) != NAXIS)
            {
                return Notify(1, "Cannot load buffered motion" + (online ? ": buffer holds no " + nSamples + " samples of " + NAXIS + " axes" : ": controller is offline"));
            }
            buffer = samples;
            bufferNext = 0;
            bufferCount = nSamples;
            return Notify(0, nSamples + " buffered motion samples loaded");
        }

        /// <summary>
        /// Advance the simulation by one update period.
        /// </summary>
        public static int vsiCmdDataExchange()
        {
            if (!online)
            {
                return 1;
            }
            for (int axis = 0; axis < NAXIS; axis++)
            {
                if (targets[axis].HasValue)
                {
                    double step = speeds[axis] * updateMs / 60000.0;
                    double left = targets[axis].Value - positions[axis];
                    if (Math.Abs(left) <= step)
                    {
                        positions[axis] = targets[axis].Value;
                        targets[axis] = null;
                    }
                    else
                    {
                        positions[axis] += Math.Sign(left) * step;
                    }
                }
                if (homingOffsets[axis].HasValue)
                {
                    // The home switch is found
                    positions[axis] = homingOffsets[axis].Value;
                    homed[axis] = true;
                    homingOffsets[axis] = null;
                }
                if (bufferNext < bufferCount && IsArmed(axis))
                {
                    positions[axis] += buffer[bufferNext, axis];
                }
            }
            if (bufferNext < bufferCount)
            {
                bufferNext++;
            }
            return 0;
        }
    }
}
