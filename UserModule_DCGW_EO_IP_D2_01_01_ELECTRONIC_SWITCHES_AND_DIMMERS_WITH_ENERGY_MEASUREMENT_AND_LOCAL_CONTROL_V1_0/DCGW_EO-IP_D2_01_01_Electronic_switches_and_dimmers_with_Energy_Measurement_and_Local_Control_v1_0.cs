/*
 * Bridges a SIMPL+ style control program to a gateway over text: the OUTPUT_SWITCH and QUERYSTATUS
 * inputs build "send;deviceId=...;key=value;\r\n" lines on TO_DCGW, and text arriving on DCGW_FB
 * is split into "\r"-terminated messages whose localControl, switch and friendlyId fields drive
 * the digital and string outputs. Incoming text is processed only while SERIALACCEPTED is 1, and
 * only _ONEVENTCHECK sets it to 1, after FunctionMain subscribes it to PushEvents.onEventCheck.
 * Field parsing goes through STRINGEXTRACTORDELIMITER, which returns the raw value and also leaves
 * VALUEKEYEXTRACT, MEANINGEXTRACT and their availability flags in shared fields. Callers must
 * therefore read those fields right after each call, before the next call resets them.
 */
using System;
using Crestron.SimplSharp;
using Crestron.SimplSharpPro;
using Crestron.SimplSharpPro.CrestronThread;
using Crestron.SimplSharpPro.Diagnostics;
using Crestron.SimplSharpPro.DeviceSupport;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;
using SimplSharpHelpers;
using System.Timers;
using DCGwEoIPProcessor;
namespace UserModule_DCGW_EO_IP_D2_01_01_ELECTRONIC_SWITCHES_AND_DIMMERS_WITH_ENERGY_MEASUREMENT_AND_LOCAL_CONTROL_V1_0
{
    public class UserModuleClass_DCGW_EO_IP_D2_01_01_ELECTRONIC_SWITCHES_AND_DIMMERS_WITH_ENERGY_MEASUREMENT_AND_LOCAL_CONTROL_V1_0 : SplusObject
    {
        /// <summary>
        /// Static, so one lock is shared by every instance of this module class; FunctionMain holds
        /// it while adding its handler to the shared PushEvents.onEventCheck event.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        /// <summary>
        /// Join indices: each constant is the slot number under which LogosSplusInitialize creates
        /// its input, output or parameter and registers it in the matching list, so changing one
        /// moves that signal to another slot.
        /// </summary>
        private const uint OUTPUT_SWITCH__DigitalInput__ = 0;
        private const uint QUERYSTATUS__DigitalInput__ = 1;
        private const uint DCGW_FB__AnalogSerialInput__ = 0;
        private const uint LOCALCONTROL_FB__DigitalOutput__ = 0;
        private const uint SWITCH_FB__DigitalOutput__ = 1;
        private const uint LOCALCONTROL_FB__DOLLAR____AnalogSerialOutput__ = 0;
        private const uint SWITCH_FB__DOLLAR____AnalogSerialOutput__ = 1;
        private const uint FRIENDLYID__DOLLAR____AnalogSerialOutput__ = 2;
        private const uint DEBUG__DOLLAR____AnalogSerialOutput__ = 3;
        private const uint TO_DCGW__AnalogSerialOutput__ = 4;
        private const uint DEVICEID__Parameter__ = 10;
        
        private Crestron.Logos.SplusObjects.DigitalInput OUTPUT_SWITCH;
        private Crestron.Logos.SplusObjects.DigitalInput QUERYSTATUS;
        private Crestron.Logos.SplusObjects.StringInput DCGW_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput LOCALCONTROL_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput SWITCH_FB;
        private Crestron.Logos.SplusObjects.StringOutput LOCALCONTROL_FB__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput SWITCH_FB__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput FRIENDLYID__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput DEBUG__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput TO_DCGW;
        private Crestron.Logos.SplusObjects.StringParameter DEVICEID;
        
