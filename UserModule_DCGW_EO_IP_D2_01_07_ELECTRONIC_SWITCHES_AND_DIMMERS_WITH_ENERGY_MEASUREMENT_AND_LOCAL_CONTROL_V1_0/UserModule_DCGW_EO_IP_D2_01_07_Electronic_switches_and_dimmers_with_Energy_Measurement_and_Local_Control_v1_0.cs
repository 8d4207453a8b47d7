/*
 * Bridges a switch actor on a gateway serial link and the control system's signals, in both
 * directions. A change on OUTPUT_SWITCH or a press of QUERYSTATUS makes SENDCOMMAND write one
 * CR-LF terminated "send;deviceId=…;key=value;" line to TO_DCGW. Text arriving on DCGW_FB is split
 * into CR-terminated lines. From each line it takes the "switch=" value for SWITCH_FB and
 * SWITCH_FB$, and the "friendlyId=" value for FRIENDLYID$. That parsing only runs while
 * SERIALACCEPTED is set. SERIALACCEPTED starts at 0 in FunctionMain and is changed only by events
 * from DCGwEoIPProcessor.PushEvents, which FunctionMain subscribes to.
 */
namespace UserModule_DCGW_EO_IP_D2_01_07_ELECTRONIC_SWITCHES_AND_DIMMERS_WITH_ENERGY_MEASUREMENT_AND_LOCAL_CONTROL_V1_0
{
    using Crestron.Logos.SplusObjects;
    using Crestron.Logos.SplusLibrary;
    using Crestron.SimplSharp;
    using System;
    /// <summary>
    /// Dieses Skript dient zur Real-Time Anzeige und Bedienung von EO-IP eO-Geräten mit dem Subtyp D2-01-07. (Electronic switches and dimmers with Energy Measurement and Local Control, Version 1.0)
    /// </summary>
    public class UserModuleClass_DCGW_EO_IP_D2_01_07_ELECTRONIC_SWITCHES_AND_DIMMERS_WITH_ENERGY_MEASUREMENT_AND_LOCAL_CONTROL_V1_0 : SplusObject
    {
        /// <summary>
        /// Static, so every instance of this module shares the same lock. FunctionMain holds it
        /// while adding to the shared static onEventCheck event, so instances starting at the same
        /// time add their handlers one at a time.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        /// <summary>
        /// Signal indices are numbered per signal kind, so digital input 0, string input 0 and
        /// string output 0 are separate signals. LogosSplusInitialize uses these values both to
        /// create each signal and as its key in the matching list.
        /// </summary>
        const uint OUTPUT_SWITCH__DigitalInput__ = 0;
        const uint QUERYSTATUS__DigitalInput__ = 1;
        const uint DCGW_FB__AnalogSerialInput__ = 0;
        const uint SWITCH_FB__DigitalOutput__ = 0;
        const uint SWITCH_FB__DOLLAR____AnalogSerialOutput__ = 0;
        const uint FRIENDLYID__DOLLAR____AnalogSerialOutput__ = 1;
        const uint DEBUG__DOLLAR____AnalogSerialOutput__ = 2;
        const uint TO_DCGW__AnalogSerialOutput__ = 3;
        const uint DEVICEID__Parameter__ = 10;
        
        Crestron.Logos.SplusObjects.DigitalInput OUTPUT_SWITCH;
        Crestron.Logos.SplusObjects.DigitalInput QUERYSTATUS;
        Crestron.Logos.SplusObjects.StringInput DCGW_FB;
        Crestron.Logos.SplusObjects.DigitalOutput SWITCH_FB;
        Crestron.Logos.SplusObjects.StringOutput SWITCH_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput FRIENDLYID__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput DEBUG__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput TO_DCGW;
        
