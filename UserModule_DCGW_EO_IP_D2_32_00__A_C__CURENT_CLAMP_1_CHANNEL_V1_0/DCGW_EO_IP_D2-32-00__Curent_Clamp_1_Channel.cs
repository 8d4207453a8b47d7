/*
 * Turns carriage-return-terminated "key=value;" feedback text from a gateway string input into
 * outputs for one current channel, a power-failure flag and a friendly id. LogosSplusInitialize
 * binds the signals and hooks DCGW_FB_OnChange_0 to the input. FunctionMain clears the
 * SERIALACCEPTED gate and subscribes _ONEVENTCHECK to processor events, which open or close that
 * gate. While the gate is open, each complete line is searched for known keys. The text between a
 * key and its delimiter is taken by the extractor helpers and, for the current, converted to an
 * integer in tenths by VALUE_TRUNCANDROUND. STRINGEXTRACTORDELIMITER also writes the shared
 * VALUEKEY/MEANING fields as side results.
 */
using System;
using System.Collections.Generic;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_DCGW_EO_IP_D2_32_00__A_C__CURENT_CLAMP_1_CHANNEL_V1_0
{
    /// <summary>
    /// One instance per module; every parse helper writes into new fixed-capacity ASCII strings (30
    /// to 60 characters), so longer extracted text is cut to that capacity.
    /// </summary>
    public class UserModuleClass_DCGW_EO_IP_D2_32_00__A_C__CURENT_CLAMP_1_CHANNEL_V1_0 : SplusObject
    {
        /// <summary>
        /// Static, so one lock is shared by every instance of this class; it guards only the
        /// subscription to the processor's static event in FunctionMain.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        /// <summary>
        /// Returns a fixed number of characters that start right after the first match of
        /// SEARCHSTR, with no delimiter involved.
        /// </summary>
        CrestronString STRINGEXTRACTOR( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , ushort LENGTH )
            { 
            CrestronString RESULT;
            ushort SEARCHPOSITION = 0;
            
                RESULT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 30, this );
                
            
            __context__.SourceCodeLine = 155;
            // Find is 1-based and gives 0 when SEARCHSTR is absent.
            SEARCHPOSITION = (ushort)( Functions.Find( SEARCHSTR , SOURCESTR ) ) ; 
            __context__.SourceCodeLine = 156;
            // Start is the position just past the key: SEARCHSTR "a=" in "xa=123" is found at 2,
            // so Mid starts at 2+2=4, and LENGTH 3 gives "123".
            RESULT  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int)( ( SEARCHPOSITION + Functions.Length( SEARCHSTR ) ) ) ,  (int)( LENGTH ) )  ) ; 
            __context__.SourceCodeLine = 158;
            return ( RESULT ) ; 
            
            }
            
        /// <summary>
        /// Returns everything before the first DELIMITER.
        /// </summary>
        CrestronString STRINGEXTRACTORTODELIMITER( SplusExecutionContext __context__, CrestronString SOURCESTR , CrestronString DELIMITER )
            { 
            CrestronString RESULT;
            ushort ENDPOSITION = 0;
            
                RESULT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 30, this );
                
            
            __context__.SourceCodeLine = 166;
            // For example, "21/x" with "/" gives 2-1=1 and the result "2"? No: "/" is at 3, so
            // ENDPOSITION is 2 and Mid(…,1,2) gives "21". If the delimiter were absent, 0-1 would
            // wrap to 65535 in the ushort. The callers in STRINGEXTRACTORDELIMITER call this only
            // after confirming that the delimiter is present.
            ENDPOSITION = (ushort)( (Functions.Find( DELIMITER , SOURCESTR ) - 1) ) ; 
            __context__.SourceCodeLine = 167;
            RESULT  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int)( 1 ) ,  (int)( ENDPOSITION ) )  ) ; 
            __context__.SourceCodeLine = 169;
            return ( RESULT ) ; 
            
            }
            
        /// <summary>
        /// Returns the text between the end of SEARCHSTR and the next DELIMITER after it. This is
        /// the base routine that the other parse steps and friendlyId use.
        /// </summary>
        CrestronString STRINGEXTRACTORDELIMITER_1( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER )
            { 
            CrestronString RESULT;
            ushort STARTPOS = 0;
            ushort ENDPOS = 0;
            ushort LENGTH = 0;
            
                RESULT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 30, this );
                
            
            __context__.SourceCodeLine = 176;
            STARTPOS = (ushort) (0) ; 
            __context__.SourceCodeLine = 177;
            ENDPOS = (ushort) (0) ; 
            __context__.SourceCodeLine = 179;
            // STARTPOS is the first character after the key: "current1=12.5;" has the key at 1
            // with a length of 9, so STARTPOS is 10.
            STARTPOS = (ushort) ((Functions.Find( SEARCHSTR , SOURCESTR ) + Functions.Length( SEARCHSTR ))) ; 
            __context__.SourceCodeLine = 180;
            // The search starts at STARTPOS, so a delimiter that appears before or inside the key
            // is skipped; in the example ";" is found at 14.
            ENDPOS = (ushort) (Functions.Find( DELIMITER , SOURCESTR , STARTPOS )) ; 
            __context__.SourceCodeLine = 181;
            // 14-10 gives a LENGTH of 4, so Mid returns "12.5".
            LENGTH = (ushort) ((ENDPOS - STARTPOS)) ; 
            __context__.SourceCodeLine = 182;
            RESULT  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int)( STARTPOS ) ,  (int)( LENGTH ) )  ) ; 
            __context__.SourceCodeLine = 184;
            return ( RESULT ) ; 
            
            }
            
        /// <summary>
        /// Takes a key's value and splits it on "/" and "(": the part before the first of these is
        /// returned, and the other parts go to the shared fields VALUEKEYEXTRACT and
        /// MEANINGEXTRACT. Their flags tell which parts were present.
        /// </summary>
        CrestronString STRINGEXTRACTORDELIMITER( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER )
            { 
            CrestronString RESULT;
            CrestronString EXTRACT;
                RESULT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 30, this );
                EXTRACT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 60, this );
                
            
            __context__.SourceCodeLine = 190;
            // Clears the shared side results on every call, so they describe only the latest
            // extraction. Read them before the next call, since the feedback handler calls this
            // function several times per line.
            VALUEKEYEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 191;
            MEANINGEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 192;
            VALUEKEYAVAILABLE = (ushort) (0) ; 
            __context__.SourceCodeLine = 193;
            MEANINGAVAILABLE = (ushort) (0) ; 
            __context__.SourceCodeLine = 195;
            // EXTRACT holds up to 60 characters, twice the capacity of RESULT, so the raw value
            // can include the suffixes before they are split off.
            EXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1( __context__ , SEARCHSTR, SOURCESTR, DELIMITER)  ) ; 
            __context__.SourceCodeLine = 197;
            // With neither "/" nor "(" present, control goes to the else branch and the whole
            // value is returned. The three inner tests cover the remaining combinations.
            if ( Functions.TestForTrue ( Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt ( Functions.Find( "/" , EXTRACT ) > 0 )) || Functions.TestForTrue ( Functions.BoolToInt ( Functions.Find( "(" , EXTRACT ) > 0 )))) ) 
                {
                __context__.SourceCodeLine = 199;
                // Only "/" is present: the result is the text before "/", and the value-key flag
                // is set.
                if ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.Find( "/" , EXTRACT ) > 0 ) ) && Functions.TestForTrue ( Functions.BoolToInt ( Functions.Find( "(" , EXTRACT ) == 0 ) ) )) ) 
                    { 
                    __context__.SourceCodeLine = 201;
                    VALUEKEYAVAILABLE = (ushort) (1) ; 
                    __context__.SourceCodeLine = 202;
                    MEANINGAVAILABLE = (ushort) (0) ; 
                    __context__.SourceCodeLine = 203;
                    RESULT  .UpdateValue ( STRINGEXTRACTORTODELIMITER( __context__ , EXTRACT , "/")  ) ; 
                    __context__.SourceCodeLine = 204;
                    VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1( __context__ , "/" , EXTRACT , DELIMITER)  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 206;
                    // Only "(" is present: the result is the text before "(", and MEANINGEXTRACT
                    // gets the text inside the parentheses.
                    if ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( Functions.Find( "/" , EXTRACT ) == 0 ) ) && Functions.TestForTrue ( Functions.BoolToInt ( Functions.Find( "(" , EXTRACT ) > 0 ) ) )) ) 
                        { 
                        __context__.SourceCodeLine = 208;
                        VALUEKEYAVAILABLE = (ushort) (0) ; 
                        __context__.SourceCodeLine = 209;
                        MEANINGAVAILABLE = (ushort) (1) ; 
                        __context__.SourceCodeLine = 210;
                        RESULT  .UpdateValue ( STRINGEXTRACTORTODELIMITER( __context__ , EXTRACT , "(")  ) ; 
                        __context__.SourceCodeLine = 211;
                        MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1( __context__ , "(" , EXTRACT , ")")  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 213;
                        // Both are present. For "21/x(y)", "/" is at 3 and "(" at 5, so the result
                        // is "21", the value key runs from 4 up to "(" giving "x", and the meaning
                        // runs from 6 to ")" at 7 giving "y".
                        if ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.Find( "/" , EXTRACT ) > 0 ) ) && Functions.TestForTrue ( Functions.BoolToInt ( Functions.Find( "(" , EXTRACT ) > 0 ) ) )) ) 
                            { 
                            __context__.SourceCodeLine = 215;
                            VALUEKEYAVAILABLE = (ushort) (1) ; 
                            __context__.SourceCodeLine = 216;
                            MEANINGAVAILABLE = (ushort) (1) ; 
                            __context__.SourceCodeLine = 217;
                            RESULT  .UpdateValue ( STRINGEXTRACTORTODELIMITER( __context__ , EXTRACT , "/")  ) ; 
                            __context__.SourceCodeLine = 218;
                            VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1( __context__ , "/" , EXTRACT , "(")  ) ; 
                            __context__.SourceCodeLine = 219;
                            MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1( __context__ , "(" , EXTRACT , ")")  ) ; 
                            } 
                        
                        }
                    
                    }
                
                } 
            
            else 
                {
                // Plain values such as "12.46" or "false" come back unchanged through this branch.
                __context__.SourceCodeLine = 224;
                RESULT  .UpdateValue ( EXTRACT  ) ; 
                }
            
            __context__.SourceCodeLine = 227;
            return ( RESULT ) ; 
            
            }
            
        /// <summary>
        /// Converts decimal text into an integer scaled by 10^DECIMAL, rounding the fraction to one
        /// digit. DECIMAL 0 gives the integer part, and DECIMAL 1 gives tenths. Any other DECIMAL
        /// returns 0.
        /// </summary>
        ushort VALUE_TRUNCANDROUND( SplusExecutionContext __context__, CrestronString TEMPERATUR_FLOAT , ushort DECIMAL )
            { 
            CrestronString VALUEINTEGER;
            CrestronString REST;
            short AVALUE = 0;
            short BVALUE = 0;
            short ROUNDCOUNT = 0;
            short RESULTVALUE = 0;
            
                VALUEINTEGER  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 10, this );
                REST  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 20, this );
                
            
            __context__.SourceCodeLine = 236;
            // Records in the shared INEGATIVE field whether a "-" appears anywhere in the text;
            // the returned number is built from Atoi of the digit groups only.
            if ( Functions.TestForTrue  ( ( Functions.Find( "-" , TEMPERATUR_FLOAT ))  ) ) 
                {
                __context__.SourceCodeLine = 237;
                INEGATIVE = (ushort) (1) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 238;
                INEGATIVE = (ushort) (0) ; 
                }
            
            __context__.SourceCodeLine = 240;
            // Find returns a nonzero position when "." is present, which TestForTrue treats as
            // true.
            if ( Functions.TestForTrue  ( ( Functions.Find( "." , TEMPERATUR_FLOAT ))  ) ) 
                { 
                __context__.SourceCodeLine = 243;
                VALUEINTEGER  .UpdateValue ( Functions.Left ( TEMPERATUR_FLOAT ,  (int)( (Functions.Find( "." , TEMPERATUR_FLOAT ) - 1) ) )  ) ; 
                __context__.SourceCodeLine = 244;
                AVALUE = (short) (Functions.Atoi( VALUEINTEGER )) ; 
                __context__.SourceCodeLine = 245;
                BVALUE = (short) (0) ; 
                __context__.SourceCodeLine = 247;
                // Takes the digits after the point: "12.46" has a length of 5 with "." at 3, so
                // Right(…,2) gives "46". VALUEINTEGER is "12".
                REST  .UpdateValue ( Functions.Right ( TEMPERATUR_FLOAT ,  (int)( (Functions.Length( TEMPERATUR_FLOAT ) - Functions.Find( "." , TEMPERATUR_FLOAT )) ) )  ) ; 
                __context__.SourceCodeLine = 248;
                // The number of digits to drop so that one fractional digit remains; "46" gives 1,
                // and a single digit gives 0, so no rounding is done.
                ROUNDCOUNT = (short) ( (Functions.Length( REST ) - 1) ) ; 
                // Each pass drops the last digit and rounds the remaining number half-up. "46"
                // drops 6, and because 6>4 it becomes 4+1=5.
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ROUNDCOUNT > 0 ))  ) ) 
                    { 
                    ROUNDCOUNT = (short) ( (ROUNDCOUNT - 1) ) ; 
                    __context__.SourceCodeLine = 250;
                    BVALUE = (short) (Functions.Atoi( Functions.Right ( REST ,  (int)( 1 ) ) )) ; 
                    __context__.SourceCodeLine = 251;
                    Functions.ResizeString( ref REST , (int)((Functions.Length( REST ) - 1)) , null) ; 
                    __context__.SourceCodeLine = 252;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( BVALUE > 4 ))  ) ) 
                        {
                        __context__.SourceCodeLine = 253;
                        // A carry can grow the number: "96" becomes 9+1=10, so BVALUE becomes 10
                        // and later 12*10+10=130, the same as 13.0.
                        BVALUE = (short) (Functions.Atoi( REST ) + 1) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 254;
                        BVALUE = (short) (Functions.Atoi( REST )) ; 
                        }
                    
                    __context__.SourceCodeLine = 255;
                    REST  .UpdateValue ( Functions.ItoA (  (int) ( BVALUE ) )  ) ; 
                    __context__.SourceCodeLine = 248;
                    } 
                
                __context__.SourceCodeLine = 257;
                // BVALUE is the rounded fractional digit, or 10 after a carry.
                BVALUE = (short) (Functions.Atoi( REST )) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 261;
                // Without a point, BVALUE stays 0, so "7" with DECIMAL 1 gives 70.
                AVALUE = (short) (Functions.Atoi( TEMPERATUR_FLOAT )) ; 
                } 
            
            __context__.SourceCodeLine = 264;
            
                {
                // This mirrors a switch on DECIMAL; a value other than 0 or 1 matches no case, and
                // RESULTVALUE keeps 0.
                int __SPLS_TMPVAR__SWTCH_1__ = ((int)DECIMAL);
                
                    { 
                    if  ( Functions.TestForTrue ( ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_1__ == 0))) ) 
                        { 
                        __context__.SourceCodeLine = 268;
                        RESULTVALUE = (short) (AVALUE) ; 
                        } 
                    
                    else 
                        {
                        if  ( Functions.TestForTrue ( ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_1__ == 1))) ) 
                        { 
                        __context__.SourceCodeLine = 272;
                        // "12.46" gives 12*10+5=125, meaning 12.5 in tenths.
                        RESULTVALUE = (short) ((AVALUE * 10 + BVALUE)) ; 
                        } 
                    
                        }
                    
                    } 
                    
                }
                
            
            __context__.SourceCodeLine = 276;
            // The signed short is cast to ushort for the analog output, so values are carried as
            // raw 16-bit patterns.
            return (ushort)( RESULTVALUE) ; 
            
            }
            
        /// <summary>
        /// Formats an integer that carries two implied decimals as text: 1234 becomes "12.34",
        /// since the integer division gives 12 and Mod gives 34.
        /// </summary>
        CrestronString INTEGERVALUETOFLOATSTRING( SplusExecutionContext __context__, ushort FLOAT )
            { 
            CrestronString RESULTVALUE;
            
                RESULTVALUE  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 10, this );
                
            
            __context__.SourceCodeLine = 283;
            // Below 100 there is no whole part, so 45 becomes "0.45".
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( FLOAT < 100 ))  ) ) 
                { 
                __context__.SourceCodeLine = 285;
                MakeString ( RESULTVALUE , "0.{0:d}", (ushort)FLOAT) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 289;
                MakeString ( RESULTVALUE , "{0:d}.{1:d}", (ushort)( FLOAT / 100), (ushort)( Mod( FLOAT , 100 ))) ; 
                } 
            
            __context__.SourceCodeLine = 291;
            return ( RESULTVALUE ) ; 
            
            }
            
        /// <summary>
        /// Runs on every change of DCGW_FB. While the gate is open, it consumes each complete line
        /// and updates the outputs for the keys it finds.
        /// </summary>
        object DCGW_FB_OnChange_0 ( Object __EventInfo__ )

            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                CrestronString FEEDBACK_BUFFER;
                    FEEDBACK_BUFFER  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1024, this );
                    
                
                __context__.SourceCodeLine = 307;
                // When SERIALACCEPTED is 0 (the start-up value, or after a "demo" event) nothing
                // is parsed.
                if ( Functions.TestForTrue  ( ( SERIALACCEPTED)  ) ) 
                    {
                    __context__.SourceCodeLine = 309;
                    // The loop continues while a carriage return remains, so several lines that
                    // arrive together are handled in one call. Text after the last carriage return
                    // is not parsed in this pass.
                    while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "\u000D" , DCGW_FB ) > 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 311;
                        // Remove cuts the input up to and including the first carriage return,
                        // which makes progress toward ending the loop.
                        FEEDBACK_BUFFER  .UpdateValue ( Functions.Remove ( "\u000D" , DCGW_FB )  ) ; 
                        __context__.SourceCodeLine = 315;
                        // The three key tests are independent and not else-chained, so one line
                        // that carries several keys updates several outputs.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "current1=" , FEEDBACK_BUFFER ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 317;
                            CURRENT1_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER( __context__ , "current1=" , FEEDBACK_BUFFER , ";")  ) ; 
                            __context__.SourceCodeLine = 318;
                            // The same value is extracted again for the number: "current1=12.46;"
                            // sets CURRENT1_FB$ to "12.46" and CURRENT1_FB to 125 (tenths).
                            CURRENT1_FB  .Value = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "current1=" , FEEDBACK_BUFFER , ";") , (ushort)( 1 )) ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 321;
                        // The output changes only when the value contains "false" or "true"; any
                        // other text leaves POWERFAILUREDETECTED_FB as it was.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "powerFailureDetected=" , FEEDBACK_BUFFER ))  ) ) 
                            {
                            __context__.SourceCodeLine = 323;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "false" , STRINGEXTRACTORDELIMITER( __context__ , "powerFailureDetected=" , FEEDBACK_BUFFER , ";") ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 323;
                                POWERFAILUREDETECTED_FB  .Value = (ushort) ( 0 ) ; 
                                }
                            
                            __context__.SourceCodeLine = 324;
                            // The "true" test runs after the "false" test, so a value containing
                            // both words ends with the output at 1.
                            if ( Functions.TestForTrue  ( ( Functions.Find( "true" , STRINGEXTRACTORDELIMITER( __context__ , "powerFailureDetected=" , FEEDBACK_BUFFER , ";") ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 324;
                                POWERFAILUREDETECTED_FB  .Value = (ushort) ( 1 ) ; 
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 327;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "friendlyId=" , FEEDBACK_BUFFER ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 329;
                            // This uses the base extractor, so a friendly id containing "/" or "("
                            // is passed through whole rather than split.
                            FRIENDLYID__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER_1( __context__ , "friendlyId=" , FEEDBACK_BUFFER , ";")  ) ; 
                            }
                        
                        __context__.SourceCodeLine = 309;
                        } 
                    
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Handles events from DCGwEoIPProcessor and sets the gate from the event text. An EventID with
    /// neither word leaves the gate as it is.
    /// </summary>
    public void _ONEVENTCHECK ( object __sender__ )
        {
        DCGwEoIPProcessor.DCGwEoIPEventArgs __args__ = (DCGwEoIPProcessor.DCGwEoIPEventArgs)__sender__;
        CrestronString ArgumentString;
            ArgumentString  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 100, this );
            
        try
            {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 342;
            ArgumentString  .UpdateValue ( __args__.EventID  ) ; 
            __context__.SourceCodeLine = 344;
            // "licenced" is tested first, so an EventID containing both words opens the gate.
            // DEBUG$ is written only on this path.
            if ( Functions.TestForTrue  ( ( Functions.Find( "licenced" , ArgumentString ))  ) ) 
                { 
                __context__.SourceCodeLine = 346;
                SERIALACCEPTED = (ushort) (1) ; 
                __context__.SourceCodeLine = 347;
                DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 349;
                // Closes the gate so further feedback lines are ignored.
                if ( Functions.TestForTrue  ( ( Functions.Find( "demo" , ArgumentString ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 351;
                    SERIALACCEPTED = (ushort) (0) ; 
                    } 
                
                }
            
            
            }
        finally
            {
            ObjectFinallyHandler();
            }
            
        }
        
    /// <summary>
    /// The gate is cleared before the wait, so feedback stays ignored until a licensing event
    /// arrives. The handler is attached only after initialization completes.
    /// </summary>
    public override object FunctionMain (  object __obj__ )
        {
        try
            {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            
            __context__.SourceCodeLine = 363;
            SERIALACCEPTED = (ushort) (0) ; 
            __context__.SourceCodeLine = 364;
            WaitForInitializationComplete ( ) ; 
            __context__.SourceCodeLine = 365;
            // The subscription is done under the static lock because every instance adds to the
            // same static event.
            try { g_criticalSection.Enter(); DCGwEoIPProcessor.PushEvents.onEventCheck += new DCGwEoIPProcessor.DCGwEoIPEventHandler(_ONEVENTCHECK); }
                finally { g_criticalSection.Leave(); }
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        return __obj__;
        }
        
    /// <summary>
    /// Creates the shared strings and binds each signal to its index. It must finish before the
    /// change handler can run, since the handler writes to the outputs built here.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        _SplusNVRAM = new SplusNVRAM( this );
        // VALUEKEYEXTRACT is capped at 30 characters and MEANINGEXTRACT at 50, so longer side
        // results are cut.
        VALUEKEYEXTRACT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 30, this );
        MEANINGEXTRACT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 50, this );
        CHANNELMASK  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 10, this );
        
        POWERFAILUREDETECTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( POWERFAILUREDETECTED_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( POWERFAILUREDETECTED_FB__DigitalOutput__, POWERFAILUREDETECTED_FB );
        
        CURRENT1_FB = new Crestron.Logos.SplusObjects.AnalogOutput( CURRENT1_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( CURRENT1_FB__AnalogSerialOutput__, CURRENT1_FB );
        
        DCGW_FB = new Crestron.Logos.SplusObjects.StringInput( DCGW_FB__AnalogSerialInput__, 1024, this );
        m_StringInputList.Add( DCGW_FB__AnalogSerialInput__, DCGW_FB );
        
        CURRENT1_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( CURRENT1_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( CURRENT1_FB__DOLLAR____AnalogSerialOutput__, CURRENT1_FB__DOLLAR__ );
        
        FRIENDLYID__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( FRIENDLYID__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( FRIENDLYID__DOLLAR____AnalogSerialOutput__, FRIENDLYID__DOLLAR__ );
        
        DEBUG__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( DEBUG__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( DEBUG__DOLLAR____AnalogSerialOutput__, DEBUG__DOLLAR__ );
        
        TO_DCGW = new Crestron.Logos.SplusObjects.StringOutput( TO_DCGW__AnalogSerialOutput__, this );
        m_StringOutputList.Add( TO_DCGW__AnalogSerialOutput__, TO_DCGW );
        
        DEVICEID = new Crestron.Logos.SplusObjects.StringParameter( DEVICEID__Parameter__, this );
        m_ParameterList.Add( DEVICEID__Parameter__, DEVICEID );
        
        
        // This is the only link between the input and the parser; every change of DCGW_FB goes
        // through DCGW_FB_OnChange_0.
        DCGW_FB.OnSerialChange.Add( new InputChangeHandlerWrapper( DCGW_FB_OnChange_0, true ) );
        
        
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
        
    }
    
    /// <summary>
    /// Creates the processor's handler object and keeps it in DCGWEN for the life of the module.
    /// </summary>
    public override void LogosSimplSharpInitialize()
    {
        DCGWEN = new DCGwEoIPProcessor.DCGWEncHandler();
        
        
        
    }
    
    public UserModuleClass_DCGW_EO_IP_D2_32_00__A_C__CURENT_CLAMP_1_CHANNEL_V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    /// <summary>
    /// Indices are numbered per signal kind: analog and serial outputs share 0 to 4, while the
    /// digital output and the string input each start again at 0.
    /// </summary>
    private const uint CURRENT1_FB__AnalogSerialOutput__ = 0;
    private const uint CURRENT1_FB__DOLLAR____AnalogSerialOutput__ = 1;
    private const uint POWERFAILUREDETECTED_FB__DigitalOutput__ = 0;
    private const uint DCGW_FB__AnalogSerialInput__ = 0;
    private const uint FRIENDLYID__DOLLAR____AnalogSerialOutput__ = 2;
    private const uint DEBUG__DOLLAR____AnalogSerialOutput__ = 3;
    private const uint TO_DCGW__AnalogSerialOutput__ = 4;
    private const uint DEVICEID__Parameter__ = 10;
    
    Crestron.Logos.SplusObjects.AnalogOutput CURRENT1_FB;
    Crestron.Logos.SplusObjects.StringOutput CURRENT1_FB__DOLLAR__;
    Crestron.Logos.SplusObjects.DigitalOutput POWERFAILUREDETECTED_FB;
    Crestron.Logos.SplusObjects.StringInput DCGW_FB;
    Crestron.Logos.SplusObjects.StringOutput FRIENDLYID__DOLLAR__;
    Crestron.Logos.SplusObjects.StringOutput DEBUG__DOLLAR__;
    Crestron.Logos.SplusObjects.StringOutput TO_DCGW;
    Crestron.Logos.SplusObjects.StringParameter DEVICEID;
    DCGwEoIPProcessor.DCGWEncHandler DCGWEN;
    /// <summary>
    /// Gate read by the feedback handler; 1 allows parsing and 0 discards it. It is written by
    /// FunctionMain and _ONEVENTCHECK.
    /// </summary>
    ushort SERIALACCEPTED = 0;
    ushort IVALUE = 0;
    /// <summary>
    /// Set by VALUE_TRUNCANDROUND on each call; it reflects only the last converted text.
    /// </summary>
    ushort INEGATIVE = 0;
    /// <summary>
    /// These flags are rewritten by every STRINGEXTRACTORDELIMITER call, together with the two
    /// strings below.
    /// </summary>
    ushort VALUEKEYAVAILABLE = 0;
    ushort MEANINGAVAILABLE = 0;
    ushort ANGLE_VAR = 0;
    ushort POSITION_VAR = 0;
    CrestronString VALUEKEYEXTRACT;
    CrestronString MEANINGEXTRACT;
    CrestronString CHANNELMASK;
    
    /// <summary>
    /// Declares no fields, so no values are kept across restarts.
    /// </summary>
    [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        
    }
    
    SplusNVRAM _SplusNVRAM = null;
    
    /// <summary>
    /// Wraps the event so Reset, Set and Wait report 1 or 0 instead of bool, the integer style used
    /// in this module.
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
    /// Same integer-result wrapping for a mutex: WaitForMutex gives 1 on success and 0 otherwise.
    /// </summary>
    public class __CMutex__ : CMutex
    {
        public __CMutex__() {}
        public new void Close() { base.Close(); }
        public new void ReleaseMutex() { base.ReleaseMutex(); }
        public new int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
    }
    /// <summary>
    /// Returns 1 for null and 0 otherwise.
    /// </summary>
    public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }
}
}
