/*
 * Turns carriage-return-terminated text lines from the DCGW_FB serial input into sensor feedback:
 * supply voltage, PIR status, temperature, illumination, occupancy button and a friendly ID,
 * published as analog, digital and string outputs. FunctionMain clears the SERIALACCEPTED gate,
 * waits for initialization and subscribes _ONEVENTCHECK to the DCGwEoIPProcessor push event. Only
 * an event ID containing "licenced" opens the gate, and until then DCGW_FB_OnChange_0 does
 * nothing. Each accepted line is searched for key= fields ending in a semicolon.
 * STRINGEXTRACTORDELIMITER splits a field into its value, an optional key after a slash and an
 * optional meaning in parentheses, and leaves the flags and extracts in shared fields that the
 * caller reads right afterwards. VALUE_TRUNCANDROUND then turns the value text into an integer,
 * scaled by ten when one decimal place is asked for, and sets INEGATIVE for the temperature path.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using Amib.Threading;

namespace UserModule_DCGW_EO_IP_A5_08_XX_LIGHT_TEMPERATURE_AND_OCCUPANCY_SENSOR_AND_OCCUPANCY_BUTTON_FAMILY_V1_0
{
    /// <summary>
    /// Besides initialization, all work runs in two places: the DCGW_FB change handler, which
    /// parses data, and the push-event callback, which opens or closes the SERIALACCEPTED gate that
    /// the handler checks.
    /// </summary>
    public class UserModuleClass_DCGW_EO_IP_A5_08_XX_LIGHT_TEMPERATURE_AND_OCCUPANCY_SENSOR_AND_OCCUPANCY_BUTTON_FAMILY_V1_0 : SplusObject
    {
        
        
        #pragma warning disable 414, 168, 162
        
		/// <summary>
		/// Static, so every instance of this module uses the same lock. It is held only while
		/// FunctionMain adds its handler to the shared onEventCheck event.
		/// </summary>
		private static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        
        /// <summary>
        /// Holds up to 1024 characters. The change handler takes complete lines off it, one
        /// carriage return at a time, and leaves any unfinished tail in place.
        /// </summary>
        Crestron.Logos.SplusObjects.StringInput DCGW_FB;
        Crestron.Logos.SplusObjects.DigitalOutput PIRSTATUS_FB;
        Crestron.Logos.SplusObjects.DigitalOutput OCCUPANCYBUTTON_FB;
        Crestron.Logos.SplusObjects.AnalogOutput SUPPLYVOLTAGE_FB;
        Crestron.Logos.SplusObjects.AnalogOutput TEMPERATURE_FB;
        Crestron.Logos.SplusObjects.AnalogOutput ILLUMINATION_FB;
        Crestron.Logos.SplusObjects.StringOutput SUPPLYVOLTAGE_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput PIRSTATUSVALUEKEY_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput TEMPERATURE_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput ILLUMINATION_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput OCCUPANCYBUTTONVALUEKEY_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput FRIENDLYID__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput DEBUG__DOLLAR__;
        DCGwEoIPProcessor.DCGWEncHandler DCGWEN;
        /// <summary>
        /// Gate flag: nonzero lets the change handler parse input. FunctionMain sets it to 0, a
        /// "licenced" event sets it to 1 and a "demo" event sets it back to 0.
        /// </summary>
        ushort SERIALACCEPTED = 0;
        ushort IVALUE = 0;
        /// <summary>
        /// Set by every VALUE_TRUNCANDROUND call when the text contains a minus sign. Only the
        /// temperature branch reads it, right after its own call.
        /// </summary>
        ushort INEGATIVE = 0;
        /// <summary>
        /// Set by STRINGEXTRACTORDELIMITER when the value had a slash-separated key. Callers must
        /// read it straight after that call, because the next call clears it again.
        /// </summary>
        ushort VALUEKEYAVAILABLE = 0;
        ushort MEANINGAVAILABLE = 0;
        /// <summary>
        /// Text after the slash, as cut by STRINGEXTRACTORDELIMITER. It is emptied at the start of
        /// each of its calls and held in a 30-character string.
        /// </summary>
        CrestronString VALUEKEYEXTRACT;
        CrestronString MEANINGEXTRACT;
        /// <summary>
        /// Copies LENGTH characters that start just after the first occurrence of SEARCHSTR.
        /// Positions are 1-based, so for "abc=12" and "abc=" Find gives 1 and the copy starts at
        /// 1+4=5. If SEARCHSTR is absent, Find gives 0 and the copy starts at position
        /// Length(SEARCHSTR).
        /// </summary>
        private CrestronString STRINGEXTRACTOR ( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , ushort LENGTH ) 
            { 
            CrestronString RESULTSTR;
            RESULTSTR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            ushort X = 0;
            
            
            __context__.SourceCodeLine = 109;
            X = (ushort) ( Functions.Find( SEARCHSTR , SOURCESTR ) ) ; 
            __context__.SourceCodeLine = 110;
            RESULTSTR  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( (X + Functions.Length( SEARCHSTR )) ) ,  (int) ( LENGTH ) )  ) ; 
            __context__.SourceCodeLine = 112;
            return ( RESULTSTR ) ; 
            
            }
            
        /// <summary>
        /// Returns the text before the first DELIMITER. For "1/ON" with a slash, Find gives 2, so X
        /// is 1 and the result is "1". Every caller passes a delimiter it has already found in
        /// SOURCESTR, so X never drops below 0.
        /// </summary>
        private CrestronString STRINGEXTRACTORTODELIMITER ( SplusExecutionContext __context__, CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString RESULTSTR;
            RESULTSTR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            ushort X = 0;
            
            
            __context__.SourceCodeLine = 120;
            X = (ushort) ( (Functions.Find( DELIMITER, SOURCESTR ) - 1) ) ; 
            __context__.SourceCodeLine = 121;
            RESULTSTR  .UpdateValue ( Functions.Mid ( SOURCESTR , (int)( 1 ) , (int)( X ) )  ) ; 
            __context__.SourceCodeLine = 123;
            return ( RESULTSTR ) ; 
            
            }
            
        /// <summary>
        /// Returns the text between the end of SEARCHSTR and the next DELIMITER found after it. For
        /// "temperature=21.4;" the key starts at 1 and is 12 long, so X is 13. The semicolon is at
        /// 17, which gives a length of 4 and the result "21.4".
        /// </summary>
        private CrestronString STRINGEXTRACTORDELIMITER_1 ( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString RESULTSTR;
            RESULTSTR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            ushort X = 0;
            ushort STARTPOS = 0;
            ushort STOPPOS = 0;
            ushort RESULTLENGTH = 0;
            
            
            __context__.SourceCodeLine = 130;
            X = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 131;
            STOPPOS = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 133;
            X = (ushort) ( (Functions.Find( SEARCHSTR, SOURCESTR ) + Functions.Length( SEARCHSTR )) ) ; 
            __context__.SourceCodeLine = 134;
            // The search starts at X, so a delimiter that appears before the key in the line is
            // ignored.
            STOPPOS = (ushort) ( Functions.Find( DELIMITER, SOURCESTR, (int)(X) ) ) ; 
            __context__.SourceCodeLine = 135;
            // Plain ushort subtraction. If no delimiter follows X, STOPPOS is 0 and the length
            // wraps to a large number, so Mid is asked for everything from X onward.
            RESULTLENGTH = (ushort) ( (STOPPOS - X) ) ; 
            __context__.SourceCodeLine = 136;
            RESULTSTR  .UpdateValue ( Functions.Mid ( SOURCESTR , (int)( X ) , (int)( RESULTLENGTH ) )  ) ; 
            __context__.SourceCodeLine = 138;
            return ( RESULTSTR ) ; 
            
            }
            
        /// <summary>
        /// Cuts the field value for SEARCHSTR, then checks it for a slash ("/") and an opening
        /// parenthesis ("("). The part before the first of these is returned as the value. Any key
        /// after the slash goes to VALUEKEYEXTRACT and any text inside the parentheses goes to
        /// MEANINGEXTRACT, with VALUEKEYAVAILABLE and MEANINGAVAILABLE flagging each.
        /// </summary>
        private CrestronString STRINGEXTRACTORDELIMITER ( SplusExecutionContext __context__ , CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER )  
            {
            CrestronString RESULTSTR;
            RESULTSTR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            CrestronString TEMPSTR;
            TEMPSTR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 60, this );
            
            
            __context__.SourceCodeLine = 144;
            // The shared outputs are reset on every call, so a field without a key or meaning
            // never reports the ones left over from an earlier field.
            VALUEKEYEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 145;
            MEANINGEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 146;
            VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 147;
            MEANINGAVAILABLE = (ushort) ( 0 ) ; 
            
            __context__.SourceCodeLine = 149;
            // TEMPSTR holds the raw value with the trailing delimiter already removed, for example
            // "1/ON(text)".
            TEMPSTR  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , SEARCHSTR, SOURCESTR, DELIMITER)  ) ; 
            
            __context__.SourceCodeLine = 151;
            // Without a slash or parenthesis, the whole value is returned as is and both flags
            // stay 0.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue( Functions.BoolToInt( (Functions.Find( "\x2F" , TEMPSTR ) > 0) ) ) || Functions.TestForTrue( Functions.BoolToInt( (Functions.Find( "\x28" , TEMPSTR ) > 0) ) )) )  ) ) 
                { 
                __context__.SourceCodeLine = 153;
                // Slash only: for "1/ON" the result is "1" and the key is "ON".
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue( Functions.BoolToInt( (Functions.Find( "\x2F" , TEMPSTR ) > 0) ) ) && Functions.TestForTrue( Functions.BoolToInt( (Functions.Find( "\x28" , TEMPSTR ) == 0) ) )) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 155;
                    VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 156;
                    MEANINGAVAILABLE = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 157;
                    RESULTSTR  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TEMPSTR, "\x2F") ) 
                        ; 
                    __context__.SourceCodeLine = 158;
                    // TEMPSTR no longer contains DELIMITER, so the stop search returns 0 and the
                    // length wraps. The key therefore runs from after the slash to the end of
                    // TEMPSTR.
                    VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "\x2F", TEMPSTR, DELIMITER)  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 160;
                    // Parenthesis only: for "1(text)" the result is "1" and the meaning is "text",
                    // cut off at the closing parenthesis.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue( Functions.BoolToInt( (Functions.Find( "\x2F" , TEMPSTR ) == 0) ) ) && Functions.TestForTrue( Functions.BoolToInt( (Functions.Find( "\x28" , TEMPSTR ) > 0) ) )) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 162;
                        VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 163;
                        MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 164;
                        RESULTSTR  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TEMPSTR, "\x28") ) 
                            ; 
                        __context__.SourceCodeLine = 165;
                        MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "\x28", TEMPSTR, "\x29")  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 167;
                        // Both present: for "1/ON(text)" the result is "1", the key "ON" ends at
                        // the opening parenthesis, and the meaning is "text".
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue( Functions.BoolToInt( (Functions.Find( "\x2F" , TEMPSTR ) > 0) ) ) && Functions.TestForTrue( Functions.BoolToInt( (Functions.Find( "\x28" , TEMPSTR ) > 0) ) )) )  ) ) 
                            { 
                            __context__.SourceCodeLine = 169;
                            VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 170;
                            MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 171;
                            RESULTSTR  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TEMPSTR, "\x2F") ) 
                                ; 
                            __context__.SourceCodeLine = 172;
                            VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "\x2F", TEMPSTR, "\x28")  ) ; 
                            __context__.SourceCodeLine = 173;
                            MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "\x28", TEMPSTR, "\x29")  ) ; 
                            } 
                        
                        }
                    
                    }
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 178;
                RESULTSTR  .UpdateValue ( TEMPSTR  ) ; 
                } 
            
            __context__.SourceCodeLine = 181;
            return ( RESULTSTR ) ; 
            
            }
            
        /// <summary>
        /// Converts decimal text into a 16-bit integer. DECIMAL 0 keeps only the integer part, and
        /// DECIMAL 1 returns tenths: "21.46" gives 21*10+5 = 215. As a side effect it records in
        /// INEGATIVE whether the text contained a minus sign.
        /// </summary>
        private ushort VALUE_TRUNCANDROUND ( SplusExecutionContext __context__ , CrestronString TEMPERATUR_FLOAT , ushort DECIMAL )  
            {
            CrestronString VALUE_STRING;
            VALUE_STRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
            
            CrestronString VALUE_DECIMAL;
            VALUE_DECIMAL  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 20, this );
            
            short VALUE_INTEGER = 0;
            short VALUE_DEC = 0;
            short ROUNDCOUNT = 0;
            short RETURNVALUE = 0;
            
            
            __context__.SourceCodeLine = 190;
            // Find returns a position, so any minus sign anywhere in the text counts as negative.
            if ( Functions.TestForTrue  ( ( Functions.Find( "\x2D" , TEMPERATUR_FLOAT ))  ) ) 
                { 
                __context__.SourceCodeLine = 191;
                INEGATIVE = (ushort) ( 1 ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 192;
                INEGATIVE = (ushort) ( 0 ) ; 
                } 
            
            __context__.SourceCodeLine = 194;
            if ( Functions.TestForTrue  ( ( Functions.Find( "\x2E" , TEMPERATUR_FLOAT ))  ) ) 
                { 
                __context__.SourceCodeLine = 197;
                // Integer part: everything left of the first decimal point. "21.46" gives "21".
                VALUE_STRING  .UpdateValue ( Functions.Left (  TEMPERATUR_FLOAT ,  (int) ( (Functions.Find( "\x2E" , TEMPERATUR_FLOAT ) - 1) ) )  ) ; 
                __context__.SourceCodeLine = 198;
                VALUE_INTEGER = (short) ( Functions.Atoi( VALUE_STRING ) ) ; 
                __context__.SourceCodeLine = 199;
                VALUE_DEC = (short) ( 0 ) ; 
                __context__.SourceCodeLine = 201;
                // Fraction digits: everything after the decimal point. "21.46" has length 5 and
                // the point at 3, so the last 2 characters, "46", are kept.
                VALUE_DECIMAL  .UpdateValue ( Functions.Right (  TEMPERATUR_FLOAT ,  (int) ( (Functions.Length( TEMPERATUR_FLOAT ) - Functions.Find( "\x2E" , TEMPERATUR_FLOAT )) ) )  ) ; 
                __context__.SourceCodeLine = 202;
                // The loop drops one trailing digit per pass and rounds it into the digits in
                // front, until a single digit is left.
                ROUNDCOUNT = (short) ( (Functions.Length( VALUE_DECIMAL ) - 1) ) ; 
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt( ROUNDCOUNT > 0 ))  ) ) 
                    { 
                    ROUNDCOUNT = (short) ( (ROUNDCOUNT - 1) ) ; 
                    __context__.SourceCodeLine = 204;
                    // Trace for "21.449": the fraction is "449". On the first pass, 9 is over 4,
                    // so "44" becomes 45. On the second pass, 5 is over 4, so "4" becomes 5,
                    // giving 215 with DECIMAL 1.
                    VALUE_DEC = (short) ( Functions.Atoi( Functions.Right( VALUE_DECIMAL, 1 ) ) ) ; 
                    __context__.SourceCodeLine = 205;
                    Functions.ResizeString ( ref VALUE_DECIMAL , (int)( (Functions.Length( VALUE_DECIMAL ) - 1) ), null) ; 
                    __context__.SourceCodeLine = 206;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( VALUE_DEC > 4 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 207;
                        // A carry can make the result 10. "9.95" rounds the fraction to 10, and
                        // the case for one decimal then gives 9*10+10 = 100, which is 10.0 in
                        // tenths.
                        VALUE_DEC = (short) ( (Functions.Atoi( VALUE_DECIMAL ) + 1) ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 208;
                        VALUE_DEC = (short) ( Functions.Atoi( VALUE_DECIMAL ) ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 209;
                    VALUE_DECIMAL  .UpdateValue ( Functions.ItoA (  VALUE_DEC )  ) ; 
                    __context__.SourceCodeLine = 202;
                    } 
                
                __context__.SourceCodeLine = 211;
                // VALUE_DEC is now a single digit, or 10 after a carry. With a one-digit fraction
                // the loop never runs and that digit is used directly.
                VALUE_DEC = (short) ( Functions.Atoi( VALUE_DECIMAL ) ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 215;
                // Without a decimal point the whole text is read as the integer, and VALUE_DEC
                // stays 0.
                VALUE_INTEGER = (short) ( Functions.Atoi( TEMPERATUR_FLOAT ) ) ; 
                } 
            
            __context__.SourceCodeLine = 218;
            // Only DECIMAL 0 and 1 are handled. For any other value RETURNVALUE stays 0. With
            // DECIMAL 0 the fraction is dropped without rounding, so "21.9" gives 21.
            switch ((int)(DECIMAL))
            
                { 
                case 0 : 
                    
                    { 
                    __context__.SourceCodeLine = 222;
                    RETURNVALUE = (short) ( VALUE_INTEGER ) ; 
                    
                    break ; 
                    } 
                
                case 1 : 
                    
                    { 
                    __context__.SourceCodeLine = 226;
                    RETURNVALUE = (short) ( ((VALUE_INTEGER * 10) + VALUE_DEC) ) ; 
                    
                    break ; 
                    } 
                
                } 
            
            __context__.SourceCodeLine = 230;
            return (ushort)( RETURNVALUE) ; 
            
            }
            
        /// <summary>
        /// Runs on every change of DCGW_FB. While the gate is open, it takes each complete line
        /// ending in a carriage return off the input and updates the outputs for every field found
        /// in it. A line may carry several fields, and each key is tested on its own.
        /// </summary>
        object DCGW_FB_OnChange_0 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                CrestronString TEMPINPUT;
                TEMPINPUT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1024, this );
                
                ushort TEMPVALUE = 0;
                
                
                __context__.SourceCodeLine = 242;
                // While the gate is closed, no line is removed, so text stays on the input until a
                // later change with the gate open.
                if ( Functions.TestForTrue  ( ( SERIALACCEPTED)  ) ) 
                    { 
                    __context__.SourceCodeLine = 244;
                    while ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "\x0D" , DCGW_FB ) > 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 246;
                        // Remove returns the text up to and including the first carriage return
                        // and takes it off DCGW_FB. The loop stops when only a partial line is
                        // left.
                        TEMPINPUT  .UpdateValue ( Functions.Remove ( "\x0D" , DCGW_FB )  ) ; 
                        __context__.SourceCodeLine = 249;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "supplyVoltage=" , TEMPINPUT ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 251;
                            // The raw value text, before any slash key or parenthesised meaning,
                            // goes to the string output.
                            SUPPLYVOLTAGE_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "supplyVoltage=", TEMPINPUT, "\x3B")  ) ; 
                            __context__.SourceCodeLine = 252;
                            // Called with one decimal, so the voltage is sent in tenths: "3.27"
                            // rounds the fraction "27" to 3, giving 3*10+3 = 33. The field is
                            // extracted a second time here, which refreshes the shared key and
                            // meaning flags.
                            TEMPVALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "supplyVoltage=", TEMPINPUT, "\x3B"), (ushort) ( 1 ) ) ) ; 
                            __context__.SourceCodeLine = 253;
                            SUPPLYVOLTAGE_FB.Value = (ushort) ( TEMPVALUE ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 255;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "pirStatus=" , TEMPINPUT ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 257;
                            // Integer part only, written to a digital output.
                            TEMPVALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "pirStatus=", TEMPINPUT, "\x3B"), (ushort) ( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 258;
                            PIRSTATUS_FB.Value = (ushort) ( TEMPVALUE ) ; 
                            __context__.SourceCodeLine = 259;
                            // The flag comes from the extraction just above. If the value has no
                            // slash, the key output keeps its previous text.
                            if ( Functions.TestForTrue  ( ( VALUEKEYAVAILABLE)  ) ) 
                                {
                                __context__.SourceCodeLine = 260;
                                PIRSTATUSVALUEKEY_FB__DOLLAR__  .UpdateValue ( VALUEKEYEXTRACT  ) ; 
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 262;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "temperature=" , TEMPINPUT ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 264;
                            TEMPERATURE_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "temperature=", TEMPINPUT, "\x3B")  ) ; 
                            __context__.SourceCodeLine = 265;
                            // The temperature is also scaled to tenths, and this call sets
                            // INEGATIVE for the branch below.
                            TEMPVALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "temperature=", TEMPINPUT, "\x3B"), (ushort) ( 1 ) ) ) ; 
                            __context__.SourceCodeLine = 266;
                            if ( Functions.TestForTrue  ( ( INEGATIVE)  ) ) 
                                {
                                __context__.SourceCodeLine = 267;
                                // A negative reading is written as 65536 minus the scaled value,
                                // so a value of 32 is sent as 65504. That is the 16-bit
                                // two's-complement form of -32.
                                TEMPERATURE_FB  .Value = (ushort) ( (65536 - TEMPVALUE) ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 268;
                                TEMPERATURE_FB  .Value = (ushort) ( TEMPVALUE ) ; 
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 270;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "illumination=" , TEMPINPUT ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 272;
                            ILLUMINATION_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "illumination=", TEMPINPUT, "\x3B")  ) ; 
                            __context__.SourceCodeLine = 273;
                            // Illumination uses no decimals, so "350.7" is sent as 350, without
                            // rounding.
                            TEMPVALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "illumination=", TEMPINPUT, "\x3B"), (ushort) ( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 274;
                            ILLUMINATION_FB.Value = (ushort) ( TEMPVALUE ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 276;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "occupancyButton=" , TEMPINPUT ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 278;
                            TEMPVALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "occupancyButton=", TEMPINPUT, "\x3B"), (ushort) ( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 279;
                            OCCUPANCYBUTTON_FB.Value = (ushort) ( TEMPVALUE ) ; 
                            __context__.SourceCodeLine = 280;
                            // Same rule as for PIR status: the key is published only when this
                            // field's value had one.
                            if ( Functions.TestForTrue  ( ( VALUEKEYAVAILABLE)  ) ) 
                                {
                                __context__.SourceCodeLine = 281;
                                OCCUPANCYBUTTONVALUEKEY_FB__DOLLAR__  .UpdateValue ( VALUEKEYEXTRACT  ) ; 
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 283;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "friendlyId=" , TEMPINPUT ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 285;
                            // Uses the plain extractor, so a slash or parentheses in the ID stay
                            // in the output and the key and meaning flags are not touched.
                            FRIENDLYID__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "friendlyId=", TEMPINPUT, "\x3B")  ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 244;
                        } 
                    
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            // The framework receives this instance back from the handler.
            return this;
            
        }
        
    /// <summary>
    /// Callback for the processor's push event. It reads the event ID text and uses it to switch
    /// the input gate.
    /// </summary>
    public void _ONEVENTCHECK ( object __sender__ ) 
        { 
        DCGwEoIPProcessor.DCGwEoIPEventArgs Args = (DCGwEoIPProcessor.DCGwEoIPEventArgs)__sender__;
        CrestronString TRIGGER;
        TRIGGER  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 100, this );
        
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 295;
            TRIGGER  .UpdateValue ( Args . EventID  ) ; 
            __context__.SourceCodeLine = 297;
            // "licenced" is checked first, so an ID containing both words opens the gate. IDs that
            // contain neither word leave the gate as it is.
            if ( Functions.TestForTrue  ( ( Functions.Find( "licenced" , TRIGGER ))  ) ) 
                { 
                __context__.SourceCodeLine = 299;
                SERIALACCEPTED = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 300;
                // Only this branch writes DEBUG$. The "demo" branch does not clear it.
                DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 302;
                if ( Functions.TestForTrue  ( ( Functions.Find( "demo" , TRIGGER ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 304;
                    SERIALACCEPTED = (ushort) ( 0 ) ; 
                    } 
                
                }
            
            
        }
        finally { ObjectFinallyHandler(); }
        
    }
    
/// <summary>
/// Runs once per instance at startup. The gate is closed first, so no input is parsed before the
/// processor sends a licence event.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        __context__.SourceCodeLine = 316;
        SERIALACCEPTED = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 317;
        // Subscribing only after initialization finishes means the callback can only arrive once
        // the signal objects exist.
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 318;
        // The push event is shared across instances, so each instance adds its handler while
        // holding the static lock.
        try { g_criticalSection.Enter();
        DCGwEoIPProcessor.PushEvents.onEventCheck  += _ONEVENTCHECK;} finally { g_criticalSection.Leave(); }; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return __obj__;
    }
    
/// <summary>
/// Creates every signal object with its index constant and registers it in the framework lists. It
/// also creates the shared extract strings and attaches the change handler for DCGW_FB.
/// </summary>
public override void LogosSplusInitialize()
{
    _SplusNVRAM = new SplusNVRAM( this );
    
    // VALUEKEYEXTRACT holds up to 30 characters and MEANINGEXTRACT up to 50.
    VALUEKEYEXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
    MEANINGEXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 50, this );
    PIRSTATUS_FB = new Crestron.Logos.SplusObjects.DigitalOutput( PIRSTATUS_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( PIRSTATUS_FB__DigitalOutput__, PIRSTATUS_FB );
    
    OCCUPANCYBUTTON_FB = new Crestron.Logos.SplusObjects.DigitalOutput( OCCUPANCYBUTTON_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( OCCUPANCYBUTTON_FB__DigitalOutput__, OCCUPANCYBUTTON_FB );
    
    SUPPLYVOLTAGE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( SUPPLYVOLTAGE_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( SUPPLYVOLTAGE_FB__AnalogSerialOutput__, SUPPLYVOLTAGE_FB );
    
    TEMPERATURE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( TEMPERATURE_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( TEMPERATURE_FB__AnalogSerialOutput__, TEMPERATURE_FB );
    
    ILLUMINATION_FB = new Crestron.Logos.SplusObjects.AnalogOutput( ILLUMINATION_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( ILLUMINATION_FB__AnalogSerialOutput__, ILLUMINATION_FB );
    
    // The input's 1024-character capacity sets the upper limit on how much unprocessed text can
    // wait here.
    DCGW_FB = new Crestron.Logos.SplusObjects.StringInput( DCGW_FB__AnalogSerialInput__, 1024, this );
    m_StringInputList.Add( DCGW_FB__AnalogSerialInput__, DCGW_FB );
    
    SUPPLYVOLTAGE_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( SUPPLYVOLTAGE_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( SUPPLYVOLTAGE_FB__DOLLAR____AnalogSerialOutput__, SUPPLYVOLTAGE_FB__DOLLAR__ );
    
    PIRSTATUSVALUEKEY_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( PIRSTATUSVALUEKEY_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( PIRSTATUSVALUEKEY_FB__DOLLAR____AnalogSerialOutput__, PIRSTATUSVALUEKEY_FB__DOLLAR__ );
    
    TEMPERATURE_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( TEMPERATURE_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( TEMPERATURE_FB__DOLLAR____AnalogSerialOutput__, TEMPERATURE_FB__DOLLAR__ );
    
    ILLUMINATION_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( ILLUMINATION_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( ILLUMINATION_FB__DOLLAR____AnalogSerialOutput__, ILLUMINATION_FB__DOLLAR__ );
    
    OCCUPANCYBUTTONVALUEKEY_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( OCCUPANCYBUTTONVALUEKEY_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( OCCUPANCYBUTTONVALUEKEY_FB__DOLLAR____AnalogSerialOutput__, OCCUPANCYBUTTONVALUEKEY_FB__DOLLAR__ );
    
    FRIENDLYID__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( FRIENDLYID__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( FRIENDLYID__DOLLAR____AnalogSerialOutput__, FRIENDLYID__DOLLAR__ );
    
    DEBUG__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( DEBUG__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( DEBUG__DOLLAR____AnalogSerialOutput__, DEBUG__DOLLAR__ );
    
    
    // This wires DCGW_FB_OnChange_0 to serial changes on the input; without it no line would ever
    // be parsed.
    DCGW_FB.OnSerialChange.Add( new InputChangeHandlerWrapper( DCGW_FB_OnChange_0, true ) );
    
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

/// <summary>
/// Creates the DCGWEncHandler instance held in DCGWEN.
/// </summary>
public override void LogosSimplSharpInitialize()
{
    DCGWEN  = new DCGwEoIPProcessor.DCGWEncHandler();
    
}

public UserModuleClass_DCGW_EO_IP_A5_08_XX_LIGHT_TEMPERATURE_AND_OCCUPANCY_SENSOR_AND_OCCUPANCY_BUTTON_FAMILY_V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}




/// <summary>
/// Signal indices. The two digital outputs are numbered 0 and 1. The analog and string outputs
/// share one sequence from 0 to 9: analog outputs use 0 to 2 and string outputs use 3 to 9.
/// </summary>
const uint DCGW_FB__AnalogSerialInput__ = 0;
const uint PIRSTATUS_FB__DigitalOutput__ = 0;
const uint OCCUPANCYBUTTON_FB__DigitalOutput__ = 1;
const uint SUPPLYVOLTAGE_FB__AnalogSerialOutput__ = 0;
const uint TEMPERATURE_FB__AnalogSerialOutput__ = 1;
const uint ILLUMINATION_FB__AnalogSerialOutput__ = 2;
const uint SUPPLYVOLTAGE_FB__DOLLAR____AnalogSerialOutput__ = 3;
const uint PIRSTATUSVALUEKEY_FB__DOLLAR____AnalogSerialOutput__ = 4;
const uint TEMPERATURE_FB__DOLLAR____AnalogSerialOutput__ = 5;
const uint ILLUMINATION_FB__DOLLAR____AnalogSerialOutput__ = 6;
const uint OCCUPANCYBUTTONVALUEKEY_FB__DOLLAR____AnalogSerialOutput__ = 7;
const uint FRIENDLYID__DOLLAR____AnalogSerialOutput__ = 8;
const uint DEBUG__DOLLAR____AnalogSerialOutput__ = 9;

/// <summary>
/// Returns 1 for null and 0 otherwise, the integer form that S+ tests use.
/// </summary>
public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }

/// <summary>
/// Event wrapper whose Reset, Set and Wait return 1 or 0 in place of the base class booleans.
/// </summary>
public class __CEvent__ : CEvent
{
    public __CEvent__() {}
    public void Close() { base.Close(); }
    
    public int Reset() { return base.Reset() ? 1 : 0; }
    
    public int Set() { return base.Set() ? 1 : 0; }
    
    public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
    
}

/// <summary>
/// Mutex wrapper; WaitForMutex returns 1 or 0 in place of the base boolean.
/// </summary>
public class __CMutex__ : CMutex
{
    public __CMutex__() {}
    public void Close() { base.Close(); }
    
    public void ReleaseMutex() { base.ReleaseMutex(); }
    
    public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
}

    /// <summary>
    /// Non-volatile storage structure. It declares no fields, so this module keeps nothing in
    /// NVRAM.
    /// </summary>
    [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        
    }
    
    SplusNVRAM _SplusNVRAM = null;
    
}
}
