using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Text;
using PIC_BL;

namespace RALRIRO
{
    /// <summary>
    /// The link to the controller: 64-byte reports over the device path from the DevicePath
    /// setting. Each request is answered by one report whose byte 0 echoes the command. The
    /// command codes and the field offsets of every report are defined here.
    /// </summary>
    public class ControllerLink
    {
        #region Command Codes
        public const byte CMD_GET_ID = 0x01;
        public const byte CMD_READ_SERVO = 0x10;
        public const byte CMD_WRITE_SERVO = 0x11;
        public const byte CMD_READ_MOTOR = 0x12;
        public const byte CMD_WRITE_MOTOR = 0x13;
        public const byte CMD_READ_DOORS = 0x14;
        public const byte CMD_WRITE_DOORS = 0x15;
        public const byte CMD_READ_OTHER = 0x16;
        public const byte CMD_WRITE_OTHER = 0x17;
        public const byte CMD_SAVE_CONFIG = 0x18;
        public const byte CMD_MONITOR = 0x20;
        public const byte CMD_GEAR_MANUAL = 0x21;
        public const byte CMD_GEAR_MOVE = 0x22;
        public const byte CMD_SERVO_MOVE = 0x23;
        public const byte CMD_CLEAR_ERRORS = 0x30;
        public const byte CMD_RUN_CURRENT = 0x31;
        public const byte CMD_DEBUG_INFO = 0x40;
        public const byte CMD_DEBUG_MOTOR = 0x41;
        public const byte CMD_PWM = 0x42;
        public const byte CMD_CLEAR_CONFIG = 0x43;
        public const byte CMD_ENTER_BOOTLOADER = 0x50;

        // Microchip HID bootloader commands
        public const byte QUERY_DEVICE = 0x02;
        public const byte ERASE_DEVICE = 0x04;
        public const byte PROGRAM_DEVICE = 0x05;
        public const byte PROGRAM_COMPLETE = 0x06;
        public const byte GET_DATA = 0x07;
        public const byte RESET_DEVICE = 0x08;
        public const byte QUERY_EXTENDED_INFO = 0x0C;
        public const byte MEMORY_REGION_PROGRAM_MEM = 0x01;
        public const byte MEMORY_REGION_END = 0xFF;
        public const byte EXTENDED_QUERY_SUPPORTED = 0xA5;
        #endregion

