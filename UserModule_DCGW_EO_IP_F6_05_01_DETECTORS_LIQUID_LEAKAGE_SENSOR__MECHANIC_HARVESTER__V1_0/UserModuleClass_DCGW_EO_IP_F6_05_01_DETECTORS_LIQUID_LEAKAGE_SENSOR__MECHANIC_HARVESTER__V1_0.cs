/*
 * Turns carriage-return-terminated text arriving on the DCGW_FB string input into the
 * LIQUIDDETECTED_FB digital output and the FRIENDLYID$ string output. It does this only after a
 * push event has set the SERIALACCEPTED gate. FunctionMain subscribes _ONEVENTCHECK to a static
 * event, and an event ID containing "licenced" opens the gate while one containing "demo" closes
 * it. DCGW_FB_OnChange_0 then takes complete lines off the input and pulls key=value fields out of
 * them with the string extractor helpers. STRINGEXTRACTORDELIMITER also leaves value-key and
 * meaning parts in shared fields for whoever reads them next. Two numeric helpers convert between
 * decimal text and integers scaled by ten or a hundred.
 */
using System;
using System.Collections.Generic;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using Amib.Threading;
using DCGwEoIPProcessor;


namespace UserModule_DCGW_EO_IP_F6_05_01_DETECTORS_LIQUID_LEAKAGE_SENSOR__MECHANIC_HARVESTER__V1_0
{
    public class UserModuleClass_DCGW_EO_IP_F6_05_01_DETECTORS_LIQUID_LEAKAGE_SENSOR__MECHANIC_HARVESTER__V1_0 : SplusObject
    {
        /// <summary>
        /// Static, so a single lock is shared by every instance of this module; FunctionMain holds
        /// it while adding its handler to the static push event.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {

            public SplusNVRAM( SplusObject __caller__ ) : base ( __caller__ ) {}
            
        }
        
        
        /// <summary>
        /// Wraps CEvent so that Reset, Set and Wait report success as 1 or 0 instead of a bool.
        /// </summary>
        public class __CEvent__ : CEvent
        {
            public __CEvent__() : base() {}
            public void Close() { base.Close(); }
        
            public int Reset() { return (base.Reset() == true) ? 1 : 0; }
        
            public int Set() { return (base.Set() == true) ? 1 : 0; }
        
            public int Wait( int timeOutInMs ) { return (base.Wait( timeOutInMs ) == true) ? 1 : 0; }
        
        }
            
        /// <summary>
        /// Wraps CMutex so that WaitForMutex reports 1 or 0 instead of a bool.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            public __CMutex__() {}
            public void Close() { base.Close(); }
            
            public void ReleaseMutex() { base.ReleaseMutex(); }
        