        /// <summary>
        /// Scratch results written by STRINGEXTRACTORDELIMITER: the text after "/" and the text
        /// inside "(...)" of the last parsed value, valid only until the next call, which clears
        /// them first.
        /// </summary>
        private CrestronString VALUEKEYEXTRACT;
        private CrestronString MEANINGEXTRACT;
        /// <summary>
        /// Gate for DCGW_FB processing: FunctionMain sets it to 0, _ONEVENTCHECK sets it to 1 on a
        /// "licenced" event and back to 0 on a "demo" event.
        /// </summary>
        private ushort SERIALACCEPTED = 0;
        private ushort IVALUE = 0;
        private ushort INEGATIVE = 0;
        private ushort VALUEKEYAVAILABLE = 0;
        private ushort MEANINGAVAILABLE = 0;
        /// <summary>
        /// Value sent with command code 1; OUTPUT_SWITCH_OnChange_0 copies the input's 0 or 1 here
        /// before calling SENDCOMMAND.
        /// </summary>
        private ushort CMDX01KEYX01VALUE = 0;
        private ushort CMDX03KEYX01VALUE = 0;
        private ushort CMDX03KEYX02VALUE = 0;
        private ushort CMDX04KEYX01VALUE = 0;
        private ushort CMDX05KEYX01VALUE = 0;
        private ushort CMDX06KEYX01VALUE = 0;
        DCGwEoIPProcessor.DCGWEncHandler DCGWEN;
        
        private SplusNVRAM _SplusNVRAM;
        
        /// <summary>
        /// Formats one gateway command for the code CMD and writes it to TO_DCGW; only codes 1
        /// (switch) and 6 (query) produce output, any other code writes nothing.
        /// </summary>
        private void SENDCOMMAND (  SplusExecutionContext __context__, ushort CMD ) 
            { 
            
            __context__.SourceCodeLine = 377;
            switch (CMD)
            
                { 
                case (1):
                    {
                    __context__.SourceCodeLine = 379;
                    // With DEVICEID "A1" and CMDX01KEYX01VALUE 1 this emits
                    // "send;deviceId=A1;switch=1;\r\n"; the trailing ";\r\n" terminates the
                    // command.
                    MakeString ( TO_DCGW , "send;deviceId={0};{1}{2:d};\r\n", DEVICEID , "switch=", CMDX01KEYX01VALUE ) ; 
                    break ; 
                    } 
                
                case (6):
                    {
                    __context__.SourceCodeLine = 383;
                    MakeString ( TO_DCGW , "send;deviceId={0};{1}{2:d};\r\n", DEVICEID , "query=", CMDX06KEYX01VALUE ) ; 
                    break ; 
                    } 
                
                } 
            
            
            }
            
