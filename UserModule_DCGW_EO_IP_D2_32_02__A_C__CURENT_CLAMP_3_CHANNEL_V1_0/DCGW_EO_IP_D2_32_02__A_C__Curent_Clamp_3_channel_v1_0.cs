/*
 * Parses carriage-return-terminated "key=value;" feedback lines arriving on DCGW_FB and publishes
 * three current readings, a power-failure flag and a friendly ID. Each current is published both
 * as text and as an analog value in tenths. Lines are processed only while SERIALACCEPTED is set.
 * FunctionMain clears that flag at start, and the DCGwEoIPProcessor push event later sets or
 * clears it from the event ID text. Each value is cut out by STRINGEXTRACTORDELIMITER, which
 * builds on STRINGEXTRACTORDELIMITER_1 and STRINGEXTRACTORTODELIMITER; current values then go
 * through VALUE_TRUNCANDROUND. These helpers overwrite module fields (VALUEKEYEXTRACT,
 * MEANINGEXTRACT, the two availability flags, INEGATIVE) on every call.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_DCGW_EO_IP_D2_32_02__A_C__CURENT_CLAMP_3_CHANNEL_V1_0
{
    public class UserModuleClass_DCGW_EO_IP_D2_32_02__A_C__CURENT_CLAMP_3_CHANNEL_V1_0 : SplusObject
    {
        /// <summary>
        /// Static, so every instance of this module shares one lock; it serializes additions to the
        /// static DCGwEoIPProcessor.PushEvents.onEventCheck event in FunctionMain.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
    /// <summary>
    /// Returns LENGTH characters of SOURCESTR starting right after the first occurrence of
    /// SEARCHSTR; the result holds at most 30 characters.
    /// </summary>
    private CrestronString STRINGEXTRACTOR ( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , ushort LENGTH ) 
        { 
        CrestronString RESULTSTRING;
        RESULTSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
        
        ushort POSITIONBEGIN = 0;
        
        
        __context__.SourceCodeLine = 157;
        POSITIONBEGIN = (ushort) ( Functions.Find( SEARCHSTR , SOURCESTR ) ) ; 
        __context__.SourceCodeLine = 158;
        // Find is 1-based, so adding the key length lands on the first character after the key:
        // key "id=" found at 1 gives start 4.
        RESULTSTRING  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( POSITIONBEGIN + Functions.Length( SEARCHSTR ) ) ,  (int) ( LENGTH ) )  ) ; 
        
        
        __context__.SourceCodeLine = 160;
        return ( RESULTSTRING ) ; 
        
        }
        
    /// <summary>
    /// Returns the part of SOURCESTR before the first DELIMITER. In this module it is only called
    /// after the caller has checked that the delimiter is present.
    /// </summary>
    private CrestronString STRINGEXTRACTORTODELIMITER ( SplusExecutionContext __context__, CrestronString SOURCESTR , CrestronString DELIMITER ) 
        { 
        CrestronString RESULTSTRING;
        RESULTSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
        
        ushort TEMPINTEGER = 0;
        
        
        __context__.SourceCodeLine = 168;
        // One less than the 1-based delimiter position is the count of characters before it:
        // "12/3" with "/" at 3 gives 2, so Mid(1, 2) yields "12".
        TEMPINTEGER = (ushort) ( Functions.Find( DELIMITER , SOURCESTR ) -1 ) ; 
        __context__.SourceCodeLine = 169;
        RESULTSTRING  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( 1 ) ,  (int) ( TEMPINTEGER ) )  ) ; 
        
        __context__.SourceCodeLine = 171;
        return ( RESULTSTRING ) ; 
        
        }
        
    /// <summary>
    /// Returns the text between the end of SEARCHSTR and the next DELIMITER after it, capped at 30
    /// characters.
    /// </summary>
    private CrestronString STRINGEXTRACTORDELIMITER_1 ( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
        { 
        CrestronString RESULTSTRING;
        RESULTSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
        
        ushort POSITIONBEGIN = 0;
        ushort POSITIONEND = 0;
        ushort LENGTHSTRING = 0;
        
        
        __context__.SourceCodeLine = 178;
        POSITIONBEGIN = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 179;
        POSITIONEND = (ushort) ( 0 ) ; 
        
        __context__.SourceCodeLine = 181;
        // Example: in "current1=1.25;" the key (9 characters) is found at 1, so the value begins
        // at 10.
        POSITIONBEGIN = (ushort) ( Functions.Find( SEARCHSTR , SOURCESTR ) + Functions.Length( SEARCHSTR ) ) ; 
        __context__.SourceCodeLine = 182;
        // The search for the delimiter starts at the value's first character, so a delimiter that
        // appears inside or before the key is not matched.
        POSITIONEND = (ushort) ( Functions.Find( DELIMITER , SOURCESTR , (int)POSITIONBEGIN ) ) ; 
        __context__.SourceCodeLine = 183;
        // Continuing the example, ";" is at 14, so the length is 14 - 10 = 4 and Mid returns
        // "1.25".
        LENGTHSTRING = (ushort) ( POSITIONEND - POSITIONBEGIN ) ; 
        __context__.SourceCodeLine = 184;
        RESULTSTRING  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( POSITIONBEGIN ) ,  (int) ( LENGTHSTRING ) )  ) ; 
        
        __context__.SourceCodeLine = 186;
        return ( RESULTSTRING ) ; 
        
        }
        
    /// <summary>
    /// Extracts the value for SEARCHSTR and splits optional suffixes off it. "A/B" yields A with B
    /// in VALUEKEYEXTRACT. "A(M)" yields A with M in MEANINGEXTRACT. "A/B(M)" yields A with both
    /// fields filled, and a value with neither "/" nor "(" is returned whole. The returned main
    /// part is what the feedback handler publishes.
    /// </summary>
    private CrestronString STRINGEXTRACTORDELIMITER ( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
        { 
        CrestronString RESULTSTRING;
        RESULTSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
        
        CrestronString TEMPSTRING;
        TEMPSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 60, this );
        
        
        __context__.SourceCodeLine = 192;
        // The shared result fields and flags are reset on every call, so they describe only the
        // most recent extraction; the feedback handler calls this several times per line.
        VALUEKEYEXTRACT  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 193;
        MEANINGEXTRACT  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 194;
        VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 195;
        MEANINGAVAILABLE = (ushort) ( 0 ) ; 
        
        __context__.SourceCodeLine = 197;
        // TEMPSTRING is already cut at DELIMITER, so the checks below only see the value itself,
        // e.g. "12/3(on)".
        TEMPSTRING  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , SEARCHSTR, SOURCESTR, DELIMITER)  ) ; 
        
        __context__.SourceCodeLine = 199;
        // Neither "/" nor "(" sends the whole value to the final else branch unchanged.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/", TEMPSTRING ) > 0) ) ) || Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(", TEMPSTRING ) > 0) ) )))  ) ) 
            { 
            __context__.SourceCodeLine = 201;
            // Only "/" present: the part before "/" becomes the result and VALUEKEYAVAILABLE is
            // set.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/", TEMPSTRING ) > 0) ) ) && Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(", TEMPSTRING ) == 0) ) )))  ) ) 
                { 
                __context__.SourceCodeLine = 203;
                VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 204;
                MEANINGAVAILABLE = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 205;
                RESULTSTRING  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TEMPSTRING, "/") ) ; 
                __context__.SourceCodeLine = 206;
                VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", TEMPSTRING, DELIMITER)  ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 208;
                // Only "(" present: the part before "(" is the result, and the text inside the
                // parentheses goes to MEANINGEXTRACT.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/", TEMPSTRING ) == 0) ) ) && Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(", TEMPSTRING ) > 0) ) )))  ) ) 
                    { 
                    __context__.SourceCodeLine = 210;
                    VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 211;
                    MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 212;
                    RESULTSTRING  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TEMPSTRING, "(") ) ; 
                    __context__.SourceCodeLine = 213;
                    MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", TEMPSTRING, ")")  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 215;
                    // Both present: "12/3(on)" gives result "12", VALUEKEYEXTRACT "3" (between "/"
                    // and "(") and MEANINGEXTRACT "on" (between "(" and ")").
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/", TEMPSTRING ) > 0) ) ) && Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(", TEMPSTRING ) > 0) ) )))  ) ) 
                        { 
                        __context__.SourceCodeLine = 217;
                        VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 218;
                        MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 219;
                        RESULTSTRING  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TEMPSTRING, "/") ) ; 
                        __context__.SourceCodeLine = 220;
                        VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", TEMPSTRING, "(")  ) ; 
                        __context__.SourceCodeLine = 221;
                        MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", TEMPSTRING, ")")  ) ; 
                        }
                    
                    }
                
                }
            
            } 
        
        else 
            {
            __context__.SourceCodeLine = 226;
            // Plain values such as "1.25" take this path.
            RESULTSTRING  .UpdateValue ( TEMPSTRING ) ; 
            }
        
        
        __context__.SourceCodeLine = 229;
        return ( RESULTSTRING ) ; 
        
        }
        
    /// <summary>
    /// Converts a decimal string to an integer scaled by 10^DECIMAL, rounding the fraction half-up
    /// to one digit. DECIMAL 0 returns the integer part with the fraction dropped, 1 returns
    /// tenths, and any other DECIMAL returns 0 because OUTPUTVALUE keeps its initial value. The
    /// sign is not part of the result; it is recorded in the INEGATIVE field.
    /// </summary>
    private ushort VALUE_TRUNCANDROUND ( SplusExecutionContext __context__, CrestronString TEMPERATUR_FLOAT , ushort DECIMAL ) 
        { 
        CrestronString STRINGFOR;
        STRINGFOR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
        
        CrestronString TRAILING;
        TRAILING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 20, this );
        
        short VALUEFOR = 0;
        short TRAILINGVALUE = 0;
        short ROUNDCOUNT = 0;
        short OUTPUTVALUE = 0;
        
        
        __context__.SourceCodeLine = 238;
        // A "-" anywhere in the string sets INEGATIVE; the returned value itself is built from the
        // digits only.
        if ( Functions.TestForTrue  ( ( Functions.Find( "-" , TEMPERATUR_FLOAT ))  ) ) 
            {
            __context__.SourceCodeLine = 239;
            INEGATIVE = (ushort) ( 1 ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 240;
            INEGATIVE = (ushort) ( 0 ) ; 
            }
        
        
        __context__.SourceCodeLine = 242;
        // Find returns 0 when there is no "." and a position of 1 or more otherwise, so it acts
        // directly as the condition.
        if ( Functions.TestForTrue  ( ( Functions.Find( "." , TEMPERATUR_FLOAT ))  ) ) 
            { 
            __context__.SourceCodeLine = 245;
            // Left takes the characters before the point: "1.25" with "." at 2 gives "1".
            STRINGFOR  .UpdateValue ( Functions.Left ( TEMPERATUR_FLOAT ,  (int) ( Functions.Find( "." , TEMPERATUR_FLOAT ) -1 ) )  ) ; 
            __context__.SourceCodeLine = 246;
            VALUEFOR = (short) ( Functions.Atoi( STRINGFOR ) ) ; 
            __context__.SourceCodeLine = 247;
            TRAILINGVALUE = (short) ( 0 ) ; 
            
            __context__.SourceCodeLine = 249;
            // Right takes the characters after the point: length 4 minus position 2 gives 2
            // characters, "25".
            TRAILING  .UpdateValue ( Functions.Right ( TEMPERATUR_FLOAT ,  (int) ( Functions.Length( TEMPERATUR_FLOAT ) - Functions.Find( "." , TEMPERATUR_FLOAT ) ) )  ) ; 
            __context__.SourceCodeLine = 250;
            // One pass per digit beyond the first, so the loop shortens the fraction until a
            // single rounded digit remains; a one-digit fraction skips the loop.
            ROUNDCOUNT = (short) ( (Functions.Length( TRAILING ) - 1) ) ; 
            while ( Functions.TestForTrue  ( ( Functions.BoolToInt( ROUNDCOUNT > 0 ))  ) ) 
                { 
                ROUNDCOUNT = (short) ( (ROUNDCOUNT - 1) ) ; 
                __context__.SourceCodeLine = 252;
                // Each pass drops the last digit and adds 1 to the rest when that digit is 5 or
                // more. "249" becomes 25 and then 3, so rounding cascades from the rightmost
                // digit.
                TRAILINGVALUE = (short) ( Functions.Atoi( Functions.Right( TRAILING ,  (int) ( 1 ) ) ) ) ; 
                __context__.SourceCodeLine = 253;
                Functions.ResizeString ( ref TRAILING , (int)( Functions.Length( TRAILING ) - 1 ) , null) ; 
                __context__.SourceCodeLine = 254;
                // A carry can grow the digit count. With "96", 6 rounds "9" up to 10, so
                // TRAILINGVALUE is 10 and the tenths result for "1.96" is 1*10 + 10 = 20.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( TRAILINGVALUE > 4 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 255;
                    TRAILINGVALUE = (short) ( Functions.Atoi( TRAILING ) + 1 ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 256;
                    TRAILINGVALUE = (short) ( Functions.Atoi( TRAILING ) ) ; 
                    }
                
                __context__.SourceCodeLine = 257;
                TRAILING  .UpdateValue ( Functions.ItoA (  (int) ( TRAILINGVALUE ) )  ) ; 
                __context__.SourceCodeLine = 250;
                }
            
            __context__.SourceCodeLine = 259;
            // The remaining text is the single rounded fraction digit, or "10" after a carry, as
            // an integer.
            TRAILINGVALUE = (short) ( Functions.Atoi( TRAILING ) ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 263;
            // With no point the whole string is the integer part and TRAILINGVALUE stays 0, so "3"
            // gives 30 in tenths.
            VALUEFOR = (short) ( Functions.Atoi( TEMPERATUR_FLOAT ) ) ; 
            }
        
        
        __context__.SourceCodeLine = 266;
        // Example for "1.25" with DECIMAL 1: VALUEFOR 1, TRAILINGVALUE 3, result 13.
        switch ((int)DECIMAL)
        
            { 
            case (int )0:
            
                {
                __context__.SourceCodeLine = 270;
                OUTPUTVALUE = (short) ( VALUEFOR ) ; 
                break ; 
                }
            
            case (int )1:
            
                {
                __context__.SourceCodeLine = 274;
                OUTPUTVALUE = (short) ( (VALUEFOR * 10) + TRAILINGVALUE ) ; 
                break ; 
                }
            
            } 
            
        
        __context__.SourceCodeLine = 278;
        return (ushort)( OUTPUTVALUE) ; 
        
        }
        
    /// <summary>
    /// Formats an integer as a decimal string by splitting off the last two decimal digits.
    /// </summary>
    private CrestronString INTEGERVALUETOFLOATSTRING ( SplusExecutionContext __context__, ushort FLOAT ) 
        { 
        CrestronString RESULTSTRING;
        RESULTSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
        
        
        __context__.SourceCodeLine = 285;
        // Values below 100 get a "0." prefix followed by the value: 42 becomes "0.42".
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( FLOAT < 100 ))  ) ) 
            {
            __context__.SourceCodeLine = 287;
            MakeString ( RESULTSTRING , "0.{0:d}", (ushort)( FLOAT )) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 291;
            // Integer division and Mod split 1234 into 12 and 34, giving "12.34".
            MakeString ( RESULTSTRING , "{0:d}.{1:d}", (ushort)( ((FLOAT) / ( 100 ))) , (ushort)( Mod( FLOAT , 100 ))) ; 
            }
        
        
        __context__.SourceCodeLine = 293;
        return ( RESULTSTRING ) ; 
        
        }
        
    /// <summary>
    /// Runs on every change of DCGW_FB and handles each complete line in it. Nothing is parsed
    /// unless SERIALACCEPTED is set. Exceptions go to ObjectCatchHandler, and ObjectFinallyHandler
    /// runs on every exit path.
    /// </summary>
    object DCGW_FB_OnChange_0 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
        try
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
        
        CrestronString FBSTRING;
        FBSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1024, this );
		
        
        __context__.SourceCodeLine = 309;
        // While SERIALACCEPTED is 0, the initial state and the state after a "demo" event,
        // feedback is left unparsed and no outputs change.
        if ( Functions.TestForTrue  ( ( SERIALACCEPTED)  ) ) 
            {
            __context__.SourceCodeLine = 311;
            // Only text ending in a carriage return is processed; characters after the last "\r"
            // are not taken by this loop.
            while ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "\r" , DCGW_FB ) > 0 ))  ) ) 
                {
                __context__.SourceCodeLine = 313;
                // Remove takes the text up to and including the first "\r" off DCGW_FB, so every
                // pass consumes one line and the loop ends when no terminator is left.
                FBSTRING  .UpdateValue ( Functions.Remove ( "\r" , DCGW_FB )  ) ; 
                
                __context__.SourceCodeLine = 317;
                if ( Functions.TestForTrue  ( ( Functions.Find( "current1=" , FBSTRING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 319;
                    // The string output gets the main part of the value ("1.25"), and the analog
                    // output gets the same value in tenths (13). The extraction runs again for the
                    // analog value, which resets and refills the shared extraction fields.
                    CURRENT1_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "current1=", FBSTRING, ";")  ) ; 
                    __context__.SourceCodeLine = 320;
                    // Each key is tested independently, so one line may update several outputs.
                    CURRENT1_FB  .Value = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "current1=", FBSTRING, ";"), (ushort)( 1 )) ) ; 
                    }
                
                
                __context__.SourceCodeLine = 324;
                if ( Functions.TestForTrue  ( ( Functions.Find( "current2=" , FBSTRING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 326;
                    CURRENT2_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "current2=", FBSTRING, ";")  ) ; 
                    __context__.SourceCodeLine = 327;
                    CURRENT2_FB  .Value = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "current2=", FBSTRING, ";"), (ushort)( 1 )) ) ; 
                    }
                
                
                __context__.SourceCodeLine = 330;
                if ( Functions.TestForTrue  ( ( Functions.Find( "current3=" , FBSTRING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 332;
                    CURRENT3_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "current3=", FBSTRING, ";")  ) ; 
                    __context__.SourceCodeLine = 333;
                    CURRENT3_FB  .Value = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "current3=", FBSTRING, ";"), (ushort)( 1 )) ) ; 
                    }
                
                
                __context__.SourceCodeLine = 339;
                // The flag is 0 when the value contains "false" and 1 when it contains "true"; any
                // other value leaves it as it was.
                if ( Functions.TestForTrue  ( ( Functions.Find( "powerFailureDetected=" , FBSTRING ))  ) ) 
                    {
                    __context__.SourceCodeLine = 341;
                    // Each Find on the extracted value also resets and refills the shared
                    // extraction fields.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "false" , STRINGEXTRACTORDELIMITER( __context__ , "powerFailureDetected=", FBSTRING, ";"))  ) ) ) 
                        {__context__.SourceCodeLine = 341;
                        POWERFAILUREDETECTED_FB  .Value = (ushort) ( 0 ) ; }
                    
                    __context__.SourceCodeLine = 342;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "true" , STRINGEXTRACTORDELIMITER( __context__ , "powerFailureDetected=", FBSTRING, ";"))  ) ) ) 
                        {__context__.SourceCodeLine = 342;
                        POWERFAILUREDETECTED_FB  .Value = (ushort) ( 1 ) ; }
                    
                    }
                
                
                __context__.SourceCodeLine = 345;
                if ( Functions.TestForTrue  ( ( Functions.Find( "friendlyId=" , FBSTRING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 347;
                    // The friendly ID uses the plain extractor, so "/" or "(" in it stays part of
                    // the published text.
                    FRIENDLYID__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "friendlyId=", FBSTRING, ";")  ) ; 
                    }
                
                __context__.SourceCodeLine = 311;
                }
            
            }
        
        
        
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
        return this;
        
    }
    
/// <summary>
/// Handles the DCGwEoIPProcessor push event by setting SERIALACCEPTED from the event ID text. Text
/// containing "licenced" enables parsing and writes "enabled" to DEBUG$. Text containing "demo"
/// disables parsing, and any other text leaves the flag as it was.
/// </summary>
public void _ONEVENTCHECK ( object __sender__ ) 
    { 
    DCGwEoIPProcessor.DCGwEoIPEventArgs ARGS = (DCGwEoIPProcessor.DCGwEoIPEventArgs) __sender__;
    
    CrestronString TEMPSTRING;
    TEMPSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 100, this );
    
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            
            __context__.SourceCodeLine = 360;
            TEMPSTRING  .UpdateValue ( ARGS.EventID  ) ; 
            
            __context__.SourceCodeLine = 362;
            // Checked first, so text containing both words enables parsing.
            if ( Functions.TestForTrue  ( ( Functions.Find( "licenced" , TEMPSTRING ))  ) ) 
                {
                __context__.SourceCodeLine = 364;
                SERIALACCEPTED = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 365;
                DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 367;
                if ( Functions.TestForTrue  ( ( Functions.Find( "demo" , TEMPSTRING ))  ) ) 
                    {
                    __context__.SourceCodeLine = 369;
                    SERIALACCEPTED = (ushort) ( 0 ) ; 
                    }
                
                }
            
            
        }
        finally { ObjectFinallyHandler(); }
        
    }
    
/// <summary>
/// Runs at start-up. It clears SERIALACCEPTED, waits for initialization to finish, and then
/// subscribes _ONEVENTCHECK to the processor's push event. The serial handler therefore ignores
/// feedback until a qualifying event arrives.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
        __context__.SourceCodeLine = 381;
        // Clearing the flag before subscribing means no feedback is parsed before the first event.
        SERIALACCEPTED = (ushort) ( 0 ) ; 
        
        __context__.SourceCodeLine = 382;
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 383;
        // The subscription is made while holding the shared static lock, and Leave runs in finally
        // so the lock is released even when adding the handler throws.
        try { g_criticalSection.Enter(); DCGwEoIPProcessor.PushEvents.onEventCheck += new DCGwEoIPProcessor.DCGwEoIPEventHandler( _ONEVENTCHECK );} finally { g_criticalSection.Leave(); } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return __obj__;
    }

/// <summary>
/// Returns 1 for null and 0 otherwise, as an integer for S+-style truth tests.
/// </summary>
public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }

/// <summary>
/// Wraps CEvent so that its boolean results come back as 1 or 0.
/// </summary>
public class __CEvent__ : CEvent
{
    public __CEvent__() : base() {}
    public void Close() { base.Close(); }
    public int Reset() { return base.Reset() ? 1 : 0; }
    public int Set() { return base.Set() ? 1 : 0; }
    public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
}
/// <summary>
/// Wraps CMutex so that the wait result comes back as 1 or 0.
/// </summary>
public class __CMutex__ : CMutex
{
    public __CMutex__() : base() {}
    public void Close() { base.Close(); }
    public void ReleaseMutex() { base.ReleaseMutex(); }
    public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
}
 /// <summary>
 /// Passes the instance name, reference ID and string encoding to SplusObject unchanged.
 /// </summary>
 public UserModuleClass_DCGW_EO_IP_D2_32_02__A_C__CURENT_CLAMP_3_CHANNEL_V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
 
/// <summary>
/// Signal indices. Analog and string outputs share one numbering (analog 0 to 2, string 3 to 8),
/// while the digital output, the string input and the parameter are numbered in their own lists.
/// </summary>
const uint DEVICEID__Parameter__ = 10;
const uint CURRENT1_FB__AnalogSerialOutput__ = 0;
const uint CURRENT2_FB__AnalogSerialOutput__ = 1;
const uint CURRENT3_FB__AnalogSerialOutput__ = 2;
const uint CURRENT1_FB__DOLLAR____AnalogSerialOutput__ = 3;
const uint CURRENT2_FB__DOLLAR____AnalogSerialOutput__ = 4;
const uint CURRENT3_FB__DOLLAR____AnalogSerialOutput__ = 5;
const uint POWERFAILUREDETECTED_FB__DigitalOutput__ = 0;
const uint DCGW_FB__AnalogSerialInput__ = 0;
const uint FRIENDLYID__DOLLAR____AnalogSerialOutput__ = 6;
const uint DEBUG__DOLLAR____AnalogSerialOutput__ = 7;
const uint TO_DCGW__AnalogSerialOutput__ = 8;
/// <summary>
/// Created in LogosSimplSharpInitialize.
/// </summary>
DCGwEoIPProcessor.DCGWEncHandler DCGWEN;

AnalogOutput CURRENT1_FB;
AnalogOutput CURRENT2_FB;
AnalogOutput CURRENT3_FB;
StringOutput CURRENT1_FB__DOLLAR__;
StringOutput CURRENT2_FB__DOLLAR__;
StringOutput CURRENT3_FB__DOLLAR__;
DigitalOutput POWERFAILUREDETECTED_FB;
StringInput DCGW_FB;
StringOutput FRIENDLYID__DOLLAR__;
StringOutput DEBUG__DOLLAR__;
StringOutput TO_DCGW;
StringParameter DEVICEID;
/// <summary>
/// Gates the feedback handler: 0 ignores input and 1 parses it. FunctionMain sets it to 0, and
/// _ONEVENTCHECK sets it to 1 or 0.
/// </summary>
ushort SERIALACCEPTED = 0;
ushort IVALUE = 0;
/// <summary>
/// Set to 1 by VALUE_TRUNCANDROUND when its input string contains "-", and to 0 otherwise.
/// </summary>
ushort INEGATIVE = 0;
/// <summary>
/// Flags set by STRINGEXTRACTORDELIMITER to show whether the last extraction found a "/" part or a
/// "(" part.
/// </summary>
ushort VALUEKEYAVAILABLE = 0;
ushort MEANINGAVAILABLE = 0;
ushort ANGLE_VAR = 0;
ushort POSITION_VAR = 0;
/// <summary>
/// Hold the "/" and "(...)" parts from the most recent STRINGEXTRACTORDELIMITER call, capped at 30
/// and 50 characters.
/// </summary>
CrestronString VALUEKEYEXTRACT;
CrestronString MEANINGEXTRACT;
CrestronString CHANNELMASK;
[SplusStructAttribute(-1, true, false)]
public class SplusNVRAM : SplusStructureBase
{

    public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
    
    
};
/// <summary>
/// Creates the module strings with fixed capacities, builds each signal and registers it in the
/// list for its kind under its index constant, and attaches the DCGW_FB change handler.
/// </summary>
public override void LogosSplusInitialize()
{
    _SplusNVRAM = new SplusNVRAM( this );
    
    VALUEKEYEXTRACT = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
    MEANINGEXTRACT = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 50, this );
    CHANNELMASK = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
    POWERFAILUREDETECTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( POWERFAILUREDETECTED_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( POWERFAILUREDETECTED_FB__DigitalOutput__, POWERFAILUREDETECTED_FB );
    
    CURRENT1_FB = new Crestron.Logos.SplusObjects.AnalogOutput( CURRENT1_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( CURRENT1_FB__AnalogSerialOutput__, CURRENT1_FB );
    
    CURRENT2_FB = new Crestron.Logos.SplusObjects.AnalogOutput( CURRENT2_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( CURRENT2_FB__AnalogSerialOutput__, CURRENT2_FB );
    
    CURRENT3_FB = new Crestron.Logos.SplusObjects.AnalogOutput( CURRENT3_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( CURRENT3_FB__AnalogSerialOutput__, CURRENT3_FB );
    
    // Holds up to 1024 characters of feedback, the same size as the handler's line buffer.
    DCGW_FB = new Crestron.Logos.SplusObjects.StringInput( DCGW_FB__AnalogSerialInput__, 1024, this );
    m_StringInputList.Add( DCGW_FB__AnalogSerialInput__, DCGW_FB );
    
    CURRENT1_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( CURRENT1_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( CURRENT1_FB__DOLLAR____AnalogSerialOutput__, CURRENT1_FB__DOLLAR__ );
    
    CURRENT2_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( CURRENT2_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( CURRENT2_FB__DOLLAR____AnalogSerialOutput__, CURRENT2_FB__DOLLAR__ );
    
    CURRENT3_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( CURRENT3_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( CURRENT3_FB__DOLLAR____AnalogSerialOutput__, CURRENT3_FB__DOLLAR__ );
    
    FRIENDLYID__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( FRIENDLYID__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( FRIENDLYID__DOLLAR____AnalogSerialOutput__, FRIENDLYID__DOLLAR__ );
    
    DEBUG__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( DEBUG__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( DEBUG__DOLLAR____AnalogSerialOutput__, DEBUG__DOLLAR__ );
    
    TO_DCGW = new Crestron.Logos.SplusObjects.StringOutput( TO_DCGW__AnalogSerialOutput__, this );
    m_StringOutputList.Add( TO_DCGW__AnalogSerialOutput__, TO_DCGW );
    
    DEVICEID = new Crestron.Logos.SplusObjects.StringParameter( DEVICEID__Parameter__, this );
    m_ParameterList.Add( DEVICEID__Parameter__, DEVICEID );
    
    
    // The change handler runs each time DCGW_FB changes.
    DCGW_FB.OnSerialChange.Add( new InputChangeHandlerWrapper( DCGW_FB_OnChange_0, true ) );
    
    // SplusNVRAM declares no members, so this registers a non-volatile structure with no data.
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

/// <summary>
/// Creates the DCGwEoIPProcessor handler object stored in DCGWEN.
/// </summary>
public override void LogosSimplSharpInitialize()
{
    DCGWEN = new DCGwEoIPProcessor.DCGWEncHandler();
    
    
}

/// <summary>
/// Assigned in LogosSplusInitialize and exposed through the NVRAM property.
/// </summary>
SplusNVRAM _SplusNVRAM = null;

    }

}