            public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        
        }
        
        /// <summary>
        /// Signal indexes are numbered per signal kind, so index 0 is reused by the digital output,
        /// the string input and the first string output without clashing.
        /// </summary>
        private const uint LIQUIDDETECTED_FB__DigitalOutput__ = 0;
        private const uint DCGW_FB__AnalogSerialInput__ = 0;
        private const uint FRIENDLYID__DOLLAR____AnalogSerialOutput__ = 0;
        private const uint DEBUG__DOLLAR____AnalogSerialOutput__ = 1;
        private const uint TO_DCGW__AnalogSerialOutput__ = 2;
        private const uint DEVICEID__Parameter__ = 10;
        private DigitalOutput LIQUIDDETECTED_FB;
        private StringInput DCGW_FB;
        private StringOutput FRIENDLYID__DOLLAR__;
        private StringOutput DEBUG__DOLLAR__;
        private StringOutput TO_DCGW;
        private StringParameter DEVICEID;
        private DCGWEncHandler DCGWEN;
        /// <summary>
        /// Gate for DCGW_FB_OnChange_0: while it is 0, incoming lines are not parsed. FunctionMain
        /// clears it and _ONEVENTCHECK sets or clears it.
        /// </summary>
        private ushort SERIALACCEPTED = 0;
        private ushort IVALUE = 0;
        /// <summary>
        /// Set by VALUE_TRUNCANDROUND to 1 when its input text contains "-", and to 0 otherwise.
        /// </summary>
        private ushort INEGATIVE = 0;
        /// <summary>
        /// This flag and the ones around it are reset and then filled on each
        /// STRINGEXTRACTORDELIMITER call, so they describe only the most recent extraction.
        /// </summary>
        private ushort VALUEKEYAVAILABLE = 0;
        private ushort MEANINGAVAILABLE = 0;
        private ushort ANGLE_VAR = 0;
        private ushort POSITION_VAR = 0;
        private CrestronString VALUEKEYEXTRACT;
        private CrestronString MEANINGEXTRACT;
        private CrestronString CHANNELMASK;
        private SplusNVRAM _SplusNVRAM = null;
        
    /// <summary>
    /// Returns LENGTH characters that start right after the first SEARCHSTR in SOURCESTR. Example:
    /// SEARCHSTR "id=" found at 1 in "id=42" gives start 1+3=4, so Mid returns "42".
    /// </summary>
    private CrestronString STRINGEXTRACTOR (  SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , ushort LENGTH ) 
        { 
        CrestronString RETVAL;
        ushort STARTPOSITION = 0; 
        RETVAL  = new CrestronString( CrestronStringEncoding.eEncodingASCII , 30, this );
        
        
        __context__.SourceCodeLine = 151;
        STARTPOSITION = (ushort) ( Functions.Find( SEARCHSTR , SOURCESTR ) ) ; 
        __context__.SourceCodeLine = 152;
        RETVAL  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( (STARTPOSITION + Functions.Length( SEARCHSTR )) ) ,  (int) ( LENGTH ) )  ) ; 
        
        __context__.SourceCodeLine = 154;
        return  RETVAL ; 
        
        }
        
    /// <summary>
    /// Returns everything before the first DELIMITER. Find is 1-based, so subtracting 1 gives the
    /// count of characters ahead of it: "a/b" with "/" gives Find 2, length 1, result "a".
    /// </summary>
    private CrestronString STRINGEXTRACTORTODELIMITER (  SplusExecutionContext __context__, CrestronString SOURCESTR , CrestronString DELIMITER ) 
        { 
        CrestronString RETVAL;
        ushort LENGTH = 0; 
        RETVAL  = new CrestronString( CrestronStringEncoding.eEncodingASCII , 30, this );
        
        
        __context__.SourceCodeLine = 162;
        LENGTH = (ushort) ( (Functions.Find( DELIMITER , SOURCESTR ) - 1) ) ; 
        __context__.SourceCodeLine = 163;
        RETVAL  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( 1 ) ,  (int) ( LENGTH ) )  ) ; 
        
        __context__.SourceCodeLine = 165;
        return  RETVAL ; 
        
        }
        
    /// <summary>
    /// Returns the text between SEARCHSTR and the next DELIMITER after it. Example: "friendlyId="
    /// in "x;friendlyId=Tank1;y" is found at 3, so the start is 3+11=14, the ";" at 19 gives length
    /// 5, and the result is "Tank1".
    /// </summary>
    private CrestronString STRINGEXTRACTORDELIMITER_1 (  SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
        { 
        CrestronString RETVAL;
        ushort LENGTH = 0; 
        ushort STARTPOSITION = 0; 
        ushort ENDPOSITION = 0; 
        RETVAL  = new CrestronString( CrestronStringEncoding.eEncodingASCII , 30, this );
        
        
        __context__.SourceCodeLine = 172;
        LENGTH = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 173;
        ENDPOSITION = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 175;
        STARTPOSITION = (ushort) ( (Functions.Find( SEARCHSTR , SOURCESTR ) + Functions.Length( SEARCHSTR )) ) ; 
        __context__.SourceCodeLine = 176;
        // The search starts at STARTPOSITION so that a delimiter earlier in the line, such as the
        // ";" after "x" above, is not taken as the end.
        ENDPOSITION = (ushort) ( Functions.Find( DELIMITER , SOURCESTR , (int)STARTPOSITION ) ) ; 
        __context__.SourceCodeLine = 177;
        LENGTH = (ushort) ( (ENDPOSITION - STARTPOSITION) ) ; 
        __context__.SourceCodeLine = 178;
        RETVAL  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( STARTPOSITION ) ,  (int) ( LENGTH ) )  ) ; 
        
        __context__.SourceCodeLine = 180;
        return  RETVAL ; 
        
        }
        
    /// <summary>
    /// Takes the value after SEARCHSTR up to DELIMITER and then splits it into up to three parts: a
    /// value before "/", a value key between "/" and the delimiter or "(", and a meaning inside "(
    /// )". The returned string is the plain value, and the other parts go to VALUEKEYEXTRACT and
    /// MEANINGEXTRACT, with their availability flags set to match.
    /// </summary>
    private CrestronString STRINGEXTRACTORDELIMITER (  SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
        { 
        CrestronString RETVAL;
        CrestronString TEMPSTR;
        RETVAL  = new CrestronString( CrestronStringEncoding.eEncodingASCII , 30, this );
        
        TEMPSTR  = new CrestronString( CrestronStringEncoding.eEncodingASCII , 60, this );
        
        
        // The shared result fields are cleared first so that a value without "/" or "(" leaves no
        // stale key or meaning from an earlier call.
        __context__.SourceCodeLine = 186;
        VALUEKEYEXTRACT  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 187;
        MEANINGEXTRACT  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 188;
        VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 189;
        MEANINGAVAILABLE = (ushort) ( 0 ) ; 
        
        __context__.SourceCodeLine = 191;
        TEMPSTR  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , SEARCHSTR, SOURCESTR, DELIMITER)  ) ; 
        
        __context__.SourceCodeLine = 193;
        // A value with neither "/" nor "(" skips all splitting and is returned whole. Example:
        // "liquidDetected=true;" yields "true".
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" , TEMPSTR ) > 0) ))  || Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , TEMPSTR ) > 0) ))) )  ) ) 
            { 
            __context__.SourceCodeLine = 195;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" , TEMPSTR ) > 0) ))  && Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , TEMPSTR ) == 0) ))) )  ) ) 
                {
                __context__.SourceCodeLine = 197;
                VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 198;
                MEANINGAVAILABLE = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 199;
                RETVAL  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TEMPSTR, "/")  ) ; 
                __context__.SourceCodeLine = 200;
                VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", TEMPSTR, DELIMITER)  ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 202;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt( Functions.Find( "/" , TEMPSTR ) == 0 ))  && Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , TEMPSTR ) > 0) ))) )  ) ) 
                    {
                    __context__.SourceCodeLine = 204;
                    VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 205;
                    MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 206;
                    RETVAL  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TEMPSTR, "(")  ) ; 
                    __context__.SourceCodeLine = 207;
                    MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", TEMPSTR, ")")  ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 209;
                    // Both markers present. Example: TEMPSTR "a/b(c)" returns "a", sets
                    // VALUEKEYEXTRACT to "b" (between "/" at 2 and "(" at 4), and sets
                    // MEANINGEXTRACT to "c".
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" , TEMPSTR ) > 0) ))  && Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , TEMPSTR ) > 0) ))) )  ) ) 
                        {
                        __context__.SourceCodeLine = 211;
                        VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 212;
                        MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 213;
                        RETVAL  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TEMPSTR, "/")  ) ; 
                        __context__.SourceCodeLine = 214;
                        VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", TEMPSTR, "(")  ) ; 
                        __context__.SourceCodeLine = 215;
                        MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", TEMPSTR, ")")  ) ; 
                        }
                    
                    }
                
                }
            
            }
        
        else 
            {
            __context__.SourceCodeLine = 220;
            RETVAL  .UpdateValue ( TEMPSTR  ) ; 
            }
        
        __context__.SourceCodeLine = 223;
        return  RETVAL ; 
        
        }
        
    /// <summary>
    /// Parses decimal text into an integer holding either the whole part (DECIMAL 0) or tenths
    /// (DECIMAL 1). Any other DECIMAL returns 0. Extra fraction digits are rounded away one at a
    /// time from the right.
    /// </summary>
    private ushort VALUE_TRUNCANDROUND (  SplusExecutionContext __context__, CrestronString TEMPERATUR_FLOAT , ushort DECIMAL ) 
        { 
        CrestronString VALUE_PART;
        CrestronString DECIMAL_PART;
        short INTEGER_PART = 0;
        short DECIMAL_PART_INTEGER = 0;
        short ROUNDCOUNT = 0;
        short RETURNVALUE = 0;
        VALUE_PART  = new CrestronString( CrestronStringEncoding.eEncodingASCII , 10, this );
        
        DECIMAL_PART  = new CrestronString( CrestronStringEncoding.eEncodingASCII , 20, this );
        
        
        __context__.SourceCodeLine = 232;
        // The sign is only recorded in INEGATIVE as a side effect; the returned value is unsigned.
        if ( Functions.TestForTrue  ( ( Functions.Find( "-" , TEMPERATUR_FLOAT ))  ) ) 
            { 
            __context__.SourceCodeLine = 233;
            INEGATIVE = (ushort) ( 1 ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 234;
            INEGATIVE = (ushort) ( 0 ) ; 
            } 
        
        __context__.SourceCodeLine = 236;
        if ( Functions.TestForTrue  ( ( Functions.Find( "." , TEMPERATUR_FLOAT ))  ) ) 
            { 
            __context__.SourceCodeLine = 239;
            // The whole part is the text before the first "." and the fraction digits are the text
            // after it.
            VALUE_PART  .UpdateValue ( Functions.Left ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Find( "." , TEMPERATUR_FLOAT ) - 1) ) )  ) ; 
            __context__.SourceCodeLine = 240;
            INTEGER_PART = (short) ( Functions.Atoi( VALUE_PART ) ) ; 
            __context__.SourceCodeLine = 241;
            DECIMAL_PART_INTEGER = (short) ( 0 ) ; 
            __context__.SourceCodeLine = 243;
            DECIMAL_PART  .UpdateValue ( Functions.Right ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Length( TEMPERATUR_FLOAT ) - Functions.Find( "." , TEMPERATUR_FLOAT )) ) )  ) ; 
            __context__.SourceCodeLine = 244;
            ROUNDCOUNT = (short) ( (Functions.Length( DECIMAL_PART ) - 1) ) ; 
            // Each pass drops the last fraction digit and adds 1 to what remains if that digit was
            // 5 or more, until one digit is left. Example: "21.46" goes from "46" to 4+1=5, so
            // DECIMAL 1 returns 21*10+5=215. "21.499" goes from "499" to "50" and then to "5",
            // also giving 215.
            while ( Functions.TestForTrue  ( ( Functions.BoolToInt( ROUNDCOUNT > 0 ))  ) ) 
                { 
                ROUNDCOUNT = (short) ( (ROUNDCOUNT - 1) ) ; 
                __context__.SourceCodeLine = 246;
                DECIMAL_PART_INTEGER = (short) ( Functions.Atoi( Functions.Right( DECIMAL_PART, (int)( 1 ) ) ) ) ; 
                __context__.SourceCodeLine = 247;
                Functions.ResizeString ( ref DECIMAL_PART , Functions.Length( DECIMAL_PART ) - 1 , null ) ; 
                __context__.SourceCodeLine = 248;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DECIMAL_PART_INTEGER > 4 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 249;
                    DECIMAL_PART_INTEGER = (short) ( (Functions.Atoi( DECIMAL_PART ) + 1) ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 250;
                    DECIMAL_PART_INTEGER = (short) ( Functions.Atoi( DECIMAL_PART ) ) ; 
                    } 
                
                __context__.SourceCodeLine = 251;
                DECIMAL_PART  .UpdateValue ( Functions.ItoA (  (int) ( DECIMAL_PART_INTEGER ) )  ) ; 
                __context__.SourceCodeLine = 244;
                } 
            
            __context__.SourceCodeLine = 253;
            // If rounding carried, this can be 10. For example, "21.96" gives 21*10+10=220, which
            // is still the correct tenths value.
            DECIMAL_PART_INTEGER = (short) ( Functions.Atoi( DECIMAL_PART ) ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 257;
            INTEGER_PART = (short) ( Functions.Atoi( TEMPERATUR_FLOAT ) ) ; 
            } 
        
        __context__.SourceCodeLine = 260;
        int __FN_FORSTART_VAL__1 = (int) DECIMAL;
        if ( __FN_FORSTART_VAL__1 == 0 ) 
            { 
            __context__.SourceCodeLine = 264;
            RETURNVALUE = (short) ( INTEGER_PART ) ; 
            } 
        
        else 
            {
            int __FN_FORSTART_VAL__2 = (int) DECIMAL;
            if ( __FN_FORSTART_VAL__2 == 1 ) 
                { 
                __context__.SourceCodeLine = 268;
                RETURNVALUE = (short) ( ((INTEGER_PART * 10) + DECIMAL_PART_INTEGER) ) ; 
                } 
            
            } 
        
        __context__.SourceCodeLine = 272;
        return (ushort)( RETURNVALUE) ; 
        
        }
        
    /// <summary>
    /// Formats an integer scaled by 100 as decimal text. Values of 100 or more split into quotient
    /// and remainder, so 1234 becomes "12.34". Values under 100 are printed after "0.", so 45
    /// becomes "0.45".
    /// </summary>
    private CrestronString INTEGERVALUETOFLOATSTRING (  SplusExecutionContext __context__, ushort FLOAT ) 
        { 
        CrestronString STRRETVAL;
        STRRETVAL  = new CrestronString( CrestronStringEncoding.eEncodingASCII , 10, this );
        
        
        __context__.SourceCodeLine = 279;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( FLOAT < 100 ))  ) ) 
            { 
            __context__.SourceCodeLine = 281;
            MakeString ( STRRETVAL , "0.{0:d}", FLOAT) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 285;
            MakeString ( STRRETVAL , "{0:d}.{1:d}", (ushort) (FLOAT/100), (ushort) (FLOAT%100)) ; 
            } 
        
        __context__.SourceCodeLine = 287;
        return  STRRETVAL ; 
        
        }
        
    /// <summary>
    /// Runs on each change of DCGW_FB and, while SERIALACCEPTED is set, handles every complete line
    /// ending in carriage return. Text after the last carriage return stays in DCGW_FB for a later
    /// change.
    /// </summary>
    object DCGW_FB_OnChange_0 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            CrestronString TEMPSTR;
            TEMPSTR  = new CrestronString( CrestronStringEncoding.eEncodingASCII , 1024, this );
            
                
            __context__.SourceCodeLine = 303;
            if ( Functions.TestForTrue  ( ( SERIALACCEPTED)  ) ) 
                { 
                __context__.SourceCodeLine = 305;
                // Remove cuts the input up to and including the first carriage return, so each
                // pass shortens DCGW_FB and the loop ends once no carriage return is left.
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.Find( Functions.Chr( 13 ) , DCGW_FB ) > 0) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 307;
                    TEMPSTR  .UpdateValue ( Functions.Remove ( Functions.Chr (  (int) ( 13 ) ) , DCGW_FB )  ) ; 
                    __context__.SourceCodeLine = 311;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "liquidDetected=" , TEMPSTR ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 313;
                        // The value is extracted twice, once per test. A value that contains
                        // neither "false" nor "true" leaves the output unchanged, and each call
                        // also resets and refills the shared value-key and meaning fields.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "false" , STRINGEXTRACTORDELIMITER (  __context__ , "liquidDetected=", TEMPSTR, ";" ) ))  ) ) 
                            { LIQUIDDETECTED_FB.Value = (ushort) ( 0 ) ; }
                            
                        __context__.SourceCodeLine = 314;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "true" , STRINGEXTRACTORDELIMITER (  __context__ , "liquidDetected=", TEMPSTR, ";" ) ))  ) ) 
                            { LIQUIDDETECTED_FB.Value = (ushort) ( 1 ) ; }
                        
                        } 
                    
                    __context__.SourceCodeLine = 317;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "friendlyId=" , TEMPSTR ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 319;
                        // The friendly ID is taken as the text up to the next ";" after the key
                        // and sent straight to the string output.
                        FRIENDLYID__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "friendlyId=", TEMPSTR, ";")  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 305;
                    } 
                
                } 
            
        
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ );  }
        return this;
        
    }
    
