/*
 * Holds a landing-gear controller's whole configuration as one object tree and writes it to disk
 * as XML. The constructor builds five sub-objects, for servos, motors, controller values, gear
 * door settings and other servos, and each of their constructors loads its own defaults, so a new
 * instance is complete without further calls. Many setters clamp values into fixed ranges as they
 * are stored, and some getters turn raw bytes into booleans or display strings. The S-prefixed
 * methods read single servo fields back as bytes or ints, and the save methods serialize the tree,
 * or per-motor gear settings, through XmlSerializer.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.IO;

namespace RALRIRO
{
    public class ConfigDL5XX
    {
        #region Servo Configuration Data
        /// <summary>
        /// Builds every sub-object before anything can read it. The hardware and software revision
        /// fields are not set here and stay zero, so GetHWType(4) on a fresh instance takes the
        /// branch for hw_major other than 5. config_file_name starts as "default", which
        /// ConfigFileNameNoExt returns unchanged and ExtractGearProfiles then uses as its file
        /// prefix.
        /// </summary>
        [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        public ConfigDL5XX()
        {
            servos = new Servos();
            motors = new Motors();
            controller = new Controller();
            geardoorsettings = new GearDoorSettings();
            other = new Other();
            config_file_name = "default";
            
        }
        /// <summary>
        /// Maps a hardware type code to a model string. Type 4 alone also depends on hw_major,
        /// giving one string when hw_major is 5 and another otherwise. Codes 1 and 2 return the
        /// same string, and any code outside 1 to 5, including 0 and negatives, falls to the
        /// default branch and returns "NR".
        /// </summary>
        public string GetHWType( int type ){
            switch (type)
            {
                case 1:
                    return "DL500";
                case 2:
                    return "DL500";
                case 3:
                    return "DL600";
                case 4:
                    if( hw_major == 5)
                        return "DL550";
                    return "DL650";
                case 5:
                    return "DL650";
                default:
                    break;
            }
            return "NR";
        }
        /// <summary>
        /// Joins the two version numbers as decimal text with no separator, so major 2 and minor 3
        /// give "23". Because nothing separates them, major 1 with minor 12 and major 11 with minor
        /// 2 both give "112".
        /// </summary>
        public string GetSW()
        {
            return sw_major.ToString() + sw_minor.ToString();
        }
        /// <summary>
        /// Base class for the two door-setting classes, which inherit these constants and use them
        /// unqualified. GEARDOWN_DOOR_CLOSED and GEARDOOR_NO_ACTION share the value 1, so a byte of
        /// 1 means closed in a door slot and no action in the type slot; the meaning depends on
        /// which field holds it.
        /// </summary>
        public class geardoors
        {
            public geardoors()
            {
            }
            public const byte GEARDOWN_DOOR_OPEN = 0;
            public const byte GEARDOWN_DOOR_CLOSED = 1;
            public const byte GEARDOOR_NO_ACTION = 1;
            public const byte GEARDOOR_CUSTOM_ACTION = 4;
            /// <summary>
            /// Bool form of the door state, where closed is true; this matches the bG* properties,
            /// which return true for any byte other than the open value 0.
            /// </summary>
            public const bool DOOR_OPEN = false;
            public const bool DOOR_CLOSED = true;
        }
        /// <summary>
        /// Plain holder of stick state. LoadDefaults has an empty body, so every field keeps
        /// whatever value it has, zero on a new instance, and the call from Other.LoadDefaults
        /// changes nothing here.
        /// </summary>
        public class stick
        {
            public stick()
            {
                LoadDefaults();
            }
            public void LoadDefaults()
            {
            }
            public byte stick_mode_initialized;
            public byte stick_mode_armed;
            public byte stick_mode_initial_count;
            public int servo_input;
            public byte seq_pos;
            public int stick_pos;
            public int stick_pos_last;
        }
        /// <summary>
        /// Stores a 16-bit value split into a high and a low byte, plus an Active flag. The byte
        /// fields are private, so derived classes set them only through framerate_init, which each
        /// frm subclass constructor calls with its own pair. Only Active is public read-write, so
        /// XmlSerializer writes Active alone and the byte pair always comes from the constructor.
        /// </summary>
        public class framerate
        {
            public framerate(){}
            public void framerate_init(bool is_active, byte high_byte, byte low_byte)
            {
                active = is_active;
                high = high_byte;
                low = low_byte;
            }
            public bool Active
            {
                get { return active; }
                set { active = value; }
            }
            /// <summary>
            /// Rebuilds the value with the high byte as the upper eight bits: high 2 and low 5 give
            /// 2 * 256 + 5 = 517. Since both parts are bytes, the result always lies between 0 and
            /// 65535.
            /// </summary>
            public int GetFrameRate()
            {
                return (high * 256) + low;
            }
            bool active;
            byte high;
            byte low;
        }
        /// <summary>
        /// Each frm subclass differs only in the byte pair it passes to framerate_init, and each
        /// starts inactive; the Servos constructor switches one of them on afterwards.
        /// </summary>
        public class frm12:framerate
        {
            public frm12() {
                framerate_init(false, 0xf8, 0x3c);
            }
        }
        public class frm15 : framerate
        {
            public frm15()
            {
                framerate_init(false, 0xf6, 0x12);
            }
        }
        public class frm18 : framerate
        {
            public frm18()
            {
                framerate_init(false, 0xf4, 0x50);
            }
        }
        public class frm21 : framerate
        {
            public frm21()
            {
                framerate_init(false, 0xf2, 0x50);
            }
        }
        public class frm25 : framerate
        {
            public frm25()
            {
                framerate_init(false, 0xef, 0xbe);
            }
        }
        public class frm35 : framerate
        {
            public frm35()
            {
                framerate_init(false, 0xe9, 0x64);
            }
        }
        #endregion

        #region Other Servo Config Data/Gear Doors
        /// <summary>
        /// Shared reverse, travel and trim settings for the extra servos. The constructor calls
        /// LoadDefaults, which is not virtual, so during construction of a subclass it is this base
        /// version that runs, even when the subclass declares its own LoadDefaults.
        /// </summary>
        [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        public class extraservos
        {
            public extraservos()
            {
                LoadDefaults();
            }
            public void LoadDefaults()
            {
                Reverse = 0x00;
                PositiveTravel = 80;
                NegativeTravel = 80;
                Trim = 0;
                TrimSign = 0;
            }

            private byte rev;
            private int travel_neg;
            private int travel_pos;
            private int trim;
            private int trim_sign;

            /// <summary>
            /// Only a raw value of 0x01 reads as true; any other byte, such as 0x02 written through
            /// Reverse, reads as false. Writing through this property always stores 0x00 or 0x01.
            /// </summary>
            public bool bReverse 
            {
                get
                {
                    if (rev == 0x01)
                        return true;
                    return false;
                }
                set
                {
                    if (value == true)
                        rev = 0x01;
                    else
                        rev = 0x00;
                }
            }
            public byte Reverse {
                get { return rev; }
                set { rev = value; }
            }
            /// <summary>
            /// NegativeTravel, PositiveTravel, Trim and TrimSign store any int without range
            /// checks; LoadDefaults sets them to 80, 80, 0 and 0.
            /// </summary>
            public int NegativeTravel
            {
                get { return travel_neg; }
                set { travel_neg = value; }
            }
            public int PositiveTravel
            {
                get { return travel_pos; }
                set { travel_pos = value; }
            }
            public int Trim
            {
                get { return trim; }
                set { trim = value; }
            }
            public int TrimSign
            {
                get { return trim_sign; }
                set { trim_sign = value; }
            }

        }

        /// <summary>
        /// Adds a steering byte to the shared servo settings. Its empty constructor still gets
        /// defaults, because the base constructor calls extraservos.LoadDefaults first; that method
        /// does not touch steering_enabled, so a fresh instance has it at 0.
        /// </summary>
        [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        public class nosegearservo:extraservos
        {
            public nosegearservo()
            {

            }
            public override string ToString()
            {
                return "Nose Gear Servo";
            }
            /// <summary>
            /// This public field and the SteeringEnabled property are both public read-write
            /// members over the same byte, so XmlSerializer emits them as two separate elements.
            /// </summary>
            public byte steering_enabled;

            public byte SteeringEnabled
            {
                get { return steering_enabled; }
                set { steering_enabled = value; }
            }
        }

        /// <summary>
        /// Construction runs the defaults twice. The base constructor runs
        /// extraservos.LoadDefaults, and then this constructor runs the hiding version below, which
        /// repeats the base defaults and sets mode to MODE_RUDDER.
        /// </summary>
        [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        public class rudderservo:extraservos
        {
            public rudderservo()
            {
                LoadDefaults();
            }
            public override string ToString()
            {
                return "Rudder Servo";
            }
            /// <summary>
            /// Hides rather than overrides the base method, so which version runs depends on the
            /// static type of the reference. Other.LoadDefaults calls it through a rudderservo
            /// field and so gets this version, while a call through an extraservos reference would
            /// skip the mode reset.
            /// </summary>
            public void LoadDefaults()
            {
                base.LoadDefaults();
                mode = MODE_RUDDER;
            }
            byte mode;
            public byte Mode
            {
                get { return mode; }
                set { mode = value; }
            }
            public const byte MODE_RUDDER = 0x00;
            public const byte MODE_GUGD = 0x01;

        }

        /// <summary>
        /// Door settings for the gear-up case: one action type and six door bytes, G1D1 to G3D2.
        /// Each door can be reached three ways over the same private byte: the raw byte property, a
        /// bool view (bG*) and a read-only display string (sG*).
        /// </summary>
        [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        public class gear_going_up : geardoors
        {
            public gear_going_up()
            {
                LoadDefaults();
            }
            public override string ToString()
            {
                return "Gear Up Door Settings";
            }
            /// <summary>
            /// Sets the action type to no action and every door to closed. It goes through the bool
            /// setters, which store GEARDOWN_DOOR_CLOSED (1).
            /// </summary>
            public void LoadDefaults()
            {
                Type = GEARDOOR_NO_ACTION;
                bG1D1 = true;
                bG1D2 = true;
                bG2D1 = true;
                bG2D2 = true;
                bG3D1 = true;
                bG3D2 = true;
            }
            /// <summary>
            /// Turns a raw door byte into display text: 0 gives "0-Open", 1 gives "1-Closed" and
            /// every other value gives "Invalid".
            /// </summary>
            public string GetDoorSetting(byte b)
            {
                switch (b)
                {
                    case GEARDOWN_DOOR_OPEN:
                        return "0-Open";
                    case GEARDOWN_DOOR_CLOSED:
                        return "1-Closed";
                    default:
                        return "Invalid";
                }
            }
            private byte type;
            private byte g1d1;
            private byte g1d2;
            private byte g2d1;
            private byte g2d2;
            private byte g3d1;
            private byte g3d2;
            public byte Type
            {
                get { return type; }
                set { type = value; }
            }
            /// <summary>
            /// True only when type equals GEARDOOR_NO_ACTION (1). Writing false stores
            /// GEARDOOR_CUSTOM_ACTION (4), so this bool form can produce only 1 or 4, while Type
            /// accepts any byte.
            /// </summary>
            public bool bActionType
            {
                get
                {
                    if (type == GEARDOOR_NO_ACTION)
                        return true;
                    return false;
                }
                set
                {
                    if (value == true) type = GEARDOOR_NO_ACTION;
                    else type = GEARDOOR_CUSTOM_ACTION;
                }
            }
            /// <summary>
            /// Read-only text for the action type. Values other than 1 and 4 print the number
            /// followed directly by "(Not Valid)", so a type of 2 shows as "2(Not Valid)" with no
            /// space.
            /// </summary>
            public string ActionType
            {
                get
                {
                    switch (type)
                    {
                        case GEARDOOR_NO_ACTION:
                            return "1 (No Action)";
                        case GEARDOOR_CUSTOM_ACTION:
                            return "4 (Custom Action)";
                        default:
                            return type.ToString() + "(Not Valid)";
                    }
                }
            }


            /// <summary>
            /// The raw G* properties store any byte without checks. A value such as 7 then reads as
            /// true through bG1D1 but as "Invalid" through sG1D1.
            /// </summary>
            public byte G1D1
            {
                get { return g1d1; }
                set { g1d1 = value; }
            }
            public byte G1D2
            {
                get { return g1d2; }
                set { g1d2 = value; }
            }
            public byte G2D1
            {
                get { return g2d1; }
                set { g2d1 = value; }
            }
            public byte G2D2
            {
                get { return g2d2; }
                set { g2d2 = value; }
            }
            public byte G3D1
            {
                get { return g3d1; }
                set { g3d1 = value; }
            }
            public byte G3D2
            {
                get { return g3d2; }
                set { g3d2 = value; }
            }
            public string sG1D1
            {
                get { return GetDoorSetting(g1d1); }
            }
            public string sG1D2
            {
                get { return GetDoorSetting(g1d2); }
            }
            public string sG2D1
            {
                get { return GetDoorSetting(g2d1); }
            }
            public string sG2D2
            {
                get { return GetDoorSetting(g2d2); }
            }
            public string sG3D1
            {
                get { return GetDoorSetting(g3d1); }
            }
            public string sG3D2
            {
                get { return GetDoorSetting(g3d2); }
            }

            /// <summary>
            /// Only GEARDOWN_DOOR_OPEN (0) reads as false, and every other byte reads as true. The
            /// setter writes only 0 or 1, so reading a value and writing it back through this
            /// property turns an out-of-range byte such as 7 into 1.
            /// </summary>
            public bool bG1D1{
                get
                {
                    if (g1d1 == GEARDOWN_DOOR_OPEN)
                        return false;
                    return true;
                }
                set
                {
                    if (value == true) 
                        g1d1 = GEARDOWN_DOOR_CLOSED;
                    else 
                        g1d1 = GEARDOWN_DOOR_OPEN;
                }
            }
            public bool bG1D2
            {
                get
                {
                    if (g1d2 == GEARDOWN_DOOR_OPEN)
                        return false;
                    return true;
                }
                set
                {
                    if (value == true)
                        g1d2 = GEARDOWN_DOOR_CLOSED;
                    else
                        g1d2 = GEARDOWN_DOOR_OPEN;
                }
            }
            public bool bG2D1
            {
                get
                {
                    if (g2d1 == GEARDOWN_DOOR_OPEN)
                        return false;
                    return true;
                }
                set
                {
                    if (value == true)
                        g2d1 = GEARDOWN_DOOR_CLOSED;
                    else
                        g2d1 = GEARDOWN_DOOR_OPEN;
                }
            }
            public bool bG2D2
            {
                get
                {
                    if (g2d2 == GEARDOWN_DOOR_OPEN)
                        return false;
                    return true;
                }
                set
                {
                    if (value == true)
                        g2d2 = GEARDOWN_DOOR_CLOSED;
                    else
                        g2d2 = GEARDOWN_DOOR_OPEN;
                }
            }
            public bool bG3D1
            {
                get
                {
                    if (g3d1 == GEARDOWN_DOOR_OPEN)
                        return false;
                    return true;
                }
                set
                {
                    if (value == true)
                        g3d1 = GEARDOWN_DOOR_CLOSED;
                    else
                        g3d1 = GEARDOWN_DOOR_OPEN;
                }
            }
            public bool bG3D2
            {
                get
                {
                    if (g3d2 == GEARDOWN_DOOR_OPEN)
                        return false;
                    return true;
                }
                set
                {
                    if (value == true)
                        g3d2 = GEARDOWN_DOOR_CLOSED;
                    else
                        g3d2 = GEARDOWN_DOOR_OPEN;
                }
            }
        }
        /// <summary>
        /// Same layout and rules as gear_going_up, for the gear-down case, but with its own
        /// separate type and six door bytes. The two classes share no code beyond the base
        /// constants, so a change to one does not reach the other.
        /// </summary>
        [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        public class gear_going_down : geardoors
        {
            public gear_going_down()
            {
                LoadDefaults();
            }
            public override string ToString()
            {
                return "Gear Down Door Settings";
            }
            /// <summary>
            /// Defaults match the gear-up class: no action, and all six doors closed through the
            /// bool setters.
            /// </summary>
            public void LoadDefaults()
            {
                Type = GEARDOOR_NO_ACTION;
                bG1D1 = true;
                bG1D2 = true;
                bG2D1 = true;
                bG2D2 = true;
                bG3D1 = true;
                bG3D2 = true;
            }
            public string GetDoorSetting( byte b )
            {
                switch (b)
                {
                    case GEARDOWN_DOOR_OPEN:
                        return "0-Open";
                    case GEARDOWN_DOOR_CLOSED:
                        return "1-Closed";
                    default:
                        return "Invalid";
                }
                
            }

            private byte type;
            private byte g1d1;
            private byte g1d2;
            private byte g2d1;
            private byte g2d2;
            private byte g3d1;
            private byte g3d2;
            public byte Type
            {
                get { return type; }
                set { type = value; }
            }
            /// <summary>
            /// As in the gear-up class, writing false stores 4 and writing true stores 1, whatever
            /// the previous raw type was.
            /// </summary>
            public bool bActionType
            {
                get
                {
                    if (type == GEARDOOR_NO_ACTION)
                        return true;
                    return false;
                }
                set
                {
                    if (value == true) type = GEARDOOR_NO_ACTION;
                    else type = GEARDOOR_CUSTOM_ACTION;
                }
            }

            public string ActionType
            {
                get
                {
                    switch (type)
                    {
                        case GEARDOOR_NO_ACTION:
                            return "1 (No Action)";
                        case GEARDOOR_CUSTOM_ACTION:
                            return "4 (Custom Action)";
                        default:
                            return type.ToString() + "(Not Valid)";
                    }
                }
            }

            public byte G1D1
            {
                get { return g1d1; }
                set { g1d1 = value; }
            }
            public byte G1D2
            {
                get { return g1d2; }
                set { g1d2 = value; }
            }
            public byte G2D1
            {
                get { return g2d1; }
                set { g2d1 = value; }
            }
            public byte G2D2
            {
                get { return g2d2; }
                set { g2d2 = value; }
            }
            public byte G3D1
            {
                get { return g3d1; }
                set { g3d1 = value; }
            }
            public byte G3D2
            {
                get { return g3d2; }
                set { g3d2 = value; }
            }
            public string sG1D1
            {
                get { return GetDoorSetting(g1d1); }
            }
            public string sG1D2
            {
                get { return GetDoorSetting(g1d2); }
            }
            public string sG2D1
            {
                get { return GetDoorSetting(g2d1); }
            }
            public string sG2D2
            {
                get { return GetDoorSetting(g2d2); }
            }
            public string sG3D1
            {
                get { return GetDoorSetting(g3d1); }
            }
            public string sG3D2
            {
                get { return GetDoorSetting(g3d2); }
            }
            /// <summary>
            /// Zero reads as open (false) and any non-zero byte reads as closed (true); each of the
            /// six door bools in this class uses the same mapping.
            /// </summary>
            public bool bG1D1
            {
                get
                {
                    if (g1d1 == GEARDOWN_DOOR_OPEN)
                        return false;
                    return true;
                }
                set
                {
                    if (value == true)
                        g1d1 = GEARDOWN_DOOR_CLOSED;
                    else
                        g1d1 = GEARDOWN_DOOR_OPEN;
                }
            }
            public bool bG1D2
            {
                get
                {
                    if (g1d2 == GEARDOWN_DOOR_OPEN)
                        return false;
                    return true;
                }
                set
                {
                    if (value == true)
                        g1d2 = GEARDOWN_DOOR_CLOSED;
                    else
                        g1d2 = GEARDOWN_DOOR_OPEN;
                }
            }
            public bool bG2D1
            {
                get
                {
                    if (g2d1 == GEARDOWN_DOOR_OPEN)
                        return false;
                    return true;
                }
                set
                {
                    if (value == true)
                        g2d1 = GEARDOWN_DOOR_CLOSED;
                    else
                        g2d1 = GEARDOWN_DOOR_OPEN;
                }
            }
            public bool bG2D2
            {
                get
                {
                    if (g2d2 == GEARDOWN_DOOR_OPEN)
                        return false;
                    return true;
                }
                set
                {
                    if (value == true)
                        g2d2 = GEARDOWN_DOOR_CLOSED;
                    else
                        g2d2 = GEARDOWN_DOOR_OPEN;
                }
            }
            public bool bG3D1
            {
                get
                {
                    if (g3d1 == GEARDOWN_DOOR_OPEN)
                        return false;
                    return true;
                }
                set
                {
                    if (value == true)
                        g3d1 = GEARDOWN_DOOR_CLOSED;
                    else
                        g3d1 = GEARDOWN_DOOR_OPEN;
                }
            }
            public bool bG3D2
            {
                get
                {
                    if (g3d2 == GEARDOWN_DOOR_OPEN)
                        return false;
                    return true;
                }
                set
                {
                    if (value == true)
                        g3d2 = GEARDOWN_DOOR_CLOSED;
                    else
                        g3d2 = GEARDOWN_DOOR_OPEN;
                }
            }
        }
        #endregion

        #region Gear Control Props/Data Block [motor]
        /// <summary>
        /// Run parameters for one gear motor, with current-limit bounds kept per instance. Most
        /// setters clamp as they store. CurrentLimitAmps differs: it stores the raw value and
        /// clamps on each read against cl_lower and cl_upper, so changing the bounds later changes
        /// what it returns without rewriting it.
        /// </summary>
        [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        public class gearsettings
        {
            /// <summary>
            /// Sets the bounds to 0.1 and 3.3 before loading the defaults. The two-argument
            /// constructor takes the lower bound first, then the upper.
            /// </summary>
            public gearsettings()
            {
                cl_upper = 3.3m;
                cl_lower = 0.1m;
                LoadDefaults();
            }
            public gearsettings(decimal cl_l, decimal cl_h)
            {
                cl_lower = cl_l;
                cl_upper = cl_h;
                LoadDefaults();
            }
            /// <summary>
            /// Each default goes through its property, and every one lies within that property's
            /// clamp range, so all are stored as written. The bounds cl_lower and cl_upper are not
            /// touched, so a later call keeps any limits pushed in through CL_Limit_low or
            /// CL_Limit_High.
            /// </summary>
            public void LoadDefaults()
            {
                CurrentLimitAmps = 1.2m;
                Runtime = 10000;
                RuntimeOld = 1000;
                WaitForMotorToStart = 250;
                RunTimeTriggerPoint = 8;
                StopBeforeReverseTimer = 100;
                UntentionReverseOffTime = 20;
                UntentionReverseOnTime = 30;
                ReverseRunPulses = 0;
            }
            public override string ToString()
            {
                return "Gear Settings";
            }

            private decimal cl_upper;
            private decimal cl_lower;
            /// <summary>
            /// Raw current limit in amps as last written; CurrentLimitAmps gives the bounded value.
            /// </summary>
            private decimal cla ;
            private int runtime;
            private int runtime_old;
            private int wait_for_motor_to_start;
            private byte runtime_trigger_point;
            private int stop_before_reverse_timer;
            private byte untention_reverse_off_time;
            private byte untention_reverse_on_time;
            private byte reverse_run_pulses;
            
            /// <summary>
            /// The getter clamps on every read: with bounds 0.1 and 3.3, a stored 4.5 returns 3.3
            /// and a stored 0.05 returns 0.1. Because XmlSerializer reads through the getter, a
            /// saved file holds the clamped figure, not the raw one.
            /// </summary>
            [Description("This is the current limit value used when determining when to stop the gear.\n\rThis value should be less than the stall current ( the current drawn when the motor is powered but not turning ) otherwise the gear may be damaged if it stuck during a cycle.\n\rRange is 0.1A to 4.0A for DL500/DL550\n\rRange is 0.1A to 5.0A for DL600/DL650"),DisplayName("Current Limit Value (in A)")]
            public decimal CurrentLimitAmps
            {
                get
                {
                    if (cla > cl_upper)
                        return cl_upper;
                    if (cla < cl_lower)
                        return cl_lower;
                    return cla;
                }
                set
                {
                    cla = value;
                }
            }
            /// <summary>
            /// Browsable(false) hides these from a property grid, but they are public read-write,
            /// so XmlSerializer still saves them with the other settings.
            /// </summary>
            [Browsable(false)]
            public decimal CL_Lower
            {
                get { return cl_lower; }
                set { cl_lower = value; }
            }
            [Browsable(false)]
            public decimal CL_Upper
            {
                get { return cl_upper; }
                set { cl_upper = value; }
            }
            /// <summary>
            /// Read-only duplicates of the bounds. Get-only properties of simple type are not
            /// written by XmlSerializer, so these never appear in a saved file.
            /// </summary>
            [Browsable(false)]
            public decimal CurrentlimitUpperLimit
            {
                get { return cl_upper; }
            }
            [Browsable(false)]
            public decimal CurrentLimitLowerLimit
            {
                get { return cl_lower; }
            }
            [Browsable(false)]
            public int CurrentLimit
            {
                get
                {
                    // Converts amps into counts of 0.007 A and truncates. For example, 1.2 A /
                    // 0.007 = 171.43, which gives 171. This reads the clamped value from
                    // CurrentLimitAmps, not the stored cla.
                    return (int)(CurrentLimitAmps / 0.007M);
                }
            }
            /// <summary>
            /// The setter clamps to 3000 to 20000: 2500 is stored as 3000 and 25000 as 20000. The
            /// getter does no further checks.
            /// </summary>
            [Description("This is the time needed for the gear to retract or extend.\n\r You will have to add enoguh time to make sure the gear can still extend or retract under load (when it is slower )\n\rRange is 3000 to 20000 ( 3 seconds to 20 seconds )"), DisplayName("Gear RunTime (in ms)")]
            public int Runtime
            {
                get 
                { 
                    return runtime; 
                }
                set 
                { 
                    runtime = value;
                    if (runtime < 3000) 
                        runtime = 3000;
                    if (runtime > 20000)
                        runtime = 20000;
                }
            }
            /// <summary>
            /// Stored with no clamp, unlike Runtime.
            /// </summary>
            [Browsable(false)]
            public int RuntimeOld
            {
                get 
                { 
                    return runtime_old; 
                }
                set 
                { 
                    runtime_old = value; 
                }
            }
            /// <summary>
            /// Clamped to 100 to 1500 on write, so 50 is stored as 100 and 2000 as 1500.
            /// </summary>
            [Description("This is the time needed for the gear motor to start turning and the current to fall below your maximum current.\n\rIf this time is to short it will look like the gear has reached the maximum current and will be stopped by the controller.\n\rTypical value for bigger gear is 250ms to 500ms\n\rRange is 100 to 1500 ( 1 second to 1.5 seconds )"),DisplayName("Wait For Motor To Start (in ms)")]
            public int WaitForMotorToStart
            {
                get 
                { 
                    return wait_for_motor_to_start; 
                }
                set 
                { 
                    wait_for_motor_to_start = value;
                    if (wait_for_motor_to_start < 100)
                        wait_for_motor_to_start = 100;
                    if (wait_for_motor_to_start > 1500)
                        wait_for_motor_to_start = 1500;
                }
            }
            /// <summary>
            /// The setter clamps to 5 to 9, so writing 3 stores 5 and writing 12 stores 9.
            /// </summary>
            [Description("This point is a value of 3 to 9 and is muliplied by 10 for a percentage value of 30% to 90%.\n\rThe controller uses this as a percentage of runtime\n\rIf the gear stops ( max current reached ) before this point, the controller asumes that the gear cycle did not complete and therefore the settings of the geardoors will apply.\n\rUse the motorcurrent graph to check your results"),DisplayName("RunTime Trigger Point")]
            public byte RunTimeTriggerPoint
            {
                get
                {
                    return runtime_trigger_point;
                }
                set
                {
                    runtime_trigger_point = value;
                    if (runtime_trigger_point < 5)
                        runtime_trigger_point = 5;
                    if (runtime_trigger_point > 9)
                        runtime_trigger_point = 9;
                }
            }
            /// <summary>
            /// The setter clamps to 10 to 200: 5 is stored as 10 and 250 as 200.
            /// </summary>
            [Description("Stop Before Reverse Time - this time is used as part of the reverse sequence (if used) to make sure the gear does not run into mechanical lock.\n\rThis is the time the controller will wait after the gear has reached maximum current (stopped).\n\rRange is 10 to 100 ( 10ms to 200ms )"), DisplayName("Stop Before Reverse Time (in ms)")]
            public int StopBeforeReverseTimer
            {
                get
                {
                    return stop_before_reverse_timer;
                }
                set
                {
                    stop_before_reverse_timer = value;
                    if (stop_before_reverse_timer < 10)
                        stop_before_reverse_timer = 10;
                    if (stop_before_reverse_timer > 200)
                        stop_before_reverse_timer = 200;
                }
            }
            /// <summary>
            /// Clamped to 10 to 200 on write. Because the property is a byte, an int above 255
            /// needs an explicit cast before it reaches the setter.
            /// </summary>
            [Description("The reverse cycle is a sequence of on/off pulses to reverse the motor slightly to avoid mechanical lock\n\rThis is the time of the off pulse.\n\rRange is 10 to 200 ( 10ms to 200ms )"), DisplayName("Reverse Off Time (in ms)")]
            public byte UntentionReverseOffTime
            {
                get
                {
                    return untention_reverse_off_time;
                }
                set
                {
                    untention_reverse_off_time = value;
                    if (untention_reverse_off_time < 10)
                        untention_reverse_off_time = 10;
                    if (untention_reverse_off_time > 200)
                        untention_reverse_off_time = 200;
                }
            }
            [Description("The reverse cycle is a sequence of on/off pulses to reverse the motor slightly to avoid mechanical lock\n\rThis is the time of the on pulse.\n\rRange is 10 to 200 (10ms to 20ms"), DisplayName("Reverse On Time (in ms)")]
            public byte UntentionReverseOnTime
            {
                get
                {
                    return untention_reverse_on_time;
                }
                set
                {
                    untention_reverse_on_time = value;
                    if (untention_reverse_on_time < 10)
                        untention_reverse_on_time = 10;
                    if (untention_reverse_on_time > 200)
                        untention_reverse_on_time = 200;
                }
            }
            /// <summary>
            /// Values above 5 are stored as 5, so writing 7 stores 5.
            /// </summary>
            [Description("The reverse cycle is a sequence of on/off pulses to reverse the motor slightly to avoid mechanical lock\n\rThis is the number of pulses.\n\rRange is 0 ( off ) to 5"), DisplayName("Reverse Run Pulses")]
            public byte ReverseRunPulses
            {
                get
                {
                    return reverse_run_pulses;
                }
                set
                {
                    reverse_run_pulses = value;
                    if (reverse_run_pulses > 5)
                        reverse_run_pulses = 5;
                    if (reverse_run_pulses < 0)
                        reverse_run_pulses = 0;
                }
            }
        }



        /// <summary>
        /// One gear motor: identity and direction bytes, timing and current figures, failure codes,
        /// start-up delays and its own gearsettings instance. Index selects the ToString label, and
        /// Motors sets it after construction, so it is 0 until then.
        /// </summary>
        [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        public class motor
        {
            private string description;
            private string filename;

            private byte index;
            private byte active;
            private byte direction;
            private byte rdirection;
            private byte type;
            private byte seq_end;
            private int timer_start_of_sequence;
            private int timer_end_of_sequence;
            private int sequence_lenght;
            private int current_limit;
            private int avg_current;
            private int opamp_offset;
            private int mfailstart;
            private int motor_delay_startup;
            private int motor_delay_startup_down;
            /// <summary>
            /// Each motor owns a separate gearsettings, created in the constructor. Replacing it
            /// through GearSettings swaps the object, and the CL_Limit setters on ConfigDL5XX write
            /// into whichever instance is current at that moment.
            /// </summary>
            gearsettings gearsettings;
            private byte fail_reason_up;
            private byte fail_reason_down;
            #region Motor Props/Data Blocks
            /// <summary>
            /// Labels the motor by Index: 0 is the nose gear, 1 the left main gear and 2 the right
            /// main gear. Any other index returns an empty string.
            /// </summary>
            public override string ToString()
            {
                switch (index)
                {
                    case 0:
                        return "Nose Gear Motor";
                    case 1:
                        return "Main Gear Left Motor";
                    case 2:
                        return "Main Gear Right Motor";
                    default:
                        return "";
                }
            }
            /// <summary>
            /// Resets only Active and Direction to 1. The gear settings, delays and measured values
            /// keep their values, and Motors.LoadDefaults sets the start-up delays separately.
            /// </summary>
            public void LoadDefaults()
            {
                Active = 1;
                Direction = 1;
            }
            public byte Index
            {
                get
                {
                    return index;
                }
                set
                {
                    index = value;
                }
            }
            /// <summary>
            /// Any non-zero active byte reads as true; writing stores 1 or 0.
            /// </summary>
            public bool bActive
            {
                get
                {
                    if (active == 0)
                        return false;
                    return true;
                }
                set
                {
                    if (value == true)
                        active = 1;
                    else
                        active = 0;
                }
            }
            /// <summary>
            /// Creates the gear settings and sets both strings to empty before LoadDefaults, so
            /// Description and FileName are not null on a fresh motor.
            /// </summary>
            public motor()
            {
                this.gearsettings = new gearsettings();
                filename = "";
                description = "";
                LoadDefaults();
            }

            /// <summary>
            /// Formats a failure code as text with the number appended in parentheses, so 5 gives
            /// "Amp Out - Normal Run with limit reached (5)". Codes 2 to 9 have fixed texts, while
            /// 0, 1 and anything above 9 give "Unknown Code (n)".
            /// </summary>
            public string GetFailReasonFromNumber(byte reason)
            {
                switch (reason)
                {
                    case 2:
                        return "Start 2 current did not drop (" + reason.ToString() + ")";
                    case 3:
                        return "Start 3 Abnormal high current (" + reason.ToString() + ")";
                    case 4:
                        return "Start 3 Abnormal low running current - Warning only (" + reason.ToString() + ")";
                    case 5:
                        return "Amp Out - Normal Run with limit reached (" + reason.ToString() + ")";
                    case 6:
                        return "Amp Out - Short Run with limit reached (" + reason.ToString() + ")";
                    case 7:
                        return "Amp Out - Timer exceeded (" + reason.ToString() + ")";
                    case 8:
                        return "Amp Out - uk1 (" + reason.ToString() + ")";
                    case 9:
                        return "Amp Out - uk2 (" + reason.ToString() + ")";
                    default:
                        return "Unknown Code (" + reason.ToString() + ")";
                }
            }
            public byte FailReasonUp
            {
                get
                {
                    return fail_reason_up;
                }
                set
                {
                    fail_reason_up = value;
                }
            }
            public byte FailReasonDown
            {
                get
                {
                    return fail_reason_down;
                }
                set
                {
                    fail_reason_down = value;
                }
            }
            /// <summary>
            /// Get-only display strings built from the stored codes. They are recomputed on each
            /// read and are not saved by XmlSerializer.
            /// </summary>
            public string sFailReasonUp
            {
                get { return GetFailReasonFromNumber(FailReasonUp); }
            }
            public string sFailReasonDown
            {
                get { return GetFailReasonFromNumber(FailReasonDown); }
            }
            public string FileName
            {
                get
                {
                    return filename;
                }
                set
                {
                    filename = value;
                }
            }
            public gearsettings GearSettings
            {
                get { return gearsettings; }
                set { gearsettings = value; }
            }
            public string Description
            {
                get
                {
                    return description;
                }
                set
                {
                    description = value;
                }
            }
            public byte Active
            {
                get
                {
                    return active;
                }
                set
                {
                    active = value;
                }
            }
            public byte Direction
            {
                get
                {
                    return direction;
                }
                set
                {
                    direction = value;
                }
            }
            /// <summary>
            /// Stored independently of Direction; unlike servo.rDirection, nothing here derives it
            /// from the direction byte.
            /// </summary>
            public byte RDirection
            {
                get
                {
                    return rdirection;
                }
                set
                {
                    rdirection = value;
                }
            }
            public byte Type
            {
                get
                {
                    return type;
                }
                set
                {
                    type = value;
                }
            }
            /// <summary>
            /// FailStart and the read-only FailStartCount return the same mfailstart value; only
            /// FailStart can change it.
            /// </summary>
            public int FailStart
            {
                get
                {
                    return mfailstart;
                }
                set
                {
                    mfailstart = value;
                }
            }
            
            /// <summary>
            /// The sequence, timing, current and offset fields from here down store whatever is
            /// written, with no range checks.
            /// </summary>
            public byte SequenceEnd
            {
                get
                {
                    return seq_end;
                }
                set
                {
                    seq_end = value;
                }
            }
            public int TimerStartOfSequence
            {
                get
                {
                    return timer_start_of_sequence;
                }
                set
                {
                    timer_start_of_sequence = value;
                }
            }
            public int TimerEndOfSequence
            {
                get
                {
                    return timer_end_of_sequence;
                }
                set
                {
                    timer_end_of_sequence = value;
                }
            }
            public int SequenceLength
            {
                get
                {
                    return sequence_lenght;
                }
                set
                {
                    sequence_lenght = value;
                }
            }
            /// <summary>
            /// A separate stored field, not derived from GearSettings.CurrentLimit; setting one
            /// does not update the other.
            /// </summary>
            public int CurrentLimit
            {
                get
                {
                    return current_limit;
                }
                set
                {
                    current_limit = value;
                }
            }
            public int AvgCurrent
            {
                get
                {
                    return avg_current;
                }
                set
                {
                    avg_current = value;
                }
            }
            public int OpampOffset
            {
                get
                {
                    return opamp_offset;
                }
                set
                {
                    opamp_offset = value;
                }
            }
            public int FailStartCount
            {
                get { return mfailstart; }
            }
            /// <summary>
            /// Clamps the incoming value before storing it, so 5000 becomes 4000 and -20 becomes 0.
            /// MotorDelayStartDown applies the same 0 to 4000 range to its own field.
            /// </summary>
            public int MotorDelayStartUp
            {
                get { return motor_delay_startup; }
                set
                {
                    if (value > 4000)
                        value = 4000;
                    if (value < 0)
                        value = 0;
                    motor_delay_startup = value;
                }
            }
            public int MotorDelayStartDown
            {
                get { return motor_delay_startup_down; }
                set
                {
                    if (value > 4000)
                        value = 4000;
                    if (value < 0)
                        value = 0;
                    motor_delay_startup_down = value;
                }
            }
            #endregion
           
        }
        #endregion

        #region Servo Props/Data Block [sequence]
        /// <summary>
        /// Plain record of one servo movement, with no checks or defaults, so every field starts at
        /// zero. Each servo holds two of these in its public sequence array.
        /// </summary>
        [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        public class sequence
        {
            public override string ToString()
            {
                return "Servo Sequence";
            }
            private byte active;
            private byte direction;
            private int timer_start_of_sequence;
            private int timer_end_of_sequence;
            private int pos_max_pos;
            private int pos_max_neg;
            private double dpos_max_pos;
            private double dpos_max_neg;
            private double pos_max_neg_txval;
            private double pos_max_pos_txval;
            private double length;
            private double seq_delta;
            private double seq_start;

            public byte Active
            {
                get
                {
                    return active;
                }
                set
                {
                    active = value;
                }
            }
            public byte Direction
            {
                get
                {
                    return direction;
                }
                set
                {
                    direction = value;
                }
            }
            public int TimerStartOfSequence
            {
                get
                {
                    return timer_start_of_sequence;
                }
                set
                {
                    timer_start_of_sequence = value;
                }
            }
            public int TimerEndOfSequence
            {
                get
                {
                    return timer_end_of_sequence;
                }
                set
                {
                    timer_end_of_sequence = value;
                }
            }
            public int PositionMaxPos
            {
                get
                {
                    return pos_max_pos;
                }
                set
                {
                    pos_max_pos = value;
                }
            }
            public int PositionMaxNeg
            {
                get
                {
                    return pos_max_neg;
                }
                set
                {
                    pos_max_neg = value;
                }
            }
            /// <summary>
            /// The int and double position figures, and the Tx figures, are stored independently;
            /// nothing here converts one into another.
            /// </summary>
            public double dPositionMaxPos
            {
                get
                {
                    return dpos_max_pos;
                }
                set
                {
                    dpos_max_pos = value;
                }
            }
            public double dPositionMaxNeg
            {
                get
                {
                    return dpos_max_neg;
                }
                set
                {
                    dpos_max_neg = value;
                }
            }
            public double PositionMaxPosTx
            {
                get
                {
                    return pos_max_pos_txval;
                }
                set
                {
                    pos_max_pos_txval = value;
                }
            }
            public double PositionMaxNegTx
            {
                get
                {
                    return pos_max_neg_txval;
                }
                set
                {
                    pos_max_neg_txval = value;
                }
            }
            public double SequenceLength
            {
                get
                {
                    return length;
                }
                set
                {
                    length = value;
                }
            }
            public double SequenceDelta
            {
                get
                {
                    return seq_delta;
                }
                set
                {
                    seq_delta = value;
                }
            }
            public double SequenceStart
            {
                get
                {
                    return seq_start;
                }
                set
                {
                    seq_start = value;
                }
            }
        }
        #endregion
        
        #region Servo Props/Data Block [servo]
        /// <summary>
        /// Settings for one of the six servos: endpoints, run time, direction and normal
        /// configuration, plus two sequence records. Direction has three views over one byte: the
        /// raw Direction, the inverted rDirection and the bool bDirection.
        /// </summary>
        [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        public class servo
        {
            public override string ToString()
            {
                return "Servo ";
            }
            
            /// <summary>
            /// Resets the run time to 0.2 seconds, both endpoints to 80 and NormalConfig to 0.
            /// Direction, Index and the sequence records are left unchanged.
            /// </summary>
            public void LoadDefaults()
            {
                Runtime = Servos.ENDPOINT_RUNTIME_DEF;
                Open = Servos.ENDPOINT_DEF_OPEN;
                Closed = Servos.ENDPOINT_DEF_CLOSED;
                NormalConfig = 0;
            }
            /// <summary>
            /// Builds both sequence slots before LoadDefaults, so Seq0 and Seq1 do not return null
            /// on a new servo.
            /// </summary>
            public servo(){
                sequence = new sequence[2];
                sequence[0] = new sequence();
                sequence[1] = new sequence();
                LoadDefaults();
            }
            /// <summary>
            /// As a public array field, this is what XmlSerializer saves for both sequence records;
            /// Seq0 and Seq1 are get-only views into it and are not saved separately. If it is
            /// replaced with an array shorter than two, those views throw IndexOutOfRangeException.
            /// </summary>
            public sequence[] sequence;
            private byte normal_config;
            private int open;
            private int closed;
            private byte direction;
            private int index;
            private decimal runtime; 

            #region My Props/Data Blocks

           
            public int Index
            {
                get
                {
                    return index;
                }
                set
                {
                    index = value;
                }
            }
            /// <summary>
            /// Held in seconds as a decimal; S0T to S5T multiply it by 1000 to get whole
            /// milliseconds.
            /// </summary>
            public decimal Runtime
            {
                get
                {
                    return runtime;
                }
                set
                {
                    // Clamped to ENDPOINT_RUNTIME_MIN to ENDPOINT_RUNTIME_MAX, 0.2 to 3.0 seconds.
                    runtime = value;
                    if (runtime < Servos.ENDPOINT_RUNTIME_MIN)
                        runtime = Servos.ENDPOINT_RUNTIME_MIN;

                    if (runtime > Servos.ENDPOINT_RUNTIME_MAX)
                        runtime = Servos.ENDPOINT_RUNTIME_MAX;
                }
            }
            public byte Direction
            {
                get
                {
                    return direction;
                }
                set
                {
                    direction = value;
                }
            }
            /// <summary>
            /// Inverts the direction byte only for 0x01: direction 1 gives 0, and every other
            /// value, whether 0 or something like 2, gives 1. A direction of 2 therefore reads as
            /// true through bDirection and still gives an rDirection of 1.
            /// </summary>
            public byte rDirection
            {
                get
                {
                    switch (direction)
                    {
                        case 0x01:
                            return 0x00;
                        default:
                            return 0x01;
                    }
                }
            }
            public bool bDirection
            {
                get
                {
                    if (direction == 0x00)
                        return false;
                    return true;
                }
                set
                {
                    if (value == true)
                        direction = 0x01;
                    else
                        direction = 0x00;
                }
            }
            public byte NormalConfig
            {
                get
                {
                    return normal_config;
                }
                set
                {
                    normal_config = value;
                }
            }    
            /// <summary>
            /// Only the upper end is clamped: 150 is stored as 110, while a negative value is kept
            /// as given, and S0O to S5O later cast it to a byte. Closed follows the same rule.
            /// </summary>
            public int Open
            {
                get
                {
                    return open;
                }
                set
                {
                    open = value;
                    if (open > Servos.ENDPOINT_MAX)
                        open = Servos.ENDPOINT_MAX;
                }
            }
            public int Closed
            {
                get
                {
                    return closed;
                }
                set
                {
                    closed = value;
                    if (closed > Servos.ENDPOINT_MAX)
                        closed = Servos.ENDPOINT_MAX;
                }
            }
            public sequence Seq0
            {
                get
                {
                    return sequence[0];
                }
            }
            public sequence Seq1
            {
                get
                {
                    return sequence[1];
                }
            }
            #endregion

            
        }
        #endregion

        #region Servo Prop/Data Container

        /// <summary>
        /// Owns the six servo objects and the six frame-rate presets. The constructor creates every
        /// servo before calling LoadDefaults, which must run after creation because it reads each
        /// array slot; it also leaves only the frm35 preset active.
        /// </summary>
        [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        public class Servos
        {
            #region Servo Member Data
            public servo[] servos;
            public frm12 _frm12;
            public frm15 _frm15;
            public frm18 _frm18;
            public frm21 _frm21;
            public frm25 _frm25;
            public frm35 _frm35;
            #endregion

            #region Servo Member Functions
            public Servos()
            {
                _frm12 = new frm12();
                _frm15 = new frm15();
                _frm18 = new frm18();
                _frm21 = new frm21();
                _frm25 = new frm25();
                _frm35 = new frm35(); 
                _frm35.Active = true;

                servos = new servo[6];
                servos[0] = new servo();
                servos[1] = new servo();
                servos[2] = new servo();
                servos[3] = new servo();
                servos[4] = new servo();
                servos[5] = new servo();

                LoadDefaults();
            }
            /// <summary>
            /// Resets each servo, then assigns Index 0 to 5 in array order, so after this call each
            /// index matches its slot. The frame-rate presets and their Active flags are not
            /// touched.
            /// </summary>
            public void LoadDefaults()
            {
                servos[0].LoadDefaults();
                servos[1].LoadDefaults();
                servos[2].LoadDefaults();
                servos[3].LoadDefaults();
                servos[4].LoadDefaults();
                servos[5].LoadDefaults();
                servos[0].Index = 0;
                servos[1].Index = 1;
                servos[2].Index = 2;
                servos[3].Index = 3;
                servos[4].Index = 4;
                servos[5].Index = 5;
            }

            /// <summary>
            /// Get-only shortcuts to fixed array slots. XmlSerializer does not write them; it
            /// writes the servos array field instead.
            /// </summary>
            public servo Servo0
            {
                get
                {
                    return servos[0];
                }
            }
            public servo Servo1
            {
                get
                {
                    return servos[1];
                }
            }
            public servo Servo2
            {
                get
                {
                    return servos[2];
                }
            }
            public servo Servo3
            {
                get
                {
                    return servos[3];
                }
            }
            public servo Servo4
            {
                get
                {
                    return servos[4];
                }
            }
            public servo Servo5
            {
                get
                {
                    return servos[5];
                }
            }
            /// <summary>
            /// Clears Active on all six presets, including frm35, which the constructor set. To use
            /// a preset again, its Active has to be set back to true.
            /// </summary>
            public void DisableAllFramRates()
            {
                _frm12.Active = false;
                _frm15.Active = false;
                _frm18.Active = false;
                _frm21.Active = false;
                _frm25.Active = false;
                _frm35.Active = false;
            }
            #endregion
            #region Servo/Gear Endpoint Constants
            /// <summary>
            /// servo's Open and Closed setters use only ENDPOINT_MAX as a bound; the runtime limits
            /// below are decimals in seconds and bound servo.Runtime.
            /// </summary>
            public const byte ENDPOINT_MAX = 110;
            public const byte ENDPOINT_MIN = 0x00;
            public const byte ENDPOINT_DEF = 80;
            public const byte ENDPOINT_DEF_OPEN = 80;
            public const byte ENDPOINT_DEF_CLOSED = 80;
            public const decimal ENDPOINT_RUNTIME_MAX = 3.0M; // seconds
            public const decimal ENDPOINT_RUNTIME_MIN = 0.2M; // seconds
            public const decimal ENDPOINT_RUNTIME_DEF = 0.2M; // seconds
            #endregion
        }

        #endregion

        #region Motor Props/Data Container
        /// <summary>
        /// Holds the three gear motors in fixed slots 0, 1 and 2. The constructor assigns each
        /// Index right after creating that motor, and calls LoadDefaults only once all three slots
        /// exist, since it reads every one.
        /// </summary>
        [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        public class Motors
        {
            #region Member Data
            public motor[] motors;
            #endregion

            #region Member Functions
            public Motors()
            {
                motors = new motor[3];
                motors[0] = new motor();
                motors[0].Index = 0x00;
                motors[1] = new motor();
                motors[1].Index = 0x01;
                motors[2] = new motor();
                motors[2].Index = 0x02;
                LoadDefaults();
            }
            /// <summary>
            /// After each motor resets its own flags, the start-up delays are staggered at 0, 400
            /// and 800 for slots 0, 1 and 2, in both directions. All three lie inside the 0 to 4000
            /// clamp, so they are stored unchanged.
            /// </summary>
            public void LoadDefaults()
            {
                motors[0].LoadDefaults();
                motors[1].LoadDefaults();
                motors[2].LoadDefaults();

                motors[0].MotorDelayStartUp = 0;
                motors[0].MotorDelayStartDown = 0;

                motors[1].MotorDelayStartUp = 400;
                motors[1].MotorDelayStartDown = 400;

                motors[2].MotorDelayStartUp = 800;
                motors[2].MotorDelayStartDown = 800;
            }

            public motor Motor0
            {
                get
                {
                    return motors[0];
                }
            }
            public motor Motor1
            {
                get
                {
                    return motors[1];
                }
            }
            public motor Motor2
            {
                get
                {
                    return motors[2];
                }
            }
            #endregion
        }
        #endregion

        #region Controller Props/Data
        /// <summary>
        /// Flat record of controller-wide values with no defaults, so every field starts at zero.
        /// Only ServoFrameRate does any work, splitting one int across two stored bytes.
        /// </summary>
        [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        public class Controller
        {
            public Controller()
            {

            }
            private int valid;
            private int cycles;
            private byte mode;
            private int timer_max;
            private int userid;
            private byte seq_pos;
            private byte servo_frame_l;
            private byte servo_frame_h;
            public int Valid
            {
                get
                {
                    return valid;
                }
                set
                {
                    valid = value;
                }
            }

            public int Cycles
            {
                get
                {
                    return cycles;
                }
                set
                {
                    cycles = value;
                }
            }
            public byte Mode
            {
                get
                {
                    return mode;
                }
                set
                {
                    mode = value;
                }
            }
            public int TimerMax
            {
                get
                {
                    return timer_max;
                }
                set
                {
                    timer_max = value;
                }
            }
            public int UserID
            {
                get
                {
                    return userid;
                }
                set
                {
                    userid = value;
                }
            }
            public byte SeqPos
            {
                get
                {
                    return seq_pos;
                }
                set
                {
                    seq_pos = value;
                }
            }
            /// <summary>
            /// The setter keeps the low 16 bits: 4660 (0x1234) stores high 0x12 and low 0x34, and
            /// the getter returns 18 * 256 + 52 = 4660. Larger input loses its upper bits, so 70000
            /// reads back as 4464, and -1 reads back as 65535. The two bytes are private, so
            /// XmlSerializer saves this value through the property.
            /// </summary>
            public int ServoFrameRate
            {
                get
                {
                    return (servo_frame_h * 256) + servo_frame_l;
                }
                set
                {
                    servo_frame_h = (byte)((value >> 8) & 0xff);
                    servo_frame_l = (byte)(value & 0xff);
                }
            }
        }
        #endregion

        #region Gear Door Props
        /// <summary>
        /// Pairs the gear-up and gear-down door settings with the stuck action and door link bytes.
        /// The two door objects load their defaults in their own constructors, so this constructor
        /// needs no LoadDefaults call; gear_stuck_action and gear_link start at zero, which
        /// bGearLink reads as unlinked.
        /// </summary>
        [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        public class GearDoorSettings
        {
            public GearDoorSettings()
            {
                gu = new gear_going_up();
                gd = new gear_going_down();
            }
            /// <summary>
            /// Resets only the two door objects; GearStuckAction and GearLink keep their values.
            /// </summary>
            public void LoadDefaults()
            {
                gu.LoadDefaults();
                gd.LoadDefaults();
            }
            gear_going_up gu;
            gear_going_down gd;
            byte gear_stuck_action;
            byte gear_link;

            public gear_going_up GearUpSettings
            {
                get { return gu; }
                set { gu = value; }
            }
            public gear_going_down GearDownSettings
            {
                get { return gd; }
                set { gd = value; }
            }
            public byte GearStuckAction
            {
                get { return gear_stuck_action; }
                set { gear_stuck_action = value; }
            }
            public const byte UNLINK_DOORS = 0x00;
            public const byte LINK_DOORS = 0x01;
            /// <summary>
            /// True only when gear_link equals LINK_DOORS (1); any other raw byte written through
            /// GearLink, such as 2, reads as false.
            /// </summary>
            public bool bGearLink
            {
                get
                {
                    if (gear_link == LINK_DOORS)
                        return true;
                    return false;
                }
                set
                {
                    if (value == true)
                        gear_link = LINK_DOORS;
                    else
                        gear_link = UNLINK_DOORS;
                }
            }
            public byte GearLink
            {
                get { return gear_link; }
                set { gear_link = value; }
            }
        }
        #endregion

        #region Other servo props
        /// <summary>
        /// Groups the nose gear servo, the rudder servo and the stick state. LoadDefaults calls
        /// each object's method through its declared type, so the rudder servo also gets its mode
        /// reset, while the stick's empty method changes nothing.
        /// </summary>
        [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        public class Other
        {
            public Other(){
                ngsrv = new nosegearservo();
                rdsrv = new rudderservo();
                st = new stick();
            }
            public void LoadDefaults(){
                ngsrv.LoadDefaults();
                rdsrv.LoadDefaults();
                st.LoadDefaults();
            }
            nosegearservo ngsrv;
            rudderservo rdsrv;
            stick st;

            public nosegearservo NoseGearServo
            {
                get { return ngsrv; }
                set { ngsrv = value; }
            }
            public rudderservo RudderServo
            {
                get { return rdsrv; }
                set { rdsrv = value; }
            }
            public stick Stick
            {
                get { return st; }
                set { st = value; }
            }
        }
        #endregion

        #region gear_setting properties
        /// <summary>
        /// Set-only fan-out that writes the same lower bound into the gear settings of all three
        /// motors. It changes only the bounds, not the stored current limits, but because
        /// CurrentLimitAmps clamps on read, a new bound applies from the next read: raising the
        /// upper bound to 5.0 makes a stored 4.5 read as 4.5 instead of 3.3. Having no getter,
        /// neither property is written by XmlSerializer.
        /// </summary>
        [Browsable(false)]
        public decimal CL_Limit_low
        {
            set
            {
                motors.Motor0.GearSettings.CL_Lower = value;
                motors.Motor1.GearSettings.CL_Lower = value;
                motors.Motor2.GearSettings.CL_Lower = value;
            }
        }
        /// <summary>
        /// The same fan-out for the upper bound; like the lower one, it needs motors and all three
        /// slots to exist, as the constructor ensures.
        /// </summary>
        [Browsable(false)]
        public decimal CL_Limit_High
        {
            set
            {
                motors.Motor0.GearSettings.CL_Upper = value;
                motors.Motor1.GearSettings.CL_Upper = value;
                motors.Motor2.GearSettings.CL_Upper = value;
            }
        }
        #endregion

        #region Hardware Revision Props
        /// <summary>
        /// Revision values with no defaults, so the numbers are zero and sw_release is null until
        /// set. GetHWType reads hw_major and GetSW reads both software numbers, and the public
        /// properties below are what XmlSerializer saves.
        /// </summary>
        int hw_type;
        int hw_serial;
        int hw_major;
        int hw_minor;
        int sw_major;
        int sw_minor;
        String sw_release;
        public int HWType
        {
            get { return hw_type; }
            set { hw_type = value; }
        }
        public int HWSerial
        {
            get { return hw_serial; }
            set { hw_serial = value; }
        }
        public int HWMajor
        {
            get { return hw_major; }
            set { hw_major = value; }
        }
        public int HWMinor
        {
            get { return hw_minor; }
            set { hw_minor = value; }
        }
        public int SWMajor
        {
            get { return sw_major; }
            set { sw_major = value; }
        }
        public int SWMinor
        {
            get { return sw_minor; }
            set { sw_minor = value; }
        }
        public string SWRelease
        {
            get { return sw_release; }
            set { sw_release = value; }
        }
        #endregion

        #region Data Member Block
        /// <summary>
        /// Public field that SaveConfig updates after writing; as a public field, it is itself
        /// written into the saved XML.
        /// </summary>
        public String config_file_name;

        public Servos servos;
        public Motors motors;
        public Controller controller;
        public GearDoorSettings geardoorsettings;
        public Other other;
        #endregion

        #region Data Member Properties
        /// <summary>
        /// Get-only accessors to the public fields above. XmlSerializer skips them and saves the
        /// fields instead, so each sub-object appears once in the file.
        /// </summary>
        public Servos _Servos
        {
            get
            {
                return this.servos;
            }
        }
        public Motors _Motors
        {
            get
            {
                return this.motors;
            }
        }
        public Controller _Controller
        {
            get
            {
                return this.controller;
            }
        }
        public GearDoorSettings _GearDoorSettings
        {
            get
            {
                return this.geardoorsettings;
            }
        }
        public Other _Other
        {
            get
            {
                return this.other;
            }
        }

        /// <summary>
        /// Read-only view; the name changes only through SaveConfig or direct writes to the public
        /// field.
        /// </summary>
        public string ConfigFileName
        {
            get
            {
                return config_file_name;
            }
        }
        /// <summary>
        /// Returns the text before the first dot, so "model.v2.cxo" gives "model" and a name with
        /// no dot comes back whole. Null and empty both give an empty string, as does a name that
        /// starts with a dot, and ExtractGearProfiles replaces an empty result with "controller".
        /// </summary>
        public string ConfigFileNameNoExt
        {
            get
            {
                if (config_file_name == null)
                    return "";
                if (config_file_name == "")
                    return "";
                return config_file_name.Split('.')[0];
            }
        }
        #endregion

        #region Data Member functions
        /// <summary>
        /// Each S-prefixed method reads one field of servo slot 0 to 5. The Idx readers narrow the
        /// int Index to a byte; after Servos.LoadDefaults the indices are 0 to 5, so nothing is
        /// lost.
        /// </summary>
        public byte S0Idx()
        {
            return (byte)servos.servos[0].Index;
        }
        public byte S1Idx()
        {
            return (byte)servos.servos[1].Index;
        }
        public byte S2Idx()
        {
            return (byte)servos.servos[2].Index;
        }
        public byte S3Idx()
        {
            return (byte)servos.servos[3].Index;
        }
        public byte S4Idx()
        {
            return (byte)servos.servos[4].Index;
        }
        public byte S5Idx()
        {
            return (byte)servos.servos[5].Index;
        }
        /// <summary>
        /// Returns the inverted direction from servo.rDirection, so direction 1 gives 0 and any
        /// other value gives 1.
        /// </summary>
        public byte S0RD()
        {
            return servos.servos[0].rDirection;
        }
        public byte S1RD()
        {
            return servos.servos[1].rDirection;
        }
        public byte S2RD()
        {
            return servos.servos[2].rDirection;
        }
        public byte S3RD()
        {
            return servos.servos[3].rDirection;
        }
        public byte S4RD()
        {
            return servos.servos[4].rDirection;
        }
        public byte S5RD()
        {
            return servos.servos[5].rDirection;
        }

        /// <summary>
        /// The raw direction byte, with no inversion, for comparison with the RD readers above.
        /// </summary>
        public byte S0D()
        {
            return servos.servos[0].Direction;
        }
        public byte S1D()
        {
            return servos.servos[1].Direction;
        }
        public byte S2D()
        {
            return servos.servos[2].Direction;
        }
        public byte S3D()
        {
            return servos.servos[3].Direction;
        }
        public byte S4D()
        {
            return servos.servos[4].Direction;
        }
        public byte S5D()
        {
            return servos.servos[5].Direction;
        }

        /// <summary>
        /// Open is clamped only above 110, so the byte cast keeps values from 0 to 110 exactly. A
        /// negative Open wraps in the default unchecked context, with -1 giving 255.
        /// </summary>
        public byte S0O()
        {
            return (byte)servos.servos[0].Open;
        }
        public byte S1O()
        {
            return (byte)servos.servos[1].Open;
        }
        public byte S2O()
        {
            return (byte)servos.servos[2].Open;
        }
        public byte S3O()
        {
            return (byte)servos.servos[3].Open;
        }
        public byte S4O()
        {
            return (byte)servos.servos[4].Open;
        }
        public byte S5O()
        {
            return (byte)servos.servos[5].Open;
        }

        /// <summary>
        /// Same cast and wrap rule as the Open readers, applied to Closed.
        /// </summary>
        public byte S0C()
        {
            return (byte)servos.servos[0].Closed;
        }
        public byte S1C()
        {
            return (byte)servos.servos[1].Closed;
        }
        public byte S2C()
        {
            return (byte)servos.servos[2].Closed;
        }
        public byte S3C()
        {
            return (byte)servos.servos[3].Closed;
        }
        public byte S4C()
        {
            return (byte)servos.servos[4].Closed;
        }
        public byte S5C()
        {
            return (byte)servos.servos[5].Closed;
        }

        /// <summary>
        /// Converts seconds to whole milliseconds, truncating: 0.2 gives 200, 3.0 gives 3000 and
        /// 0.2345 gives 234. The Runtime clamp keeps the result between 200 and 3000.
        /// </summary>
        public int S0T()
        {
            return (int)(servos.servos[0].Runtime * 1000);
        }
        public int S1T()
        {
            return (int)(servos.servos[1].Runtime * 1000);
        }
        public int S2T()
        {
            return (int)(servos.servos[2].Runtime * 1000);
        }
        public int S3T()
        {
            return (int)(servos.servos[3].Runtime * 1000);
        }
        public int S4T()
        {
            return (int)(servos.servos[4].Runtime * 1000);
        }
        public int S5T()
        {
            return (int)(servos.servos[5].Runtime * 1000);
        }

        /// <summary>
        /// Returns NormalConfig unchanged; LoadDefaults sets it to 0.
        /// </summary>
        public byte S0N()
        {
            return servos.servos[0].NormalConfig;
        }
        public byte S1N()
        {
            return servos.servos[1].NormalConfig;
        }
        public byte S2N()
        {
            return servos.servos[2].NormalConfig;
        }
        public byte S3N()
        {
            return servos.servos[3].NormalConfig;
        }
        public byte S4N()
        {
            return servos.servos[4].NormalConfig;
        }
        public byte S5N()
        {
            return servos.servos[5].NormalConfig;
        }

        /// <summary>
        /// Uses the fixed file name default.cxo. As in SaveConfigFile, the path is joined by plain
        /// concatenation, so it must already end with a directory separator.
        /// </summary>
        public void SaveDefaultConfigFile(string path)
        {
            SaveConfig(path, "default.cxo");
        }
        public void SaveConfigFile(string path, string filename)
        {
            SaveConfig(path, filename);
        }
        /// <summary>
        /// Serializes the whole object tree through its public read-write members and fields, and
        /// FileMode.Create replaces any existing file of that name. config_file_name is updated
        /// only after Serialize returns, so the XML holds the previous name. An exception from
        /// opening or serializing disposes the stream through the using block, leaves the name
        /// unchanged and reaches the caller.
        /// </summary>
        void SaveConfig(String path, string filename)
        {
            XmlSerializer xs = new XmlSerializer(typeof(RALRIRO.ConfigDL5XX));
            FileStream fs = null;
            using (fs = System.IO.File.Open(path + filename, System.IO.FileMode.Create, System.IO.FileAccess.Write))
            {
                xs.Serialize(fs, this);
                fs.Close();
            }
            config_file_name = filename;
        }
        /// <summary>
        /// Writes only the gear settings of motor slot 0 to default.gxs, replacing any existing
        /// file. Errors reach the caller, unlike in ExtractGearProfiles.
        /// </summary>
        public void SaveDefaultGearSettingsFile(string path)
        {
            XmlSerializer xs = new XmlSerializer(typeof(gearsettings));
            FileStream fs = null;
            using (fs = System.IO.File.Open(path + "default.gxs", System.IO.FileMode.Create, System.IO.FileAccess.Write))
            {
                xs.Serialize(fs, this.motors.motors[0].GearSettings);
                fs.Close();
            }
        }
        /// <summary>
        /// Writes each motor's gear settings to its own file named after the configuration: with
        /// path "out/" and file name "plane.cxo" it creates out/plane-NG.gxs, out/plane-MGL.gxs and
        /// out/plane-MGR.gxs. It returns 0 when all three succeed and 1 at the first failure, after
        /// closing the open stream; files written before the failure stay on disk. The
        /// XmlSerializer is built before the try block, so an error there is not caught.
        /// </summary>
        public int ExtractGearProfiles(string path)
        {
                XmlSerializer xs = new XmlSerializer(typeof(gearsettings));
                FileStream fs = null;
                try
                {
                    string name = ConfigFileNameNoExt;
                    // A null or empty config_file_name gives an empty base name, which falls back
                    // to "controller".
                    if (name == "")
                        name = "controller";
                    // Each stream is closed before fs is reassigned, so the catch block only ever
                    // has the most recent stream to close.
                    fs = System.IO.File.Open(path + name + "-NG.gxs", System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    xs.Serialize(fs, this.motors.motors[0].GearSettings);
                    fs.Close();
                    // The -MGL file holds motors[1] and the -MGR file holds motors[2], the left and
                    // right main gears that motor.ToString() names.
                    fs = System.IO.File.Open(path + name + "-MGL.gxs", System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    xs.Serialize(fs, this.motors.motors[1].GearSettings);
                    fs.Close();
                    fs = System.IO.File.Open(path + name + "-MGR.gxs", System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    xs.Serialize(fs, this.motors.motors[2].GearSettings);
                    fs.Close();
                    return 0;
                }
                catch (Exception)
                {
                    if (fs != null)
                        fs.Close();
                    return 1;
                }          
        }
        #endregion
    }
}