        #region Field Offsets
        public const int REPORT_SIZE = 64;
        // CMD_GET_ID reply
        public const byte ID_HW_TYPE = 1, ID_HW_SERIAL = 2, ID_HW_MAJOR = 4, ID_HW_MINOR = 5, ID_SW_MAJOR = 6, ID_SW_MINOR = 7, ID_SW_RELEASE = 8, ID_SW_RELEASE_LEN = 16;
        // servo block (byte 1 is the servo index)
        public const byte SV_INDEX = 1, SV_OPEN = 2, SV_CLOSED = 3, SV_RUNTIME = 4, SV_DIRECTION = 6, SV_NORMAL = 7;
        // motor block (byte 1 is the motor index)
        public const byte MT_INDEX = 1, MT_ACTIVE = 2, MT_DIRECTION = 3, MT_CURRENT_LIMIT = 4, MT_RUNTIME = 6, MT_WAIT_START = 8, MT_TRIGGER_POINT = 10,
            MT_STOP_BEFORE_REVERSE = 11, MT_REVERSE_OFF = 13, MT_REVERSE_ON = 14, MT_REVERSE_PULSES = 15, MT_DELAY_UP = 16, MT_DELAY_DOWN = 18,
            MT_FAIL_UP = 20, MT_FAIL_DOWN = 21;
        // doors block: type, then the six doors, for gear up and then gear down
        public const byte DR_UP_TYPE = 1, DR_UP_DOORS = 2, DR_DOWN_TYPE = 8, DR_DOWN_DOORS = 9, DR_LINK = 15, DR_STUCK_ACTION = 16;
        // other block: frame rate, nose gear servo, rudder servo
        public const byte OT_FRAME_RATE = 1, OT_NOSE = 3, OT_RUDDER = 9, OT_RUDDER_MODE = 15;
        /// <summary>
        /// Offsets inside an extra-servo block, added to OT_NOSE or OT_RUDDER. The nose block fills
        /// bytes 3 to 8 including steering; the rudder uses 9 to 13, with its mode at
        /// OT_RUDDER_MODE.
        /// </summary>
        public const byte XS_REVERSE = 0, XS_TRIM = 1, XS_TRIM_SIGN = 2, XS_TRAVEL_POS = 3, XS_TRAVEL_NEG = 4, XS_STEERING = 5;
        // CMD_MONITOR reply
        public const byte MON_GEAR_IN = 1, MON_RUDDER_IN = 3, MON_NOSE_OUT = 5, MON_RUDDER_OUT = 7, MON_STICK_MODE = 9, MON_SEQ_POS = 10,
            MON_SEQ_TIME = 11, MON_GEAR_STATE = 13, MON_SERVO_POS = 14, MON_CURRENT = 15, MON_VOLTAGE = 21, MON_MAH = 23, MON_FAIL = 25,
            MON_GEAR_MANUAL = 31;
        // CMD_DEBUG_INFO reply
        public const byte DBG_OPAMP = 1, DBG_BUFFER = 7, DBG_SEQ_START = 13, DBG_SEQ_END = 19, DBG_STATES = 25;
        // CMD_DEBUG_MOTOR reply
        public const byte DM_FAIL = 2, DM_MOTOR_TIMER = 3, DM_TIMER = 5, DM_HELPER = 7, DM_SEQ_END = 9;
        // gear states in MON_GEAR_STATE
        public const byte GEAR_DOWN = 0, GEAR_RETRACTING = 1, GEAR_UP = 2, GEAR_EXTENDING = 3;
        // bootloader reports
        public const byte BL_ADDRESS = 1, BL_SIZE = 5;
        #endregion

        /// <summary>
        /// Read once when the link is built, so it may be null when the setting is absent; Open
        /// then returns false.
        /// </summary>
        public string DevicePath = ConfigurationManager.AppSettings["DevicePath"];
        FileStream fs;

        public bool Connected
        {
            get { return fs != null; }
        }

