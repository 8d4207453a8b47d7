/*
 * Turns carriage-return-terminated text lines arriving on the DCGW_FB string input into humidity,
 * concentration, temperature and friendly-ID outputs. Each is published as the extracted text and,
 * for the three measurements, also as a scaled integer. Processing is gated by SERIALACCEPTED:
 * FunctionMain clears it and subscribes _ONEVENTCHECK to the static
 * DCGwEoIPProcessor.PushEvents.onEventCheck event, which sets the gate when an event ID contains
 * "licenced" and clears it on "demo". For each line, the change handler finds each "key=" and
 * reads its value up to ";" through STRINGEXTRACTORDELIMITER, which builds on the smaller
 * substring helpers; VALUE_TRUNCANDROUND then converts the text to fixed point. That conversion
 * reports the sign through the shared INEGATIVE field, so the caller must read it right after the
 * call, and LogosSplusInitialize creates the signals and attaches the change handler that starts
 * this path.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_DCGW_EO_IP_A5_09_04_GAS_SENSOR_CO2_SENSOR_V1_0
{
    /// <summary>
    /// Signals, string working fields and parsing state below belong to each instance; only
    /// g_criticalSection is static and so shared by every instance of the class.
    /// </summary>
    public class UserModuleClass_DCGW_EO_IP_A5_09_04_GAS_SENSOR_CO2_SENSOR_V1_0 : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Static, so this one lock serializes the event subscription in FunctionMain across all
        /// instances of the module.
        /// </summary>
        static Crestron.SimplSharp.CCriticalSection g_criticalSection = new Crestron.SimplSharp.CCriticalSection();
        
        /// <summary>
        /// Wraps CEvent so Reset, Set and Wait return 1 for true and 0 for false instead of bool.
        /// </summary>
        public class __CEvent__ : Crestron.SimplSharp.CEvent
        {
            public __CEvent__() {}
            public void Close()
            {
                base.Close();
            }
            
            public int Reset()
            {
                return base.Reset() ? 1 : 0;
            }
            
            public int Set()
            {
                return base.Set() ? 1 : 0;
            }
            
            /// <summary>
            /// Passes the timeout in milliseconds straight to the base Wait and turns its result
            /// into 1 or 0.
            /// </summary>
            public int Wait( int timeOutInMs )
            {
                return base.Wait( timeOutInMs ) ? 1 : 0;
            }
            
        }
        
        /// <summary>
        /// Same bool-to-int wrapping for CMutex; WaitForMutex yields 1 or 0.
        /// </summary>
        public class __CMutex__ : Crestron.SimplSharp.CMutex
        {
            public __CMutex__() {}
            public void Close()
            {
                base.Close();
            }
            
            public void ReleaseMutex()
            {
                base.ReleaseMutex();
            }
            
            public int WaitForMutex()
            {
                return base.WaitForMutex() ? 1 : 0;
            }
            
        }
        
        /// <summary>
        /// Signal indices: the string input uses index 0 of the input space, while analog outputs
        /// take 0 to 2 and string outputs 3 to 7 in one shared output numbering;
        /// LogosSplusInitialize registers each signal under these keys.
        /// </summary>
        const uint DCGW_FB__AnalogSerialInput__ = 0;
        const uint HUMIDITY_FB__AnalogSerialOutput__ = 0;
        const uint CONCENTRATION_FB__AnalogSerialOutput__ = 1;
        const uint TEMPERATURE_FB__AnalogSerialOutput__ = 2;
        const uint HUMIDITY_FB__DOLLAR____AnalogSerialOutput__ = 3;
        const uint CONCENTRATION_FB__DOLLAR____AnalogSerialOutput__ = 4;
        const uint TEMPERATURE_FB__DOLLAR____AnalogSerialOutput__ = 5;
        const uint FRIENDLYID__DOLLAR____AnalogSerialOutput__ = 6;
        const uint DEBUG__DOLLAR____AnalogSerialOutput__ = 7;
        
        Crestron.Logos.SplusObjects.StringInput DCGW_FB;
        Crestron.Logos.SplusObjects.AnalogOutput HUMIDITY_FB;
        Crestron.Logos.SplusObjects.AnalogOutput CONCENTRATION_FB;
        Crestron.Logos.SplusObjects.AnalogOutput TEMPERATURE_FB;
        Crestron.Logos.SplusObjects.StringOutput HUMIDITY_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput CONCENTRATION_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput TEMPERATURE_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput FRIENDLYID__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput DEBUG__DOLLAR__;
        /// <summary>
        /// Created in LogosSimplSharpInitialize.
        /// </summary>
        DCGwEoIPProcessor.DCGWEncHandler DCGWEN;
        /// <summary>
        /// Nonzero only after an event whose ID contains "licenced"; while it is zero the change
        /// handler skips every incoming line.
        /// </summary>
        ushort SERIALACCEPTED = 0;
        ushort IVALUE = 0;
        /// <summary>
        /// Set by VALUE_TRUNCANDROUND to 1 when its input contains a '-' anywhere and to 0
        /// otherwise, so each conversion overwrites the sign left by the previous one.
        /// </summary>
        ushort INEGATIVE = 0;
        /// <summary>
        /// Filled by STRINGEXTRACTORDELIMITER with the text after '/' and the text inside '(' and
        /// ')' of the last extracted value, and cleared at the start of each call; sized for 30 and
        /// 50 characters in LogosSplusInitialize.
        /// </summary>
        Crestron.Logos.SplusObjects.CrestronString VALUEKEYEXTRACT;
        Crestron.Logos.SplusObjects.CrestronString MEANINGEXTRACT;
        /// <summary>
        /// 1 when the last STRINGEXTRACTORDELIMITER call found the matching annotation, 0
        /// otherwise.
        /// </summary>
        ushort VALUEKEYAVAILABLE = 0;
        ushort MEANINGAVAILABLE = 0;
        /// <summary>
        /// Empty non-volatile structure; no fields are persisted, but an instance is still handed
        /// to NVRAM in LogosSplusInitialize.
        /// </summary>
        [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : Crestron.Logos.SplusObjects.SplusStructureBase
        {
        
            public SplusNVRAM( Crestron.Logos.SplusObjects.SplusObject __caller__ ) : base( __caller__ ) {}
        }
        
        SplusNVRAM _SplusNVRAM = null;
        
        /// <summary>
        /// Returns LENGTH characters starting right after the first SEARCHSTR. Find and Mid are
        /// 1-based, so for SEARCHSTR "k=" and SOURCESTR "ak=123" Find gives 2, the start is 2 + 2 =
        /// 4, and LENGTH 3 yields "123". The result string is sized for 30 characters.
        /// </summary>
        private Crestron.Logos.SplusObjects.CrestronString STRINGEXTRACTOR ( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString SEARCHSTR, Crestron.Logos.SplusObjects.CrestronString SOURCESTR, ushort LENGTH )
            { 
            Crestron.Logos.SplusObjects.CrestronString RETURNSTR;
            RETURNSTR  = new Crestron.Logos.SplusObjects.CrestronString( CrestronStringEncoding.eEncodingASCII , 30, this );
            
            
            ushort LOCATION = 0;
            
            
            __context__.SourceCodeLine = 122;
            LOCATION = (ushort) ( Functions.Find( SEARCHSTR , SOURCESTR ) ) ; 
            __context__.SourceCodeLine = 123;
            RETURNSTR  .UpdateValue ( Functions.Mid (  SOURCESTR ,  (int)( (LOCATION + Functions.Length( SEARCHSTR )) ) , (int)( LENGTH ) )  ) ; 
            __context__.SourceCodeLine = 125;
            return  RETURNSTR ; }
            
        /// <summary>
        /// Returns the text from the first character up to, but not including, the first DELIMITER:
        /// for "12.5/x" and "/", Find gives 5, so Mid(1, 4) returns "12.5". Callers here only use
        /// it after checking that the delimiter is present; with no match the ushort subtraction 0
        /// - 1 would wrap to 65535.
        /// </summary>
        private Crestron.Logos.SplusObjects.CrestronString STRINGEXTRACTORTODELIMITER ( Crestron.Logos.SplusObjects.SplusExecutionContext __context__ , Crestron.Logos.SplusObjects.CrestronString SOURCESTR, Crestron.Logos.SplusObjects.CrestronString DELIMITER )
            { 
            Crestron.Logos.SplusObjects.CrestronString RETURNSTR;
            RETURNSTR  = new Crestron.Logos.SplusObjects.CrestronString( CrestronStringEncoding.eEncodingASCII , 30, this );
            
            
            ushort LOCATION = 0;
            
            
            __context__.SourceCodeLine = 133;
            LOCATION = (ushort) ( (Functions.Find( DELIMITER , SOURCESTR ) - 1) ) ; 
            __context__.SourceCodeLine = 134;
            RETURNSTR  .UpdateValue ( Functions.Mid (  SOURCESTR ,  (int)( 1 ) , (int)( LOCATION ) )  ) ; 
            __context__.SourceCodeLine = 136;
            return  RETURNSTR ; }
            
        /// <summary>
        /// Returns the text between the end of the first SEARCHSTR and the next DELIMITER found
        /// from there on, so delimiters earlier in SOURCESTR are ignored. For "humidity=45.5;x"
        /// with "humidity=" and ";", LOCATION = 1 + 9 = 10, the ';' is found at 14, the length is
        /// 14 - 10 = 4 and the result is "45.5".
        /// </summary>
        private Crestron.Logos.SplusObjects.CrestronString STRINGEXTRACTORDELIMITER_1 ( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString SEARCHSTR, Crestron.Logos.SplusObjects.CrestronString SOURCESTR, Crestron.Logos.SplusObjects.CrestronString DELIMITER )
            { 
            Crestron.Logos.SplusObjects.CrestronString RETURNSTR;
            RETURNSTR  = new Crestron.Logos.SplusObjects.CrestronString( CrestronStringEncoding.eEncodingASCII , 30, this );
            
            
            ushort LOCATION = 0;
            
            ushort LOCATION2 = 0;
            
            
            __context__.SourceCodeLine = 143;
            LOCATION = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 144;
            LOCATION2 = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 146;
            // LOCATION points at the first character after SEARCHSTR, and the delimiter search
            // below starts there.
            LOCATION = (ushort) ( (Functions.Find( SEARCHSTR , SOURCESTR ) + Functions.Length( SEARCHSTR )) ) ; 
            __context__.SourceCodeLine = 147;
            LOCATION2 = (ushort) ( Functions.Find( DELIMITER , SOURCESTR , (int)( LOCATION ) ) ) ; 
            __context__.SourceCodeLine = 148;
            // Turns the absolute delimiter position into the length of the value.
            LOCATION2 = (ushort) ( (LOCATION2 - LOCATION) ) ; 
            __context__.SourceCodeLine = 149;
            RETURNSTR  .UpdateValue ( Functions.Mid (  SOURCESTR ,  (int)( LOCATION ) , (int)( LOCATION2 ) )  ) ; 
            __context__.SourceCodeLine = 151;
            return  RETURNSTR ; }
            
        /// <summary>
        /// Extracts the value after SEARCHSTR up to DELIMITER and splits off optional annotations:
        /// text after '/' goes to VALUEKEYEXTRACT, text inside '(' and ')' to MEANINGEXTRACT, and
        /// only the part before the first marker is returned. For a raw value "12/ab(cd)" it
        /// returns "12", sets VALUEKEYEXTRACT to "ab" and MEANINGEXTRACT to "cd", and sets both
        /// flags to 1. A value with neither marker is returned unchanged.
        /// </summary>
        private Crestron.Logos.SplusObjects.CrestronString STRINGEXTRACTORDELIMITER ( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString SEARCHSTR, Crestron.Logos.SplusObjects.CrestronString SOURCESTR, Crestron.Logos.SplusObjects.CrestronString DELIMITER )
            { 
            Crestron.Logos.SplusObjects.CrestronString RETURNSTR;
            Crestron.Logos.SplusObjects.CrestronString TEMPSTR;
            RETURNSTR  = new Crestron.Logos.SplusObjects.CrestronString( CrestronStringEncoding.eEncodingASCII , 30, this );
            TEMPSTR  = new Crestron.Logos.SplusObjects.CrestronString( CrestronStringEncoding.eEncodingASCII , 60, this );
            
            
            __context__.SourceCodeLine = 157;
            // Clears the shared results first so fields from an earlier value never carry over
            // into this one.
            VALUEKEYEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 158;
            MEANINGEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 159;
            VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 160;
            MEANINGAVAILABLE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 162;
            // Raw value between SEARCHSTR and DELIMITER; TEMPSTR has room for 60 characters, while
            // the helper's own result is sized for 30.
            TEMPSTR  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 ( __context__ , SEARCHSTR , SOURCESTR , DELIMITER )  ) ; 
            __context__.SourceCodeLine = 164;
            // The inner branches cover '/' only, '(' only, and both, splitting the same string at
            // different markers.
            if ( Functions.TestForTrue  ( ( ((Functions.Find( "/" , TEMPSTR ) > 0) || (Functions.Find( "(" , TEMPSTR ) > 0))  ) ) ) 
                { 
                __context__.SourceCodeLine = 166;
                if ( Functions.TestForTrue  ( ( (((Functions.Find( "/" , TEMPSTR ) > 0) && (Functions.Find( "(" , TEMPSTR ) == 0)))  ) ) ) 
                    { 
                    __context__.SourceCodeLine = 168;
                    VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 169;
                    MEANINGAVAILABLE = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 170;
                    // With only '/', the number is the text before it.
                    RETURNSTR  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TEMPSTR , "/" )  ) ; 
                    __context__.SourceCodeLine = 171;
                    VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 ( __context__ , "/" , TEMPSTR , DELIMITER )  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 173;
                    if ( Functions.TestForTrue  ( ( (((Functions.Find( "/" , TEMPSTR ) == 0) && (Functions.Find( "(" , TEMPSTR ) > 0)))  ) ) ) 
                        { 
                        __context__.SourceCodeLine = 175;
                        VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 176;
                        MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 177;
                        // With only '(', the number is the text before '(' and the meaning lies
                        // between '(' and ')'.
                        RETURNSTR  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TEMPSTR , "(" )  ) ; 
                        __context__.SourceCodeLine = 178;
                        MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 ( __context__ , "(" , TEMPSTR , ")" )  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 180;
                        if ( Functions.TestForTrue  ( ( (((Functions.Find( "/" , TEMPSTR ) > 0) && (Functions.Find( "(" , TEMPSTR ) > 0)))  ) ) ) 
                            { 
                            __context__.SourceCodeLine = 182;
                            VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 183;
                            MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 184;
                            // With both markers, the number ends at '/' and the value key ends at
                            // '(' rather than at DELIMITER.
                            RETURNSTR  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TEMPSTR , "/" )  ) ; 
                            __context__.SourceCodeLine = 185;
                            VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 ( __context__ , "/" , TEMPSTR , "(" )  ) ; 
                            __context__.SourceCodeLine = 186;
                            MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 ( __context__ , "(" , TEMPSTR , ")" )  ) ; 
                            }
                        
                        }
                    
                    }
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 191;
                // No annotation: the raw value is returned as it is.
                RETURNSTR  .UpdateValue ( TEMPSTR  ) ; 
                } 
            
            __context__.SourceCodeLine = 194;
            return  RETURNSTR ; }
            
        /// <summary>
        /// Converts decimal text to an integer scaled by 10 to the power DECIMAL, for DECIMAL 0 or
        /// 1; any other DECIMAL returns 0. Fractional digits are rounded half up one digit at a
        /// time from the right until one digit is left. The sign is not applied here but reported
        /// through INEGATIVE for the caller to use.
        /// </summary>
        private ushort VALUE_TRUNCANDROUND ( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString TEMPERATUR_FLOAT , ushort DECIMAL )
            { 
            Crestron.Logos.SplusObjects.CrestronString TEMP1;
            Crestron.Logos.SplusObjects.CrestronString TEMP2;
            TEMP1  = new Crestron.Logos.SplusObjects.CrestronString( CrestronStringEncoding.eEncodingASCII , 10, this );
            TEMP2  = new Crestron.Logos.SplusObjects.CrestronString( CrestronStringEncoding.eEncodingASCII , 20, this );
            
            short ITEMP1 = 0;
            short ITEMP2 = 0;
            short ROUNDCOUNT = 0;
            short RETURNVALUE = 0;
            
            
            __context__.SourceCodeLine = 203;
            // Find returns a position that is nonzero when found, so a '-' anywhere in the text,
            // not only in front, marks the value negative.
            if ( Functions.TestForTrue  ( ( Functions.Find( "-" , TEMPERATUR_FLOAT ))  ) ) 
                { 
                __context__.SourceCodeLine = 204;
                INEGATIVE = (ushort) ( 1 ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 205;
                INEGATIVE = (ushort) ( 0 ) ; 
                } 
            
            __context__.SourceCodeLine = 207;
            if ( Functions.TestForTrue  ( ( Functions.Find( "." , TEMPERATUR_FLOAT ))  ) ) 
                { 
                __context__.SourceCodeLine = 210;
                // Integer part: the characters before the '.'.
                TEMP1  .UpdateValue ( Functions.Left ( TEMPERATUR_FLOAT ,  (int)( (Functions.Find( "." , TEMPERATUR_FLOAT ) - 1) ) )  ) ; 
                __context__.SourceCodeLine = 211;
                ITEMP1 = (short) ( Functions.Atoi( TEMP1 ) ) ; 
                __context__.SourceCodeLine = 212;
                ITEMP2 = (short) ( 0 ) ; 
                __context__.SourceCodeLine = 214;
                // Fraction digits are everything after the '.', since length minus the dot
                // position counts them; for "21.46" that is 5 - 3 = 2 characters, "46".
                TEMP2  .UpdateValue ( Functions.Right ( TEMPERATUR_FLOAT ,  (int)( (Functions.Length( TEMPERATUR_FLOAT ) - Functions.Find( "." , TEMPERATUR_FLOAT )) ) )  ) ; 
                __context__.SourceCodeLine = 215;
                // One pass per digit beyond the first, so a single fractional digit is used
                // without rounding.
                ROUNDCOUNT = (short) ( (Functions.Length( TEMP2 ) - 1) ) ; 
                while ( Functions.TestForTrue  ( ( (ROUNDCOUNT > 0))  ) ) 
                    { 
                    ROUNDCOUNT = (short) ( (ROUNDCOUNT - 1) ) ; 
                    __context__.SourceCodeLine = 217;
                    // Each pass reads the last digit, drops it with ResizeString, and adds 1 to
                    // the remaining number when the dropped digit is 5 or more. For "46" the 6
                    // rounds "4" up to 5; for "449" the passes give 45 and then 5, so rounding is
                    // chained.
                    ITEMP2 = (short) ( Functions.Atoi( Functions.Right( TEMP2, (int)( 1 ) ) ) ) ; 
                    __context__.SourceCodeLine = 218;
                    Functions.ResizeString ( ref TEMP2 , (int) ( (Functions.Length( TEMP2 ) - 1) ) , null ) ; 
                    __context__.SourceCodeLine = 219;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ITEMP2 > 4 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 220;
                        // A carry can produce two digits: "96" becomes 10, and for DECIMAL 1 the
                        // later sum ITEMP1 * 10 + 10 still gives the rounded tenths, so 21.96
                        // yields 220.
                        ITEMP2 = (short) ( (Functions.Atoi( TEMP2 ) + 1) ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 221;
                        ITEMP2 = (short) ( Functions.Atoi( TEMP2 ) ) ; 
                        }
                    
                    __context__.SourceCodeLine = 222;
                    // Writes the rounded number back as text so that the next pass, and the final
                    // Atoi, see it.
                    TEMP2  .UpdateValue ( Functions.ItoA (  (int) ( ITEMP2 ) )  ) ; 
                    __context__.SourceCodeLine = 215;
                    } 
                
                __context__.SourceCodeLine = 224;
                ITEMP2 = (short) ( Functions.Atoi( TEMP2 ) ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 228;
                // Without a '.', the whole text is converted and ITEMP2 stays 0, so "21" with
                // DECIMAL 1 gives 210.
                ITEMP1 = (short) ( Functions.Atoi( TEMPERATUR_FLOAT ) ) ; 
                } 
            
            __context__.SourceCodeLine = 231;
                
                {
                // DECIMAL 0 keeps only the integer part and drops the fraction without rounding;
                // DECIMAL 1 gives tenths, so 21 and 5 give 215.
                int __SPLS_TMPVAR__SWTCH_1__ = ((int)DECIMAL);
                 
                    {
                    if (__SPLS_TMPVAR__SWTCH_1__ == 0)
                        { 
                        __context__.SourceCodeLine = 235;
                        RETURNVALUE = (short) ( ITEMP1 ) ; 
                        }
                    
                    else if (__SPLS_TMPVAR__SWTCH_1__ == 1)
                        { 
                        __context__.SourceCodeLine = 239;
                        RETURNVALUE = (short) ( ((ITEMP1 * 10) + ITEMP2) ) ; 
                        }
                    
                    }
                    
                }
                
            
            __context__.SourceCodeLine = 243;
            // The short result is reinterpreted as ushort for the analog outputs.
            return (ushort)( RETURNVALUE ) ; }
            
        /// <summary>
        /// Runs on each change of DCGW_FB. Only while SERIALACCEPTED is nonzero does it take
        /// complete lines ending in a carriage return off the input, one at a time. Each line is
        /// checked for all four keys independently, so one line may update several outputs. Text
        /// after the last carriage return is not processed in this pass.
        /// </summary>
        object DCGW_FB_OnChange_0 ( object __EventInfo__ )
        {
            Crestron.Logos.SplusObjects.SignalEventArgs __eventArgs__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__eventArgs__);
                
                Crestron.Logos.SplusObjects.CrestronString TATWORT;
                TATWORT  = new Crestron.Logos.SplusObjects.CrestronString( CrestronStringEncoding.eEncodingASCII , 1024, this );
                
                ushort FLOATVALUE = 0;
                
                
                __context__.SourceCodeLine = 255;
                if ( Functions.TestForTrue  ( ( SERIALACCEPTED)  ) ) 
                    { 
                    __context__.SourceCodeLine = 257;
                    while ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Find( "\r" , (Crestron.Logos.SplusObjects.CrestronString) DCGW_FB ) > 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 259;
                        // Remove takes the text up to and including the first carriage return out
                        // of DCGW_FB, which is what lets the loop end.
                        TATWORT  .UpdateValue ( Functions.Remove ( "\r" ,  (Crestron.Logos.SplusObjects.CrestronString) DCGW_FB )  ) ; 
                        __context__.SourceCodeLine = 262;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "humidity=" , TATWORT ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 264;
                            // The extraction runs twice: once for the string output and again as
                            // input to the numeric conversion. Each value is read up to the next
                            // ';' and stripped of any '/' or '(...)' annotation.
                            HUMIDITY_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER ( __context__ , "humidity=" , TATWORT , ";" )  ) ; 
                            __context__.SourceCodeLine = 265;
                            // DECIMAL 1 yields tenths, so "45.5" becomes 455.
                            FLOATVALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER ( __context__ , "humidity=" , TATWORT , ";" ) , (ushort)( 1 ) ) ) ; 
                            __context__.SourceCodeLine = 266;
                            HUMIDITY_FB  .Value = (ushort) ( FLOATVALUE ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 268;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "concentration=" , TATWORT ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 270;
                            CONCENTRATION_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER ( __context__ , "concentration=" , TATWORT , ";" )  ) ; 
                            __context__.SourceCodeLine = 271;
                            // DECIMAL 0 keeps only the whole part, so "412.8" becomes 412.
                            FLOATVALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER ( __context__ , "concentration=" , TATWORT , ";" ) , (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 272;
                            CONCENTRATION_FB  .Value = (ushort) ( FLOATVALUE ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 274;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "temperature=" , TATWORT ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 276;
                            TEMPERATURE_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER ( __context__ , "temperature=" , TATWORT , ";" )  ) ; 
                            __context__.SourceCodeLine = 277;
                            FLOATVALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER ( __context__ , "temperature=" , TATWORT , ";" ) , (ushort)( 1 ) ) ) ; 
                            __context__.SourceCodeLine = 278;
                            // INEGATIVE comes from the VALUE_TRUNCANDROUND call just above, so
                            // nothing that converts another value may run between them.
                            if ( Functions.TestForTrue  ( ( INEGATIVE)  ) ) 
                                { 
                                __context__.SourceCodeLine = 279;
                                // Negative temperatures are sent as 16-bit two's complement: a
                                // value of 35 becomes 65536 - 35 = 65501, which reads as -35 when
                                // the output is treated as signed.
                                TEMPERATURE_FB  .Value = (ushort) ( (65536 - FLOATVALUE) ) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 280;
                                TEMPERATURE_FB  .Value = (ushort) ( FLOATVALUE ) ; 
                                }
                            
                            } 
                        
                        __context__.SourceCodeLine = 282;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "friendlyId=" , TATWORT ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 284;
                            // The friendly ID is published as text only, with no numeric output.
                            FRIENDLYID__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER ( __context__ , "friendlyId=" , TATWORT , ";" )  ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 257;
                        } 
                    
                    } 
                
                
                }
                catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __eventArgs__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Called through the static onEventCheck event with the event arguments as its parameter. An
    /// ID containing "licenced" enables line processing and writes "enabled" to DEBUG__DOLLAR__,
    /// and one containing "demo" disables it. Any other ID leaves the gate unchanged. "licenced" is
    /// tested first, so an ID holding both words enables processing.
    /// </summary>
    public void _ONEVENTCHECK ( object __sender__ )
        { 
       
        
        DCGwEoIPProcessor.DCGwEoIPEventArgs args = (DCGwEoIPProcessor.DCGwEoIPEventArgs)__sender__;
        
		Crestron.Logos.SplusObjects.CrestronString EVENTID;
        EVENTID  = new Crestron.Logos.SplusObjects.CrestronString( CrestronStringEncoding.eEncodingASCII , 100, this );
        
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 294;
            EVENTID  .UpdateValue ( args . EventID  ) ; 
            __context__.SourceCodeLine = 296;
            if ( Functions.TestForTrue  ( ( Functions.Find( "licenced" , EVENTID ))  ) ) 
                { 
                __context__.SourceCodeLine = 298;
                SERIALACCEPTED = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 299;
                DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 301;
                if ( Functions.TestForTrue  ( ( Functions.Find( "demo" , EVENTID ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 303;
                    SERIALACCEPTED = (ushort) ( 0 ) ; 
                    }
                
                }
            
            
            }
            finally { ObjectFinallyHandler( ); }
            
        }
        
    /// <summary>
    /// Clears the gate before waiting for initialization so that no line is parsed until a licence
    /// event arrives, then subscribes _ONEVENTCHECK to the static event. The subscription sits
    /// inside the static critical section, so instances starting together add their handlers one
    /// after another. Each subscribed instance's handler is called whenever the event is raised.
    /// </summary>
    public override object FunctionMain (  object __obj__ ) 
        { 
        try
        {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            __context__.SourceCodeLine = 315;
            SERIALACCEPTED = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 316;
            WaitForInitializationComplete ( ) ; 
            __context__.SourceCodeLine = 317;
            g_criticalSection.Enter(); try{ DCGwEoIPProcessor.PushEvents.onEventCheck  += new DCGwEoIPProcessor.DCGwEoIPEventHandler(_ONEVENTCHECK); }
            finally{ g_criticalSection.Leave(); }
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        return __obj__;
        }
        
    /// <summary>
    /// Creates the extraction fields and every signal, registers each in its list under the index
    /// constants, and attaches DCGW_FB_OnChange_0 to serial changes of DCGW_FB. DCGW_FB holds up to
    /// 1024 characters, the same size as the handler's line buffer.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        _SplusNVRAM = new SplusNVRAM( this );
        VALUEKEYEXTRACT  = new Crestron.Logos.SplusObjects.CrestronString( CrestronStringEncoding.eEncodingASCII , 30, this );
        MEANINGEXTRACT  = new Crestron.Logos.SplusObjects.CrestronString( CrestronStringEncoding.eEncodingASCII , 50, this );
        HUMIDITY_FB = new Crestron.Logos.SplusObjects.AnalogOutput(HUMIDITY_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( HUMIDITY_FB__AnalogSerialOutput__, HUMIDITY_FB );
        
        CONCENTRATION_FB = new Crestron.Logos.SplusObjects.AnalogOutput(CONCENTRATION_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( CONCENTRATION_FB__AnalogSerialOutput__, CONCENTRATION_FB );
        
        TEMPERATURE_FB = new Crestron.Logos.SplusObjects.AnalogOutput(TEMPERATURE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( TEMPERATURE_FB__AnalogSerialOutput__, TEMPERATURE_FB );
        
        DCGW_FB = new Crestron.Logos.SplusObjects.StringInput( DCGW_FB__AnalogSerialInput__, 1024, this );
        m_StringInputList.Add( DCGW_FB__AnalogSerialInput__, DCGW_FB );
        
        HUMIDITY_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( HUMIDITY_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( HUMIDITY_FB__DOLLAR____AnalogSerialOutput__, HUMIDITY_FB__DOLLAR__ );
        
        CONCENTRATION_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( CONCENTRATION_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( CONCENTRATION_FB__DOLLAR____AnalogSerialOutput__, CONCENTRATION_FB__DOLLAR__ );
        
        TEMPERATURE_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( TEMPERATURE_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( TEMPERATURE_FB__DOLLAR____AnalogSerialOutput__, TEMPERATURE_FB__DOLLAR__ );
        
        FRIENDLYID__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( FRIENDLYID__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( FRIENDLYID__DOLLAR____AnalogSerialOutput__, FRIENDLYID__DOLLAR__ );
        
        DEBUG__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( DEBUG__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( DEBUG__DOLLAR____AnalogSerialOutput__, DEBUG__DOLLAR__ );
        
        
        DCGW_FB.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DCGW_FB_OnChange_0, true ) );
        
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        // NVRAM receives the empty structure created above.
        NVRAM = _SplusNVRAM;
        
    }
    
    /// <summary>
    /// Creates the DCGWEncHandler instance held in DCGWEN.
    /// </summary>
    public override void LogosSimplSharpInitialize()
    {
        
        DCGWEN = new DCGwEoIPProcessor.DCGWEncHandler();
        
    }
    
    /// <summary>
    /// Only forwards the instance name, reference ID and encoding to the base class; the signals
    /// are created in LogosSplusInitialize.
    /// </summary>
    public UserModuleClass_DCGW_EO_IP_A5_09_04_GAS_SENSOR_CO2_SENSOR_V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    /// <summary>
    /// Returns 1 for a null reference and 0 otherwise.
    /// </summary>
    public int IsNull(object obj)
    {
    return (obj == null) ? 1 : 0;
    }
    
    
}
}
