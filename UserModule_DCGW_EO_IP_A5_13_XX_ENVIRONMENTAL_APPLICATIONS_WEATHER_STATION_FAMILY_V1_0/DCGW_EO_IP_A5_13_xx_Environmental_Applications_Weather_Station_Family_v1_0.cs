/*
 * Turns text lines from a gateway feed into SIMPL signals. A carriage-return-terminated line of
 * "key=value;" fields arrives on DCGW_FB, and each recognised key updates a string output with its
 * text, an analog output with a scaled integer, or a pair of opposing digital outputs. All
 * processing is gated by SERIALACCEPTED, which FunctionMain clears and _ONEVENTCHECK switches when
 * the static DCGwEoIPProcessor.PushEvents.onEventCheck event delivers an id containing "licenced"
 * or "demo". The extractor helpers split an optional "/key" and "(meaning)" suffix into shared
 * fields that the change handler reads right after each call. VALUE_TRUNCANDROUND converts decimal
 * text to an unsigned integer and leaves the sign in INEGATIVE, and the handler applies it as a
 * 16-bit two's-complement value.
 */
using System;
using Crestron;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_DCGW_EO_IP_A5_13_XX_ENVIRONMENTAL_APPLICATIONS_WEATHER_STATION_FAMILY_V1_0
{
    /// <summary>
    /// S+ module object. Its fields hold the signals, which LogosSplusInitialize creates and
    /// registers under the index constants near the end of the class. The extraction helpers share
    /// mutable fields with the change handler, so their results are valid only until the next
    /// helper call.
    /// </summary>
    public class UserModuleClass_DCGW_EO_IP_A5_13_XX_ENVIRONMENTAL_APPLICATIONS_WEATHER_STATION_FAMILY_V1_0 : SplusObject
    {
        /// <summary>
        /// Static, so every instance of this module shares one lock. FunctionMain holds it only
        /// while adding the handler to the static onEventCheck event.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        
        /// <summary>
        /// Incoming gateway text, given a 1024-character capacity in LogosSplusInitialize. Each
        /// change runs DCGW_FB_OnChange_0, which removes and handles the text one
        /// carriage-return-terminated line at a time.
        /// </summary>
        Crestron.Logos.SplusObjects.StringInput DCGW_FB;
        /// <summary>
        /// Digital outputs come in pairs: day/night, rain/no rain, south/north, 12/24 hours, AM/PM
        /// and GPS/RTC. The change handler switches a pair only when the field value is exactly 0
        /// or 1, clearing one output before setting the other. Any other value leaves both
        /// unchanged.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput DAYTIME_FB;
        Crestron.Logos.SplusObjects.DigitalOutput NIGHTTIME_FB;
        Crestron.Logos.SplusObjects.DigitalOutput RAIN_FB;
        Crestron.Logos.SplusObjects.DigitalOutput NORAIN_FB;
        Crestron.Logos.SplusObjects.DigitalOutput SOUTH_FB;
        Crestron.Logos.SplusObjects.DigitalOutput NORTH_FB;
        Crestron.Logos.SplusObjects.DigitalOutput _12HOURS_FB;
        Crestron.Logos.SplusObjects.DigitalOutput _24HOURS_FB;
        Crestron.Logos.SplusObjects.DigitalOutput AM_FB;
        Crestron.Logos.SplusObjects.DigitalOutput PM_FB;
        Crestron.Logos.SplusObjects.DigitalOutput GPS_FB;
        Crestron.Logos.SplusObjects.DigitalOutput RTC_FB;
        /// <summary>
        /// Analog outputs get integers from VALUE_TRUNCANDROUND: whole numbers for most fields and
        /// tenths for temperature. For temperature, elevation, longitude and latitude, a negative
        /// reading is written as 65536 minus its magnitude.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput DAWNSENSOR_FB;
        Crestron.Logos.SplusObjects.AnalogOutput TEMPERATURE_FB;
        Crestron.Logos.SplusObjects.AnalogOutput WINDSPEED_FB;
        Crestron.Logos.SplusObjects.AnalogOutput DAY_FB;
        Crestron.Logos.SplusObjects.AnalogOutput MONTH_FB;
        Crestron.Logos.SplusObjects.AnalogOutput YEAR_FB;
        Crestron.Logos.SplusObjects.AnalogOutput HOUR_FB;
        Crestron.Logos.SplusObjects.AnalogOutput MINUTE_FB;
        Crestron.Logos.SplusObjects.AnalogOutput SECOND_FB;
        Crestron.Logos.SplusObjects.AnalogOutput WEEKDAY_FB;
        Crestron.Logos.SplusObjects.AnalogOutput ELEVATION_FB;
        Crestron.Logos.SplusObjects.AnalogOutput AZIMUTH_FB;
        Crestron.Logos.SplusObjects.AnalogOutput LONGITUDE_FB;
        Crestron.Logos.SplusObjects.AnalogOutput LATITUDE_FB;
        /// <summary>
        /// String outputs for raw field text. Most receive the value with any "/" or "(" suffix
        /// stripped by STRINGEXTRACTORDELIMITER. The *VALUEKEY_FB__DOLLAR__ outputs receive the
        /// text after "/", or an empty string when the field has no key.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput DAWNSENSOR_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput TEMPERATURE_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput WINDSPEED_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput DAYNIGHTVALUEKEY_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput RAININDICATIONVALUEKEY_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput SUNWEST_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput SUNSOUTH_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput SUNEAST_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput HEMISPHEREVALUEKEY_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput DAY_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput MONTH_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput YEAR_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput HOUR_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput MINUTE_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput SECOND_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput TIMEFORMATVALUEKEY_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput AMPMVALUEKEY_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput WEEKDAYVALUEKEY_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput SOURCEVALUEKEY_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput ELEVATION_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput AZIMUTH_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput LONGITUDE_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput LATITUDE_FB__DOLLAR__;
        /// <summary>
        /// Receives the friendlyId field as the raw text between "friendlyId=" and the next ";",
        /// without any suffix splitting.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput FRIENDLYID__DOLLAR__;
        /// <summary>
        /// Set to "enabled" by _ONEVENTCHECK when a licensed event id arrives. No code in this
        /// class clears it.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput DEBUG__DOLLAR__;
        /// <summary>
        /// Handler object from DCGwEoIPProcessor, created in LogosSimplSharpInitialize.
        /// </summary>
        DCGwEoIPProcessor.DCGWEncHandler DCGWEN;
        /// <summary>
        /// Gate for DCGW_FB_OnChange_0: while it is 0 the handler neither reads nor consumes the
        /// input. FunctionMain sets it to 0 at start. _ONEVENTCHECK sets it to 1 on an id
        /// containing "licenced" and back to 0 on one containing "demo".
        /// </summary>
        ushort SERIALACCEPTED = 0;
        ushort IVALUE = 0;
        /// <summary>
        /// Sign flag written by every VALUE_TRUNCANDROUND call: 1 if the converted text contains
        /// "-", else 0. The handler must read it right after that call, before the next conversion
        /// overwrites it.
        /// </summary>
        ushort INEGATIVE = 0;
        /// <summary>
        /// Availability flags written by STRINGEXTRACTORDELIMITER. Each call resets both to 0, then
        /// sets them to 1 when its value carried a "/" key or a "(...)" meaning. They describe only
        /// the most recent call.
        /// </summary>
        ushort VALUEKEYAVAILABLE = 0;
        ushort MEANINGAVAILABLE = 0;
        /// <summary>
        /// Key and meaning text from the most recent STRINGEXTRACTORDELIMITER call, cleared at the
        /// start of each call. LogosSplusInitialize allocates them with room for 30 and 50
        /// characters.
        /// </summary>
        CrestronString VALUEKEYEXTRACT;
        CrestronString MEANINGEXTRACT;
        
        /// <summary>
        /// Returns LENGTH characters starting just after the first occurrence of SEARCHSTR. Find
        /// gives a 1-based position: for SEARCHSTR "a=" in "xa=123", POS is 2, copying starts at 2
        /// + 2 = 4, and LENGTH 3 yields "123". If SEARCHSTR is absent, POS is 0 and copying starts
        /// at the position equal to SEARCHSTR's length.
        /// </summary>
        CrestronString STRINGEXTRACTOR( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , ushort LENGTH )
            { 
            CrestronString RESULT;
            RESULT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            ushort POS = 0;
            
            
            __context__.SourceCodeLine = 132;
            POS = (ushort) ( Functions.Find( SEARCHSTR , SOURCESTR ) ) ; 
            __context__.SourceCodeLine = 133;
            RESULT .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int)( (int)( POS ) + Functions.Length( SEARCHSTR ) ) ,  (int)( LENGTH ) )  ) ; 
            
            __context__.SourceCodeLine = 135;
            return ( RESULT ) ; 
            
            }
            
        /// <summary>
        /// Returns the text before the first DELIMITER. For "0/day" with "/", Find gives 2, POS
        /// becomes 1 and Mid returns "0". A delimiter in the first position gives POS 0 and an
        /// empty result.
        /// </summary>
        CrestronString STRINGEXTRACTORTODELIMITER( SplusExecutionContext __context__, CrestronString SOURCESTR , CrestronString DELIMITER )
            { 
            CrestronString RESULT;
            RESULT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            ushort POS = 0;
            
            
            __context__.SourceCodeLine = 143;
            // A missing delimiter makes Find return 0, and 0 − 1 becomes 65535 after the ushort
            // cast. STRINGEXTRACTORDELIMITER, the only caller here, calls this only after
            // confirming the delimiter occurs in the text.
            POS = (ushort) ( (Functions.Find( DELIMITER , SOURCESTR ) - 1) ) ; 
            __context__.SourceCodeLine = 144;
            RESULT .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int)( 1 ) ,  (int)( POS ) )  ) ; 
            
            __context__.SourceCodeLine = 146;
            return ( RESULT ) ; 
            
            }
            
        /// <summary>
        /// Returns the text between the first SEARCHSTR and the next DELIMITER after it. For
        /// "temperature=" in "temperature=21.5;windSpeed=3;", STARTPOS is 1 + 12 = 13. The next ";"
        /// from there is at 17, so LENGTH is 4 and the result is "21.5". The result has room for 30
        /// characters.
        /// </summary>
        CrestronString STRINGEXTRACTORDELIMITER_1( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER )
            { 
            CrestronString RESULT;
            RESULT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            ushort STARTPOS = 0;
            
            ushort STOPPOS = 0;
            
            ushort LENGTH = 0;
            
            
            __context__.SourceCodeLine = 153;
            STARTPOS = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 154;
            STOPPOS = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 156;
            // The start index lies just past the key. Searching from here keeps a ";" that ends an
            // earlier field from being taken as the stop.
            STARTPOS = (ushort) ( (Functions.Find( SEARCHSTR , SOURCESTR ) + Functions.Length( SEARCHSTR )) ) ; 
            __context__.SourceCodeLine = 157;
            // Find with a start position still returns an absolute 1-based index, so STOPPOS −
            // STARTPOS is the value length. If no DELIMITER follows, STOPPOS is 0 and the ushort
            // difference becomes 65536 minus STARTPOS.
            STOPPOS = (ushort) ( Functions.Find( DELIMITER , SOURCESTR , STARTPOS ) ) ; 
            __context__.SourceCodeLine = 158;
            LENGTH = (ushort) ( (STOPPOS - STARTPOS) ) ; 
            __context__.SourceCodeLine = 159;
            RESULT .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int)( STARTPOS ) ,  (int)( LENGTH ) )  ) ; 
            
            __context__.SourceCodeLine = 161;
            return ( RESULT ) ; 
            
            }
            
        /// <summary>
        /// Extracts the value of SEARCHSTR up to DELIMITER and splits it into a main value, an
        /// optional key after "/", and an optional meaning inside "(...)". The main value is
        /// returned. Key and meaning go into VALUEKEYEXTRACT and MEANINGEXTRACT with their flags,
        /// so callers read those before making another extraction. For the value text "1/n(Night)",
        /// the result is "1", the key "n" and the meaning "Night". A value with neither "/" nor "("
        /// is returned whole.
        /// </summary>
        CrestronString STRINGEXTRACTORDELIMITER( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER )
            { 
            CrestronString RESULT;
            RESULT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            CrestronString TMPSTR;
            // Holds the complete value text, suffixes included, before it is split.
            TMPSTR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 60, this );
            
            
            __context__.SourceCodeLine = 167;
            // Resetting first keeps a field without a suffix from reporting a key or meaning left
            // over from an earlier field on the same line.
            VALUEKEYEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 168;
            MEANINGEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 169;
            VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 170;
            MEANINGAVAILABLE = (ushort) ( 0 ) ; 
            
            __context__.SourceCodeLine = 172;
            // Cuts the field value out of the line; from here on only TMPSTR is searched.
            TMPSTR  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , SEARCHSTR, SOURCESTR, DELIMITER)  ) ; 
            
            __context__.SourceCodeLine = 174;
            // Only values containing "/" or "(" are split. The three inner cases cover every
            // combination of the two, so RESULT is always assigned inside this branch.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.Find( "/" , TMPSTR ) > 0) ))  ) || Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.Find( "(" , TMPSTR ) > 0) ))  )) )) ) 
                { 
                __context__.SourceCodeLine = 176;
                // Slash only: the main value is the text before "/", and the key is what follows
                // it.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.Find( "/" , TMPSTR ) > 0) ))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.Find( "(" , TMPSTR ) == 0) ))  )) )) ) 
                    { 
                    __context__.SourceCodeLine = 178;
                    VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 179;
                    MEANINGAVAILABLE = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 180;
                    RESULT .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TMPSTR, "/")  ) ; 
                    __context__.SourceCodeLine = 181;
                    // TMPSTR has already been cut at DELIMITER, so the stop search inside
                    // STRINGEXTRACTORDELIMITER_1 finds nothing. STOPPOS is then 0, and the length
                    // handed to Mid is 65536 minus the position after "/", which reaches past the
                    // end of TMPSTR.
                    VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", TMPSTR, DELIMITER)  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 183;
                    // Parenthesis only: the main value is the text before "(", and the meaning is
                    // the text up to the next ")". No key is reported.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.Find( "/" , TMPSTR ) == 0) ))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.Find( "(" , TMPSTR ) > 0) ))  )) )) ) 
                        { 
                        __context__.SourceCodeLine = 185;
                        VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 186;
                        MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 187;
                        RESULT .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TMPSTR, "(")  ) ; 
                        __context__.SourceCodeLine = 188;
                        // The meaning search starts after "(", so the ")" used is the first one
                        // following it.
                        MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", TMPSTR, ")")  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 190;
                        // Both present: the key is the text from "/" up to the first "(" after it,
                        // and the meaning is the text inside the parentheses. For "1/n(Night)",
                        // "/" is at 2, so the key starts at 3; "(" is at 4, so the key is one
                        // character, "n".
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.Find( "/" , TMPSTR ) > 0) ))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.Find( "(" , TMPSTR ) > 0) ))  )) )) ) 
                            { 
                            __context__.SourceCodeLine = 192;
                            VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 193;
                            MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 194;
                            RESULT .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TMPSTR, "/")  ) ; 
                            __context__.SourceCodeLine = 195;
                            VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", TMPSTR, "(")  ) ; 
                            __context__.SourceCodeLine = 196;
                            MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", TMPSTR, ")")  ) ; 
                            }
                        
                        }
                    
                    }
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 201;
                // No suffix: the whole value is the result, and both flags stay 0 from the reset
                // above.
                RESULT  .UpdateValue ( TMPSTR  ) ; 
                }
            
            __context__.SourceCodeLine = 204;
            return ( RESULT ) ; 
            
            }
            
        /// <summary>
        /// Converts decimal text to an unsigned integer. DECIMAL 0 returns the integer part;
        /// DECIMAL 1 returns the value in tenths after rounding the fraction to one digit. The sign
        /// is not applied: INEGATIVE is set instead, and callers negate. Any DECIMAL other than 0
        /// or 1 returns 0.
        /// </summary>
        ushort VALUE_TRUNCANDROUND( SplusExecutionContext __context__, CrestronString TEMPERATUR_FLOAT , ushort DECIMAL )
            { 
            CrestronString IPART;
            IPART  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
            
            CrestronString RPART;
            RPART  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 20, this );
            
            short INTPART = 0;
            short DECPART = 0;
            short ROUNDCOUNT = 0;
            short RESULT = 0;
            
            
            __context__.SourceCodeLine = 213;
            // The test covers the whole string, so a "-" in any position sets INEGATIVE.
            if ( Functions.TestForTrue  ( ( Functions.Find( "-" , TEMPERATUR_FLOAT ))  ) ) 
                {
                __context__.SourceCodeLine = 214;
                INEGATIVE = (ushort) ( 1 ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 215;
                INEGATIVE = (ushort) ( 0 ) ; 
                }
            
            __context__.SourceCodeLine = 217;
            // Without a ".", the else branch converts the whole text and DECPART keeps its initial
            // 0.
            if ( Functions.TestForTrue  ( ( Functions.Find( "." , TEMPERATUR_FLOAT ))  ) ) 
                {
                __context__.SourceCodeLine = 220;
                // The integer part is everything left of the first ".".
                IPART  .UpdateValue ( Functions.Left ( TEMPERATUR_FLOAT ,  (int)( (Functions.Find( "." , TEMPERATUR_FLOAT ) - 1) ) )  ) ; 
                __context__.SourceCodeLine = 221;
                // INTPART is a short. With DECIMAL 1 it is multiplied by 10, so the tenths result
                // fits a short only for integer parts up to 3276.
                INTPART = (short) ( Functions.Atoi( IPART ) ) ; 
                __context__.SourceCodeLine = 222;
                DECPART = (short) ( 0 ) ; 
                __context__.SourceCodeLine = 224;
                // RPART gets the digits after the ".": for "21.46", length 5 minus the "."
                // position 3 leaves the 2 rightmost characters, "46".
                RPART  .UpdateValue ( Functions.Right ( TEMPERATUR_FLOAT ,  (int)( (Functions.Length( TEMPERATUR_FLOAT ) - Functions.Find( "." , TEMPERATUR_FLOAT )) ) )  ) ; 
                __context__.SourceCodeLine = 225;
                // Each pass drops one trailing digit, so an n-digit fraction takes n − 1 passes
                // and ends with a single digit (or "10" after a carry). A one-digit or empty
                // fraction skips the loop.
                ROUNDCOUNT = (short) ( (Functions.Length( RPART ) - 1) ) ; 
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (ROUNDCOUNT > 0) ))  ) ) 
                    { 
                    ROUNDCOUNT = (short) ( (ROUNDCOUNT - 1) ) ; 
                    __context__.SourceCodeLine = 227;
                    // Each pass reads the last digit, drops it, and adds 1 to the remaining number
                    // when that digit is 5 or more. For "46", 6 is dropped and 4 becomes 5. For
                    // "449", the passes go 449 → 45 → 5, so rounding proceeds step by step from
                    // the rightmost digit.
                    DECPART = (short) ( Functions.Atoi( Functions.Right( RPART , (int)( 1 ) ) ) ) ; 
                    __context__.SourceCodeLine = 228;
                    // Shortens RPART by one character, removing the digit just read.
                    Functions.ResizeString ( ref RPART , Functions.Length( RPART ) - 1 , null ) ;
                    __context__.SourceCodeLine = 229;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (  ( DECPART > 4 )  ))  ) ) 
                        {
                        __context__.SourceCodeLine = 230;
                        DECPART = (short) ( (Functions.Atoi( RPART ) + 1) ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 231;
                        DECPART = (short) ( Functions.Atoi( RPART ) ) ; 
                        }
                    
                    __context__.SourceCodeLine = 232;
                    // The rounded number is stored back as text so the next pass can read its last
                    // digit. A carry can add a digit: "21.96" gives 9 + 1 = 10, and DECIMAL 1 then
                    // returns 21 × 10 + 10 = 220.
                    RPART  .UpdateValue ( Functions.ItoA (  (int) ( DECPART ) )  ) ; 
                    __context__.SourceCodeLine = 225;
                    } 
                
                __context__.SourceCodeLine = 234;
                // DECPART is now the single rounded fraction digit, or 10 when the last pass
                // carried.
                DECPART = (short) ( Functions.Atoi( RPART ) ) ; 
                }
            
            else 
                { 
                __context__.SourceCodeLine = 238;
                // No decimal point: the whole text is converted, so "120" gives 120.
                INTPART = (short) ( Functions.Atoi( TEMPERATUR_FLOAT ) ) ; 
                }
            
            __context__.SourceCodeLine = 241;
            // With DECIMAL 0 the fraction is dropped rather than rounded, so "21.9" gives 21. With
            // DECIMAL 1, "21.46" gives 21 × 10 + 5 = 215.
            switch ( DECIMAL )
                { 
                case ( 0 ) : 
                    { 
                    __context__.SourceCodeLine = 245;
                    RESULT = (short) ( INTPART ) ; 
                    } 
                    
                    break; 
                case ( 1 ) : 
                    { 
                    __context__.SourceCodeLine = 249;
                    RESULT = (short) ( ((INTPART * 10) + DECPART) ) ; 
                    } 
                    
                    break; 
                } 
                
            
            __context__.SourceCodeLine = 253;
            // The short result is cast to ushort for the analog outputs; negative handling is left
            // to the caller through INEGATIVE.
            return (ushort)( RESULT ) ; 
            
            }
            
        /// <summary>
        /// Runs on each change of DCGW_FB. When SERIALACCEPTED is set, it removes the input one
        /// carriage-return-terminated line at a time and tests each line for every known key
        /// independently. A line may carry any subset of fields; each field found updates only its
        /// own outputs, and missing keys leave their outputs as they were. Exceptions go to
        /// ObjectCatchHandler, and ObjectFinallyHandler runs in every case.
        /// </summary>
        object DCGW_FB_OnChange_0 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                // Sets up the S+ execution context for this signal event before any signal is read
                // or written.
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                CrestronString RXBUFFER;
                ushort TMPVAL = 0;
                // Holds one line, including its trailing carriage return, with the same
                // 1024-character room as the input.
                RXBUFFER  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1024, this );
                
                
                __context__.SourceCodeLine = 265;
                // Without acceptance the input is left as it is and no output changes.
                if ( Functions.TestForTrue  ( ( SERIALACCEPTED)  ) ) 
                    { 
                    __context__.SourceCodeLine = 267;
                    // Repeats while a carriage return remains, so several lines arriving in one
                    // change are handled in order.
                    while ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.Find( "\r" , DCGW_FB ) > 0) ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 269;
                        // Remove returns the text up to and including the first "\r" and takes it
                        // out of DCGW_FB, which is what ends the loop once no "\r" is left.
                        RXBUFFER  .UpdateValue ( Functions.Remove ( "\r" , DCGW_FB )  ) ; 
                        
                        __context__.SourceCodeLine = 272;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "dawnSensor=" , RXBUFFER ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 274;
                            // Numeric fields are extracted twice: once as text for the string
                            // output, and again as input to VALUE_TRUNCANDROUND. Both outputs
                            // therefore see the value with any suffix removed.
                            DAWNSENSOR_FB__DOLLAR__ .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "dawnSensor=", RXBUFFER, ";")  ) ; 
                            __context__.SourceCodeLine = 275;
                            TMPVAL = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER (  __context__ , "dawnSensor=", RXBUFFER, ";") , (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 276;
                            DAWNSENSOR_FB  .Value = (ushort) ( TMPVAL ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 278;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "temperature=" , RXBUFFER ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 280;
                            TEMPERATURE_FB__DOLLAR__ .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "temperature=", RXBUFFER, ";")  ) ; 
                            __context__.SourceCodeLine = 281;
                            // Temperature is converted in tenths, so "21.5" gives 215.
                            TMPVAL = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER (  __context__ , "temperature=", RXBUFFER, ";") , (ushort)( 1 ) ) ) ; 
                            __context__.SourceCodeLine = 282;
                            // A negative reading is sent in 16-bit two's-complement form:
                            // magnitude 53 with INEGATIVE set gives 65536 − 53 = 65483. A
                            // magnitude of 0 gives 65536, which the ushort cast turns into 0.
                            if ( Functions.TestForTrue  ( ( INEGATIVE)  ) ) 
                                {
                                __context__.SourceCodeLine = 283;
                                TEMPERATURE_FB  .Value = (ushort) ( ((65536 - TMPVAL)) ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 284;
                                TEMPERATURE_FB  .Value = (ushort) ( TMPVAL ) ; 
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 286;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "windSpeed=" , RXBUFFER ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 288;
                            WINDSPEED_FB__DOLLAR__ .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "windSpeed=", RXBUFFER, ";")  ) ; 
                            __context__.SourceCodeLine = 289;
                            // Wind speed keeps only the integer part, so a fraction is dropped
                            // rather than rounded.
                            TMPVAL = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER (  __context__ , "windSpeed=", RXBUFFER, ";") , (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 290;
                            WINDSPEED_FB  .Value = (ushort) ( TMPVAL ) ; 
                            }
                        
                        __context__.SourceCodeLine = 292;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "dayNight=" , RXBUFFER ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 294;
                            // Only the value before any "/" or "(" is converted: 0 selects day and
                            // 1 selects night. Each branch clears the other output before setting
                            // its own, so the two are never high together.
                            TMPVAL = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER (  __context__ , "dayNight=", RXBUFFER, ";") , (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 295;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (  ( TMPVAL == 0 )  ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 297;
                                NIGHTTIME_FB  .Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 298;
                                DAYTIME_FB  .Value = (ushort) ( 1 ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 300;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (  ( TMPVAL == 1 )  ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 302;
                                    DAYTIME_FB  .Value = (ushort) ( 0 ) ; 
                                    __context__.SourceCodeLine = 303;
                                    NIGHTTIME_FB  .Value = (ushort) ( 1 ) ; 
                                    }
                                
                                }
                            
                            __context__.SourceCodeLine = 305;
                            // VALUEKEYAVAILABLE and VALUEKEYEXTRACT still describe the dayNight
                            // value, because no other extraction runs in between. The same
                            // read-right-after order holds for every *VALUEKEY output below;
                            // inserting another extraction first would publish the wrong key.
                            if ( Functions.TestForTrue  ( ( VALUEKEYAVAILABLE)  ) ) 
                                {
                                __context__.SourceCodeLine = 306;
                                DAYNIGHTVALUEKEY_FB__DOLLAR__ .UpdateValue ( VALUEKEYEXTRACT  ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 307;
                                DAYNIGHTVALUEKEY_FB__DOLLAR__ .UpdateValue ( ""  ) ; 
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 309;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "rainIndication=" , RXBUFFER ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 311;
                            // A value of 0 means no rain and 1 means rain; other values leave both
                            // outputs unchanged.
                            TMPVAL = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER (  __context__ , "rainIndication=", RXBUFFER, ";") , (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 312;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (  ( TMPVAL == 0 )  ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 314;
                                RAIN_FB  .Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 315;
                                NORAIN_FB  .Value = (ushort) ( 1 ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 317;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (  ( TMPVAL == 1 )  ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 319;
                                    NORAIN_FB  .Value = (ushort) ( 0 ) ; 
                                    __context__.SourceCodeLine = 320;
                                    RAIN_FB  .Value = (ushort) ( 1 ) ; 
                                    }
                                
                                }
                            
                            __context__.SourceCodeLine = 322;
                            if ( Functions.TestForTrue  ( ( VALUEKEYAVAILABLE)  ) ) 
                                {
                                __context__.SourceCodeLine = 323;
                                RAININDICATIONVALUEKEY_FB__DOLLAR__ .UpdateValue ( VALUEKEYEXTRACT  ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 324;
                                RAININDICATIONVALUEKEY_FB__DOLLAR__ .UpdateValue ( ""  ) ; 
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 326;
                        // Sun position fields are published only as text, with any "/" or "("
                        // suffix removed.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "sunWest=" , RXBUFFER ))  ) ) 
                            {
                            __context__.SourceCodeLine = 328;
                            SUNWEST_FB__DOLLAR__ .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "sunWest=", RXBUFFER, ";")  ) ; 
                            }
                        
                        __context__.SourceCodeLine = 330;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "sunSouth=" , RXBUFFER ))  ) ) 
                            {
                            __context__.SourceCodeLine = 332;
                            SUNSOUTH_FB__DOLLAR__ .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "sunSouth=", RXBUFFER, ";")  ) ; 
                            }
                        
                        __context__.SourceCodeLine = 334;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "sunEast=" , RXBUFFER ))  ) ) 
                            {
                            __context__.SourceCodeLine = 336;
                            SUNEAST_FB__DOLLAR__ .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "sunEast=", RXBUFFER, ";")  ) ; 
                            }
                        
                        __context__.SourceCodeLine = 338;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "hemisphere=" , RXBUFFER ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 340;
                            // A value of 0 sets NORTH_FB and 1 sets SOUTH_FB.
                            TMPVAL = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER (  __context__ , "hemisphere=", RXBUFFER, ";") , (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 341;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (  ( TMPVAL == 0 )  ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 343;
                                SOUTH_FB  .Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 344;
                                NORTH_FB  .Value = (ushort) ( 1 ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 346;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (  ( TMPVAL == 1 )  ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 348;
                                    NORTH_FB  .Value = (ushort) ( 0 ) ; 
                                    __context__.SourceCodeLine = 349;
                                    SOUTH_FB  .Value = (ushort) ( 1 ) ; 
                                    }
                                
                                }
                            
                            __context__.SourceCodeLine = 351;
                            if ( Functions.TestForTrue  ( ( VALUEKEYAVAILABLE)  ) ) 
                                {
                                __context__.SourceCodeLine = 352;
                                HEMISPHEREVALUEKEY_FB__DOLLAR__ .UpdateValue ( VALUEKEYEXTRACT  ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 353;
                                HEMISPHEREVALUEKEY_FB__DOLLAR__ .UpdateValue ( ""  ) ; 
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 355;
                        // The key includes the leading ";" because "weekday=" also contains
                        // "day=". As a result, the day field is matched only when another field
                        // precedes it on the line.
                        if ( Functions.TestForTrue  ( ( Functions.Find( ";day=" , RXBUFFER ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 357;
                            DAY_FB__DOLLAR__ .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , ";day=", RXBUFFER, ";")  ) ; 
                            __context__.SourceCodeLine = 358;
                            TMPVAL = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER (  __context__ , ";day=", RXBUFFER, ";") , (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 359;
                            DAY_FB  .Value = (ushort) ( TMPVAL ) ; 
                            }
                        
                        __context__.SourceCodeLine = 361;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "month=" , RXBUFFER ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 363;
                            MONTH_FB__DOLLAR__ .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "month=", RXBUFFER, ";")  ) ; 
                            __context__.SourceCodeLine = 364;
                            TMPVAL = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER (  __context__ , "month=", RXBUFFER, ";") , (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 365;
                            MONTH_FB  .Value = (ushort) ( TMPVAL ) ; 
                            }
                        
                        __context__.SourceCodeLine = 367;
                        // A four-digit year passes through VALUE_TRUNCANDROUND unchanged as its
                        // integer value.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "year=" , RXBUFFER ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 369;
                            YEAR_FB__DOLLAR__ .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "year=", RXBUFFER, ";")  ) ; 
                            __context__.SourceCodeLine = 370;
                            TMPVAL = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER (  __context__ , "year=", RXBUFFER, ";") , (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 371;
                            YEAR_FB  .Value = (ushort) ( TMPVAL ) ; 
                            }
                        
                        __context__.SourceCodeLine = 373;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "source=" , RXBUFFER ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 375;
                            // A value of 0 sets RTC_FB and 1 sets GPS_FB.
                            TMPVAL = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER (  __context__ , "source=", RXBUFFER, ";") , (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 376;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (  ( TMPVAL == 0 )  ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 378;
                                GPS_FB  .Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 379;
                                RTC_FB  .Value = (ushort) ( 1 ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 381;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (  ( TMPVAL == 1 )  ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 383;
                                    RTC_FB  .Value = (ushort) ( 0 ) ; 
                                    __context__.SourceCodeLine = 384;
                                    GPS_FB  .Value = (ushort) ( 1 ) ; 
                                    }
                                
                                }
                            
                            __context__.SourceCodeLine = 386;
                            if ( Functions.TestForTrue  ( ( VALUEKEYAVAILABLE)  ) ) 
                                {
                                __context__.SourceCodeLine = 387;
                                SOURCEVALUEKEY_FB__DOLLAR__ .UpdateValue ( VALUEKEYEXTRACT  ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 388;
                                SOURCEVALUEKEY_FB__DOLLAR__ .UpdateValue ( ""  ) ; 
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 390;
                        // Hour, minute and second are each published both as text and as an
                        // integer, in the same way as day, month and year.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "hour=" , RXBUFFER ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 392;
                            HOUR_FB__DOLLAR__ .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "hour=", RXBUFFER, ";")  ) ; 
                            __context__.SourceCodeLine = 393;
                            TMPVAL = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER (  __context__ , "hour=", RXBUFFER, ";") , (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 394;
                            HOUR_FB  .Value = (ushort) ( TMPVAL ) ; 
                            }
                        
                        __context__.SourceCodeLine = 396;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "minute=" , RXBUFFER ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 398;
                            MINUTE_FB__DOLLAR__ .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "minute=", RXBUFFER, ";")  ) ; 
                            __context__.SourceCodeLine = 399;
                            TMPVAL = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER (  __context__ , "minute=", RXBUFFER, ";") , (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 400;
                            MINUTE_FB  .Value = (ushort) ( TMPVAL ) ; 
                            }
                        
                        __context__.SourceCodeLine = 402;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "second=" , RXBUFFER ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 404;
                            SECOND_FB__DOLLAR__ .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "second=", RXBUFFER, ";")  ) ; 
                            __context__.SourceCodeLine = 405;
                            TMPVAL = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER (  __context__ , "second=", RXBUFFER, ";") , (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 406;
                            SECOND_FB  .Value = (ushort) ( TMPVAL ) ; 
                            }
                        
                        __context__.SourceCodeLine = 408;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "timeFormat=" , RXBUFFER ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 410;
                            // A value of 0 selects 24-hour and 1 selects 12-hour.
                            TMPVAL = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER (  __context__ , "timeFormat=", RXBUFFER, ";") , (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 411;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (  ( TMPVAL == 0 )  ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 413;
                                _12HOURS_FB  .Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 414;
                                _24HOURS_FB  .Value = (ushort) ( 1 ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 416;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (  ( TMPVAL == 1 )  ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 418;
                                    _24HOURS_FB  .Value = (ushort) ( 0 ) ; 
                                    __context__.SourceCodeLine = 419;
                                    _12HOURS_FB  .Value = (ushort) ( 1 ) ; 
                                    }
                                
                                }
                            
                            __context__.SourceCodeLine = 421;
                            if ( Functions.TestForTrue  ( ( VALUEKEYAVAILABLE)  ) ) 
                                {
                                __context__.SourceCodeLine = 422;
                                TIMEFORMATVALUEKEY_FB__DOLLAR__ .UpdateValue ( VALUEKEYEXTRACT  ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 423;
                                TIMEFORMATVALUEKEY_FB__DOLLAR__ .UpdateValue ( ""  ) ; 
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 425;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "amPm=" , RXBUFFER ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 427;
                            // A value of 0 selects AM and 1 selects PM.
                            TMPVAL = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER (  __context__ , "amPm=", RXBUFFER, ";") , (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 428;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (  ( TMPVAL == 0 )  ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 430;
                                PM_FB  .Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 431;
                                AM_FB  .Value = (ushort) ( 1 ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 433;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (  ( TMPVAL == 1 )  ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 435;
                                    AM_FB  .Value = (ushort) ( 0 ) ; 
                                    __context__.SourceCodeLine = 436;
                                    PM_FB  .Value = (ushort) ( 1 ) ; 
                                    }
                                
                                }
                            
                            __context__.SourceCodeLine = 438;
                            if ( Functions.TestForTrue  ( ( VALUEKEYAVAILABLE)  ) ) 
                                {
                                __context__.SourceCodeLine = 439;
                                AMPMVALUEKEY_FB__DOLLAR__ .UpdateValue ( VALUEKEYEXTRACT  ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 440;
                                AMPMVALUEKEY_FB__DOLLAR__ .UpdateValue ( ""  ) ; 
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 442;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "weekday=" , RXBUFFER ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 444;
                            // Weekday goes out as a number plus its "/" key as text; no digital
                            // outputs are involved.
                            TMPVAL = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER (  __context__ , "weekday=", RXBUFFER, ";") , (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 445;
                            WEEKDAY_FB  .Value = (ushort) ( TMPVAL ) ; 
                            __context__.SourceCodeLine = 446;
                            if ( Functions.TestForTrue  ( ( VALUEKEYAVAILABLE)  ) ) 
                                {
                                __context__.SourceCodeLine = 447;
                                WEEKDAYVALUEKEY_FB__DOLLAR__ .UpdateValue ( VALUEKEYEXTRACT  ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 448;
                                WEEKDAYVALUEKEY_FB__DOLLAR__ .UpdateValue ( ""  ) ; 
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 450;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "elevation=" , RXBUFFER ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 452;
                            ELEVATION_FB__DOLLAR__ .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "elevation=", RXBUFFER, ";")  ) ; 
                            __context__.SourceCodeLine = 453;
                            // Elevation, longitude and latitude use DECIMAL 0, so only the
                            // whole-degree part is kept. A negative reading gets the same
                            // two's-complement form as temperature: a magnitude of 12 with
                            // INEGATIVE set gives 65536 − 12 = 65524.
                            TMPVAL = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER (  __context__ , "elevation=", RXBUFFER, ";") , (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 454;
                            if ( Functions.TestForTrue  ( ( INEGATIVE)  ) ) 
                                {
                                __context__.SourceCodeLine = 455;
                                ELEVATION_FB  .Value = (ushort) ( ((65536 - TMPVAL)) ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 456;
                                ELEVATION_FB  .Value = (ushort) ( TMPVAL ) ; 
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 458;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "azimuth=" , RXBUFFER ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 460;
                            AZIMUTH_FB__DOLLAR__ .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "azimuth=", RXBUFFER, ";")  ) ; 
                            __context__.SourceCodeLine = 461;
                            // Azimuth is written without checking INEGATIVE.
                            TMPVAL = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER (  __context__ , "azimuth=", RXBUFFER, ";") , (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 462;
                            AZIMUTH_FB  .Value = (ushort) ( TMPVAL ) ; 
                            }
                        
                        __context__.SourceCodeLine = 464;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "longitude=" , RXBUFFER ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 466;
                            LONGITUDE_FB__DOLLAR__ .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "longitude=", RXBUFFER, ";")  ) ; 
                            __context__.SourceCodeLine = 467;
                            TMPVAL = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER (  __context__ , "longitude=", RXBUFFER, ";") , (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 468;
                            if ( Functions.TestForTrue  ( ( INEGATIVE)  ) ) 
                                {
                                __context__.SourceCodeLine = 469;
                                LONGITUDE_FB  .Value = (ushort) ( ((65536 - TMPVAL)) ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 470;
                                LONGITUDE_FB  .Value = (ushort) ( TMPVAL ) ; 
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 472;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "latitude=" , RXBUFFER ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 474;
                            LATITUDE_FB__DOLLAR__ .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "latitude=", RXBUFFER, ";")  ) ; 
                            __context__.SourceCodeLine = 475;
                            TMPVAL = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER (  __context__ , "latitude=", RXBUFFER, ";") , (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 476;
                            if ( Functions.TestForTrue  ( ( INEGATIVE)  ) ) 
                                {
                                __context__.SourceCodeLine = 477;
                                LATITUDE_FB  .Value = (ushort) ( ((65536 - TMPVAL)) ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 478;
                                LATITUDE_FB  .Value = (ushort) ( TMPVAL ) ; 
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 480;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "friendlyId=" , RXBUFFER ))  ) ) 
                            {
                            __context__.SourceCodeLine = 482;
                            // Uses the plain extractor, so "/" and "(" stay in the published name
                            // and the shared key fields are left as they were.
                            FRIENDLYID__DOLLAR__ .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "friendlyId=", RXBUFFER, ";")  ) ; 
                            }
                        
                        __context__.SourceCodeLine = 267;
                        } 
                    
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Handler for DCGwEoIPProcessor.PushEvents.onEventCheck, attached in FunctionMain. It copies
    /// the event id and sets SERIALACCEPTED: an id containing "licenced" enables line processing
    /// and reports "enabled" on DEBUG__DOLLAR__, an id containing "demo" disables it, and any other
    /// id changes nothing. Because "licenced" is tested first, an id containing both enables
    /// processing.
    /// </summary>
    public void _ONEVENTCHECK ( object __sender__ )
        {
        DCGwEoIPProcessor.DCGwEoIPEventArgs evarg = (DCGwEoIPProcessor.DCGwEoIPEventArgs)__sender__;
        CrestronString EVNAME;
        // Copy of the event id, with room for up to 100 characters.
        EVNAME  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 100, this );
        
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 492;
            EVNAME  .UpdateValue ( evarg.EventID  ) ; 
            
            __context__.SourceCodeLine = 494;
            // Find returns a nonzero position when the text occurs anywhere in the id, so this is
            // a substring test rather than an exact match.
            if ( Functions.TestForTrue  ( ( Functions.Find( "licenced" , EVNAME ))  ) ) 
                { 
                __context__.SourceCodeLine = 496;
                SERIALACCEPTED = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 497;
                DEBUG__DOLLAR__ .UpdateValue ( "enabled"  ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 499;
                // Only reached when "licenced" is absent. DEBUG__DOLLAR__ keeps whatever it last
                // showed.
                if ( Functions.TestForTrue  ( ( Functions.Find( "demo" , EVNAME ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 501;
                    SERIALACCEPTED = (ushort) ( 0 ) ; 
                    }
                
                }
            
            
        }
        finally { ObjectFinallyHandler(); }
        return; 
        }
        
    /// <summary>
    /// Starts with processing disabled, waits for S+ initialization to finish, then subscribes to
    /// the gateway event. Until _ONEVENTCHECK sees a licensed id, DCGW_FB_OnChange_0 ignores all
    /// input.
    /// </summary>
    public override object FunctionMain (  object __obj__ ) 
        { 
        try
        {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            __context__.SourceCodeLine = 513;
            SERIALACCEPTED = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 514;
            // Blocks until initialization is complete, so the handler is attached only afterwards.
            WaitForInitializationComplete ( ) ; 
            __context__.SourceCodeLine = 515;
            try
                {
                // The event is static and shared by every instance, so the subscription is made
                // under the static lock. The finally block releases the lock even if the add
                // throws.
                g_criticalSection.Enter();
                DCGwEoIPProcessor . PushEvents . onEventCheck  += new DCGwEoIPProcessor.DCGwEoIPEventHandler  ( _ONEVENTCHECK ) ;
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
    /// Creates the NVRAM structure, the shared extraction buffers and every signal object,
    /// registering each under its index constant in the list for its kind. It then attaches the
    /// change handler to DCGW_FB. The buffers must exist before any input change, since
    /// STRINGEXTRACTORDELIMITER writes to them.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        _SplusNVRAM = new SplusNVRAM( this );
        
        // Shared key and meaning buffers used by STRINGEXTRACTORDELIMITER, allocated once per
        // instance.
        VALUEKEYEXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
        MEANINGEXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 50, this );
        // Each output is constructed with its index and added to the matching list under that same
        // index.
        DAYTIME_FB = new Crestron.Logos.SplusObjects.DigitalOutput( DAYTIME_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( DAYTIME_FB__DigitalOutput__, DAYTIME_FB );
        
        NIGHTTIME_FB = new Crestron.Logos.SplusObjects.DigitalOutput( NIGHTTIME_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( NIGHTTIME_FB__DigitalOutput__, NIGHTTIME_FB );
        
        RAIN_FB = new Crestron.Logos.SplusObjects.DigitalOutput( RAIN_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( RAIN_FB__DigitalOutput__, RAIN_FB );
        
        NORAIN_FB = new Crestron.Logos.SplusObjects.DigitalOutput( NORAIN_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( NORAIN_FB__DigitalOutput__, NORAIN_FB );
        
        SOUTH_FB = new Crestron.Logos.SplusObjects.DigitalOutput( SOUTH_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( SOUTH_FB__DigitalOutput__, SOUTH_FB );
        
        NORTH_FB = new Crestron.Logos.SplusObjects.DigitalOutput( NORTH_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( NORTH_FB__DigitalOutput__, NORTH_FB );
        
        _12HOURS_FB = new Crestron.Logos.SplusObjects.DigitalOutput( _12HOURS_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( _12HOURS_FB__DigitalOutput__, _12HOURS_FB );
        
        _24HOURS_FB = new Crestron.Logos.SplusObjects.DigitalOutput( _24HOURS_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( _24HOURS_FB__DigitalOutput__, _24HOURS_FB );
        
        AM_FB = new Crestron.Logos.SplusObjects.DigitalOutput( AM_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( AM_FB__DigitalOutput__, AM_FB );
        
        PM_FB = new Crestron.Logos.SplusObjects.DigitalOutput( PM_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( PM_FB__DigitalOutput__, PM_FB );
        
        GPS_FB = new Crestron.Logos.SplusObjects.DigitalOutput( GPS_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( GPS_FB__DigitalOutput__, GPS_FB );
        
        RTC_FB = new Crestron.Logos.SplusObjects.DigitalOutput( RTC_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( RTC_FB__DigitalOutput__, RTC_FB );
        
        // Analog outputs are registered under the analog/serial output indices 0 to 13.
        DAWNSENSOR_FB = new Crestron.Logos.SplusObjects.AnalogOutput( DAWNSENSOR_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( DAWNSENSOR_FB__AnalogSerialOutput__, DAWNSENSOR_FB );
        
        TEMPERATURE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( TEMPERATURE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( TEMPERATURE_FB__AnalogSerialOutput__, TEMPERATURE_FB );
        
        WINDSPEED_FB = new Crestron.Logos.SplusObjects.AnalogOutput( WINDSPEED_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( WINDSPEED_FB__AnalogSerialOutput__, WINDSPEED_FB );
        
        DAY_FB = new Crestron.Logos.SplusObjects.AnalogOutput( DAY_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( DAY_FB__AnalogSerialOutput__, DAY_FB );
        
        MONTH_FB = new Crestron.Logos.SplusObjects.AnalogOutput( MONTH_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( MONTH_FB__AnalogSerialOutput__, MONTH_FB );
        
        YEAR_FB = new Crestron.Logos.SplusObjects.AnalogOutput( YEAR_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( YEAR_FB__AnalogSerialOutput__, YEAR_FB );
        
        HOUR_FB = new Crestron.Logos.SplusObjects.AnalogOutput( HOUR_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( HOUR_FB__AnalogSerialOutput__, HOUR_FB );
        
        MINUTE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( MINUTE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( MINUTE_FB__AnalogSerialOutput__, MINUTE_FB );
        
        SECOND_FB = new Crestron.Logos.SplusObjects.AnalogOutput( SECOND_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( SECOND_FB__AnalogSerialOutput__, SECOND_FB );
        
        WEEKDAY_FB = new Crestron.Logos.SplusObjects.AnalogOutput( WEEKDAY_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( WEEKDAY_FB__AnalogSerialOutput__, WEEKDAY_FB );
        
        ELEVATION_FB = new Crestron.Logos.SplusObjects.AnalogOutput( ELEVATION_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( ELEVATION_FB__AnalogSerialOutput__, ELEVATION_FB );
        
        AZIMUTH_FB = new Crestron.Logos.SplusObjects.AnalogOutput( AZIMUTH_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( AZIMUTH_FB__AnalogSerialOutput__, AZIMUTH_FB );
        
        LONGITUDE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( LONGITUDE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( LONGITUDE_FB__AnalogSerialOutput__, LONGITUDE_FB );
        
        LATITUDE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( LATITUDE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( LATITUDE_FB__AnalogSerialOutput__, LATITUDE_FB );
        
        // The only input, with the same 1024-character capacity as the line buffer in the change
        // handler.
        DCGW_FB = new Crestron.Logos.SplusObjects.StringInput( DCGW_FB__AnalogSerialInput__, 1024, this );
        m_StringInputList.Add( DCGW_FB__AnalogSerialInput__, DCGW_FB );
        
        // String outputs are registered in the same analog/serial output list range, continuing
        // from index 14.
        DAWNSENSOR_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( DAWNSENSOR_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( DAWNSENSOR_FB__DOLLAR____AnalogSerialOutput__, DAWNSENSOR_FB__DOLLAR__ );
        
        TEMPERATURE_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( TEMPERATURE_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( TEMPERATURE_FB__DOLLAR____AnalogSerialOutput__, TEMPERATURE_FB__DOLLAR__ );
        
        WINDSPEED_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( WINDSPEED_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( WINDSPEED_FB__DOLLAR____AnalogSerialOutput__, WINDSPEED_FB__DOLLAR__ );
        
        DAYNIGHTVALUEKEY_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( DAYNIGHTVALUEKEY_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( DAYNIGHTVALUEKEY_FB__DOLLAR____AnalogSerialOutput__, DAYNIGHTVALUEKEY_FB__DOLLAR__ );
        
        RAININDICATIONVALUEKEY_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( RAININDICATIONVALUEKEY_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( RAININDICATIONVALUEKEY_FB__DOLLAR____AnalogSerialOutput__, RAININDICATIONVALUEKEY_FB__DOLLAR__ );
        
        SUNWEST_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( SUNWEST_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( SUNWEST_FB__DOLLAR____AnalogSerialOutput__, SUNWEST_FB__DOLLAR__ );
        
        SUNSOUTH_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( SUNSOUTH_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( SUNSOUTH_FB__DOLLAR____AnalogSerialOutput__, SUNSOUTH_FB__DOLLAR__ );
        
        SUNEAST_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( SUNEAST_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( SUNEAST_FB__DOLLAR____AnalogSerialOutput__, SUNEAST_FB__DOLLAR__ );
        
        HEMISPHEREVALUEKEY_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( HEMISPHEREVALUEKEY_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( HEMISPHEREVALUEKEY_FB__DOLLAR____AnalogSerialOutput__, HEMISPHEREVALUEKEY_FB__DOLLAR__ );
        
        DAY_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( DAY_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( DAY_FB__DOLLAR____AnalogSerialOutput__, DAY_FB__DOLLAR__ );
        
        MONTH_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( MONTH_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( MONTH_FB__DOLLAR____AnalogSerialOutput__, MONTH_FB__DOLLAR__ );
        
        YEAR_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( YEAR_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( YEAR_FB__DOLLAR____AnalogSerialOutput__, YEAR_FB__DOLLAR__ );
        
        HOUR_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( HOUR_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( HOUR_FB__DOLLAR____AnalogSerialOutput__, HOUR_FB__DOLLAR__ );
        
        MINUTE_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( MINUTE_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( MINUTE_FB__DOLLAR____AnalogSerialOutput__, MINUTE_FB__DOLLAR__ );
        
        SECOND_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( SECOND_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( SECOND_FB__DOLLAR____AnalogSerialOutput__, SECOND_FB__DOLLAR__ );
        
        TIMEFORMATVALUEKEY_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( TIMEFORMATVALUEKEY_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( TIMEFORMATVALUEKEY_FB__DOLLAR____AnalogSerialOutput__, TIMEFORMATVALUEKEY_FB__DOLLAR__ );
        
        AMPMVALUEKEY_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( AMPMVALUEKEY_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( AMPMVALUEKEY_FB__DOLLAR____AnalogSerialOutput__, AMPMVALUEKEY_FB__DOLLAR__ );
        
        WEEKDAYVALUEKEY_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( WEEKDAYVALUEKEY_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( WEEKDAYVALUEKEY_FB__DOLLAR____AnalogSerialOutput__, WEEKDAYVALUEKEY_FB__DOLLAR__ );
        
        SOURCEVALUEKEY_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( SOURCEVALUEKEY_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( SOURCEVALUEKEY_FB__DOLLAR____AnalogSerialOutput__, SOURCEVALUEKEY_FB__DOLLAR__ );
        
        ELEVATION_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( ELEVATION_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( ELEVATION_FB__DOLLAR____AnalogSerialOutput__, ELEVATION_FB__DOLLAR__ );
        
        AZIMUTH_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( AZIMUTH_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( AZIMUTH_FB__DOLLAR____AnalogSerialOutput__, AZIMUTH_FB__DOLLAR__ );
        
        LONGITUDE_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( LONGITUDE_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( LONGITUDE_FB__DOLLAR____AnalogSerialOutput__, LONGITUDE_FB__DOLLAR__ );
        
        LATITUDE_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( LATITUDE_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( LATITUDE_FB__DOLLAR____AnalogSerialOutput__, LATITUDE_FB__DOLLAR__ );
        
        FRIENDLYID__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( FRIENDLYID__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( FRIENDLYID__DOLLAR____AnalogSerialOutput__, FRIENDLYID__DOLLAR__ );
        
        DEBUG__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( DEBUG__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( DEBUG__DOLLAR____AnalogSerialOutput__, DEBUG__DOLLAR__ );
        
        
        // From here on, each change of DCGW_FB runs DCGW_FB_OnChange_0.
        DCGW_FB.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DCGW_FB_OnChange_0, true ) );
        
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        // Hands the member-less NVRAM structure to the base class.
        NVRAM = _SplusNVRAM;
        
    }
    
    /// <summary>
    /// Separate initialization hook that creates the DCGWEncHandler instance.
    /// </summary>
    public override void LogosSimplSharpInitialize()
    {
        DCGWEN = new DCGwEoIPProcessor.DCGWEncHandler();
        
    }
    
    /// <summary>
    /// Passes the instance name, reference id and encoding to SplusObject; all other setup happens
    /// in the initialize overrides.
    /// </summary>
    public UserModuleClass_DCGW_EO_IP_A5_13_XX_ENVIRONMENTAL_APPLICATIONS_WEATHER_STATION_FAMILY_V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    
    
    
    /// <summary>
    /// Signal indices: inputs and digital outputs each number from 0. Analog and serial outputs
    /// share one numbering, analog 0 to 13 and serial 14 to 38.
    /// </summary>
    const uint DCGW_FB__AnalogSerialInput__ = 0;
    const uint DAYTIME_FB__DigitalOutput__ = 0;
    const uint NIGHTTIME_FB__DigitalOutput__ = 1;
    const uint RAIN_FB__DigitalOutput__ = 2;
    const uint NORAIN_FB__DigitalOutput__ = 3;
    const uint SOUTH_FB__DigitalOutput__ = 4;
    const uint NORTH_FB__DigitalOutput__ = 5;
    const uint _12HOURS_FB__DigitalOutput__ = 6;
    const uint _24HOURS_FB__DigitalOutput__ = 7;
    const uint AM_FB__DigitalOutput__ = 8;
    const uint PM_FB__DigitalOutput__ = 9;
    const uint GPS_FB__DigitalOutput__ = 10;
    const uint RTC_FB__DigitalOutput__ = 11;
    const uint DAWNSENSOR_FB__AnalogSerialOutput__ = 0;
    const uint TEMPERATURE_FB__AnalogSerialOutput__ = 1;
    const uint WINDSPEED_FB__AnalogSerialOutput__ = 2;
    const uint DAY_FB__AnalogSerialOutput__ = 3;
    const uint MONTH_FB__AnalogSerialOutput__ = 4;
    const uint YEAR_FB__AnalogSerialOutput__ = 5;
    const uint HOUR_FB__AnalogSerialOutput__ = 6;
    const uint MINUTE_FB__AnalogSerialOutput__ = 7;
    const uint SECOND_FB__AnalogSerialOutput__ = 8;
    const uint WEEKDAY_FB__AnalogSerialOutput__ = 9;
    const uint ELEVATION_FB__AnalogSerialOutput__ = 10;
    const uint AZIMUTH_FB__AnalogSerialOutput__ = 11;
    const uint LONGITUDE_FB__AnalogSerialOutput__ = 12;
    const uint LATITUDE_FB__AnalogSerialOutput__ = 13;
    /// <summary>
    /// String output indices start at 14, right after LATITUDE_FB at 13.
    /// </summary>
    const uint DAWNSENSOR_FB__DOLLAR____AnalogSerialOutput__ = 14;
    const uint TEMPERATURE_FB__DOLLAR____AnalogSerialOutput__ = 15;
    const uint WINDSPEED_FB__DOLLAR____AnalogSerialOutput__ = 16;
    const uint DAYNIGHTVALUEKEY_FB__DOLLAR____AnalogSerialOutput__ = 17;
    const uint RAININDICATIONVALUEKEY_FB__DOLLAR____AnalogSerialOutput__ = 18;
    const uint SUNWEST_FB__DOLLAR____AnalogSerialOutput__ = 19;
    const uint SUNSOUTH_FB__DOLLAR____AnalogSerialOutput__ = 20;
    const uint SUNEAST_FB__DOLLAR____AnalogSerialOutput__ = 21;
    const uint HEMISPHEREVALUEKEY_FB__DOLLAR____AnalogSerialOutput__ = 22;
    const uint DAY_FB__DOLLAR____AnalogSerialOutput__ = 23;
    const uint MONTH_FB__DOLLAR____AnalogSerialOutput__ = 24;
    const uint YEAR_FB__DOLLAR____AnalogSerialOutput__ = 25;
    const uint HOUR_FB__DOLLAR____AnalogSerialOutput__ = 26;
    const uint MINUTE_FB__DOLLAR____AnalogSerialOutput__ = 27;
    const uint SECOND_FB__DOLLAR____AnalogSerialOutput__ = 28;
    const uint TIMEFORMATVALUEKEY_FB__DOLLAR____AnalogSerialOutput__ = 29;
    const uint AMPMVALUEKEY_FB__DOLLAR____AnalogSerialOutput__ = 30;
    const uint WEEKDAYVALUEKEY_FB__DOLLAR____AnalogSerialOutput__ = 31;
    const uint SOURCEVALUEKEY_FB__DOLLAR____AnalogSerialOutput__ = 32;
    const uint ELEVATION_FB__DOLLAR____AnalogSerialOutput__ = 33;
    const uint AZIMUTH_FB__DOLLAR____AnalogSerialOutput__ = 34;
    const uint LONGITUDE_FB__DOLLAR____AnalogSerialOutput__ = 35;
    const uint LATITUDE_FB__DOLLAR____AnalogSerialOutput__ = 36;
    const uint FRIENDLYID__DOLLAR____AnalogSerialOutput__ = 37;
    const uint DEBUG__DOLLAR____AnalogSerialOutput__ = 38;
    
    /// <summary>
    /// Returns 1 for null and 0 otherwise, the integer form S+ code uses for true and false.
    /// </summary>
    public int IsNull(object obj){ if (obj != null) return 0; return 1; }
    
    
    
    /// <summary>
    /// NVRAM structure with no members, created in LogosSplusInitialize.
    /// </summary>
    [SplusStruct(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) { }
        
        
    }
    
    /// <summary>
    /// Assigned in LogosSplusInitialize.
    /// </summary>
    SplusNVRAM _SplusNVRAM = null;
    
    /// <summary>
    /// Wraps CEvent so that its bool results come back as 1 or 0.
    /// </summary>
    public class __CEvent__ : CEvent
    {
        public __CEvent__() {}
        public void Close() { base.Close(); }
        public int Reset() { return base.Reset() ? 1 : 0; }
        public int Set() { return base.Set() ? 1 : 0; }
        /// <summary>
        /// Returns 1 if the event was signalled before timeOutInMs elapsed, 0 otherwise.
        /// </summary>
        public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
    }
    /// <summary>
    /// Same wrapper pattern for CMutex, returning integers in place of bools.
    /// </summary>
    public class __CMutex__ : CMutex
    {
    
        public __CMutex__() {}
        public void Close() { base.Close(); }
        public void ReleaseMutex() { base.ReleaseMutex(); }
        /// <summary>
        /// Reports a successful wait as 1 and a failed one as 0.
        /// </summary>
        public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
    }
    
}

}