        /// <summary>
        /// Returns up to LENGTH characters that start right after the first occurrence of SEARCHSTR
        /// in SOURCESTR, using 1-based positions: for "a;switch=1;" and "switch=", Find gives 3,
        /// plus 7 gives start 10, so LENGTH 1 yields "1".
        /// </summary>
        private CrestronString STRINGEXTRACTOR (  SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , ushort LENGTH ) 
            { 
            CrestronString RESULT;
            RESULT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            ushort POS = 0;
            
            
            __context__.SourceCodeLine = 206;
            POS = (ushort) (Functions.Find( SEARCHSTR , SOURCESTR )) ; 
            __context__.SourceCodeLine = 207;
            RESULT  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( (POS + Functions.Length( SEARCHSTR )) ) ,  (int) ( LENGTH ) )  ) ; 
            __context__.SourceCodeLine = 209;
            return ( RESULT ) ; 
            
            }
            
        /// <summary>
        /// Returns everything before the first DELIMITER: Find gives the delimiter's 1-based
        /// position, and one less is the number of leading characters kept, so "1/on" with "/"
        /// gives Find 2, length 1, result "1".
        /// </summary>
        private CrestronString STRINGEXTRACTORTODELIMITER (  SplusExecutionContext __context__, CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString RESULT;
            RESULT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            ushort POS = 0;
            
            
            __context__.SourceCodeLine = 217;
            POS = (ushort) ((Functions.Find( DELIMITER , SOURCESTR ) - 1)) ; 
            __context__.SourceCodeLine = 218;
            RESULT  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( 1 ) ,  (int) ( POS ) )  ) ; 
            __context__.SourceCodeLine = 220;
            return ( RESULT ) ; 
            
            }
            
        /// <summary>
        /// Returns the text between the end of SEARCHSTR and the next DELIMITER after it; for
        /// "telegram;switch=1;" and "switch=", the value starts at 10 + 7 = 17, the ";" is found at
        /// 18, so one character, "1", is returned.
        /// </summary>
        private CrestronString STRINGEXTRACTORDELIMITER_1 (  SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString RESULT;
            RESULT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            ushort POS = 0;
            ushort POS2 = 0;
            ushort POSDIFF = 0;
            
            
            __context__.SourceCodeLine = 227;
            POS = (ushort) (0) ; 
            __context__.SourceCodeLine = 228;
            POS2 = (ushort) (0) ; 
            __context__.SourceCodeLine = 230;
            POS = (ushort) (Functions.Find( SEARCHSTR , SOURCESTR ) + Functions.Length( SEARCHSTR )) ; 
            __context__.SourceCodeLine = 231;
            // Searching from POS rather than from the start skips any DELIMITER that occurs before
            // or inside the key, such as the ";" after "telegram".
            POS2 = (ushort) (Functions.Find( DELIMITER , SOURCESTR , (int)( POS ) )) ; 
            __context__.SourceCodeLine = 232;
            POSDIFF = (ushort) ((POS2 - POS)) ; 
            __context__.SourceCodeLine = 233;
            RESULT  .UpdateValue ( Functions.Mid ( SOURCESTR , (int)( POS ) , (int)( POSDIFF ) )  ) ; 
            __context__.SourceCodeLine = 235;
            return ( RESULT ) ; 
            
            }
            
        /// <summary>
        /// Extracts the value of key SEARCHSTR up to DELIMITER and splits it on "/" and "(...)":
        /// the part before "/" or "(" is returned, the part after "/" goes to VALUEKEYEXTRACT and
        /// the part in parentheses to MEANINGEXTRACT, with VALUEKEYAVAILABLE and MEANINGAVAILABLE
        /// set to 1 for each part found.
        /// </summary>
        private CrestronString STRINGEXTRACTORDELIMITER (  SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString RESULT;
            RESULT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            CrestronString COMPLEXRESULT;
            COMPLEXRESULT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 60, this );
            
            
            __context__.SourceCodeLine = 241;
            // Clearing the shared results first keeps a value without "/" or "(" from leaving the
            // previous field's key or meaning behind for the caller to read.
            VALUEKEYEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 242;
            MEANINGEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 243;
            VALUEKEYAVAILABLE = (ushort) (0) ; 
            __context__.SourceCodeLine = 244;
            MEANINGAVAILABLE = (ushort) (0) ; 
            __context__.SourceCodeLine = 246;
            COMPLEXRESULT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , SEARCHSTR, SOURCESTR, DELIMITER)  ) ; 
            __context__.SourceCodeLine = 248;
            // Four cases by which of "/" and "(" occur in the raw value: "/" only, "(" only, both,
            // or neither; only the neither case skips splitting.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.TestForTrue(Functions.BoolToInt( Functions.Find( "/" , COMPLEXRESULT ) > 0 ))) || (Functions.TestForTrue(Functions.BoolToInt( Functions.Find( "(" , COMPLEXRESULT ) > 0 )))))  )) 
                { 
                __context__.SourceCodeLine = 250;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.TestForTrue(Functions.BoolToInt( Functions.Find( "/" , COMPLEXRESULT ) > 0 ))) && (Functions.TestForTrue(Functions.BoolToInt( Functions.Find( "(" , COMPLEXRESULT ) == 0 )))))  )) 
                    { 
                    __context__.SourceCodeLine = 252;
                    VALUEKEYAVAILABLE = (ushort) (1) ; 
                    __context__.SourceCodeLine = 253;
                    MEANINGAVAILABLE = (ushort) (0) ; 
                    __context__.SourceCodeLine = 254;
                    // With "/" but no "(", the key is taken after "/" with DELIMITER as its end
                    // marker.
                    RESULT  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , COMPLEXRESULT, "/")  ) ; 
                    __context__.SourceCodeLine = 255;
                    VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", COMPLEXRESULT, DELIMITER)  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 257;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.TestForTrue(Functions.BoolToInt( Functions.Find( "/" , COMPLEXRESULT ) == 0 ))) && (Functions.TestForTrue(Functions.BoolToInt( Functions.Find( "(" , COMPLEXRESULT ) > 0 )))))  )) 
                        { 
                        __context__.SourceCodeLine = 259;
                        VALUEKEYAVAILABLE = (ushort) (0) ; 
                        __context__.SourceCodeLine = 260;
                        MEANINGAVAILABLE = (ushort) (1) ; 
                        __context__.SourceCodeLine = 261;
                        // With "(" but no "/", the returned value is the text before "(" and the
                        // meaning is the text between "(" and ")".
                        RESULT  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , COMPLEXRESULT, "(")  ) ; 
                        __context__.SourceCodeLine = 262;
                        MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", COMPLEXRESULT, ")")  ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 264;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.TestForTrue(Functions.BoolToInt( Functions.Find( "/" , COMPLEXRESULT ) > 0 ))) && (Functions.TestForTrue(Functions.BoolToInt( Functions.Find( "(" , COMPLEXRESULT ) > 0 )))))  )) 
                            { 
                            __context__.SourceCodeLine = 266;
                            VALUEKEYAVAILABLE = (ushort) (1) ; 
                            __context__.SourceCodeLine = 267;
                            MEANINGAVAILABLE = (ushort) (1) ; 
                            __context__.SourceCodeLine = 268;
                            // Both present, e.g. raw "1/on(Output on)": returns "1",
                            // VALUEKEYEXTRACT becomes "on" (between "/" and "(") and
                            // MEANINGEXTRACT becomes "Output on" (between "(" and ")").
                            RESULT  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , COMPLEXRESULT, "/")  ) ; 
                            __context__.SourceCodeLine = 269;
                            VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", COMPLEXRESULT, "(")  ) ; 
                            __context__.SourceCodeLine = 270;
                            MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", COMPLEXRESULT, ")")  ) ; 
                            }
                        
                        }
                    
                    }
                
                }
            
            else 
                {
                __context__.SourceCodeLine = 275;
                // Neither "/" nor "(" present: the raw value is returned unchanged and both
                // availability flags stay 0.
                RESULT  .UpdateValue ( COMPLEXRESULT  ) ; 
                }
            
            __context__.SourceCodeLine = 278;
            return ( RESULT ) ; 
            
            }
            
        
        
        /// <summary>
        /// Turns a decimal string into an integer scaled by 10^DECIMAL: the digits before "."
        /// become the integer part, and the digits after it are rounded down to one digit from the
        /// right, half up at each step; also sets the shared INEGATIVE flag.
        /// </summary>
        private ushort VALUE_TRUNCANDROUND (  SplusExecutionContext __context__, CrestronString TEMPERATUR_FLOAT , ushort DECIMAL ) 
            { 
            CrestronString TEMPERATUR_1;
            TEMPERATUR_1  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
            
            CrestronString VALUE_AFTERKOMMA;
            VALUE_AFTERKOMMA  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 20, this );
            
            short VALUE_BEFOREKOMMA = 0;
            short VALUE_AFTERKOMMAINT = 0;
            short ROUNDCOUNT = 0;
            short TRUNCANDROUND = 0;
            
            
            __context__.SourceCodeLine = 287;
            // INEGATIVE records whether the text holds a "-" anywhere; it is set on every call,
            // either way.
            if ( Functions.TestForTrue  ( ( Functions.Find( "-" , TEMPERATUR_FLOAT ))  ) ) 
                {
                __context__.SourceCodeLine = 288;
                INEGATIVE = (ushort) (1) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 289;
                INEGATIVE = (ushort) (0) ; 
                }
            
            __context__.SourceCodeLine = 291;
            if ( Functions.TestForTrue  ( ( Functions.Find( "." , TEMPERATUR_FLOAT ))  ) ) 
                { 
                __context__.SourceCodeLine = 294;
                // Left keeps the characters before the ".", so "21.46" gives "21" and an integer
                // part of 21.
                TEMPERATUR_1  .UpdateValue ( Functions.Left ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Find( "." , TEMPERATUR_FLOAT ) - 1) ) )  ) ; 
                __context__.SourceCodeLine = 295;
                VALUE_BEFOREKOMMA = (short) (Functions.Atoi( TEMPERATUR_1 )) ; 
                __context__.SourceCodeLine = 296;
                VALUE_AFTERKOMMAINT = (short) (0) ; 
                __context__.SourceCodeLine = 298;
                // Right takes the length minus the position of "." characters, which is exactly
                // the digits after the point: "21.46" has length 5 and "." at 3, so 2 characters,
                // "46".
                VALUE_AFTERKOMMA  .UpdateValue ( Functions.Right ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Length( TEMPERATUR_FLOAT ) - Functions.Find( "." , TEMPERATUR_FLOAT )) ) )  ) ; 
                __context__.SourceCodeLine = 299;
                ROUNDCOUNT = (short) ( (Functions.Length( VALUE_AFTERKOMMA ) - 1) ) ; 
                // Each pass drops the last digit and adds 1 to the rest if that digit was 5 or
                // more; one pass per digit beyond the first. For "46" one pass drops 6, which is
                // over 4, so "4" becomes 5; a single fraction digit such as "21.4" skips the loop
                // and keeps 4.
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt( ROUNDCOUNT > 0 ))  ) ) 
                    { 
                    ROUNDCOUNT = (short) ( (ROUNDCOUNT - 1) ) ; 
                    __context__.SourceCodeLine = 301;
                    VALUE_AFTERKOMMAINT = (short) (Functions.Atoi( Functions.Right( VALUE_AFTERKOMMA , 1 ) )) ; 
                    __context__.SourceCodeLine = 302;
                    VALUE_AFTERKOMMA  .UpdateValue ( Functions.Left ( VALUE_AFTERKOMMA ,  (int) ( (Functions.Length( VALUE_AFTERKOMMA ) - 1) ) )  ) ; 
                    __context__.SourceCodeLine = 303;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( VALUE_AFTERKOMMAINT > 4 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 304;
                        VALUE_AFTERKOMMAINT = (short) ((Functions.Atoi( VALUE_AFTERKOMMA ) + 1)) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 305;
                        VALUE_AFTERKOMMAINT = (short) (Functions.Atoi( VALUE_AFTERKOMMA )) ; 
                        }
                    
                    __context__.SourceCodeLine = 306;
                    VALUE_AFTERKOMMA  .UpdateValue ( Functions.ItoA (  (int) ( VALUE_AFTERKOMMAINT ) )  ) ; 
                    __context__.SourceCodeLine = 299;
                    } 
                
                __context__.SourceCodeLine = 308;
                VALUE_AFTERKOMMAINT = (short) (Functions.Atoi( VALUE_AFTERKOMMA )) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 312;
                // Without a "." the whole string is the integer part and the fraction stays 0.
                VALUE_BEFOREKOMMA = (short) (Functions.Atoi( TEMPERATUR_FLOAT )) ; 
                } 
            
            __context__.SourceCodeLine = 315;
            // DECIMAL 0 returns the integer part alone and DECIMAL 1 returns integer*10 + rounded
            // digit, so "21.46" gives 215; any other DECIMAL leaves the result at 0.
            switch ((int)DECIMAL)
            
                { 
                case 0:
                    {
                    __context__.SourceCodeLine = 319;
                    TRUNCANDROUND = (short) (VALUE_BEFOREKOMMA) ; 
                    break ; 
                    } 
                
                case 1:
                    {
                    __context__.SourceCodeLine = 323;
                    TRUNCANDROUND = (short) ((VALUE_BEFOREKOMMA * 10 + VALUE_AFTERKOMMAINT)) ; 
                    break ; 
                    } 
                
                } 
            
            __context__.SourceCodeLine = 327;
            return (ushort)( TRUNCANDROUND) ; 
            
            }
            
        /// <summary>
        /// Formats a value held in hundredths as text: below 100 it becomes "0." followed by the
        /// value, e.g. 45 gives "0.45"; otherwise the quotient and remainder by 100 are joined with
        /// ".", e.g. 1234 gives "12.34".
        /// </summary>
        private CrestronString INTEGERVALUETOFLOATSTRING (  SplusExecutionContext __context__, ushort FLOAT ) 
            { 
            CrestronString FLOATSTRING;
            FLOATSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
            
            
            __context__.SourceCodeLine = 334;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( FLOAT < 100 ))  ) ) 
                { 
                __context__.SourceCodeLine = 336;
                MakeString ( FLOATSTRING , "0.{0:d}", FLOAT ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 340;
                MakeString ( FLOATSTRING , "{0:d}.{1:d}", (ushort)( FLOAT / 100 ), (ushort)( Mod( FLOAT, 100 ) )) ; 
                } 
            
            __context__.SourceCodeLine = 342;
            return ( FLOATSTRING ) ; 
            
            }
            
        /// <summary>
        /// Has an empty body; FunctionMain calls it last, after the event subscription.
        /// </summary>
        private void INITIALIZE_PARAMETER (  SplusExecutionContext __context__ ) 
            { 
            
            
            }
            
        /// <summary>
        /// Runs on each change of OUTPUT_SWITCH, rising or falling, so both on and off are sent;
        /// the current input value becomes the switch value of command 1.
        /// </summary>
        object OUTPUT_SWITCH_OnChange_0 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
                
                __context__.SourceCodeLine = 397;
                CMDX01KEYX01VALUE = (ushort) ( OUTPUT_SWITCH  .Value ) ; 
                __context__.SourceCodeLine = 398;
                SENDCOMMAND (  __context__ , ( ushort ) ( 1 )) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__args__); }
            return this;
            
        }
        
    /// <summary>
    /// Runs on a rising edge of QUERYSTATUS and sends command 6 with query value 2, e.g.
    /// "send;deviceId=A1;query=2;\r\n" for DEVICEID "A1".
    /// </summary>
    object QUERYSTATUS_OnPush_1 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
            
            __context__.SourceCodeLine = 403;
            CMDX06KEYX01VALUE = (ushort) (2) ; 
            __context__.SourceCodeLine = 404;
            SENDCOMMAND (  __context__ , ( ushort ) ( 6 )) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__args__); }
        return this;
        
    }
    
