/*
 * Connects S+ signals to one gateway device over a plain text protocol. When an input changes, its
 * value is written as "key=value;" pairs into a line of the form "send;deviceId=...;...\r\n" on
 * TO_DCGW. Text arriving on DCGW_FB is split at carriage returns, each line is searched for known
 * keys, and the values found drive the digital, analog and string feedback outputs. Digital inputs
 * and enumerated analog inputs are first turned into words such as "on" or "auto", held in string
 * fields, and SENDCOMMAND sends those words together with the raw analog values. Incoming text is
 * parsed only while SERIALACCEPTED is 1; FunctionMain clears that flag and _ONEVENTCHECK sets or
 * clears it from an external event's EventID text.
 */
using System;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using DCGwEoIPProcessor;
using Crestron.Logos.SplusLibrary;

namespace UserModule_DCGW_EO_IP_A5_38_08_CMD_0X02_DIMMING_V1_2
{
    /// <summary>
    /// One S+ module instance. Every handler below reads and writes the same instance fields, so
    /// the word strings cached by one change handler are exactly what the next SENDCOMMAND call
    /// puts on TO_DCGW. The parsing helpers also write shared fields (INEGATIVE and the extract
    /// flags), so their results must be read right after the call that set them.
    /// </summary>
    public class UserModuleClass_DCGW_EO_IP_A5_38_08_CMD_0X02_DIMMING_V1_2 : SplusObject
    {
        /// <summary>
        /// Static, so this single lock is shared by every instance of the class in the program.
        /// FunctionMain holds it only while adding _ONEVENTCHECK to PushEvents.onEventCheck.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        /// <summary>
        /// Signal indices. Each kind of signal has its own numbering. Analog and string inputs
        /// share the AnalogSerialInput range: analog inputs use 0 to 9 and DCGW_FB uses 10. Analog
        /// and string outputs share the AnalogSerialOutput range, for example S_TIME_FB is 0 and
        /// its text twin is 1. A new signal needs an index that is unused within its range.
        /// </summary>
        const uint S_LOCKED__DigitalInput__ = 0;
        const uint S_SWITCH__DigitalInput__ = 1;
        const uint S_SWITCHTYPE__DigitalInput__ = 2;
        const uint S_TIME__AnalogSerialInput__ = 0;
        const uint S_LOCKED_FB__DigitalOutput__ = 0;
        const uint S_SWITCH_FB__DigitalOutput__ = 1;
        const uint S_SWITCHTYPE_FB__DigitalOutput__ = 2;
        const uint S_TIME_FB__AnalogSerialOutput__ = 0;
        const uint S_TIME_FB__DOLLAR____AnalogSerialOutput__ = 1;
        const uint D_STOREFINALVALUE__DigitalInput__ = 3;
        const uint D_SWITCH__DigitalInput__ = 4;
        const uint D_DIMVALUE__AnalogSerialInput__ = 1;
        const uint D_RAMPINGTIME__AnalogSerialInput__ = 2;
        const uint D_STOREFINALVALUE_FB__DigitalOutput__ = 3;
        const uint D_SWITCH_FB__DigitalOutput__ = 4;
        const uint D_DIMVALUE_FB__AnalogSerialOutput__ = 2;
        const uint D_RAMPINGTIME_FB__AnalogSerialOutput__ = 3;
        const uint D_DIMVALUE_FB__DOLLAR____AnalogSerialOutput__ = 4;
        const uint D_RAMPINGTIME_FB__DOLLAR____AnalogSerialOutput__ = 5;
        const uint SETPOINTSHIFT__AnalogSerialInput__ = 3;
        const uint BASICSETPOINT__AnalogSerialInput__ = 4;
        const uint SETPOINTSHIFT_FB__AnalogSerialOutput__ = 6;
        const uint BASICSETPOINT_FB__AnalogSerialOutput__ = 7;
        const uint SETPOINTSHIFT_FB__DOLLAR____AnalogSerialOutput__ = 8;
        const uint BASICSETPOINT_FB__DOLLAR____AnalogSerialOutput__ = 9;
        const uint CONFIGURE_ACTUATOR__DigitalInput__ = 5;
        const uint ENERGYHOLDOFF__DigitalInput__ = 6;
        const uint CONTROL__AnalogSerialInput__ = 5;
        const uint CONTROLVARIABLE__AnalogSerialInput__ = 6;
        const uint MODE__AnalogSerialInput__ = 7;
        const uint OCCUPANCY__AnalogSerialInput__ = 8;
        const uint ENERGYHOLDOFF_FB__DigitalOutput__ = 5;
        const uint CONTROL_FB__AnalogSerialOutput__ = 10;
        const uint CONTROLVARIABLE_FB__AnalogSerialOutput__ = 11;
        const uint MODE_FB__AnalogSerialOutput__ = 12;
        const uint OCCUPANCY_FB__AnalogSerialOutput__ = 13;
        const uint CONTROL_FB__DOLLAR____AnalogSerialOutput__ = 14;
        const uint CONTROLVARIABLE_FB__DOLLAR____AnalogSerialOutput__ = 15;
        const uint MODE_FB__DOLLAR____AnalogSerialOutput__ = 16;
        const uint OCCUPANCY_FB__DOLLAR____AnalogSerialOutput__ = 17;
        const uint FANSPEED__AnalogSerialInput__ = 9;
        const uint FANSPEED_FB__AnalogSerialOutput__ = 18;
        const uint FANSPEED_FB__DOLLAR____AnalogSerialOutput__ = 19;
        const uint FRIENDLYID__DOLLAR____AnalogSerialOutput__ = 20;
        const uint DEBUG__DOLLAR____AnalogSerialOutput__ = 21;
        const uint TO_DCGW__AnalogSerialOutput__ = 22;
        const uint DCGW_FB__AnalogSerialInput__ = 10;
        const uint DEVICEID__Parameter__ = 10;
        
        /// <summary>
        /// Signal objects, created and registered in LogosSplusInitialize. Each _FB output mirrors
        /// a value parsed from DCGW_FB. Each _FB__DOLLAR__ output carries the same value as the raw
        /// text that was received.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput S_LOCKED;
        Crestron.Logos.SplusObjects.DigitalInput S_SWITCH;
        Crestron.Logos.SplusObjects.DigitalInput S_SWITCHTYPE;
        Crestron.Logos.SplusObjects.AnalogInput S_TIME;
        Crestron.Logos.SplusObjects.DigitalOutput S_LOCKED_FB;
        Crestron.Logos.SplusObjects.DigitalOutput S_SWITCH_FB;
        Crestron.Logos.SplusObjects.DigitalOutput S_SWITCHTYPE_FB;
        Crestron.Logos.SplusObjects.AnalogOutput S_TIME_FB;
        Crestron.Logos.SplusObjects.StringOutput S_TIME_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.DigitalInput D_STOREFINALVALUE;
        Crestron.Logos.SplusObjects.DigitalInput D_SWITCH;
        Crestron.Logos.SplusObjects.AnalogInput D_DIMVALUE;
        Crestron.Logos.SplusObjects.AnalogInput D_RAMPINGTIME;
        Crestron.Logos.SplusObjects.DigitalOutput D_STOREFINALVALUE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput D_SWITCH_FB;
        Crestron.Logos.SplusObjects.AnalogOutput D_DIMVALUE_FB;
        Crestron.Logos.SplusObjects.AnalogOutput D_RAMPINGTIME_FB;
        Crestron.Logos.SplusObjects.StringOutput D_DIMVALUE_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput D_RAMPINGTIME_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.AnalogInput SETPOINTSHIFT;
        Crestron.Logos.SplusObjects.AnalogInput BASICSETPOINT;
        Crestron.Logos.SplusObjects.AnalogOutput SETPOINTSHIFT_FB;
        Crestron.Logos.SplusObjects.AnalogOutput BASICSETPOINT_FB;
        Crestron.Logos.SplusObjects.StringOutput SETPOINTSHIFT_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput BASICSETPOINT_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.DigitalInput CONFIGURE_ACTUATOR;
        Crestron.Logos.SplusObjects.DigitalInput ENERGYHOLDOFF;
        Crestron.Logos.SplusObjects.AnalogInput CONTROL;
        Crestron.Logos.SplusObjects.AnalogInput CONTROLVARIABLE;
        Crestron.Logos.SplusObjects.AnalogInput MODE;
        Crestron.Logos.SplusObjects.AnalogInput OCCUPANCY;
        Crestron.Logos.SplusObjects.DigitalOutput ENERGYHOLDOFF_FB;
        Crestron.Logos.SplusObjects.AnalogOutput CONTROL_FB;
        Crestron.Logos.SplusObjects.AnalogOutput CONTROLVARIABLE_FB;
        Crestron.Logos.SplusObjects.AnalogOutput MODE_FB;
        Crestron.Logos.SplusObjects.AnalogOutput OCCUPANCY_FB;
        Crestron.Logos.SplusObjects.StringOutput CONTROL_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput CONTROLVARIABLE_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput MODE_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput OCCUPANCY_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.AnalogInput FANSPEED;
        Crestron.Logos.SplusObjects.AnalogOutput FANSPEED_FB;
        Crestron.Logos.SplusObjects.StringOutput FANSPEED_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput FRIENDLYID__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput DEBUG__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput TO_DCGW;
        Crestron.Logos.SplusObjects.StringInput DCGW_FB;
        Crestron.Logos.SplusObjects.StringParameter DEVICEID;
        DCGwEoIPProcessor.DCGWEncHandler DCGWEN;
        /// <summary>
        /// Gate for DCGW_FB parsing: while 0, DCGW_FB_OnChange_7 reads nothing, and buffered text
        /// stays in DCGW_FB. FunctionMain sets it to 0; _ONEVENTCHECK sets it to 1 on "licenced"
        /// and back to 0 on "demo".
        /// </summary>
        ushort SERIALACCEPTED = 0;
        ushort IVALUE = 0;
        /// <summary>
        /// Sign flag written by VALUE_TRUNCANDROUND and read by the setpoint branches of
        /// DCGW_FB_OnChange_7 right after that call. Any other VALUE_TRUNCANDROUND call in between
        /// would overwrite it.
        /// </summary>
        ushort INEGATIVE = 0;
        /// <summary>
        /// Reset to 0 at the start of each STRINGEXTRACTORDELIMITER call. It is set to 1 when the
        /// extracted value contains "/"; MEANINGAVAILABLE is set to 1 when the value contains "(".
        /// </summary>
        ushort VALUEKEYAVAILABLE = 0;
        ushort MEANINGAVAILABLE = 0;
        /// <summary>
        /// Hold the text after "/" and between "(" and ")" from the most recent
        /// STRINGEXTRACTORDELIMITER call. Their capacities are 30 and 50 characters, set in
        /// LogosSplusInitialize.
        /// </summary>
        CrestronString VALUEKEYEXTRACT;
        CrestronString MEANINGEXTRACT;
        ushort KEYX01VALUE = 0;
        ushort KEYX02VALUE = 0;
        ushort KEYX03VALUE = 0;
        ushort KEYX04VALUE = 0;
        /// <summary>
        /// Word forms of the inputs that SENDCOMMAND sends, such as "true", "delay" or
        /// "unoccupied". Each capacity in LogosSplusInitialize equals its longest word, for example
        /// 10 for "unoccupied" and 8 for "override", so a longer word needs a larger capacity.
        /// </summary>
        CrestronString S_LOCKED__DOLLAR__;
        CrestronString S_SWITCH__DOLLAR__;
        CrestronString S_SWITCHTYPE__DOLLAR__;
        CrestronString D_STOREFINALVALUE__DOLLAR__;
        CrestronString D_SWITCH__DOLLAR__;
        CrestronString CONTROL__DOLLAR__;
        CrestronString ENERGYHOLDOFF__DOLLAR__;
        CrestronString MODE__DOLLAR__;
        CrestronString OCCUPANCY__DOLLAR__;
        CrestronString FANSPEED__DOLLAR__;
        /// <summary>
        /// Holder for persistent values. Its class declares no fields, so nothing is kept across
        /// restarts.
        /// </summary>
        SplusNVRAM _SplusNVRAM = null;
        