        /// <summary>
        /// Created in LogosSimplSharpInitialize and not referenced by any other method shown here.
        /// </summary>
        DCGwEoIPProcessor.DCGWEncHandler DCGWEN;
        StringParameter DEVICEID;
        /// <summary>
        /// VALUEKEYEXTRACT, MEANINGEXTRACT, VALUEKEYAVAILABLE and MEANINGAVAILABLE are side results
        /// of STRINGEXTRACTORDELIMITER. Each call first resets all four, so read them right after
        /// the call that produced them, before anything parses again.
        /// </summary>
        CrestronString VALUEKEYEXTRACT;
        CrestronString MEANINGEXTRACT;
        /// <summary>
        /// Gate for feedback parsing. FunctionMain sets it to 0, _ONEVENTCHECK changes it, and
        /// DCGW_FB_OnChange_2 reads it.
        /// </summary>
        ushort SERIALACCEPTED = 0;
        ushort IVALUE = 0;
        ushort INEGATIVE = 0;
        ushort VALUEKEYAVAILABLE = 0;
        ushort MEANINGAVAILABLE = 0;
        /// <summary>
        /// Payload values that SENDCOMMAND writes into the outgoing line. A handler must set the
        /// matching field before it calls SENDCOMMAND with that command number.
        /// </summary>
        ushort CMDX01KEYX01VALUE = 0;
        ushort CMDX03KEYX01VALUE = 0;
        ushort CMDX03KEYX02VALUE = 0;
        ushort CMDX04KEYX01VALUE = 0;
        ushort CMDX05KEYX01VALUE = 0;
        ushort CMDX06KEYX01VALUE = 0;
        SplusNVRAM _SplusNVRAM;
        
