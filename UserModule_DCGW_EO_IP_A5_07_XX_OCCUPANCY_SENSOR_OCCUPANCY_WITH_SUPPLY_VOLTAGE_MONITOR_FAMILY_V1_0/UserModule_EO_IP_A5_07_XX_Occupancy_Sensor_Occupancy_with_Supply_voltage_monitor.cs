/*
 * Turns text lines arriving on the DCGW_FB string input into sensor feedback: supply voltage, PIR
 * status, error code, illumination and a friendly ID. Each line ending in a carriage return is
 * searched for "key=value;" fields. A field's text may be split into a value, a value key after
 * "/" and a meaning in parentheses. Numeric values become scaled integers for the analog and
 * digital outputs. Input is ignored until _ONEVENTCHECK receives an event ID containing
 * "licenced". FunctionMain subscribes that handler to the processor's static event after
 * initialization completes, and an event ID containing "demo" turns input handling off again.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_DCGW_EO_IP_A5_07_XX_OCCUPANCY_SENSOR_OCCUPANCY_WITH_SUPPLY_VOLTAGE_MONITOR_FAMILY_V1_0
{
    /// <summary>
    /// An S+ module hosted by the Logos runtime. LogosSplusInitialize creates and registers the
    /// signals, DCGW_FB_OnChange_0 does the parsing, and _ONEVENTCHECK sets the SERIALACCEPTED gate
    /// that the parser checks.
    /// </summary>
    public class UserModuleClass_DCGW_EO_IP_A5_07_XX_OCCUPANCY_SENSOR_OCCUPANCY_WITH_SUPPLY_VOLTAGE_MONITOR_FAMILY_V1_0 : SplusObject
    {
        /// <summary>
        /// Each signal list (string inputs, digital outputs, analog outputs, string outputs) is
        /// indexed on its own, so equal numbers here name different signals. The string outputs are
        /// numbered 3 to 9, after the analog outputs at 0 to 2, because both use the
        /// AnalogSerialOutput numbering.
        /// </summary>
        private const uint DCGW_FB__AnalogSerialInput__ = 0;
        private const uint PIRSTATUS_FB__DigitalOutput__ = 0;
        private const uint SUPPLYVOLTAGE_FB__AnalogSerialOutput__ = 0;
        private const uint ERRORCODE_FB__AnalogSerialOutput__ = 1;
        private const uint ILLUMINATION_FB__AnalogSerialOutput__ = 2;
        private const uint SUPPLYVOLTAGE_FB__DOLLAR____AnalogSerialOutput__ = 3;
        private const uint ERRORCODEVALUEKEY_FB__DOLLAR____AnalogSerialOutput__ = 4;
        private const uint PIRSTATUSVALUEKEY_FB__DOLLAR____AnalogSerialOutput__ = 5;
        private const uint ILLUMINATION_FB__DOLLAR____AnalogSerialOutput__ = 6;
        private const uint ILLUMINATIONVALUEKEY_FB__DOLLAR____AnalogSerialOutput__ = 7;
        private const uint FRIENDLYID__DOLLAR____AnalogSerialOutput__ = 8;
        private const uint DEBUG__DOLLAR____AnalogSerialOutput__ = 9;
        private Crestron.Logos.SplusObjects.StringInput DCGW_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput PIRSTATUS_FB;
        private Crestron.Logos.SplusObjects.AnalogOutput SUPPLYVOLTAGE_FB;
        private Crestron.Logos.SplusObjects.AnalogOutput ERRORCODE_FB;
        private Crestron.Logos.SplusObjects.AnalogOutput ILLUMINATION_FB;
        private Crestron.Logos.SplusObjects.StringOutput SUPPLYVOLTAGE_FB__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput ERRORCODEVALUEKEY_FB__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput PIRSTATUSVALUEKEY_FB__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput ILLUMINATION_FB__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput ILLUMINATIONVALUEKEY_FB__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput FRIENDLYID__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput DEBUG__DOLLAR__;
        private DCGwEoIPProcessor.DCGWEncHandler DCGWEN;
        /// <summary>
        /// Gate for the serial handler. FunctionMain sets it to 0, a "licenced" event sets it to 1
        /// and a "demo" event sets it back to 0; while it is 0, all incoming text is skipped.
        /// </summary>
        private ushort SERIALACCEPTED = 0;
        private ushort IVALUE = 0;
        /// <summary>
        /// Set by VALUE_TRUNCANDROUND to 1 when the parsed text contains "-" and to 0 otherwise.
        /// </summary>
        private ushort INEGATIVE = 0;
        /// <summary>
        /// VALUEKEYAVAILABLE, MEANINGAVAILABLE, VALUEKEYEXTRACT and MEANINGEXTRACT are side results
        /// of STRINGEXTRACTORDELIMITER and are reset at the start of every call. Callers must read
        /// them right after the call they describe, before parsing another field.
        /// </summary>
        private ushort VALUEKEYAVAILABLE = 0;
        private ushort MEANINGAVAILABLE = 0;
        private CrestronString VALUEKEYEXTRACT;
        private CrestronString MEANINGEXTRACT;
        /// <summary>
        /// The NVRAM structure has no members, so nothing is kept in non-volatile memory.
        /// </summary>
        private SplusNVRAM _SplusNVRAM;
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {

            public SplusNVRAM(SplusObject __caller__) : base(__caller__) {}


        };
        /// <summary>
        /// Returns the LENGTH characters that follow the first SEARCHSTR in SOURCESTR. For example,
        /// SEARCHSTR "a=" in "xa=123;" is found at 2, so Mid starts at 2+2=4 and LENGTH 3 gives
        /// "123". If SEARCHSTR is absent, Find returns 0, so extraction starts at position
        /// Length(SEARCHSTR).
        /// </summary>
        private CrestronString STRINGEXTRACTOR(SplusExecutionContext __context__, CrestronString SEARCHSTR, CrestronString SOURCESTR, ushort LENGTH)
        {
            CrestronString STRING;
            STRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, (int)30, this );

            ushort SEARCHPOS = 0;


            __context__.SourceCodeLine = 129;
            SEARCHPOS = (ushort)(Functions.Find(SEARCHSTR, SOURCESTR));
            __context__.SourceCodeLine = 130;
            STRING .UpdateValue(Functions.Mid(SOURCESTR, (int)(SEARCHPOS + Functions.Length(SEARCHSTR)), LENGTH));

            __context__.SourceCodeLine = 132;
            return STRING;


            }

        /// <summary>
        /// Returns the text before the first DELIMITER; for "12/abc" with "/", Find gives 3 and
        /// Mid(1, 2) yields "12". In this module, every call is made in a branch that has already
        /// checked that the delimiter is present.
        /// </summary>
        private CrestronString STRINGEXTRACTORTODELIMITER(SplusExecutionContext __context__, CrestronString SOURCESTR, CrestronString DELIMITER)
            {
            CrestronString STRING;
            STRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, (int)30, this );

            ushort DELIMITERPOS = 0;


            __context__.SourceCodeLine = 140;
            // Find is 1-based and returns 0 when the delimiter is missing, in which case
            // subtracting 1 and casting to ushort gives 65535.
            DELIMITERPOS = (ushort)((Functions.Find(DELIMITER, SOURCESTR) - 1));
            __context__.SourceCodeLine = 141;
            STRING .UpdateValue(Functions.Mid(SOURCESTR, (int)(1), (int)(DELIMITERPOS)));


            __context__.SourceCodeLine = 143;
            return STRING;


            }

        /// <summary>
        /// Returns the text between the end of the first SEARCHSTR and the next DELIMITER after it.
        /// For example, with "supplyVoltage=", "supplyVoltage=3.2;" and ";", the key is found at 1,
        /// the start is 1+14=15, ";" is at 18, and the length of 3 yields "3.2".
        /// </summary>
        CrestronString STRINGEXTRACTORDELIMITER_1(SplusExecutionContext __context__, CrestronString SEARCHSTR, CrestronString SOURCESTR, CrestronString DELIMITER)
            {
            CrestronString STRING;
            STRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, (int)30, this );

            ushort SEARCHPOS = 0;
            ushort DELIMITERPOS = 0;
            ushort STRINGLENGTH = 0;


            __context__.SourceCodeLine = 150;
            SEARCHPOS = (ushort)(0);
            __context__.SourceCodeLine = 151;
            DELIMITERPOS = (ushort)(0);
            __context__.SourceCodeLine = 153;
            // Points at the first character after the key. If the key were absent, Find would
            // return 0 and this would fall back to Length(SEARCHSTR); callers check for the key
            // first.
            SEARCHPOS = (ushort)((Functions.Find(SEARCHSTR, SOURCESTR) + Functions.Length(SEARCHSTR)));
            __context__.SourceCodeLine = 154;
            // Searching from SEARCHPOS skips delimiters that belong to earlier fields. In
            // "a=1;b=2;" with key "b=", the search starts at 7 and finds ";" at 8, not at 4.
            DELIMITERPOS = (ushort)(Functions.Find(DELIMITER, SOURCESTR, (int)(SEARCHPOS)));
            __context__.SourceCodeLine = 155;
            // When no delimiter follows, DELIMITERPOS is 0, so the difference is negative and the
            // ushort cast wraps it to 65536 minus SEARCHPOS.
            STRINGLENGTH = (ushort)((DELIMITERPOS - SEARCHPOS));
            __context__.SourceCodeLine = 156;
            STRING .UpdateValue(Functions.Mid(SOURCESTR, (int)(SEARCHPOS), (int)(STRINGLENGTH)));


            __context__.SourceCodeLine = 158;
            return STRING;


            }

        /// <summary>
        /// Extracts one field's text and splits it on "/" and "(". The part before the first marker
        /// is returned, the text after "/" goes to VALUEKEYEXTRACT, and the text inside the
        /// parentheses goes to MEANINGEXTRACT, with the two flags recording which of these were
        /// found. For example, "5/abc(xyz)" returns "5" with key "abc" and meaning "xyz".
        /// </summary>
        CrestronString STRINGEXTRACTORDELIMITER(SplusExecutionContext __context__, CrestronString SEARCHSTR, CrestronString SOURCESTR, CrestronString DELIMITER)
            {
            CrestronString STRING;
            STRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, (int)30, this );

            CrestronString tempstr;
            tempstr  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, (int)60, this );


            __context__.SourceCodeLine = 164;
            // Clearing the shared results first stops a key or meaning from a previous field being
            // reported for this one.
            VALUEKEYEXTRACT  .UpdateValue ( ""  ) ;
            __context__.SourceCodeLine = 165;
            MEANINGEXTRACT  .UpdateValue ( ""  ) ;
            __context__.SourceCodeLine = 166;
            VALUEKEYAVAILABLE = (ushort)(0);
            __context__.SourceCodeLine = 167;
            MEANINGAVAILABLE = (ushort)(0);

            __context__.SourceCodeLine = 169;
            // tempstr holds the raw field text between the key and DELIMITER, up to 60 characters,
            // which is twice the size of the returned string.
            tempstr  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 ( __context__ , SEARCHSTR , SOURCESTR , DELIMITER )  ) ;

            __context__.SourceCodeLine = 171;
            // Only text containing "/" or "(" is split. The three inner branches cover "/" only,
            // "(" only, and both.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.TestForTrue( Functions.BoolToInt( (Functions.Find( @"/" , tempstr ) > 0 )) ) || Functions.TestForTrue( Functions.BoolToInt( (Functions.Find( @"(" , tempstr ) > 0 )) )) ))  ) )
                {
                __context__.SourceCodeLine = 173;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.TestForTrue( Functions.BoolToInt( (Functions.Find( @"/" , tempstr ) > 0 )) ) && Functions.TestForTrue( Functions.BoolToInt( (Functions.Find( @"(" , tempstr ) == 0 )) )) ))  ) )
                    {
                    __context__.SourceCodeLine = 175;
                    VALUEKEYAVAILABLE = (ushort)(1);
                    __context__.SourceCodeLine = 176;
                    MEANINGAVAILABLE = (ushort)(0);
                    __context__.SourceCodeLine = 177;
                    // "/" only: the value is everything before "/".
                    STRING  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , tempstr, @"/")  ) ;
                    __context__.SourceCodeLine = 178;
                    // The value key starts after "/" in tempstr, and DELIMITER is searched for
                    // inside tempstr, not inside the full line.
                    VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , @"/", tempstr, DELIMITER)  ) ;
                    }

                else
                    {
                    __context__.SourceCodeLine = 180;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.TestForTrue( Functions.BoolToInt( (Functions.Find( @"/" , tempstr ) == 0 )) ) && Functions.TestForTrue( Functions.BoolToInt( (Functions.Find( @"(" , tempstr ) > 0 )) )) ))  ) )
                        {
                        __context__.SourceCodeLine = 182;
                        VALUEKEYAVAILABLE = (ushort)(0);
                        __context__.SourceCodeLine = 183;
                        MEANINGAVAILABLE = (ushort)(1);
                        __context__.SourceCodeLine = 184;
                        // "(" only: the value is everything before "(", and only MEANINGAVAILABLE
                        // is set.
                        STRING  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , tempstr, @"(")  ) ;
                        __context__.SourceCodeLine = 185;
                        // The meaning is the text between "(" and the next ")" after it.
                        MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , @"(", tempstr, @")")  ) ;
                        }

                    else
                        {
                        __context__.SourceCodeLine = 187;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.TestForTrue( Functions.BoolToInt( (Functions.Find( @"/" , tempstr ) > 0 )) ) && Functions.TestForTrue( Functions.BoolToInt( (Functions.Find( @"(" , tempstr ) > 0 )) )) ))  ) )
                            {
                            __context__.SourceCodeLine = 189;
                            VALUEKEYAVAILABLE = (ushort)(1);
                            __context__.SourceCodeLine = 190;
                            MEANINGAVAILABLE = (ushort)(1);
                            __context__.SourceCodeLine = 191;
                            STRING  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , tempstr, @"/")  ) ;
                            __context__.SourceCodeLine = 192;
                            // The search for "(" starts after "/", so the value key is the text
                            // between the two markers; this relies on "/" coming before "(".
                            VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , @"/", tempstr, @"(")  ) ;
                            __context__.SourceCodeLine = 193;
                            MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , @"(", tempstr, @")")  ) ;
                            }

                        }

                    }

                }

            else
                {
                __context__.SourceCodeLine = 198;
                // With neither marker, the whole field text is returned, and both flags stay 0
                // from the reset above.
                STRING  .UpdateValue ( tempstr  ) ;
                }

            __context__.SourceCodeLine = 201;
            return ( STRING ) ;


            }

        /// <summary>
        /// Converts decimal text to an integer. DECIMAL 0 returns the integer part alone, and
        /// DECIMAL 1 returns tenths with the fraction rounded to one digit, so "3.25" gives 33. Any
        /// other DECIMAL value returns 0, because temp_rueckgabe keeps its initial value.
        /// </summary>
        private ushort VALUE_TRUNCANDROUND(SplusExecutionContext __context__, CrestronString TEMPERATUR_FLOAT, ushort DECIMAL)
            {
            CrestronString temp_str;
            temp_str  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, (int)10, this );

            CrestronString temp_nk;
            temp_nk  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, (int)20, this );

            short temp_ganzzahl = 0;
            short temp_nachkommastelle = 0;
            short roundcount = 0;

            short temp_rueckgabe = 0;


            __context__.SourceCodeLine = 210;
            // Find returns a position, so any "-" anywhere in the text sets the sign flag.
            if ( Functions.TestForTrue  ( ( Functions.Find( @"-" , TEMPERATUR_FLOAT ))  ) )
                {
                __context__.SourceCodeLine = 211;
                INEGATIVE = (ushort)(1);
                }

            else
                {
                __context__.SourceCodeLine = 212;
                INEGATIVE = (ushort)(0);
                }

            __context__.SourceCodeLine = 214;
            if ( Functions.TestForTrue  ( ( Functions.Find( @"." , TEMPERATUR_FLOAT ))  ) )
                {
                __context__.SourceCodeLine = 217;
                // Takes the text left of the dot; for "3.25", the dot is at 2, so Left takes 1
                // character, "3".
                temp_str  .UpdateValue ( Functions.Left ( TEMPERATUR_FLOAT , (int) Functions.Find( "." , TEMPERATUR_FLOAT ) - 1 )  ) ;
                __context__.SourceCodeLine = 218;
                temp_ganzzahl = (short)(Functions.Atoi(temp_str));
                __context__.SourceCodeLine = 219;
                temp_nachkommastelle = (short)(0);

                __context__.SourceCodeLine = 221;
                // Takes the fraction digits: Length minus the dot position, so "3.25" gives 4-2=2
                // characters, "25".
                temp_nk  .UpdateValue ( Functions.Right ( TEMPERATUR_FLOAT , (int) (Functions.Length( TEMPERATUR_FLOAT ) - Functions.Find( "." , TEMPERATUR_FLOAT ) ) )  ) ;
                __context__.SourceCodeLine = 222;
                // Each pass removes the last digit and rounds the remaining number by it, so after
                // Length-1 passes only one digit or a carry remains.
                roundcount = (short) ( (Functions.Length( temp_nk ) - 1) ) ; 
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt( (roundcount > 0) ))  ) )
                    {
                    roundcount = (short) ( (roundcount - 1) ) ; 
                    __context__.SourceCodeLine = 224;
                    // For "3.249": the first pass drops 9 and rounds "24" up to 25, then the
                    // second pass drops 5 and rounds "2" up to 3, leaving "3".
                    temp_nachkommastelle = (short)(Functions.Atoi(Functions.Right(temp_nk, 1)));
                    __context__.SourceCodeLine = 225;
                    Functions.ResizeString ( ref temp_nk , (int) (Functions.Length( temp_nk ) - 1) , null ) ;
                    __context__.SourceCodeLine = 226;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (temp_nachkommastelle > 4) ))  ) )
                        {
                        __context__.SourceCodeLine = 227;
                        // Rounding up can carry past one digit. For "3.96", this gives "10", and
                        // the tenths result 3*10+10=40 still equals 4.0.
                        temp_nachkommastelle = (short)((Functions.Atoi(temp_nk) + 1));
                        }

                    else
                        {
                        __context__.SourceCodeLine = 228;
                        temp_nachkommastelle = (short)(Functions.Atoi(temp_nk));
                        }

                    __context__.SourceCodeLine = 229;
                    // Converting back to text removes any leading zeros; for example, "005"
                    // becomes "1" after rounding, and the next pass still rounds that single digit
                    // as a tenth.
                    temp_nk  .UpdateValue ( Functions.ItoA (  (int) ( temp_nachkommastelle ) )  ) ;
                    __context__.SourceCodeLine = 222;
                    }

                __context__.SourceCodeLine = 231;
                // What remains is the rounded tenths digit, or 10 after a carry.
                temp_nachkommastelle = (short)(Functions.Atoi(temp_nk));
                }

            else
                {
                __context__.SourceCodeLine = 235;
                // Without a dot, the whole text is the integer part and the fraction stays 0.
                temp_ganzzahl = (short)(Functions.Atoi(TEMPERATUR_FLOAT));
                }

            __context__.SourceCodeLine = 238;
            switch ( DECIMAL )
            
                {
                case ( 0 ) : 
                    
                    {
                    __context__.SourceCodeLine = 242;
                    // The fraction is ignored here, so "3.96" returns 3 without rounding.
                    temp_rueckgabe = (short)(temp_ganzzahl);
                    } 
                    
                    break; 
                case ( 1 ) : 
                    
                    {
                    __context__.SourceCodeLine = 246;
                    // Tenths scaling: integer part 3 and rounded fraction 3 give 33.
                    temp_rueckgabe = (short)(((temp_ganzzahl * 10) + temp_nachkommastelle));
                    } 
                    
                    break; 
                
                } 
            
            __context__.SourceCodeLine = 250;
            // The signed intermediate is cast to ushort for the analog and digital outputs.
            return (ushort)( temp_rueckgabe) ; 
            
            }
            
        /// <summary>
        /// Runs whenever DCGW_FB changes. It processes each carriage-return-terminated line and
        /// updates every output whose key appears in that line.
        /// </summary>
        object DCGW_FB_OnChange_0 ( Object __EventInfo__ )
        
            {
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                CrestronString serdata_buffer;
                // The buffer matches the 1024-character capacity of DCGW_FB, so a single line
                // taken from the input fits.
                serdata_buffer  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, (int)1024, this );
                
                ushort temp = 0;
                
                
                __context__.SourceCodeLine = 262;
                // Nothing is parsed or removed until a "licenced" event has arrived.
                if ( Functions.TestForTrue  ( ( SERIALACCEPTED )  ) ) 
                    { 
                    __context__.SourceCodeLine = 264;
                    // Remove returns the text up to and including the first "\r" and takes it out
                    // of DCGW_FB, so the loop ends once no carriage return is left.
                    while ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.Find( "\r", DCGW_FB ) > 0) ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 266;
                        serdata_buffer  .UpdateValue ( Functions.Remove ( "\r", DCGW_FB )  ) ; 
                        __context__.SourceCodeLine = 269;
                        // The keys are checked one after another, not as alternatives, so one line
                        // can update several outputs.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "supplyVoltage=" , serdata_buffer ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 271;
                            // The string output gets the value part, without any value key or
                            // meaning. The analog output gets the value in tenths, so "3.2"
                            // becomes 32.
                            SUPPLYVOLTAGE_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "supplyVoltage=", serdata_buffer, ";")  ) ; 
                            __context__.SourceCodeLine = 272;
                            // This second parse of the same field resets and refills the shared
                            // key and meaning state.
                            temp = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "supplyVoltage=", serdata_buffer, ";"), (ushort)( 1 ) ) ) ; 
                            __context__.SourceCodeLine = 273;
                            SUPPLYVOLTAGE_FB  .Value = (ushort) ( temp ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 275;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "pirStatus=" , serdata_buffer ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 277;
                            // Whole-number parse; any nonzero result drives the PIR digital output
                            // high.
                            temp = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "pirStatus=", serdata_buffer, ";"), (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 278;
                            PIRSTATUS_FB  .Value = (ushort) ( temp ) ; 
                            __context__.SourceCodeLine = 279;
                            // The value key output is written only when the field had a "/" part,
                            // so otherwise it keeps its earlier text. The flag tested here comes
                            // from the parse just above.
                            if ( Functions.TestForTrue  ( ( VALUEKEYAVAILABLE )  ) ) 
                                { 
                                __context__.SourceCodeLine = 280;
                                PIRSTATUSVALUEKEY_FB__DOLLAR__  .UpdateValue ( VALUEKEYEXTRACT  ) ; 
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 282;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "errorCode=" , serdata_buffer ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 284;
                            // Error code as a whole number, ignoring any fraction.
                            temp = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "errorCode=", serdata_buffer, ";"), (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 285;
                            ERRORCODE_FB  .Value = (ushort) ( temp ) ; 
                            __context__.SourceCodeLine = 286;
                            if ( Functions.TestForTrue  ( ( VALUEKEYAVAILABLE )  ) ) 
                                { 
                                __context__.SourceCodeLine = 287;
                                ERRORCODEVALUEKEY_FB__DOLLAR__  .UpdateValue ( VALUEKEYEXTRACT  ) ; 
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 289;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "illumination=" , serdata_buffer ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 291;
                            // Illumination goes out both as value text and as a whole number, with
                            // any fraction dropped.
                            ILLUMINATION_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "illumination=", serdata_buffer, ";")  ) ; 
                            __context__.SourceCodeLine = 292;
                            temp = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "illumination=", serdata_buffer, ";"), (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 293;
                            ILLUMINATION_FB  .Value = (ushort) ( temp ) ; 
                            __context__.SourceCodeLine = 294;
                            if ( Functions.TestForTrue  ( ( VALUEKEYAVAILABLE )  ) ) 
                                { 
                                __context__.SourceCodeLine = 295;
                                ILLUMINATIONVALUEKEY_FB__DOLLAR__  .UpdateValue ( VALUEKEYEXTRACT  ) ; 
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 297;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "friendlyId=" , serdata_buffer ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 299;
                            // The friendly ID uses the plain extractor, so "/" or "(" in it is
                            // passed through unsplit and the shared key state is left untouched.
                            FRIENDLYID__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "friendlyId=", serdata_buffer, ";")  ) ; 
                            }
                        
                        __context__.SourceCodeLine = 264;
                        }
                    
                    }
                
                
                }
                catch (Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler(__SignalEventArg__); }
            // The S+ runtime expects the handler to return an object; this instance is returned.
            return this;
            
        }
        
    /// <summary>
    /// Handler for the processor's static onEventCheck event. It sets SERIALACCEPTED from the event
    /// ID and reports "enabled" on DEBUG$ when input is accepted.
    /// </summary>
    public void _ONEVENTCHECK(object __sender__)
        {
        DCGwEoIPProcessor.DCGwEoIPEventArgs data = (DCGwEoIPProcessor.DCGwEoIPEventArgs )__sender__;
        
        CrestronString eventId;
        eventId  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, (int)100, this );
            try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            
            __context__.SourceCodeLine = 309;
            eventId  .UpdateValue ( data . EventID  ) ; 
            
            __context__.SourceCodeLine = 311;
            // "licenced" is tested first, so an ID containing both words enables input. An ID
            // containing neither word leaves the gate unchanged.
            if ( Functions.TestForTrue  ( ( Functions.Find( "licenced" , eventId ))  ) ) 
                { 
                __context__.SourceCodeLine = 313;
                SERIALACCEPTED = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 314;
                DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 316;
                if ( Functions.TestForTrue  ( ( Functions.Find( "demo" , eventId ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 318;
                    // A "demo" event stops parsing but leaves the outputs holding their last
                    // values.
                    SERIALACCEPTED = (ushort) ( 0 ) ; 
                    }
                
                }
            
            
        }
        finally { ObjectFinallyHandler(); }
        }
        
    /// <summary>
    /// Startup entry point. It closes the gate, waits for the runtime to finish initializing, and
    /// then subscribes to the event that opens the gate.
    /// </summary>
    public override object FunctionMain (  object __obj__ ) 
        { 
        try
        {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            
            __context__.SourceCodeLine = 330;
            SERIALACCEPTED = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 331;
            // Subscribing only after initialization means _ONEVENTCHECK cannot run before the
            // signals exist.
            WaitForInitializationComplete ( ) ; 
            __context__.SourceCodeLine = 332;
            // The event is static and the lock is static, so instances of this module subscribe
            // one at a time.
            try { g_criticalSection.Enter(); DCGwEoIPProcessor.PushEvents.onEventCheck += new DCGwEoIPProcessor.DCGwEoIPEventHandler(this._ONEVENTCHECK); }
            finally { g_criticalSection.Leave(); }
            
            
            
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        return __obj__;
        }
        
    /// <summary>
    /// Wraps CEvent so each result is returned as 1 or 0 instead of a bool.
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
    /// Wraps CMutex the same way, returning 1 or 0 from WaitForMutex.
    /// </summary>
    public class __CMutex__ : CMutex
        {
        public __CMutex__() {}
        public void Close() { base.Close(); }
        public void ReleaseMutex() { base.ReleaseMutex(); }
        public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        }
     /// <summary>
     /// Returns 1 for null and 0 otherwise.
     /// </summary>
     public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }
     /// <summary>
     /// Static, so it is shared by every instance of this class.
     /// </summary>
     static CCriticalSection g_criticalSection = new CCriticalSection();
        
    /// <summary>
    /// Creates the working strings and all signals, adds each signal to its list under its index
    /// constant, and attaches the serial change handler.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        _SplusNVRAM = new SplusNVRAM( this );
        
        // The value key holds up to 30 characters and the meaning up to 50 characters.
        VALUEKEYEXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, (int)30, this );
        MEANINGEXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, (int)50, this );
        
        PIRSTATUS_FB = new Crestron.Logos.SplusObjects.DigitalOutput( PIRSTATUS_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( PIRSTATUS_FB__DigitalOutput__, PIRSTATUS_FB );
        
        SUPPLYVOLTAGE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( SUPPLYVOLTAGE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( SUPPLYVOLTAGE_FB__AnalogSerialOutput__, SUPPLYVOLTAGE_FB );
        
        ERRORCODE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( ERRORCODE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( ERRORCODE_FB__AnalogSerialOutput__, ERRORCODE_FB );
        
        ILLUMINATION_FB = new Crestron.Logos.SplusObjects.AnalogOutput( ILLUMINATION_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( ILLUMINATION_FB__AnalogSerialOutput__, ILLUMINATION_FB );
        
        // The input holds up to 1024 characters, which is the same size as serdata_buffer in the
        // change handler.
        DCGW_FB = new Crestron.Logos.SplusObjects.StringInput( DCGW_FB__AnalogSerialInput__, 1024, this );
        m_StringInputList.Add( DCGW_FB__AnalogSerialInput__, DCGW_FB );
        
        SUPPLYVOLTAGE_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( SUPPLYVOLTAGE_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( SUPPLYVOLTAGE_FB__DOLLAR____AnalogSerialOutput__, SUPPLYVOLTAGE_FB__DOLLAR__ );
        
        ERRORCODEVALUEKEY_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( ERRORCODEVALUEKEY_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( ERRORCODEVALUEKEY_FB__DOLLAR____AnalogSerialOutput__, ERRORCODEVALUEKEY_FB__DOLLAR__ );
        
        PIRSTATUSVALUEKEY_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( PIRSTATUSVALUEKEY_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( PIRSTATUSVALUEKEY_FB__DOLLAR____AnalogSerialOutput__, PIRSTATUSVALUEKEY_FB__DOLLAR__ );
        
        ILLUMINATION_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( ILLUMINATION_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( ILLUMINATION_FB__DOLLAR____AnalogSerialOutput__, ILLUMINATION_FB__DOLLAR__ );
        
        ILLUMINATIONVALUEKEY_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( ILLUMINATIONVALUEKEY_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( ILLUMINATIONVALUEKEY_FB__DOLLAR____AnalogSerialOutput__, ILLUMINATIONVALUEKEY_FB__DOLLAR__ );
        
        FRIENDLYID__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( FRIENDLYID__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( FRIENDLYID__DOLLAR____AnalogSerialOutput__, FRIENDLYID__DOLLAR__ );
        
        DEBUG__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( DEBUG__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( DEBUG__DOLLAR____AnalogSerialOutput__, DEBUG__DOLLAR__ );
        
        
        // From here on, every change to DCGW_FB calls DCGW_FB_OnChange_0.
        DCGW_FB.OnSerialChange.Add( new InputChangeHandlerWrapper( DCGW_FB_OnChange_0, true ) );
        
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        // Hands the empty NVRAM structure to the base class.
        NVRAM = _SplusNVRAM;
        
    }
    
    /// <summary>
    /// Creates the DCGWEncHandler held in DCGWEN.
    /// </summary>
    public override void LogosSimplSharpInitialize()
    {
        DCGWEN = new DCGwEoIPProcessor.DCGWEncHandler();
        
        
    }
    
    /// <summary>
    /// Passes the instance name, reference ID and encoding to SplusObject; the signals themselves
    /// are created later in LogosSplusInitialize.
    /// </summary>
    public UserModuleClass_DCGW_EO_IP_A5_07_XX_OCCUPANCY_SENSOR_OCCUPANCY_WITH_SUPPLY_VOLTAGE_MONITOR_FAMILY_V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    
}

}