/// <summary>
/// Processes text gathered on DCGW_FB: while licensed, complete "\r"-terminated messages are
/// removed from the input buffer one at a time and their fields mapped to the outputs; while not
/// licensed, only DEBUG$ reports "disabled".
/// </summary>
object DCGW_FB_OnChange_2 ( Object __EventInfo__ )

    { 
    SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__args__);
        CrestronString COMMAND;
        COMMAND  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1024, this );
        
        
        __context__.SourceCodeLine = 411;
        // SERIALACCEPTED starts at 0 and becomes 1 only through _ONEVENTCHECK, so until a
        // "licenced" event arrives every incoming change is left unparsed.
        if ( Functions.TestForTrue  ( ( SERIALACCEPTED)  ) ) 
            { 
            __context__.SourceCodeLine = 413;
            DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
            __context__.SourceCodeLine = 414;
            // The condition amounts to the buffer holding both a "\r" and "telegram;"; text
            // without "telegram;" stays buffered and is not consumed by this loop.
            while ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.TestForTrue(Functions.BoolToInt( Functions.Find( "\r" , DCGW_FB ) > 0 ))) && (Functions.TestForTrue(Functions.BoolToInt( (Functions.TestForTrue(Functions.BoolToInt( Functions.Find( "direction=from" , DCGW_FB ) > 0 ))) && (Functions.TestForTrue(Functions.BoolToInt( Functions.Find( "telegram;" , DCGW_FB ) > 0 )))))) || (Functions.TestForTrue(Functions.BoolToInt( Functions.Find( "telegram;" , DCGW_FB ) > 0 )))))  )) 
                { 
                __context__.SourceCodeLine = 416;
                // Remove cuts everything through the first "\r" out of the DCGW_FB buffer and
                // returns it, so each pass handles one message and the loop moves on to the rest.
                COMMAND  .UpdateValue ( Functions.Remove ( "\r" , DCGW_FB )  ) ; 
                __context__.SourceCodeLine = 419;
                // DEBUG$ is overwritten by each message, so after the loop it shows the last one
                // handled.
                DEBUG__DOLLAR__  .UpdateValue ( COMMAND  ) ; 
                __context__.SourceCodeLine = 420;
                if ( Functions.TestForTrue  ( ( Functions.Find( "localControl=" , COMMAND ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 422;
                    // Atoi reads the raw part before any "/" or "(", and VALUEKEYAVAILABLE is
                    // checked right after because the next STRINGEXTRACTORDELIMITER call resets
                    // it.
                    LOCALCONTROL_FB  .Value = (ushort) (Functions.Atoi( STRINGEXTRACTORDELIMITER (  __context__ , "localControl=", COMMAND, ";") )) ; 
                    __context__.SourceCodeLine = 423;
                    if ( Functions.TestForTrue  ( ( VALUEKEYAVAILABLE)  ) ) 
                        {
                        __context__.SourceCodeLine = 424;
                        LOCALCONTROL_FB__DOLLAR__  .UpdateValue ( VALUEKEYEXTRACT  ) ; 
                        }
                    
                    } 
                
                __context__.SourceCodeLine = 426;
                if ( Functions.TestForTrue  ( ( Functions.Find( "switch=" , COMMAND ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 428;
                    // For a field "switch=1/on(Output on);" SWITCH_FB becomes 1 and SWITCH_FB$
                    // becomes "on"; a plain "switch=0;" sets SWITCH_FB to 0 and leaves SWITCH_FB$
                    // unchanged.
                    SWITCH_FB  .Value = (ushort) (Functions.Atoi( STRINGEXTRACTORDELIMITER (  __context__ , "switch=", COMMAND, ";") )) ; 
                    __context__.SourceCodeLine = 429;
                    if ( Functions.TestForTrue  ( ( VALUEKEYAVAILABLE)  ) ) 
                        {
                        __context__.SourceCodeLine = 430;
                        SWITCH_FB__DOLLAR__  .UpdateValue ( VALUEKEYEXTRACT  ) ; 
                        }
                    
                    } 
                
                if ( Functions.TestForTrue  ( ( Functions.Find( "friendlyId=" , COMMAND ))  ) ) 
                    { 
                    // friendlyId uses the plain extractor, so its whole value up to ";" is passed
                    // on with no "/" or "(" splitting.
                    FRIENDLYID__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "friendlyId=", COMMAND, ";")  ) ; 
                    } 
                
                __context__.SourceCodeLine = 414;
                } 
            
            } 
        
        else 
            {
            __context__.SourceCodeLine = 434;
            DEBUG__DOLLAR__  .UpdateValue ( "disabled"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__args__); }
    return this;
    
}

/// <summary>
/// Handles events raised through PushEvents.onEventCheck: an EventID containing "licenced" enables
/// DCGW_FB processing and reports "enabled", one containing "demo" disables it, and any other ID
/// leaves SERIALACCEPTED unchanged.
/// </summary>
public void _ONEVENTCHECK ( object __sender__ )
    {
    DCGwEoIPEventArgs __args__ = (DCGwEoIPEventArgs) __sender__;
    CrestronString EVENTIDSTRING;
    EVENTIDSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 100, this );
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        __context__.SourceCodeLine = 443;
        EVENTIDSTRING  .UpdateValue ( __args__.EventID  ) ; 
        __context__.SourceCodeLine = 445;
        // "licenced" is tested first, so an ID containing both words enables processing.
        if ( Functions.TestForTrue  ( ( Functions.Find( "licenced" , EVENTIDSTRING ))  ) ) 
            { 
            __context__.SourceCodeLine = 447;
            SERIALACCEPTED = (ushort) (1) ; 
            __context__.SourceCodeLine = 448;
            DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 450;
            if ( Functions.TestForTrue  ( ( Functions.Find( "demo" , EVENTIDSTRING ))  ) ) 
                { 
                __context__.SourceCodeLine = 452;
                SERIALACCEPTED = (ushort) (0) ; 
                } 
            
            }
        
        
    }
    finally { ObjectFinallyHandler(); }
    }

