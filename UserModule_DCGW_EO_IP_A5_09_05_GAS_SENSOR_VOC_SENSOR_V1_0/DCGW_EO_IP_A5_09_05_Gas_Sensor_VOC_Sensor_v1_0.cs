/*
 * Turns carriage-return-terminated text lines arriving on the DCGW_FB string input into
 * per-substance feedback. For each of 27 "key=value;" fields found in a line, the value text goes
 * to a string output and its integer part goes to an analog output; a friendlyId value goes to its
 * own string output. Nothing is parsed until SERIALACCEPTED is set, which only _ONEVENTCHECK does,
 * when an event ID contains "licenced"; FunctionMain clears the flag, waits for initialization and
 * only then subscribes that handler. Parsing runs from DCGW_FB_OnChange_0 through
 * STRINGEXTRACTORDELIMITER, which cuts the value out with STRINGEXTRACTORDELIMITER_1 and strips
 * any "/" or "(" suffix via STRINGEXTRACTORTODELIMITER, and then through VALUE_TRUNCANDROUND for
 * the number. The extractors share VALUEKEYEXTRACT, MEANINGEXTRACT and their two flags, and
 * VALUE_TRUNCANDROUND writes INEGATIVE, so each call overwrites what the previous one left.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using DCGwEoIPProcessor;
using SPLSharp = Crestron.Logos.SplusLibrary.Functions;

namespace UserModule_DCGW_EO_IP_A5_09_05_GAS_SENSOR_VOC_SENSOR_V1_0
{
    /// <summary>
    /// S+ module class with one string input, 27 analog outputs and 29 string outputs. All parse
    /// state lives in instance fields, so the helper methods depend on one another through those
    /// fields. The only static member is g_criticalSection, which every instance shares while
    /// subscribing to events in FunctionMain.
    /// </summary>
    public class UserModuleClass_DCGW_EO_IP_A5_09_05_GAS_SENSOR_VOC_SENSOR_V1_0 : SplusObject
    {
        /// <summary>
        /// Returns LENGTH characters of SOURCESTR that start right after the first occurrence of
        /// SEARCHSTR, using 1-based positions as Find and Mid do. Unlike the other extractors it
        /// takes a fixed length instead of scanning for a delimiter. It does not touch the shared
        /// extraction fields, and each call builds its result in a new 30-character ASCII string.
        /// </summary>
        private Crestron.Logos.SplusObjects.CrestronString STRINGEXTRACTOR ( SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString SEARCHSTR , Crestron.Logos.SplusObjects.CrestronString SOURCESTR , ushort LENGTH ) 
            { 
            Crestron.Logos.SplusObjects.CrestronString RETURNSTR;
            RETURNSTR  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            
            ushort SEARCHPOSITION = 0;
            
            
            __context__.SourceCodeLine = 162;
            // Find yields the 1-based index of the first character of SEARCHSTR within SOURCESTR,
            // or 0 when SEARCHSTR does not occur; the result is stored as a ushort.
            SEARCHPOSITION = (ushort) ( SPLSharp.Find( SEARCHSTR , SOURCESTR ) ) ;
            __context__.SourceCodeLine = 163;
            // The start is the index just past SEARCHSTR. Example: SEARCHSTR "a=" and SOURCESTR
            // "x;a=123;" give Find 3 and start 3 + 2 = 5, and with LENGTH 3 Mid returns "123".
            RETURNSTR  .UpdateValue ( SPLSharp.Mid ( SOURCESTR , (int)( SEARCHPOSITION + SPLSharp.Length( SEARCHSTR ) ) , (int)( LENGTH ) )  ) ; 
            __context__.SourceCodeLine = 165;
            return  RETURNSTR;
            
            }
            
        /// <summary>
        /// Returns the part of SOURCESTR before the first DELIMITER. STRINGEXTRACTORDELIMITER calls
        /// it only after confirming that TEMPSTR contains the "/" or "(" it passes in, so in those
        /// calls the delimiter is always present.
        /// </summary>
        private Crestron.Logos.SplusObjects.CrestronString STRINGEXTRACTORTODELIMITER ( SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString SOURCESTR , Crestron.Logos.SplusObjects.CrestronString DELIMITER ) 
            { 
            Crestron.Logos.SplusObjects.CrestronString RETURNSTR;
            RETURNSTR  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            
            ushort SEARCHPOSITION = 0;
            
            
            __context__.SourceCodeLine = 173;
            // Subtracting one turns the delimiter's 1-based position into the number of characters
            // before it. Example: SOURCESTR "21.5/x" with DELIMITER "/" gives Find 5, so
            // SEARCHPOSITION is 4.
            SEARCHPOSITION = (ushort) ( (SPLSharp.Find( DELIMITER , SOURCESTR ) - 1)) ;
            __context__.SourceCodeLine = 174;
            // Mid starts at position 1. With the example above it copies the four characters
            // "21.5" and leaves out the delimiter and everything after it.
            RETURNSTR  .UpdateValue ( SPLSharp.Mid ( SOURCESTR , (int)1 , (int)( SEARCHPOSITION ) )  ) ; 
            __context__.SourceCodeLine = 176;
            return  RETURNSTR;
            
            }
            
        /// <summary>
        /// Returns the text between the first SEARCHSTR in SOURCESTR and the next DELIMITER after
        /// it, with neither marker included. STRINGEXTRACTORDELIMITER uses it to cut a field value
        /// out of a whole line (from the key to ";"). It also uses it to cut sub-parts out of that
        /// value ("/" to "(", and "(" to ")").
        /// </summary>
        private Crestron.Logos.SplusObjects.CrestronString STRINGEXTRACTORDELIMITER_1 ( SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString SEARCHSTR , Crestron.Logos.SplusObjects.CrestronString SOURCESTR , Crestron.Logos.SplusObjects.CrestronString DELIMITER ) 
            { 
            Crestron.Logos.SplusObjects.CrestronString RETURNSTR;
            RETURNSTR  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            
            ushort STARTPOSITION = 0;
            ushort ENDPOSITION = 0;
            ushort LENGTH = 0;
            
            
            __context__.SourceCodeLine = 183;
            STARTPOSITION = (ushort) ( 0 ) ;
            __context__.SourceCodeLine = 184;
            ENDPOSITION = (ushort) ( 0 ) ;
            __context__.SourceCodeLine = 186;
            // STARTPOSITION is the first character after SEARCHSTR. Example: SOURCESTR
            // "voctTotal=12.5;" with SEARCHSTR "voctTotal=" gives Find 1 plus length 10, so
            // STARTPOSITION is 11.
            STARTPOSITION = (ushort) ( (SPLSharp.Find( SEARCHSTR , SOURCESTR ) + SPLSharp.Length( SEARCHSTR ))) ;
            __context__.SourceCodeLine = 187;
            // The three-argument Find starts scanning at STARTPOSITION. A DELIMITER earlier in the
            // line, such as the ";" that closes a preceding field, is skipped, and the one closing
            // this value is found. In the example that ";" is at position 15.
            ENDPOSITION = (ushort) ( SPLSharp.Find( DELIMITER , SOURCESTR , (int)STARTPOSITION ) ) ;
            __context__.SourceCodeLine = 188;
            // The value length is the distance between the two positions, 15 - 11 = 4 in the
            // example, so Mid returns "12.5". An empty value such as "voctTotal=;" gives equal
            // positions and a length of 0.
            LENGTH = (ushort) ( (ENDPOSITION - STARTPOSITION)) ;
            __context__.SourceCodeLine = 189;
            RETURNSTR  .UpdateValue ( SPLSharp.Mid ( SOURCESTR , (int)STARTPOSITION , (int)LENGTH )  ) ; 
            __context__.SourceCodeLine = 191;
            return  RETURNSTR;
            
            }
            
        /// <summary>
        /// Extracts the value that follows SEARCHSTR in a line, up to DELIMITER, and splits off
        /// optional suffixes. Text after "/" goes to VALUEKEYEXTRACT and text inside "(...)" goes
        /// to MEANINGEXTRACT, with VALUEKEYAVAILABLE and MEANINGAVAILABLE marking which were seen.
        /// The return value is the leading part before the first suffix marker, or the whole value
        /// when neither marker occurs. The shared fields are reset at the start of every call, so
        /// afterwards they describe only that call's value.
        /// </summary>
        private Crestron.Logos.SplusObjects.CrestronString STRINGEXTRACTORDELIMITER ( SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString SEARCHSTR , Crestron.Logos.SplusObjects.CrestronString SOURCESTR , Crestron.Logos.SplusObjects.CrestronString DELIMITER ) 
            { 
            Crestron.Logos.SplusObjects.CrestronString RETURNSTR;
            RETURNSTR  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            Crestron.Logos.SplusObjects.CrestronString TEMPSTR;
            // TEMPSTR has room for 60 characters, twice the 30 of RETURNSTR, so the raw value with
            // its suffixes is held before being split.
            TEMPSTR  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 60, this );
            
            
            __context__.SourceCodeLine = 197;
            // Clearing the shared results and flags first keeps a value without "/" or "(" from
            // inheriting the suffixes of the field parsed before it.
            VALUEKEYEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 198;
            MEANINGEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 199;
            VALUEKEYAVAILABLE = (ushort) ( 0 ) ;
            __context__.SourceCodeLine = 200;
            MEANINGAVAILABLE = (ushort) ( 0 ) ;
            __context__.SourceCodeLine = 202;
            // TEMPSTR receives the raw value between the key and the delimiter, still including
            // any "/" or "(" parts. Every branch below works on this copy rather than on the whole
            // line.
            TEMPSTR  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 ( __context__ , SEARCHSTR , SOURCESTR , DELIMITER )  ) ; 
            __context__.SourceCodeLine = 204;
            // The outer test selects values that contain at least one suffix marker. The three
            // inner branches cover "/" only, "(" only, and both, which between them cover every
            // such value.
            if ( SPLSharp.TestForTrue  ( ( SPLSharp.BoolToInt( SPLSharp.TestForTrue  ( ( SPLSharp.BoolToInt( SPLSharp.Find( "/" , TEMPSTR ) > 0 ) ))  || SPLSharp.TestForTrue ( SPLSharp.BoolToInt( SPLSharp.Find( "(" , TEMPSTR ) > 0 ) ) ) ) ) )
                { 
                __context__.SourceCodeLine = 206;
                // Only "/" is present: the value before "/" is returned, the text after it goes to
                // VALUEKEYEXTRACT, and MEANINGEXTRACT stays empty from the reset.
                if ( SPLSharp.TestForTrue  ( ( SPLSharp.BoolToInt( SPLSharp.TestForTrue  ( ( SPLSharp.BoolToInt( SPLSharp.Find( "/" , TEMPSTR ) > 0 ) ))  && SPLSharp.TestForTrue ( SPLSharp.BoolToInt( SPLSharp.Find( "(" , TEMPSTR ) == 0 ) ) ) ) ) )
                    { 
                    __context__.SourceCodeLine = 208;
                    VALUEKEYAVAILABLE = (ushort) ( 1 ) ;
                    __context__.SourceCodeLine = 209;
                    MEANINGAVAILABLE = (ushort) ( 0 ) ;
                    __context__.SourceCodeLine = 210;
                    // Example: TEMPSTR "12/ab" has "/" at position 3, so the two characters "12"
                    // are returned.
                    RETURNSTR  .UpdateValue ( STRINGEXTRACTORTODELIMITER ( __context__ , TEMPSTR , (Crestron.Logos.SplusObjects.CrestronString)( "/" ) )  ) ; 
                    __context__.SourceCodeLine = 211;
                    VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "/" ) ,  TEMPSTR ,  DELIMITER )  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 213;
                    // Only "(" is present: the value before "(" is returned, the text inside the
                    // parentheses goes to MEANINGEXTRACT, and VALUEKEYEXTRACT stays empty from the
                    // reset.
                    if ( SPLSharp.TestForTrue  ( ( SPLSharp.BoolToInt( SPLSharp.TestForTrue  ( ( SPLSharp.BoolToInt( SPLSharp.Find( "/" , TEMPSTR ) == 0 ) ))  && SPLSharp.TestForTrue ( SPLSharp.BoolToInt( SPLSharp.Find( "(" , TEMPSTR ) > 0 ) ) ) ) ) )
                        { 
                        __context__.SourceCodeLine = 215;
                        VALUEKEYAVAILABLE = (ushort) ( 0 ) ;
                        __context__.SourceCodeLine = 216;
                        MEANINGAVAILABLE = (ushort) ( 1 ) ;
                        __context__.SourceCodeLine = 217;
                        // Example: TEMPSTR "12(cd)" has "(" at position 3, so "12" is returned.
                        RETURNSTR  .UpdateValue ( STRINGEXTRACTORTODELIMITER ( __context__ , TEMPSTR , (Crestron.Logos.SplusObjects.CrestronString)( "(" ) )  ) ; 
                        __context__.SourceCodeLine = 218;
                        // Continuing the example, the search starts at 3 + 1 = 4 and finds ")" at
                        // 6, so the length is 2 and MEANINGEXTRACT becomes "cd".
                        MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "(" ) ,  TEMPSTR ,  (Crestron.Logos.SplusObjects.CrestronString)( ")" ) )  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 220;
                        // Both markers are present: the leading value is cut at "/", and the "/"
                        // part and the "(" part are read separately. The slicing assumes "/" comes
                        // before "(" in the value.
                        if ( SPLSharp.TestForTrue  ( ( SPLSharp.BoolToInt( SPLSharp.TestForTrue  ( ( SPLSharp.BoolToInt( SPLSharp.Find( "/" , TEMPSTR ) > 0 ) ))  && SPLSharp.TestForTrue ( SPLSharp.BoolToInt( SPLSharp.Find( "(" , TEMPSTR ) > 0 ) ) ) ) ) )
                            { 
                            __context__.SourceCodeLine = 222;
                            VALUEKEYAVAILABLE = (ushort) ( 1 ) ;
                            __context__.SourceCodeLine = 223;
                            MEANINGAVAILABLE = (ushort) ( 1 ) ;
                            __context__.SourceCodeLine = 224;
                            RETURNSTR  .UpdateValue ( STRINGEXTRACTORTODELIMITER ( __context__ , TEMPSTR , (Crestron.Logos.SplusObjects.CrestronString)( "/" ) )  ) ; 
                            __context__.SourceCodeLine = 225;
                            // Example: TEMPSTR "12/ab(cd)" has "/" at 3 and "(" at 6. The search
                            // starts at 4 and the length is 2, so VALUEKEYEXTRACT becomes "ab"
                            // while the returned value is "12".
                            VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "/" ) ,  TEMPSTR ,  (Crestron.Logos.SplusObjects.CrestronString)( "(" ) )  ) ; 
                            __context__.SourceCodeLine = 226;
                            // Continuing the example, "(" at 6 gives a start of 7 and ")" is at 9,
                            // so MEANINGEXTRACT becomes "cd".
                            MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "(" ) ,  TEMPSTR ,  (Crestron.Logos.SplusObjects.CrestronString)( ")" ) )  ) ; 
                            } 
                        
                        }
                    
                    }
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 231;
                // No marker: the raw value is returned unchanged and both flags stay 0 from the
                // reset above. For example, "12.5" comes back as "12.5".
                RETURNSTR  .UpdateValue ( TEMPSTR  ) ; 
                } 
            
            __context__.SourceCodeLine = 234;
            return  RETURNSTR;
            
            }
            
        /// <summary>
        /// Converts a decimal number held as text into an unsigned integer. With DECIMAL 0 the
        /// result is the integer part; the fraction is dropped, not rounded. With DECIMAL 1 the
        /// result is the value times ten, with a tenths digit rounded from all the fractional
        /// digits. Any other DECIMAL leaves RESULT at 0. Each call also records in the shared field
        /// INEGATIVE whether the text contains a minus sign.
        /// </summary>
        private ushort VALUE_TRUNCANDROUND ( SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString TEMPERATUR_FLOAT , ushort DECIMAL ) 
            { 
            Crestron.Logos.SplusObjects.CrestronString INTEGERPART;
            INTEGERPART  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
            
            Crestron.Logos.SplusObjects.CrestronString DECIMALPART;
            DECIMALPART  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 20, this );
            
            short INTEGERINT = 0;
            short DECIMALINT = 0;
            short ROUNDCOUNT = 0;
            short RESULT = 0;
            
            
            __context__.SourceCodeLine = 243;
            // Any "-" anywhere in the text sets INEGATIVE to 1, otherwise it is cleared, so the
            // field always reflects the most recent call.
            if ( SPLSharp.TestForTrue  ( ( SPLSharp.Find( "-" , TEMPERATUR_FLOAT ))) ) 
                {
                __context__.SourceCodeLine = 244;
                INEGATIVE = (ushort) ( 1 ) ;
                }
            
            else 
                {
                __context__.SourceCodeLine = 245;
                INEGATIVE = (ushort) ( 0 ) ;
                }
            
            
            __context__.SourceCodeLine = 247;
            // Text without a decimal point goes straight to the whole-number branch, leaving
            // DECIMALINT at 0.
            if ( SPLSharp.TestForTrue  ( ( SPLSharp.Find( "." , TEMPERATUR_FLOAT ))) ) 
                { 
                __context__.SourceCodeLine = 250;
                // Left takes everything before the point. For "12.345" Find gives 3, so the two
                // characters "12" are kept and INTEGERINT becomes 12.
                INTEGERPART  .UpdateValue ( SPLSharp.Left( TEMPERATUR_FLOAT , SPLSharp.Find( "." , TEMPERATUR_FLOAT ) - 1 )  ) ; 
                __context__.SourceCodeLine = 251;
                INTEGERINT = (short) ( Functions.Atoi( INTEGERPART ) ) ; 
                __context__.SourceCodeLine = 252;
                DECIMALINT = (short) ( 0 ) ; 
                __context__.SourceCodeLine = 254;
                // Right keeps the characters after the point: a length of 6 minus position 3
                // leaves the three digits "345".
                DECIMALPART  .UpdateValue ( SPLSharp.Right( TEMPERATUR_FLOAT , SPLSharp.Length( TEMPERATUR_FLOAT ) - SPLSharp.Find( "." , TEMPERATUR_FLOAT ) )  ) ; 
                __context__.SourceCodeLine = 255;
                // The loop runs one pass fewer than the number of fractional digits, so it stops
                // once a single digit is left. A single fractional digit, as in "12.3", skips the
                // loop entirely.
                ROUNDCOUNT = (short) ( (SPLSharp.Length( DECIMALPART ) - 1) ) ; 
                // Each pass rounds the last digit half up into the digits before it. For "345",
                // the last digit 5 is above 4, so "34" becomes 35; then the next 5 turns "3" into
                // 4, giving a tenths digit of 4. Because the rounding cascades, "12.345" yields 4,
                // where rounding 0.345 directly to tenths would give 3.
                while ( SPLSharp.TestForTrue  ( ( SPLSharp.BoolToInt( ROUNDCOUNT > 0 ))  ) ) 
                    { 
                    ROUNDCOUNT = (short) ( (ROUNDCOUNT - 1) ) ; 
                    __context__.SourceCodeLine = 257;
                    // DECIMALINT briefly holds the digit being dropped; it is overwritten below
                    // with the rounded remainder.
                    DECIMALINT = (short) ( Functions.Atoi( SPLSharp.Right( DECIMALPART , 1 ) ) ) ; 
                    __context__.SourceCodeLine = 258;
                    // ResizeString shortens DECIMALPART by one character, dropping the digit just
                    // read.
                    SPLSharp.ResizeString( ref DECIMALPART, SPLSharp.Length( DECIMALPART ) - 1 ) ;
                    __context__.SourceCodeLine = 259;
                    // Digits 5 to 9 round the remaining digits up by one, and digits 0 to 4 leave
                    // them as they are. A carry can add a digit: "96" becomes "9" + 1 = 10, so
                    // DECIMALPART ends as "10" and the tenths value is 10.
                    if ( SPLSharp.TestForTrue  ( ( SPLSharp.BoolToInt( DECIMALINT > 4 ))) ) 
                        {
                        __context__.SourceCodeLine = 260;
                        // The rounded remainder replaces DECIMALINT; "34" followed by a dropped 5
                        // becomes 35.
                        DECIMALINT = (short) ( Functions.Atoi( DECIMALPART ) + 1 ) ;
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 261;
                        // Without rounding up, the remainder is kept as is; "34" followed by a
                        // dropped 2 stays 34.
                        DECIMALINT = (short) ( Functions.Atoi( DECIMALPART ) ) ;
                        }
                    
                    __context__.SourceCodeLine = 262;
                    // Writing the number back as text lets the next pass read its last digit
                    // again.
                    DECIMALPART  .UpdateValue ( Functions.ItoA (  (int) ( DECIMALINT ) )  ) ; 
                    __context__.SourceCodeLine = 255;
                    } 
                
                __context__.SourceCodeLine = 264;
                // After the loop, DECIMALPART holds the rounded tenths as text, and DECIMALINT
                // takes its numeric value.
                DECIMALINT = (short) ( Functions.Atoi( DECIMALPART ) ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 268;
                // Whole numbers: "21" gives INTEGERINT 21 and DECIMALINT stays 0, so DECIMAL 1
                // would yield 210.
                INTEGERINT = (short) ( Functions.Atoi( TEMPERATUR_FLOAT ) ) ; 
                } 
            
            __context__.SourceCodeLine = 271;
            // DECIMAL is copied into an int that drives the if chain below. The chain acts as a
            // switch with cases 0 and 1 and no default.
            int __SPLS_TMPVAR__SWTCH_1__ = ((int)DECIMAL);
            
                { 
                if  ( Functions.TestForTrue ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_1__ == 0)) ) 
                    { 
                    __context__.SourceCodeLine = 275;
                    // Case 0, which every call in this class uses: the integer part alone, so
                    // "21.96" gives 21.
                    RESULT = (short) ( INTEGERINT ) ; 
                    } 
                
                
                else 
                    {
                    if  ( Functions.TestForTrue ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_1__ == 1)) ) 
                        { 
                        __context__.SourceCodeLine = 279;
                        // Case 1 packs one decimal place into an integer: "21.46" gives 21 * 10 +
                        // 5 = 215, with the 5 coming from rounding "46". A carry to 10 still adds
                        // up correctly: "12.96" gives 120 + 10 = 130.
                        RESULT = (short) ( ( (INTEGERINT * 10) + DECIMALINT ) ) ; 
                        } 
                    
                    }
                
                } 
                
            
            __context__.SourceCodeLine = 283;
            // The short RESULT is reinterpreted as a ushort for the analog output. For any DECIMAL
            // other than 0 or 1 this returns 0.
            return (ushort)( (ushort)( RESULT ) ) ;
            
            }
            
        /// <summary>
        /// Runs on every change of DCGW_FB. Once SERIALACCEPTED is set, it walks the input one
        /// carriage-return-terminated line at a time. For each known key found in a line, it
        /// publishes the value text to the matching string output and the integer part to the
        /// matching analog output. Keys absent from a line leave their outputs untouched, so each
        /// output keeps the last value it received. Exceptions go to ObjectCatchHandler.
        /// </summary>
        private object DCGW_FB_OnChange_0 ( object __EventInfo__ )
        {
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            // The execution context is created from the signal event arguments, and the finally
            // block hands the same arguments to ObjectFinallyHandler.
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            Crestron.Logos.SplusObjects.CrestronString PORTDATA;
            // PORTDATA has the same 1024-character capacity as DCGW_FB, so any line removed from
            // the input fits.
            PORTDATA  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1024, this );
            
            
            // VALUE carries each converted number from VALUE_TRUNCANDROUND to its analog output,
            // and it is reused for every key.
            ushort VALUE = 0;
            
            
            __context__.SourceCodeLine = 295;
            // While SERIALACCEPTED is 0 the whole input is ignored; only _ONEVENTCHECK raises the
            // flag.
            if ( SPLSharp.TestForTrue  ( ( SERIALACCEPTED) )) 
                { 
                __context__.SourceCodeLine = 297;
                // The loop condition requires a carriage return, so any text after the last one in
                // DCGW_FB is not parsed in this pass.
                while ( SPLSharp.TestForTrue  ( ( SPLSharp.BoolToInt( SPLSharp.Find( "\r" , DCGW_FB ) > 0 ) ))  ) 
                    { 
                    __context__.SourceCodeLine = 299;
                    // Remove cuts everything up to and including the first carriage return out of
                    // DCGW_FB and returns it. This yields one line and shortens the input, so each
                    // pass moves on and the loop ends when no carriage return is left.
                    PORTDATA  .UpdateValue ( SPLSharp.Remove( "\r" , DCGW_FB )  ) ; 
                    __context__.SourceCodeLine = 302;
                    // Every block below follows the same pattern. It tests for "key=", extracts
                    // the value up to ";" into the string output, and sends the
                    // VALUE_TRUNCANDROUND result (DECIMAL 0) of a second, identical extraction to
                    // the analog output. Each value must therefore be followed by ";" in the line.
                    // The tests are independent, so one line can update any number of outputs, in
                    // the order listed.
                    if ( SPLSharp.TestForTrue  ( ( SPLSharp.Find( "voctTotal=" , PORTDATA ))) ) 
                        { 
                        __context__.SourceCodeLine = 304;
                        // The string output gets the value with any "/..." or "(...)" suffix
                        // stripped; for example, "voctTotal=12/ab(cd);" publishes "12".
                        VOCTTOTAL_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "voctTotal=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  ) ; 
                        __context__.SourceCodeLine = 305;
                        // Example: "voctTotal=12.5;" extracts "12.5", which VALUE_TRUNCANDROUND
                        // with DECIMAL 0 turns into 12, the number sent to VOCTTOTAL_FB.
                        VALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "voctTotal=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  , (ushort)( (ushort)( 0 ) ) ) ) ; 
                        __context__.SourceCodeLine = 306;
                        VOCTTOTAL_FB  .Value = (ushort) ( VALUE ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 308;
                    if ( SPLSharp.TestForTrue  ( ( SPLSharp.Find( "formaldehyde=" , PORTDATA ))) ) 
                        { 
                        __context__.SourceCodeLine = 310;
                        FORMALDEHYDE_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "formaldehyde=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  ) ; 
                        __context__.SourceCodeLine = 311;
                        VALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "formaldehyde=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  , (ushort)( (ushort)( 0 ) ) ) ) ; 
                        __context__.SourceCodeLine = 312;
                        FORMALDEHYDE_FB  .Value = (ushort) ( VALUE ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 314;
                    if ( SPLSharp.TestForTrue  ( ( SPLSharp.Find( "benzene=" , PORTDATA ))) ) 
                        { 
                        __context__.SourceCodeLine = 316;
                        BENZENE_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "benzene=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  ) ; 
                        __context__.SourceCodeLine = 317;
                        VALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "benzene=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  , (ushort)( (ushort)( 0 ) ) ) ) ; 
                        __context__.SourceCodeLine = 318;
                        BENZENE_FB  .Value = (ushort) ( VALUE ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 320;
                    if ( SPLSharp.TestForTrue  ( ( SPLSharp.Find( "styrene=" , PORTDATA ))) ) 
                        { 
                        __context__.SourceCodeLine = 322;
                        STYRENE_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "styrene=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  ) ; 
                        __context__.SourceCodeLine = 323;
                        VALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "styrene=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  , (ushort)( (ushort)( 0 ) ) ) ) ; 
                        __context__.SourceCodeLine = 324;
                        STYRENE_FB  .Value = (ushort) ( VALUE ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 326;
                    if ( SPLSharp.TestForTrue  ( ( SPLSharp.Find( "toluene=" , PORTDATA ))) ) 
                        { 
                        __context__.SourceCodeLine = 328;
                        TOLUENE_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "toluene=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  ) ; 
                        __context__.SourceCodeLine = 329;
                        VALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "toluene=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  , (ushort)( (ushort)( 0 ) ) ) ) ; 
                        __context__.SourceCodeLine = 330;
                        TOLUENE_FB  .Value = (ushort) ( VALUE ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 332;
                    if ( SPLSharp.TestForTrue  ( ( SPLSharp.Find( "tetrachloroethylene=" , PORTDATA ))) ) 
                        { 
                        __context__.SourceCodeLine = 334;
                        TETRACHLOROETHYLENE_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "tetrachloroethylene=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  ) ; 
                        __context__.SourceCodeLine = 335;
                        VALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "tetrachloroethylene=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  , (ushort)( (ushort)( 0 ) ) ) ) ; 
                        __context__.SourceCodeLine = 336;
                        TETRACHLOROETHYLENE_FB  .Value = (ushort) ( VALUE ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 338;
                    if ( SPLSharp.TestForTrue  ( ( SPLSharp.Find( "xylene=" , PORTDATA ))) ) 
                        { 
                        __context__.SourceCodeLine = 340;
                        XYLENE_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "xylene=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  ) ; 
                        __context__.SourceCodeLine = 341;
                        VALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "xylene=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  , (ushort)( (ushort)( 0 ) ) ) ) ; 
                        __context__.SourceCodeLine = 342;
                        XYLENE_FB  .Value = (ushort) ( VALUE ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 344;
                    if ( SPLSharp.TestForTrue  ( ( SPLSharp.Find( "nHexane=" , PORTDATA ))) ) 
                        { 
                        __context__.SourceCodeLine = 346;
                        NHEXANE_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "nHexane=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  ) ; 
                        __context__.SourceCodeLine = 347;
                        VALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "nHexane=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  , (ushort)( (ushort)( 0 ) ) ) ) ; 
                        __context__.SourceCodeLine = 348;
                        NHEXANE_FB  .Value = (ushort) ( VALUE ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 350;
                    if ( SPLSharp.TestForTrue  ( ( SPLSharp.Find( "nOctane=" , PORTDATA ))) ) 
                        { 
                        __context__.SourceCodeLine = 352;
                        NOCTANE_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "nOctane=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  ) ; 
                        __context__.SourceCodeLine = 353;
                        VALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "nOctane=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  , (ushort)( (ushort)( 0 ) ) ) ) ; 
                        __context__.SourceCodeLine = 354;
                        NOCTANE_FB  .Value = (ushort) ( VALUE ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 356;
                    if ( SPLSharp.TestForTrue  ( ( SPLSharp.Find( "cyclopentane=" , PORTDATA ))) ) 
                        { 
                        __context__.SourceCodeLine = 358;
                        CYCLOPENTANE_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "cyclopentane=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  ) ; 
                        __context__.SourceCodeLine = 359;
                        VALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "cyclopentane=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  , (ushort)( (ushort)( 0 ) ) ) ) ; 
                        __context__.SourceCodeLine = 360;
                        CYCLOPENTANE_FB  .Value = (ushort) ( VALUE ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 362;
                    if ( SPLSharp.TestForTrue  ( ( SPLSharp.Find( "methanol=" , PORTDATA ))) ) 
                        { 
                        __context__.SourceCodeLine = 364;
                        METHANOL_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "methanol=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  ) ; 
                        __context__.SourceCodeLine = 365;
                        VALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "methanol=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  , (ushort)( (ushort)( 0 ) ) ) ) ; 
                        __context__.SourceCodeLine = 366;
                        METHANOL_FB  .Value = (ushort) ( VALUE ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 368;
                    // The key includes a leading ";" because "methanol=" contains "ethanol=";
                    // without it, a methanol field would also update the ethanol outputs. As a
                    // result, ethanol is recognised only when a ";" comes right before it in the
                    // line, and extraction starts after that semicolon.
                    if ( SPLSharp.TestForTrue  ( ( SPLSharp.Find( ";ethanol=" , PORTDATA ))) ) 
                        { 
                        __context__.SourceCodeLine = 370;
                        ETHANOL_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( ";ethanol=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  ) ; 
                        __context__.SourceCodeLine = 371;
                        VALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( ";ethanol=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  , (ushort)( (ushort)( 0 ) ) ) ) ; 
                        __context__.SourceCodeLine = 372;
                        ETHANOL_FB  .Value = (ushort) ( VALUE ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 374;
                    if ( SPLSharp.TestForTrue  ( ( SPLSharp.Find( "1Pentanol=" , PORTDATA ))) ) 
                        { 
                        __context__.SourceCodeLine = 376;
                        _1PENTANOL_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "1Pentanol=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  ) ; 
                        __context__.SourceCodeLine = 377;
                        VALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "1Pentanol=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  , (ushort)( (ushort)( 0 ) ) ) ) ; 
                        __context__.SourceCodeLine = 378;
                        _1PENTANOL_FB  .Value = (ushort) ( VALUE ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 380;
                    if ( SPLSharp.TestForTrue  ( ( SPLSharp.Find( "acetone=" , PORTDATA ))) ) 
                        { 
                        __context__.SourceCodeLine = 382;
                        ACETONE_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "acetone=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  ) ; 
                        __context__.SourceCodeLine = 383;
                        VALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "acetone=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  , (ushort)( (ushort)( 0 ) ) ) ) ; 
                        __context__.SourceCodeLine = 384;
                        ACETONE_FB  .Value = (ushort) ( VALUE ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 386;
                    if ( SPLSharp.TestForTrue  ( ( SPLSharp.Find( "ethyleneOxide=" , PORTDATA ))) ) 
                        { 
                        __context__.SourceCodeLine = 388;
                        ETHYLENEOXIDE_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "ethyleneOxide=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  ) ; 
                        __context__.SourceCodeLine = 389;
                        VALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "ethyleneOxide=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  , (ushort)( (ushort)( 0 ) ) ) ) ; 
                        __context__.SourceCodeLine = 390;
                        ETHYLENEOXIDE_FB  .Value = (ushort) ( VALUE ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 392;
                    if ( SPLSharp.TestForTrue  ( ( SPLSharp.Find( "acetaldehydeue=" , PORTDATA ))) ) 
                        { 
                        __context__.SourceCodeLine = 394;
                        ACETALDEHYDEUE_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "acetaldehydeue=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  ) ; 
                        __context__.SourceCodeLine = 395;
                        VALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "acetaldehydeue=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  , (ushort)( (ushort)( 0 ) ) ) ) ; 
                        __context__.SourceCodeLine = 396;
                        ACETALDEHYDEUE_FB  .Value = (ushort) ( VALUE ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 398;
                    if ( SPLSharp.TestForTrue  ( ( SPLSharp.Find( "aceticAcid=" , PORTDATA ))) ) 
                        { 
                        __context__.SourceCodeLine = 400;
                        ACETICACID_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "aceticAcid=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  ) ; 
                        __context__.SourceCodeLine = 401;
                        VALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "aceticAcid=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  , (ushort)( (ushort)( 0 ) ) ) ) ; 
                        __context__.SourceCodeLine = 402;
                        ACETICACID_FB  .Value = (ushort) ( VALUE ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 404;
                    if ( SPLSharp.TestForTrue  ( ( SPLSharp.Find( "propioniceAcid=" , PORTDATA ))) ) 
                        { 
                        __context__.SourceCodeLine = 406;
                        PROPIONICEACID_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "propioniceAcid=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  ) ; 
                        __context__.SourceCodeLine = 407;
                        VALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "propioniceAcid=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  , (ushort)( (ushort)( 0 ) ) ) ) ; 
                        __context__.SourceCodeLine = 408;
                        PROPIONICEACID_FB  .Value = (ushort) ( VALUE ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 410;
                    if ( SPLSharp.TestForTrue  ( ( SPLSharp.Find( "valericAcid=" , PORTDATA ))) ) 
                        { 
                        __context__.SourceCodeLine = 412;
                        VALERICACID_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "valericAcid=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  ) ; 
                        __context__.SourceCodeLine = 413;
                        VALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "valericAcid=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  , (ushort)( (ushort)( 0 ) ) ) ) ; 
                        __context__.SourceCodeLine = 414;
                        VALERICACID_FB  .Value = (ushort) ( VALUE ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 416;
                    if ( SPLSharp.TestForTrue  ( ( SPLSharp.Find( "butyricAcid=" , PORTDATA ))) ) 
                        { 
                        __context__.SourceCodeLine = 418;
                        BUTYRICACID_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "butyricAcid=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  ) ; 
                        __context__.SourceCodeLine = 419;
                        VALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "butyricAcid=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  , (ushort)( (ushort)( 0 ) ) ) ) ; 
                        __context__.SourceCodeLine = 420;
                        BUTYRICACID_FB  .Value = (ushort) ( VALUE ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 422;
                    if ( SPLSharp.TestForTrue  ( ( SPLSharp.Find( "ammoniac=" , PORTDATA ))) ) 
                        { 
                        __context__.SourceCodeLine = 424;
                        AMMONIAC_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "ammoniac=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  ) ; 
                        __context__.SourceCodeLine = 425;
                        VALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "ammoniac=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  , (ushort)( (ushort)( 0 ) ) ) ) ; 
                        __context__.SourceCodeLine = 426;
                        AMMONIAC_FB  .Value = (ushort) ( VALUE ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 428;
                    if ( SPLSharp.TestForTrue  ( ( SPLSharp.Find( "hydrogenSulfide=" , PORTDATA ))) ) 
                        { 
                        __context__.SourceCodeLine = 430;
                        HYDROGENSULFIDE_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "hydrogenSulfide=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  ) ; 
                        __context__.SourceCodeLine = 431;
                        VALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "hydrogenSulfide=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  , (ushort)( (ushort)( 0 ) ) ) ) ; 
                        __context__.SourceCodeLine = 432;
                        HYDROGENSULFIDE_FB  .Value = (ushort) ( VALUE ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 434;
                    if ( SPLSharp.TestForTrue  ( ( SPLSharp.Find( "dimethylSulfide=" , PORTDATA ))) ) 
                        { 
                        __context__.SourceCodeLine = 436;
                        DIMETHYLSULFIDE_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "dimethylSulfide=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  ) ; 
                        __context__.SourceCodeLine = 437;
                        VALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "dimethylSulfide=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  , (ushort)( (ushort)( 0 ) ) ) ) ; 
                        __context__.SourceCodeLine = 438;
                        DIMETHYLSULFIDE_FB  .Value = (ushort) ( VALUE ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 440;
                    if ( SPLSharp.TestForTrue  ( ( SPLSharp.Find( "2Butanol=" , PORTDATA ))) ) 
                        { 
                        __context__.SourceCodeLine = 442;
                        _2BUTANOL_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "2Butanol=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  ) ; 
                        __context__.SourceCodeLine = 443;
                        VALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "2Butanol=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  , (ushort)( (ushort)( 0 ) ) ) ) ; 
                        __context__.SourceCodeLine = 444;
                        _2BUTANOL_FB  .Value = (ushort) ( VALUE ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 446;
                    if ( SPLSharp.TestForTrue  ( ( SPLSharp.Find( "2Methylpropanol=" , PORTDATA ))) ) 
                        { 
                        __context__.SourceCodeLine = 448;
                        _2METHYLPROPANOL_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "2Methylpropanol=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  ) ; 
                        __context__.SourceCodeLine = 449;
                        VALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "2Methylpropanol=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  , (ushort)( (ushort)( 0 ) ) ) ) ; 
                        __context__.SourceCodeLine = 450;
                        _2METHYLPROPANOL_FB  .Value = (ushort) ( VALUE ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 452;
                    if ( SPLSharp.TestForTrue  ( ( SPLSharp.Find( "diethylEther=" , PORTDATA ))) ) 
                        { 
                        __context__.SourceCodeLine = 454;
                        DIETHYLETHER_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "diethylEther=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  ) ; 
                        __context__.SourceCodeLine = 455;
                        VALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "diethylEther=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  , (ushort)( (ushort)( 0 ) ) ) ) ; 
                        __context__.SourceCodeLine = 456;
                        DIETHYLETHER_FB  .Value = (ushort) ( VALUE ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 458;
                    if ( SPLSharp.TestForTrue  ( ( SPLSharp.Find( "ozone=" , PORTDATA ))) ) 
                        { 
                        __context__.SourceCodeLine = 460;
                        OZONE_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "ozone=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  ) ; 
                        __context__.SourceCodeLine = 461;
                        VALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "ozone=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  , (ushort)( (ushort)( 0 ) ) ) ) ; 
                        __context__.SourceCodeLine = 462;
                        OZONE_FB  .Value = (ushort) ( VALUE ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 464;
                    // friendlyId is text only: it is extracted the same way but has no analog
                    // counterpart, so no number conversion is done.
                    if ( SPLSharp.TestForTrue  ( ( SPLSharp.Find( "friendlyId=" , PORTDATA ))) ) 
                        { 
                        __context__.SourceCodeLine = 466;
                        // The value passes through STRINGEXTRACTORDELIMITER like the others, so a
                        // "/" or "(" in the ID would also be split off before it reaches
                        // FRIENDLYID$.
                        FRIENDLYID__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER ( __context__ ,  (Crestron.Logos.SplusObjects.CrestronString)( "friendlyId=" ) ,  PORTDATA ,  (Crestron.Logos.SplusObjects.CrestronString)( ";" ) )  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 297;
                    } 
                
                } 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        }
        
    /// <summary>
    /// Handler for onEventCheck events, subscribed in FunctionMain. It sets SERIALACCEPTED to 1 and
    /// writes "enabled" to DEBUG$ when the event ID contains "licenced", and sets it to 0 when the
    /// ID contains "demo". Any other ID leaves the flag as it was. The "licenced" test runs first,
    /// so an ID containing both words enables parsing. There is no catch block here, so exceptions
    /// do not reach ObjectCatchHandler.
    /// </summary>
    public void _ONEVENTCHECK ( object __sender__ )
    {
        // The sender object is cast directly to DCGwEoIPEventArgs; EventID is the only member read
        // from it.
        DCGwEoIPEventArgs __args__ = (DCGwEoIPEventArgs)__sender__;
        
        Crestron.Logos.SplusObjects.CrestronString EVENTID;
        // EVENTID holds up to 100 characters of the event ID for the substring tests below.
        EVENTID  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 100, this );
        
        try
        {
            // Sets up the execution context for the statements below; ObjectFinallyHandler in the
            // finally block pairs with it.
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            
            __context__.SourceCodeLine = 476;
            EVENTID  .UpdateValue ( __args__ . EventID  ) ; 
            __context__.SourceCodeLine = 478;
            if ( SPLSharp.TestForTrue  ( ( SPLSharp.Find( "licenced" , EVENTID ))) ) 
                { 
                __context__.SourceCodeLine = 480;
                SERIALACCEPTED = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 481;
                DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 483;
                if ( SPLSharp.TestForTrue  ( ( SPLSharp.Find( "demo" , EVENTID ))) ) 
                    { 
                    __context__.SourceCodeLine = 485;
                    SERIALACCEPTED = (ushort) ( 0 ) ; 
                    } 
                
                }
            
            
        }
        finally { ObjectFinallyHandler(); }
    }
    
        /// <summary>
        /// Startup entry point. It clears SERIALACCEPTED, waits in WaitForInitializationComplete,
        /// and only after that subscribes _ONEVENTCHECK. Until a matching event arrives, the change
        /// handler discards all input.
        /// </summary>
        public override object FunctionMain ( object __obj__ )
    {
        try
        {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            
            __context__.SourceCodeLine = 497;
            SERIALACCEPTED = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 498;
            WaitForInitializationComplete ( ) ; 
            __context__.SourceCodeLine = 499;
            // The subscription is made while holding the class-wide g_criticalSection, so
            // instances of this module that start at the same time add their handlers one at a
            // time. The finally block releases the lock even if the subscription throws.
            try { g_criticalSection.Enter(); PushEvents . onEventCheck  += new DCGwEoIPEventHandler ( _ONEVENTCHECK ) ; } finally { g_criticalSection.Leave(); }
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        return __obj__;
    }
    
    /// <summary>
    /// Static, so every instance of this class shares this one lock; in this class it guards only
    /// the event subscription in FunctionMain.
    /// </summary>
    static Crestron.SimplSharp.CCriticalSection g_criticalSection = new Crestron.SimplSharp.CCriticalSection();
    
    /// <summary>
    /// Non-volatile storage structure for the module; it declares no members apart from its
    /// constructor.
    /// </summary>
    [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base ( __caller__ ) {}
        
        
    }
    /// <summary>
    /// Wrapper around CEvent that turns the bool results of Reset, Set and Wait into 1 or 0, so
    /// they can be used as integers.
    /// </summary>
    public class __CEvent__ : Crestron.SimplSharp.CEvent
    {
        public __CEvent__() : base() {}
        public new void Close() { base.Close(); }
        public new int Reset() { return base.Reset() ? 1 : 0; }
        public new int Set() { return base.Set() ? 1 : 0; }
        public new int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
    }
    /// <summary>
    /// Wrapper around CMutex; WaitForMutex returns 1 or 0 instead of a bool.
    /// </summary>
    public class __CMutex__ : Crestron.SimplSharp.CMutex
    {
        public __CMutex__() : base() {}
         public new void Close() { base.Close(); }
         public new void ReleaseMutex() { base.ReleaseMutex(); }
         public new int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
     }
     /// <summary>
     /// Returns 1 for a null reference and 0 otherwise.
     /// </summary>
     public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }
     
     /// <summary>
     /// Signal indices. Inputs and outputs are numbered separately, so the single string input and
     /// the first analog output both use 0.
     /// </summary>
     private const uint DCGW_FB__AnalogSerialInput__ = 0;
     /// <summary>
     /// Analog outputs 0 to 26, one per key parsed by DCGW_FB_OnChange_0, in the same order as the
     /// parse blocks.
     /// </summary>
     private const uint VOCTTOTAL_FB__AnalogSerialOutput__ = 0;
     private const uint FORMALDEHYDE_FB__AnalogSerialOutput__ = 1;
     private const uint BENZENE_FB__AnalogSerialOutput__ = 2;
     private const uint STYRENE_FB__AnalogSerialOutput__ = 3;
     private const uint TOLUENE_FB__AnalogSerialOutput__ = 4;
     private const uint TETRACHLOROETHYLENE_FB__AnalogSerialOutput__ = 5;
     private const uint XYLENE_FB__AnalogSerialOutput__ = 6;
     private const uint NHEXANE_FB__AnalogSerialOutput__ = 7;
     private const uint NOCTANE_FB__AnalogSerialOutput__ = 8;
     private const uint CYCLOPENTANE_FB__AnalogSerialOutput__ = 9;
     private const uint METHANOL_FB__AnalogSerialOutput__ = 10;
     private const uint ETHANOL_FB__AnalogSerialOutput__ = 11;
     private const uint _1PENTANOL_FB__AnalogSerialOutput__ = 12;
     private const uint ACETONE_FB__AnalogSerialOutput__ = 13;
     private const uint ETHYLENEOXIDE_FB__AnalogSerialOutput__ = 14;
     private const uint ACETALDEHYDEUE_FB__AnalogSerialOutput__ = 15;
     private const uint ACETICACID_FB__AnalogSerialOutput__ = 16;
     private const uint PROPIONICEACID_FB__AnalogSerialOutput__ = 17;
     private const uint VALERICACID_FB__AnalogSerialOutput__ = 18;
     private const uint BUTYRICACID_FB__AnalogSerialOutput__ = 19;
     private const uint AMMONIAC_FB__AnalogSerialOutput__ = 20;
     private const uint HYDROGENSULFIDE_FB__AnalogSerialOutput__ = 21;
     private const uint DIMETHYLSULFIDE_FB__AnalogSerialOutput__ = 22;
     private const uint _2BUTANOL_FB__AnalogSerialOutput__ = 23;
     private const uint _2METHYLPROPANOL_FB__AnalogSerialOutput__ = 24;
     private const uint DIETHYLETHER_FB__AnalogSerialOutput__ = 25;
     private const uint OZONE_FB__AnalogSerialOutput__ = 26;
     /// <summary>
     /// String outputs continue from 27 after the analog ones, in the same key order, with
     /// friendlyId at 54 and the debug output at 55.
     /// </summary>
     private const uint VOCTTOTAL_FB__DOLLAR____AnalogSerialOutput__ = 27;
     private const uint FORMALDEHYDE_FB__DOLLAR____AnalogSerialOutput__ = 28;
     private const uint BENZENE_FB__DOLLAR____AnalogSerialOutput__ = 29;
     private const uint STYRENE_FB__DOLLAR____AnalogSerialOutput__ = 30;
     private const uint TOLUENE_FB__DOLLAR____AnalogSerialOutput__ = 31;
     private const uint TETRACHLOROETHYLENE_FB__DOLLAR____AnalogSerialOutput__ = 32;
     private const uint XYLENE_FB__DOLLAR____AnalogSerialOutput__ = 33;
     private const uint NHEXANE_FB__DOLLAR____AnalogSerialOutput__ = 34;
     private const uint NOCTANE_FB__DOLLAR____AnalogSerialOutput__ = 35;
     private const uint CYCLOPENTANE_FB__DOLLAR____AnalogSerialOutput__ = 36;
     private const uint METHANOL_FB__DOLLAR____AnalogSerialOutput__ = 37;
     private const uint ETHANOL_FB__DOLLAR____AnalogSerialOutput__ = 38;
     private const uint _1PENTANOL_FB__DOLLAR____AnalogSerialOutput__ = 39;
     private const uint ACETONE_FB__DOLLAR____AnalogSerialOutput__ = 40;
     private const uint ETHYLENEOXIDE_FB__DOLLAR____AnalogSerialOutput__ = 41;
     private const uint ACETALDEHYDEUE_FB__DOLLAR____AnalogSerialOutput__ = 42;
     private const uint ACETICACID_FB__DOLLAR____AnalogSerialOutput__ = 43;
     private const uint PROPIONICEACID_FB__DOLLAR____AnalogSerialOutput__ = 44;
     private const uint VALERICACID_FB__DOLLAR____AnalogSerialOutput__ = 45;
     private const uint BUTYRICACID_FB__DOLLAR____AnalogSerialOutput__ = 46;
     private const uint AMMONIAC_FB__DOLLAR____AnalogSerialOutput__ = 47;
     private const uint HYDROGENSULFIDE_FB__DOLLAR____AnalogSerialOutput__ = 48;
     private const uint DIMETHYLSULFIDE_FB__DOLLAR____AnalogSerialOutput__ = 49;
     private const uint _2BUTANOL_FB__DOLLAR____AnalogSerialOutput__ = 50;
     private const uint _2METHYLPROPANOL_FB__DOLLAR____AnalogSerialOutput__ = 51;
     private const uint DIETHYLETHER_FB__DOLLAR____AnalogSerialOutput__ = 52;
     private const uint OZONE_FB__DOLLAR____AnalogSerialOutput__ = 53;
     private const uint FRIENDLYID__DOLLAR____AnalogSerialOutput__ = 54;
     private const uint DEBUG__DOLLAR____AnalogSerialOutput__ = 55;
     /// <summary>
     /// The only input: raw gateway text, consumed line by line by DCGW_FB_OnChange_0.
     /// </summary>
     Crestron.Logos.SplusObjects.StringInput DCGW_FB;
     /// <summary>
     /// Integer feedback per key, each set to the result of VALUE_TRUNCANDROUND with DECIMAL 0.
     /// </summary>
     Crestron.Logos.SplusObjects.AnalogOutput VOCTTOTAL_FB;
     Crestron.Logos.SplusObjects.AnalogOutput FORMALDEHYDE_FB;
     Crestron.Logos.SplusObjects.AnalogOutput BENZENE_FB;
     Crestron.Logos.SplusObjects.AnalogOutput STYRENE_FB;
     Crestron.Logos.SplusObjects.AnalogOutput TOLUENE_FB;
     Crestron.Logos.SplusObjects.AnalogOutput TETRACHLOROETHYLENE_FB;
     Crestron.Logos.SplusObjects.AnalogOutput XYLENE_FB;
     Crestron.Logos.SplusObjects.AnalogOutput NHEXANE_FB;
     Crestron.Logos.SplusObjects.AnalogOutput NOCTANE_FB;
     Crestron.Logos.SplusObjects.AnalogOutput CYCLOPENTANE_FB;
     Crestron.Logos.SplusObjects.AnalogOutput METHANOL_FB;
     Crestron.Logos.SplusObjects.AnalogOutput ETHANOL_FB;
     Crestron.Logos.SplusObjects.AnalogOutput _1PENTANOL_FB;
     Crestron.Logos.SplusObjects.AnalogOutput ACETONE_FB;
     Crestron.Logos.SplusObjects.AnalogOutput ETHYLENEOXIDE_FB;
     Crestron.Logos.SplusObjects.AnalogOutput ACETALDEHYDEUE_FB;
     Crestron.Logos.SplusObjects.AnalogOutput ACETICACID_FB;
     Crestron.Logos.SplusObjects.AnalogOutput PROPIONICEACID_FB;
     Crestron.Logos.SplusObjects.AnalogOutput VALERICACID_FB;
     Crestron.Logos.SplusObjects.AnalogOutput BUTYRICACID_FB;
     Crestron.Logos.SplusObjects.AnalogOutput AMMONIAC_FB;
     Crestron.Logos.SplusObjects.AnalogOutput HYDROGENSULFIDE_FB;
     Crestron.Logos.SplusObjects.AnalogOutput DIMETHYLSULFIDE_FB;
     Crestron.Logos.SplusObjects.AnalogOutput _2BUTANOL_FB;
     Crestron.Logos.SplusObjects.AnalogOutput _2METHYLPROPANOL_FB;
     Crestron.Logos.SplusObjects.AnalogOutput DIETHYLETHER_FB;
     Crestron.Logos.SplusObjects.AnalogOutput OZONE_FB;
     /// <summary>
     /// Text feedback per key, each set to the value before any "/" or "(" suffix.
     /// </summary>
     Crestron.Logos.SplusObjects.StringOutput VOCTTOTAL_FB__DOLLAR__;
     Crestron.Logos.SplusObjects.StringOutput FORMALDEHYDE_FB__DOLLAR__;
     Crestron.Logos.SplusObjects.StringOutput BENZENE_FB__DOLLAR__;
     Crestron.Logos.SplusObjects.StringOutput STYRENE_FB__DOLLAR__;
     Crestron.Logos.SplusObjects.StringOutput TOLUENE_FB__DOLLAR__;
     Crestron.Logos.SplusObjects.StringOutput TETRACHLOROETHYLENE_FB__DOLLAR__;
     Crestron.Logos.SplusObjects.StringOutput XYLENE_FB__DOLLAR__;
     Crestron.Logos.SplusObjects.StringOutput NHEXANE_FB__DOLLAR__;
     Crestron.Logos.SplusObjects.StringOutput NOCTANE_FB__DOLLAR__;
     Crestron.Logos.SplusObjects.StringOutput CYCLOPENTANE_FB__DOLLAR__;
     Crestron.Logos.SplusObjects.StringOutput METHANOL_FB__DOLLAR__;
     Crestron.Logos.SplusObjects.StringOutput ETHANOL_FB__DOLLAR__;
     Crestron.Logos.SplusObjects.StringOutput _1PENTANOL_FB__DOLLAR__;
     Crestron.Logos.SplusObjects.StringOutput ACETONE_FB__DOLLAR__;
     Crestron.Logos.SplusObjects.StringOutput ETHYLENEOXIDE_FB__DOLLAR__;
     Crestron.Logos.SplusObjects.StringOutput ACETALDEHYDEUE_FB__DOLLAR__;
     Crestron.Logos.SplusObjects.StringOutput ACETICACID_FB__DOLLAR__;
     Crestron.Logos.SplusObjects.StringOutput PROPIONICEACID_FB__DOLLAR__;
     Crestron.Logos.SplusObjects.StringOutput VALERICACID_FB__DOLLAR__;
     Crestron.Logos.SplusObjects.StringOutput BUTYRICACID_FB__DOLLAR__;
     Crestron.Logos.SplusObjects.StringOutput AMMONIAC_FB__DOLLAR__;
     Crestron.Logos.SplusObjects.StringOutput HYDROGENSULFIDE_FB__DOLLAR__;
     Crestron.Logos.SplusObjects.StringOutput DIMETHYLSULFIDE_FB__DOLLAR__;
     Crestron.Logos.SplusObjects.StringOutput _2BUTANOL_FB__DOLLAR__;
     Crestron.Logos.SplusObjects.StringOutput _2METHYLPROPANOL_FB__DOLLAR__;
     Crestron.Logos.SplusObjects.StringOutput DIETHYLETHER_FB__DOLLAR__;
     Crestron.Logos.SplusObjects.StringOutput OZONE_FB__DOLLAR__;
     /// <summary>
     /// Receives the friendlyId value; no analog output is paired with it.
     /// </summary>
     Crestron.Logos.SplusObjects.StringOutput FRIENDLYID__DOLLAR__;
     /// <summary>
     /// Set to "enabled" by _ONEVENTCHECK when a "licenced" event arrives; nothing else in this
     /// class writes it.
     /// </summary>
     Crestron.Logos.SplusObjects.StringOutput DEBUG__DOLLAR__;
     /// <summary>
     /// Created in LogosSimplSharpInitialize.
     /// </summary>
     DCGwEoIPProcessor.DCGWEncHandler DCGWEN;
     /// <summary>
     /// Gate for DCGW_FB_OnChange_0. It is 0 at construction and again when FunctionMain starts,
     /// becomes 1 after a "licenced" event, and returns to 0 after a "demo" event.
     /// </summary>
     ushort SERIALACCEPTED = 0;
     ushort IVALUE = 0;
     /// <summary>
     /// Set by every VALUE_TRUNCANDROUND call: 1 when its text contains "-", otherwise 0.
     /// </summary>
     ushort INEGATIVE = 0;
     /// <summary>
     /// Flags set by STRINGEXTRACTORDELIMITER: VALUEKEYAVAILABLE when the last value had a "/"
     /// part, and MEANINGAVAILABLE when it had a "(" part. Both are reset at the start of each
     /// call.
     /// </summary>
     ushort VALUEKEYAVAILABLE = 0;
     ushort MEANINGAVAILABLE = 0;
     /// <summary>
     /// Text after "/" in the most recently extracted value; it has a 30-character capacity,
     /// assigned in LogosSplusInitialize.
     /// </summary>
     Crestron.Logos.SplusObjects.CrestronString VALUEKEYEXTRACT;
     /// <summary>
     /// Text between "(" and ")" in the most recently extracted value, with a 50-character
     /// capacity. DCGW_FB_OnChange_0 extracts every matched key twice, so this and the fields above
     /// describe the last extraction of the last key matched.
     /// </summary>
     Crestron.Logos.SplusObjects.CrestronString MEANINGEXTRACT;
     
     
    private SplusNVRAM _SplusNVRAM = null;
    
    /// <summary>
    /// Builds every signal object and registers it, under its index constant, in the list for its
    /// kind; then it attaches the change handler. The shared strings are created first, so they
    /// exist before any parse can run.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        _SplusNVRAM = new SplusNVRAM( this );
        
        VALUEKEYEXTRACT  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
        MEANINGEXTRACT  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 50, this );
        
        
        // Each analog output is created with its index and added to m_AnalogOutputList under the
        // same index. The string outputs below follow the same scheme with m_StringOutputList.
        VOCTTOTAL_FB = new Crestron.Logos.SplusObjects.AnalogOutput( VOCTTOTAL_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( VOCTTOTAL_FB__AnalogSerialOutput__, VOCTTOTAL_FB );
        
        FORMALDEHYDE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( FORMALDEHYDE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( FORMALDEHYDE_FB__AnalogSerialOutput__, FORMALDEHYDE_FB );
        
        BENZENE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( BENZENE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( BENZENE_FB__AnalogSerialOutput__, BENZENE_FB );
        
        STYRENE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( STYRENE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( STYRENE_FB__AnalogSerialOutput__, STYRENE_FB );
        
        TOLUENE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( TOLUENE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( TOLUENE_FB__AnalogSerialOutput__, TOLUENE_FB );
        
        TETRACHLOROETHYLENE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( TETRACHLOROETHYLENE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( TETRACHLOROETHYLENE_FB__AnalogSerialOutput__, TETRACHLOROETHYLENE_FB );
        
        XYLENE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( XYLENE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( XYLENE_FB__AnalogSerialOutput__, XYLENE_FB );
        
        NHEXANE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( NHEXANE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( NHEXANE_FB__AnalogSerialOutput__, NHEXANE_FB );
        
        NOCTANE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( NOCTANE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( NOCTANE_FB__AnalogSerialOutput__, NOCTANE_FB );
        
        CYCLOPENTANE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( CYCLOPENTANE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( CYCLOPENTANE_FB__AnalogSerialOutput__, CYCLOPENTANE_FB );
        
        METHANOL_FB = new Crestron.Logos.SplusObjects.AnalogOutput( METHANOL_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( METHANOL_FB__AnalogSerialOutput__, METHANOL_FB );
        
        ETHANOL_FB = new Crestron.Logos.SplusObjects.AnalogOutput( ETHANOL_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( ETHANOL_FB__AnalogSerialOutput__, ETHANOL_FB );
        
        _1PENTANOL_FB = new Crestron.Logos.SplusObjects.AnalogOutput( _1PENTANOL_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( _1PENTANOL_FB__AnalogSerialOutput__, _1PENTANOL_FB );
        
        ACETONE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( ACETONE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( ACETONE_FB__AnalogSerialOutput__, ACETONE_FB );
        
        ETHYLENEOXIDE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( ETHYLENEOXIDE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( ETHYLENEOXIDE_FB__AnalogSerialOutput__, ETHYLENEOXIDE_FB );
        
        ACETALDEHYDEUE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( ACETALDEHYDEUE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( ACETALDEHYDEUE_FB__AnalogSerialOutput__, ACETALDEHYDEUE_FB );
        
        ACETICACID_FB = new Crestron.Logos.SplusObjects.AnalogOutput( ACETICACID_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( ACETICACID_FB__AnalogSerialOutput__, ACETICACID_FB );
        
        PROPIONICEACID_FB = new Crestron.Logos.SplusObjects.AnalogOutput( PROPIONICEACID_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( PROPIONICEACID_FB__AnalogSerialOutput__, PROPIONICEACID_FB );
        
        VALERICACID_FB = new Crestron.Logos.SplusObjects.AnalogOutput( VALERICACID_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( VALERICACID_FB__AnalogSerialOutput__, VALERICACID_FB );
        
        BUTYRICACID_FB = new Crestron.Logos.SplusObjects.AnalogOutput( BUTYRICACID_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( BUTYRICACID_FB__AnalogSerialOutput__, BUTYRICACID_FB );
        
        AMMONIAC_FB = new Crestron.Logos.SplusObjects.AnalogOutput( AMMONIAC_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( AMMONIAC_FB__AnalogSerialOutput__, AMMONIAC_FB );
        
        HYDROGENSULFIDE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( HYDROGENSULFIDE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( HYDROGENSULFIDE_FB__AnalogSerialOutput__, HYDROGENSULFIDE_FB );
        
        DIMETHYLSULFIDE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( DIMETHYLSULFIDE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( DIMETHYLSULFIDE_FB__AnalogSerialOutput__, DIMETHYLSULFIDE_FB );
        
        _2BUTANOL_FB = new Crestron.Logos.SplusObjects.AnalogOutput( _2BUTANOL_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( _2BUTANOL_FB__AnalogSerialOutput__, _2BUTANOL_FB );
        
        _2METHYLPROPANOL_FB = new Crestron.Logos.SplusObjects.AnalogOutput( _2METHYLPROPANOL_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( _2METHYLPROPANOL_FB__AnalogSerialOutput__, _2METHYLPROPANOL_FB );
        
        DIETHYLETHER_FB = new Crestron.Logos.SplusObjects.AnalogOutput( DIETHYLETHER_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( DIETHYLETHER_FB__AnalogSerialOutput__, DIETHYLETHER_FB );
        
        OZONE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( OZONE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( OZONE_FB__AnalogSerialOutput__, OZONE_FB );
        
        // The string input holds up to 1024 characters and is registered in m_StringInputList.
        DCGW_FB = new Crestron.Logos.SplusObjects.StringInput( DCGW_FB__AnalogSerialInput__, 1024, this );
        m_StringInputList.Add( DCGW_FB__AnalogSerialInput__, DCGW_FB );
        
        
        VOCTTOTAL_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( VOCTTOTAL_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( VOCTTOTAL_FB__DOLLAR____AnalogSerialOutput__, VOCTTOTAL_FB__DOLLAR__ );
        
        FORMALDEHYDE_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( FORMALDEHYDE_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( FORMALDEHYDE_FB__DOLLAR____AnalogSerialOutput__, FORMALDEHYDE_FB__DOLLAR__ );
        
        BENZENE_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( BENZENE_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( BENZENE_FB__DOLLAR____AnalogSerialOutput__, BENZENE_FB__DOLLAR__ );
        
        STYRENE_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( STYRENE_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( STYRENE_FB__DOLLAR____AnalogSerialOutput__, STYRENE_FB__DOLLAR__ );
        
        TOLUENE_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( TOLUENE_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( TOLUENE_FB__DOLLAR____AnalogSerialOutput__, TOLUENE_FB__DOLLAR__ );
        
        TETRACHLOROETHYLENE_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( TETRACHLOROETHYLENE_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( TETRACHLOROETHYLENE_FB__DOLLAR____AnalogSerialOutput__, TETRACHLOROETHYLENE_FB__DOLLAR__ );
        
        XYLENE_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( XYLENE_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( XYLENE_FB__DOLLAR____AnalogSerialOutput__, XYLENE_FB__DOLLAR__ );
        
        NHEXANE_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( NHEXANE_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( NHEXANE_FB__DOLLAR____AnalogSerialOutput__, NHEXANE_FB__DOLLAR__ );
        
        NOCTANE_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( NOCTANE_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( NOCTANE_FB__DOLLAR____AnalogSerialOutput__, NOCTANE_FB__DOLLAR__ );
        
        CYCLOPENTANE_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( CYCLOPENTANE_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( CYCLOPENTANE_FB__DOLLAR____AnalogSerialOutput__, CYCLOPENTANE_FB__DOLLAR__ );
        
        METHANOL_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( METHANOL_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( METHANOL_FB__DOLLAR____AnalogSerialOutput__, METHANOL_FB__DOLLAR__ );
        
        ETHANOL_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( ETHANOL_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( ETHANOL_FB__DOLLAR____AnalogSerialOutput__, ETHANOL_FB__DOLLAR__ );
        
        _1PENTANOL_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( _1PENTANOL_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( _1PENTANOL_FB__DOLLAR____AnalogSerialOutput__, _1PENTANOL_FB__DOLLAR__ );
        
        ACETONE_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( ACETONE_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( ACETONE_FB__DOLLAR____AnalogSerialOutput__, ACETONE_FB__DOLLAR__ );
        
        ETHYLENEOXIDE_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( ETHYLENEOXIDE_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( ETHYLENEOXIDE_FB__DOLLAR____AnalogSerialOutput__, ETHYLENEOXIDE_FB__DOLLAR__ );
        
        ACETALDEHYDEUE_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( ACETALDEHYDEUE_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( ACETALDEHYDEUE_FB__DOLLAR____AnalogSerialOutput__, ACETALDEHYDEUE_FB__DOLLAR__ );
        
        ACETICACID_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( ACETICACID_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( ACETICACID_FB__DOLLAR____AnalogSerialOutput__, ACETICACID_FB__DOLLAR__ );
        
        PROPIONICEACID_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( PROPIONICEACID_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( PROPIONICEACID_FB__DOLLAR____AnalogSerialOutput__, PROPIONICEACID_FB__DOLLAR__ );
        
        VALERICACID_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( VALERICACID_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( VALERICACID_FB__DOLLAR____AnalogSerialOutput__, VALERICACID_FB__DOLLAR__ );
        
        BUTYRICACID_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( BUTYRICACID_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( BUTYRICACID_FB__DOLLAR____AnalogSerialOutput__, BUTYRICACID_FB__DOLLAR__ );
        
        AMMONIAC_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( AMMONIAC_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( AMMONIAC_FB__DOLLAR____AnalogSerialOutput__, AMMONIAC_FB__DOLLAR__ );
        
        HYDROGENSULFIDE_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( HYDROGENSULFIDE_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( HYDROGENSULFIDE_FB__DOLLAR____AnalogSerialOutput__, HYDROGENSULFIDE_FB__DOLLAR__ );
        
        DIMETHYLSULFIDE_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( DIMETHYLSULFIDE_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( DIMETHYLSULFIDE_FB__DOLLAR____AnalogSerialOutput__, DIMETHYLSULFIDE_FB__DOLLAR__ );
        
        _2BUTANOL_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( _2BUTANOL_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( _2BUTANOL_FB__DOLLAR____AnalogSerialOutput__, _2BUTANOL_FB__DOLLAR__ );
        
        _2METHYLPROPANOL_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( _2METHYLPROPANOL_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( _2METHYLPROPANOL_FB__DOLLAR____AnalogSerialOutput__, _2METHYLPROPANOL_FB__DOLLAR__ );
        
        DIETHYLETHER_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( DIETHYLETHER_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( DIETHYLETHER_FB__DOLLAR____AnalogSerialOutput__, DIETHYLETHER_FB__DOLLAR__ );
        
        OZONE_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( OZONE_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( OZONE_FB__DOLLAR____AnalogSerialOutput__, OZONE_FB__DOLLAR__ );
        
        FRIENDLYID__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( FRIENDLYID__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( FRIENDLYID__DOLLAR____AnalogSerialOutput__, FRIENDLYID__DOLLAR__ );
        
        DEBUG__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( DEBUG__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( DEBUG__DOLLAR____AnalogSerialOutput__, DEBUG__DOLLAR__ );
        
        
        // Hooks DCGW_FB_OnChange_0 to serial changes of DCGW_FB. From here on every new input
        // value runs the parser, which still checks SERIALACCEPTED.
        DCGW_FB.OnSerialChange.Add( new InputChangeHandlerWrapper( DCGW_FB_OnChange_0, true ) );
        // The NVRAM structure is populated and then exposed through the NVRAM property.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
    }
    
    /// <summary>
    /// Creates the DCGWEncHandler instance held in DCGWEN; nothing else is set up here.
    /// </summary>
    public override void LogosSimplSharpInitialize()
    {
        
        DCGWEN  = new DCGwEoIPProcessor.DCGWEncHandler();
        
        
    }
    
    /// <summary>
    /// Passes the instance name, reference ID and string encoding straight to SplusObject; all
    /// signal setup happens in LogosSplusInitialize.
    /// </summary>
    public UserModuleClass_DCGW_EO_IP_A5_09_05_GAS_SENSOR_VOC_SENSOR_V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    
}

}
