/*
 * Turns newline-terminated text records arriving on one serial input into a barometer reading,
 * trigger pulses and text outputs of a Crestron S+ user module. The serial change handler runs
 * only after a push event whose ID contains "licenced" has set SERIALACCEPTED. FunctionMain
 * subscribes to that event after initialization. Each record is split on "\r" and searched for
 * "barometer=", "trigger=" and "friendlyId=" fields ended by ";". The helpers slice those fields
 * out and turn decimal text into whole numbers. Shared fields carry the value-key and meaning
 * found in the latest field from one helper call to the handler.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_DCGW_EO_IP_A5_05_01_BAROMETRIC_SENSOR_RANGE_500_TO_1150_HPA_V1_0
{
    public class UserModuleClass_DCGW_EO_IP_A5_05_01_BAROMETRIC_SENSOR_RANGE_500_TO_1150_HPA_V1_0 : SplusObject
    {
        /// <summary>
        /// Static, so one lock is shared by every instance of this module; it guards the += on the
        /// static onEventCheck event in FunctionMain.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        /// <summary>
        /// Indices are counted per signal kind, so 0 appears once for the string input, once for
        /// the digital outputs and once for the analog/serial outputs; LogosSplusInitialize uses
        /// them both to build each signal and as its key in the matching list.
        /// </summary>
        const uint DCGW_FB__AnalogSerialInput__ = 0;
        const uint TRIGGEREVENT_FB__DigitalOutput__ = 0;
        const uint TRIGGERHEARTBEAT_FB__DigitalOutput__ = 1;
        const uint BAROMETER_FB__AnalogSerialOutput__ = 0;
        const uint BAROMETER_FB__DOLLAR____AnalogSerialOutput__ = 1;
        const uint TRIGGERVALUEKEY_FB__DOLLAR____AnalogSerialOutput__ = 2;
        const uint FRIENDLYID__DOLLAR____AnalogSerialOutput__ = 3;
        const uint DEBUG__DOLLAR____AnalogSerialOutput__ = 4;
        
        /// <summary>
        /// Filled by STRINGEXTRACTORDELIMITER as side results: the text after "/" (value-key) and
        /// the text inside "(...)" (meaning), capped at 30 and 50 characters by
        /// LogosSplusInitialize.
        /// </summary>
        private CrestronString VALUEKEYEXTRACT;
        private CrestronString MEANINGEXTRACT;
        StringInput DCGW_FB;
        DigitalOutput TRIGGEREVENT_FB;
        DigitalOutput TRIGGERHEARTBEAT_FB;
        AnalogOutput BAROMETER_FB;
        StringOutput BAROMETER_FB__DOLLAR__;
        StringOutput TRIGGERVALUEKEY_FB__DOLLAR__;
        StringOutput FRIENDLYID__DOLLAR__;
        StringOutput DEBUG__DOLLAR__;
        DCGwEoIPProcessor.DCGWEncHandler DCGWEN;
        /// <summary>
        /// SERIALACCEPTED gates all input parsing; VALUEKEYAVAILABLE and MEANINGAVAILABLE are 0/1
        /// flags that say whether the matching extract holds data from the most recent
        /// STRINGEXTRACTORDELIMITER call.
        /// </summary>
        ushort SERIALACCEPTED = 0;
        ushort IVALUE = 0;
        ushort INEGATIVE = 0;
        ushort VALUEKEYAVAILABLE = 0;
        ushort MEANINGAVAILABLE = 0;
        /// <summary>
        /// Holds no fields, so nothing is kept in non-volatile memory; LogosSplusInitialize still
        /// builds it and assigns it to NVRAM.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        }
        
        SplusNVRAM _SplusNVRAM = null;
        
        /// <summary>
        /// Thin wrappers that turn the base class's bool results into 1/0 ints.
        /// </summary>
        public class __CEvent__ : CEvent
        {
            public __CEvent__() {}
            public void Close() { base.Close(); }
            public int Reset() { return base.Reset() ? 1 : 0; }
            public int Set() { return base.Set() ? 1 : 0; }
            public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
        }
        public class __CMutex__ : CMutex
        {
            public __CMutex__() {}
            public void Close() { base.Close(); }
            public void ReleaseMutex() { base.ReleaseMutex(); }
            public int WaitForMutex() 
            { 
                return base.WaitForMutex() ? 1 : 0; 
            }
        }
         public int IsNull( object obj ){ return ( obj == null ) ? 1 : 0; }
        

/// <summary>
/// Returns LENGTH characters that start right after the first SEARCHSTR in SOURCESTR; Find is
/// 1-based, so for "a=12" and "a=" the start is 1+2=3 and Mid(…,3,2) gives "12".
/// </summary>
private CrestronString STRINGEXTRACTOR (  SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , ushort LENGTH ) 
    { 
    CrestronString RETURNVAL;
    ushort START_POS = 0;
    RETURNVAL  = new CrestronString( CrestronStringEncoding.eEncodingASCII , 30, this );
    
    
    __context__.SourceCodeLine = 123;
    START_POS = (ushort)( Functions.Find( SEARCHSTR , SOURCESTR ) ) ; 
    __context__.SourceCodeLine = 124;
    RETURNVAL .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( START_POS + Functions.Length( SEARCHSTR ) ) ,  (int) ( LENGTH ) )  ) ; 
    __context__.SourceCodeLine = 126;
    return RETURNVAL; 
    
    }
    
/// <summary>
/// Returns everything before the first DELIMITER; callers only use it after checking that the
/// delimiter is present, so Find is at least 1 and END_POS at least 0.
/// </summary>
private CrestronString STRINGEXTRACTORTODELIMITER (  SplusExecutionContext __context__, CrestronString SOURCESTR , CrestronString DELIMITER ) 
    { 
    CrestronString RETURNVAL;
    ushort END_POS = 0;
    RETURNVAL  = new CrestronString( CrestronStringEncoding.eEncodingASCII , 30, this );
    
    
    __context__.SourceCodeLine = 134;
    END_POS = (ushort)( Functions.Find( DELIMITER , SOURCESTR ) - 1 ) ; 
    __context__.SourceCodeLine = 135;
    RETURNVAL .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) (1) ,  (int) ( END_POS ) )  ) ; 
    __context__.SourceCodeLine = 137;
    return RETURNVAL; 
    
    }
    
/// <summary>
/// Returns the text between the first SEARCHSTR and the next DELIMITER found from that point on,
/// capped at 30 characters.
/// </summary>
private CrestronString STRINGEXTRACTORDELIMITER_1 (  SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
    { 
    CrestronString RETURNVAL;
    ushort START_POS = 0;
    ushort LEN = 0;
    ushort END = 0;
    
    
    RETURNVAL  = new CrestronString( CrestronStringEncoding.eEncodingASCII , 30, this );
    
    
    __context__.SourceCodeLine = 144;
    START_POS = (ushort)( 0 ) ; 
    __context__.SourceCodeLine = 145;
    LEN  = (ushort) ( 0 ) ; 
    __context__.SourceCodeLine = 147;
    // Example with "barometer=1013.2;": Find gives 1, plus the 10 characters of the key gives
    // START_POS 11; the ";" found from 11 is at 17, so LEN is 6 and Mid returns "1013.2".
    START_POS = (ushort)( Functions.Find( SEARCHSTR , SOURCESTR ) + Functions.Length( SEARCHSTR ) ) ; 
    __context__.SourceCodeLine = 148;
    END  = (ushort) ( Functions.Find( DELIMITER , SOURCESTR , (int)START_POS ) ) ; 
    __context__.SourceCodeLine = 149;
    LEN  = (ushort) ( END - START_POS ) ; 
    __context__.SourceCodeLine = 150;
    RETURNVAL .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( START_POS ) ,  (int) ( LEN ) )  ) ; 
    __context__.SourceCodeLine = 152;
    return RETURNVAL; 
    
    }
    
/// <summary>
/// Pulls the raw field value, then, if it holds "/" or "(", splits it into a main value returned to
/// the caller and side parts written to VALUEKEYEXTRACT and MEANINGEXTRACT. Anything left from an
/// earlier call is cleared first, so the flags and extracts only ever describe this field.
/// </summary>
private CrestronString STRINGEXTRACTORDELIMITER (  SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
    { 
    CrestronString RETURNVAL;
    CrestronString STR1;
    RETURNVAL  = new CrestronString( CrestronStringEncoding.eEncodingASCII , 30, this );
    STR1  = new CrestronString( CrestronStringEncoding.eEncodingASCII , 60, this );
    
    
    __context__.SourceCodeLine = 158;
    VALUEKEYEXTRACT  .UpdateValue ( ""  ) ; 
    __context__.SourceCodeLine = 159;
    MEANINGEXTRACT  .UpdateValue ( ""  ) ; 
    __context__.SourceCodeLine = 160;
    VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
    __context__.SourceCodeLine = 161;
    MEANINGAVAILABLE = (ushort) ( 0 ) ; 
    __context__.SourceCodeLine = 163;
    STR1  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , SEARCHSTR, SOURCESTR, DELIMITER)  ) ; 
    __context__.SourceCodeLine = 165;
    // Without "/" or "(" the whole field is returned unchanged and both flags stay 0.
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" , STR1 )  > 0) ) ) || Functions.TestForTrue ( Functions.BoolToInt ( (Functions.Find( "(" , STR1 )  > 0) )  )  )) ) ) 
        { 
        __context__.SourceCodeLine = 167;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" , STR1 )  > 0) ) ) && Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , STR1 )  == 0) )  )  )) ) ) 
            { 
            __context__.SourceCodeLine = 169;
            VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 170;
            MEANINGAVAILABLE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 171;
            RETURNVAL .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , STR1, "/")  ) ; 
            __context__.SourceCodeLine = 172;
            VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", STR1, DELIMITER)  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 174;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" , STR1 )  == 0) ) ) && Functions.TestForTrue ( Functions.BoolToInt ( (Functions.Find( "(" , STR1 )  > 0) )  )  )) ) ) 
                { 
                __context__.SourceCodeLine = 176;
                VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 177;
                MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 178;
                RETURNVAL .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , STR1, "(")  ) ; 
                __context__.SourceCodeLine = 179;
                MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", STR1, ")")  ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 181;
                // With both marks, the code relies on "/" coming before "(": "1/on(pressed)"
                // returns "1", sets VALUEKEYEXTRACT to "on" (slash to paren) and MEANINGEXTRACT to
                // "pressed" (inside the parentheses).
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" , STR1 )  > 0) ) ) && Functions.TestForTrue ( Functions.BoolToInt ( (Functions.Find( "(" , STR1 )  > 0) )  )  )) ) ) 
                    { 
                    __context__.SourceCodeLine = 183;
                    VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 184;
                    MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 185;
                    RETURNVAL .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , STR1, "/")  ) ; 
                    __context__.SourceCodeLine = 186;
                    VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", STR1, "(")  ) ; 
                    __context__.SourceCodeLine = 187;
                    MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", STR1, ")")  ) ; 
                    } 
                
                }
            
            } 
        
        }
        
        else 
            { 
            __context__.SourceCodeLine = 192;
            RETURNVAL .UpdateValue ( STR1  ) ; 
            }
        
    __context__.SourceCodeLine = 195;
    return RETURNVAL; 
    
    }
    
/// <summary>
/// Turns decimal text into a whole number: DECIMAL 0 gives the integer part, DECIMAL 1 gives the
/// value times ten with one rounded decimal. Any other DECIMAL leaves RNDVALUE at 0. The short
/// result is cast to ushort, so a negative result comes back as a large unsigned number.
/// </summary>
private ushort VALUE_TRUNCANDROUND (  SplusExecutionContext __context__, CrestronString TEMPERATUR_FLOAT , ushort DECIMAL ) 
    { 
    CrestronString STR1;
    CrestronString STR2;
    short TRUNCVALUE = 0;
    short TRUNCDEC = 0;
    short ROUNDCOUNT = 0;
    short RNDVALUE = 0;
    
    STR1  = new CrestronString( CrestronStringEncoding.eEncodingASCII , 10, this );
    
    STR2  = new CrestronString( CrestronStringEncoding.eEncodingASCII , 20, this );
    
    
    __context__.SourceCodeLine = 204;
    // Only records whether a minus sign is present; the number parsing below does not use
    // INEGATIVE.
    if ( Functions.TestForTrue  ( ( Functions.Find( "-" , TEMPERATUR_FLOAT ))  ) ) 
        { 
        __context__.SourceCodeLine = 205;
        INEGATIVE = (ushort) ( 1 ) ; 
        } 
    
    else 
        {
        __context__.SourceCodeLine = 206;
        INEGATIVE = (ushort) ( 0 ) ; 
        }
    
    __context__.SourceCodeLine = 208;
    if ( Functions.TestForTrue  ( ( Functions.Find( "." , TEMPERATUR_FLOAT ))  ) ) 
        { 
        __context__.SourceCodeLine = 211;
        STR1 .UpdateValue ( Functions.Left ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Find( "." , TEMPERATUR_FLOAT ) - 1) ) )  ) ; 
        __context__.SourceCodeLine = 212;
        TRUNCVALUE = (short) ( Functions.Atoi( STR1 ) ) ; 
        __context__.SourceCodeLine = 213;
        TRUNCDEC = (short) ( 0 ) ; 
        __context__.SourceCodeLine = 215;
        // STR2 becomes all digits after the "."; for "1013.27" the length 7 minus the dot at 5
        // takes the right 2 characters, "27".
        STR2 .UpdateValue ( Functions.Right ( TEMPERATUR_FLOAT ,  (int) ( Functions.Length( TEMPERATUR_FLOAT ) - Functions.Find( "." , TEMPERATUR_FLOAT ) ) )  ) ; 
        __context__.SourceCodeLine = 216;
        ROUNDCOUNT = (short) ( (Functions.Length( STR2 ) - 1) ) ; 
        // Rounds from the rightmost fraction digit leftwards until one digit is left. For "27": 7
        // is above 4, so the remaining "2" becomes 3. For "249": 9 turns "24" into 25, then 5
        // turns "2" into 3.
        while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (ROUNDCOUNT > 0) ) )  ) ) 
            { 
            ROUNDCOUNT = (short) ( (ROUNDCOUNT - 1) ) ; 
            __context__.SourceCodeLine = 218;
            TRUNCDEC = (short) ( Functions.Atoi( Functions.Right( STR2, (int)( 1  ) ) ) ) ; 
            __context__.SourceCodeLine = 219;
            Functions.ResizeString( ref STR2, (int)( (Functions.Length( STR2 ) - 1) ) ) ; 
            __context__.SourceCodeLine = 220;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TRUNCDEC > 4 ) )  ) ) 
                { 
                __context__.SourceCodeLine = 221;
                TRUNCDEC = (short) ( Functions.Atoi( STR2 ) + 1 ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 222;
                TRUNCDEC = (short) ( Functions.Atoi( STR2 ) ) ; 
                }
            
            __context__.SourceCodeLine = 223;
            STR2 .UpdateValue ( Functions.ItoA( (int)( TRUNCDEC ) ) ) ; 
            __context__.SourceCodeLine = 216;
            } 
        
        __context__.SourceCodeLine = 225;
        // TRUNCDEC can reach 10 when the carry runs past the first digit. Case 1 below absorbs it:
        // 1013.96 gives 1013*10+10 = 10140.
        TRUNCDEC = (short) ( Functions.Atoi( STR2 ) ) ; 
        } 
    
    else 
        { 
        __context__.SourceCodeLine = 229;
        // With no ".", the fraction stays 0, so "1013" at DECIMAL 1 gives 10130.
        TRUNCVALUE = (short) ( Functions.Atoi( TEMPERATUR_FLOAT ) ) ; 
        }
    
    __context__.SourceCodeLine = 232;
    switch ( DECIMAL )
    
        { 
        case 0 : 
        
            { 
            __context__.SourceCodeLine = 236;
            RNDVALUE = (short) ( TRUNCVALUE ) ; 
            break ; 
            } 
        
        case 1 : 
        
            { 
            __context__.SourceCodeLine = 240;
            RNDVALUE = (short) ( (TRUNCVALUE * 10 + TRUNCDEC) ) ; 
            break ; 
            } 
        
        } 
    
    __context__.SourceCodeLine = 244;
    return (ushort)( RNDVALUE ) ; 
    
    }
    
/// <summary>
/// Serial change handler. It does nothing until SERIALACCEPTED is set, so data that arrives earlier
/// stays in the input buffer. Each pass removes one record up to and including "\r"; a partial
/// record without "\r" is left for the next change.
/// </summary>
object DCGW_FB_OnChange_0 ( Object __EventInfo__ )

    { 
    try
    {
        SignalEventArgs __df__EventInfo__ = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode( __df__EventInfo__ );
        CrestronString data;
        data  = new CrestronString( CrestronStringEncoding.eEncodingASCII , 1024, this );
        
        ushort result = 0;
        
        
        __context__.SourceCodeLine = 255;
        if ( Functions.TestForTrue  ( ( SERIALACCEPTED )  ) ) 
            { 
            __context__.SourceCodeLine = 257;
            while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.Find( "\r" , DCGW_FB ) > 0) ) )  ) ) 
                { 
                __context__.SourceCodeLine = 259;
                data  .UpdateValue ( Functions.Remove ( "\r" , DCGW_FB )  ) ; 
                __context__.SourceCodeLine = 262;
                if ( Functions.TestForTrue  ( ( Functions.Find( "barometer=" , data ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 264;
                    // The string output gets the main value as text, and the analog output gets
                    // the same value in tenths, e.g. "1013.2" becomes 10132.
                    BAROMETER_FB__DOLLAR__ .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "barometer=", data, ";")  ) ; 
                    __context__.SourceCodeLine = 265;
                    result = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "barometer=", data, ";") , (ushort)( 1 ) ) ) ; 
                    __context__.SourceCodeLine = 266;
                    BAROMETER_FB  .Value = (ushort) ( result ) ; 
                    } 
                
                __context__.SourceCodeLine = 268;
                if ( Functions.TestForTrue  ( ( Functions.Find( "trigger=" , data ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 270;
                    // The trigger field is read as a whole number: 1 pulses TRIGGEREVENT_FB high
                    // then low, 0 pulses TRIGGERHEARTBEAT_FB, and any other value pulses nothing.
                    result = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "trigger=", data, ";") , (ushort)( 0 ) ) ) ; 
                    __context__.SourceCodeLine = 271;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( result == 1 ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 273;
                        TRIGGEREVENT_FB  .Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 274;
                        TRIGGEREVENT_FB  .Value = (ushort) ( 0 ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 276;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( result == 0 ) )  ) ) 
                            { 
                            __context__.SourceCodeLine = 278;
                            TRIGGERHEARTBEAT_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 279;
                            TRIGGERHEARTBEAT_FB  .Value = (ushort) ( 0 ) ; 
                            }
                        
                        }
                    
                    __context__.SourceCodeLine = 281;
                    // Must stay right after the trigger extraction: STRINGEXTRACTORDELIMITER
                    // resets VALUEKEYAVAILABLE on every call, so the friendlyId extraction below
                    // would wipe the trigger's value-key.
                    if ( Functions.TestForTrue  ( ( VALUEKEYAVAILABLE )  ) ) 
                        { 
                        __context__.SourceCodeLine = 282;
                        TRIGGERVALUEKEY_FB__DOLLAR__  .UpdateValue ( VALUEKEYEXTRACT  ) ; 
                        }
                    
                    } 
                
                __context__.SourceCodeLine = 284;
                if ( Functions.TestForTrue  ( ( Functions.Find( "friendlyId=" , data ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 286;
                    FRIENDLYID__DOLLAR__ .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "friendlyId=", data, ";")  ) ; 
                    }
                
                __context__.SourceCodeLine = 257;
                } 
            
            }
        
        
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    
}

/// <summary>
/// Push-event callback. An EventID containing "licenced" enables serial parsing and reports
/// "enabled" on the debug output, and one containing "demo" disables it. Any other ID leaves
/// SERIALACCEPTED as it was. The ID is truncated to 100 characters.
/// </summary>
public void _ONEVENTCHECK ( object __sender__ )

    { 
    DCGwEoIPProcessor.DCGwEoIPEventArgs args = (DCGwEoIPProcessor.DCGwEoIPEventArgs) __sender__;
    CrestronString incomingID;
    incomingID  = new CrestronString( CrestronStringEncoding.eEncodingASCII , 100, this );

    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 296;
        incomingID  .UpdateValue ( args . EventID  ) ; 
        __context__.SourceCodeLine = 298;
        if ( Functions.TestForTrue  ( ( Functions.Find( "licenced" , incomingID ))  ) ) 
            { 
            __context__.SourceCodeLine = 300;
            SERIALACCEPTED = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 301;
            DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 303;
            if ( Functions.TestForTrue  ( ( Functions.Find( "demo" , incomingID ))  ) ) 
                { 
                __context__.SourceCodeLine = 305;
                SERIALACCEPTED = (ushort) ( 0 ) ; 
                }
            
            }
        
        
    
    }
    finally { ObjectFinallyHandler(); }
    }
    
/// <summary>
/// Starts with parsing disabled and subscribes to the push events only after initialization
/// completes, so serial records are dropped until a "licenced" event arrives.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
            
            __context__.SourceCodeLine = 317;
            SERIALACCEPTED = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 318;
            WaitForInitializationComplete ( ) ; 
            __context__.SourceCodeLine = 319;
            try { g_criticalSection.Enter();
            DCGwEoIPProcessor.PushEvents.onEventCheck  += _ONEVENTCHECK; }
            
            finally { g_criticalSection.Leave(); }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return __obj__;
    }
    
/// <summary>
/// Builds the shared extract buffers and every signal, registers each one under its index constant,
/// then hooks the serial change handler to DCGW_FB. The 1024-character input buffer bounds how much
/// unterminated data can queue.
/// </summary>
public override void LogosSplusInitialize()
{
    _SplusNVRAM = new SplusNVRAM( this );
    
    VALUEKEYEXTRACT  = new CrestronString( CrestronStringEncoding.eEncodingASCII , 30, this );
    MEANINGEXTRACT  = new CrestronString( CrestronStringEncoding.eEncodingASCII , 50, this );
    TRIGGEREVENT_FB = new Crestron.Logos.SplusObjects.DigitalOutput( TRIGGEREVENT_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( TRIGGEREVENT_FB__DigitalOutput__, TRIGGEREVENT_FB );
    
    TRIGGERHEARTBEAT_FB = new Crestron.Logos.SplusObjects.DigitalOutput( TRIGGERHEARTBEAT_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( TRIGGERHEARTBEAT_FB__DigitalOutput__, TRIGGERHEARTBEAT_FB );
    
    BAROMETER_FB = new Crestron.Logos.SplusObjects.AnalogOutput( BAROMETER_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( BAROMETER_FB__AnalogSerialOutput__, BAROMETER_FB );
    
    DCGW_FB = new Crestron.Logos.SplusObjects.StringInput( DCGW_FB__AnalogSerialInput__, 1024, this );
    m_StringInputList.Add( DCGW_FB__AnalogSerialInput__, DCGW_FB );
    
    BAROMETER_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( BAROMETER_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( BAROMETER_FB__DOLLAR____AnalogSerialOutput__, BAROMETER_FB__DOLLAR__ );
    
    TRIGGERVALUEKEY_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( TRIGGERVALUEKEY_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( TRIGGERVALUEKEY_FB__DOLLAR____AnalogSerialOutput__, TRIGGERVALUEKEY_FB__DOLLAR__ );
    
    FRIENDLYID__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( FRIENDLYID__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( FRIENDLYID__DOLLAR____AnalogSerialOutput__, FRIENDLYID__DOLLAR__ );
    
    DEBUG__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( DEBUG__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( DEBUG__DOLLAR____AnalogSerialOutput__, DEBUG__DOLLAR__ );
    
    
    DCGW_FB.OnSerialChange.Add( new InputChangeHandlerWrapper( DCGW_FB_OnChange_0, true ) );
    
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

public override void LogosSimplSharpInitialize()
{
    
    // Creates the DCGWEncHandler instance kept in DCGWEN; no other member in this class calls it.
    DCGWEN  = new DCGwEoIPProcessor.DCGWEncHandler();
    
}

public UserModuleClass_DCGW_EO_IP_A5_05_01_BAROMETRIC_SENSOR_RANGE_500_TO_1150_HPA_V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}




}

}
