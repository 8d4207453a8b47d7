/*
 * Bridges control-system signals and a gateway text protocol for one switching actuator with
 * energy and power measurement. Input handlers either send at once (switch, query, delta changes)
 * or only store an option as text for a later command, so SENDCOMMAND reads state that other
 * handlers wrote earlier. Gateway replies build up in DCGW_FB and are split into CR-terminated
 * lines, and key=value pairs in each line are mapped onto digital, analog and string feedback.
 * Reply parsing stays off until _ONEVENTCHECK, subscribed in FunctionMain, receives an event
 * containing "licenced". The string helpers work on 1-based Find/Mid positions, where Find returns
 * 0 for no match.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_DCGW_EO_IP_D2_01_0B_ELECTRONIC_SWITCHES_AND_DIMMERS_WITH_ENERGY_MEASUREMENT_AND_LOCAL_CONTROL_V1_0
{
    /// <summary>
    /// Signals and handlers are created and wired in LogosSplusInitialize, and the defaults that
    /// commands rely on are seeded in FunctionMain, so every handler assumes both have run.
    /// </summary>
    public class UserModuleClass_DCGW_EO_IP_D2_01_0B_ELECTRONIC_SWITCHES_AND_DIMMERS_WITH_ENERGY_MEASUREMENT_AND_LOCAL_CONTROL_V1_0 : SplusObject
    {
        /// <summary>
        /// Static, so one lock is shared by every instance of this module; it guards each
        /// instance's subscription to the shared push event.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        /// <summary>
        /// Each change, high or low, sends a switch command at once.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput OUTPUT_SWITCH;
        /// <summary>
        /// Driven only by "switch=" in gateway replies, never by OUTPUT_SWITCH directly, so it
        /// reflects what the device reported.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput OUTPUT_SWITCH_FB;
        /// <summary>
        /// Values 1, 2 and 3 pick energy, power or status; every change sends a query, even for
        /// other values.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogInput QUERY;
        /// <summary>
        /// Only the rising edge matters; it sends the five stored configuration options in one
        /// line.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput CONFIGURE_ACTUATOR;
        /// <summary>
        /// Values 1, 2 and 3 map to "off", "on" and "previousState"; the value is stored, not sent.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogInput DEFAULTSTATE;
        Crestron.Logos.SplusObjects.DigitalInput LOCALCONTROL;
        Crestron.Logos.SplusObjects.DigitalInput POWERFAILUREDETECTION;
        Crestron.Logos.SplusObjects.DigitalInput TAUGHTINDEVICES;
        Crestron.Logos.SplusObjects.DigitalInput USERINTERFACEINDICATION_NIGHT;
        Crestron.Logos.SplusObjects.DigitalOutput LOCALCONTROL_FB;
        Crestron.Logos.SplusObjects.DigitalOutput POWERFAILUREDETECTED_FB;
        Crestron.Logos.SplusObjects.DigitalOutput POWERFAILUREDETECTION_FB;
        /// <summary>
        /// Its numeric value goes straight into the command as a decimal number, and any change
        /// sends command 4.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogInput ENERGYDELTA;
        Crestron.Logos.SplusObjects.AnalogInput POWERDELTA;
        /// <summary>
        /// Integer part of the last "energy=" value, with the fraction dropped.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput ENERGY_FB;
        Crestron.Logos.SplusObjects.AnalogOutput POWER_FB;
        Crestron.Logos.SplusObjects.StringInput ENERGYDELTA__DOLLAR__;
        Crestron.Logos.SplusObjects.StringInput POWERDELTA__DOLLAR__;
        /// <summary>
        /// Reported energy text as received, without any "/..." or "(...)" suffix.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput ENERGY_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput POWER_FB__DOLLAR__;
        /// <summary>
        /// Read only when a delta command is built; changing this input alone sends nothing.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogInput MAXTIMEBETWEENREPORTS;
        Crestron.Logos.SplusObjects.AnalogInput MINTIMEBETWEENREPORTS;
        Crestron.Logos.SplusObjects.DigitalInput REPORTMEASUREMENT;
        Crestron.Logos.SplusObjects.DigitalInput RESETMEASUREMENT;
        /// <summary>
        /// Receive buffer of up to 1024 characters; partial lines wait here until a carriage return
        /// arrives.
        /// </summary>
        Crestron.Logos.SplusObjects.StringInput DCGW_FB;
        /// <summary>
        /// Text after "friendlyId=" up to the next ";", kept whole.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput FRIENDLYID__DOLLAR__;
        /// <summary>
        /// Set to "enabled" when the licence event arrives.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput DEBUG__DOLLAR__;
        /// <summary>
        /// Every command line goes out here, starting with "send;deviceId=" and ending with CR LF.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput TO_DCGW;
        /// <summary>
        /// Inserted as the deviceId of every outgoing command.
        /// </summary>
        StringParameter DEVICEID;
        /// <summary>
        /// Created in LogosSimplSharpInitialize.
        /// </summary>
        DCGwEoIPProcessor.DCGWEncHandler DCGWEN;
        /// <summary>
        /// Gates all reply parsing: 0 from FunctionMain on, 1 after a "licenced" event, back to 0
        /// after a "demo" event.
        /// </summary>
        ushort SERIALACCEPTED = 0;
        ushort IVALUE = 0;
        /// <summary>
        /// Written by VALUE_TRUNCANDROUND: 1 when the parsed text contains a minus sign, else 0.
        /// </summary>
        ushort INEGATIVE = 0;
        /// <summary>
        /// These two flags and the two extract strings are reset and refilled by every
        /// STRINGEXTRACTORDELIMITER call, so they only describe the most recent extraction.
        /// </summary>
        ushort VALUEKEYAVAILABLE = 0;
        ushort MEANINGAVAILABLE = 0;
        /// <summary>
        /// Text between "/" and the next delimiter or "(" of the last extracted value.
        /// </summary>
        CrestronString VALUEKEYEXTRACT;
        /// <summary>
        /// Text inside "(" and ")" of the last extracted value.
        /// </summary>
        CrestronString MEANINGEXTRACT;
        CrestronString CHANNELMASK;
        /// <summary>
        /// The option strings below hold protocol words written by the input handlers and read by
        /// SENDCOMMAND; their capacities in LogosSplusInitialize fit the longest word each may
        /// hold, such as 13 for "previousState".
        /// </summary>
        CrestronString SWITCH__DOLLAR__;
        CrestronString QUERY__DOLLAR__;
        CrestronString DEFAULTSTATE__DOLLAR__;
        CrestronString LOCALCONTROL__DOLLAR__;
        CrestronString POWERFAILUREDETECTION__DOLLAR__;
        CrestronString TAUGHTINDEVICES__DOLLAR__;
        CrestronString USERINTERFACEINDICATION__DOLLAR__;
        CrestronString REPORTMEASUREMENT__DOLLAR__;
        CrestronString RESETMEASUREMENT__DOLLAR__;
        
        
        /// <summary>
        /// Holds no fields, so nothing of this module is kept in nonvolatile memory.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
            
        }
        
        SplusNVRAM _SplusNVRAM = null;
        
        
        /// <summary>
        /// Returns LENGTH characters that follow the first SEARCHSTR. Example: SEARCHSTR "a=",
        /// SOURCESTR "xa=123", LENGTH 3: Find gives 2, the start is 2+2=4 and Mid yields "123". The
        /// result holds at most 30 characters.
        /// </summary>
        private CrestronString STRINGEXTRACTOR ( 
            SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString  SOURCESTR , ushort LENGTH )
            { 
            CrestronString RETURNSTR;
            RETURNSTR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            ushort POS = 0;
            
            
            __context__.SourceCodeLine = 204;
            // 1-based position of the match, or 0 when SEARCHSTR is absent, which moves the start
            // to the position equal to SEARCHSTR's length.
            POS = (ushort)( Functions.Find( SEARCHSTR , SOURCESTR ) ) ; 
            __context__.SourceCodeLine = 205;
            RETURNSTR  .UpdateValue ( Functions.Mid ( SOURCESTR , (int)( (POS + Functions.Length( SEARCHSTR )) ) , (int)( LENGTH ) )  ) ; 
            
            __context__.SourceCodeLine = 207;
            return ( RETURNSTR ) ; 
            
            }
            
        /// <summary>
        /// Returns the text before the first DELIMITER. Example: "12/ab" with "/": Find gives 3,
        /// POS becomes 2 and Mid(1,2) yields "12".
        /// </summary>
        private CrestronString STRINGEXTRACTORTODELIMITER ( 
            SplusExecutionContext __context__, CrestronString SOURCESTR , CrestronString DELIMITER )
            { 
            CrestronString RETURNSTR;
            RETURNSTR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            ushort POS = 0;
            
            
            __context__.SourceCodeLine = 215;
            // With no delimiter Find returns 0 and the ushort subtraction wraps to 65535, so Mid
            // takes the rest of the source, up to the 30-character capacity.
            POS = (ushort)( (Functions.Find( DELIMITER , SOURCESTR ) - 1) ) ; 
            __context__.SourceCodeLine = 216;
            RETURNSTR  .UpdateValue ( Functions.Mid ( SOURCESTR , (int)( 1 ) , (int)( POS ) )  ) ; 
            
            __context__.SourceCodeLine = 218;
            return ( RETURNSTR ) ; 
            
            }
            
        /// <summary>
        /// Returns the text between the end of SEARCHSTR and the next DELIMITER after it. Example:
        /// "switch=on;" with "switch=" and ";": POSSTART = 1+7 = 8, the ";" is found at 10, LENGTH
        /// 2, result "on".
        /// </summary>
        private CrestronString STRINGEXTRACTORDELIMITER_1 ( 
            SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER )
            { 
            CrestronString RETURNSTR;
            RETURNSTR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            ushort POSSTART = 0;
            ushort POSEND = 0;
            ushort LENGTH = 0;
            
            
            __context__.SourceCodeLine = 225;
            POSSTART = (ushort)( 0 ) ; 
            __context__.SourceCodeLine = 226;
            POSEND = (ushort)( 0 ) ; 
            __context__.SourceCodeLine = 228;
            // When SEARCHSTR is absent Find gives 0, so POSSTART equals the length of SEARCHSTR
            // and extraction starts at that position of the source.
            POSSTART = (ushort)( (Functions.Find( SEARCHSTR , SOURCESTR ) + Functions.Length( SEARCHSTR )) ) ; 
            __context__.SourceCodeLine = 229;
            // The search starts at POSSTART so that a delimiter earlier in the line, such as the
            // ";" after "send", is skipped.
            POSEND = (ushort)( Functions.Find( DELIMITER , SOURCESTR , (int)( POSSTART ) ) ) ; 
            __context__.SourceCodeLine = 230;
            // With no delimiter after POSSTART, POSEND is 0 and the ushort difference wraps to a
            // large number, so Mid returns everything to the end of the source.
            LENGTH = (ushort)( (POSEND - POSSTART) ) ; 
            __context__.SourceCodeLine = 231;
            RETURNSTR  .UpdateValue ( Functions.Mid ( SOURCESTR , (int)( POSSTART ) , (int)( LENGTH ) )  ) ; 
            
            __context__.SourceCodeLine = 233;
            return ( RETURNSTR ) ; 
            
            }
            
        /// <summary>
        /// Extracts the value after SEARCHSTR and splits off an optional "/key" and "(meaning)"
        /// part; it returns only the base value and leaves the parts in the shared fields. Example:
        /// "energy=5/a(b);" returns "5", VALUEKEYEXTRACT "a", MEANINGEXTRACT "b", both flags 1.
        /// </summary>
        private CrestronString STRINGEXTRACTORDELIMITER ( 
            SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER )
            { 
            CrestronString RETURNSTR;
            RETURNSTR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            CrestronString TESTSTR;
            TESTSTR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 60, this );
            
            
            __context__.SourceCodeLine = 239;
            // Cleared first so that a value without markers does not leave the previous call's key
            // or meaning behind.
            VALUEKEYEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 240;
            MEANINGEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 241;
            VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 242;
            MEANINGAVAILABLE = (ushort) ( 0 ) ; 
            
            __context__.SourceCodeLine = 244;
            // The raw value is taken first; the marker tests below run only on this substring, not
            // on the whole line.
            TESTSTR  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , SEARCHSTR, SOURCESTR, DELIMITER)  ) ; 
            
            __context__.SourceCodeLine = 246;
            // Neither "/" nor "(" present means the value is plain and is returned as is.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "/" , TESTSTR ) > 0 ) )  ) || Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "(" , TESTSTR ) > 0 ) )  )) ))  ) ) 
                { 
                __context__.SourceCodeLine = 248;
                // Only "/": the base is the text before it and the key is the rest, since the
                // value has already been cut at the delimiter. Example: "5/a" gives "5" and key
                // "a".
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "/" , TESTSTR ) > 0 ) )  ) && Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "(" , TESTSTR ) == 0 ) )  )) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 250;
                    VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 251;
                    MEANINGAVAILABLE = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 252;
                    RETURNSTR  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TESTSTR, "/")  ) ; 
                    __context__.SourceCodeLine = 253;
                    VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", TESTSTR, DELIMITER)  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 255;
                    // Only "(": e.g. "on(x)" gives base "on" and meaning "x".
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Find( "/" , TESTSTR ) == 0)) ) && Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "(" , TESTSTR ) > 0 ) )  )) ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 257;
                        VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 258;
                        MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 259;
                        RETURNSTR  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TESTSTR, "(")  ) ; 
                        __context__.SourceCodeLine = 260;
                        MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", TESTSTR, ")")  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 262;
                        // Both markers: the key is cut at "(", so "5/a(b)" gives key "a" rather
                        // than "a(b)".
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "/" , TESTSTR ) > 0 ) )  ) && Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "(" , TESTSTR ) > 0 ) )  )) ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 264;
                            VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 265;
                            MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 266;
                            RETURNSTR  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TESTSTR, "/")  ) ; 
                            __context__.SourceCodeLine = 267;
                            VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", TESTSTR, "(")  ) ; 
                            __context__.SourceCodeLine = 268;
                            MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", TESTSTR, ")")  ) ; 
                            } 
                        
                        } 
                    
                    } 
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 273;
                RETURNSTR  .UpdateValue ( TESTSTR  ) ; 
                }
            
            __context__.SourceCodeLine = 276;
            return ( RETURNSTR ) ; 
            
            }
            
        /// <summary>
        /// Turns decimal text into an integer: DECIMAL 0 gives the integer part, DECIMAL 1 gives
        /// tenths scaled by ten, and any other DECIMAL returns 0. Example: "12.46" with DECIMAL 1
        /// gives 125; with DECIMAL 0 it gives 12, the fraction ignored.
        /// </summary>
        private ushort VALUE_TRUNCANDROUND ( 
            SplusExecutionContext __context__, CrestronString TEMPERATUR_FLOAT , ushort DECIMAL )
            { 
            CrestronString VALUE_INT;
            VALUE_INT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
            
            CrestronString VALUE_AFTTERCOMMA;
            VALUE_AFTTERCOMMA  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 20, this );
            
            short VALUE_BEFORE =0;
            
            short VALUE_FIRSTAFTER =0;
            short ROUNDCOUNT = 0;

            short RVALUE =0;

            __context__.SourceCodeLine = 285;
            // Find returns a position, so any match counts as true; the sign is only recorded in
            // INEGATIVE and takes no part in the value computed here.
            if ( Functions.TestForTrue  ( ( Functions.Find( "-" , TEMPERATUR_FLOAT ))  ) ) 
                { 
                __context__.SourceCodeLine = 286;
                INEGATIVE = (ushort) ( 1 ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 287;
                INEGATIVE = (ushort) ( 0 ) ; 
                } 
            
            __context__.SourceCodeLine = 289;
            if ( Functions.TestForTrue  ( ( Functions.Find( "." , TEMPERATUR_FLOAT ))  ) ) 
                { 
                __context__.SourceCodeLine = 292;
                // Everything left of the point; for "12.46" the point is at 3, so the two
                // characters "12" are taken.
                VALUE_INT  .UpdateValue ( Functions.Left( TEMPERATUR_FLOAT, (int)( (Functions.Find( ".", TEMPERATUR_FLOAT ) - 1) ) )  ) ; 
                __context__.SourceCodeLine = 293;
                VALUE_BEFORE = (short) ( Functions.Atoi( VALUE_INT ) ) ; 
                __context__.SourceCodeLine = 294;
                VALUE_FIRSTAFTER = (short) ( 0 ) ; 
                __context__.SourceCodeLine = 296;
                // Length minus the point's position counts the digits after it: for "12.46", 5 - 3
                // = 2 gives "46".
                VALUE_AFTTERCOMMA  .UpdateValue ( Functions.Right( TEMPERATUR_FLOAT, (int)( (Functions.Length( TEMPERATUR_FLOAT ) - Functions.Find( ".", TEMPERATUR_FLOAT )) ) )  ) ; 
                __context__.SourceCodeLine = 297;
                // Fractional digits are folded right to left until one remains: "46" becomes "5"
                // because 6>4. A carry can grow the string again ("95" becomes "10"), which counts
                // as ten tenths.
                ROUNDCOUNT = (short) ( (Functions.Length( VALUE_AFTTERCOMMA ) - 1) ) ; 
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ROUNDCOUNT > 0 ) )  ) ) 
                    { 
                    ROUNDCOUNT = (short) ( (ROUNDCOUNT - 1) ) ; 
                    __context__.SourceCodeLine = 299;
                    // The last digit is read and then cut off, so each pass drops one digit and
                    // rounds the rest.
                    VALUE_FIRSTAFTER = (short) ( Functions.Atoi( Functions.Right( VALUE_AFTTERCOMMA, (int)( 1 ) ) ) ) ; 
                    __context__.SourceCodeLine = 300;
                    Functions.ResizeString( ref VALUE_AFTTERCOMMA , (int)( (Functions.Length( VALUE_AFTTERCOMMA ) - 1) ) , null ) ; 
                    __context__.SourceCodeLine = 301;
                    // A dropped digit of 5 or more adds one to the remaining prefix. Traced on
                    // "149": 9 makes "14" into "15", then 5 makes "1" into "2", so "12.149" with
                    // DECIMAL 1 gives 122.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VALUE_FIRSTAFTER > 4 ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 302;
                        VALUE_FIRSTAFTER = (short) ( (Functions.Atoi( VALUE_AFTTERCOMMA ) + 1) ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 303;
                        VALUE_FIRSTAFTER = (short) ( Functions.Atoi( VALUE_AFTTERCOMMA ) ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 304;
                    VALUE_AFTTERCOMMA  .UpdateValue ( Functions.ItoA( (int)( VALUE_FIRSTAFTER ) )  ) ; 
                    __context__.SourceCodeLine = 297;
                    } 
                
                __context__.SourceCodeLine = 306;
                // After the loop one digit or a carried "10" remains; for "12.95", DECIMAL 1
                // yields 12*10 + 10 = 130.
                VALUE_FIRSTAFTER = (short) ( Functions.Atoi( VALUE_AFTTERCOMMA ) ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 310;
                // Without a point the whole text is converted and the tenths stay 0, so "7" with
                // DECIMAL 1 gives 70.
                VALUE_BEFORE = (short) ( Functions.Atoi( TEMPERATUR_FLOAT ) ) ; 
                } 
            
            __context__.SourceCodeLine = 313;
            switch ((int)DECIMAL) 
                { 
                case 0 : 
                    { 
                    __context__.SourceCodeLine = 317;
                    RVALUE = (short) ( VALUE_BEFORE ) ; 
                    break ; 
                    } 
                case 1 : 
                    { 
                    __context__.SourceCodeLine = 321;
                    RVALUE = (short) ( ((VALUE_BEFORE * 10) + VALUE_FIRSTAFTER) ) ; 
                    break ; 
                    } 
                
                } 
            
            __context__.SourceCodeLine = 325;
            // The short result is cast to ushort, so it must fit that range to reach the analog
            // output unchanged.
            return (ushort)( RVALUE ) ; 
            
            }
            
        /// <summary>
        /// Formats a value held in hundredths as decimal text. Example: 1234 gives "12.34" and 42
        /// gives "0.42"; the result holds at most 10 characters.
        /// </summary>
        private CrestronString INTEGERVALUETOFLOATSTRING ( 
            SplusExecutionContext __context__, ushort FLOAT )
            { 
            CrestronString RETVALUE;
            RETVALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
            
            
            __context__.SourceCodeLine = 332;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( FLOAT < 100 ) )  ) ) 
                { 
                __context__.SourceCodeLine = 334;
                MakeString ( RETVALUE , "0.{0:d}", (ushort)FLOAT ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 338;
                MakeString ( RETVALUE , "{0:d}.{1:d}", (ushort)(FLOAT / 100), (ushort)Mod( FLOAT, 100 )) ; 
                } 
            
            __context__.SourceCodeLine = 340;
            return ( RETVALUE ) ; 
            
            }
            
        /// <summary>
        /// Builds one command line from DEVICEID and stored option strings: 1 switch, 6 query, 2
        /// configuration, 4 energy reporting, 5 power reporting; any other code sends nothing.
        /// </summary>
        private void SENDCOMMAND (  SplusExecutionContext __context__, ushort CMD ) 
            { 
            
            __context__.SourceCodeLine = 348;
            switch ((int)CMD) 
                { 
                case 1 : 
                    { 
                    __context__.SourceCodeLine = 351;
                    // With SWITCH$ "on" the line reads "send;deviceId=<id>;switch=on" followed by
                    // CR LF; unlike the other commands it has no ";" before CR LF.
                    MakeString ( TO_DCGW , "send;deviceId={0};{1}{2}\r\n", DEVICEID , "switch=", SWITCH__DOLLAR__ ) ; 
                    break ; 
                    } 
                
                case 6 : 
                    { 
                    __context__.SourceCodeLine = 353;
                    // The query word is whichever value QUERY last set, or "status" from
                    // FunctionMain if QUERY never held 1 to 3.
                    MakeString ( TO_DCGW , "send;deviceId={0};{1}{2};\r\n", DEVICEID , "query=", QUERY__DOLLAR__ ) ; 
                    break ; 
                    } 
                
                case 2 : 
                    { 
                    __context__.SourceCodeLine = 355;
                    // The five options are only stored by their input handlers, so a change
                    // reaches the device only on the next CONFIGURE_ACTUATOR push; until then the
                    // defaults from FunctionMain are sent.
                    MakeString ( TO_DCGW , "send;deviceId={0};{1}{2};{3}{4};{5}{6};{7}{8};{9}{10};\r\n", DEVICEID , "defaultState=", DEFAULTSTATE__DOLLAR__ , "localControl=", LOCALCONTROL__DOLLAR__ , "powerFailureDetection=", POWERFAILUREDETECTION__DOLLAR__ , "taughtInDevices=", TAUGHTINDEVICES__DOLLAR__ , "userInterfaceIndication=", USERINTERFACEINDICATION__DOLLAR__ ) ; 
                    break ; 
                    } 
                
                case 4 : 
                    { 
                    __context__.SourceCodeLine = 357;
                    // Numbers are printed in decimal, e.g. ENERGYDELTA 10, max 600, min 5 give
                    // "energyDelta=10;maxTimeBetweenReports=600;minTimeBetweenReports=5;".
                    // RESETMEASUREMENT$ is not seeded in FunctionMain, so before its input first
                    // changes the line carries "resetMeasurement=;".
                    MakeString ( TO_DCGW , "send;deviceId={0};{1}{2:d};{3}{4:d};{5}{6:d};{7}{8};{9}{10};\r\n", DEVICEID , "energyDelta=", (ushort)ENERGYDELTA.UshortValue, "maxTimeBetweenReports=", (ushort)MAXTIMEBETWEENREPORTS.UshortValue, "minTimeBetweenReports=", (ushort)MINTIMEBETWEENREPORTS.UshortValue, "reportMeasurement=", REPORTMEASUREMENT__DOLLAR__ , "resetMeasurement=", RESETMEASUREMENT__DOLLAR__ ) ; 
                    break ; 
                    } 
                
                case 5 : 
                    { 
                    __context__.SourceCodeLine = 359;
                    // Same layout as command 4, with powerDelta taken from POWERDELTA in place of
                    // energyDelta.
                    MakeString ( TO_DCGW , "send;deviceId={0};{1}{2:d};{3}{4:d};{5}{6:d};{7}{8};{9}{10};\r\n", DEVICEID , "powerDelta=", (ushort)POWERDELTA.UshortValue, "maxTimeBetweenReports=", (ushort)MAXTIMEBETWEENREPORTS.UshortValue, "minTimeBetweenReports=", (ushort)MINTIMEBETWEENREPORTS.UshortValue, "reportMeasurement=", REPORTMEASUREMENT__DOLLAR__ , "resetMeasurement=", RESETMEASUREMENT__DOLLAR__ ) ; 
                    break ; 
                    } 
                
                } 
            
            
            }
            
        /// <summary>
        /// Sends "on" or "off" on every change; OUTPUT_SWITCH_FB waits for the device's reply
        /// instead of following this input.
        /// </summary>
        object OUTPUT_SWITCH_OnChange_0 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            // Each handler uses this pattern: exceptions are passed to ObjectCatchHandler and
            // ObjectFinallyHandler runs for every event, so one bad event does not stop later
            // ones.
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                
                __context__.SourceCodeLine = 373;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( OUTPUT_SWITCH  .Value == 1 ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 373;
                    SWITCH__DOLLAR__  .UpdateValue ( "on"  ) ; 
                    } 
                
                __context__.SourceCodeLine = 374;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( OUTPUT_SWITCH  .Value == 0 ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 374;
                    SWITCH__DOLLAR__  .UpdateValue ( "off"  ) ; 
                    } 
                
                __context__.SourceCodeLine = 375;
                SENDCOMMAND (  __context__ , (ushort)( 1 )) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __eventInfo__ ); }
            return this;
            
        }
        
    /// <summary>
    /// A value outside 1 to 3, such as 0, keeps the previous query word but still sends; driving 0
    /// after 2 sends "query=power" again.
    /// </summary>
    object QUERY_OnChange_1 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
            
            __context__.SourceCodeLine = 380;
            switch ((int)QUERY  .UshortValue) 
                { 
                case 1 : 
                    { 
                    __context__.SourceCodeLine = 382;
                    QUERY__DOLLAR__  .UpdateValue ( "energy"  ) ; 
                    break ; 
                    } 
                
                case 2 : 
                    { 
                    __context__.SourceCodeLine = 383;
                    QUERY__DOLLAR__  .UpdateValue ( "power"  ) ; 
                    break ; 
                    } 
                
                case 3 : 
                    { 
                    __context__.SourceCodeLine = 384;
                    QUERY__DOLLAR__  .UpdateValue ( "status"  ) ; 
                    break ; 
                    } 
                
                } 
            
            __context__.SourceCodeLine = 386;
            SENDCOMMAND (  __context__ , (ushort)( 6 )) ; 
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eventInfo__ ); }
        return this;
        
    }
    
/// <summary>
/// Stores the option only; values other than 1 to 3 leave the previous word, initially
/// "previousState".
/// </summary>
object DEFAULTSTATE_OnChange_2 ( Object __EventInfo__ )

    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
        
        __context__.SourceCodeLine = 391;
        switch ((int)DEFAULTSTATE  .UshortValue) 
            { 
            case 1 : 
                { 
                __context__.SourceCodeLine = 393;
                DEFAULTSTATE__DOLLAR__  .UpdateValue ( "off"  ) ; 
                break ; 
                } 
            
            case 2 : 
                { 
                __context__.SourceCodeLine = 394;
                DEFAULTSTATE__DOLLAR__  .UpdateValue ( "on"  ) ; 
                break ; 
                } 
            
            case 3 : 
                { 
                __context__.SourceCodeLine = 395;
                DEFAULTSTATE__DOLLAR__  .UpdateValue ( "previousState"  ) ; 
                break ; 
                } 
            
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __eventInfo__ ); }
    return this;
    
}

/// <summary>
/// High stores "on", low stores "off"; nothing is sent until CONFIGURE_ACTUATOR is pushed, and
/// LOCALCONTROL_FB changes only when a reply reports it.
/// </summary>
object LOCALCONTROL_OnChange_3 ( Object __EventInfo__ )

    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
        
        __context__.SourceCodeLine = 401;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LOCALCONTROL  .Value == 1 ) )  ) ) 
            { 
            __context__.SourceCodeLine = 401;
            LOCALCONTROL__DOLLAR__  .UpdateValue ( "on"  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 402;
            LOCALCONTROL__DOLLAR__  .UpdateValue ( "off"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __eventInfo__ ); }
    return this;
    
}

/// <summary>
/// Stores "on" or "off" for the next configuration command; POWERFAILUREDETECTION_FB follows the
/// device's reply, not this input.
/// </summary>
object POWERFAILUREDETECTION_OnChange_4 ( Object __EventInfo__ )

    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
        
        __context__.SourceCodeLine = 408;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( POWERFAILUREDETECTION  .Value == 1 ) )  ) ) 
            { 
            __context__.SourceCodeLine = 408;
            POWERFAILUREDETECTION__DOLLAR__  .UpdateValue ( "on"  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 409;
            POWERFAILUREDETECTION__DOLLAR__  .UpdateValue ( "off"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __eventInfo__ ); }
    return this;
    
}

/// <summary>
/// Stores "on" or "off" for the next configuration command; there is no matching feedback output.
/// </summary>
object TAUGHTINDEVICES_OnChange_5 ( Object __EventInfo__ )

    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
        
        __context__.SourceCodeLine = 415;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TAUGHTINDEVICES  .Value == 1 ) )  ) ) 
            { 
            __context__.SourceCodeLine = 415;
            TAUGHTINDEVICES__DOLLAR__  .UpdateValue ( "on"  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 416;
            TAUGHTINDEVICES__DOLLAR__  .UpdateValue ( "off"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __eventInfo__ ); }
    return this;
    
}

/// <summary>
/// High selects "night", low "day"; the 5-character field fits both words.
/// </summary>
object USERINTERFACEINDICATION_NIGHT_OnChange_6 ( Object __EventInfo__ )

    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
        
        __context__.SourceCodeLine = 423;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( USERINTERFACEINDICATION_NIGHT  .Value == 1 ) )  ) ) 
            { 
            __context__.SourceCodeLine = 423;
            USERINTERFACEINDICATION__DOLLAR__  .UpdateValue ( "night"  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 424;
            USERINTERFACEINDICATION__DOLLAR__  .UpdateValue ( "day"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __eventInfo__ ); }
    return this;
    
}

/// <summary>
/// Push only, so releasing the input sends nothing; each push resends all five options even if none
/// changed.
/// </summary>
object CONFIGURE_ACTUATOR_OnPush_7 ( Object __EventInfo__ )

    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
        
        __context__.SourceCodeLine = 429;
        SENDCOMMAND (  __context__ , (ushort)( 2 )) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __eventInfo__ ); }
    return this;
    
}

/// <summary>
/// High stores "queryOnly", low "queryAndAuto"; the value goes out with the next ENERGYDELTA or
/// POWERDELTA change.
/// </summary>
object REPORTMEASUREMENT_OnChange_8 ( Object __EventInfo__ )

    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
        
        __context__.SourceCodeLine = 435;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( REPORTMEASUREMENT  .Value == 1 ) )  ) ) 
            { 
            __context__.SourceCodeLine = 435;
            REPORTMEASUREMENT__DOLLAR__  .UpdateValue ( "queryOnly"  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 436;
            REPORTMEASUREMENT__DOLLAR__  .UpdateValue ( "queryAndAuto"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __eventInfo__ ); }
    return this;
    
}

/// <summary>
/// Stores "true" or "false"; it is sent only with the next delta command, so a reset takes effect
/// only once a delta changes.
/// </summary>
object RESETMEASUREMENT_OnChange_9 ( Object __EventInfo__ )

    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
        
        __context__.SourceCodeLine = 441;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( RESETMEASUREMENT  .Value == 1 ) )  ) ) 
            { 
            __context__.SourceCodeLine = 441;
            RESETMEASUREMENT__DOLLAR__  .UpdateValue ( "true"  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 442;
            RESETMEASUREMENT__DOLLAR__  .UpdateValue ( "false"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __eventInfo__ ); }
    return this;
    
}

/// <summary>
/// Any change sends the energy reporting line with the current delta, time limits and both stored
/// report options.
/// </summary>
object ENERGYDELTA_OnChange_10 ( Object __EventInfo__ )

    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
        
        __context__.SourceCodeLine = 447;
        SENDCOMMAND (  __context__ , (ushort)( 4 )) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __eventInfo__ ); }
    return this;
    
}

/// <summary>
/// Same as the energy delta handler, but builds the power reporting line.
/// </summary>
object POWERDELTA_OnChange_11 ( Object __EventInfo__ )

    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
        
        __context__.SourceCodeLine = 452;
        SENDCOMMAND (  __context__ , (ushort)( 5 )) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __eventInfo__ ); }
    return this;
    
}

/// <summary>
/// Parses each complete CR-terminated reply line while SERIALACCEPTED is 1; every key is tested on
/// its own, so one line can update several outputs. When parsing is off, nothing is taken from
/// DCGW_FB.
/// </summary>
object DCGW_FB_OnChange_12 ( Object __EventInfo__ )

    { 
    SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
        
        CrestronString TEMPXML;
        // Sized like the DCGW_FB buffer so that a full line fits.
        TEMPXML  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1024, this );
        
        
        __context__.SourceCodeLine = 461;
        if ( Functions.TestForTrue  ( ( SERIALACCEPTED )  ) ) 
            { 
            __context__.SourceCodeLine = 463;
            // Loops until no carriage return is left; text after the last one stays in DCGW_FB for
            // the next change.
            while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "\r" , DCGW_FB ) > 0 ) )  ) ) 
                { 
                __context__.SourceCodeLine = 465;
                // Remove takes the text up to and including the first "\r" out of DCGW_FB, so each
                // pass moves on to the next line.
                TEMPXML  .UpdateValue ( Functions.Remove ( "\r" , DCGW_FB )  ) ; 
                __context__.SourceCodeLine = 469;
                if ( Functions.TestForTrue  ( ( Functions.Find( "switch=" , TEMPXML ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 471;
                    // "on" is searched within the base value, so "switch=on;" sets 1; a value
                    // holding neither "on" nor "off" leaves the output unchanged.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "on" , STRINGEXTRACTORDELIMITER (  __context__ , "switch=", TEMPXML, ";") ))  ) ) 
                        {
                        __context__.SourceCodeLine = 471;
                        OUTPUT_SWITCH_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 472;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "off" , STRINGEXTRACTORDELIMITER (  __context__ , "switch=", TEMPXML, ";") ))  ) ) 
                        {
                        __context__.SourceCodeLine = 472;
                        OUTPUT_SWITCH_FB  .Value = (ushort) ( 0 ) ; 
                        }
                    
                    } 
                
                __context__.SourceCodeLine = 475;
                if ( Functions.TestForTrue  ( ( Functions.Find( "localControl=" , TEMPXML ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 477;
                    // Same on/off test as for the switch, applied to the localControl value.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "on" , STRINGEXTRACTORDELIMITER (  __context__ , "localControl=", TEMPXML, ";") ))  ) ) 
                        {
                        __context__.SourceCodeLine = 477;
                        LOCALCONTROL_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 478;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "off" , STRINGEXTRACTORDELIMITER (  __context__ , "localControl=", TEMPXML, ";") ))  ) ) 
                        {
                        __context__.SourceCodeLine = 478;
                        LOCALCONTROL_FB  .Value = (ushort) ( 0 ) ; 
                        }
                    
                    } 
                
                __context__.SourceCodeLine = 481;
                if ( Functions.TestForTrue  ( ( Functions.Find( "powerFailureDetected=" , TEMPXML ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 483;
                    // This key reports an event flag and uses "true"/"false" rather than
                    // "on"/"off".
                    if ( Functions.TestForTrue  ( ( Functions.Find( "true" , STRINGEXTRACTORDELIMITER (  __context__ , "powerFailureDetected=", TEMPXML, ";") ))  ) ) 
                        {
                        __context__.SourceCodeLine = 483;
                        POWERFAILUREDETECTED_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 484;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "false" , STRINGEXTRACTORDELIMITER (  __context__ , "powerFailureDetected=", TEMPXML, ";") ))  ) ) 
                        {
                        __context__.SourceCodeLine = 484;
                        POWERFAILUREDETECTED_FB  .Value = (ushort) ( 0 ) ; 
                        }
                    
                    } 
                
                __context__.SourceCodeLine = 487;
                // Tested separately from "powerFailureDetected=" because the two keys are
                // different strings and neither contains the other.
                if ( Functions.TestForTrue  ( ( Functions.Find( "powerFailureDetection=" , TEMPXML ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 489;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "on" , STRINGEXTRACTORDELIMITER (  __context__ , "powerFailureDetection=", TEMPXML, ";") ))  ) ) 
                        {
                        __context__.SourceCodeLine = 489;
                        POWERFAILUREDETECTION_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 490;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "off" , STRINGEXTRACTORDELIMITER (  __context__ , "powerFailureDetection=", TEMPXML, ";") ))  ) ) 
                        {
                        __context__.SourceCodeLine = 490;
                        POWERFAILUREDETECTION_FB  .Value = (ushort) ( 0 ) ; 
                        }
                    
                    } 
                
                // Example: "energy=123.7;" gives string "123.7" and analog 123, since DECIMAL 0
                // keeps only the integer part.
                if ( Functions.TestForTrue  ( ( Functions.Find( "energy=" , TEMPXML ))  ) ) 
                    { 
                    ENERGY_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "energy=", TEMPXML, ";")  ) ; 
                    ENERGY_FB  .Value = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER (  __context__ , "energy=", TEMPXML, ";"), (ushort)( 0 ) ) ) ; 
                    } 
                
                // Same handling as energy: raw text to the string output, integer part to
                // POWER_FB.
                if ( Functions.TestForTrue  ( ( Functions.Find( "power=" , TEMPXML ))  ) ) 
                    { 
                    POWER_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "power=", TEMPXML, ";")  ) ; 
                    POWER_FB  .Value = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER (  __context__ , "power=", TEMPXML, ";"), (ushort)( 0 ) ) ) ; 
                    } 
                
                __context__.SourceCodeLine = 493;
                // STRINGEXTRACTORDELIMITER_1 is used directly, so "/" and "(" in a name are kept
                // rather than split off.
                if ( Functions.TestForTrue  ( ( Functions.Find( "friendlyId=" , TEMPXML ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 495;
                    FRIENDLYID__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "friendlyId=", TEMPXML, ";")  ) ; 
                    } 
                
                __context__.SourceCodeLine = 463;
                } 
            
            } 
        
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __eventInfo__ ); }
    return this;
    
}

/// <summary>
/// Called from the processor's push event; each module instance subscribes its own handler in
/// FunctionMain, so one event updates the flag of every instance.
/// </summary>
public void _ONEVENTCHECK ( object __sender__ ) {
    DCGwEoIPProcessor.DCGwEoIPEventArgs Event = (DCGwEoIPProcessor.DCGwEoIPEventArgs) __sender__;
    CrestronString TEMPXML;
    // Only 100 characters of the event ID are kept for the text search.
    TEMPXML  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 100, this );
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        __context__.SourceCodeLine = 508;
        TEMPXML  .UpdateValue ( Event.EventID  ) ; 
        __context__.SourceCodeLine = 510;
        // "licenced" turns parsing on and reports "enabled"; "demo" turns it off; any other ID
        // leaves SERIALACCEPTED unchanged.
        if ( Functions.TestForTrue  ( ( Functions.Find( "licenced" , TEMPXML ))  ) ) 
            { 
            __context__.SourceCodeLine = 512;
            SERIALACCEPTED = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 513;
            DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 515;
            if ( Functions.TestForTrue  ( ( Functions.Find( "demo" , TEMPXML ))  ) ) 
                { 
                __context__.SourceCodeLine = 517;
                SERIALACCEPTED = (ushort) ( 0 ) ; 
                } 
            
            }
        
        
    }
    finally { ObjectFinallyHandler( ); }
    
}

/// <summary>
/// Parsing is off before initialization ends, and the option strings get defaults here so that
/// commands 2, 4 and 5 carry valid words before any input changes.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
        __context__.SourceCodeLine = 529;
        // Set before the subscription so that no reply is parsed until a licence event arrives.
        SERIALACCEPTED = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 530;
        // Waits for initialization to complete before subscribing and seeding defaults.
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 531;
        try
            {
            // The event is static and shared, so the lock keeps concurrent instances from adding
            // handlers at the same time.
            g_criticalSection.Enter();
            DCGwEoIPProcessor.PushEvents.onEventCheck += new DCGwEoIPProcessor.DCGwEoIPEventHandler ( _ONEVENTCHECK );
            }
        finally
            {
            g_criticalSection.Leave();
            }
        
        __context__.SourceCodeLine = 535;
        // "status" is used when QUERY first sends a value outside 1 to 3.
        QUERY__DOLLAR__  .UpdateValue ( "status"  ) ; 
        __context__.SourceCodeLine = 536;
        DEFAULTSTATE__DOLLAR__  .UpdateValue ( "previousState"  ) ; 
        __context__.SourceCodeLine = 537;
        LOCALCONTROL__DOLLAR__  .UpdateValue ( "on"  ) ; 
        __context__.SourceCodeLine = 538;
        POWERFAILUREDETECTION__DOLLAR__  .UpdateValue ( "on"  ) ; 
        __context__.SourceCodeLine = 539;
        TAUGHTINDEVICES__DOLLAR__  .UpdateValue ( "on"  ) ; 
        __context__.SourceCodeLine = 540;
        USERINTERFACEINDICATION__DOLLAR__  .UpdateValue ( "day"  ) ; 
        __context__.SourceCodeLine = 541;
        REPORTMEASUREMENT__DOLLAR__  .UpdateValue ( "queryAndAuto"  ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( ); }
    return __obj__;
    }
    
/// <summary>
/// Sets string capacities, creates each signal under its index constant and registers the handlers;
/// nothing can fire before this runs.
/// </summary>
public override void LogosSplusInitialize()
{
    _SplusNVRAM = new SplusNVRAM( this );
    
    VALUEKEYEXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
    MEANINGEXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 50, this );
    CHANNELMASK  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
    // Three characters hold both "on" and "off"; longer words assigned here would be cut to the
    // capacity.
    SWITCH__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 3, this );
    QUERY__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 6, this );
    DEFAULTSTATE__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 13, this );
    LOCALCONTROL__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 3, this );
    POWERFAILUREDETECTION__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 3, this );
    TAUGHTINDEVICES__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 3, this );
    USERINTERFACEINDICATION__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 5, this );
    REPORTMEASUREMENT__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 12, this );
    RESETMEASUREMENT__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 5, this );
    OUTPUT_SWITCH = new Crestron.Logos.SplusObjects.DigitalInput( OUTPUT_SWITCH__DigitalInput__, this );
    m_DigitalInputList.Add( OUTPUT_SWITCH__DigitalInput__, OUTPUT_SWITCH );
    
    CONFIGURE_ACTUATOR = new Crestron.Logos.SplusObjects.DigitalInput( CONFIGURE_ACTUATOR__DigitalInput__, this );
    m_DigitalInputList.Add( CONFIGURE_ACTUATOR__DigitalInput__, CONFIGURE_ACTUATOR );
    
    LOCALCONTROL = new Crestron.Logos.SplusObjects.DigitalInput( LOCALCONTROL__DigitalInput__, this );
    m_DigitalInputList.Add( LOCALCONTROL__DigitalInput__, LOCALCONTROL );
    
    POWERFAILUREDETECTION = new Crestron.Logos.SplusObjects.DigitalInput( POWERFAILUREDETECTION__DigitalInput__, this );
    m_DigitalInputList.Add( POWERFAILUREDETECTION__DigitalInput__, POWERFAILUREDETECTION );
    
    TAUGHTINDEVICES = new Crestron.Logos.SplusObjects.DigitalInput( TAUGHTINDEVICES__DigitalInput__, this );
    m_DigitalInputList.Add( TAUGHTINDEVICES__DigitalInput__, TAUGHTINDEVICES );
    
    USERINTERFACEINDICATION_NIGHT = new Crestron.Logos.SplusObjects.DigitalInput( USERINTERFACEINDICATION_NIGHT__DigitalInput__, this );
    m_DigitalInputList.Add( USERINTERFACEINDICATION_NIGHT__DigitalInput__, USERINTERFACEINDICATION_NIGHT );
    
    REPORTMEASUREMENT = new Crestron.Logos.SplusObjects.DigitalInput( REPORTMEASUREMENT__DigitalInput__, this );
    m_DigitalInputList.Add( REPORTMEASUREMENT__DigitalInput__, REPORTMEASUREMENT );
    
    RESETMEASUREMENT = new Crestron.Logos.SplusObjects.DigitalInput( RESETMEASUREMENT__DigitalInput__, this );
    m_DigitalInputList.Add( RESETMEASUREMENT__DigitalInput__, RESETMEASUREMENT );
    
    OUTPUT_SWITCH_FB = new Crestron.Logos.SplusObjects.DigitalOutput( OUTPUT_SWITCH_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( OUTPUT_SWITCH_FB__DigitalOutput__, OUTPUT_SWITCH_FB );
    
    LOCALCONTROL_FB = new Crestron.Logos.SplusObjects.DigitalOutput( LOCALCONTROL_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( LOCALCONTROL_FB__DigitalOutput__, LOCALCONTROL_FB );
    
    POWERFAILUREDETECTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( POWERFAILUREDETECTED_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( POWERFAILUREDETECTED_FB__DigitalOutput__, POWERFAILUREDETECTED_FB );
    
    POWERFAILUREDETECTION_FB = new Crestron.Logos.SplusObjects.DigitalOutput( POWERFAILUREDETECTION_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( POWERFAILUREDETECTION_FB__DigitalOutput__, POWERFAILUREDETECTION_FB );
    
    QUERY = new Crestron.Logos.SplusObjects.AnalogInput( QUERY__AnalogSerialInput__, this );
    m_AnalogInputList.Add( QUERY__AnalogSerialInput__, QUERY );
    
    DEFAULTSTATE = new Crestron.Logos.SplusObjects.AnalogInput( DEFAULTSTATE__AnalogSerialInput__, this );
    m_AnalogInputList.Add( DEFAULTSTATE__AnalogSerialInput__, DEFAULTSTATE );
    
    ENERGYDELTA = new Crestron.Logos.SplusObjects.AnalogInput( ENERGYDELTA__AnalogSerialInput__, this );
    m_AnalogInputList.Add( ENERGYDELTA__AnalogSerialInput__, ENERGYDELTA );
    
    POWERDELTA = new Crestron.Logos.SplusObjects.AnalogInput( POWERDELTA__AnalogSerialInput__, this );
    m_AnalogInputList.Add( POWERDELTA__AnalogSerialInput__, POWERDELTA );
    
    MAXTIMEBETWEENREPORTS = new Crestron.Logos.SplusObjects.AnalogInput( MAXTIMEBETWEENREPORTS__AnalogSerialInput__, this );
    m_AnalogInputList.Add( MAXTIMEBETWEENREPORTS__AnalogSerialInput__, MAXTIMEBETWEENREPORTS );
    
    MINTIMEBETWEENREPORTS = new Crestron.Logos.SplusObjects.AnalogInput( MINTIMEBETWEENREPORTS__AnalogSerialInput__, this );
    m_AnalogInputList.Add( MINTIMEBETWEENREPORTS__AnalogSerialInput__, MINTIMEBETWEENREPORTS );
    
    ENERGY_FB = new Crestron.Logos.SplusObjects.AnalogOutput( ENERGY_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( ENERGY_FB__AnalogSerialOutput__, ENERGY_FB );
    
    POWER_FB = new Crestron.Logos.SplusObjects.AnalogOutput( POWER_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( POWER_FB__AnalogSerialOutput__, POWER_FB );
    
    ENERGYDELTA__DOLLAR__ = new Crestron.Logos.SplusObjects.StringInput( ENERGYDELTA__DOLLAR____AnalogSerialInput__, 15, this );
    m_StringInputList.Add( ENERGYDELTA__DOLLAR____AnalogSerialInput__, ENERGYDELTA__DOLLAR__ );
    
    POWERDELTA__DOLLAR__ = new Crestron.Logos.SplusObjects.StringInput( POWERDELTA__DOLLAR____AnalogSerialInput__, 15, this );
    m_StringInputList.Add( POWERDELTA__DOLLAR____AnalogSerialInput__, POWERDELTA__DOLLAR__ );
    
    // 1024 characters must hold all unprocessed reply text, including any partial line.
    DCGW_FB = new Crestron.Logos.SplusObjects.StringInput( DCGW_FB__AnalogSerialInput__, 1024, this );
    m_StringInputList.Add( DCGW_FB__AnalogSerialInput__, DCGW_FB );
    
    ENERGY_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( ENERGY_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( ENERGY_FB__DOLLAR____AnalogSerialOutput__, ENERGY_FB__DOLLAR__ );
    
    POWER_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( POWER_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( POWER_FB__DOLLAR____AnalogSerialOutput__, POWER_FB__DOLLAR__ );
    
    FRIENDLYID__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( FRIENDLYID__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( FRIENDLYID__DOLLAR____AnalogSerialOutput__, FRIENDLYID__DOLLAR__ );
    
    DEBUG__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( DEBUG__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( DEBUG__DOLLAR____AnalogSerialOutput__, DEBUG__DOLLAR__ );
    
    TO_DCGW = new Crestron.Logos.SplusObjects.StringOutput( TO_DCGW__AnalogSerialOutput__, this );
    m_StringOutputList.Add( TO_DCGW__AnalogSerialOutput__, TO_DCGW );
    
    DEVICEID = new StringParameter( DEVICEID__Parameter__, this );
    m_ParameterList.Add( DEVICEID__Parameter__, DEVICEID );
    
    
    // Every input uses change events except CONFIGURE_ACTUATOR, which reacts to a push only.
    OUTPUT_SWITCH.OnDigitalChange.Add( new InputChangeHandlerWrapper( OUTPUT_SWITCH_OnChange_0, false ) );
    QUERY.OnAnalogChange.Add( new InputChangeHandlerWrapper( QUERY_OnChange_1, false ) );
    DEFAULTSTATE.OnAnalogChange.Add( new InputChangeHandlerWrapper( DEFAULTSTATE_OnChange_2, false ) );
    LOCALCONTROL.OnDigitalChange.Add( new InputChangeHandlerWrapper( LOCALCONTROL_OnChange_3, false ) );
    POWERFAILUREDETECTION.OnDigitalChange.Add( new InputChangeHandlerWrapper( POWERFAILUREDETECTION_OnChange_4, false ) );
    TAUGHTINDEVICES.OnDigitalChange.Add( new InputChangeHandlerWrapper( TAUGHTINDEVICES_OnChange_5, false ) );
    USERINTERFACEINDICATION_NIGHT.OnDigitalChange.Add( new InputChangeHandlerWrapper( USERINTERFACEINDICATION_NIGHT_OnChange_6, false ) );
    CONFIGURE_ACTUATOR.OnDigitalPush.Add( new InputChangeHandlerWrapper( CONFIGURE_ACTUATOR_OnPush_7, false ) );
    REPORTMEASUREMENT.OnDigitalChange.Add( new InputChangeHandlerWrapper( REPORTMEASUREMENT_OnChange_8, false ) );
    RESETMEASUREMENT.OnDigitalChange.Add( new InputChangeHandlerWrapper( RESETMEASUREMENT_OnChange_9, false ) );
    ENERGYDELTA.OnAnalogChange.Add( new InputChangeHandlerWrapper( ENERGYDELTA_OnChange_10, false ) );
    POWERDELTA.OnAnalogChange.Add( new InputChangeHandlerWrapper( POWERDELTA_OnChange_11, false ) );
    // DCGW_FB is the only serial input with a handler and feeds the reply parser.
    DCGW_FB.OnSerialChange.Add( new InputChangeHandlerWrapper( DCGW_FB_OnChange_12, true ) );
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

/// <summary>
/// Creates the DCGWEN handler object.
/// </summary>
public override void LogosSimplSharpInitialize()
{
    DCGWEN = new DCGwEoIPProcessor.DCGWEncHandler();
    
    
}

/// <summary>
/// Passes the instance name, reference ID and encoding on to SplusObject.
/// </summary>
public UserModuleClass_DCGW_EO_IP_D2_01_0B_ELECTRONIC_SWITCHES_AND_DIMMERS_WITH_ENERGY_MEASUREMENT_AND_LOCAL_CONTROL_V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}


/// <summary>
/// Index constants per signal kind; digital inputs, digital outputs, analog/serial inputs and
/// analog/serial outputs each count from 0 separately, so one number appears in several kinds.
/// </summary>
const uint OUTPUT_SWITCH__DigitalInput__ = 0;
const uint OUTPUT_SWITCH_FB__DigitalOutput__ = 0;
const uint QUERY__AnalogSerialInput__ = 0;
const uint CONFIGURE_ACTUATOR__DigitalInput__ = 1;
const uint DEFAULTSTATE__AnalogSerialInput__ = 1;
const uint LOCALCONTROL__DigitalInput__ = 2;
const uint POWERFAILUREDETECTION__DigitalInput__ = 3;
const uint TAUGHTINDEVICES__DigitalInput__ = 4;
const uint USERINTERFACEINDICATION_NIGHT__DigitalInput__ = 5;
const uint LOCALCONTROL_FB__DigitalOutput__ = 1;
const uint POWERFAILUREDETECTED_FB__DigitalOutput__ = 2;
const uint POWERFAILUREDETECTION_FB__DigitalOutput__ = 3;
const uint ENERGYDELTA__AnalogSerialInput__ = 2;
const uint POWERDELTA__AnalogSerialInput__ = 3;
const uint ENERGY_FB__AnalogSerialOutput__ = 0;
const uint POWER_FB__AnalogSerialOutput__ = 1;
const uint ENERGYDELTA__DOLLAR____AnalogSerialInput__ = 4;
const uint POWERDELTA__DOLLAR____AnalogSerialInput__ = 5;
const uint ENERGY_FB__DOLLAR____AnalogSerialOutput__ = 2;
const uint POWER_FB__DOLLAR____AnalogSerialOutput__ = 3;
const uint MAXTIMEBETWEENREPORTS__AnalogSerialInput__ = 6;
const uint MINTIMEBETWEENREPORTS__AnalogSerialInput__ = 7;
const uint REPORTMEASUREMENT__DigitalInput__ = 6;
const uint RESETMEASUREMENT__DigitalInput__ = 7;
const uint DCGW_FB__AnalogSerialInput__ = 8;
const uint FRIENDLYID__DOLLAR____AnalogSerialOutput__ = 4;
const uint DEBUG__DOLLAR____AnalogSerialOutput__ = 5;
const uint TO_DCGW__AnalogSerialOutput__ = 6;
const uint DEVICEID__Parameter__ = 10;

/// <summary>
/// Returns 1 for a null reference and 0 otherwise.
/// </summary>
public int IsNull( object obj ){ if( obj == null ) return 1; return 0; }


/// <summary>
/// Wraps CEvent so that Reset, Set and Wait return 1 or 0 instead of bool.
/// </summary>
public class __CEvent__ : CEvent
{
    public __CEvent__() {}
    public void Close() { base.Close(); }
    public int Reset() { if( base.Reset() ) return 1; return 0; }
    public int Set() { if( base.Set() ) return 1; return 0; }
    public int Wait( int timeOutInMs ) { if( base.Wait( timeOutInMs ) ) return 1; return 0;}
}

/// <summary>
/// Wraps CMutex so that WaitForMutex returns 1 or 0 instead of bool.
/// </summary>
public class __CMutex__ : CMutex
{
    public __CMutex__() {}
    public void Close() { base.Close(); }
    public void ReleaseMutex() { base.ReleaseMutex(); }
    public int WaitForMutex() { if( base.WaitForMutex() ) return 1; return 0;}
}

}
}
