/*
 * Turns text records arriving on the DCGW_FB string input into analog and string outputs for
 * supply voltage, error code, illumination and a friendly ID. Nothing is parsed until a push event
 * whose ID contains "licenced" sets SERIALACCEPTED; FunctionMain clears that flag, waits for
 * initialization and then subscribes _ONEVENTCHECK to PushEvents.onEventCheck. Each change on
 * DCGW_FB takes carriage-return-terminated records out of the input, finds each key=value; pair
 * and splits an optional "/" suffix and "(...)" part off the value. VALUE_TRUNCANDROUND then turns
 * the number into an analog value. STRINGEXTRACTORDELIMITER leaves its suffix results in shared
 * fields, and the illumination branch reads them straight after calling it.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using DCGwEoIPProcessor;
using SplusLibrary;

namespace UserModule_DCGW_EO_IP_A5_06_XX_LIGHT_SENSOR_FAMILY_V1_0
{
    /// <summary>
    /// All parsing state lives in instance fields; only g_criticalSection is shared between
    /// instances of the module.
    /// </summary>
    public class UserModuleClass_DCGW_EO_IP_A5_06_XX_LIGHT_SENSOR_FAMILY_V1_0 : SplusObject
    {
        /// <summary>
        /// Static, so one lock serves every instance; FunctionMain holds it only while adding the
        /// event handler.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        
        
        /// <summary>
        /// Signal indices: the one string input is 0, and the outputs use a single sequence, 0 to 2
        /// for the analog outputs and 3 to 8 for the string outputs; LogosSplusInitialize uses
        /// these as the keys when registering each signal.
        /// </summary>
        const uint DCGW_FB__AnalogSerialInput__ = 0;
        const uint SUPPLYVOLTAGE_FB__AnalogSerialOutput__ = 0;
        const uint ERRORCODE_FB__AnalogSerialOutput__ = 1;
        const uint ILLUMINATION_FB__AnalogSerialOutput__ = 2;
        const uint SUPPLYVOLTAGE_FB__DOLLAR____AnalogSerialOutput__ = 3;
        const uint ERRORCODE_FB__DOLLAR____AnalogSerialOutput__ = 4;
        const uint ILLUMINATION_FB__DOLLAR____AnalogSerialOutput__ = 5;
        const uint ILLUMINATIONVALUEKEY_FB__DOLLAR____AnalogSerialOutput__ = 6;
        const uint FRIENDLYID__DOLLAR____AnalogSerialOutput__ = 7;
        const uint DEBUG__DOLLAR____AnalogSerialOutput__ = 8;
        /// <summary>
        /// DCGW_FB carries the text records; the analog outputs carry numbers from
        /// VALUE_TRUNCANDROUND and the string outputs carry the extracted text.
        /// </summary>
        StringInput DCGW_FB;
        AnalogOutput SUPPLYVOLTAGE_FB;
        AnalogOutput ERRORCODE_FB;
        AnalogOutput ILLUMINATION_FB;
        StringOutput SUPPLYVOLTAGE_FB__DOLLAR__;
        StringOutput ERRORCODE_FB__DOLLAR__;
        StringOutput ILLUMINATION_FB__DOLLAR__;
        StringOutput ILLUMINATIONVALUEKEY_FB__DOLLAR__;
        StringOutput FRIENDLYID__DOLLAR__;
        StringOutput DEBUG__DOLLAR__;
        DCGWEncHandler DCGWEN;
        /// <summary>
        /// Gate for DCGW_FB processing: 0 until _ONEVENTCHECK sees an event ID containing
        /// "licenced", and set back to 0 by one containing "demo"; FunctionMain resets it at start.
        /// </summary>
        ushort SERIALACCEPTED = 0;
        ushort IVALUE = 0;
        /// <summary>
        /// Set by VALUE_TRUNCANDROUND to 1 when its input contains a minus sign and to 0 otherwise.
        /// </summary>
        ushort INEGATIVE = 0;
        /// <summary>
        /// Filled by STRINGEXTRACTORDELIMITER, which clears both flags and both texts before each
        /// parse, so they always describe the most recent value it handled.
        /// </summary>
        ushort VALUEKEYAVAILABLE = 0;
        ushort MEANINGAVAILABLE = 0;
        /// <summary>
        /// Capacities of 30 and 50 characters are set in LogosSplusInitialize; VALUEKEYEXTRACT
        /// receives the text after "/" and MEANINGEXTRACT the text inside the parentheses.
        /// </summary>
        CrestronString VALUEKEYEXTRACT;
        CrestronString MEANINGEXTRACT;
        SplusNVRAM _SplusNVRAM;
        /// <summary>
        /// Returns LENGTH characters starting just after the first occurrence of SEARCHSTR, using
        /// the 1-based positions of Functions.Find. With SEARCHSTR "a=" and SOURCESTR "xa=123",
        /// Find gives 2, the slice starts at 2 + 2 = 4, and LENGTH 3 yields "123". The result is
        /// held in a 30-character string.
        /// </summary>
        private CrestronString STRINGEXTRACTOR ( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , ushort LENGTH ) 
            { 
            CrestronString OUTPUT;
            OUTPUT  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 30, this );
            
            ushort LENSEEK = 0;
            
            
            __context__.SourceCodeLine = 129;
            LENSEEK = (ushort) ( Functions.Find( SEARCHSTR , SOURCESTR ) ) ; 
            __context__.SourceCodeLine = 130;
            // If SEARCHSTR is absent, Find returns 0, so the slice starts at position
            // Length(SEARCHSTR) rather than after a match.
            OUTPUT  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( (LENSEEK + Functions.Length( SEARCHSTR )) ) ,  (int) ( LENGTH ) )  ) ; 
            
            
            __context__.SourceCodeLine = 132;
            return ( OUTPUT ) ; 
            
            }
            
        /// <summary>
        /// Returns everything before the first DELIMITER. For "350/ab(cd)" and "/", Find gives 4,
        /// so LENSEEK is 3 and Mid from position 1 yields "350". Callers in this module invoke it
        /// only after confirming with Find that the delimiter is in the string.
        /// </summary>
        private CrestronString STRINGEXTRACTORTODELIMITER ( SplusExecutionContext __context__, CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString OUTPUT;
            OUTPUT  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 30, this );
            
            ushort LENSEEK = 0;
            
            
            __context__.SourceCodeLine = 140;
            LENSEEK = (ushort) ( (Functions.Find( DELIMITER , SOURCESTR ) - 1) ) ; 
            __context__.SourceCodeLine = 141;
            OUTPUT  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( 1 ) ,  (int) ( LENSEEK ) )  ) ; 
            
            
            __context__.SourceCodeLine = 143;
            return ( OUTPUT ) ; 
            
            }
            
        /// <summary>
        /// Returns the text between the end of SEARCHSTR and the next DELIMITER found from that
        /// point on. For SEARCHSTR "supplyVoltage=" (14 characters) in
        /// "supplyVoltage=3.2;errorCode=0;", Find gives 1, INDEXFIRST is 15, the ";" search
        /// starting at 15 finds position 18, and Mid(15, 3) returns "3.2". Starting the delimiter
        /// search at INDEXFIRST stops a delimiter that comes before the key from ending the slice.
        /// </summary>
        private CrestronString STRINGEXTRACTORDELIMITER_1 ( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString OUTPUT;
            OUTPUT  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 30, this );
            
            ushort INDEXFIRST = 0;
            ushort INDEXSECOND = 0;
            ushort LENTOTALK = 0;
            
            
            __context__.SourceCodeLine = 150;
            INDEXFIRST = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 151;
            INDEXSECOND = (ushort) ( 0 ) ; 
            
            __context__.SourceCodeLine = 153;
            INDEXFIRST = (ushort) ( (Functions.Find( SEARCHSTR , SOURCESTR ) + Functions.Length( SEARCHSTR )) ) ; 
            __context__.SourceCodeLine = 154;
            INDEXSECOND = (ushort) ( Functions.Find( DELIMITER , SOURCESTR , INDEXFIRST ) ) ; 
            __context__.SourceCodeLine = 155;
            // Both positions are 1-based, so the difference is exactly the number of characters
            // between the key and the delimiter.
            LENTOTALK = (ushort) ( (INDEXSECOND - INDEXFIRST) ) ; 
            __context__.SourceCodeLine = 156;
            OUTPUT  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( INDEXFIRST ) ,  (int) ( LENTOTALK ) )  ) ; 
            
            
            __context__.SourceCodeLine = 158;
            return ( OUTPUT ) ; 
            
            }
            
        /// <summary>
        /// Extracts the raw value for SEARCHSTR up to DELIMITER, then splits it. The number part is
        /// returned, an optional "/" suffix goes to VALUEKEYEXTRACT and an optional "(...)" part to
        /// MEANINGEXTRACT, and the two availability flags record which were found. For "350/ab(cd)"
        /// it returns "350", sets both flags and leaves "ab" and "cd" in the shared fields. A value
        /// with neither marker is returned unchanged and both flags stay 0.
        /// </summary>
        private CrestronString STRINGEXTRACTORDELIMITER ( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString OUTPUT;
            OUTPUT  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 30, this );
            
            CrestronString TEMPLONG;
            TEMPLONG  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 60, this );
            
            
            // The shared results are cleared before parsing so that a value without a suffix does
            // not inherit one from an earlier call.
            __context__.SourceCodeLine = 164;
            VALUEKEYEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 165;
            MEANINGEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 166;
            VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 167;
            MEANINGAVAILABLE = (ushort) ( 0 ) ; 
            
            __context__.SourceCodeLine = 169;
            // TEMPLONG allows 60 characters so the whole value, suffixes included, is held before
            // it is split into 30- and 50-character results.
            TEMPLONG  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , SEARCHSTR, SOURCESTR, DELIMITER)  ) ; 
            
            __context__.SourceCodeLine = 171;
            // Both markers are searched for in TEMPLONG, the value alone, so a "/" or "("
            // elsewhere in the record does not count.
            if ( Functions.TestForTrue ( Functions.BoolToInt ( (Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" , TEMPLONG ) > 0) )) ) || (Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , TEMPLONG ) > 0) ))) ) ) ) 
                {
                __context__.SourceCodeLine = 173;
                // Only "/": the number is the text before "/", and the key is taken from after "/"
                // up to DELIMITER.
                if ( Functions.TestForTrue ( Functions.BoolToInt ( (Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" , TEMPLONG ) > 0) )) ) && (Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , TEMPLONG ) == 0) )) ) ) ) ) 
                    {
                    __context__.SourceCodeLine = 175;
                    VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 176;
                    MEANINGAVAILABLE = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 177;
                    OUTPUT  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TEMPLONG, "/" )  ) ; 
                    __context__.SourceCodeLine = 178;
                    VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/" , TEMPLONG , DELIMITER)  ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 180;
                    // Only "(": the number is the text before "(", and the meaning is the text
                    // between "(" and ")".
                    if ( Functions.TestForTrue ( Functions.BoolToInt ( (Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" , TEMPLONG ) == 0) )) ) && (Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , TEMPLONG ) > 0) )) ) ) ) ) 
                        {
                        __context__.SourceCodeLine = 182;
                        VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 183;
                        MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 184;
                        OUTPUT  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TEMPLONG, "(" )  ) ; 
                        __context__.SourceCodeLine = 185;
                        MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(" , TEMPLONG , ")")  ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 187;
                        // Both markers: the number is the text before "/", the key runs from after
                        // "/" up to the next "(" that follows it, and the meaning is the text
                        // between "(" and ")".
                        if ( Functions.TestForTrue ( Functions.BoolToInt ( (Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" , TEMPLONG ) > 0) )) ) && (Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , TEMPLONG ) > 0) )) ) ) ) ) 
                            {
                            __context__.SourceCodeLine = 189;
                            VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 190;
                            MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 191;
                            OUTPUT  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TEMPLONG, "/" )  ) ; 
                            __context__.SourceCodeLine = 192;
                            VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/" , TEMPLONG , "(")  ) ; 
                            __context__.SourceCodeLine = 193;
                            MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(" , TEMPLONG , ")")  ) ; 
                            }
                        
                        }
                    
                    }
                
                }
            
            else 
                {
                // Neither marker: the raw value itself is the result.
                __context__.SourceCodeLine = 198;
                OUTPUT  .UpdateValue ( TEMPLONG  ) ; 
                }
            
            
            __context__.SourceCodeLine = 201;
            return ( OUTPUT ) ; 
            
            }
            
        /// <summary>
        /// Converts a decimal string to an unsigned whole number. With DECIMAL 0 it returns the
        /// integer part; with DECIMAL 1 it returns tenths, the integer part times ten plus the
        /// fraction rounded to one digit; any other DECIMAL leaves OUTPUT at 0. "3.27" with DECIMAL
        /// 1 gives 3 * 10 + 3 = 33, and "12.96" gives 12 * 10 + 10 = 130. With DECIMAL 0, "3.27"
        /// gives 3, because the fraction never rounds the integer part.
        /// </summary>
        private ushort VALUE_TRUNCANDROUND ( SplusExecutionContext __context__, CrestronString TEMPERATUR_FLOAT , ushort DECIMAL ) 
            { 
            CrestronString NUMBER_BEFORE_DECIMAL_STR;
            NUMBER_BEFORE_DECIMAL_STR  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 10, this );
            CrestronString DECIMAL_VALUE_STR;
            DECIMAL_VALUE_STR  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 20, this );
            
            short NUMBER_BEFORE_DECIMAL = 0;
            short AFTER_DECIMAL_SEVERAL_DIGITS = 0;
            short ROUNDCOUNT = 0;
            short OUTPUT = 0;
            
            
            __context__.SourceCodeLine = 210;
            // Records in INEGATIVE whether a minus sign appears anywhere in the text.
            if ( Functions.TestForTrue  ( ( Functions.Find( "-" , TEMPERATUR_FLOAT ))  ) ) 
                { 
                __context__.SourceCodeLine = 211;
                INEGATIVE = (ushort) ( 1 ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 212;
                INEGATIVE = (ushort) ( 0 ) ; 
                } 
            
            
            __context__.SourceCodeLine = 214;
            if ( Functions.TestForTrue  ( ( Functions.Find( "." , TEMPERATUR_FLOAT ))  ) ) 
                { 
                __context__.SourceCodeLine = 217;
                // The integer part is the text to the left of the first "."; for "12.96" that is
                // "12".
                NUMBER_BEFORE_DECIMAL_STR  .UpdateValue ( Functions.Left ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Find( "." , TEMPERATUR_FLOAT ) - 1) ) )  ) ; 
                __context__.SourceCodeLine = 218;
                NUMBER_BEFORE_DECIMAL = (short) ( Functions.Atoi( NUMBER_BEFORE_DECIMAL_STR ) ) ; 
                __context__.SourceCodeLine = 219;
                AFTER_DECIMAL_SEVERAL_DIGITS = (short) ( 0 ) ; 
                
                __context__.SourceCodeLine = 221;
                // The fraction digits are everything after the ".": length 5 minus position 3
                // gives the two characters "96".
                DECIMAL_VALUE_STR  .UpdateValue ( Functions.Right ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Length( TEMPERATUR_FLOAT ) - Functions.Find( "." , TEMPERATUR_FLOAT )) )  )  ) ; 
                
                __context__.SourceCodeLine = 222;
                // The last digit is removed repeatedly, rounding half-up into what remains. "27"
                // becomes 3 because 7 > 4, and "249" becomes "25" and then 3. When a carry produces
                // two digits, such as "96" becoming "10", the loop has run its one pass per extra
                // digit, so the 10 counts as ten tenths.
                ROUNDCOUNT = (short) ( (Functions.Length( DECIMAL_VALUE_STR ) - 1) ) ; 
                while ( Functions.TestForTrue ( Functions.BoolToInt ( (ROUNDCOUNT > 0) ) ) ) 
                    { 
                    ROUNDCOUNT = (short) ( (ROUNDCOUNT - 1) ) ; 
                    __context__.SourceCodeLine = 224;
                    AFTER_DECIMAL_SEVERAL_DIGITS = (short) ( Functions.Atoi( Functions.Right ( DECIMAL_VALUE_STR , (int)( 1 ) ) ) ) ; 
                    __context__.SourceCodeLine = 225;
                    // Drops the digit just read; the branch below then adds any round-up to the
                    // digits that remain.
                    Functions.ResizeString( ref DECIMAL_VALUE_STR , (int)( ((Functions.Length( DECIMAL_VALUE_STR ) - 1)) ), null) ; 
                    __context__.SourceCodeLine = 226;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( AFTER_DECIMAL_SEVERAL_DIGITS > 4 ) ))  ) 
                        { 
                        __context__.SourceCodeLine = 227;
                        AFTER_DECIMAL_SEVERAL_DIGITS = (short) ( (Functions.Atoi( DECIMAL_VALUE_STR ) + 1) ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 228;
                        AFTER_DECIMAL_SEVERAL_DIGITS = (short) ( Functions.Atoi( DECIMAL_VALUE_STR ) ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 229;
                    DECIMAL_VALUE_STR  .UpdateValue ( Functions.ItoA (  (int) ( AFTER_DECIMAL_SEVERAL_DIGITS ) )  ) ; 
                    __context__.SourceCodeLine = 222;
                    } 
                
                __context__.SourceCodeLine = 231;
                // When the fraction has a single digit the loop never runs and that digit is used
                // as it is, so "4.5" gives 5 tenths.
                AFTER_DECIMAL_SEVERAL_DIGITS = (short) ( Functions.Atoi( DECIMAL_VALUE_STR ) ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 235;
                // No ".": the whole string is the integer part and the fraction stays 0, so "7"
                // with DECIMAL 1 gives 70.
                NUMBER_BEFORE_DECIMAL = (short) ( Functions.Atoi( TEMPERATUR_FLOAT ) ) ; 
                } 
            
            
            __context__.SourceCodeLine = 238;
            int DECIMAL_SWITCH = ((int)DECIMAL);
            if ( Functions.TestForTrue ( Functions.BoolToInt ( DECIMAL_SWITCH == 0 ) ) ) 
                { 
                __context__.SourceCodeLine = 242;
                OUTPUT = (short) ( NUMBER_BEFORE_DECIMAL) ; 
                }
            
            else if ( Functions.TestForTrue ( Functions.BoolToInt ( DECIMAL_SWITCH == 1 ) ) ) 
                { 
                __context__.SourceCodeLine = 246;
                OUTPUT = (short) ( ((NUMBER_BEFORE_DECIMAL * 10) + AFTER_DECIMAL_SEVERAL_DIGITS) ) ; 
                }
            
            __context__.SourceCodeLine = 250;
            // The short result is cast to ushort for the analog outputs.
            return (ushort)( OUTPUT) ; 
            
            }
            
        /// <summary>
        /// Runs on each change of DCGW_FB. While SERIALACCEPTED is set, it consumes every complete
        /// carriage-return-terminated record in the input and checks each record for all four keys
        /// independently, so one record can update several outputs. While the gate is 0 nothing is
        /// read.
        /// </summary>
        object DCGW_FB_OnChange_0 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                CrestronString DCGWFB_TEMPVAR_1;
                DCGWFB_TEMPVAR_1  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 1024, this );
                
                ushort OUTPUT = 0;
                
                
                __context__.SourceCodeLine = 262;
                // The gate is read on each change, so an update from _ONEVENTCHECK takes effect
                // from the next change onward.
                if ( Functions.TestForTrue  ( ( SERIALACCEPTED)  ) ) 
                    { 
                    __context__.SourceCodeLine = 264;
                    // Each pass removes text up to and including the first carriage return, so the
                    // loop ends once only an unterminated fragment, or nothing, is left.
                    while ( Functions.TestForTrue ( Functions.BoolToInt ( (Functions.Find( "\r" , DCGW_FB ) > 0) ) ) ) 
                        { 
                        __context__.SourceCodeLine = 266;
                        DCGWFB_TEMPVAR_1  .UpdateValue ( Functions.Remove ( "\r" , DCGW_FB)  ) ; 
                        __context__.SourceCodeLine = 269;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "supplyVoltage=" , DCGWFB_TEMPVAR_1 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 271;
                            // The string output gets the number part without any "/" or "(...)"
                            // suffix; the value is parsed again on the next line to feed
                            // VALUE_TRUNCANDROUND.
                            SUPPLYVOLTAGE_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "supplyVoltage=", DCGWFB_TEMPVAR_1, ";")  ) ; 
                            __context__.SourceCodeLine = 272;
                            // DECIMAL 1 makes this analog value tenths, so "3.27" becomes 33.
                            OUTPUT = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER (  __context__ , "supplyVoltage=", DCGWFB_TEMPVAR_1, ";"), (ushort)( 1) ) ) ; 
                            __context__.SourceCodeLine = 273;
                            SUPPLYVOLTAGE_FB  .Value = (ushort) ( OUTPUT ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 275;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "errorCode=" , DCGWFB_TEMPVAR_1 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 277;
                            ERRORCODE_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "errorCode=", DCGWFB_TEMPVAR_1, ";")  ) ; 
                            __context__.SourceCodeLine = 278;
                            // DECIMAL 0 keeps only the integer part of the error code.
                            OUTPUT = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER (  __context__ , "errorCode=", DCGWFB_TEMPVAR_1, ";"), (ushort)( 0) ) ) ; 
                            __context__.SourceCodeLine = 279;
                            ERRORCODE_FB  .Value = (ushort) ( OUTPUT ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 281;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "illumination=" , DCGWFB_TEMPVAR_1 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 283;
                            ILLUMINATION_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "illumination=", DCGWFB_TEMPVAR_1, ";")  ) ; 
                            __context__.SourceCodeLine = 284;
                            // Illumination also uses DECIMAL 0, so only its integer part reaches
                            // ILLUMINATION_FB.
                            OUTPUT = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER (  __context__ , "illumination=", DCGWFB_TEMPVAR_1, ";"), (ushort)( 0) ) ) ; 
                            __context__.SourceCodeLine = 285;
                            ILLUMINATION_FB  .Value = (ushort) ( OUTPUT ) ; 
                            __context__.SourceCodeLine = 286;
                            // These flags come from the STRINGEXTRACTORDELIMITER call on the line
                            // above, so this check must stay directly after the illumination
                            // extraction, since any other extraction in between would replace
                            // them. Without a "/" suffix the key output is cleared rather than
                            // left holding an old value.
                            if ( Functions.TestForTrue  ( ( VALUEKEYAVAILABLE)  ) ) 
                                {
                                __context__.SourceCodeLine = 287;
                                ILLUMINATIONVALUEKEY_FB__DOLLAR__  .UpdateValue ( VALUEKEYEXTRACT  ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 288;
                                ILLUMINATIONVALUEKEY_FB__DOLLAR__  .UpdateValue ( ""  ) ; 
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 290;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "friendlyId=" , DCGWFB_TEMPVAR_1 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 292;
                            // The friendly ID is taken raw up to ";" without suffix splitting, so
                            // it keeps any "/" or parentheses and leaves the shared flags alone.
                            FRIENDLYID__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "friendlyId=", DCGWFB_TEMPVAR_1, ";")  ) ; 
                            }
                        
                        __context__.SourceCodeLine = 264;
                        }
                    
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Handler for PushEvents.onEventCheck, subscribed in FunctionMain, that matches substrings of
    /// the event ID. "licenced" opens the gate and writes "enabled" to DEBUG__DOLLAR__, otherwise
    /// "demo" closes it, and any other ID changes nothing. Because "licenced" is tested first, an
    /// ID containing both words opens the gate.
    /// </summary>
    public void _ONEVENTCHECK ( Object __sender__ )
        {
DCGwEoIPProcessor.DCGwEoIPEventArgs __param__ = (DCGwEoIPProcessor.DCGwEoIPEventArgs)__sender__;
CrestronString SERIALCHECK;
SERIALCHECK  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 100, this );

try
        {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        __context__.SourceCodeLine = 302;
        // The event ID is copied into a 100-character string before it is searched.
        SERIALCHECK  .UpdateValue ( __param__.EventID  ) ; 
        
        __context__.SourceCodeLine = 304;
        if ( Functions.TestForTrue  ( ( Functions.Find( "licenced" , SERIALCHECK ))  ) ) 
            { 
            __context__.SourceCodeLine = 306;
            SERIALACCEPTED = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 307;
            DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 309;
            if ( Functions.TestForTrue  ( ( Functions.Find( "demo" , SERIALCHECK ))  ) ) 
                { 
                __context__.SourceCodeLine = 311;
                SERIALACCEPTED = (ushort) ( 0 ) ; 
                } 
            
            } 
        
        }
        
            finally { ObjectFinallyHandler(); }
            
}

/// <summary>
/// Clears the gate before waiting for initialization, so DCGW_FB changes are ignored until an event
/// containing "licenced" arrives. It then adds _ONEVENTCHECK to onEventCheck while holding the
/// static lock.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
        __context__.SourceCodeLine = 323;
        SERIALACCEPTED = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 324;
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 325;
        try
        {
            g_criticalSection.Enter();
            PushEvents.onEventCheck += new DCGwEoIPProcessor.DCGwEoIPEventHandler ( _ONEVENTCHECK );
        }
        finally
        {
            g_criticalSection.Leave();
        }
        
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return __obj__;
    }
    
/// <summary>
/// Creates the shared strings and registers every signal in the base lists under its index
/// constant, then wires DCGW_FB_OnChange_0 to serial changes on DCGW_FB. The input holds up to 1024
/// characters, which bounds how much unterminated text can wait for its carriage return.
/// </summary>
public override void LogosSplusInitialize()
{
    _SplusNVRAM = new SplusNVRAM( this );
    VALUEKEYEXTRACT  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 30, this );
    MEANINGEXTRACT  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 50, this );
    
    SUPPLYVOLTAGE_FB = new AnalogOutput( SUPPLYVOLTAGE_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( SUPPLYVOLTAGE_FB__AnalogSerialOutput__, SUPPLYVOLTAGE_FB );
    
    ERRORCODE_FB = new AnalogOutput( ERRORCODE_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( ERRORCODE_FB__AnalogSerialOutput__, ERRORCODE_FB );
    
    ILLUMINATION_FB = new AnalogOutput( ILLUMINATION_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( ILLUMINATION_FB__AnalogSerialOutput__, ILLUMINATION_FB );
    
    DCGW_FB = new StringInput( DCGW_FB__AnalogSerialInput__, 1024, this );
    m_StringInputList.Add( DCGW_FB__AnalogSerialInput__, DCGW_FB );
    
    
    SUPPLYVOLTAGE_FB__DOLLAR__ = new StringOutput( SUPPLYVOLTAGE_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( SUPPLYVOLTAGE_FB__DOLLAR____AnalogSerialOutput__, SUPPLYVOLTAGE_FB__DOLLAR__ );
    
    ERRORCODE_FB__DOLLAR__ = new StringOutput( ERRORCODE_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( ERRORCODE_FB__DOLLAR____AnalogSerialOutput__, ERRORCODE_FB__DOLLAR__ );
    
    ILLUMINATION_FB__DOLLAR__ = new StringOutput( ILLUMINATION_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( ILLUMINATION_FB__DOLLAR____AnalogSerialOutput__, ILLUMINATION_FB__DOLLAR__ );
    
    ILLUMINATIONVALUEKEY_FB__DOLLAR__ = new StringOutput( ILLUMINATIONVALUEKEY_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( ILLUMINATIONVALUEKEY_FB__DOLLAR____AnalogSerialOutput__, ILLUMINATIONVALUEKEY_FB__DOLLAR__ );
    
    FRIENDLYID__DOLLAR__ = new StringOutput( FRIENDLYID__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( FRIENDLYID__DOLLAR____AnalogSerialOutput__, FRIENDLYID__DOLLAR__ );
    
    DEBUG__DOLLAR__ = new StringOutput( DEBUG__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( DEBUG__DOLLAR____AnalogSerialOutput__, DEBUG__DOLLAR__ );
    
    
    
    DCGW_FB.OnSerialChange.Add( new InputChangeHandlerWrapper( DCGW_FB_OnChange_0, true ) );
    
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

/// <summary>
/// Creates the DCGWEncHandler instance held in DCGWEN.
/// </summary>
public override void LogosSimplSharpInitialize()
{
    DCGWEN = new DCGWEncHandler();
}

public UserModuleClass_DCGW_EO_IP_A5_06_XX_LIGHT_SENSOR_FAMILY_V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}




/// <summary>
/// Returns 1 for null and 0 for any other object, an integer in place of a bool.
/// </summary>
public int IsNull (  object obj ) 
    { 
    if ( (obj != null) )
        { 
        return 0; 
        } 
    
    return 1; 
    
    } 
    



/// <summary>
/// Holds no members; LogosSplusInitialize assigns an instance of it as the module's NVRAM.
/// </summary>
[SplusStructAttribute(-1, true, false)]
public class SplusNVRAM : SplusStructureBase
    {
    public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
    
    }

/// <summary>
/// Wraps CEvent so that Reset, Set and Wait report 1 for true and 0 for false.
/// </summary>
public class __CEvent__ : CEvent
{
    public __CEvent__() { }
    public void Close() { base.Close(); }
    public int Reset() { return base.Reset() ? 1 : 0; }
    public int Set() { return base.Set() ? 1 : 0; }
    // Use Wait( 0 ) to poll.
    public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
}

/// <summary>
/// The same integer-returning wrapper for CMutex; WaitForMutex gives 1 when the base call returns
/// true and 0 otherwise.
/// </summary>
public class __CMutex__ : CMutex
{
    public __CMutex__() { }
    public void Close() { base.Close(); }
    public void ReleaseMutex() { base.ReleaseMutex(); }
    public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
}
} 
}
