/*
 * Turns text lines from a gateway serial input into two tariff flags and three string feedbacks.
 * Each change of DCGW_FB runs DCGW_FB_OnChange_0. While SERIALACCEPTED is nonzero, that handler
 * takes carriage-return-terminated lines off the input buffer and pulls "key=value;" fields out
 * through STRINGEXTRACTORDELIMITER and its helpers. The channel value is reduced to an integer by
 * VALUE_TRUNCANDROUND and picks one of the two tariff outputs. FunctionMain clears SERIALACCEPTED
 * and subscribes _ONEVENTCHECK to PushEvents.onEventCheck, so parsing only starts once a
 * "licenced" event arrives.
 */
using System;
using System.Collections.Generic;
using Crestron.SimplSharp;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;




using DCGwEoIPProcessor;
using Amib.Threading.Internal;

namespace UserModule_DCGW_EO_IP_A5_12_01_EEP_VARIATION_ELTAKO_FSS12_FWZ12_FWZ61_V1_0
{
    /// <summary>
    /// S+ module class: each instance has its own signals and parse state, while g_criticalSection
    /// is shared by all instances.
    /// </summary>
    public class UserModuleClass_DCGW_EO_IP_A5_12_01_EEP_VARIATION_ELTAKO_FSS12_FWZ12_FWZ61_V1_0 : SplusObject
    {
        /// <summary>
        /// Static, so every instance of the module uses the same lock; FunctionMain holds it while
        /// adding its event subscription.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        
        /// <summary>
        /// Signal indices. Each signal kind (string input, digital output, string output) is
        /// numbered from 0 on its own, and LogosSplusInitialize uses these values as keys in the
        /// matching list.
        /// </summary>
        const uint DCGW_FB__AnalogSerialInput__ = 0;
        const uint NORMALTARIFF_FB__DigitalOutput__ = 0;
        const uint NIGHTTARIFF_FB__DigitalOutput__ = 1;
        const uint ENERGY_FB__DOLLAR____AnalogSerialOutput__ = 0;
        const uint POWER_FB__DOLLAR____AnalogSerialOutput__ = 1;
        const uint FRIENDLYID__DOLLAR____AnalogSerialOutput__ = 2;
        const uint DEBUG__DOLLAR____AnalogSerialOutput__ = 3;
        
        Crestron.Logos.SplusObjects.StringInput DCGW_FB; 
        Crestron.Logos.SplusObjects.DigitalOutput NORMALTARIFF_FB; 
        Crestron.Logos.SplusObjects.DigitalOutput NIGHTTARIFF_FB; 
        Crestron.Logos.SplusObjects.StringOutput ENERGY_FB__DOLLAR__; 
        Crestron.Logos.SplusObjects.StringOutput POWER_FB__DOLLAR__; 
        Crestron.Logos.SplusObjects.StringOutput FRIENDLYID__DOLLAR__; 
        Crestron.Logos.SplusObjects.StringOutput DEBUG__DOLLAR__; 
        DCGWEncHandler DCGWEN;
        /// <summary>
        /// Gate for line parsing. While it is 0 the change handler does not read DCGW_FB at all. A
        /// "licenced" event sets it to 1 and a "demo" event sets it back to 0.
        /// </summary>
        ushort SERIALACCEPTED = 0;
        ushort IVALUE = 0;
        /// <summary>
        /// Set by VALUE_TRUNCANDROUND on every call: 1 if its input text contains "-", otherwise 0.
        /// </summary>
        ushort INEGATIVE = 0;
        /// <summary>
        /// Flags and extracted parts written by STRINGEXTRACTORDELIMITER; they are reset at the
        /// start of each call, so they describe only the most recently parsed field.
        /// </summary>
        ushort VALUEKEYAVAILABLE = 0;
        ushort MEANINGAVAILABLE = 0;
        CrestronString VALUEKEYEXTRACT;
        CrestronString MEANINGEXTRACT;
        SplusNVRAM _SplusNVRAM = null;
        
        [SplusStructAttribute( -1, true, false )]
        public class SplusNVRAM : SplusStructureBase
        {
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        }
        
