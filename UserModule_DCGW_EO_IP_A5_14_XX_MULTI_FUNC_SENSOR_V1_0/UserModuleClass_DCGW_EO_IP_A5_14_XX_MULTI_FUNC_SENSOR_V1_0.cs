/*
 * Turns text lines arriving on one serial input into digital, analog and string outputs for a
 * sensor that reports contact, vibration, illumination, supply-voltage, error and friendly-ID
 * fields. Parsing stays off until a push event from DCGwEoIPProcessor has an ID containing
 * "licenced". An ID containing "demo" turns it off again, and FunctionMain starts with it off
 * before subscribing. Each line ending in a carriage return is searched for key= fields that end
 * at ";", the extractor helpers cut the field text out, and numeric fields pass through
 * VALUE_TRUNCANDROUND to become whole numbers or tenths. The extractors share VALUEKEYEXTRACT,
 * MEANINGEXTRACT and their availability flags, which every call to STRINGEXTRACTORDELIMITER clears
 * and then refills.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;


namespace UserModule_DCGW_EO_IP_A5_14_XX_MULTI_FUNC_SENSOR_V1_0
{
    /// <summary>
    /// LogosSplusInitialize builds and registers the signals, FunctionMain subscribes to push
    /// events, _ONEVENTCHECK sets the parsing gate, and DCGW_FB_OnChange_0 does the parsing while
    /// the gate is open.
    /// </summary>
    public class UserModuleClass_DCGW_EO_IP_A5_14_XX_MULTI_FUNC_SENSOR_V1_0 : SplusObject
    {
        /// <summary>
        /// The lock is static, so every instance of this module in the program shares it. It
        /// serialises the += on onEventCheck across those instances.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        /// <summary>
        /// Signal indexes. The input and the digital outputs each count from 0. Analog and string
        /// outputs share one range, with analog outputs at 0 to 2 and string outputs at 3 to 7, so
        /// a new output needs an index that neither kind already uses.
        /// </summary>
        const uint DCGW_FB__AnalogSerialInput__ = 0;
        const uint CONTACT_FB__DigitalOutput__ = 0;
        const uint ERROR_FB__DigitalOutput__ = 1;
        const uint ILLUMINATION_OVERRANGE_FB__DigitalOutput__ = 2;
        const uint VIBRATION_FB__DigitalOutput__ = 3;
        const uint ERRORCODE_FB__AnalogSerialOutput__ = 0;
        const uint SUPPLYVOLTAGE_FB__AnalogSerialOutput__ = 1;
        const uint ILLUMINATION_FB__AnalogSerialOutput__ = 2;
        const uint ERRORCODE_FB__DOLLAR____AnalogSerialOutput__ = 3;
        const uint SUPPLYVOLTAGE_FB__DOLLAR____AnalogSerialOutput__ = 4;
        const uint ILLUMINATION_FB__DOLLAR____AnalogSerialOutput__ = 5;
        const uint FRIENDLYID__DOLLAR____AnalogSerialOutput__ = 6;
        const uint DEBUG__DOLLAR____AnalogSerialOutput__ = 7;
        
        /// <summary>
        /// Holds up to 1024 characters, the capacity set in LogosSplusInitialize. The change
        /// handler consumes complete lines from it with Remove.
        /// </summary>
        StringInput DCGW_FB;
        DigitalOutput CONTACT_FB;
        DigitalOutput ERROR_FB;
        DigitalOutput ILLUMINATION_OVERRANGE_FB;
        DigitalOutput VIBRATION_FB;
        AnalogOutput ERRORCODE_FB;
        AnalogOutput SUPPLYVOLTAGE_FB;
        AnalogOutput ILLUMINATION_FB;
        StringOutput ERRORCODE_FB__DOLLAR__;
        StringOutput SUPPLYVOLTAGE_FB__DOLLAR__;
        StringOutput ILLUMINATION_FB__DOLLAR__;
        StringOutput FRIENDLYID__DOLLAR__;
        StringOutput DEBUG__DOLLAR__;
        
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) { }			
            
        }
        
        SplusNVRAM _SplusNVRAM = null;
        
        DCGwEoIPProcessor.DCGWEncHandler DCGWEN;
        
        /// <summary>
        /// Gate for parsing. It is 0 at start, becomes 1 on a "licenced" event and goes back to 0
        /// on a "demo" event. The change handler ignores the input while it is 0.
        /// </summary>
        ushort SERIALACCEPTED = 0;
        ushort IVALUE = 0;
        /// <summary>
        /// VALUE_TRUNCANDROUND sets this to 1 when the text it parses contains '-', and to 0
        /// otherwise.
        /// </summary>
        ushort INEGATIVE = 0;
        /// <summary>
        /// Flags and texts that STRINGEXTRACTORDELIMITER fills for the field it parsed last: the
        /// key after '/' and the meaning inside parentheses. Each call clears them first, so they
        /// only ever describe the most recent extraction.
        /// </summary>
        ushort VALUEKEYAVAILABLE = 0;
        ushort MEANINGAVAILABLE = 0;
        CrestronString VALUEKEYEXTRACT;
        CrestronString MEANINGEXTRACT;
        
        
        /// <summary>
        /// Returns LENGTH characters starting right after the first SEARCHSTR in SOURCESTR, kept to
        /// at most 30 characters. Example: SEARCHSTR "id=", SOURCESTR "id=ABCD" and LENGTH 2 give
        /// Find 1 and start 1+3 = 4, so the result is "AB".
        /// </summary>
        private CrestronString STRINGEXTRACTOR (  SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , ushort LENGTH ) 
            { 
            CrestronString TEMPRESULT;
            ushort STARTPOSITION = 0;
            TEMPRESULT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 30, this ) ;
            
            
            __context__.SourceCodeLine = 100;
            STARTPOSITION = (ushort) (Functions.Find( SEARCHSTR , SOURCESTR )) ; 
            __context__.SourceCodeLine = 101;
            TEMPRESULT  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( (STARTPOSITION + Functions.Length( SEARCHSTR )) ) ,  (int) ( LENGTH ) )  ) ; 
            
            __context__.SourceCodeLine = 103;
            return ( TEMPRESULT ) ; 
            
            }
            
        /// <summary>
        /// Returns everything before the first DELIMITER. Example: "12/ab" with "/" gives Find 3
        /// and a length of 2, so the result is "12". STRINGEXTRACTORDELIMITER uses this to cut the
        /// main value off before '/' or '('.
        /// </summary>
        private CrestronString STRINGEXTRACTORTODELIMITER (  SplusExecutionContext __context__, CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString TEMPRESULT;
            ushort ENDPOSITION = 0;
            TEMPRESULT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 30, this ) ;
            
            
            __context__.SourceCodeLine = 111;
            ENDPOSITION = (ushort) ( (Functions.Find( DELIMITER , SOURCESTR ) - 1) ) ; 
            __context__.SourceCodeLine = 112;
            TEMPRESULT  .UpdateValue ( Functions.Mid ( SOURCESTR ,  1 ,  (int) ( ENDPOSITION ) )  ) ; 
            
            __context__.SourceCodeLine = 114;
            return ( TEMPRESULT ) ; 
            
            }
            
        /// <summary>
        /// Returns the text between the end of the first SEARCHSTR and the next DELIMITER found
        /// from that point on. Example: "contact=closed;x" with "contact=" and ";" gives start 1+8
        /// = 9 and ';' at 15, so the length is 15-9 = 6 and the result is "closed". Because the
        /// delimiter search starts at STARTPOSITION, a delimiter earlier in the line cannot end the
        /// field.
        /// </summary>
        private CrestronString STRINGEXTRACTORDELIMITER_1 (  SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString TEMPRESULT;
            ushort STARTPOSITION = 0;
            ushort ENDPOSITION = 0;
            ushort ENDSTARTDIFFERENCE = 0;
            TEMPRESULT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 30, this ) ;
            
            
            __context__.SourceCodeLine = 121;
            STARTPOSITION = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 122;
            ENDPOSITION = (ushort) ( 0 ) ; 
            
            __context__.SourceCodeLine = 124;
            STARTPOSITION = (ushort) ( (Functions.Find( SEARCHSTR , SOURCESTR ) + Functions.Length( SEARCHSTR )) ) ; 
            __context__.SourceCodeLine = 125;
            ENDPOSITION = (ushort) ( Functions.Find( DELIMITER , SOURCESTR , (int)( STARTPOSITION ) ) ) ; 
            __context__.SourceCodeLine = 126;
            ENDSTARTDIFFERENCE = (ushort) ( (ENDPOSITION - STARTPOSITION) ) ; 
            __context__.SourceCodeLine = 127;
            TEMPRESULT  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( STARTPOSITION ) ,  (int) ( ENDSTARTDIFFERENCE ) )  ) ; 
            
            __context__.SourceCodeLine = 129;
            return ( TEMPRESULT ) ; 
            
            }
            
        /// <summary>
        /// Cuts out the field after SEARCHSTR and splits it by the optional forms value/key,
        /// value(meaning) and value/key(meaning). It returns the part before '/' or '(', puts the
        /// key in VALUEKEYEXTRACT and the meaning in MEANINGEXTRACT, and sets their flags to match.
        /// Example: for the field "12/ab(cd)", '/' is at 3 and '(' at 6, so the third branch runs
        /// and gives "12", key "ab" and meaning "cd".
        /// </summary>
        private CrestronString STRINGEXTRACTORDELIMITER (  SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString TEMPRESULT;
            CrestronString SOURCETEMP;
            TEMPRESULT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 30, this ) ;
            SOURCETEMP  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 60, this ) ;
            
            
            
            __context__.SourceCodeLine = 135;
            // The shared results are cleared first so that a field without a key or meaning leaves
            // them empty instead of holding an earlier field's parts.
            VALUEKEYEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 136;
            MEANINGEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 137;
            VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 138;
            MEANINGAVAILABLE = (ushort) ( 0 ) ; 
            
            __context__.SourceCodeLine = 140;
            // SOURCETEMP holds just this field's text, so the later searches for '/' and '('
            // cannot match characters from other fields on the same line.
            SOURCETEMP  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , SEARCHSTR, SOURCESTR, DELIMITER)  ) ; 
            
            __context__.SourceCodeLine = 142;
            // The outer test lets in any field that contains '/' or '('. The three inner tests
            // then pick exactly one case: only '/', only '(', or both.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue( Functions.BoolToInt( Functions.Find( "/" , SOURCETEMP ) > 0 )) || Functions.TestForTrue( Functions.BoolToInt( Functions.Find( "(" , SOURCETEMP ) > 0 ))))  ) ) 
                { 
                __context__.SourceCodeLine = 144;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue( Functions.BoolToInt( Functions.Find( "/" , SOURCETEMP ) > 0 )) && Functions.TestForTrue( Functions.BoolToInt( Functions.Find( "(" , SOURCETEMP ) == 0 ))))  ) ) 
                    { 
                    __context__.SourceCodeLine = 146;
                    VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 147;
                    MEANINGAVAILABLE = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 148;
                    TEMPRESULT  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , SOURCETEMP, "/")  ) ; 
                    __context__.SourceCodeLine = 149;
                    // With no '(' present, the key is taken from after '/' up to DELIMITER,
                    // searched within the field text already cut out.
                    VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", SOURCETEMP, DELIMITER)  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 151;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue( Functions.BoolToInt( Functions.Find( "/" , SOURCETEMP ) == 0 )) && Functions.TestForTrue( Functions.BoolToInt( Functions.Find( "(" , SOURCETEMP ) > 0 ))))  ) ) 
                        { 
                        __context__.SourceCodeLine = 153;
                        VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 154;
                        MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 155;
                        TEMPRESULT  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , SOURCETEMP, "(")  ) ; 
                        __context__.SourceCodeLine = 156;
                        // The meaning is the text between '(' and the following ')'.
                        MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", SOURCETEMP, ")")  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 158;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue( Functions.BoolToInt( Functions.Find( "/" , SOURCETEMP ) > 0 )) && Functions.TestForTrue( Functions.BoolToInt( Functions.Find( "(" , SOURCETEMP ) > 0 ))))  ) ) 
                            { 
                            __context__.SourceCodeLine = 160;
                            VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 161;
                            MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 162;
                            TEMPRESULT  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , SOURCETEMP, "/")  ) ; 
                            __context__.SourceCodeLine = 163;
                            // With both characters present, the key stops at '(' so the part in
                            // parentheses stays out of it.
                            VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", SOURCETEMP, "(")  ) ; 
                            __context__.SourceCodeLine = 164;
                            MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", SOURCETEMP, ")")  ) ; 
                            }
                        
                        }
                    
                    }
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 169;
                // A plain value is returned whole, and the shared key and meaning stay cleared.
                TEMPRESULT  .UpdateValue ( SOURCETEMP  ) ; 
                }
            
            __context__.SourceCodeLine = 172;
            return ( TEMPRESULT ) ; 
            
            }
            
        /// <summary>
        /// Converts decimal text to an unsigned whole number. DECIMAL 0 keeps only the integer
        /// part, and DECIMAL 1 returns tenths, rounding the fraction from its last digit leftwards.
        /// Any other DECIMAL leaves the result at 0. Example with DECIMAL 1: "3.27" gives integer 3
        /// and fraction "27"; the 7 rounds the 2 up to 3, so the result is 3*10+3 = 33.
        /// </summary>
        private ushort VALUE_TRUNCANDROUND (  SplusExecutionContext __context__, CrestronString TEMPERATUR_FLOAT , ushort DECIMAL ) 
            { 
            CrestronString TEMPERATURCOMPACT;
            CrestronString TEMPERATURDUMMY;
            short TEMPERATURINT = 0;
            short TEMPERATURDECIMAL = 0;
            short ROUNDCOUNT = 0;
            short TEMPERATURINTEGER = 0;
            TEMPERATURCOMPACT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 10, this ) ;
            TEMPERATURDUMMY  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 20, this ) ;
            
            
            __context__.SourceCodeLine = 181;
            // Records in INEGATIVE whether the text contains '-'.
            if ( Functions.TestForTrue  ( ( Functions.Find( "-" , TEMPERATUR_FLOAT ))  ) ) 
                { 
                __context__.SourceCodeLine = 182;
                INEGATIVE = (ushort) ( 1 ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 183;
                INEGATIVE = (ushort) ( 0 ) ; 
                }
            
            __context__.SourceCodeLine = 185;
            if ( Functions.TestForTrue  ( ( Functions.Find( "." , TEMPERATUR_FLOAT ))  ) ) 
                { 
                __context__.SourceCodeLine = 188;
                // The integer part is everything to the left of the first '.'.
                TEMPERATURCOMPACT  .UpdateValue ( Functions.Left ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Find( "." , TEMPERATUR_FLOAT ) - 1) ) )  ) ; 
                __context__.SourceCodeLine = 189;
                TEMPERATURINT = (short) ( Functions.Atoi( TEMPERATURCOMPACT ) ) ; 
                __context__.SourceCodeLine = 190;
                TEMPERATURDECIMAL = (short) ( 0 ) ; 
                
                __context__.SourceCodeLine = 192;
                // The fraction digits are the text after the '.'. ROUNDCOUNT is one less than
                // their count, so the loop stops when a single digit is left.
                TEMPERATURDUMMY  .UpdateValue ( Functions.Right ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Length( TEMPERATUR_FLOAT ) - Functions.Find( "." , TEMPERATUR_FLOAT )) ) )  ) ; 
                __context__.SourceCodeLine = 193;
                ROUNDCOUNT = (short) ( (Functions.Length( TEMPERATURDUMMY ) - 1) ) ; 
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt (ROUNDCOUNT > 0))  ) ) 
                    { 
                    ROUNDCOUNT = (short) ( (ROUNDCOUNT - 1) ) ; 
                    __context__.SourceCodeLine = 195;
                    // Each pass takes the last digit and drops it. If that digit is 5 or more, one
                    // is added to the digits that remain. Example: "345" becomes 35, then 4, so
                    // "12.345" yields 124 in tenths.
                    TEMPERATURDECIMAL = (short) ( Functions.Atoi( Functions.Right( TEMPERATURDUMMY , 1 ) ) ) ; 
                    __context__.SourceCodeLine = 196;
                    Functions.ResizeString ( ref TEMPERATURDUMMY , (int)( (Functions.Length( TEMPERATURDUMMY ) - 1) ), null ) ; 
                    __context__.SourceCodeLine = 197;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (TEMPERATURDECIMAL > 4))  ) ) 
                        {
                        __context__.SourceCodeLine = 198;
                        // A carry can add a digit. For example, "95" becomes 10, and case 1 adds
                        // those ten tenths to the integer part.
                        TEMPERATURDECIMAL = (short) ( (Functions.Atoi( TEMPERATURDUMMY ) + 1) ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 199;
                        TEMPERATURDECIMAL = (short) ( Functions.Atoi( TEMPERATURDUMMY ) ) ; 
                        }
                    
                    __context__.SourceCodeLine = 200;
                    TEMPERATURDUMMY  .UpdateValue ( Functions.ItoA (  (int) ( TEMPERATURDECIMAL ) )  ) ; 
                    __context__.SourceCodeLine = 193;
                    }
                
                __context__.SourceCodeLine = 202;
                // When the fraction has a single digit the loop does not run and that digit is
                // used as is, so "12.3" gives 3.
                TEMPERATURDECIMAL = (short) ( Functions.Atoi( TEMPERATURDUMMY ) ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 206;
                // With no '.', the whole text is parsed as the integer part and the tenth stays 0,
                // so "12" with DECIMAL 1 gives 120.
                TEMPERATURINT = (short) ( Functions.Atoi( TEMPERATUR_FLOAT ) ) ; 
                }
            
            __context__.SourceCodeLine = 209;
            switch ((int)DECIMAL)
            
                { 
                case (int)0 :
                
                    { 
                    __context__.SourceCodeLine = 213;
                    TEMPERATURINTEGER = (short) ( TEMPERATURINT ) ; 
                    break ;
                    } 
                    
                case (int)1 :
                
                    { 
                    __context__.SourceCodeLine = 217;
                    TEMPERATURINTEGER = (short) ( ((TEMPERATURINT * 10) + TEMPERATURDECIMAL) ) ; 
                    break ;
                    } 
                    
                } 
            __context__.SourceCodeLine = 221;
            // The short result is cast to ushort for the analog outputs.
            return (ushort)( TEMPERATURINTEGER) ; 
            
            }
            
        /// <summary>
        /// Runs on every change of DCGW_FB. While SERIALACCEPTED is set, it takes complete lines
        /// ending in a carriage return off the input one at a time and updates outputs from the
        /// fields each line holds. Every field found in a line is handled, and fields missing from
        /// a line leave their outputs unchanged.
        /// </summary>
        object DCGW_FB_OnChange_0 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                CrestronString SOURCESTRING;
                // Holds one line of up to 1024 characters, the same capacity as the input.
                SOURCESTRING  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1024, this ) ;
                
                
                __context__.SourceCodeLine = 234;
                if ( Functions.TestForTrue  ( ( SERIALACCEPTED)  ) ) 
                    { 
                    __context__.SourceCodeLine = 236;
                    while ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Find( "\r" , DCGW_FB ) > 0))  ) ) 
                        { 
                        __context__.SourceCodeLine = 238;
                        // Remove returns the text up to and including the first carriage return
                        // and deletes it from the input, so the loop ends once no full line
                        // remains.
                        SOURCESTRING  .UpdateValue ( Functions.Remove ( "\r" , DCGW_FB )  ) ; 
                        __context__.SourceCodeLine = 241;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "contact=" , SOURCESTRING ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 243;
                            // "closed" sets the contact output and "open" clears it. Any other
                            // value leaves the output as it was.
                            if ( Functions.TestForTrue  ( ( Functions.Find( "closed" , STRINGEXTRACTORDELIMITER (  __context__ , "contact=", SOURCESTRING, ";")))  ) ) 
                                {
                                __context__.SourceCodeLine = 243;
                                CONTACT_FB.Value = (ushort) ( 1 ) ; 
                                }
                            
                            __context__.SourceCodeLine = 244;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "open" , STRINGEXTRACTORDELIMITER (  __context__ , "contact=", SOURCESTRING, ";")))  ) ) 
                                {
                                __context__.SourceCodeLine = 244;
                                CONTACT_FB.Value = (ushort) ( 0 ) ; 
                                }
                            
                            } 
                        
                        __context__.SourceCodeLine = 247;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "errorCode=" , SOURCESTRING ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 249;
                            // Only "noError" clears ERROR_FB. A numeric code from 251 to 255 sets
                            // it, and any other code leaves it as it was.
                            if ( Functions.TestForTrue  ( ( Functions.Find( "noError" , STRINGEXTRACTORDELIMITER (  __context__ , "errorCode=", SOURCESTRING, ";")))  ) ) 
                                {
                                __context__.SourceCodeLine = 249;
                                ERROR_FB.Value = (ushort) ( 0 ) ; 
                                }
                            
                            __context__.SourceCodeLine = 250;
                            ERRORCODE_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "errorCode=", SOURCESTRING, ";")  ) ; 
                            __context__.SourceCodeLine = 251;
                            // This is the numeric form of the same error text, integer part only.
                            ERRORCODE_FB  .Value = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "errorCode=", SOURCESTRING, ";"), (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 252;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue( Functions.BoolToInt( ERRORCODE_FB  .Value > 250 )) && Functions.TestForTrue( Functions.BoolToInt( ERRORCODE_FB  .Value < 256 ))))  ) ) 
                                {
                                __context__.SourceCodeLine = 252;
                                ERROR_FB.Value = (ushort) ( 1 ) ; 
                                }
                            
                            } 
                        
                        __context__.SourceCodeLine = 255;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "illumination=" , SOURCESTRING ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 257;
                            // "overRange" sets the flag. It is cleared only when a later numeric
                            // value is at most 1000.
                            if ( Functions.TestForTrue  ( ( Functions.Find( "overRange" , STRINGEXTRACTORDELIMITER (  __context__ , "illumination=", SOURCESTRING, ";")))  ) ) 
                                {
                                __context__.SourceCodeLine = 257;
                                ILLUMINATION_OVERRANGE_FB.Value = (ushort) ( 1 ) ; 
                                }
                            
                            __context__.SourceCodeLine = 258;
                            ILLUMINATION_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "illumination=", SOURCESTRING, ";")  ) ; 
                            __context__.SourceCodeLine = 259;
                            // This is the integer part of the illumination text.
                            ILLUMINATION_FB  .Value = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "illumination=", SOURCESTRING, ";"), (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 260;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt (ILLUMINATION_FB  .Value < 1001) ) && Functions.TestForTrue ( Functions.Not( Functions.Find( "overRange" , STRINGEXTRACTORDELIMITER (  __context__ , "illumination=", SOURCESTRING, ";")) ) ) ))  ) ) 
                                {
                                __context__.SourceCodeLine = 260;
                                ILLUMINATION_OVERRANGE_FB.Value = (ushort) ( 0 ) ; 
                                }
                            
                            } 
                        
                        __context__.SourceCodeLine = 263;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "vibration=" , SOURCESTRING ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 265;
                            // "true" sets the vibration output and "false" clears it. Any other
                            // value leaves it unchanged.
                            if ( Functions.TestForTrue  ( ( Functions.Find( "true" , STRINGEXTRACTORDELIMITER (  __context__ , "vibration=", SOURCESTRING, ";")))  ) ) 
                                {
                                __context__.SourceCodeLine = 265;
                                VIBRATION_FB.Value = (ushort) ( 1 ) ; 
                                }
                            
                            __context__.SourceCodeLine = 266;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "false" , STRINGEXTRACTORDELIMITER (  __context__ , "vibration=", SOURCESTRING, ";")))  ) ) 
                                {
                                __context__.SourceCodeLine = 266;
                                VIBRATION_FB.Value = (ushort) ( 0 ) ; 
                                }
                            
                            } 
                        
                        __context__.SourceCodeLine = 270;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "supplyVoltage=" , SOURCESTRING ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 272;
                            SUPPLYVOLTAGE_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "supplyVoltage=", SOURCESTRING, ";")  ) ; 
                            __context__.SourceCodeLine = 273;
                            // The supply voltage is reported in tenths, so "3.27" gives 33 on the
                            // analog output, while the string output keeps the raw text.
                            SUPPLYVOLTAGE_FB  .Value = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "supplyVoltage=", SOURCESTRING, ";"), (ushort)( 1 ) ) ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 276;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "friendlyId=" , SOURCESTRING ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 278;
                            // The friendly ID goes only to a string output, with any '/' or '('
                            // part removed by the extractor.
                            FRIENDLYID__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "friendlyId=", SOURCESTRING, ";")  ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 236;
                        } 
                    
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Called for each push event from DCGwEoIPProcessor. An ID containing "licenced" turns parsing
    /// on and reports "enabled" on the debug output; failing that, an ID containing "demo" turns it
    /// off; any other ID changes nothing. "licenced" is tested first, so an ID containing both
    /// words turns parsing on.
    /// </summary>
    public void _ONEVENTCHECK ( object __sender__ )
        {
        DCGwEoIPProcessor.DCGwEoIPEventArgs e = (DCGwEoIPProcessor.DCGwEoIPEventArgs)__sender__;
        CrestronString EVENTMESSAGE;
        // The event ID is copied into a string of at most 100 characters before it is searched.
        EVENTMESSAGE  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 100, this ) ;
		try
		{
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            
            __context__.SourceCodeLine = 288;
            EVENTMESSAGE  .UpdateValue ( e . EventID  ) ; 
            
            __context__.SourceCodeLine = 290;
            if ( Functions.TestForTrue  ( ( Functions.Find( "licenced" , EVENTMESSAGE ))  ) ) 
                { 
                __context__.SourceCodeLine = 292;
                SERIALACCEPTED = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 293;
                DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 295;
                if ( Functions.TestForTrue  ( ( Functions.Find( "demo" , EVENTMESSAGE ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 297;
                    SERIALACCEPTED = (ushort) ( 0 ) ; 
                    } 
                
                }
            
            
            
		}
		    finally { ObjectFinallyHandler ( ) ; }
        }
    
    /// <summary>
    /// Starts with parsing off, waits for initialization to finish, then subscribes _ONEVENTCHECK
    /// inside the shared lock. Lines that arrive before the first qualifying event are ignored by
    /// the change handler.
    /// </summary>
    public override object FunctionMain (  object __obj__ ) 
        { 
        try
        {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            
            __context__.SourceCodeLine = 309;
            SERIALACCEPTED = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 310;
            WaitForInitializationComplete ( ) ; 
            __context__.SourceCodeLine = 311;
			try 
				{ 
				g_criticalSection.Enter ( ) ;
                DCGwEoIPProcessor . PushEvents . onEventCheck  += (DCGwEoIPProcessor.DCGwEoIPEventHandler)_ONEVENTCHECK; 
                } 
            finally 
                { 
				g_criticalSection.Leave ( ) ;
                } 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        return __obj__;
        }
        

    /// <summary>
    /// Creates the shared extractor strings and every signal, registers each one under its index,
    /// and connects changes on DCGW_FB to DCGW_FB_OnChange_0. The handler uses the shared strings
    /// through STRINGEXTRACTORDELIMITER, so they are created before the handler is connected.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        _SplusNVRAM = new SplusNVRAM( this );
        
        // The key holds at most 30 characters and the meaning at most 50.
        VALUEKEYEXTRACT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 30, this );
        MEANINGEXTRACT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 50, this );
        
        CONTACT_FB = new Crestron.Logos.SplusObjects.DigitalOutput( CONTACT_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( CONTACT_FB__DigitalOutput__, CONTACT_FB );
        
        ERROR_FB = new Crestron.Logos.SplusObjects.DigitalOutput( ERROR_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( ERROR_FB__DigitalOutput__, ERROR_FB );
        
        ILLUMINATION_OVERRANGE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( ILLUMINATION_OVERRANGE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( ILLUMINATION_OVERRANGE_FB__DigitalOutput__, ILLUMINATION_OVERRANGE_FB );
        
        VIBRATION_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VIBRATION_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( VIBRATION_FB__DigitalOutput__, VIBRATION_FB );
        
        ERRORCODE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( ERRORCODE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( ERRORCODE_FB__AnalogSerialOutput__, ERRORCODE_FB );
        
        SUPPLYVOLTAGE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( SUPPLYVOLTAGE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( SUPPLYVOLTAGE_FB__AnalogSerialOutput__, SUPPLYVOLTAGE_FB );
        
        ILLUMINATION_FB = new Crestron.Logos.SplusObjects.AnalogOutput( ILLUMINATION_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( ILLUMINATION_FB__AnalogSerialOutput__, ILLUMINATION_FB );
        
        // Input capacity is 1024 characters, which is enough for several lines to wait for the
        // handler.
        DCGW_FB = new Crestron.Logos.SplusObjects.StringInput( DCGW_FB__AnalogSerialInput__, 1024, this );
        m_StringInputList.Add( DCGW_FB__AnalogSerialInput__, DCGW_FB );
        
        ERRORCODE_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( ERRORCODE_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( ERRORCODE_FB__DOLLAR____AnalogSerialOutput__, ERRORCODE_FB__DOLLAR__ );
        
        SUPPLYVOLTAGE_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( SUPPLYVOLTAGE_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( SUPPLYVOLTAGE_FB__DOLLAR____AnalogSerialOutput__, SUPPLYVOLTAGE_FB__DOLLAR__ );
        
        ILLUMINATION_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( ILLUMINATION_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( ILLUMINATION_FB__DOLLAR____AnalogSerialOutput__, ILLUMINATION_FB__DOLLAR__ );
        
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
        DCGWEN = new DCGwEoIPProcessor.DCGWEncHandler();
        
        
    }
    
    public UserModuleClass_DCGW_EO_IP_A5_14_XX_MULTI_FUNC_SENSOR_V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    
    /// <summary>
    /// Wraps CEvent so that its bool results come back as 1 or 0.
    /// </summary>
    public class __CEvent__ : Crestron.SimplSharp.CEvent
    {
        public __CEvent__() : base() {}
        public void Close() { base.Close(); }
        public int Reset() { return base.Reset() ? 1 : 0; }
        public int Set() { return base.Set() ? 1 : 0; }
        public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
    }
        /// <summary>
        /// Returns 1 when obj is null and 0 otherwise.
        /// </summary>
        public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }
        
    /// <summary>
    /// Wraps CMutex so that the result of waiting comes back as 1 or 0.
    /// </summary>
    public class __CMutex__ : Crestron.SimplSharp.CMutex
    {
        public __CMutex__() : base() {}
        public void Close() { base.Close(); }
        public void ReleaseMutex() { base.ReleaseMutex(); }
        public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
    }
}
}