/// <summary>
/// Wraps CEvent so Reset, Set and Wait report success as 1 and failure as 0 instead of bool.
/// </summary>
public class __CEvent__ : CEvent
{
    public __CEvent__() : base() {}
    public void Close() { base.Close(); }
    public int Reset() { return base.Reset() ? 1 : 0; }
    public int Set() { return base.Set() ? 1 : 0; }
    public int Wait( int timeOutInMs ){ return base.Wait( timeOutInMs ) ? 1 : 0; }
}
/// <summary>
/// Wraps CMutex so WaitForMutex reports success as 1 and failure as 0 instead of bool.
/// </summary>
public class __CMutex__ : CMutex
{
    public __CMutex__() : base() {}
    public void Close() { base.Close(); }
    public void ReleaseMutex() { base.ReleaseMutex(); }
    public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
}
 /// <summary>
 /// Returns 1 when obj is null, otherwise 0.
 /// </summary>
 public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }
 
 
     /// <summary>
     /// Startup sequence: clear the licence gate, wait for initialization to complete, subscribe
     /// _ONEVENTCHECK to the shared event under the static lock, then run INITIALIZE_PARAMETER.
     /// </summary>
     public override object FunctionMain (  object __obj__ ) 
         { 
         try
         {
             SplusExecutionContext __context__ = SplusFunctionMainStartCode();
             
             __context__.SourceCodeLine = 464;
             // Clearing SERIALACCEPTED before subscribing means DCGW_FB stays ignored until the
             // event handler reports a licence.
             SERIALACCEPTED = (ushort) (0) ; 
             __context__.SourceCodeLine = 465;
             WaitForInitializationComplete ( ) ; 
             __context__.SourceCodeLine = 466;
             // The lock is static and the event is shared, so subscriptions from several module
             // instances are added one at a time; the finally block releases the lock even if the
             // add throws.
             try { g_criticalSection.Enter();PushEvents.onEventCheck += _ONEVENTCHECK;}
			 finally { g_criticalSection.Leave(); }
;
             __context__.SourceCodeLine = 468;
             INITIALIZE_PARAMETER (  __context__  ) ; 
             
             
         }
         catch(Exception e) { ObjectCatchHandler(e); }
         finally { ObjectFinallyHandler(); }
         return __obj__;
         }
         
     
 /// <summary>
 /// Holds no fields; it is created in LogosSplusInitialize and assigned to NVRAM.
 /// </summary>
 [SplusStructAttribute(-1, true, false)]
