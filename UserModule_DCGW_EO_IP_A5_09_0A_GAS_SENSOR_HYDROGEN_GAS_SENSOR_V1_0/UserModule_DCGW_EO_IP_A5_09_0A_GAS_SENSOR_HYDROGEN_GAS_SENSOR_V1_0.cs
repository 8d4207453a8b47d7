/*
 * Parses carriage-return-terminated text lines from a gateway serial input into hydrogen gas
 * sensor readings and drives analog and string outputs with them. FunctionMain clears the
 * acceptance flag, waits for initialization, then subscribes _ONEVENTCHECK to the processor's
 * static event, and that handler turns SERIALACCEPTED on or off from the event ID text.
 * DCGW_FB_OnChange_0 runs on each input change and, only while accepted, checks every line for the
 * concentration=, supplyVoltage=, temperature= and friendlyId= keys. Values are cut out by the
 * string extractor helpers and turned into whole numbers by VALUE_TRUNCANDROUND, which passes the
 * sign back through the shared INEGATIVE field.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_DCGW_EO_IP_A5_09_0A_GAS_SENSOR_HYDROGEN_GAS_SENSOR_V1_0
{
    public class UserModuleClass_DCGW_EO_IP_A5_09_0A_GAS_SENSOR_HYDROGEN_GAS_SENSOR_V1_0 : SplusObject
    {
        /// <summary>
        /// Static, so one lock is shared by every instance of this module; it guards adding the
        /// handler to the processor's static event.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        /// <summary>
        /// Signal indices: the string input has its own index 0, while the analog and string
        /// outputs share one sequence, with analog outputs at 0 to 2 and string outputs at 3 to 7.
        /// </summary>
        const uint DCGW_FB__AnalogSerialInput__ = 0;
        const uint CONCENTRATION_FB__AnalogSerialOutput__ = 0;
        const uint SUPPLYVOLTAGE_FB__AnalogSerialOutput__ = 1;
        const uint TEMPERATURE_FB__AnalogSerialOutput__ = 2;
        const uint CONCENTRATION_FB__DOLLAR____AnalogSerialOutput__ = 3;
        const uint SUPPLYVOLTAGE_FB__DOLLAR____AnalogSerialOutput__ = 4;
        const uint TEMPERATURE_FB__DOLLAR____AnalogSerialOutput__ = 5;
        const uint FRIENDLYID__DOLLAR____AnalogSerialOutput__ = 6;
        const uint DEBUG__DOLLAR____AnalogSerialOutput__ = 7;
        
        Crestron.Logos.SplusObjects.StringInput DCGW_FB;
        Crestron.Logos.SplusObjects.AnalogOutput CONCENTRATION_FB;
        Crestron.Logos.SplusObjects.AnalogOutput SUPPLYVOLTAGE_FB;
        Crestron.Logos.SplusObjects.AnalogOutput TEMPERATURE_FB;
        Crestron.Logos.SplusObjects.StringOutput CONCENTRATION_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput SUPPLYVOLTAGE_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput TEMPERATURE_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput FRIENDLYID__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput DEBUG__DOLLAR__;
        DCGwEoIPProcessor.DCGWEncHandler DCGWEN;
        /// <summary>
        /// Gate for input parsing: it is 0 from FunctionMain onward and becomes 1 only when an
        /// event ID containing "licenced" arrives.
        /// </summary>
        ushort SERIALACCEPTED = 0;
        ushort IVALUE = 0;
        /// <summary>
        /// Side result of VALUE_TRUNCANDROUND: 1 when the last string it parsed held a "-". Callers
        /// must read it right after that call, because the next call overwrites it.
        /// </summary>
        ushort INEGATIVE = 0;
        /// <summary>
        /// Side results of STRINGEXTRACTORDELIMITER. They are reset at the start of every call, so
        /// they only describe the most recent value parsed.
        /// </summary>
        ushort VALUEKEYAVAILABLE = 0;
        ushort MEANINGAVAILABLE = 0;
        CrestronString VALUEKEYEXTRACT;
        CrestronString MEANINGEXTRACT;
        SplusNVRAM _SplusNVRAM;
        
        #pragma warning disable 1591

        // INLINED METHODS
        CrestronString STRINGEXTRACTOR ( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , ushort LENGTH ) 
            { 
            CrestronString RETURNVAL = new CrestronString( CrestronStringEncoding.eEncodingASCII, 30, this ); 
            ushort STARTPOS = 0;
             
            __context__.SourceCodeLine = 95;
            // Find is 1-based, so adding the search length points at the first character after the
            // match.
            STARTPOS = (ushort) ( Find( SEARCHSTR , SOURCESTR ) ) ; 
            __context__.SourceCodeLine = 96;
            RETURNVAL  .UpdateValue ( Mid (  SOURCESTR ,  (int) ( (STARTPOS + Length( SEARCHSTR )) ) ,  (int) ( LENGTH )  )  ) ; 
            __context__.SourceCodeLine = 98;
            return ( RETURNVAL ) ; 
            
            }
            
        /// <summary>
        /// Returns everything in SOURCESTR before the first DELIMITER. Example: "21.5/3" with "/"
        /// finds position 5, so Mid(1, 4) gives "21.5".
        /// </summary>
        CrestronString STRINGEXTRACTORTODELIMITER ( SplusExecutionContext __context__, CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString RETURNVAL = new CrestronString( CrestronStringEncoding.eEncodingASCII, 30, this ); 
            ushort STARTPOS = 0;
             
            __context__.SourceCodeLine = 106;
            // The subtraction is unsigned 16-bit, so callers only pass a delimiter they have
            // already found in the string.
            STARTPOS = (ushort) ( (Find( DELIMITER , SOURCESTR ) - 1) ) ; 
            __context__.SourceCodeLine = 107;
            RETURNVAL  .UpdateValue ( Mid (  SOURCESTR ,  (int) ( 1 ) ,  (int) ( STARTPOS )  )  ) ; 
            __context__.SourceCodeLine = 109;
            return ( RETURNVAL ) ; 
            
            }
            
        /// <summary>
        /// Returns the text between the first SEARCHSTR and the next DELIMITER after it. Example:
        /// "concentration=12.5;x" with search length 14 gives STARTPOS 15, the ";" is found at 19,
        /// and the 4 characters from 15 are "12.5". The value is expected to be followed by
        /// DELIMITER.
        /// </summary>
        CrestronString STRINGEXTRACTORDELIMITER_1 ( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString RETURNVAL = new CrestronString( CrestronStringEncoding.eEncodingASCII, 30, this ); 
            ushort STARTPOS = 0;
            ushort ENDPOS = 0;
            ushort EXTRACTLENGTH = 0;
            
             
            __context__.SourceCodeLine = 116;
            STARTPOS = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 117;
            ENDPOS = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 119;
            STARTPOS = (ushort) ( (Find( SEARCHSTR , SOURCESTR ) + Length( SEARCHSTR )) ) ; 
            __context__.SourceCodeLine = 120;
            // The search starts at STARTPOS, so a delimiter that appears earlier in the text is
            // skipped.
            ENDPOS = (ushort) ( Find( DELIMITER , SOURCESTR , (int)( STARTPOS ) ) ) ; 
            __context__.SourceCodeLine = 121;
            EXTRACTLENGTH = (ushort) ( (ENDPOS - STARTPOS) ) ; 
            __context__.SourceCodeLine = 122;
            RETURNVAL  .UpdateValue ( Mid (  SOURCESTR ,  (int) ( STARTPOS ) ,  (int) ( EXTRACTLENGTH )  )  ) ; 
            __context__.SourceCodeLine = 124;
            return ( RETURNVAL ) ; 
            
            }
            
        /// <summary>
        /// Takes the value after SEARCHSTR up to DELIMITER and splits off an optional "/key" part
        /// and "(meaning)" part. It returns the leading number and stores the parts in
        /// VALUEKEYEXTRACT and MEANINGEXTRACT, with availability flags. Example: "21.5/3(high)"
        /// returns "21.5", sets VALUEKEYEXTRACT "3" and MEANINGEXTRACT "high", and sets both flags
        /// to 1.
        /// </summary>
        CrestronString STRINGEXTRACTORDELIMITER ( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString THESTR;
                THESTR  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 60, this );
            
            try
            {
            CrestronString THERESULT = new CrestronString( CrestronStringEncoding.eEncodingASCII, 30, this );
            
            
            __context__.SourceCodeLine = 130;
            // Cleared first so a plain value leaves no key or meaning from an earlier call behind.
            VALUEKEYEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 131;
            MEANINGEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 132;
            VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 133;
            MEANINGAVAILABLE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 135;
            THESTR  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , SEARCHSTR, SOURCESTR, DELIMITER)  ) ; 
            __context__.SourceCodeLine = 137;
            // Neither "/" nor "(" present means the whole extracted text is the value (else branch
            // below).
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( Find( "/" , THESTR )  > 0 ) ) || Functions.TestForTrue ( Functions.BoolToInt( Find( "(" , THESTR )  > 0 ) )) ))  ) 
                { 
                __context__.SourceCodeLine = 139;
                // Only "/": the number ends at "/", and the key is searched from after "/" up to
                // the caller's delimiter.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( Find( "/" , THESTR )  > 0 ) ) && Functions.TestForTrue ( Functions.BoolToInt( Find( "(" , THESTR )  == 0 ) )) ))  ) 
                    { 
                    __context__.SourceCodeLine = 141;
                    VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 142;
                    MEANINGAVAILABLE = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 143;
                    THERESULT  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , THESTR, "/" )  ) ; 
                    __context__.SourceCodeLine = 144;
                    VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", THESTR, DELIMITER)  ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 146;
                    // Only "(": the number ends at "(" and the meaning lies between "(" and ")".
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( Find( "/" , THESTR )  == 0 ) ) && Functions.TestForTrue ( Functions.BoolToInt( Find( "(" , THESTR )  > 0 ) )) ))  ) 
                        { 
                        __context__.SourceCodeLine = 148;
                        VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 149;
                        MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 150;
                        THERESULT  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , THESTR, "(" )  ) ; 
                        __context__.SourceCodeLine = 151;
                        MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", THESTR, ")")  ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 153;
                        // Both present: the key runs from "/" to "(", so it is expected to come
                        // before the meaning.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( Find( "/" , THESTR )  > 0 ) ) && Functions.TestForTrue ( Functions.BoolToInt( Find( "(" , THESTR )  > 0 ) )) ))  ) 
                            { 
                            __context__.SourceCodeLine = 155;
                            VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 156;
                            MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 157;
                            THERESULT  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , THESTR, "/" )  ) ; 
                            __context__.SourceCodeLine = 158;
                            VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", THESTR, "(")  ) ; 
                            __context__.SourceCodeLine = 159;
                            MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", THESTR, ")")  ) ; 
                            }
                        
                        }
                    
                    }
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 164;
                THERESULT  .UpdateValue ( THESTR  ) ; 
                }
            
            __context__.SourceCodeLine = 167;
            return ( THERESULT ) ; 
            
            }
            finally
            {
                THESTR  = null; 
            }
            }
            
        /// <summary>
        /// Converts a decimal string to a whole number scaled by 10 to the power DECIMAL, for
        /// DECIMAL 0 or 1; any other DECIMAL returns 0. The fraction is first rounded down to one
        /// digit, and INEGATIVE records whether a "-" was present.
        /// </summary>
        ushort VALUE_TRUNCANDROUND ( SplusExecutionContext __context__, CrestronString TEMPERATUR_FLOAT , ushort DECIMAL ) 
            { 
            CrestronString EXTRACTSTRING;
                EXTRACTSTRING  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 10, this );
            CrestronString FRACTIONALSTR;
                FRACTIONALSTR  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 20, this );
            
            try
            {
            short INTEGERPART = 0;
            short PRE1FRACTION = 0;
            short ROUNDCOUNT = 0;
            
            short RESULTINTEGER = 0;
            
            
            __context__.SourceCodeLine = 176;
            // Find returns the 1-based position or 0, so any "-" anywhere in the string counts as
            // negative.
            if ( Functions.TestForTrue  ( ( Find( "-" , TEMPERATUR_FLOAT ))  ) ) 
                { 
                __context__.SourceCodeLine = 177;
                INEGATIVE = (ushort) ( 1 ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 178;
                INEGATIVE = (ushort) ( 0 ) ; 
                }
            
            __context__.SourceCodeLine = 180;
            if ( Functions.TestForTrue  ( ( Find( "." , TEMPERATUR_FLOAT ))  ) ) 
                { 
                __context__.SourceCodeLine = 183;
                // The integer part is everything left of the first "."; "23.47" gives "23".
                EXTRACTSTRING  .UpdateValue ( Left ( TEMPERATUR_FLOAT ,  (int) ( (Find( "." , TEMPERATUR_FLOAT ) - 1) ) )  ) ; 
                __context__.SourceCodeLine = 184;
                INTEGERPART = (short) ( Functions.Atoi( EXTRACTSTRING ) ) ; 
                __context__.SourceCodeLine = 185;
                PRE1FRACTION = (short) ( 0 ) ; 
                __context__.SourceCodeLine = 187;
                // The fraction is everything right of the ".", for example "47" for "23.47".
                FRACTIONALSTR  .UpdateValue ( Right ( TEMPERATUR_FLOAT ,  (int) ( (Length( TEMPERATUR_FLOAT ) - Find( "." , TEMPERATUR_FLOAT )) ) )  ) ; 
                __context__.SourceCodeLine = 188;
                // One pass for each digit beyond the first. Each pass drops the last digit and
                // rounds the remaining digits up when the dropped digit is 5 or more.
                ROUNDCOUNT = (short) ( (Length( FRACTIONALSTR ) - 1) ) ; 
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ROUNDCOUNT > 0 ))  ) ) 
                    { 
                    ROUNDCOUNT = (short) ( (ROUNDCOUNT - 1) ) ; 
                    __context__.SourceCodeLine = 190;
                    PRE1FRACTION = (short) ( Functions.Atoi( Right( FRACTIONALSTR , (int)( 1 ) ) ) ) ; 
                    __context__.SourceCodeLine = 191;
                    // ResizeString shortens the string, removing the digit just read.
                    Functions.ResizeString ( ref FRACTIONALSTR , (int)( Length( FRACTIONALSTR ) - 1 ) , (SplusStructureBase)null ) ; 
                    __context__.SourceCodeLine = 192;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PRE1FRACTION > 4 ))  ) ) 
                        {
                        __context__.SourceCodeLine = 193;
                        // Round up. Example "47": 7 is dropped and "4" becomes 5. With "96", 9 is
                        // dropped and "9" becomes 10, so DECIMAL 1 on "9.96" gives 9*10+10 = 100,
                        // that is 10.0.
                        PRE1FRACTION = (short) ( (Functions.Atoi( FRACTIONALSTR ) + 1) ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 194;
                        PRE1FRACTION = (short) ( Functions.Atoi( FRACTIONALSTR ) ) ; 
                        }
                    
                    __context__.SourceCodeLine = 195;
                    FRACTIONALSTR  .UpdateValue ( Functions.ItoA (  (int) ( PRE1FRACTION ) )  ) ; 
                    __context__.SourceCodeLine = 188;
                    } 
                
                __context__.SourceCodeLine = 197;
                // After the loop a single rounded fraction digit (or 10 after a carry) remains;
                // "1.234" passes "23" and then "2", leaving 2.
                PRE1FRACTION = (short) ( Functions.Atoi( FRACTIONALSTR ) ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 201;
                // No "." present: the whole string is taken as the integer part and the fraction
                // stays 0.
                INTEGERPART = (short) ( Functions.Atoi( TEMPERATUR_FLOAT ) ) ; 
                } 
            
            __context__.SourceCodeLine = 204;
            int __FN_FORSTART_VAL__1 = (int) DECIMAL;
            if (__FN_FORSTART_VAL__1 == 0) 
                { 
                __context__.SourceCodeLine = 208;
                // DECIMAL 0 keeps only the integer part, so "23.47" gives 23 and the rounded
                // fraction is dropped.
                RESULTINTEGER = (short) ( INTEGERPART ) ; 
                } 
            
            else if (__FN_FORSTART_VAL__1 == 1) 
                { 
                __context__.SourceCodeLine = 212;
                // DECIMAL 1 gives tenths, so "23.47" gives 23*10+5 = 235.
                RESULTINTEGER = (short) ( (INTEGERPART * 10 + PRE1FRACTION) ) ; 
                } 
            
            __context__.SourceCodeLine = 216;
            // The signed result is cast to ushort for the analog outputs; the sign travels
            // separately in INEGATIVE.
            return (ushort)( RESULTINTEGER ) ; 
            
            }
            finally
            {
                EXTRACTSTRING  = null; 
            FRACTIONALSTR  = null;
            }
            }
            
        /// <summary>
        /// Runs on every change of DCGW_FB. While SERIALACCEPTED is set it consumes each complete
        /// line and updates the outputs for each key found; the keys are checked independently, so
        /// one line can carry several readings.
        /// </summary>
        private object DCGW_FB_OnChange_0 ( Object __EventInfo__ ) // Handles DCGW_FB.OnSerialChange
        {
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                CrestronString TESTSTRING;
                    TESTSTRING  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1024, this );
                ushort RESULTINT = 0;
                
                
                __context__.SourceCodeLine = 229;
                // Before an event ID containing "licenced" arrives, incoming text is not parsed
                // and no output changes.
                if ( Functions.TestForTrue  ( ( SERIALACCEPTED)  ) ) 
                    { 
                    __context__.SourceCodeLine = 231;
                    // Loops while a carriage return remains. Text after the last carriage return
                    // is not handled in this pass.
                    while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Find( "\r" , DCGW_FB ) > 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 233;
                        // Remove returns the text up to and including the first "\r" and takes it
                        // out of DCGW_FB, which moves the loop forward.
                        TESTSTRING  .UpdateValue ( Functions.Remove ( "\r" , DCGW_FB )  ) ; 
                        __context__.SourceCodeLine = 236;
                        if ( Functions.TestForTrue  ( ( Find( "concentration=" , TESTSTRING ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 238;
                            // The string output gets the raw extracted value, while the same
                            // extraction is parsed again below for the whole-number analog output.
                            CONCENTRATION_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "concentration=", TESTSTRING, ";")  ) ; 
                            __context__.SourceCodeLine = 239;
                            // DECIMAL 0, so the analog output carries the integer part only.
                            RESULTINT = (ushort) ( VALUE_TRUNCANDROUND( __context__ ,STRINGEXTRACTORDELIMITER( __context__ , "concentration=", TESTSTRING, ";") , (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 240;
                            CONCENTRATION_FB  .Value = (ushort) ( RESULTINT ) ; 
                            }
                        
                        __context__.SourceCodeLine = 242;
                        if ( Functions.TestForTrue  ( ( Find( "supplyVoltage=" , TESTSTRING ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 244;
                            SUPPLYVOLTAGE_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "supplyVoltage=", TESTSTRING, ";")  ) ; 
                            __context__.SourceCodeLine = 245;
                            RESULTINT = (ushort) ( VALUE_TRUNCANDROUND( __context__ ,STRINGEXTRACTORDELIMITER( __context__ , "supplyVoltage=", TESTSTRING, ";") , (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 246;
                            SUPPLYVOLTAGE_FB  .Value = (ushort) ( RESULTINT ) ; 
                            }
                        
                        __context__.SourceCodeLine = 248;
                        if ( Functions.TestForTrue  ( ( Find( "temperature=" , TESTSTRING ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 250;
                            TEMPERATURE_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "temperature=", TESTSTRING, ";")  ) ; 
                            __context__.SourceCodeLine = 251;
                            // INEGATIVE is set by this VALUE_TRUNCANDROUND call and must be read
                            // before any other parse runs.
                            RESULTINT = (ushort) ( VALUE_TRUNCANDROUND( __context__ ,STRINGEXTRACTORDELIMITER( __context__ , "temperature=", TESTSTRING, ";") , (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 252;
                            if ( Functions.TestForTrue  ( ( INEGATIVE)  ) ) 
                                {
                                __context__.SourceCodeLine = 253;
                                // Negative readings are sent in 16-bit two's-complement form,
                                // which expects RESULTINT to hold the magnitude: a magnitude of 12
                                // gives 65536-12 = 65524, the signed 16-bit form of -12.
                                TEMPERATURE_FB  .Value = (ushort) ( (65536 - RESULTINT) ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 254;
                                TEMPERATURE_FB  .Value = (ushort) ( RESULTINT ) ; 
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 256;
                        if ( Functions.TestForTrue  ( ( Find( "friendlyId=" , TESTSTRING ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 258;
                            // The friendly ID is passed on as text only, with no analog
                            // counterpart.
                            FRIENDLYID__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "friendlyId=", TESTSTRING, ";")  ) ; 
                            }
                        
                        __context__.SourceCodeLine = 231;
                        } 
                    
                    } 
                
                }
                catch(Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }
        
    /// <summary>
    /// Subscribed in FunctionMain to the processor's static onEventCheck. It checks the event ID
    /// text: "licenced" turns parsing on and writes "enabled" to DEBUG$, "demo" turns it off, and
    /// any other ID leaves the state as it is. "licenced" is tested first, so an ID containing both
    /// words enables parsing.
    /// </summary>
    public void _ONEVENTCHECK ( object __sender__ ) 
        {
        DCGwEoIPProcessor.DCGwEoIPEventArgs __obj__ = (DCGwEoIPProcessor.DCGwEoIPEventArgs)__sender__;
        CrestronString TEMPSTR = new CrestronString( CrestronStringEncoding.eEncodingASCII, 100, this );
        
            try
            {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
                
                __context__.SourceCodeLine = 268;
                // Copied into a 100-character string, so only that much of the event ID is
                // searched.
                TEMPSTR  .UpdateValue ( __obj__.EventID  ) ; 
                __context__.SourceCodeLine = 270;
                if ( Functions.TestForTrue  ( ( Find( "licenced" , TEMPSTR ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 272;
                    SERIALACCEPTED = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 273;
                    DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 275;
                    if ( Functions.TestForTrue  ( ( Find( "demo" , TEMPSTR ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 277;
                        SERIALACCEPTED = (ushort) ( 0 ) ; 
                        }
                    
                    } 
                
                
            }
            finally { ObjectFinallyHandler(); }
            }
            
    /// <summary>
    /// Startup: parsing is turned off before initialization completes, so only a later event can
    /// enable it, and then the event handler is attached.
    /// </summary>
    public override object FunctionMain (  object __obj__ ) 
        { 
        try
        {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
            
            __context__.SourceCodeLine = 289;
            SERIALACCEPTED = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 290;
            WaitForInitializationComplete ( ) ; 
            __context__.SourceCodeLine = 291;
            
            	{
           	// The shared static lock serializes the += on the static event across all instances.
           	g_criticalSection.Enter();
            try {	
			DCGwEoIPProcessor.PushEvents.onEventCheck += new DCGwEoIPProcessor.DCGwEoIPEventHandler( _ONEVENTCHECK  );
   			}
   			finally {
      			g_criticalSection.Leave();
   			} 
    		}
            return __obj__;
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( ); }
        return __obj__;
        }
        
    /// <summary>
    /// Builds every input and output signal, registers each under its index constant, and hooks
    /// DCGW_FB's change event to DCGW_FB_OnChange_0. Signals must exist before the handler can run.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        _SplusNVRAM = new SplusNVRAM( this );
        
        // Capacities 30 and 50 cap the key and meaning text that STRINGEXTRACTORDELIMITER can
        // store.
        VALUEKEYEXTRACT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 30, this );
        MEANINGEXTRACT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 50, this );
        
        CONCENTRATION_FB = new Crestron.Logos.SplusObjects.AnalogOutput( CONCENTRATION_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( CONCENTRATION_FB__AnalogSerialOutput__, CONCENTRATION_FB );
        
        SUPPLYVOLTAGE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( SUPPLYVOLTAGE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( SUPPLYVOLTAGE_FB__AnalogSerialOutput__, SUPPLYVOLTAGE_FB );
        
        TEMPERATURE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( TEMPERATURE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( TEMPERATURE_FB__AnalogSerialOutput__, TEMPERATURE_FB );
        
        // The input holds up to 1024 characters, the same size as the per-line TESTSTRING in the
        // change handler.
        DCGW_FB = new Crestron.Logos.SplusObjects.StringInput( DCGW_FB__AnalogSerialInput__, 1024, this );
        m_StringInputList.Add( DCGW_FB__AnalogSerialInput__, DCGW_FB );
        
        CONCENTRATION_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( CONCENTRATION_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( CONCENTRATION_FB__DOLLAR____AnalogSerialOutput__, CONCENTRATION_FB__DOLLAR__ );
        
        SUPPLYVOLTAGE_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( SUPPLYVOLTAGE_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( SUPPLYVOLTAGE_FB__DOLLAR____AnalogSerialOutput__, SUPPLYVOLTAGE_FB__DOLLAR__ );
        
        TEMPERATURE_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( TEMPERATURE_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( TEMPERATURE_FB__DOLLAR____AnalogSerialOutput__, TEMPERATURE_FB__DOLLAR__ );
        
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
        
        // Creates the processor handler object for this instance during SIMPL# initialization.
        DCGWEN = new DCGwEoIPProcessor.DCGWEncHandler();
        
    }
    
    public UserModuleClass_DCGW_EO_IP_A5_09_0A_GAS_SENSOR_HYDROGEN_GAS_SENSOR_V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    
    /// <summary>
    /// Returns 1 for null and 0 otherwise, the integer truth values used throughout this code.
    /// </summary>
    public int IsNull(object obj) { if (obj != null){ return 0;} return 1; }
    [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        
    }
    
    /// <summary>
    /// Event wrapper whose Reset, Set and Wait return 1 or 0 instead of bool.
    /// </summary>
    public class __CEvent__ : CEvent
    {
        public __CEvent__() {}
        public new void Close() { base.Close(); }
        public new int Reset() { return base.Reset() ? 1 : 0; } 
        public new int Set() { return base.Set() ? 1 : 0; }
        public new int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
    }
    /// <summary>
    /// Mutex wrapper whose WaitForMutex returns 1 or 0 instead of bool.
    /// </summary>
    public class __CMutex__ : CMutex
    {
        public __CMutex__() {}
        public new void Close() { base.Close(); }
        public new void ReleaseMutex() { base.ReleaseMutex(); }
        public new int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
    }
    
    #pragma warning restore 1591
}
}