/// <summary>
/// Handler for the static push event, shared by every instance, so a single event updates the gate
/// in all of them. An ID containing "licenced" opens the gate and writes "enabled" to the debug
/// output. One containing only "demo" closes it. Any other ID leaves the gate as it was.
/// </summary>
public void _ONEVENTCHECK (  Object __sender__ ) 
    { 
    DCGwEoIPEventArgs eArgs = (DCGwEoIPEventArgs) __sender__;
    
    CrestronString STRINGPART;
    STRINGPART  = new CrestronString( CrestronStringEncoding.eEncodingASCII , 100, this );
    
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 332;
        STRINGPART  .UpdateValue ( eArgs . EventID  ) ; 
        
        __context__.SourceCodeLine = 334;
        // "licenced" is tested first, so an ID that contains both words opens the gate.
        if ( Functions.TestForTrue  ( ( Functions.Find( "licenced" , STRINGPART ))  ) ) 
            { 
            __context__.SourceCodeLine = 336;
            SERIALACCEPTED = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 337;
            DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 339;
            if ( Functions.TestForTrue  ( ( Functions.Find( "demo" , STRINGPART ))  ) ) 
                { 
                __context__.SourceCodeLine = 341;
                SERIALACCEPTED = (ushort) ( 0 ) ; 
                } 
            
            } 
        
        
    }
    finally { ObjectFinallyHandler(); }
    
}
/// <summary>
/// Starts with the gate closed. It waits for initialization to complete before subscribing, so no
/// push event can arrive before the module is ready.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    {
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
        
        __context__.SourceCodeLine = 353;
        SERIALACCEPTED = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 354;
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 355;
        // The event is static and shared, so instances starting at the same time add their
        // handlers one at a time under the static lock.
        try {g_criticalSection.Enter() ;
        DCGwEoIPProcessor.PushEvents.onEventCheck  += _ONEVENTCHECK; }
        finally { g_criticalSection.Leave(); }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( ); }
    return __obj__;
    }
    
    /// <summary>
    /// Creates the working strings and the signal objects at their fixed indexes and registers them
    /// in the base class lists. It then attaches the DCGW_FB change handler.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        _SplusNVRAM = new SplusNVRAM( this );
        
        VALUEKEYEXTRACT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 30, this );
        MEANINGEXTRACT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 50, this );
        CHANNELMASK  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 10, this );
        LIQUIDDETECTED_FB = new DigitalOutput( LIQUIDDETECTED_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( LIQUIDDETECTED_FB__DigitalOutput__, LIQUIDDETECTED_FB );
        
        // The input holds up to 1024 characters, the same size as the line buffer TEMPSTR in the
        // change handler.
        DCGW_FB = new StringInput( DCGW_FB__AnalogSerialInput__, 1024, this );
        m_StringInputList.Add( DCGW_FB__AnalogSerialInput__, DCGW_FB );
        
        FRIENDLYID__DOLLAR__ = new StringOutput( FRIENDLYID__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( FRIENDLYID__DOLLAR____AnalogSerialOutput__, FRIENDLYID__DOLLAR__ );
        DEBUG__DOLLAR__ = new StringOutput( DEBUG__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( DEBUG__DOLLAR____AnalogSerialOutput__, DEBUG__DOLLAR__ );
        TO_DCGW = new StringOutput( TO_DCGW__AnalogSerialOutput__, this );
        m_StringOutputList.Add( TO_DCGW__AnalogSerialOutput__, TO_DCGW );
        
        DEVICEID = new StringParameter( DEVICEID__Parameter__, this );
        m_ParameterList.Add( DEVICEID__Parameter__, DEVICEID );
        
        
        // The handler is added only after DCGW_FB exists, because it reads and shortens that
        // input.
        DCGW_FB.OnSerialChange.Add( new InputChangeHandlerWrapper( DCGW_FB_OnChange_0, true ) );
    
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
    }
    
    public override void LogosSimplSharpInitialize()
    {
        
        
        // DCGWEN is created here, in the SIMPL# initialization step, rather than alongside the
        // signal objects above.
        DCGWEN = new DCGWEncHandler( );
        
    }
    
    public UserModuleClass_DCGW_EO_IP_F6_05_01_DETECTORS_LIQUID_LEAKAGE_SENSOR__MECHANIC_HARVESTER__V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    /// <summary>
    /// Returns 1 for null and 0 otherwise, giving an integer result in the same style as the
    /// wrappers above.
    /// </summary>
    public int IsNull ( object obj ){ return (obj == null) ? 1 : 0; }
    
}
}