public class SplusNVRAM : SplusStructureBase
{

    public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
    
    
};



/// <summary>
/// Creates the scratch strings and every input, output and parameter, registers each under its
/// index constant, then attaches the three change handlers; the signals must exist before their
/// handlers are added.
/// </summary>
public override void LogosSplusInitialize()
{
    _SplusNVRAM = new SplusNVRAM(this);
    
    // Capacities of 30 and 50 characters bound the key and meaning text kept from one parsed
    // field.
    VALUEKEYEXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
    MEANINGEXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 50, this );
    OUTPUT_SWITCH = new Crestron.Logos.SplusObjects.DigitalInput( OUTPUT_SWITCH__DigitalInput__, this );
    m_DigitalInputList.Add( OUTPUT_SWITCH__DigitalInput__, OUTPUT_SWITCH );
    
    QUERYSTATUS = new Crestron.Logos.SplusObjects.DigitalInput( QUERYSTATUS__DigitalInput__, this );
    m_DigitalInputList.Add( QUERYSTATUS__DigitalInput__, QUERYSTATUS );
    
    LOCALCONTROL_FB = new Crestron.Logos.SplusObjects.DigitalOutput( LOCALCONTROL_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( LOCALCONTROL_FB__DigitalOutput__, LOCALCONTROL_FB );
    
    SWITCH_FB = new Crestron.Logos.SplusObjects.DigitalOutput( SWITCH_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( SWITCH_FB__DigitalOutput__, SWITCH_FB );
    
    LOCALCONTROL_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( LOCALCONTROL_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( LOCALCONTROL_FB__DOLLAR____AnalogSerialOutput__, LOCALCONTROL_FB__DOLLAR__ );
    
    SWITCH_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( SWITCH_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( SWITCH_FB__DOLLAR____AnalogSerialOutput__, SWITCH_FB__DOLLAR__ );
    
    FRIENDLYID__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( FRIENDLYID__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( FRIENDLYID__DOLLAR____AnalogSerialOutput__, FRIENDLYID__DOLLAR__ );
    
    DEBUG__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( DEBUG__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( DEBUG__DOLLAR____AnalogSerialOutput__, DEBUG__DOLLAR__ );
    
    TO_DCGW = new Crestron.Logos.SplusObjects.StringOutput( TO_DCGW__AnalogSerialOutput__, this );
    m_StringOutputList.Add( TO_DCGW__AnalogSerialOutput__, TO_DCGW );
    
    // The 1024-character capacity matches the COMMAND buffer in DCGW_FB_OnChange_2, which receives
    // one message removed from this input.
    DCGW_FB = new Crestron.Logos.SplusObjects.StringInput( DCGW_FB__AnalogSerialInput__, 1024, this );
    m_StringInputList.Add( DCGW_FB__AnalogSerialInput__, DCGW_FB );
    
    DEVICEID = new Crestron.Logos.SplusObjects.StringParameter( DEVICEID__Parameter__, this );
    m_ParameterList.Add( DEVICEID__Parameter__, DEVICEID );
    
    
    // OUTPUT_SWITCH reacts to any change, QUERYSTATUS only to a push, and DCGW_FB to each serial
    // change.
    OUTPUT_SWITCH.OnDigitalChange.Add( new InputChangeHandlerWrapper( OUTPUT_SWITCH_OnChange_0, false ) );
    QUERYSTATUS.OnDigitalPush.Add( new InputChangeHandlerWrapper( QUERYSTATUS_OnPush_1, false ) );
    DCGW_FB.OnSerialChange.Add( new InputChangeHandlerWrapper( DCGW_FB_OnChange_2, true ) );
    
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

public override void LogosSimplSharpInitialize()
{
    // Creates the handler object kept in DCGWEN.
    DCGWEN  = new DCGwEoIPProcessor.DCGWEncHandler();
    
}

/// <summary>
/// Passes the instance name, reference ID and string encoding to the SplusObject base constructor.
/// </summary>
public UserModuleClass_DCGW_EO_IP_D2_01_01_ELECTRONIC_SWITCHES_AND_DIMMERS_WITH_ENERGY_MEASUREMENT_AND_LOCAL_CONTROL_V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}




}

}