        private CrestronString STRINGEXTRACTOR (  SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , ushort LENGTH ) 
            { 
            CrestronString STRINGCOMPARECTL;
            STRINGCOMPARECTL  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            ushort STARTPOSITION = 0;
            
            
            __context__.SourceCodeLine = 198;
            STARTPOSITION = (ushort) ( Functions.Find( SEARCHSTR , SOURCESTR ) ) ; 
            __context__.SourceCodeLine = 199;
            STRINGCOMPARECTL  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( (STARTPOSITION + Functions.Length( SEARCHSTR )) ) ,  (int) ( LENGTH ) )  ) ; 
            __context__.SourceCodeLine = 201;
            return ( STRINGCOMPARECTL ) ; 
            
            }
            
        /// <summary>
        /// Returns the text of SOURCESTR before the first DELIMITER, at most 30 characters.
        /// Example: for "21.5/x" with "/", Find returns 5, ENDPOSITION is 4, and Mid from position
        /// 1 for 4 characters gives "21.5". STRINGEXTRACTORDELIMITER calls it only after checking
        /// that the delimiter is present.
        /// </summary>
        private CrestronString STRINGEXTRACTORTODELIMITER (  SplusExecutionContext __context__, CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString STRINGCOMPARECTL;
            STRINGCOMPARECTL  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            ushort ENDPOSITION = 0;
            
            
            __context__.SourceCodeLine = 209;
            ENDPOSITION = (ushort) ((Functions.Find( DELIMITER,SOURCESTR ) - 1));
            __context__.SourceCodeLine = 210;
            STRINGCOMPARECTL  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( 1 ) ,  (int) ( ENDPOSITION ) )  ) ; 
            __context__.SourceCodeLine = 212;
            return ( STRINGCOMPARECTL ) ; 
            
            }
            
        /// <summary>
        /// Returns the text between the first SEARCHSTR and the next DELIMITER after it. Example:
        /// source "send;dimValue=50;" with key "dimValue=" and ";": Find gives 6, plus 9 is 15. The
        /// next ";" from 15 is at 17, so the length is 2 and Mid returns "50". Callers check that
        /// the key is present before calling.
        /// </summary>
        private CrestronString STRINGEXTRACTORDELIMITER_1 (  SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString STRINGCOMPARECTL;
            STRINGCOMPARECTL  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            ushort STARTPOSITION = 0;
            ushort ENDPOSITION = 0;
            ushort CPLENGTH = 0;
            
            
            __context__.SourceCodeLine = 219;
            STARTPOSITION = (ushort) (0);
            __context__.SourceCodeLine = 220;
            ENDPOSITION = (ushort) (0);
            __context__.SourceCodeLine = 222;
            // Find is 1-based, so adding the key length points at the first character after "=".
            STARTPOSITION = (ushort) ((Functions.Find( SEARCHSTR,SOURCESTR ) + Functions.Length( SEARCHSTR )));
            __context__.SourceCodeLine = 223;
            // The search starts at STARTPOSITION so that delimiters earlier in the line are
            // skipped. In the example above, the ";" at position 5 lies before the key and would
            // give a wrong length.
            ENDPOSITION = (ushort) (Functions.Find( DELIMITER,SOURCESTR , (int) ( STARTPOSITION ) ));
            __context__.SourceCodeLine = 224;
            // The delimiter itself is not included, because ENDPOSITION points at it and the slice
            // stops one character short.
            CPLENGTH = (ushort) ((ENDPOSITION - STARTPOSITION));
            __context__.SourceCodeLine = 225;
            STRINGCOMPARECTL  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( STARTPOSITION ) ,  (int) ( CPLENGTH ) )  ) ; 
            __context__.SourceCodeLine = 227;
            return ( STRINGCOMPARECTL ) ; 
            
            }
            
        /// <summary>
        /// Extracts the value of key SEARCHSTR from SOURCESTR, ended by DELIMITER, then splits off
        /// any "/" or "(" suffix. Only the part before the suffix is returned; the suffix parts go
        /// into VALUEKEYEXTRACT and MEANINGEXTRACT. Example: a value "21.5/x" returns "21.5" and
        /// sets VALUEKEYAVAILABLE to 1. Every feedback branch in DCGW_FB_OnChange_7 except
        /// friendlyId goes through this method.
        /// </summary>
        private CrestronString STRINGEXTRACTORDELIMITER (  SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString STRINGCOMPARECTL;
            CrestronString STRINGARRAY;
            STRINGCOMPARECTL  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            STRINGARRAY  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 60, this );
            
            
            __context__.SourceCodeLine = 233;
            // Clears the shared extract fields and flags, so after each call they describe only
            // this call's value and never a previous key's value.
            VALUEKEYEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 234;
            MEANINGEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 235;
            VALUEKEYAVAILABLE = (ushort) (0);
            __context__.SourceCodeLine = 236;
            MEANINGAVAILABLE = (ushort) (0);
            
            __context__.SourceCodeLine = 238;
            // Raw value text for the key, up to 60 characters before splitting. The split parts
            // are then stored in 30-character strings.
            STRINGARRAY  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , SEARCHSTR, SOURCESTR, DELIMITER)  ) ; 
            
            __context__.SourceCodeLine = 240;
            // Only values containing "/" or "(" are split; anything else falls through to the
            // final else branch and is returned whole.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" ,STRINGARRAY ) > 0) ))|| Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" ,STRINGARRAY ) > 0) ))) )  ) ) 
                { 
                __context__.SourceCodeLine = 242;
                // "/" without "(": the part before "/" is returned, and VALUEKEYEXTRACT takes the
                // text after "/".
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" ,STRINGARRAY ) > 0) ))&& Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" ,STRINGARRAY ) == 0) ))) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 244;
                    VALUEKEYAVAILABLE = (ushort) (1);
                    __context__.SourceCodeLine = 245;
                    MEANINGAVAILABLE = (ushort) (0);
                    __context__.SourceCodeLine = 246;
                    STRINGCOMPARECTL  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , STRINGARRAY, ( CrestronString )"/")  ) ; 
                    __context__.SourceCodeLine = 247;
                    VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , ( CrestronString )"/", STRINGARRAY, DELIMITER)  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 249;
                    // "(" without "/": the part before "(" is returned. MEANINGEXTRACT takes the
                    // text between "(" and ")"; for example "3(abc)" returns "3" and stores "abc".
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" ,STRINGARRAY ) == 0) ))&& Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" ,STRINGARRAY ) > 0) ))) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 251;
                        VALUEKEYAVAILABLE = (ushort) (0);
                        __context__.SourceCodeLine = 252;
                        MEANINGAVAILABLE = (ushort) (1);
                        __context__.SourceCodeLine = 253;
                        STRINGCOMPARECTL  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , STRINGARRAY, ( CrestronString )"(")  ) ; 
                        __context__.SourceCodeLine = 254;
                        MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , ( CrestronString )"(", STRINGARRAY, ( CrestronString )")")  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 256;
                        // Both markers present, in the form value/key(meaning). The value comes
                        // before "/", VALUEKEYEXTRACT is the text from "/" up to "(", and
                        // MEANINGEXTRACT is the text inside the parentheses. Example: "1/2(abc)"
                        // returns "1" and stores "2" and "abc".
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" ,STRINGARRAY ) > 0) ))&& Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" ,STRINGARRAY ) > 0) ))) )  ) ) 
                            { 
                            __context__.SourceCodeLine = 258;
                            VALUEKEYAVAILABLE = (ushort) (1);
                            __context__.SourceCodeLine = 259;
                            MEANINGAVAILABLE = (ushort) (1);
                            __context__.SourceCodeLine = 260;
                            STRINGCOMPARECTL  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , STRINGARRAY, ( CrestronString )"/")  ) ; 
                            __context__.SourceCodeLine = 261;
                            VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , ( CrestronString )"/", STRINGARRAY, ( CrestronString )"(")  ) ; 
                            __context__.SourceCodeLine = 262;
                            MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , ( CrestronString )"(", STRINGARRAY, ( CrestronString )")")  ) ; 
                            }
                            
                        }
                    
                    }
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 267;
                // No marker found, so the whole extracted value, for example "on" or "50", is
                // returned unchanged.
                STRINGCOMPARECTL  .UpdateValue ( STRINGARRAY  ) ; 
                }
            
            __context__.SourceCodeLine = 270;
            return ( STRINGCOMPARECTL ) ; 
            
            }
            
        /// <summary>
        /// Turns decimal text into a whole number. With DECIMAL 0 it returns the integer part, with
        /// 1 it returns tenths, and any other DECIMAL returns 0. Example: "21.56" with DECIMAL 1
        /// gives an integer part of 21 and fraction "56". One rounding pass sees 6 &gt; 4, so "5"
        /// becomes 6, and the result is 21*10+6 = 216. "21.96" carries to a fraction of 10, giving
        /// 220. With DECIMAL 0, "21.56" gives 21, truncated rather than rounded. The sign is
        /// reported separately through INEGATIVE.
        /// </summary>
        private ushort VALUE_TRUNCANDROUND (  SplusExecutionContext __context__, CrestronString TEMPERATUR_FLOAT , ushort DECIMAL ) 
            { 
            CrestronString CUTSTR;
            CrestronString CUTFRACTIONAL;
            CUTSTR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
            CUTFRACTIONAL  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 20, this );
            
            short STRINGBUFFER = 0;
            short BUFFERFRACTIONAL = 0;
            short ROUNDCOUNT = 0;
            short RETURNED = 0;
            
            
            __context__.SourceCodeLine = 279;
            // Any "-" anywhere in the text sets the flag. Find returns a position, so any nonzero
            // result counts as true.
            if ( Functions.TestForTrue  ( ( Functions.Find( "-" ,TEMPERATUR_FLOAT ))  ) ) 
                {
                __context__.SourceCodeLine = 280;
                INEGATIVE = (ushort) (1);
                }
            
            else 
                {
                __context__.SourceCodeLine = 281;
                INEGATIVE = (ushort) (0);
                }
            
            __context__.SourceCodeLine = 283;
            if ( Functions.TestForTrue  ( ( Functions.Find( "." ,TEMPERATUR_FLOAT ))  ) ) 
                {
                __context__.SourceCodeLine = 286;
                // Integer part: everything left of the first ".", for example "21" from "21.56".
                CUTSTR  .UpdateValue ( Functions.Left ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Find( "." ,TEMPERATUR_FLOAT ) - 1) ) )  ) ; 
                __context__.SourceCodeLine = 287;
                STRINGBUFFER = (short) (Functions.Atoi( CUTSTR ));
                __context__.SourceCodeLine = 288;
                BUFFERFRACTIONAL = (short) (0);
                __context__.SourceCodeLine = 290;
                // Fraction digits after the ".": length minus the dot's position, for example 5-3
                // = 2 digits, "56".
                CUTFRACTIONAL  .UpdateValue ( Functions.Right ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Length( TEMPERATUR_FLOAT ) - Functions.Find( ".", TEMPERATUR_FLOAT)) ) )  ) ; 
                __context__.SourceCodeLine = 291;
                // Each loop pass removes one trailing digit, so the passes run until only one
                // fraction digit is left. A single digit such as "5" from "21.5" gets no passes
                // and is used as is.
                ROUNDCOUNT = (short) ( (Functions.Length( CUTFRACTIONAL ) - 1) ) ; 
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt (ROUNDCOUNT > 0))  ) ) 
                    { 
                    ROUNDCOUNT = (short) ( (ROUNDCOUNT - 1) ) ; 
                    __context__.SourceCodeLine = 293;
                    // Takes the last digit, drops it from the string, and adds 1 to the remaining
                    // number when that digit is 5 or more (half rounds up). The result is written
                    // back as text for the next pass.
                    BUFFERFRACTIONAL = (short) (Functions.Atoi( Functions.Right ( CUTFRACTIONAL, 1 ) ));
                    __context__.SourceCodeLine = 294;
                    Functions.ResizeString( ref CUTFRACTIONAL, (int) ( (Functions.Length( CUTFRACTIONAL ) - 1) ) ) ;
                    __context__.SourceCodeLine = 295;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (BUFFERFRACTIONAL > 4))  ) ) 
                        {
                        __context__.SourceCodeLine = 296;
                        BUFFERFRACTIONAL = (short) ((Functions.Atoi( CUTFRACTIONAL ) + 1));
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 297;
                        BUFFERFRACTIONAL = (short) (Functions.Atoi( CUTFRACTIONAL ));
                        }
                    
                    __context__.SourceCodeLine = 298;
                    CUTFRACTIONAL  .UpdateValue ( Functions.ItoA (  (int) ( BUFFERFRACTIONAL ) )  ) ; 
                    __context__.SourceCodeLine = 291;
                    } 
                
                __context__.SourceCodeLine = 300;
                // The single remaining fraction digit, or 10 after a carry from 9. This is the
                // value added to integer*10 when DECIMAL is 1.
                BUFFERFRACTIONAL = (short) (Functions.Atoi( CUTFRACTIONAL ));
                } 
            
            else 
                {
                __context__.SourceCodeLine = 304;
                // No decimal point: the whole text is converted, and the fraction stays 0. For
                // example, "50" gives 50 with DECIMAL 0 and 500 with DECIMAL 1.
                STRINGBUFFER = (short) (Functions.Atoi( TEMPERATUR_FLOAT ));
                }
            
            __context__.SourceCodeLine = 307;
            int DECIMALSWITCH = (int)DECIMAL;
            // DECIMAL 0 ignores the fraction completely, so 21.56 gives 21.
            if ( Functions.TestForTrue  ( ( DECIMALSWITCH == 0 )  ) ) 
                {
                __context__.SourceCodeLine = 311;
                RETURNED = (short) (STRINGBUFFER);
                }
            
            else if ( Functions.TestForTrue  ( ( DECIMALSWITCH == 1 )  ) ) 
                {
                __context__.SourceCodeLine = 315;
                // Tenths: "2.5" gives 2*10+5 = 25.
                RETURNED = (short) (((STRINGBUFFER * 10) + BUFFERFRACTIONAL));
                }
            
            __context__.SourceCodeLine = 319;
            // The signed 16-bit result is returned as its unsigned bit pattern. Callers that
            // handle signs use INEGATIVE instead.
            return (ushort)( RETURNED ) ;
            
            }
            
        /// <summary>
        /// Writes one protocol line for DEVICEID onto TO_DCGW. CMD selects the set of keys: 1 for
        /// the switch-time group, 2 for dimming, 31 and 32 for one setpoint each, 4 for the
        /// actuator group and 5 for fan speed. Any other CMD value sends nothing. Word values come
        /// from the cached __DOLLAR__ strings; numbers are read straight from the analog inputs at
        /// call time.
        /// </summary>
        private void SENDCOMMAND (  SplusExecutionContext __context__, ushort CMD ) 
            { 
            
            __context__.SourceCodeLine = 325;
            int CMDSWITCH = (int)CMD;
            if ( Functions.TestForTrue  ( ( CMDSWITCH == 1 )  ) ) 
                {
                __context__.SourceCodeLine = 328;
                // Example output:
                // "send;deviceId=<id>;locked=false;switch=on;switchType=duration;time=30;\r\n".
                // Time is printed as an unsigned number.
                MakeString ( ( CrestronString )TO_DCGW , "send;deviceId={0};{1}{2};{3}{4};{5}{6};{7}{8:d};\r\n", DEVICEID , "locked=" , S_LOCKED__DOLLAR__ , "switch=" , S_SWITCH__DOLLAR__ , "switchType=" , S_SWITCHTYPE__DOLLAR__ , "time=" , S_TIME  .UshortValue ) ; 
                }
            
            else if ( Functions.TestForTrue  ( ( CMDSWITCH == 2 )  ) ) 
                {
                __context__.SourceCodeLine = 330;
                // Example output:
                // "send;deviceId=<id>;dimValue=50;rampingTime=3;storeFinalValue=false;switch=on;\r\n".
                MakeString ( ( CrestronString )TO_DCGW , "send;deviceId={0};{1}{2:d};{3}{4:d};{5}{6};{7}{8};\r\n", DEVICEID , "dimValue=" , D_DIMVALUE  .UshortValue , "rampingTime=" , D_RAMPINGTIME  .UshortValue , "storeFinalValue=" , D_STOREFINALVALUE__DOLLAR__ , "switch=" , D_SWITCH__DOLLAR__ ) ; 
                }
            
            else if ( Functions.TestForTrue  ( ( CMDSWITCH == 31 )  ) ) 
                {
                __context__.SourceCodeLine = 332;
                // The cast to short makes the unsigned analog value print as signed. For example,
                // 65521 prints as -15, which matches how DCGW_FB_OnChange_7 encodes negative
                // feedback.
                MakeString ( ( CrestronString )TO_DCGW , "send;deviceId={0};{1}{2:d};\r\n", DEVICEID , "setpointShift=" , (short) SETPOINTSHIFT  .UshortValue ) ; 
                }
            
            else if ( Functions.TestForTrue  ( ( CMDSWITCH == 32 )  ) ) 
                {
                __context__.SourceCodeLine = 334;
                MakeString ( ( CrestronString )TO_DCGW , "send;deviceId={0};{1}{2:d};\r\n", DEVICEID , "basicSetpoint=" , (short) BASICSETPOINT  .UshortValue ) ; 
                }
            
            else if ( Functions.TestForTrue  ( ( CMDSWITCH == 4 )  ) ) 
                {
                __context__.SourceCodeLine = 336;
                // Sends all five actuator keys at once. controlVariable is read from its analog
                // input, and the others come from the strings that CONTROL_OnChange_4 fills.
                MakeString ( ( CrestronString )TO_DCGW , "send;deviceId={0};{1}{2};{3}{4:d};{5}{6};{7}{8};{9}{10};\r\n", DEVICEID , "control=" , CONTROL__DOLLAR__ , "controlVariable=" , CONTROLVARIABLE  .UshortValue , "energyHoldOff=" , ENERGYHOLDOFF__DOLLAR__ , "mode=" , MODE__DOLLAR__ , "occupancy=" , OCCUPANCY__DOLLAR__ ) ; 
                }
            
            else if ( Functions.TestForTrue  ( ( CMDSWITCH == 5 )  ) ) 
                {
                __context__.SourceCodeLine = 338;
                // fanSpeed carries the word cached by FANSPEED_OnChange_6, for example "speed2".
                MakeString ( ( CrestronString )TO_DCGW , "send;deviceId={0};{1}{2};\r\n", DEVICEID , "fanSpeed=" , FANSPEED__DOLLAR__ ) ; 
                }
            
            }
            
        /// <summary>
        /// Shared change handler for S_LOCKED, S_SWITCHTYPE, S_SWITCH and S_TIME. Whichever of them
        /// changes, all three word strings are rebuilt from the current inputs and the full command
        /// 1 line is sent. A time change therefore also resends the current lock, switch and type.
        /// </summary>
        object S_LOCKED_OnChange_0 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 351;
                // A digital input is always 0 or 1, so exactly one of each pair of tests writes
                // its string.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( S_LOCKED  .Value == 1 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 351;
                    S_LOCKED__DOLLAR__  .UpdateValue ( "true"  ) ; 
                    }
                
                __context__.SourceCodeLine = 352;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( S_LOCKED  .Value == 0 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 352;
                    S_LOCKED__DOLLAR__  .UpdateValue ( "false"  ) ; 
                    }
                
                __context__.SourceCodeLine = 354;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( S_SWITCHTYPE  .Value == 1 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 354;
                    S_SWITCHTYPE__DOLLAR__  .UpdateValue ( "delay"  ) ; 
                    }
                
                __context__.SourceCodeLine = 355;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( S_SWITCHTYPE  .Value == 0 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 355;
                    S_SWITCHTYPE__DOLLAR__  .UpdateValue ( "duration"  ) ; 
                    }
                
                __context__.SourceCodeLine = 357;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( S_SWITCH  .Value == 1 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 357;
                    S_SWITCH__DOLLAR__  .UpdateValue ( "on"  ) ; 
                    }
                
                __context__.SourceCodeLine = 358;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( S_SWITCH  .Value == 0 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 358;
                    S_SWITCH__DOLLAR__  .UpdateValue ( "off"  ) ; 
                    }
                
                __context__.SourceCodeLine = 359;
                // Sent only after all three strings are refreshed, so the line reflects the inputs
                // as they are now.
                SENDCOMMAND (  __context__ , (ushort)( 1 )) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Shared handler for the four dimming inputs. It refreshes the switch and storeFinalValue
        /// words, then sends command 2. dimValue and rampingTime are read as numbers inside
        /// SENDCOMMAND.
        /// </summary>
        object D_DIMVALUE_OnChange_1 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 367;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( D_SWITCH  .Value == 1 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 367;
                    D_SWITCH__DOLLAR__  .UpdateValue ( "on"  ) ; 
                    }
                
                __context__.SourceCodeLine = 368;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( D_SWITCH  .Value == 0 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 368;
                    D_SWITCH__DOLLAR__  .UpdateValue ( "off"  ) ; 
                    }
                
                __context__.SourceCodeLine = 370;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( D_STOREFINALVALUE  .Value == 1 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 370;
                    D_STOREFINALVALUE__DOLLAR__  .UpdateValue ( "true"  ) ; 
                    }
                
                __context__.SourceCodeLine = 371;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( D_STOREFINALVALUE  .Value == 0 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 371;
                    D_STOREFINALVALUE__DOLLAR__  .UpdateValue ( "false"  ) ; 
                    }
                
                __context__.SourceCodeLine = 373;
                SENDCOMMAND (  __context__ , (ushort)( 2 )) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Any change of the setpoint shift input sends its value at once as a signed number
        /// (command 31).
        /// </summary>
        object SETPOINTSHIFT_OnChange_2 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 380;
                SENDCOMMAND (  __context__ , (ushort)( 31 )) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Any change of the basic setpoint input sends its value at once as a signed number
        /// (command 32).
        /// </summary>
        object BASICSETPOINT_OnChange_3 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 385;
                SENDCOMMAND (  __context__ , (ushort)( 32 )) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Shared handler for CONTROL, CONTROLVARIABLE, ENERGYHOLDOFF, MODE and OCCUPANCY. It only
        /// updates the cached words and sends nothing. The actuator line goes out as command 4 on a
        /// CONFIGURE_ACTUATOR push, which sends whatever was cached last.
        /// </summary>
        object CONTROL_OnChange_4 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 392;
                // Mapping: 1 is "auto" and 2 is "override". Any other value leaves the previous
                // word in place, or the empty string if none was ever set.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( CONTROL  .UshortValue == 1 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 392;
                    CONTROL__DOLLAR__  .UpdateValue ( "auto"  ) ; 
                    }
                
                __context__.SourceCodeLine = 393;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( CONTROL  .UshortValue == 2 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 393;
                    CONTROL__DOLLAR__  .UpdateValue ( "override"  ) ; 
                    }
                
                __context__.SourceCodeLine = 395;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ENERGYHOLDOFF  .Value == 1 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 395;
                    ENERGYHOLDOFF__DOLLAR__  .UpdateValue ( "true"  ) ; 
                    }
                
                __context__.SourceCodeLine = 396;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ENERGYHOLDOFF  .Value == 0 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 396;
                    ENERGYHOLDOFF__DOLLAR__  .UpdateValue ( "false"  ) ; 
                    }
                
                __context__.SourceCodeLine = 398;
                // Mapping: 1 auto, 2 cooling, 3 heating, 4 off. Values outside 1 to 4 keep the
                // previous word.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( MODE  .UshortValue == 1 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 398;
                    MODE__DOLLAR__  .UpdateValue ( "auto"  ) ; 
                    }
                
                __context__.SourceCodeLine = 399;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( MODE  .UshortValue == 2 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 399;
                    MODE__DOLLAR__  .UpdateValue ( "cooling"  ) ; 
                    }
                
                __context__.SourceCodeLine = 400;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( MODE  .UshortValue == 3 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 400;
                    MODE__DOLLAR__  .UpdateValue ( "heating"  ) ; 
                    }
                
                __context__.SourceCodeLine = 401;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( MODE  .UshortValue == 4 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 401;
                    MODE__DOLLAR__  .UpdateValue ( "off"  ) ; 
                    }
                
                __context__.SourceCodeLine = 403;
                // Mapping: 1 occupied, 2 standby, 3 unoccupied. Values outside 1 to 3 keep the
                // previous word.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( OCCUPANCY  .UshortValue == 1 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 403;
                    OCCUPANCY__DOLLAR__  .UpdateValue ( "occupied"  ) ; 
                    }
                
                __context__.SourceCodeLine = 404;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( OCCUPANCY  .UshortValue == 2 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 404;
                    OCCUPANCY__DOLLAR__  .UpdateValue ( "standby"  ) ; 
                    }
                
                __context__.SourceCodeLine = 405;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( OCCUPANCY  .UshortValue == 3 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 405;
                    OCCUPANCY__DOLLAR__  .UpdateValue ( "unoccupied"  ) ; 
                    }
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
            }
            
        /// <summary>
        /// A rising edge on CONFIGURE_ACTUATOR sends the cached actuator settings as command 4.
        /// </summary>
        object CONFIGURE_ACTUATOR_OnPush_5 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 413;
                SENDCOMMAND (  __context__ , (ushort)( 4 )) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Maps the fan speed input and sends it at once: 1 auto, 2 to 5 are speed0 to speed3.
        /// Other values send the previous word again.
        /// </summary>
        object FANSPEED_OnChange_6 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 420;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( FANSPEED  .UshortValue == 1 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 420;
                    FANSPEED__DOLLAR__  .UpdateValue ( "auto"  ) ; 
                    }
                
                __context__.SourceCodeLine = 421;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( FANSPEED  .UshortValue == 2 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 421;
                    FANSPEED__DOLLAR__  .UpdateValue ( "speed0"  ) ; 
                    }
                
                __context__.SourceCodeLine = 422;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( FANSPEED  .UshortValue == 3 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 422;
                    FANSPEED__DOLLAR__  .UpdateValue ( "speed1"  ) ; 
                    }
                
                __context__.SourceCodeLine = 423;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( FANSPEED  .UshortValue == 4 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 423;
                    FANSPEED__DOLLAR__  .UpdateValue ( "speed2"  ) ; 
                    }
                
                __context__.SourceCodeLine = 424;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( FANSPEED  .UshortValue == 5 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 424;
                    FANSPEED__DOLLAR__  .UpdateValue ( "speed3"  ) ; 
                    }
                
                __context__.SourceCodeLine = 426;
                SENDCOMMAND (  __context__ , (ushort)( 5 )) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Parses feedback from the gateway. Each complete line in DCGW_FB, ended by a carriage
        /// return, is removed from the buffer and searched for every known key independently, so
        /// one line can update several outputs. Text after the last carriage return stays in
        /// DCGW_FB until a later change completes it.
        /// </summary>
        object DCGW_FB_OnChange_7 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                CrestronString RXTEMP;
                // 1024 characters, the same capacity as DCGW_FB, so one removed line always fits.
                RXTEMP  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1024, this );
                ushort SETPOINTTEMP = 0;
                
                
                __context__.SourceCodeLine = 435;
                // Without acceptance the buffer is not read at all, and the text waiting in
                // DCGW_FB is left as it is.
                if ( Functions.TestForTrue  ( ( SERIALACCEPTED)  ) ) 
                    { 
                    __context__.SourceCodeLine = 437;
                    // Loops until no carriage return is left, which handles several lines arriving
                    // together in one change.
                    while ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "\u000D" , ( CrestronString )DCGW_FB )  > 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 439;
                        // Remove returns the text up to and including the first carriage return
                        // and deletes it from DCGW_FB. Without that deletion this loop would not
                        // end.
                        RXTEMP  .UpdateValue ( Functions.Remove ( "\u000D" , ( CrestronString )DCGW_FB )  ) ; 
                        __context__.SourceCodeLine = 443;
                        // A key test on the whole line is needed because each value extraction
                        // assumes its key is present.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "locked=" , RXTEMP ))  ) ) 
                            {
                            __context__.SourceCodeLine = 445;
                            // Values other than "true" or "false" leave the output unchanged.
                            if ( Functions.TestForTrue  ( ( Functions.Find( "true" , STRINGEXTRACTORDELIMITER (  __context__ , ( CrestronString )"locked=" , RXTEMP, ( CrestronString )";" ) ))  ) ) 
                                {
                                __context__.SourceCodeLine = 445;
                                S_LOCKED_FB  .Value = 1 ; 
                                }
                            
                            __context__.SourceCodeLine = 446;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "false" , STRINGEXTRACTORDELIMITER (  __context__ , ( CrestronString )"locked=" , RXTEMP, ( CrestronString )";" ) ))  ) ) 
                                {
                                __context__.SourceCodeLine = 446;
                                S_LOCKED_FB  .Value = 0 ; 
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 449;
                        // "switch=" does not occur inside "switchType=", because a "T" follows
                        // "switch" there, so the two keys are told apart.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "switch=" , RXTEMP ))  ) ) 
                            {
                            __context__.SourceCodeLine = 451;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "on" , STRINGEXTRACTORDELIMITER (  __context__ , ( CrestronString )"switch=" , RXTEMP, ( CrestronString )";" ) ))  ) ) 
                                {
                                __context__.SourceCodeLine = 451;
                                // One switch state drives both the switch-time and the dimming
                                // switch feedback outputs.
                                S_SWITCH_FB  .Value = 1 ; 
                                D_SWITCH_FB  .Value = 1 ; 
                                }
                            
                            __context__.SourceCodeLine = 452;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "off" , STRINGEXTRACTORDELIMITER (  __context__ , ( CrestronString )"switch=" , RXTEMP, ( CrestronString )";" ) ))  ) ) 
                                {
                                __context__.SourceCodeLine = 452;
                                S_SWITCH_FB  .Value = 0 ; 
                                D_SWITCH_FB  .Value = 0 ; 
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 455;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "switchType=" , RXTEMP ))  ) ) 
                            {
                            __context__.SourceCodeLine = 457;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "delay" , STRINGEXTRACTORDELIMITER (  __context__ , ( CrestronString )"switchType=" , RXTEMP, ( CrestronString )";" ) ))  ) ) 
                                {
                                __context__.SourceCodeLine = 457;
                                S_SWITCHTYPE_FB  .Value = 1 ; 
                                }
                            
                            __context__.SourceCodeLine = 458;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "duration" , STRINGEXTRACTORDELIMITER (  __context__ , ( CrestronString )"switchType=" , RXTEMP, ( CrestronString )";" ) ))  ) ) 
                                {
                                __context__.SourceCodeLine = 458;
                                S_SWITCHTYPE_FB  .Value = 0 ; 
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 461;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "time=" , RXTEMP ))  ) ) 
                            {
                            __context__.SourceCodeLine = 463;
                            (( CrestronString )S_TIME_FB__DOLLAR__)  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , ( CrestronString )"time=", RXTEMP, ( CrestronString )";" )  ) ; 
                            __context__.SourceCodeLine = 464;
                            // Reported in tenths: "2.5" gives 25, while the string output keeps
                            // "2.5".
                            S_TIME_FB  .Value = VALUE_TRUNCANDROUND (  __context__ , STRINGEXTRACTORDELIMITER (  __context__ , ( CrestronString )"time=", RXTEMP, ( CrestronString )";" ) , (ushort)( 1 ) ) ; 
                            }
                        
                        __context__.SourceCodeLine = 467;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "dimValue=" , RXTEMP ))  ) ) 
                            {
                            __context__.SourceCodeLine = 469;
                            (( CrestronString )D_DIMVALUE_FB__DOLLAR__)  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , ( CrestronString )"dimValue=", RXTEMP, ( CrestronString )";" )  ) ; 
                            __context__.SourceCodeLine = 470;
                            // Whole numbers only: "50.7" gives 50. The fraction is truncated, not
                            // rounded, because DECIMAL is 0.
                            D_DIMVALUE_FB  .Value = VALUE_TRUNCANDROUND (  __context__ , STRINGEXTRACTORDELIMITER (  __context__ , ( CrestronString )"dimValue=", RXTEMP, ( CrestronString )";" ) , (ushort)( 0 ) ) ; 
                            }
                        
                        __context__.SourceCodeLine = 474;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "rampingTime=" , RXTEMP ))  ) ) 
                            {
                            __context__.SourceCodeLine = 476;
                            (( CrestronString )D_RAMPINGTIME_FB__DOLLAR__)  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , ( CrestronString )"rampingTime=", RXTEMP, ( CrestronString )";" )  ) ; 
                            __context__.SourceCodeLine = 477;
                            D_RAMPINGTIME_FB  .Value = VALUE_TRUNCANDROUND (  __context__ , STRINGEXTRACTORDELIMITER (  __context__ , ( CrestronString )"rampingTime=", RXTEMP, ( CrestronString )";" ) , (ushort)( 0 ) ) ; 
                            }
                        
                        __context__.SourceCodeLine = 480;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "storeFinalValue=" , RXTEMP ))  ) ) 
                            {
                            __context__.SourceCodeLine = 482;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "true" , STRINGEXTRACTORDELIMITER (  __context__ , ( CrestronString )"storeFinalValue=", RXTEMP, ( CrestronString )";" ) ))  ) ) 
                                {
                                __context__.SourceCodeLine = 482;
                                D_STOREFINALVALUE_FB  .Value = 1 ; 
                                }
                            
                            __context__.SourceCodeLine = 483;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "false" , STRINGEXTRACTORDELIMITER (  __context__ , ( CrestronString )"storeFinalValue=", RXTEMP, ( CrestronString )";" ) ))  ) ) 
                                {
                                __context__.SourceCodeLine = 483;
                                D_STOREFINALVALUE_FB  .Value = 0 ; 
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 486;
                        // The string output gets the raw text; the analog output gets tenths with
                        // the sign applied below.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "setpointShift=" , RXTEMP ))  ) ) 
                            {
                            __context__.SourceCodeLine = 488;
                            (( CrestronString )SETPOINTSHIFT_FB__DOLLAR__)  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , ( CrestronString )"setpointShift=", RXTEMP, ( CrestronString )";" )  ) ; 
                            __context__.SourceCodeLine = 489;
                            // VALUE_TRUNCANDROUND also sets INEGATIVE, which the next test reads.
                            // The order of these steps must stay as it is.
                            SETPOINTTEMP = (ushort) ( VALUE_TRUNCANDROUND (  __context__ , STRINGEXTRACTORDELIMITER (  __context__ , ( CrestronString )"setpointShift=", RXTEMP, ( CrestronString )";" ) , (ushort)( 1 ) ) ) ; 
                            __context__.SourceCodeLine = 490;
                            if ( Functions.TestForTrue  ( ( INEGATIVE)  ) ) 
                                {
                                __context__.SourceCodeLine = 491;
                                // Negative values are sent as their 16-bit pattern: 15 becomes
                                // 65536-15 = 65521, which reads as -15 when treated as signed.
                                SETPOINTSHIFT_FB  .Value = (ushort) ( (65536 - SETPOINTTEMP) ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 492;
                                SETPOINTSHIFT_FB  .Value = (ushort) ( SETPOINTTEMP ) ; 
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 495;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "basicSetpoint=" , RXTEMP ))  ) ) 
                            {
                            __context__.SourceCodeLine = 497;
                            (( CrestronString )BASICSETPOINT_FB__DOLLAR__)  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , ( CrestronString )"basicSetpoint=", RXTEMP, ( CrestronString )";" )  ) ; 
                            __context__.SourceCodeLine = 498;
                            // Same sign handling as setpointShift, in tenths.
                            SETPOINTTEMP = (ushort) ( VALUE_TRUNCANDROUND (  __context__ , STRINGEXTRACTORDELIMITER (  __context__ , ( CrestronString )"basicSetpoint=", RXTEMP, ( CrestronString )";" ) , (ushort)( 1 ) ) ) ; 
                            __context__.SourceCodeLine = 499;
                            if ( Functions.TestForTrue  ( ( INEGATIVE)  ) ) 
                                {
                                __context__.SourceCodeLine = 500;
                                BASICSETPOINT_FB  .Value = (ushort) ( (65536 - SETPOINTTEMP) ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 501;
                                BASICSETPOINT_FB  .Value = (ushort) ( SETPOINTTEMP ) ; 
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 504;
                        // "auto" gives 1 and "override" gives 2, the inverse of
                        // CONTROL_OnChange_4's mapping.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "control=" , RXTEMP ))  ) ) 
                            {
                            __context__.SourceCodeLine = 506;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "auto" , STRINGEXTRACTORDELIMITER (  __context__ , ( CrestronString )"control=", RXTEMP, ( CrestronString )";" ) ))  ) ) 
                                {
                                __context__.SourceCodeLine = 506;
                                CONTROL_FB  .Value = (ushort) ( 1 ) ; 
                                }
                            
                            __context__.SourceCodeLine = 507;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "override" , STRINGEXTRACTORDELIMITER (  __context__ , ( CrestronString )"control=", RXTEMP, ( CrestronString )";" ) ))  ) ) 
                                {
                                __context__.SourceCodeLine = 507;
                                CONTROL_FB  .Value = (ushort) ( 2 ) ; 
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 510;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "controlVariable=" , RXTEMP ))  ) ) 
                            {
                            __context__.SourceCodeLine = 512;
                            (( CrestronString )CONTROLVARIABLE_FB__DOLLAR__)  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , ( CrestronString )"controlVariable=", RXTEMP, ( CrestronString )";" )  ) ; 
                            __context__.SourceCodeLine = 513;
                            // controlVariable is reported in tenths with no sign handling, for
                            // example "12.5" becomes 125.
                            CONTROLVARIABLE_FB  .Value = VALUE_TRUNCANDROUND (  __context__ , STRINGEXTRACTORDELIMITER (  __context__ , ( CrestronString )"controlVariable=", RXTEMP, ( CrestronString )";" ) , (ushort)( 1 ) ) ; 
                            }
                        
                        __context__.SourceCodeLine = 516;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "energyHoldOff=" , RXTEMP ))  ) ) 
                            {
                            __context__.SourceCodeLine = 518;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "true" , STRINGEXTRACTORDELIMITER (  __context__ , ( CrestronString )"energyHoldOff=", RXTEMP, ( CrestronString )";" ) ))  ) ) 
                                {
                                __context__.SourceCodeLine = 518;
                                ENERGYHOLDOFF_FB  .Value = 1 ; 
                                }
                            
                            __context__.SourceCodeLine = 519;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "false" , STRINGEXTRACTORDELIMITER (  __context__ , ( CrestronString )"energyHoldOff=", RXTEMP, ( CrestronString )";" ) ))  ) ) 
                                {
                                __context__.SourceCodeLine = 519;
                                ENERGYHOLDOFF_FB  .Value = 0 ; 
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 522;
                        // Words map back to 1 to 4, matching CONTROL_OnChange_4. Each test
                        // searches within the value, so a value that contains two of the words
                        // ends with the later test's number.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "mode=" , RXTEMP ))  ) ) 
                            {
                            __context__.SourceCodeLine = 524;
                            (( CrestronString )MODE_FB__DOLLAR__)  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , ( CrestronString )"mode=", RXTEMP, ( CrestronString )";" )  ) ; 
                            __context__.SourceCodeLine = 525;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "auto" , STRINGEXTRACTORDELIMITER (  __context__ , ( CrestronString )"mode=", RXTEMP, ( CrestronString )";" ) ))  ) ) 
                                {
                                __context__.SourceCodeLine = 525;
                                MODE_FB  .Value = (ushort) ( 1 ) ; 
                                }
                            
                            __context__.SourceCodeLine = 526;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "cooling" , STRINGEXTRACTORDELIMITER (  __context__ , ( CrestronString )"mode=", RXTEMP, ( CrestronString )";" ) ))  ) ) 
                                {
                                __context__.SourceCodeLine = 526;
                                MODE_FB  .Value = (ushort) ( 2 ) ; 
                                }
                            
                            __context__.SourceCodeLine = 527;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "heating" , STRINGEXTRACTORDELIMITER (  __context__ , ( CrestronString )"mode=", RXTEMP, ( CrestronString )";" ) ))  ) ) 
                                {
                                __context__.SourceCodeLine = 527;
                                MODE_FB  .Value = (ushort) ( 3 ) ; 
                                }
                            
                            __context__.SourceCodeLine = 528;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "off" , STRINGEXTRACTORDELIMITER (  __context__ , ( CrestronString )"mode=", RXTEMP, ( CrestronString )";" ) ))  ) ) 
                                {
                                __context__.SourceCodeLine = 528;
                                MODE_FB  .Value = (ushort) ( 4 ) ; 
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 531;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "occupancy=" , RXTEMP ))  ) ) 
                            {
                            __context__.SourceCodeLine = 533;
                            (( CrestronString )OCCUPANCY_FB__DOLLAR__)  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , ( CrestronString )"occupancy=", RXTEMP, ( CrestronString )";" )  ) ; 
                            __context__.SourceCodeLine = 534;
                            // "unoccupied" contains "occupied", so for that value this test first
                            // sets 1. The later "unoccupied" test must stay after it to overwrite
                            // the 1 with 3.
                            if ( Functions.TestForTrue  ( ( Functions.Find( "occupied" , STRINGEXTRACTORDELIMITER (  __context__ , ( CrestronString )"occupancy=", RXTEMP, ( CrestronString )";" ) ))  ) ) 
                                {
                                __context__.SourceCodeLine = 534;
                                OCCUPANCY_FB  .Value = (ushort) ( 1 ) ; 
                                }
                            
                            __context__.SourceCodeLine = 535;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "standby" , STRINGEXTRACTORDELIMITER (  __context__ , ( CrestronString )"occupancy=", RXTEMP, ( CrestronString )";" ) ))  ) ) 
                                {
                                __context__.SourceCodeLine = 535;
                                OCCUPANCY_FB  .Value = (ushort) ( 2 ) ; 
                                }
                            
                            __context__.SourceCodeLine = 536;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "unoccupied" , STRINGEXTRACTORDELIMITER (  __context__ , ( CrestronString )"occupancy=", RXTEMP, ( CrestronString )";" ) ))  ) ) 
                                {
                                __context__.SourceCodeLine = 536;
                                OCCUPANCY_FB  .Value = (ushort) ( 3 ) ; 
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 539;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "fanSpeed=" , RXTEMP ))  ) ) 
                            {
                            __context__.SourceCodeLine = 541;
                            (( CrestronString )FANSPEED_FB__DOLLAR__)  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , ( CrestronString )"fanSpeed=", RXTEMP, ( CrestronString )";" )  ) ; 
                            __context__.SourceCodeLine = 542;
                            // auto gives 1 and speed0 to speed3 give 2 to 5, the inverse of
                            // FANSPEED_OnChange_6.
                            if ( Functions.TestForTrue  ( ( Functions.Find( "auto" , STRINGEXTRACTORDELIMITER (  __context__ , ( CrestronString )"fanSpeed=", RXTEMP, ( CrestronString )";" ) ))  ) ) 
                                {
                                __context__.SourceCodeLine = 542;
                                FANSPEED_FB  .Value = (ushort) ( 1 ) ; 
                                }
                            
                            __context__.SourceCodeLine = 543;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "speed0" , STRINGEXTRACTORDELIMITER (  __context__ , ( CrestronString )"fanSpeed=", RXTEMP, ( CrestronString )";" ) ))  ) ) 
                                {
                                __context__.SourceCodeLine = 543;
                                FANSPEED_FB  .Value = (ushort) ( 2 ) ; 
                                }
                            
                            __context__.SourceCodeLine = 544;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "speed1" , STRINGEXTRACTORDELIMITER (  __context__ , ( CrestronString )"fanSpeed=", RXTEMP, ( CrestronString )";" ) ))  ) ) 
                                {
                                __context__.SourceCodeLine = 544;
                                FANSPEED_FB  .Value = (ushort) ( 3 ) ; 
                                }
                            
                            __context__.SourceCodeLine = 545;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "speed2" , STRINGEXTRACTORDELIMITER (  __context__ , ( CrestronString )"fanSpeed=", RXTEMP, ( CrestronString )";" ) ))  ) ) 
                                {
                                __context__.SourceCodeLine = 545;
                                FANSPEED_FB  .Value = (ushort) ( 4 ) ; 
                                }
                            
                            __context__.SourceCodeLine = 546;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "speed3" , STRINGEXTRACTORDELIMITER (  __context__ , ( CrestronString )"fanSpeed=", RXTEMP, ( CrestronString )";" ) ))  ) ) 
                                {
                                __context__.SourceCodeLine = 546;
                                FANSPEED_FB  .Value = (ushort) ( 5 ) ; 
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 551;
                        // Uses the plain extractor, so a name containing "/" or "(" is passed on
                        // whole instead of being split.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "friendlyId=" , RXTEMP ))  ) ) 
                            {
                            __context__.SourceCodeLine = 553;
                            (( CrestronString )FRIENDLYID__DOLLAR__)  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , ( CrestronString )"friendlyId=", RXTEMP, ( CrestronString )";" )  ) ; 
                            }
                        
                        __context__.SourceCodeLine = 437;
                        } 
                    
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
            }
            
        /// <summary>
        /// Receives the external check event and reads its EventID as text. "licenced" enables
        /// DCGW_FB parsing and writes "enabled" to DEBUG$. "demo" disables parsing. Any other text
        /// leaves SERIALACCEPTED as it was.
        /// </summary>
        public void _ONEVENTCHECK ( object __sender__ )
            { 
            DCGwEoIPEventArgs ARGS = (DCGwEoIPEventArgs)__sender__;
            CrestronString TEMPSTRING;
            // Up to 100 characters of EventID are kept for the search.
            TEMPSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 100, this );
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                __context__.SourceCodeLine = 564;
                TEMPSTRING  .UpdateValue ( ARGS . EventID ) ; 
                __context__.SourceCodeLine = 566;
                // Find counts a match anywhere in the text, and this test comes first, so text
                // containing both words enables parsing.
                if ( Functions.TestForTrue  ( ( Functions.Find( "licenced" , TEMPSTRING ))  ) ) 
                    {
                    __context__.SourceCodeLine = 568;
                    SERIALACCEPTED = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 569;
                    (( CrestronString )DEBUG__DOLLAR__)  .UpdateValue ( "enabled"  ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 571;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "demo" , TEMPSTRING ))  ) ) 
                        {
                        __context__.SourceCodeLine = 573;
                        SERIALACCEPTED = (ushort) ( 0 ) ; 
                        }
                    
                    }
                
                
            }
            finally { ObjectFinallyHandler(); }
            
            }
            
        /// <summary>
        /// Start-up order: parsing is disabled, the method waits for initialization, the event
        /// handler is added under the shared lock, and then the word strings are given defaults.
        /// The defaults mean the first command 1 or 2 line already carries locked=false,
        /// switchType=duration, storeFinalValue=false and switch=on.
        /// </summary>
        public override object FunctionMain (  object __obj__ ) 
            { 
            try 
                { 
                SplusExecutionContext __context__ = SplusFunctionMainStartCode();
                __context__.SourceCodeLine = 585;
                
                // Keeps incoming text unparsed until _ONEVENTCHECK reports acceptance.
                SERIALACCEPTED = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 586;
                // Blocks until the signals created in LogosSplusInitialize are ready, before the
                // handler is added and the strings are written.
                WaitForInitializationComplete ( ) ; 
                __context__.SourceCodeLine = 587;
                    
                        try
                            {
                                // Adding the handler is serialized across all instances through
                                // the static lock.
                                g_criticalSection.Enter();
                        PushEvents . onEventCheck  += new DCGwEoIPEventHandler( _ONEVENTCHECK );
                            
                            }
                        finally
                            {
                                g_criticalSection.Leave();
                            }
                    
                
                __context__.SourceCodeLine = 591;
                // Defaults used until the matching input first changes.
                S_LOCKED__DOLLAR__  .UpdateValue ( "false"  ) ; 
                __context__.SourceCodeLine = 592;
                S_SWITCHTYPE__DOLLAR__  .UpdateValue ( "duration"  ) ; 
                __context__.SourceCodeLine = 593;
                D_STOREFINALVALUE__DOLLAR__  .UpdateValue ( "false"  ) ; 
                __context__.SourceCodeLine = 594;
                D_SWITCH__DOLLAR__  .UpdateValue ( "on"  ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
            return __obj__;
            }
            
        /// <summary>
        /// SplusInitialize - Initialize Variables, NVRAM and other Post Activation needs
        /// </summary>
        public override void LogosSplusInitialize()
        {
            // Creates every string and signal and registers each one under its index constant. The
            // change handlers are attached at the end, so no handler can run before the objects it
            // uses exist.
            _SplusNVRAM = new SplusNVRAM( this );
            
            // Capacities limit the stored text: extracts hold 30 and 50 characters, and each word
            // string is as long as its longest word.
            VALUEKEYEXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            MEANINGEXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 50, this );
            S_LOCKED__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 5, this );
            S_SWITCH__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 3, this );
            S_SWITCHTYPE__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 8, this );
            D_STOREFINALVALUE__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 5, this );
            D_SWITCH__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 3, this );
            CONTROL__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 8, this );
            ENERGYHOLDOFF__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 5, this );
            MODE__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 7, this );
            OCCUPANCY__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
            FANSPEED__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 8, this );
            // Each signal is created with its index and added to the list for its kind. The same
            // index is used in both calls.
            S_LOCKED = new Crestron.Logos.SplusObjects.DigitalInput( S_LOCKED__DigitalInput__, this );
            m_DigitalInputList.Add( S_LOCKED__DigitalInput__, S_LOCKED );
            
            S_SWITCH = new Crestron.Logos.SplusObjects.DigitalInput( S_SWITCH__DigitalInput__, this );
            m_DigitalInputList.Add( S_SWITCH__DigitalInput__, S_SWITCH );
            
            S_SWITCHTYPE = new Crestron.Logos.SplusObjects.DigitalInput( S_SWITCHTYPE__DigitalInput__, this );
            m_DigitalInputList.Add( S_SWITCHTYPE__DigitalInput__, S_SWITCHTYPE );
            
            D_STOREFINALVALUE = new Crestron.Logos.SplusObjects.DigitalInput( D_STOREFINALVALUE__DigitalInput__, this );
            m_DigitalInputList.Add( D_STOREFINALVALUE__DigitalInput__, D_STOREFINALVALUE );
            
            D_SWITCH = new Crestron.Logos.SplusObjects.DigitalInput( D_SWITCH__DigitalInput__, this );
            m_DigitalInputList.Add( D_SWITCH__DigitalInput__, D_SWITCH );
            
            CONFIGURE_ACTUATOR = new Crestron.Logos.SplusObjects.DigitalInput( CONFIGURE_ACTUATOR__DigitalInput__, this );
            m_DigitalInputList.Add( CONFIGURE_ACTUATOR__DigitalInput__, CONFIGURE_ACTUATOR );
            
            ENERGYHOLDOFF = new Crestron.Logos.SplusObjects.DigitalInput( ENERGYHOLDOFF__DigitalInput__, this );
            m_DigitalInputList.Add( ENERGYHOLDOFF__DigitalInput__, ENERGYHOLDOFF );
            
            S_LOCKED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( S_LOCKED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( S_LOCKED_FB__DigitalOutput__, S_LOCKED_FB );
            
            S_SWITCH_FB = new Crestron.Logos.SplusObjects.DigitalOutput( S_SWITCH_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( S_SWITCH_FB__DigitalOutput__, S_SWITCH_FB );
            
            S_SWITCHTYPE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( S_SWITCHTYPE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( S_SWITCHTYPE_FB__DigitalOutput__, S_SWITCHTYPE_FB );
            
            D_STOREFINALVALUE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( D_STOREFINALVALUE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( D_STOREFINALVALUE_FB__DigitalOutput__, D_STOREFINALVALUE_FB );
            
            D_SWITCH_FB = new Crestron.Logos.SplusObjects.DigitalOutput( D_SWITCH_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( D_SWITCH_FB__DigitalOutput__, D_SWITCH_FB );
            
            ENERGYHOLDOFF_FB = new Crestron.Logos.SplusObjects.DigitalOutput( ENERGYHOLDOFF_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( ENERGYHOLDOFF_FB__DigitalOutput__, ENERGYHOLDOFF_FB );
            
            S_TIME = new Crestron.Logos.SplusObjects.AnalogInput( S_TIME__AnalogSerialInput__, this );
            m_AnalogInputList.Add( S_TIME__AnalogSerialInput__, S_TIME );
            
            D_DIMVALUE = new Crestron.Logos.SplusObjects.AnalogInput( D_DIMVALUE__AnalogSerialInput__, this );
            m_AnalogInputList.Add( D_DIMVALUE__AnalogSerialInput__, D_DIMVALUE );
            
            D_RAMPINGTIME = new Crestron.Logos.SplusObjects.AnalogInput( D_RAMPINGTIME__AnalogSerialInput__, this );
            m_AnalogInputList.Add( D_RAMPINGTIME__AnalogSerialInput__, D_RAMPINGTIME );
            
            SETPOINTSHIFT = new Crestron.Logos.SplusObjects.AnalogInput( SETPOINTSHIFT__AnalogSerialInput__, this );
            m_AnalogInputList.Add( SETPOINTSHIFT__AnalogSerialInput__, SETPOINTSHIFT );
            
            BASICSETPOINT = new Crestron.Logos.SplusObjects.AnalogInput( BASICSETPOINT__AnalogSerialInput__, this );
            m_AnalogInputList.Add( BASICSETPOINT__AnalogSerialInput__, BASICSETPOINT );
            
            CONTROL = new Crestron.Logos.SplusObjects.AnalogInput( CONTROL__AnalogSerialInput__, this );
            m_AnalogInputList.Add( CONTROL__AnalogSerialInput__, CONTROL );
            
            CONTROLVARIABLE = new Crestron.Logos.SplusObjects.AnalogInput( CONTROLVARIABLE__AnalogSerialInput__, this );
            m_AnalogInputList.Add( CONTROLVARIABLE__AnalogSerialInput__, CONTROLVARIABLE );
            
            MODE = new Crestron.Logos.SplusObjects.AnalogInput( MODE__AnalogSerialInput__, this );
            m_AnalogInputList.Add( MODE__AnalogSerialInput__, MODE );
            
            OCCUPANCY = new Crestron.Logos.SplusObjects.AnalogInput( OCCUPANCY__AnalogSerialInput__, this );
            m_AnalogInputList.Add( OCCUPANCY__AnalogSerialInput__, OCCUPANCY );
            
            FANSPEED = new Crestron.Logos.SplusObjects.AnalogInput( FANSPEED__AnalogSerialInput__, this );
            m_AnalogInputList.Add( FANSPEED__AnalogSerialInput__, FANSPEED );
            
            S_TIME_FB = new Crestron.Logos.SplusObjects.AnalogOutput( S_TIME_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( S_TIME_FB__AnalogSerialOutput__, S_TIME_FB );
            
            D_DIMVALUE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( D_DIMVALUE_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( D_DIMVALUE_FB__AnalogSerialOutput__, D_DIMVALUE_FB );
            
            D_RAMPINGTIME_FB = new Crestron.Logos.SplusObjects.AnalogOutput( D_RAMPINGTIME_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( D_RAMPINGTIME_FB__AnalogSerialOutput__, D_RAMPINGTIME_FB );
            
            SETPOINTSHIFT_FB = new Crestron.Logos.SplusObjects.AnalogOutput( SETPOINTSHIFT_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( SETPOINTSHIFT_FB__AnalogSerialOutput__, SETPOINTSHIFT_FB );
            
            BASICSETPOINT_FB = new Crestron.Logos.SplusObjects.AnalogOutput( BASICSETPOINT_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( BASICSETPOINT_FB__AnalogSerialOutput__, BASICSETPOINT_FB );
            
            CONTROL_FB = new Crestron.Logos.SplusObjects.AnalogOutput( CONTROL_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( CONTROL_FB__AnalogSerialOutput__, CONTROL_FB );
            
            CONTROLVARIABLE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( CONTROLVARIABLE_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( CONTROLVARIABLE_FB__AnalogSerialOutput__, CONTROLVARIABLE_FB );
            
            MODE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( MODE_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( MODE_FB__AnalogSerialOutput__, MODE_FB );
            
            OCCUPANCY_FB = new Crestron.Logos.SplusObjects.AnalogOutput( OCCUPANCY_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( OCCUPANCY_FB__AnalogSerialOutput__, OCCUPANCY_FB );
            
            FANSPEED_FB = new Crestron.Logos.SplusObjects.AnalogOutput( FANSPEED_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( FANSPEED_FB__AnalogSerialOutput__, FANSPEED_FB );
            
            // Buffered serial input of up to 1024 characters; DCGW_FB_OnChange_7 consumes it line
            // by line.
            DCGW_FB = new Crestron.Logos.SplusObjects.StringInput( DCGW_FB__AnalogSerialInput__, 1024, this );
            m_StringInputList.Add( DCGW_FB__AnalogSerialInput__, DCGW_FB );
            
            S_TIME_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( S_TIME_FB__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( S_TIME_FB__DOLLAR____AnalogSerialOutput__, S_TIME_FB__DOLLAR__ );
            
            D_DIMVALUE_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( D_DIMVALUE_FB__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( D_DIMVALUE_FB__DOLLAR____AnalogSerialOutput__, D_DIMVALUE_FB__DOLLAR__ );
            
            D_RAMPINGTIME_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( D_RAMPINGTIME_FB__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( D_RAMPINGTIME_FB__DOLLAR____AnalogSerialOutput__, D_RAMPINGTIME_FB__DOLLAR__ );
            
            SETPOINTSHIFT_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( SETPOINTSHIFT_FB__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( SETPOINTSHIFT_FB__DOLLAR____AnalogSerialOutput__, SETPOINTSHIFT_FB__DOLLAR__ );
            
            BASICSETPOINT_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( BASICSETPOINT_FB__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( BASICSETPOINT_FB__DOLLAR____AnalogSerialOutput__, BASICSETPOINT_FB__DOLLAR__ );
            
            CONTROL_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( CONTROL_FB__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( CONTROL_FB__DOLLAR____AnalogSerialOutput__, CONTROL_FB__DOLLAR__ );
            
            CONTROLVARIABLE_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( CONTROLVARIABLE_FB__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( CONTROLVARIABLE_FB__DOLLAR____AnalogSerialOutput__, CONTROLVARIABLE_FB__DOLLAR__ );
            
            MODE_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( MODE_FB__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( MODE_FB__DOLLAR____AnalogSerialOutput__, MODE_FB__DOLLAR__ );
            
            OCCUPANCY_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( OCCUPANCY_FB__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( OCCUPANCY_FB__DOLLAR____AnalogSerialOutput__, OCCUPANCY_FB__DOLLAR__ );
            
            FANSPEED_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( FANSPEED_FB__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( FANSPEED_FB__DOLLAR____AnalogSerialOutput__, FANSPEED_FB__DOLLAR__ );
            
            FRIENDLYID__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( FRIENDLYID__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( FRIENDLYID__DOLLAR____AnalogSerialOutput__, FRIENDLYID__DOLLAR__ );
            
            DEBUG__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( DEBUG__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( DEBUG__DOLLAR____AnalogSerialOutput__, DEBUG__DOLLAR__ );
            
            TO_DCGW = new Crestron.Logos.SplusObjects.StringOutput( TO_DCGW__AnalogSerialOutput__, this );
            m_StringOutputList.Add( TO_DCGW__AnalogSerialOutput__, TO_DCGW );
            
            // The device id text inserted after "deviceId=" in every outgoing line.
            DEVICEID = new Crestron.Logos.SplusObjects.StringParameter( DEVICEID__Parameter__, this );
            m_ParameterList.Add( DEVICEID__Parameter__, DEVICEID );
            
            
            // S_LOCKED_OnChange_0 is attached to all four switch-time inputs, so a change to any
            // one of them sends command 1.
            S_LOCKED.OnDigitalChange.Add( new InputChangeHandlerWrapper( S_LOCKED_OnChange_0, false ) );
            S_SWITCHTYPE.OnDigitalChange.Add( new InputChangeHandlerWrapper( S_LOCKED_OnChange_0, false ) );
            S_SWITCH.OnDigitalChange.Add( new InputChangeHandlerWrapper( S_LOCKED_OnChange_0, false ) );
            S_TIME.OnAnalogChange.Add( new InputChangeHandlerWrapper( S_LOCKED_OnChange_0, false ) );
            // D_DIMVALUE_OnChange_1 is attached to all four dimming inputs, analog and digital.
            D_DIMVALUE.OnAnalogChange.Add( new InputChangeHandlerWrapper( D_DIMVALUE_OnChange_1, false ) );
            D_RAMPINGTIME.OnAnalogChange.Add( new InputChangeHandlerWrapper( D_DIMVALUE_OnChange_1, false ) );
            D_STOREFINALVALUE.OnDigitalChange.Add( new InputChangeHandlerWrapper( D_DIMVALUE_OnChange_1, false ) );
            D_SWITCH.OnDigitalChange.Add( new InputChangeHandlerWrapper( D_DIMVALUE_OnChange_1, false ) );
            SETPOINTSHIFT.OnAnalogChange.Add( new InputChangeHandlerWrapper( SETPOINTSHIFT_OnChange_2, false ) );
            BASICSETPOINT.OnAnalogChange.Add( new InputChangeHandlerWrapper( BASICSETPOINT_OnChange_3, false ) );
            // The five actuator inputs share one handler that only caches words. Sending happens
            // through the CONFIGURE_ACTUATOR push attached below.
            CONTROL.OnAnalogChange.Add( new InputChangeHandlerWrapper( CONTROL_OnChange_4, false ) );
            CONTROLVARIABLE.OnAnalogChange.Add( new InputChangeHandlerWrapper( CONTROL_OnChange_4, false ) );
            ENERGYHOLDOFF.OnDigitalChange.Add( new InputChangeHandlerWrapper( CONTROL_OnChange_4, false ) );
            MODE.OnAnalogChange.Add( new InputChangeHandlerWrapper( CONTROL_OnChange_4, false ) );
            OCCUPANCY.OnAnalogChange.Add( new InputChangeHandlerWrapper( CONTROL_OnChange_4, false ) );
            // Attached to the push event only, so releasing the input sends nothing.
            CONFIGURE_ACTUATOR.OnDigitalPush.Add( new InputChangeHandlerWrapper( CONFIGURE_ACTUATOR_OnPush_5, false ) );
            FANSPEED.OnAnalogChange.Add( new InputChangeHandlerWrapper( FANSPEED_OnChange_6, false ) );
            // The only handler registered with true as the wrapper's second argument; all the
            // others pass false.
            DCGW_FB.OnSerialChange.Add( new InputChangeHandlerWrapper( DCGW_FB_OnChange_7, true ) );
            
            // Builds the persistent attribute list for the empty NVRAM structure, which is then
            // assigned as this module's NVRAM.
            _SplusNVRAM.PopulateCustomAttributeList( true );
            
            NVRAM = _SplusNVRAM;
            
        }
        
        public override void LogosSimplSharpInitialize()
        {
            DCGWEN = new DCGWEncHandler();
            
            
        }
        
        /// <summary>
        /// Passes the instance name, reference id and string encoding to the base module class. All
        /// setup happens in the initialize methods and FunctionMain.
        /// </summary>
        public UserModuleClass_DCGW_EO_IP_A5_38_08_CMD_0X02_DIMMING_V1_2 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
        
        /// <summary>
        /// Returns 1 for null and 0 otherwise, as an integer rather than a bool.
        /// </summary>
        public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }
        
        
        /// <summary>
        /// Persistent structure for this module. It declares no fields, so nothing is stored.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
            
            
        }
        
        /// <summary>
        /// Wraps CEvent so that Reset, Set and Wait return 1 or 0 instead of bool.
        /// </summary>
        public class __CEvent__ : CEvent
        {
            public __CEvent__() : base() {}
            public void Close() { base.Close(); }
            public int Reset() { return base.Reset() ? 1 : 0; }
            public int Set() { return base.Set() ? 1 : 0; }
            public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
        }
        /// <summary>
        /// Wraps CMutex so that WaitForMutex returns 1 or 0 instead of bool.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            public __CMutex__() : base() {}
            public void Close() { base.Close(); }
            public void ReleaseMutex() { base.ReleaseMutex(); }
            public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        }
    }
}