        /// <summary>
        /// Returns false, leaving the link closed, when the path is unset, does not exist or cannot
        /// be opened.
        /// </summary>
        public bool Open()
        {
            if (String.IsNullOrEmpty(DevicePath) || !File.Exists(DevicePath))
                return false;
            try
            {
                // A buffer size of 1 turns off FileStream buffering, so each Write goes to the
                // device as one whole report.
                fs = new FileStream(DevicePath, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
                return true;
            }
            catch (Exception)
            {
                fs = null;
                return false;
            }
        }

        public void Close()
        {
            // Closing an already closed link does nothing.
            if (fs == null)
                return;
            try
            {
                fs.Close();
            }
            catch (Exception)
            {
            }
            // Cleared even when Close throws, so Connected is false afterwards in every case.
            fs = null;
        }

        /// <summary>
        /// Every report is REPORT_SIZE zero bytes with the command in byte 0, so fields left unset
        /// go out as zero.
        /// </summary>
        public static helper NewReport(byte command)
        {
            helper report = new helper();
            report.bytes = new byte[REPORT_SIZE];
            report.setbyte(0, command);
            return report;
        }

        /// <summary>
        /// Sends one report and returns the reply, or null when there is no controller; a failed
        /// exchange closes the link.
        /// </summary>
        public helper Request(helper report)
        {
            if (fs == null)
                return null;
            try
            {
                fs.Write(report.bytes, 0, REPORT_SIZE);
                // The reply is read only after the whole report has been written.
                fs.Flush();
                helper reply = NewReport(0);
                int count = 0;
                // A read may return part of a report, so keep reading until all 64 bytes are in.
                while (count < REPORT_SIZE)
                {
                    int n = fs.Read(reply.bytes, count, REPORT_SIZE - count);
                    if (n <= 0)
                        throw new IOException("The controller closed the link");
                    count += n;
                }
                // A reply to a different command means the exchange is out of step, so it is
                // treated like a failed read.
                if (reply.bytes[0] != report.bytes[0])
                    throw new IOException("The controller's reply does not match the command");
                return reply;
            }
            catch (Exception)
            {
                // Any failure drops the link, so every later Request returns null until Open
                // succeeds again.
                Close();
                return null;
            }
        }

        /// <summary>
        /// For the blocks that are addressed by index in byte 1.
        /// </summary>
        public helper Request(byte command, byte index)
        {
            helper report = NewReport(command);
            report.setbyte(1, index);
            return Request(report);
        }

        public bool ReadIdentity(ConfigDL5XX conf)
        {
            helper r = Request(NewReport(CMD_GET_ID));
            if (r == null)
                return false;
            conf.HWType = r.makebyte(ID_HW_TYPE);
            conf.HWSerial = r.makeint(ID_HW_SERIAL);
            conf.HWMajor = r.makebyte(ID_HW_MAJOR);
            conf.HWMinor = r.makebyte(ID_HW_MINOR);
            conf.SWMajor = r.makebyte(ID_SW_MAJOR);
            conf.SWMinor = r.makebyte(ID_SW_MINOR);
            // The release string fills bytes 8 to 23, padded with NUL bytes that are trimmed here.
            conf.SWRelease = Encoding.ASCII.GetString(r.bytes, ID_SW_RELEASE, ID_SW_RELEASE_LEN).TrimEnd('\0');
            return true;
        }

        /// <summary>
        /// The order of this list matters to WriteOther, where the last active entry wins.
        /// </summary>
        public static ConfigDL5XX.framerate[] FrameRates(ConfigDL5XX conf)
        {
            ConfigDL5XX.Servos s = conf.servos;
            return new ConfigDL5XX.framerate[] { s._frm12, s._frm15, s._frm18, s._frm21, s._frm25, s._frm35 };
        }

        #region Configuration Blocks
        /// <summary>
        /// Requests six servos, three motors, then the doors and other blocks. It stops at the
        /// first failed request, so conf can be left partly updated.
        /// </summary>
        public bool ReadConfig(ConfigDL5XX conf)
        {
            for (byte s = 0; s < 6; s++)
            {
                helper r = Request(CMD_READ_SERVO, s);
                if (r == null)
                    return false;
                ConfigDL5XX.servo sv = conf.servos.servos[s];
                sv.Open = r.makebyte(SV_OPEN);
                sv.Closed = r.makebyte(SV_CLOSED);
                // The controller sends the runtime in thousandths, so a raw 1500 becomes 1.5.
                sv.Runtime = r.makeint(SV_RUNTIME) / 1000m;
                sv.Direction = r.makebyte(SV_DIRECTION);
                sv.NormalConfig = r.makebyte(SV_NORMAL);
            }
            for (byte m = 0; m < 3; m++)
            {
                helper r = Request(CMD_READ_MOTOR, m);
                if (r == null)
                    return false;
                ConfigDL5XX.motor mt = conf.motors.motors[m];
                ConfigDL5XX.gearsettings gs = mt.GearSettings;
                mt.Active = r.makebyte(MT_ACTIVE);
                mt.Direction = r.makebyte(MT_DIRECTION);
                // A raw value of 300 gives 300 × 0.007 = 2.1 A below.
                mt.CurrentLimit = r.makeint(MT_CURRENT_LIMIT);
                // The controller counts in steps of 0.007 A; profiles are set in tenths of an amp.
                gs.CurrentLimitAmps = Math.Round(mt.CurrentLimit * 0.007m, 1);
                gs.Runtime = r.makeint(MT_RUNTIME);
                gs.WaitForMotorToStart = r.makeint(MT_WAIT_START);
                gs.RunTimeTriggerPoint = r.makebyte(MT_TRIGGER_POINT);
                gs.StopBeforeReverseTimer = r.makeint(MT_STOP_BEFORE_REVERSE);
                gs.UntentionReverseOffTime = r.makebyte(MT_REVERSE_OFF);
                gs.UntentionReverseOnTime = r.makebyte(MT_REVERSE_ON);
                gs.ReverseRunPulses = r.makebyte(MT_REVERSE_PULSES);
                mt.MotorDelayStartUp = r.makeint(MT_DELAY_UP);
                mt.MotorDelayStartDown = r.makeint(MT_DELAY_DOWN);
                mt.FailReasonUp = r.makebyte(MT_FAIL_UP);
                mt.FailReasonDown = r.makebyte(MT_FAIL_DOWN);
            }
            helper d = Request(NewReport(CMD_READ_DOORS));
            if (d == null)
                return false;
            ConfigDL5XX.gear_going_up up = conf.geardoorsettings.GearUpSettings;
            ConfigDL5XX.gear_going_down down = conf.geardoorsettings.GearDownSettings;
            up.Type = d.makebyte(DR_UP_TYPE);
            up.G1D1 = d.makebyte(DR_UP_DOORS);
            up.G1D2 = d.makebyte(DR_UP_DOORS + 1);
            up.G2D1 = d.makebyte(DR_UP_DOORS + 2);
            up.G2D2 = d.makebyte(DR_UP_DOORS + 3);
            up.G3D1 = d.makebyte(DR_UP_DOORS + 4);
            up.G3D2 = d.makebyte(DR_UP_DOORS + 5);
            down.Type = d.makebyte(DR_DOWN_TYPE);
            down.G1D1 = d.makebyte(DR_DOWN_DOORS);
            down.G1D2 = d.makebyte(DR_DOWN_DOORS + 1);
            down.G2D1 = d.makebyte(DR_DOWN_DOORS + 2);
            down.G2D2 = d.makebyte(DR_DOWN_DOORS + 3);
            down.G3D1 = d.makebyte(DR_DOWN_DOORS + 4);
            down.G3D2 = d.makebyte(DR_DOWN_DOORS + 5);
            conf.geardoorsettings.GearLink = d.makebyte(DR_LINK);
            conf.geardoorsettings.GearStuckAction = d.makebyte(DR_STUCK_ACTION);
            helper o = Request(NewReport(CMD_READ_OTHER));
            if (o == null)
                return false;
            conf.controller.ServoFrameRate = o.makeint(OT_FRAME_RATE);
            // A preset is marked active only when its rate equals the controller's rate. If none
            // matches, none is active.
            foreach (ConfigDL5XX.framerate fr in FrameRates(conf))
                fr.Active = (fr.GetFrameRate() == conf.controller.ServoFrameRate);
            GetExtraServo(o, OT_NOSE, conf.other.NoseGearServo);
            conf.other.NoseGearServo.SteeringEnabled = o.makebyte(OT_NOSE + XS_STEERING);
            GetExtraServo(o, OT_RUDDER, conf.other.RudderServo);
            conf.other.RudderServo.Mode = o.makebyte(OT_RUDDER_MODE);
            return true;
        }

        void GetExtraServo(helper o, byte offset, ConfigDL5XX.extraservos x)
        {
            x.Reverse = o.makebyte((byte)(offset + XS_REVERSE));
            x.Trim = o.makebyte((byte)(offset + XS_TRIM));
            x.TrimSign = o.makebyte((byte)(offset + XS_TRIM_SIGN));
            x.PositiveTravel = o.makebyte((byte)(offset + XS_TRAVEL_POS));
            x.NegativeTravel = o.makebyte((byte)(offset + XS_TRAVEL_NEG));
        }

        void PutExtraServo(helper o, byte offset, ConfigDL5XX.extraservos x)
        {
            o.setbyte((byte)(offset + XS_REVERSE), x.Reverse);
            o.setbyte((byte)(offset + XS_TRIM), (byte)x.Trim);
            o.setbyte((byte)(offset + XS_TRIM_SIGN), (byte)x.TrimSign);
            o.setbyte((byte)(offset + XS_TRAVEL_POS), (byte)x.PositiveTravel);
            o.setbyte((byte)(offset + XS_TRAVEL_NEG), (byte)x.NegativeTravel);
        }

        /// <summary>
        /// Sends the servos, then the motors, doors and other blocks. It stops at the first failed
        /// request, and any blocks already sent stay applied on the controller.
        /// </summary>
        public bool WriteConfig(ConfigDL5XX conf)
        {
            // Servo values come from conf's accessor methods, indexed by servo number.
            Func<byte>[] open = { conf.S0O, conf.S1O, conf.S2O, conf.S3O, conf.S4O, conf.S5O };
            Func<byte>[] closed = { conf.S0C, conf.S1C, conf.S2C, conf.S3C, conf.S4C, conf.S5C };
            Func<int>[] runtime = { conf.S0T, conf.S1T, conf.S2T, conf.S3T, conf.S4T, conf.S5T };
            Func<byte>[] direction = { conf.S0D, conf.S1D, conf.S2D, conf.S3D, conf.S4D, conf.S5D };
            Func<byte>[] normal = { conf.S0N, conf.S1N, conf.S2N, conf.S3N, conf.S4N, conf.S5N };
            for (byte s = 0; s < 6; s++)
            {
                helper r = NewReport(CMD_WRITE_SERVO);
                r.setbyte(SV_INDEX, s);
                r.setbyte(SV_OPEN, open[s]());
                r.setbyte(SV_CLOSED, closed[s]());
                r.setint(SV_RUNTIME, runtime[s]());
                r.setbyte(SV_DIRECTION, direction[s]());
                r.setbyte(SV_NORMAL, normal[s]());
                if (Request(r) == null)
                    return false;
            }
            // Fail reasons are not sent; MT_FAIL_UP and MT_FAIL_DOWN are only read.
            for (byte m = 0; m < 3; m++)
            {
                ConfigDL5XX.motor mt = conf.motors.motors[m];
                ConfigDL5XX.gearsettings gs = mt.GearSettings;
                helper r = NewReport(CMD_WRITE_MOTOR);
                r.setbyte(MT_INDEX, m);
                r.setbyte(MT_ACTIVE, mt.Active);
                r.setbyte(MT_DIRECTION, mt.Direction);
                r.setint(MT_CURRENT_LIMIT, gs.CurrentLimit);
                r.setint(MT_RUNTIME, gs.Runtime);
                r.setint(MT_WAIT_START, gs.WaitForMotorToStart);
                r.setbyte(MT_TRIGGER_POINT, gs.RunTimeTriggerPoint);
                r.setint(MT_STOP_BEFORE_REVERSE, gs.StopBeforeReverseTimer);
                r.setbyte(MT_REVERSE_OFF, gs.UntentionReverseOffTime);
                r.setbyte(MT_REVERSE_ON, gs.UntentionReverseOnTime);
                r.setbyte(MT_REVERSE_PULSES, gs.ReverseRunPulses);
                r.setint(MT_DELAY_UP, mt.MotorDelayStartUp);
                r.setint(MT_DELAY_DOWN, mt.MotorDelayStartDown);
                if (Request(r) == null)
                    return false;
            }
            ConfigDL5XX.gear_going_up up = conf.geardoorsettings.GearUpSettings;
            ConfigDL5XX.gear_going_down down = conf.geardoorsettings.GearDownSettings;
            helper d = NewReport(CMD_WRITE_DOORS);
            d.setbyte(DR_UP_TYPE, up.Type);
            byte[] up_doors = { up.G1D1, up.G1D2, up.G2D1, up.G2D2, up.G3D1, up.G3D2 };
            byte[] down_doors = { down.G1D1, down.G1D2, down.G2D1, down.G2D2, down.G3D1, down.G3D2 };
            // The six door bytes go in the order G1D1, G1D2, G2D1, G2D2, G3D1, G3D2, the same
            // order ReadConfig takes them.
            Array.Copy(up_doors, 0, d.bytes, DR_UP_DOORS, 6);
            d.setbyte(DR_DOWN_TYPE, down.Type);
            Array.Copy(down_doors, 0, d.bytes, DR_DOWN_DOORS, 6);
            d.setbyte(DR_LINK, conf.geardoorsettings.GearLink);
            d.setbyte(DR_STUCK_ACTION, conf.geardoorsettings.GearStuckAction);
            if (Request(d) == null)
                return false;
            return WriteOther(conf);
        }

        /// <summary>
        /// Sends the active frame rate and the nose gear and rudder servo settings, which the
        /// controller applies at once.
        /// </summary>
        public bool WriteOther(ConfigDL5XX conf)
        {
            helper o = NewReport(CMD_WRITE_OTHER);
            // This rate is sent only when no preset is active. An active preset overwrites it, and
            // if several are active, the last one in FrameRates wins.
            o.setint(OT_FRAME_RATE, conf.controller.ServoFrameRate);
            foreach (ConfigDL5XX.framerate fr in FrameRates(conf))
            {
                if (fr.Active)
                    o.setint(OT_FRAME_RATE, fr.GetFrameRate());
            }
            PutExtraServo(o, OT_NOSE, conf.other.NoseGearServo);
            o.setbyte(OT_NOSE + XS_STEERING, conf.other.NoseGearServo.SteeringEnabled);
            PutExtraServo(o, OT_RUDDER, conf.other.RudderServo);
            o.setbyte(OT_RUDDER_MODE, conf.other.RudderServo.Mode);
            return Request(o) != null;
        }
        #endregion

        #region Bootloader
        /// <summary>
        /// Reads an Intel HEX file into a map of byte address to data byte. Returns null, with the
        /// reason in error, for a bad line or checksum.
        /// </summary>
        public static SortedDictionary<int, byte> ReadHexFile(string path, out string error)
        {
            // Lines after the end-of-file record are ignored. A file without one still returns
            // what was read.
            SortedDictionary<int, byte> data = new SortedDictionary<int, byte>();
            // The upper address from the last type 04 record, already shifted into bits 16 to 31.
            int upper = 0;
            int line_number = 0;
            error = null;
            foreach (string text in File.ReadAllLines(path))
            {
                line_number++;
                // Blank lines are skipped, but they still count toward the line number in the
                // error text.
                string line = text.Trim();
                if (line.Length == 0)
                    continue;
                byte[] rec;
                try
                {
                    // A valid record needs at least ':' plus 10 hex digits (count, address, type,
                    // checksum) and an even number of digits.
                    if (line[0] != ':' || line.Length < 11 || (line.Length - 1) % 2 != 0)
                        throw new FormatException();
                    rec = new byte[(line.Length - 1) / 2];
                    for (int i = 0; i < rec.Length; i++)
                        rec[i] = byte.Parse(line.Substring(1 + i * 2, 2), NumberStyles.HexNumber);
                }
                catch (FormatException)
                {
                    error = "Line " + line_number + " is not an Intel HEX record";
                    return null;
                }
                int sum = 0;
                foreach (byte b in rec)
                    sum += b;
                // The count byte plus 5 header and checksum bytes must equal the record length.
                // All bytes, checksum included, must sum to 0 mod 256.
                if (rec.Length != rec[0] + 5 || (sum & 0xff) != 0)
                {
                    error = "Line " + line_number + " has a bad length or checksum";
                    return null;
                }
                int address = (rec[1] << 8) | rec[2];
                switch (rec[3])
                {
                    case 0x00:
                        // A later record for the same address overwrites an earlier one.
                        for (int i = 0; i < rec[0]; i++)
                            data[upper + address + i] = rec[4 + i];
                        break;
                    case 0x01:
                        return data;
                    case 0x04:
                        // Extended linear address: bytes 00 01 give upper = 0x10000. Other record
                        // types fall through and are ignored.
                        upper = ((rec[4] << 8) | rec[5]) << 16;
                        break;
                }
            }
            return data;
        }

        /// <summary>
        /// Puts the controller in its bootloader and programs the hex data that falls in its
        /// program memory regions, then verifies it and resets the controller. progress gets each
        /// step; returns null on success, else the reason.
        /// </summary>
        public string Flash(SortedDictionary<int, byte> hex, Action<string> progress)
        {
            // Every later step is sent to the bootloader over the same link.
            if (Request(NewReport(CMD_ENTER_BOOTLOADER)) == null)
                return "The controller did not enter its bootloader";
            query_info qi = new query_info();
            helper q = Request(NewReport(QUERY_DEVICE));
            if (q == null)
                return "The bootloader did not answer QUERY_DEVICE";
            qi.bytes = q.bytes;
            progress("Bootloader: " + qi.PacketDataFieldSize + " bytes a packet, " + qi.BytesPerAddress + " bytes an address");
            // The extended query is sent only when the bootloader reports support for it. It adds
            // only progress text.
            if (qi.VersionFlag == EXTENDED_QUERY_SUPPORTED)
            {
                helper x = Request(NewReport(QUERY_EXTENDED_INFO));
                if (x == null)
                    return "The bootloader did not answer QUERY_EXTENDED_INFO";
                extended_info ei = new extended_info();
                ei.bytes = x.bytes;
                progress("Bootloader version " + ei.BootloaderVersion.ToString("X4") + ", application version " + ei.ApplicationVersion.ToString("X4"));
            }
            // The six region slots from QUERY_DEVICE, each holding type, start address and length
            // in device addresses.
            int[,] regions = { { qi.Type1, qi.Address1, qi.Length1 }, { qi.Type2, qi.Address2, qi.Length2 }, { qi.Type3, qi.Address3, qi.Length3 },
                { qi.Type4, qi.Address4, qi.Length4 }, { qi.Type5, qi.Address5, qi.Length5 }, { qi.Type6, qi.Address6, qi.Length6 } };
            progress("Erasing");
            if (Request(NewReport(ERASE_DEVICE)) == null)
                return "The bootloader did not answer ERASE_DEVICE";
            int bpa = qi.BytesPerAddress;
            int packet = qi.PacketDataFieldSize;
            for (int pass = 0; pass < 2; pass++)
            {
                progress(pass == 0 ? "Programming" : "Verifying");
                // The region list ends at the first MEMORY_REGION_END slot, or after six.
                for (int i = 0; i < 6 && regions[i, 0] != MEMORY_REGION_END; i++)
                {
                    if (regions[i, 0] != MEMORY_REGION_PROGRAM_MEM)
                        continue;
                    // Region addresses count device addresses, while the hex map counts bytes.
                    // With 2 bytes an address, region address 0x1000 becomes byte 0x2000.
                    int start = regions[i, 1] * bpa;
                    int end = start + regions[i, 2] * bpa;
                    for (int a = start; a < end; a += packet)
                    {
                        // The last packet of a region may be shorter than the packet size.
                        int size = Math.Min(packet, end - a);
                        bool used = false;
                        byte[] block = new byte[size];
                        for (int k = 0; k < size; k++)
                        {
                            byte b;
                            // Gaps inside a packet are filled with 0xFF, and verify compares
                            // against the same fill.
                            block[k] = hex.TryGetValue(a + k, out b) ? b : (byte)0xFF;
                            used |= hex.ContainsKey(a + k);
                        }
                        // Packets with no hex data are neither programmed nor verified.
                        if (!used)
                            continue;
                        helper r = NewReport(pass == 0 ? PROGRAM_DEVICE : GET_DATA);
                        // The bootloader is addressed in device addresses, so the byte address is
                        // divided back.
                        r.setlong(BL_ADDRESS, a / bpa);
                        r.setbyte(BL_SIZE, (byte)size);
                        if (pass == 0)
                            Array.Copy(block, 0, r.bytes, REPORT_SIZE - size, size);
                        helper reply = Request(r);
                        if (reply == null)
                            return "The bootloader stopped answering";
                        if (pass == 1)
                            for (int k = 0; k < size; k++)
                                if (reply.bytes[REPORT_SIZE - size + k] != block[k])
                                    return "Verify failed at address " + (a + k).ToString("X6");
                    }
                }
                // PROGRAM_COMPLETE is sent once, after the programming pass and before verifying.
                if (pass == 0 && Request(NewReport(PROGRAM_COMPLETE)) == null)
                    return "The bootloader did not answer PROGRAM_COMPLETE";
            }
            progress("Resetting");
            // The reply to the reset is not checked. Once verify has passed, Flash reports
            // success.
            Request(NewReport(RESET_DEVICE));
            return null;
        }
        #endregion
    }
}