        /// <summary>
        /// Returns LENGTH characters starting just after the first SEARCHSTR. Find is 1-based, so
        /// with "x;a=12;" and "a=" it finds 3, starts at 3+2=5, and with LENGTH 2 gives "12". The
        /// result is held in a 30-character string.
        /// </summary>
        CrestronString STRINGEXTRACTOR( SplusExecutionContext __context__, CrestronString SEARCHSTR, CrestronString SOURCESTR, ushort LENGTH ) 
            { 
            CrestronString EXTRACTSTRING;
            EXTRACTSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            ushort POSINT = 0;
            
            
            __context__.SourceCodeLine = 206;
            POSINT = (ushort) ( Functions.Find( SEARCHSTR , SOURCESTR ) ) ; 
            __context__.SourceCodeLine = 207;
            EXTRACTSTRING  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( POSINT + Functions.Length( SEARCHSTR ) ) ,  (int) ( LENGTH )  )  ) ; 
            
            
            __context__.SourceCodeLine = 209;
            return ( EXTRACTSTRING ) ; 
            
            }
            
        /// <summary>
        /// Returns everything before the first DELIMITER; for "1/on" and "/" Find gives 2, so Mid
        /// takes 1 character from position 1, giving "1". The callers shown only call it after
        /// checking that the delimiter is present.
        /// </summary>
        CrestronString STRINGEXTRACTORTODELIMITER( SplusExecutionContext __context__, CrestronString SOURCESTR, CrestronString DELIMITER ) 
            { 
            CrestronString EXTRACTSTRING;
            EXTRACTSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            ushort POSINT = 0;
            
            
            __context__.SourceCodeLine = 217;
            POSINT = (ushort) ( (Functions.Find( DELIMITER , SOURCESTR ) - 1) ) ; 
            __context__.SourceCodeLine = 218;
            EXTRACTSTRING  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( 1 ) ,  (int) ( POSINT )  )  ) ; 
            
            
            __context__.SourceCodeLine = 220;
            return ( EXTRACTSTRING ) ; 
            
            }
            
        /// <summary>
        /// Returns the text between the end of the first SEARCHSTR and the next DELIMITER after it.
        /// For "a;switch=1;" with "switch=" and ";", the start is 3+7=10, the ";" is found at 11,
        /// and the single character "1" comes back.
        /// </summary>
        CrestronString STRINGEXTRACTORDELIMITER_1( SplusExecutionContext __context__, CrestronString SEARCHSTR, CrestronString SOURCESTR, CrestronString DELIMITER ) 
            { 
            CrestronString EXTRACTSTRING;
            EXTRACTSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            ushort POSINT = 0;
            ushort POSINT2 = 0;
            ushort LENGTHINT = 0;
            
            
            __context__.SourceCodeLine = 227;
            POSINT = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 228;
            POSINT2 = (ushort) ( 0 ) ; 
            
            __context__.SourceCodeLine = 230;
            // Start position of the value: the 1-based position of the key plus the key's length,
            // which is the first character after "=".
            POSINT = (ushort) ( (Functions.Find( SEARCHSTR , SOURCESTR ) + Functions.Length( SEARCHSTR )) ) ; 
            __context__.SourceCodeLine = 231;
            // The delimiter search begins at the value's start, so delimiters that come before the
            // key, such as the ";" separating earlier fields, are skipped.
            POSINT2 = (ushort) ( Functions.Find( DELIMITER , SOURCESTR , (int)POSINT ) ) ; 
            __context__.SourceCodeLine = 232;
            LENGTHINT = (ushort) ( (POSINT2 - POSINT) ) ; 
            __context__.SourceCodeLine = 233;
            EXTRACTSTRING  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( POSINT ) ,  (int) ( LENGTHINT )  )  ) ; 
            
            
            __context__.SourceCodeLine = 235;
            return ( EXTRACTSTRING ) ; 
            
            }
            
        /// <summary>
        /// Takes a key's raw field from SOURCESTR and splits an optional "/value key" part and
        /// "(meaning)" part off the base value, which it returns. For "1/on(switched on)" it
        /// returns "1", puts "on" in VALUEKEYEXTRACT and "switched on" in MEANINGEXTRACT, and sets
        /// both flags.
        /// </summary>
        CrestronString STRINGEXTRACTORDELIMITER( SplusExecutionContext __context__, CrestronString SEARCHSTR, CrestronString SOURCESTR, CrestronString DELIMITER ) 
            { 
            CrestronString EXTRACTSTRING;
            EXTRACTSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            CrestronString TEMPESTRINGA;
            TEMPESTRINGA  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 60, this );
            
            
            __context__.SourceCodeLine = 241;
            // Clears the shared results and flags first, so a field without "/" or "(" leaves both
            // flags at 0 rather than keeping values from an earlier line.
            VALUEKEYEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 242;
            MEANINGEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 243;
            VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 244;
            MEANINGAVAILABLE = (ushort) ( 0 ) ; 
            
            __context__.SourceCodeLine = 246;
            // Raw field text after SEARCHSTR up to DELIMITER; this buffer is 60 characters, wider
            // than the 30-character result.
            TEMPESTRINGA  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , SEARCHSTR, SOURCESTR, DELIMITER)  ) ; 
            
            __context__.SourceCodeLine = 248;
            // The four branches below cover "/" only, "(" only, both, and neither. The last case,
            // with neither marker, falls to the else branch, which returns the raw field
            // unchanged.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.Find( "/" , TEMPESTRINGA ) > 0) ) ) )  || Functions.TestForTrue( Functions.BoolToInt ( (Functions.Find( "(" , TEMPESTRINGA ) > 0) ) ))) ) ) 
                { 
                __context__.SourceCodeLine = 250;
                // "/" without "(": the base value is what precedes "/", and the value key is read
                // from after "/" with the caller's delimiter.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.Find( "/" , TEMPESTRINGA ) > 0) ) ) ) && Functions.TestForTrue ( Functions.BoolToInt ( (Functions.Find( "(" , TEMPESTRINGA ) == 0) ) ) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 252;
                    VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 253;
                    MEANINGAVAILABLE = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 254;
                    EXTRACTSTRING  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TEMPESTRINGA, "/" )  ) ; 
                    __context__.SourceCodeLine = 255;
                    VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", TEMPESTRINGA, DELIMITER)  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 257;
                    // "(" without "/": the base value is what precedes "(", and the meaning is the
                    // text between "(" and ")".
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.Find( "/" , TEMPESTRINGA ) == 0) ) ) ) && Functions.TestForTrue( Functions.BoolToInt ( (Functions.Find( "(" , TEMPESTRINGA ) > 0) ) ))) ) ) 
                        { 
                        __context__.SourceCodeLine = 259;
                        VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 260;
                        MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 261;
                        EXTRACTSTRING  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TEMPESTRINGA, "(" )  ) ; 
                        __context__.SourceCodeLine = 262;
                        MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", TEMPESTRINGA, ")")  ) ; 
                        }
                        
                    else 
                        {
                        __context__.SourceCodeLine = 264;
                        // Both markers: the value key ends at "(" instead of at the caller's
                        // delimiter, so it does not include the meaning text.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.Find( "/" , TEMPESTRINGA ) > 0) ) ) ) && Functions.TestForTrue( Functions.BoolToInt ( (Functions.Find( "(" , TEMPESTRINGA ) > 0) ) ))) ) ) 
                            { 
                            __context__.SourceCodeLine = 266;
                            VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 267;
                            MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 268;
                            EXTRACTSTRING  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TEMPESTRINGA, "/" )  ) ; 
                            __context__.SourceCodeLine = 269;
                            VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", TEMPESTRINGA, "(")  ) ; 
                            __context__.SourceCodeLine = 270;
                            MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", TEMPESTRINGA, ")")  ) ; 
                            }
                        
                        }
                        
                    }
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 275;
                EXTRACTSTRING  .UpdateValue ( TEMPESTRINGA  ) ; 
                }
            
            
            __context__.SourceCodeLine = 278;
            return ( EXTRACTSTRING ) ; 
            
            }
            
        /// <summary>
        /// Converts a decimal string to an integer with DECIMAL fractional digits, rounding the
        /// fraction half-up to one digit. "21.46" keeps 21 and the fraction "46"; one pass drops 6,
        /// and since 6&gt;4 the "4" becomes 5, so DECIMAL 1 gives 215.
        /// </summary>
        ushort VALUE_TRUNCANDROUND( SplusExecutionContext __context__, CrestronString TEMPERATUR_FLOAT, ushort DECIMAL ) 
            { 
            CrestronString POSTCOMMASTRING;
            POSTCOMMASTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
            
            CrestronString ERRORRAW;
            ERRORRAW  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 20, this );
            
            short SALDO = 0;
            short POSTCOMMAINT = 0;
            short ROUNDCOUNT = 0;
            short RESULTINT = 0;
            
            
            __context__.SourceCodeLine = 287;
            // Find returns a nonzero position when "-" occurs anywhere in the text. The sign is
            // only recorded in the shared INEGATIVE field; it does not change SALDO or RESULTINT
            // here.
            if ( Functions.TestForTrue  ( ( Functions.Find( "-" , TEMPERATUR_FLOAT ))  ) ) 
                { 
                __context__.SourceCodeLine = 288;
                INEGATIVE = (ushort) ( 1 ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 289;
                INEGATIVE = (ushort) ( 0 ) ; 
                }
            
            __context__.SourceCodeLine = 291;
            if ( Functions.TestForTrue  ( ( Functions.Find( "." , TEMPERATUR_FLOAT ))  ) ) 
                { 
                __context__.SourceCodeLine = 294;
                // The integer part is everything before the first ".", read with Atoi into SALDO.
                POSTCOMMASTRING  .UpdateValue ( Functions.Left ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Find( "." , TEMPERATUR_FLOAT ) - 1) ) )  ) ; 
                __context__.SourceCodeLine = 295;
                SALDO = (short) ( Functions.Atoi( POSTCOMMASTRING ) ) ; 
                __context__.SourceCodeLine = 296;
                POSTCOMMAINT = (short) ( 0 ) ; 
                __context__.SourceCodeLine = 298;
                // The fraction digits are everything after the first ".": the string length minus
                // the position of ".".
                ERRORRAW  .UpdateValue ( Functions.Right ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Length( TEMPERATUR_FLOAT ) - Functions.Find( "." , TEMPERATUR_FLOAT )) ) )  ) ; 
                __context__.SourceCodeLine = 299;
                // Each pass drops the last digit and carries it into the remaining digits. The loop
                // runs once per digit beyond the first, so a carry can leave two digits, for
                // example "95" becomes "10".
                ROUNDCOUNT = (short) ( (Functions.Length( ERRORRAW ) - 1) ) ; 
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt( (ROUNDCOUNT > 0) ))  ) ) 
                    { 
                    ROUNDCOUNT = (short) ( (ROUNDCOUNT - 1) ) ; 
                    __context__.SourceCodeLine = 301;
                    // The last digit decides the rounding direction; digits 5 to 9 round the
                    // remaining digits up by one.
                    POSTCOMMAINT = (short) ( Functions.Atoi( Functions.Right( ERRORRAW, (int)(1) ) ) ) ; 
                    __context__.SourceCodeLine = 302;
                    Functions.ResizeString ( ref ERRORRAW ,  (int) ( (Functions.Length( ERRORRAW ) - 1) ) ,  null) ; 
                    __context__.SourceCodeLine = 303;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( POSTCOMMAINT > 4 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 304;
                        POSTCOMMAINT = (short) ( (Functions.Atoi( ERRORRAW ) + 1) ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 305;
                        POSTCOMMAINT = (short) ( Functions.Atoi( ERRORRAW ) ) ; 
                        }
                    
                    __context__.SourceCodeLine = 306;
                    ERRORRAW  .UpdateValue ( Functions.ItoA (  (int) ( POSTCOMMAINT ) )  ) ; 
                    __context__.SourceCodeLine = 299;
                    } 
                
                __context__.SourceCodeLine = 308;
                // After the loop ERRORRAW holds the rounded fraction. A text without "." skips the
                // loop and leaves POSTCOMMAINT at 0.
                POSTCOMMAINT = (short) ( Functions.Atoi( ERRORRAW ) ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 312;
                SALDO = (short) ( Functions.Atoi( TEMPERATUR_FLOAT ) ) ; 
                }
            
            __context__.SourceCodeLine = 315;
            // DECIMAL 0 returns the integer part as it stands, without rounding from the fraction.
            // DECIMAL 1 returns tenths; a carried "10" still adds up, as in "21.95" giving
            // 21*10+10=220. Any other DECIMAL leaves RESULTINT at 0.
            int __SPLS_TMPVAR__SWTCH_1__ = ((int)DECIMAL);
            if( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == 0)  ) ) 
                { 
                __context__.SourceCodeLine = 319;
                RESULTINT = (short) ( SALDO ) ; 
                } 
            
            else if( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == 1)  ) ) 
                { 
                __context__.SourceCodeLine = 323;
                RESULTINT = (short) ( ((SALDO * 10) + POSTCOMMAINT) ) ; 
                } 
            
            __context__.SourceCodeLine = 327;
            return (ushort)( RESULTINT ) ; 
            
            }
            
        /// <summary>
        /// Formats a value given in hundredths as text with a decimal point. Values below 100 get a
        /// "0." prefix, as 42 gives "0.42". Otherwise the value is split by integer division and
        /// remainder, as 1234 gives "12" and "34", which makes "12.34".
        /// </summary>
        CrestronString INTEGERVALUETOFLOATSTRING( SplusExecutionContext __context__, ushort FLOAT ) 
            { 
            CrestronString FLOATSTRING;
            FLOATSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
            
            
            __context__.SourceCodeLine = 334;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (FLOAT < 100) ))  ) ) 
                { 
                __context__.SourceCodeLine = 336;
                MakeString ( FLOATSTRING , "0.{0:d}", FLOAT ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 340;
                MakeString ( FLOATSTRING , "{0:d}.{1:d}", (ushort)( (FLOAT / 100) ), (ushort)( Mod( (int)( FLOAT ), (int)( 100 ) ) )) ; 
                }
            
            __context__.SourceCodeLine = 342;
            return ( FLOATSTRING ) ; 
            
            }
            
        void INITIALIZE_PARAMETER ( SplusExecutionContext __context__ )
            {
            }
            
        /// <summary>
        /// Builds one gateway command line on TO_DCGW from DEVICEID and the payload field for the
        /// command number. Command 1 sends "switch=" with CMDX01KEYX01VALUE, and command 6 sends
        /// "query=" with CMDX06KEYX01VALUE. Any other number sends nothing.
        /// </summary>
        void SENDCOMMAND( SplusExecutionContext __context__, ushort CMD )
            { 
            __context__.SourceCodeLine = 377;
            int __SPLS_TMPVAR__SWTCH_2__ = ((int)CMD);
            if( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_2__ == 1)  ) ) 
                { 
                __context__.SourceCodeLine = 379;
                // The line has the form "send;deviceId=<DEVICEID>;switch=1;" followed by CR-LF.
                // Each field ends with ";", the same delimiter the feedback parser looks for.
                MakeString ( TO_DCGW , "send;deviceId={0};{1}{2:d};\r\n", DEVICEID , "switch=", CMDX01KEYX01VALUE ) ; 
                } 
            
            else if( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_2__ == 6)  ) ) 
                { 
                __context__.SourceCodeLine = 384;
                MakeString ( TO_DCGW , "send;deviceId={0};{1}{2:d};\r\n", DEVICEID , "query=", CMDX06KEYX01VALUE ) ; 
                } 
            
            
            }
            
        /// <summary>
        /// Registered for every digital change, not only rising edges. It sends "switch=1" when
        /// OUTPUT_SWITCH goes high and "switch=0" when it goes low.
        /// </summary>
        object OUTPUT_SWITCH_OnChange_0 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 398;
                CMDX01KEYX01VALUE = (ushort) ( OUTPUT_SWITCH  .Value ) ; 
                __context__.SourceCodeLine = 399;
                SENDCOMMAND (  __context__ , (ushort)( 1 )) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Registered for rising edges only. Each press sends "query=" with the fixed payload 2, and
    /// any answer arrives later through DCGW_FB.
    /// </summary>
    object QUERYSTATUS_OnPush_1 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            __context__.SourceCodeLine = 404;
            CMDX06KEYX01VALUE = (ushort) ( 2 ) ; 
            __context__.SourceCodeLine = 405;
            SENDCOMMAND (  __context__ , (ushort)( 6 )) ; 
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Splits the DCGW_FB buffer into CR-terminated lines and updates the outputs from each line, but
/// only while SERIALACCEPTED is set. Otherwise it only reports "disabled" on DEBUG$ and leaves the
/// buffer untouched.
/// </summary>
object DCGW_FB_OnChange_2 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        CrestronString TEMPSTR1;
        // One line is held at a time; the 1024-character size matches the capacity given to
        // DCGW_FB.
        TEMPSTR1  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1024, this );
        
        
        __context__.SourceCodeLine = 412;
        if ( Functions.TestForTrue  ( ( SERIALACCEPTED)  ) ) 
            { 
            __context__.SourceCodeLine = 414;
            DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
            __context__.SourceCodeLine = 415;
            // The loop needs a "\r" somewhere in the buffer and "telegram;" somewhere in the
            // buffer. The "direction=from" branch of the condition still requires "telegram;", so
            // it does not widen the test. When no complete line with "telegram;" is left, the
            // remaining text stays in DCGW_FB until more data arrives.
            while ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( (Functions.Find( "\r" , DCGW_FB ) > 0) ) ) && Functions.TestForTrue( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( (Functions.Find( "direction=from" , DCGW_FB ) > 0) ) ) && Functions.TestForTrue( Functions.BoolToInt( (Functions.Find( "telegram;" , DCGW_FB ) > 0) ) ) ) ) || Functions.TestForTrue( Functions.BoolToInt( (Functions.Find( "telegram;" , DCGW_FB ) > 0) ) ) ) ) ))  ) ) 
                { 
                __context__.SourceCodeLine = 417;
                // Remove takes the text up to and including the first "\r" out of DCGW_FB and
                // returns it. This shortens the buffer on each pass, which is what lets the loop
                // end.
                TEMPSTR1  .UpdateValue ( Functions.Remove ( "\r" , DCGW_FB )  ) ; 
                __context__.SourceCodeLine = 420;
                DEBUG__DOLLAR__  .UpdateValue ( TEMPSTR1  ) ; 
                __context__.SourceCodeLine = 421;
                if ( Functions.TestForTrue  ( ( Functions.Find( "switch=" , TEMPSTR1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 423;
                    // Atoi reads the base value returned by STRINGEXTRACTORDELIMITER, so a field
                    // like "1/on" sets SWITCH_FB to 1. The same call sets VALUEKEYAVAILABLE and
                    // VALUEKEYEXTRACT, which the next lines depend on.
                    SWITCH_FB  .Value = (ushort) ( Functions.Atoi( STRINGEXTRACTORDELIMITER( __context__ , "switch=", TEMPSTR1, ";" ) ) ) ; 
                    __context__.SourceCodeLine = 424;
                    // SWITCH_FB$ changes only when the field carried a "/" value key; otherwise it
                    // keeps its earlier text.
                    if ( Functions.TestForTrue  ( ( VALUEKEYAVAILABLE)  ) ) 
                        { 
                        __context__.SourceCodeLine = 425;
                        SWITCH_FB__DOLLAR__  .UpdateValue ( VALUEKEYEXTRACT  ) ; 
                        } 
                    
                    } 
                
                if ( Functions.TestForTrue  ( ( Functions.Find( "friendlyId=" , TEMPSTR1 ))  ) ) 
                    { 
                    // The friendly id is the text between "friendlyId=" and the next ";" after it.
                    FRIENDLYID__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "friendlyId=", TEMPSTR1, ";" )  ) ; 
                    } 
                
                __context__.SourceCodeLine = 415;
                } 
            
            } 
        
        else 
            {
            __context__.SourceCodeLine = 429;
            DEBUG__DOLLAR__  .UpdateValue ( "disabled"  ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Runs for every onEventCheck event from the gateway processor. An EventID containing "licenced"
/// turns feedback parsing on and reports "enabled". One containing "demo" turns it off. Any other
/// ID leaves SERIALACCEPTED as it was.
/// </summary>
public void _ONEVENTCHECK ( Object __sender__ )
{
    DCGwEoIPProcessor.DCGwEoIPEventArgs _event_ = (DCGwEoIPProcessor.DCGwEoIPEventArgs)__sender__;
    
    CrestronString _CURRENT_EVENTID;
    _CURRENT_EVENTID  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 100, this );
    
    
    
    try
    {
        
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        __context__.SourceCodeLine = 438;
        _CURRENT_EVENTID  .UpdateValue ( _event_.EventID  ) ; 
        
        __context__.SourceCodeLine = 440;
        // "licenced" is tested first, so an EventID containing both words enables parsing.
        if ( Functions.TestForTrue  ( ( Functions.Find( "licenced" , _CURRENT_EVENTID ))  ) ) 
            { 
            __context__.SourceCodeLine = 442;
            SERIALACCEPTED = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 443;
            DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 445;
            if ( Functions.TestForTrue  ( ( Functions.Find( "demo" , _CURRENT_EVENTID ))  ) ) 
                { 
                __context__.SourceCodeLine = 447;
                SERIALACCEPTED = (ushort) ( 0 ) ; 
                } 
            
            }
        
        
    }
    
    finally { ObjectFinallyHandler(); }
    }
    /// <summary>
    /// Starts with SERIALACCEPTED at 0 and waits for initialization to complete. It then subscribes
    /// _ONEVENTCHECK to the shared event. Until an event carrying "licenced" arrives,
    /// DCGW_FB_OnChange_2 only reports "disabled".
    /// </summary>
    public override object FunctionMain (  object __obj__ ) 
        { 
        try
        {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            
            __context__.SourceCodeLine = 459;
            SERIALACCEPTED = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 460;
            WaitForInitializationComplete ( ) ; 
            __context__.SourceCodeLine = 461;
            // The subscription is made under the lock shared by all instances, because the event
            // is a static member reached by every instance.
            g_criticalSection.Enter();
try { DCGwEoIPProcessor.PushEvents.onEventCheck += new DCGwEoIPProcessor.DCGwEoIPEventHandler( _ONEVENTCHECK );
}
finally { g_criticalSection.Leave(); }
            __context__.SourceCodeLine = 463;
            INITIALIZE_PARAMETER (  __context__  ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( ); }
        return __obj__;
    }
    
    /// <summary>
    /// The nonvolatile structure declares no members, so nothing is stored across restarts;
    /// LogosSplusInitialize still creates it and assigns it to NVRAM.
    /// </summary>
    [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        
    }
    
    /// <summary>
    /// These wrappers expose the base class's boolean results as 1 or 0, the integer truth values
    /// this class's code tests with TestForTrue.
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
        public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
    }
     /// <summary>
     /// Returns 1 for a null reference and 0 for anything else.
     /// </summary>
     public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }
    
    /// <summary>
    /// Creates every signal and registers each in its list under its index constant, then attaches
    /// the three input handlers. The shared result strings are created here with room for 30 and 50
    /// characters.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        _SplusNVRAM = new SplusNVRAM( this );
        
        VALUEKEYEXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
        MEANINGEXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 50, this );
        OUTPUT_SWITCH = new Crestron.Logos.SplusObjects.DigitalInput( OUTPUT_SWITCH__DigitalInput__, this );
        m_DigitalInputList.Add( OUTPUT_SWITCH__DigitalInput__, OUTPUT_SWITCH );
        
        QUERYSTATUS = new Crestron.Logos.SplusObjects.DigitalInput( QUERYSTATUS__DigitalInput__, this );
        m_DigitalInputList.Add( QUERYSTATUS__DigitalInput__, QUERYSTATUS );
        
        // The 1024-character capacity bounds how much unparsed gateway text DCGW_FB can hold
        // between CR-terminated lines.
        DCGW_FB = new Crestron.Logos.SplusObjects.StringInput( DCGW_FB__AnalogSerialInput__, 1024, this );
        m_StringInputList.Add( DCGW_FB__AnalogSerialInput__, DCGW_FB );
        
        SWITCH_FB = new Crestron.Logos.SplusObjects.DigitalOutput( SWITCH_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( SWITCH_FB__DigitalOutput__, SWITCH_FB );
        
        SWITCH_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( SWITCH_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( SWITCH_FB__DOLLAR____AnalogSerialOutput__, SWITCH_FB__DOLLAR__ );
        
        FRIENDLYID__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( FRIENDLYID__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( FRIENDLYID__DOLLAR____AnalogSerialOutput__, FRIENDLYID__DOLLAR__ );
        
        DEBUG__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( DEBUG__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( DEBUG__DOLLAR____AnalogSerialOutput__, DEBUG__DOLLAR__ );
        
        TO_DCGW = new Crestron.Logos.SplusObjects.StringOutput( TO_DCGW__AnalogSerialOutput__, this );
        m_StringOutputList.Add( TO_DCGW__AnalogSerialOutput__, TO_DCGW );
        
        DEVICEID = new Crestron.Logos.SplusObjects.StringParameter( DEVICEID__Parameter__, this );
        m_ParameterList.Add( DEVICEID__Parameter__, DEVICEID );
        
        
        // The switch handler is attached to every digital change and the query handler to pushes
        // only. This is why releasing OUTPUT_SWITCH sends a command and releasing QUERYSTATUS does
        // not.
        OUTPUT_SWITCH.OnDigitalChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( OUTPUT_SWITCH_OnChange_0, false ) );
        QUERYSTATUS.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( QUERYSTATUS_OnPush_1, false ) );
        DCGW_FB.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DCGW_FB_OnChange_2, true ) );
        
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
    }
    
    /// <summary>
    /// Runs separately from LogosSplusInitialize and only creates the gateway encoder object held
    /// in DCGWEN.
    /// </summary>
    public override void LogosSimplSharpInitialize()
    {
        DCGWEN = new DCGwEoIPProcessor.DCGWEncHandler();
        
        
    }
    
    /// <summary>
    /// Passes the instance name, reference id and encoding straight to SplusObject; all signal
    /// setup happens in LogosSplusInitialize.
    /// </summary>
    public UserModuleClass_DCGW_EO_IP_D2_01_07_ELECTRONIC_SWITCHES_AND_DIMMERS_WITH_ENERGY_MEASUREMENT_AND_LOCAL_CONTROL_V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    
    
    
}
}
