/*
 * Connects one device on a gateway's line-based text protocol to control-system signals. Changes
 * on DIMVALUE and pushes on QUERYSTATUS become "send;deviceId=...;" lines on TO_DCGW. Text
 * arriving on DCGW_FB is cut into lines and parsed for dimValue, localControl and friendlyId
 * fields. Parsing runs only while SERIALACCEPTED is 1, and only _ONEVENTCHECK sets it to 1;
 * FunctionMain subscribes that handler to the static DCGwEoIPProcessor.PushEvents.onEventCheck
 * event once initialization completes. The string helpers return results both as values and
 * through the shared fields VALUEKEYEXTRACT, MEANINGEXTRACT, VALUEKEYAVAILABLE and
 * MEANINGAVAILABLE, so callers read those fields right after the call that set them.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

using Amib.Threading;


namespace UserModule_DCGW_EO_IP_D2_01_03_ELECTRONIC_SWITCHES_AND_DIMMERS_WITH_ENERGY_MEASUREMENT_AND_LOCAL_CONTROL_V1_0
{
    /// <summary>
    /// Each instance serves one device, identified by the DEVICEID parameter that is placed in
    /// every outgoing command.
    /// </summary>
    public class UserModuleClass_DCGW_EO_IP_D2_01_03_ELECTRONIC_SWITCHES_AND_DIMMERS_WITH_ENERGY_MEASUREMENT_AND_LOCAL_CONTROL_V1_0 : SplusObject
    {
        /// <summary>
        /// Static, so one lock is shared by every instance of this class; it serializes their
        /// subscriptions to the shared static event.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        /// <summary>
        /// Analog and string signals of each direction share one index numbering: inputs use 0 and
        /// 1, and outputs use 0 to 5 with no index repeated.
        /// </summary>
        const uint DIMVALUE__AnalogSerialInput__ = 0;
        const uint QUERYSTATUS__DigitalInput__ = 0;
        const uint DCGW_FB__AnalogSerialInput__ = 1;
        const uint DIMVALUE_FB__AnalogSerialOutput__ = 0;
        const uint LOCALCONTROL_FB__DigitalOutput__ = 0;
        const uint DIMVALUE_FB__DOLLAR____AnalogSerialOutput__ = 1;
        const uint LOCALCONTROLVALUEKEY__DOLLAR____AnalogSerialOutput__ = 2;
        const uint FRIENDLYID__DOLLAR____AnalogSerialOutput__ = 3;
        const uint DEBUG__DOLLAR____AnalogSerialOutput__ = 4;
        const uint TO_DCGW__AnalogSerialOutput__ = 5;
        const uint DEVICEID__Parameter__ = 10;
        
        AnalogInput DIMVALUE;
        DigitalInput QUERYSTATUS;
        StringInput DCGW_FB;
        AnalogOutput DIMVALUE_FB;
        DigitalOutput LOCALCONTROL_FB;
        StringOutput DIMVALUE_FB__DOLLAR__;
        StringOutput LOCALCONTROLVALUEKEY__DOLLAR__;
        StringOutput FRIENDLYID__DOLLAR__;
        StringOutput DEBUG__DOLLAR__;
        StringOutput TO_DCGW;
        StringParameter DEVICEID;
        DCGwEoIPProcessor.DCGWEncHandler DCGWEN;
        /// <summary>
        /// Gate for incoming feedback: 0 makes DCGW_FB_OnChange_2 ignore data and report
        /// "disabled", 1 lets it parse.
        /// </summary>
        ushort SERIALACCEPTED = 0;
        ushort IVALUE = 0;
        ushort INEGATIVE = 0;
        /// <summary>
        /// Flags set by STRINGEXTRACTORDELIMITER to say whether its last field held a "/" value key
        /// or a "(...)" meaning; every call resets both to 0 first.
        /// </summary>
        ushort VALUEKEYAVAILABLE = 0;
        ushort MEANINGAVAILABLE = 0;
        /// <summary>
        /// Text after "/" in the last field split by STRINGEXTRACTORDELIMITER, sized for 30
        /// characters in LogosSplusInitialize; MEANINGEXTRACT holds the text inside parentheses,
        /// sized for 50.
        /// </summary>
        CrestronString VALUEKEYEXTRACT;
        CrestronString MEANINGEXTRACT;
        ushort CMDX01KEYX01VALUE = 0;
        ushort CMDX04KEYX05VALUE = 0;
        /// <summary>
        /// Value written after "query=" by SENDCOMMAND case 6; QUERYSTATUS_OnPush_1 sets it to 2
        /// right before sending.
        /// </summary>
        ushort CMDX06KEYX01VALUE = 0;
        SplusNVRAM _SplusNVRAM;
        
        /// <summary>
        /// Declares no members, so this module keeps nothing in nonvolatile memory.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
            public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
            
        };
        
        /// <summary>
        /// Returns LENGTH characters that start right after the first SEARCHSTR, using 1-based
        /// positions. For example, searching "a=" in "x;a=123;" with LENGTH 3 finds position 3 and
        /// takes Mid from 3+2=5, giving "123".
        /// </summary>
        private CrestronString STRINGEXTRACTOR (SplusExecutionContext __context__, CrestronString SEARCHSTR, CrestronString SOURCESTR, ushort LENGTH )
            {
            // The result buffer is sized for 30 characters.
            CrestronString STRINGEXTRACTOR__ReturnValue = new CrestronString( CrestronStringEncoding.eEncodingASCII, 30, this );
            
                ushort SEARCHPOINTER = 0;
                
                
                __context__.SourceCodeLine = 144;
                SEARCHPOINTER = (ushort) ( Functions.Find( SEARCHSTR , SOURCESTR ) ) ; 
                __context__.SourceCodeLine = 145;
                STRINGEXTRACTOR__ReturnValue  .UpdateValue ( Functions.Mid (  SOURCESTR ,  (int) ( (SEARCHPOINTER + Functions.Length( SEARCHSTR )) ) ,  (int) ( LENGTH ) )  ) ; 
                    __context__.SourceCodeLine = 147;
                    return (CrestronString)( STRINGEXTRACTOR__ReturnValue ) ; 
                
                
            }
        
        /// <summary>
        /// Returns everything before the first DELIMITER. For example, "100/max" with "/" finds
        /// position 4, so 3 characters from position 1 give "100".
        /// </summary>
        private CrestronString STRINGEXTRACTORTODELIMITER (SplusExecutionContext __context__, CrestronString SOURCESTR, CrestronString DELIMITER )
            {
            CrestronString STRINGEXTRACTORTODELIMITER__ReturnValue = new CrestronString( CrestronStringEncoding.eEncodingASCII, 30, this );
            
                ushort DELIMITERPOINTER = 0;
                
                
                __context__.SourceCodeLine = 155;
                DELIMITERPOINTER = (ushort) ( (Functions.Find( DELIMITER , SOURCESTR ) - 1) ) ; 
                __context__.SourceCodeLine = 156;
                STRINGEXTRACTORTODELIMITER__ReturnValue  .UpdateValue ( Functions.Mid (  SOURCESTR ,  (int) ( 1 ) ,  (int) ( DELIMITERPOINTER ) )  ) ; 
                    __context__.SourceCodeLine = 158;
                    return (CrestronString)( STRINGEXTRACTORTODELIMITER__ReturnValue ) ; 
                
                
            }
        
        /// <summary>
        /// Returns the text between the end of the first SEARCHSTR and the next DELIMITER after it.
        /// For example, in "telegram;dimValue=50;x" the key "dimValue=" starts at 10, so reading
        /// starts at 19; ";" is found at 21, the length is 2, and the result is "50".
        /// </summary>
        private CrestronString STRINGEXTRACTORDELIMITER_1 (SplusExecutionContext __context__, CrestronString SEARCHSTR, CrestronString SOURCESTR, CrestronString DELIMITER )
            {
            CrestronString STRINGEXTRACTORDELIMITER__ReturnValue = new CrestronString( CrestronStringEncoding.eEncodingASCII, 30, this );
            
                ushort SEARCHPOINTER = 0;
                
                ushort DELIMITERPOINTER = 0;
                
                ushort DELIMITERLENGTH = 0;
                
                
                __context__.SourceCodeLine = 165;
                SEARCHPOINTER = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 166;
                DELIMITERPOINTER = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 168;
                SEARCHPOINTER = (ushort) ( (Functions.Find( SEARCHSTR , SOURCESTR ) + Functions.Length( SEARCHSTR )) ) ; 
                __context__.SourceCodeLine = 169;
                // Searching from SEARCHPOINTER skips any delimiter that comes before the key, such
                // as the ";" after "telegram".
                DELIMITERPOINTER = (ushort) ( Functions.Find( DELIMITER , SOURCESTR , (int)( SEARCHPOINTER ) ) ) ; 
                __context__.SourceCodeLine = 170;
                DELIMITERLENGTH = (ushort) ( (DELIMITERPOINTER - SEARCHPOINTER) ) ; 
                __context__.SourceCodeLine = 171;
                STRINGEXTRACTORDELIMITER__ReturnValue  .UpdateValue ( Functions.Mid (  SOURCESTR ,  (int) ( SEARCHPOINTER ) ,  (int) ( DELIMITERLENGTH ) )  ) ; 
                    __context__.SourceCodeLine = 173;
                    return (CrestronString)( STRINGEXTRACTORDELIMITER__ReturnValue ) ; 
                
                
            }
        
        /// <summary>
        /// Extracts the field after SEARCHSTR, then splits it on "/" and "(". The part before the
        /// first marker is returned, the text after "/" goes to VALUEKEYEXTRACT, and the text
        /// inside "(" and ")" goes to MEANINGEXTRACT, with the two flags recording which were
        /// found.
        /// </summary>
        private CrestronString STRINGEXTRACTORDELIMITER (SplusExecutionContext __context__, CrestronString SEARCHSTR, CrestronString SOURCESTR, CrestronString DELIMITER )
            {
            CrestronString STRINGEXTRACTORDELIMITER__ReturnValue = new CrestronString( CrestronStringEncoding.eEncodingASCII, 30, this );
            
                CrestronString STRING;
                STRING  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 60, this );
                
                
                __context__.SourceCodeLine = 179;
                // The shared results are cleared first so a field without "/" or "(" cannot leave
                // values from an earlier call for the caller to read.
                VALUEKEYEXTRACT  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 180;
                MEANINGEXTRACT  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 181;
                VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 182;
                MEANINGAVAILABLE = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 184;
                // The raw field is held in a 60-character buffer, so it may be longer than the
                // 30-character result.
                STRING  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , SEARCHSTR, SOURCESTR, DELIMITER)  ) ; 
                __context__.SourceCodeLine = 186;
                // A field with neither marker is returned whole and both flags stay 0.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.Find( "/" , STRING ) > 0) || (Functions.Find( "(" , STRING ) > 0) ))  ) ) 
                    {
                    __context__.SourceCodeLine = 188;
                    // Slash only: the part before "/" is returned and the text after it becomes
                    // the value key.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.Find( "/" , STRING ) > 0) && Functions.Find( "(" , STRING ) == 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 190;
                        VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 191;
                        MEANINGAVAILABLE = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 192;
                        STRINGEXTRACTORDELIMITER__ReturnValue  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , STRING, "/")  ) ; 
                        __context__.SourceCodeLine = 193;
                        VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", STRING, DELIMITER)  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 195;
                        // Parenthesis only: the part before "(" is returned and the text up to ")"
                        // becomes the meaning.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.Find( "/" , STRING ) == 0) && (Functions.Find( "(" , STRING ) > 0) ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 197;
                            VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 198;
                            MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 199;
                            STRINGEXTRACTORDELIMITER__ReturnValue  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , STRING, "(")  ) ; 
                            __context__.SourceCodeLine = 200;
                            MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", STRING, ")")  ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 202;
                            // Both markers: for a field "100/max(full)", "100" is returned,
                            // VALUEKEYEXTRACT gets "max" (from position 5 up to the "(" at 8) and
                            // MEANINGEXTRACT gets "full".
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.Find( "/" , STRING ) > 0) && (Functions.Find( "(" , STRING ) > 0) ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 204;
                                VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                                __context__.SourceCodeLine = 205;
                                MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                                __context__.SourceCodeLine = 206;
                                STRINGEXTRACTORDELIMITER__ReturnValue  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , STRING, "/")  ) ; 
                                __context__.SourceCodeLine = 207;
                                VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", STRING, "(")  ) ; 
                                __context__.SourceCodeLine = 208;
                                MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", STRING, ")")  ) ; 
                                }
                            
                            }
                        
                        }
                    
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 213;
                    STRINGEXTRACTORDELIMITER__ReturnValue  .UpdateValue ( STRING  ) ; 
                    }
                
                __context__.SourceCodeLine = 216;
                return (CrestronString)( STRINGEXTRACTORDELIMITER__ReturnValue ) ; 
                
                
            }
        
        /// <summary>
        /// Converts a decimal text to an integer scaled by DECIMAL, rounding to one fractional
        /// digit. For example, "21.46" with DECIMAL 1 gives integer part 21 and fraction "46". The
        /// loop reads the last digit 6 and keeps "4"; since 6 &gt; 4, the fraction becomes 5, and
        /// the result is 21*10+5 = 215.
        /// </summary>
        private ushort VALUE_TRUNCANDROUND (  SplusExecutionContext __context__, CrestronString TEMPERATUR_FLOAT, ushort DECIMAL ) 
            { 
            CrestronString KOMMASTRING;
            KOMMASTRING  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 10, this );
            CrestronString VALUESTRING;
            VALUESTRING  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 20, this );
            
            short TEMPERATUR_INT = 0;
            
            short TEMPERATUR__DOLLAR__HELPER = 0;
            short ROUNDCOUNT = 0;
            
            short RETURN = 0;
            
            
            __context__.SourceCodeLine = 225;
            // Records the sign in the shared field INEGATIVE as a side effect; the numeric result
            // itself comes from Atoi on the integer part.
            if ( Functions.TestForTrue  ( ( Functions.Find( "-" , TEMPERATUR_FLOAT ))  ) ) 
                {
                __context__.SourceCodeLine = 226;
                INEGATIVE = (ushort) ( 1 ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 227;
                INEGATIVE = (ushort) ( 0 ) ; 
                }
            
            __context__.SourceCodeLine = 229;
            if ( Functions.TestForTrue  ( ( Functions.Find( "." , TEMPERATUR_FLOAT ))  ) ) 
                { 
                __context__.SourceCodeLine = 232;
                KOMMASTRING  .UpdateValue ( Functions.Left ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Find( "." , TEMPERATUR_FLOAT ) - 1) ) )  ) ; 
                __context__.SourceCodeLine = 233;
                TEMPERATUR_INT = (short) ( Functions.Atoi( KOMMASTRING ) ) ; 
                __context__.SourceCodeLine = 234;
                TEMPERATUR__DOLLAR__HELPER = (short) ( 0 ) ; 
                __context__.SourceCodeLine = 236;
                // Takes every character after the "." as the fraction digits, e.g. length 5 minus
                // position 3 leaves "46".
                VALUESTRING  .UpdateValue ( Functions.Right ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Length( TEMPERATUR_FLOAT ) - Functions.Find( "." , TEMPERATUR_FLOAT )) ) )  ) ; 
                __context__.SourceCodeLine = 237;
                ROUNDCOUNT = (short) ( (Functions.Length( VALUESTRING ) - 1) ) ; 
                // Each pass drops the last fraction digit and adds 1 to the rest when that digit
                // was 5 or more, until one digit remains.
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ROUNDCOUNT > 0 ))  ) ) 
                    {
                    ROUNDCOUNT = (short) ( (ROUNDCOUNT - 1) ) ; 
                    __context__.SourceCodeLine = 239;
                    TEMPERATUR__DOLLAR__HELPER = (short) ( Functions.Atoi( Functions.Right( VALUESTRING, (int)( 1 ) ) ) ) ; 
                    __context__.SourceCodeLine = 240;
                    Functions.ResizeString ( ref VALUESTRING , (Functions.Length( VALUESTRING ) - 1), null ) ; 
                    __context__.SourceCodeLine = 241;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TEMPERATUR__DOLLAR__HELPER > 4 ))  ) ) 
                        {
                        __context__.SourceCodeLine = 242;
                        TEMPERATUR__DOLLAR__HELPER = (short) ( (Functions.Atoi( VALUESTRING ) + 1) ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 243;
                        TEMPERATUR__DOLLAR__HELPER = (short) ( Functions.Atoi( VALUESTRING ) ) ; 
                        }
                    
                    __context__.SourceCodeLine = 244;
                    VALUESTRING  .UpdateValue ( Functions.ItoA (  (int) ( TEMPERATUR__DOLLAR__HELPER ) )  ) ; 
                    __context__.SourceCodeLine = 237;
                    } 
                
                __context__.SourceCodeLine = 246;
                // With no "." the whole text is read as the integer part and the fraction helper
                // stays 0.
                TEMPERATUR__DOLLAR__HELPER = (short) ( Functions.Atoi( VALUESTRING ) ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 250;
                TEMPERATUR_INT = (short) ( Functions.Atoi( TEMPERATUR_FLOAT ) ) ; 
                } 
            
            __context__.SourceCodeLine = 253;
            int sSWITCH_EXPR;
            sSWITCH_EXPR = (int)DECIMAL;
            // DECIMAL 0 returns the integer part only, 1 returns tenths, and any other value
            // returns 0.
            if (Functions.TestForTrue(sSWITCH_EXPR == 0)) 
                { 
                __context__.SourceCodeLine = 257;
                RETURN = (short) ( TEMPERATUR_INT ) ; 
                } 
            
            else if (Functions.TestForTrue(sSWITCH_EXPR == 1)) 
                { 
                __context__.SourceCodeLine = 261;
                RETURN = (short) ( ((TEMPERATUR_INT * 10) + TEMPERATUR__DOLLAR__HELPER) ) ; 
                } 
            
            __context__.SourceCodeLine = 265;
            return (ushort)( RETURN ) ; 
            
            }
            
        /// <summary>
        /// Formats a value scaled by 100 as decimal text: 1234 gives "12.34", and values under 100
        /// such as 45 give "0.45".
        /// </summary>
        private CrestronString INTEGERVALUETOFLOATSTRING (  SplusExecutionContext __context__, ushort FLOAT ) 
            { 
            CrestronString STRING;
            STRING  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 10, this );

            
            __context__.SourceCodeLine = 272;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( FLOAT < 100 ))  ) ) 
                { 
                __context__.SourceCodeLine = 274;
                MakeString ( STRING , "0.{0:d}", (ushort)( FLOAT ) ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 278;
                MakeString ( STRING , "{0:d}.{1:d}", (ushort)( FLOAT / 100 ), (ushort)( Mod( FLOAT , 100 ) ) ) ; 
                } 
            
            __context__.SourceCodeLine = 280;
            return (CrestronString)( STRING ) ; 
            
            }
            
        private void INITIALIZE_PARAMETER (  SplusExecutionContext __context__ ) 
            { 
            
            }
            
        /// <summary>
        /// Builds one gateway command line on TO_DCGW. Only CMD 1 and 6 send anything; any other
        /// value produces no output.
        /// </summary>
        private void SENDCOMMAND (  SplusExecutionContext __context__, ushort CMD ) 
            {
            __context__.SourceCodeLine = 291;
            int sSWITCH_EXPR;
            sSWITCH_EXPR = (int)CMD;
            if (Functions.TestForTrue(sSWITCH_EXPR == 1)) 
                { 
                __context__.SourceCodeLine = 294;
                // With DIMVALUE at 75 this sends "send;deviceId=<DEVICEID>;dimValue=75;" followed
                // by CR LF.
                MakeString ( TO_DCGW , "send;deviceId={0};{1}{2:d};\r\n", DEVICEID , "dimValue=", (ushort)DIMVALUE.UshortValue ) ; 
                } 
            
            else if (Functions.TestForTrue(sSWITCH_EXPR == 6)) 
                { 
                __context__.SourceCodeLine = 297;
                // Sends the current query code as "query=<n>;".
                MakeString ( TO_DCGW , "send;deviceId={0};{1}{2:d};\r\n", DEVICEID , "query=", CMDX06KEYX01VALUE ) ; 
                } 
            
            }
            
        /// <summary>
        /// Every analog change on DIMVALUE sends its new value straight to the gateway.
        /// </summary>
        object DIMVALUE_OnChange_0 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SPLS_TMPVAR__SENDER_ARGS__0___ = (SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SPLS_TMPVAR__SENDER_ARGS__0___);
                __context__.SourceCodeLine = 311;
                SENDCOMMAND (  __context__ , (ushort)( 1 )) ; 
                } 
                
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SPLS_TMPVAR__SENDER_ARGS__0___ ); }
            return this;
            
        }
        
/// <summary>
/// The query code is set before SENDCOMMAND runs because that method reads it from the shared
/// field.
/// </summary>
object QUERYSTATUS_OnPush_1 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SPLS_TMPVAR__SENDER_ARGS__1___ = (SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SPLS_TMPVAR__SENDER_ARGS__1___);
        __context__.SourceCodeLine = 316;
        CMDX06KEYX01VALUE = (ushort) ( 2 ) ; 
        __context__.SourceCodeLine = 317;
        SENDCOMMAND (  __context__ , (ushort)( 6 )) ; 
        } 
        
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SPLS_TMPVAR__SENDER_ARGS__1___ ); }
    return this;
    
}

/// <summary>
/// Consumes complete lines from the DCGW_FB buffer and updates the feedback outputs from the fields
/// each line carries.
/// </summary>
object DCGW_FB_OnChange_2 ( Object __EventInfo__ )

    { 
    CrestronString TX_TEMP;
    // Sized for 1024 characters, the same as the DCGW_FB buffer, so one removed chunk fits.
    TX_TEMP  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1024, this );

    SignalEventArgs __SPLS_TMPVAR__SENDER_ARGS__2___ = (SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SPLS_TMPVAR__SENDER_ARGS__2___);
        __context__.SourceCodeLine = 324;
        // Data arriving before a "licenced" event, or after a "demo" event, is not parsed.
        if ( Functions.TestForTrue  ( SERIALACCEPTED)  ) 
            {
            __context__.SourceCodeLine = 326;
            DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
            __context__.SourceCodeLine = 327;
            // As written, the condition holds whenever the buffer still contains "telegram;",
            // since that test alone makes the whole OR true.
            while ( Functions.TestForTrue  ( Functions.BoolToInt (  ( (Functions.Find( "\r" , DCGW_FB ) > 0)
                 && ( (Functions.Find( "direction=from" , DCGW_FB ) > 0) && (Functions.Find( "telegram;" , DCGW_FB ) > 0) ) )
                 || (Functions.Find( "telegram;" , DCGW_FB ) > 0) ))  ) 
                { 
                __context__.SourceCodeLine = 329;
                // Remove takes everything up to and including the first CR out of DCGW_FB, so each
                // pass handles one line and the buffer shrinks.
                TX_TEMP  .UpdateValue ( Functions.Remove ( "\r" , DCGW_FB )  ) ; 
                __context__.SourceCodeLine = 332;
                DEBUG__DOLLAR__  .UpdateValue ( TX_TEMP  ) ; 
                __context__.SourceCodeLine = 333;
                if ( Functions.TestForTrue  ( Functions.Find( "dimValue=" , TX_TEMP ))  ) 
                    { 
                    __context__.SourceCodeLine = 335;
                    // Atoi reads the leading number, so "dimValue=100/max(full);" sets DIMVALUE_FB
                    // to 100.
                    DIMVALUE_FB  . Value = (ushort) ( Functions.Atoi( STRINGEXTRACTORDELIMITER( __context__ , "dimValue=", TX_TEMP, ";") ) ) ; 
                    __context__.SourceCodeLine = 336;
                    // The flag must be read here, before the next STRINGEXTRACTORDELIMITER call
                    // clears it and VALUEKEYEXTRACT.
                    if ( Functions.TestForTrue  ( VALUEKEYAVAILABLE)  ) 
                        {
                        __context__.SourceCodeLine = 337;
                        DIMVALUE_FB__DOLLAR__  .UpdateValue ( VALUEKEYEXTRACT  ) ; 
                        }
                    
                    } 
                
                __context__.SourceCodeLine = 339;
                if ( Functions.TestForTrue  ( Functions.Find( "localControl=" , TX_TEMP ))  ) 
                    { 
                    __context__.SourceCodeLine = 341;
                    // The same splitting applies to localControl, and its value key goes to a
                    // separate output.
                    LOCALCONTROL_FB  . Value = (ushort) ( Functions.Atoi( STRINGEXTRACTORDELIMITER( __context__ , "localControl=", TX_TEMP, ";") ) ) ; 
                    __context__.SourceCodeLine = 342;
                    if ( Functions.TestForTrue  ( VALUEKEYAVAILABLE)  ) 
                        {
                        __context__.SourceCodeLine = 343;
                        LOCALCONTROLVALUEKEY__DOLLAR__  .UpdateValue ( VALUEKEYEXTRACT  ) ; 
                        }
                    
                    } 
                
                __context__.SourceCodeLine = 346;
                if ( Functions.TestForTrue  ( Functions.Find( "friendlyId=" , TX_TEMP ))  ) 
                    { 
                    __context__.SourceCodeLine = 348;
                    // This uses the plain extractor, so the friendly ID is not split on "/" or "("
                    // and the shared flags are left as they are.
                    FRIENDLYID__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "friendlyId=", TX_TEMP, ";")  ) ; 
                    } 
                
                __context__.SourceCodeLine = 327;
                } 
            
            } 
        
        else 
            {
            __context__.SourceCodeLine = 352;
            DEBUG__DOLLAR__  .UpdateValue ( "disabled"  ) ; 
            }
        
        } 
        
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SPLS_TMPVAR__SENDER_ARGS__2___ ); }
    return this;
    
}
    
/// <summary>
/// Receives events from the shared processor and sets SERIALACCEPTED from the text of the event ID.
/// </summary>
public void _ONEVENTCHECK ( object __sender__ ) 
    {
        DCGwEoIPProcessor.DCGwEoIPEventArgs e = (DCGwEoIPProcessor.DCGwEoIPEventArgs)__sender__;
        CrestronString EVENT_ID;
        EVENT_ID  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 100, this );
        try
        {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 361;
        EVENT_ID  .UpdateValue ( e . EventID  ) ; 
        __context__.SourceCodeLine = 363;
        // "licenced" is tested first, so an ID containing both words enables parsing.
        if ( Functions.TestForTrue  ( Functions.Find( "licenced" , EVENT_ID ))  ) 
            { 
            __context__.SourceCodeLine = 365;
            SERIALACCEPTED = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 366;
            DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 368;
            // An ID containing "demo" disables parsing; an ID with neither word leaves the flag
            // unchanged.
            if ( Functions.TestForTrue  ( Functions.Find( "demo" , EVENT_ID ))  ) 
                { 
                __context__.SourceCodeLine = 370;
                SERIALACCEPTED = (ushort) ( 0 ) ; 
                } 
            
            }
        
        }
        finally { ObjectFinallyHandler(); }
    }
    
/// <summary>
/// Starts the module: it disables parsing, waits for initialization, then subscribes to the event
/// that can enable parsing.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    {
        try
        {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
        __context__.SourceCodeLine = 382;
        // Cleared before the wait so no feedback is parsed until an event arrives.
        SERIALACCEPTED = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 383;
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 384;
        try
        {
        g_criticalSection.Enter();
        // Each instance adds its own handler to the static event, so every instance receives every
        // event.
        DCGwEoIPProcessor.PushEvents.onEventCheck+= new DCGwEoIPProcessor.DCGwEoIPEventHandler(_ONEVENTCHECK);
        }finally { g_criticalSection.Leave(); }
        
        __context__.SourceCodeLine = 386;
        INITIALIZE_PARAMETER (  __context__ ) ; 
        
        
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        return __obj__;
        
    }
    
/// <summary>
/// Creates each signal object with its index, registers it in the framework lists, and attaches the
/// three input handlers.
/// </summary>
public override void LogosSplusInitialize()
{
    _SplusNVRAM = new SplusNVRAM( this );
    // These shared extraction buffers must exist before any feedback is parsed, because
    // STRINGEXTRACTORDELIMITER writes into them.
    VALUEKEYEXTRACT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 30, this );
    MEANINGEXTRACT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 50, this );
    
    QUERYSTATUS = new DigitalInput( QUERYSTATUS__DigitalInput__, this );
    m_DigitalInputList.Add( QUERYSTATUS__DigitalInput__, QUERYSTATUS );
    
    LOCALCONTROL_FB = new DigitalOutput( LOCALCONTROL_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( LOCALCONTROL_FB__DigitalOutput__, LOCALCONTROL_FB );
    
    DIMVALUE = new AnalogInput( DIMVALUE__AnalogSerialInput__, this );
    m_AnalogInputList.Add( DIMVALUE__AnalogSerialInput__, DIMVALUE );
    
    DIMVALUE_FB = new AnalogOutput( DIMVALUE_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( DIMVALUE_FB__AnalogSerialOutput__, DIMVALUE_FB );
    
    // The incoming buffer holds up to 1024 characters, so several lines can wait here until the
    // loop in DCGW_FB_OnChange_2 removes them.
    DCGW_FB = new StringInput( DCGW_FB__AnalogSerialInput__, 1024, this );
    m_StringInputList.Add( DCGW_FB__AnalogSerialInput__, DCGW_FB );
    
    DIMVALUE_FB__DOLLAR__ = new StringOutput( DIMVALUE_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( DIMVALUE_FB__DOLLAR____AnalogSerialOutput__, DIMVALUE_FB__DOLLAR__ );
    
    LOCALCONTROLVALUEKEY__DOLLAR__ = new StringOutput( LOCALCONTROLVALUEKEY__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( LOCALCONTROLVALUEKEY__DOLLAR____AnalogSerialOutput__, LOCALCONTROLVALUEKEY__DOLLAR__ );
    
    FRIENDLYID__DOLLAR__ = new StringOutput( FRIENDLYID__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( FRIENDLYID__DOLLAR____AnalogSerialOutput__, FRIENDLYID__DOLLAR__ );
    
    DEBUG__DOLLAR__ = new StringOutput( DEBUG__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( DEBUG__DOLLAR____AnalogSerialOutput__, DEBUG__DOLLAR__ );
    
    TO_DCGW = new StringOutput( TO_DCGW__AnalogSerialOutput__, this );
    m_StringOutputList.Add( TO_DCGW__AnalogSerialOutput__, TO_DCGW );
    
    DEVICEID = new StringParameter( DEVICEID__Parameter__, this );
    m_ParameterList.Add( DEVICEID__Parameter__, DEVICEID );
    
    
    // DIMVALUE reacts to analog changes, QUERYSTATUS only to rising pushes, and DCGW_FB to each
    // serial change.
    DIMVALUE.OnAnalogChange.Add( new InputChangeHandlerWrapper( DIMVALUE_OnChange_0, false ) );
    QUERYSTATUS.OnDigitalPush.Add( new InputChangeHandlerWrapper( QUERYSTATUS_OnPush_1, false ) );
    DCGW_FB.OnSerialChange.Add( new InputChangeHandlerWrapper( DCGW_FB_OnChange_2, true ) );
    
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    // Hands the member-less structure to the framework as this module's NVRAM.
    NVRAM = _SplusNVRAM;
}

/// <summary>
/// Creates the processor handler object that is held in DCGWEN.
/// </summary>
public override void LogosSimplSharpInitialize()
{
    DCGWEN = new DCGwEoIPProcessor.DCGWEncHandler();
}

public UserModuleClass_DCGW_EO_IP_D2_01_03_ELECTRONIC_SWITCHES_AND_DIMMERS_WITH_ENERGY_MEASUREMENT_AND_LOCAL_CONTROL_V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}

    /// <summary>
    /// Returns 1 for null and 0 otherwise, as an integer rather than a bool.
    /// </summary>
    public int IsNull(object obj)
    {
    return obj == null ? 1 : 0;
    }
    
    /// <summary>
    /// Wraps CEvent so its calls return 1 or 0 in place of true or false.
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
    /// Wraps CMutex so WaitForMutex returns 1 or 0 in place of true or false.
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