        /// <summary>
        /// Wrapper that turns the bool results of CEvent into 1 or 0, as S+ code expects integers.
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
        /// Same bool-to-1/0 wrapping for CMutex.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            public __CMutex__() : base() {}
            public void Close() { base.Close(); }
            public void ReleaseMutex() { base.ReleaseMutex(); }
            public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        }
        /// <summary>
        /// Returns 1 for null and 0 for anything else.
        /// </summary>
        public int IsNull( object obj )
        {
           return (obj == null) ? 1 : 0;
        }
        
        /// <summary>
        /// Returns LENGTH characters starting right after the first SEARCHSTR in SOURCESTR;
        /// Functions.Find gives 1-based positions. Example: "a=" in "xa=123" is found at 2, so the
        /// copy starts at 2+2=4 and length 3 yields "123".
        /// </summary>
        private CrestronString STRINGEXTRACTOR (  SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , ushort LENGTH ) 
            { 
            CrestronString _STRINGEXTRACTORreturn;
            ushort SEARCHSTARTPOS = 0;
            
            _STRINGEXTRACTORreturn  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 30, this );
            
            __context__.SourceCodeLine = 98;
            SEARCHSTARTPOS = (ushort) ( Functions.Find( SEARCHSTR , SOURCESTR ) ) ; 
            __context__.SourceCodeLine = 99;
            _STRINGEXTRACTORreturn  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( (SEARCHSTARTPOS + Functions.Length( SEARCHSTR )) ) ,  (int) ( LENGTH ) )  ) ; 
            
            __context__.SourceCodeLine = 101;
            return _STRINGEXTRACTORreturn; 
            
            }
            
        /// <summary>
        /// Returns the text before the first DELIMITER. Example: in "12/kWh" with "/", Find gives
        /// 3, ENDE is 2 and Mid(1,2) yields "12". Every caller in this class checks first that the
        /// delimiter is present.
        /// </summary>
        private CrestronString STRINGEXTRACTORTODELIMITER (  SplusExecutionContext __context__, CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString _STRINGEXTRACTORTODELIMITERreturn;
            ushort ENDE = 0;
            
            _STRINGEXTRACTORTODELIMITERreturn  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 30, this );
            
            __context__.SourceCodeLine = 109;
            ENDE = (ushort) ( (Functions.Find( DELIMITER , SOURCESTR ) - 1) ) ; 
            __context__.SourceCodeLine = 110;
            _STRINGEXTRACTORTODELIMITERreturn  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( 1 ) ,  (int) ( ENDE ) )  ) ; 
            
            __context__.SourceCodeLine = 112;
            return _STRINGEXTRACTORTODELIMITERreturn; 
            
            }
            
        /// <summary>
        /// Returns the text between SEARCHSTR and the next DELIMITER after it; the delimiter search
        /// starts at the value's first character, so delimiters earlier in the line are skipped.
        /// Example: "energy=12.5;power=3;" gives start 1+7=8, ";" found at 12, length 4, result
        /// "12.5".
        /// </summary>
        private CrestronString STRINGEXTRACTORDELIMITER_1 (  SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString _STRINGEXTRACTORDELIMITERreturn;
            ushort SEARCHSTARTPOS = 0;
            ushort ENDPOS = 0;
            ushort LENTOEND = 0;
            
            _STRINGEXTRACTORDELIMITERreturn  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 30, this );
            
            __context__.SourceCodeLine = 119;
            SEARCHSTARTPOS = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 120;
            ENDPOS = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 122;
            SEARCHSTARTPOS = (ushort) ( (Functions.Find( SEARCHSTR , SOURCESTR ) + Functions.Length( SEARCHSTR )) ) ; 
            __context__.SourceCodeLine = 123;
            ENDPOS = (ushort) ( Functions.Find( DELIMITER , SOURCESTR , (int)SEARCHSTARTPOS ) ) ; 
            __context__.SourceCodeLine = 124;
            LENTOEND = (ushort) ( (ENDPOS - SEARCHSTARTPOS) ) ; 
            __context__.SourceCodeLine = 125;
            _STRINGEXTRACTORDELIMITERreturn  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( SEARCHSTARTPOS ) ,  (int) ( LENTOEND ) )  ) ; 
            
            __context__.SourceCodeLine = 127;
            return _STRINGEXTRACTORDELIMITERreturn; 
            
            }
            
        /// <summary>
        /// Extracts a field value, then splits off an optional part after "/" and an optional part
        /// in parentheses. The first four assignments reset the shared results, so parts left from
        /// an earlier field cannot leak into this one.
        /// </summary>
        private CrestronString STRINGEXTRACTORDELIMITER (  SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString _STRINGEXTRACTORDELIMITERreturn;
            CrestronString SUBSTR;
            
            _STRINGEXTRACTORDELIMITERreturn  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 30, this );
            SUBSTR  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 60, this );
            
            
            __context__.SourceCodeLine = 133;
            VALUEKEYEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 134;
            MEANINGEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 135;
            VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 136;
            MEANINGAVAILABLE = (ushort) ( 0 ) ; 
            
            __context__.SourceCodeLine = 138;
            // SUBSTR holds the raw value between SEARCHSTR and DELIMITER; it has room for 60
            // characters, while the returned string has room for 30.
            SUBSTR  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , SEARCHSTR, SOURCESTR, DELIMITER)  ) ; 
            
            __context__.SourceCodeLine = 140;
            // When the value has neither "/" nor "(", it is returned whole (else branch) and both
            // flags stay 0.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.Find( "/" , SUBSTR ) > 0) ))  ) || Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , SUBSTR ) > 0) ) )))  ) ) 
                { 
                __context__.SourceCodeLine = 142;
                // Only "/" present: the text before "/" is returned and VALUEKEYEXTRACT is filled
                // by a further extraction that starts after "/".
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.Find( "/" , SUBSTR ) > 0) ))  ) && Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , SUBSTR ) == 0) ) )))  ) ) 
                    { 
                    __context__.SourceCodeLine = 144;
                    VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 145;
                    MEANINGAVAILABLE = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 146;
                    _STRINGEXTRACTORDELIMITERreturn  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , SUBSTR , "/")  ) ; 
                    __context__.SourceCodeLine = 147;
                    VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", SUBSTR, DELIMITER)  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 149;
                    // Only "(" present. Example: "5(on)" returns "5" and MEANINGEXTRACT becomes
                    // "on", the text between "(" and ")".
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.Find( "/" , SUBSTR ) == 0) ))  ) && Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , SUBSTR ) > 0) ) )))  ) ) 
                        { 
                        __context__.SourceCodeLine = 151;
                        VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 152;
                        MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 153;
                        _STRINGEXTRACTORDELIMITERreturn  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , SUBSTR , "(")  ) ; 
                        __context__.SourceCodeLine = 154;
                        MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", SUBSTR, ")")  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 156;
                        // Both present. Example: "12/kWh(total)" returns "12". VALUEKEYEXTRACT
                        // gets start 3+1=4, "(" at 7, length 3, giving "kWh". MEANINGEXTRACT gets
                        // start 8, ")" at 13, length 5, giving "total".
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.Find( "/" , SUBSTR ) > 0) ))  ) && Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , SUBSTR ) > 0) ) )))  ) ) 
                            { 
                            __context__.SourceCodeLine = 158;
                            VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 159;
                            MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 160;
                            _STRINGEXTRACTORDELIMITERreturn  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , SUBSTR , "/")  ) ; 
                            __context__.SourceCodeLine = 161;
                            VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", SUBSTR, "(")  ) ; 
                            __context__.SourceCodeLine = 162;
                            MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", SUBSTR, ")")  ) ; 
                            } 
                        
                        }
                    
                    }
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 167;
                _STRINGEXTRACTORDELIMITERreturn  .UpdateValue ( SUBSTR  ) ; 
                }
            
            __context__.SourceCodeLine = 170;
            return _STRINGEXTRACTORDELIMITERreturn; 
            
            }
            
        /// <summary>
        /// Parses decimal text into an integer, with the fraction rounded to one digit. DECIMAL 0
        /// returns only the integer part, so the fraction is dropped rather than rounded. DECIMAL 1
        /// returns the value times ten plus the rounded tenths. Any other DECIMAL value leaves
        /// TEMP_RETURN at 0.
        /// </summary>
        private ushort VALUE_TRUNCANDROUND (  SplusExecutionContext __context__, CrestronString TEMPERATUR_FLOAT , ushort DECIMAL ) 
            { 
            CrestronString TEMPERATUR_INT;
            CrestronString TEMPERATUR_NACHKOMMA;
            short TEMP_INT = 0;
            short TEMP_NACHKOMMA = 0;
            short ROUNDCOUNT = 0;
            short TEMP_RETURN = 0;
            
            TEMPERATUR_INT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 10, this );
            TEMPERATUR_NACHKOMMA  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 20, this );
            
            
            __context__.SourceCodeLine = 179;
            // Find returns a position, and any nonzero position counts as true.
            if ( Functions.TestForTrue  ( ( Functions.Find( "-" , TEMPERATUR_FLOAT ))  ) ) 
                { 
                __context__.SourceCodeLine = 180;
                INEGATIVE = (ushort) ( 1 ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 181;
                INEGATIVE = (ushort) ( 0 ) ; 
                }
            
            __context__.SourceCodeLine = 183;
            if ( Functions.TestForTrue  ( ( Functions.Find( "." , TEMPERATUR_FLOAT ))  ) ) 
                { 
                __context__.SourceCodeLine = 186;
                // Left keeps the characters before "."; for "21.46" the dot is at 3, so this takes
                // 2 characters, "21".
                TEMPERATUR_INT  .UpdateValue ( Functions.Left ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Find( "." , TEMPERATUR_FLOAT ) - 1) ) )  ) ; 
                __context__.SourceCodeLine = 187;
                TEMP_INT = (short) ( Functions.Atoi( TEMPERATUR_INT ) ) ; 
                __context__.SourceCodeLine = 188;
                TEMP_NACHKOMMA = (short) ( 0 ) ; 
                
                __context__.SourceCodeLine = 190;
                // Right keeps every digit after the dot: length 5 minus dot position 3 gives 2
                // characters, "46".
                TEMPERATUR_NACHKOMMA  .UpdateValue ( Functions.Right ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Length( TEMPERATUR_FLOAT ) - Functions.Find( "." , TEMPERATUR_FLOAT )) ) )  ) ; 
                __context__.SourceCodeLine = 191;
                // The loop runs once for each fraction digit beyond the first. Each pass drops the
                // last digit and adds 1 to the remaining digits when the dropped digit is 5 or
                // more. For "46" one pass drops 6 and turns "4" into 5. For "249", "25" comes
                // first and then "3".
                ROUNDCOUNT = (short) ( (Functions.Length( TEMPERATUR_NACHKOMMA ) - 1) ) ; 
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt (ROUNDCOUNT > 0 ))  ) ) 
                    { 
                    ROUNDCOUNT = (short) ( (ROUNDCOUNT - 1) ) ; 
                    __context__.SourceCodeLine = 193;
                    TEMP_NACHKOMMA = (short) ( Functions.Atoi( Functions.Right( TEMPERATUR_NACHKOMMA , 1 ) ) ) ; 
                    __context__.SourceCodeLine = 194;
                    Functions.ResizeString ( ref TEMPERATUR_NACHKOMMA ,  (int) ( (Functions.Length( TEMPERATUR_NACHKOMMA ) - 1) )) ; 
                    __context__.SourceCodeLine = 195;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (TEMP_NACHKOMMA > 4 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 196;
                        // A carry can add a digit. For "96", "9"+1 becomes 10, so with DECIMAL 1
                        // the input 21.96 yields 21*10+10=220.
                        TEMP_NACHKOMMA = (short) ( (Functions.Atoi( TEMPERATUR_NACHKOMMA ) + 1) ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 197;
                        TEMP_NACHKOMMA = (short) ( Functions.Atoi( TEMPERATUR_NACHKOMMA ) ) ; 
                        }
                    
                    __context__.SourceCodeLine = 198;
                    TEMPERATUR_NACHKOMMA  .UpdateValue ( Functions.ItoA (  (int) ( TEMP_NACHKOMMA ) )  ) ; 
                    __context__.SourceCodeLine = 191;
                    } 
                
                __context__.SourceCodeLine = 200;
                TEMP_NACHKOMMA = (short) ( Functions.Atoi( TEMPERATUR_NACHKOMMA ) ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 204;
                // Without a dot the whole text is parsed as the integer and TEMP_NACHKOMMA stays
                // 0.
                TEMP_INT = (short) ( Functions.Atoi( TEMPERATUR_FLOAT ) ) ; 
                }
            
            __context__.SourceCodeLine = 207;
            ushort __SPLS_TMPVAR__SWTCH_1__ = ((ushort)DECIMAL);
            
                {
                if ( Functions.TestForTrue  ( (__SPLS_TMPVAR__SWTCH_1__  == ( 0 )) ) ) 
                    { 
                    __context__.SourceCodeLine = 211;
                    TEMP_RETURN = (short) ( TEMP_INT ) ; 
                    } 
                
                else 
                    {
                    if ( Functions.TestForTrue  ( (__SPLS_TMPVAR__SWTCH_1__  == ( 1 )) ) ) 
                        { 
                        __context__.SourceCodeLine = 215;
                        // Example: "21.46" yields 21*10+5=215.
                        TEMP_RETURN = (short) ( ((TEMP_INT * 10) + TEMP_NACHKOMMA) ) ; 
                        } 
                    
                    }
                
                }
                
            
            __context__.SourceCodeLine = 219;
            // The short result is cast to ushort for the caller.
            return (ushort)( TEMP_RETURN) ; 
            
            }
            
        /// <summary>
        /// Serial-change handler for DCGW_FB. It parses lines only while SERIALACCEPTED is set, and
        /// reports any exception through ObjectCatchHandler.
        /// </summary>
        object DCGW_FB_OnChange_0 ( object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                CrestronString DCGW_STRING;
                ushort DCGW_VALUE = 0;
                
                DCGW_STRING  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1024, this );
                
                
                __context__.SourceCodeLine = 236;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (SERIALACCEPTED > 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 238;
                    // Remove returns everything up to and including the first "\r" and deletes it
                    // from DCGW_FB. The loop therefore handles each complete line and leaves an
                    // unterminated tail in the buffer for the next change.
                    while ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Find( "\r" , DCGW_FB ) > 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 240;
                        DCGW_STRING  .UpdateValue ( Functions.Remove ( "\r" , DCGW_FB )  ) ; 
                        __context__.SourceCodeLine = 243;
                        // Each key is tested on its own, so one line may carry several fields in
                        // any order.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "channel=" , DCGW_STRING ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 245;
                            // DECIMAL 0 keeps only the integer part. "channel=1;" yields 1 and
                            // selects the night tariff; "channel=0;" selects the normal tariff.
                            // The two outputs are always driven opposite to each other.
                            DCGW_VALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "channel=", DCGW_STRING, ";") , (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 246;
                            if ( Functions.TestForTrue  ( ( DCGW_VALUE)  ) ) 
                                { 
                                __context__.SourceCodeLine = 248;
                                NORMALTARIFF_FB  .Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 249;
                                NIGHTTARIFF_FB  .Value = (ushort) ( 1 ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 253;
                                NORMALTARIFF_FB  .Value = (ushort) ( 1 ) ; 
                                __context__.SourceCodeLine = 254;
                                NIGHTTARIFF_FB  .Value = (ushort) ( 0 ) ; 
                                } 
                            
                            }
                        
                        __context__.SourceCodeLine = 257;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "energy=" , DCGW_STRING ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 259;
                            // The energy output gets only the part before "/" or "(":
                            // "energy=12.5/kWh;" sends "12.5".
                            ENERGY_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER ( __context__ , "energy=", DCGW_STRING, ";")  ) ; 
                            }
                        
                        __context__.SourceCodeLine = 261;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "power=" , DCGW_STRING ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 263;
                            // Power is extracted the same way as energy.
                            POWER_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER ( __context__ , "power=", DCGW_STRING, ";")  ) ; 
                            }
                        
                        __context__.SourceCodeLine = 265;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "friendlyId=" , DCGW_STRING ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 267;
                            // friendlyId is extracted the same way and sent to its own output.
                            FRIENDLYID__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER ( __context__ , "friendlyId=", DCGW_STRING, ";")  ) ; 
                            }
                        
                        __context__.SourceCodeLine = 238;
                        } 
                    
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Licence event callback. An EventID containing "licenced" turns parsing on and reports
    /// "enabled" on the debug output; one containing "demo" turns it off; any other text leaves the
    /// gate as it is. "licenced" is tested first, so it wins if both words appear.
    /// </summary>
    public void _ONEVENTCHECK ( object __sender__ )
    { 
        DCGwEoIPEventArgs __EventInfo__ = (DCGwEoIPEventArgs)__sender__;
        CrestronString LICENCE_NAME;
        LICENCE_NAME  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 100, this );
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            
            __context__.SourceCodeLine = 277;
            LICENCE_NAME  .UpdateValue ( __EventInfo__ . EventID  ) ; 
            
            __context__.SourceCodeLine = 279;
            if ( Functions.TestForTrue  ( ( Functions.Find( "licenced" , LICENCE_NAME ))  ) ) 
                { 
                __context__.SourceCodeLine = 281;
                SERIALACCEPTED = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 282;
                DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 284;
                if ( Functions.TestForTrue  ( ( Functions.Find( "demo" , LICENCE_NAME ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 286;
                    SERIALACCEPTED = (ushort) ( 0 ) ; 
                    }
                
                }
            
            
        }
        finally { ObjectFinallyHandler(); }
        }
        
    /// <summary>
    /// Clears the gate before waiting for initialization, so no line is parsed until a licence
    /// event sets it again.
    /// </summary>
    public override object FunctionMain (  object __obj__ ) 
        { 
        try
        {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            __context__.SourceCodeLine = 298;
            SERIALACCEPTED = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 299;
            WaitForInitializationComplete ( ) ; 
            __context__.SourceCodeLine = 300;
            try {
            // The subscription is added under the static lock shared by all module instances.
            g_criticalSection.Enter();
            PushEvents.onEventCheck += new DCGwEoIPEventHandler ( _ONEVENTCHECK ) ; 
            }
            finally {
            g_criticalSection.Leave();
            }
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        return __obj__;
        }
        
    /// <summary>
    /// Builds the shared strings (30 and 50 characters) and every signal, registering each signal
    /// in its list under its index constant.
    /// </summary>
    public override void LogosSplusInitialize()
    {
         _SplusNVRAM = new SplusNVRAM( this );
         
         VALUEKEYEXTRACT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 30, this );
         MEANINGEXTRACT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 50, this );
         
        NORMALTARIFF_FB = new Crestron.Logos.SplusObjects.DigitalOutput( NORMALTARIFF_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( NORMALTARIFF_FB__DigitalOutput__, NORMALTARIFF_FB );
        
        NIGHTTARIFF_FB = new Crestron.Logos.SplusObjects.DigitalOutput( NIGHTTARIFF_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( NIGHTTARIFF_FB__DigitalOutput__, NIGHTTARIFF_FB );
        
        // DCGW_FB buffers up to 1024 characters of incoming serial text between changes.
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
        
        
        // Each serial change of DCGW_FB is routed to DCGW_FB_OnChange_0.
        DCGW_FB.OnSerialChange.Add( new InputChangeHandlerWrapper( new SmartThreadSPLUSGLobalEventHandler( DCGW_FB_OnChange_0 ), true ) );
        
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
        
    }
    
    public override void LogosSimplSharpInitialize()
    {
        // Creates the DCGWEncHandler instance held in DCGWEN.
        DCGWEN = new DCGwEoIPProcessor.DCGWEncHandler();
        
    }
    
    /// <summary>
    /// Passes the instance name, reference ID and string encoding on to SplusObject.
    /// </summary>
    public UserModuleClass_DCGW_EO_IP_A5_12_01_EEP_VARIATION_ELTAKO_FSS12_FWZ12_FWZ61_V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {} 
    
}

}
