/*
 * Parses text records that end in a carriage return and arrive on the DCGW_FB string input. It
 * reads the values of the current1=, current2=, powerFailureDetected= and friendlyId= keys, each
 * ended by ';', and publishes them on string, analog and digital outputs. Processing is gated by
 * SERIALACCEPTED, which FunctionMain sets to 0 and which only _ONEVENTCHECK changes; FunctionMain
 * attaches that handler to PushEvents.onEventCheck. Value strings pass through
 * STRINGEXTRACTORDELIMITER, built on the smaller extractors, and numbers become tenths in
 * VALUE_TRUNCANDROUND. LogosSplusInitialize creates the signals and shared strings and wires
 * DCGW_FB changes to the record handler before any event can arrive.
 */
using System;
using System.Collections.Generic;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using DCGwEoIPProcessor;

namespace UserModule_DCGW_EO_IP_D2_32_01__A_C__CURENT_CLAMP_2_CHANNEL_V1_0
{
    public class UserModuleClass_DCGW_EO_IP_D2_32_01__A_C__CURENT_CLAMP_2_CHANNEL_V1_0 : SplusObject
    {
        /// <summary>
        /// Static, so one lock is shared by every instance of this module class; it serializes
        /// their subscriptions to the shared PushEvents event in FunctionMain.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        /// <summary>
        /// Signal index constants passed to the signal constructors and the base-class lists in
        /// LogosSplusInitialize. Analog and string outputs share one index range (0 to 6), so each
        /// index here is used once among them.
        /// </summary>
        const uint CURRENT1_FB__AnalogSerialOutput__ = 0;
        const uint CURRENT2_FB__AnalogSerialOutput__ = 1;
        const uint CURRENT1_FB__DOLLAR____AnalogSerialOutput__ = 2;
        const uint CURRENT2_FB__DOLLAR____AnalogSerialOutput__ = 3;
        const uint POWERFAILUREDETECTED_FB__DigitalOutput__ = 0;
        const uint DCGW_FB__AnalogSerialInput__ = 0;
        const uint FRIENDLYID__DOLLAR____AnalogSerialOutput__ = 4;
        const uint DEBUG__DOLLAR____AnalogSerialOutput__ = 5;
        const uint TO_DCGW__AnalogSerialOutput__ = 6;
        const uint DEVICEID__Parameter__ = 10;
        
        Crestron.Logos.SplusObjects.AnalogOutput CURRENT1_FB;
        Crestron.Logos.SplusObjects.AnalogOutput CURRENT2_FB;
        Crestron.Logos.SplusObjects.StringOutput CURRENT1_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput CURRENT2_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.DigitalOutput POWERFAILUREDETECTED_FB;
        Crestron.Logos.SplusObjects.StringInput DCGW_FB;
        Crestron.Logos.SplusObjects.StringOutput FRIENDLYID__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput DEBUG__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput TO_DCGW;
        Crestron.Logos.SplusObjects.StringParameter DEVICEID;
        DCGwEoIPProcessor.DCGWEncHandler DCGWEN;
        /// <summary>
        /// Gate for DCGW_FB processing: 0 until _ONEVENTCHECK receives an event ID containing
        /// "licenced", and set back to 0 by an ID containing "demo".
        /// </summary>
        ushort SERIALACCEPTED = 0;
        ushort IVALUE = 0;
        /// <summary>
        /// Set by VALUE_TRUNCANDROUND to 1 when its input contains '-', otherwise 0.
        /// </summary>
        ushort INEGATIVE = 0;
        /// <summary>
        /// Flags reset and then set by each STRINGEXTRACTORDELIMITER call, telling whether a '/'
        /// value key and a '(...)' meaning were found in the last value.
        /// </summary>
        ushort VALUEKEYAVAILABLE = 0;
        ushort MEANINGAVAILABLE = 0;
        ushort ANGLE_VAR = 0;
        ushort POSITION_VAR = 0;
        /// <summary>
        /// Filled by STRINGEXTRACTORDELIMITER with the text after '/' and the text inside
        /// parentheses; both are cleared at the start of every call, so they only describe the most
        /// recent extraction.
        /// </summary>
        CrestronString VALUEKEYEXTRACT;
        CrestronString MEANINGEXTRACT;
        CrestronString CHANNELMASK;
        SplusNVRAM _SplusNVRAM;
        
        /// <summary>
        /// Returns LENGTH characters that directly follow the first SEARCHSTR in SOURCESTR. Find
        /// and Mid use 1-based positions, so with SEARCHSTR "id=", SOURCESTR "id=ABC" and LENGTH 2,
        /// Find gives 1, Mid starts at 1+3=4 and returns "AB". The result is capped by the
        /// 30-character buffer.
        /// </summary>
        private CrestronString STRINGEXTRACTOR (  SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , ushort LENGTH ) 
            { 
            CrestronString STRINGTORETURN;
            STRINGTORETURN = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            ushort POSITION = 0;
            
            
            __context__.SourceCodeLine = 156;
            POSITION = (ushort) ( Functions.Find( SEARCHSTR, SOURCESTR ) ) ; 
            __context__.SourceCodeLine = 157;
            STRINGTORETURN  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( (POSITION + Functions.Length( SEARCHSTR )) ) ,  (int) ( LENGTH ) )  ) ; 
            __context__.SourceCodeLine = 159;
            return ( STRINGTORETURN ) ; 
            
            }
            
        /// <summary>
        /// Returns the text of SOURCESTR before the first DELIMITER, e.g. "12.5/A" with "/" gives
        /// Find 5, length 4, result "12.5". A delimiter in the first position gives length 0 and an
        /// empty result. The callers in this class only call it after checking that the delimiter
        /// is present.
        /// </summary>
        private CrestronString STRINGEXTRACTORTODELIMITER (  SplusExecutionContext __context__, CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString STRINGTORETURN;
            STRINGTORETURN = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            ushort POSITION = 0;
            
            
            __context__.SourceCodeLine = 167;
            POSITION = (ushort) ( (Functions.Find( DELIMITER, SOURCESTR ) - 1) ) ; 
            __context__.SourceCodeLine = 168;
            STRINGTORETURN  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( 1 ) ,  (int) ( POSITION ) )  ) ; 
            __context__.SourceCodeLine = 170;
            return ( STRINGTORETURN ) ; 
            
            }
            
        /// <summary>
        /// Returns the text between the end of SEARCHSTR and the next DELIMITER after it. For
        /// "current1=1.25;" with "current1=" and ";", POSITION is 1+9=10, ';' is found at 14, the
        /// length is 4 and the result is "1.25".
        /// </summary>
        private CrestronString STRINGEXTRACTORDELIMITER_1 (  SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString STRINGTORETURN;
            STRINGTORETURN = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            ushort POSITION = 0;
            ushort POSITIONDELIMITER = 0;
            ushort LENGTHOFEXTRACT = 0;
            
            
            __context__.SourceCodeLine = 177;
            POSITION = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 178;
            POSITIONDELIMITER = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 180;
            // POSITION is the first character after the key, so the delimiter search also starts
            // there and skips any matching character inside or before the key.
            POSITION = (ushort) ( (Functions.Find( SEARCHSTR, SOURCESTR ) + Functions.Length( SEARCHSTR )) ) ; 
            __context__.SourceCodeLine = 181;
            POSITIONDELIMITER = (ushort) ( Functions.Find( DELIMITER, SOURCESTR, (int)( POSITION ) ) ) ; 
            __context__.SourceCodeLine = 182;
            // If no DELIMITER follows, Find yields 0 and the subtraction wraps as an unsigned
            // 16-bit value to a large length.
            LENGTHOFEXTRACT = (ushort) ( (POSITIONDELIMITER - POSITION) ) ; 
            __context__.SourceCodeLine = 183;
            STRINGTORETURN  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( POSITION ) ,  (int) ( LENGTHOFEXTRACT ) )  ) ; 
            __context__.SourceCodeLine = 185;
            return ( STRINGTORETURN ) ; 
            
            }
            
        /// <summary>
        /// Extracts the value after SEARCHSTR up to DELIMITER, then splits it. A trailing '/key'
        /// goes to VALUEKEYEXTRACT and a '(meaning)' goes to MEANINGEXTRACT, and only the leading
        /// part is returned. Without either marker, the whole extracted text is returned. The
        /// shared fields and flags are overwritten by every call, so callers must read them before
        /// the next extraction.
        /// </summary>
        private CrestronString STRINGEXTRACTORDELIMITER (  SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString TEMPBOX;
            CrestronString STRINGTORETURN;
            STRINGTORETURN = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            // The temporary box holds 60 characters so that a value with key and meaning fits,
            // while the returned part is limited to 30.
            TEMPBOX = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 60, this );
            
            
            __context__.SourceCodeLine = 191;
            VALUEKEYEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 192;
            MEANINGEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 193;
            VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 194;
            MEANINGAVAILABLE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 196;
            TEMPBOX  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , SEARCHSTR, SOURCESTR, DELIMITER)  ) ; 
            __context__.SourceCodeLine = 198;
            // The outer test lets at least one marker through, so exactly one of the three inner
            // branches below runs: '/' only, '(' only, or both.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/", TEMPBOX ) > 0) ) ) || Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(", TEMPBOX ) > 0) ) )))  ) ) 
                { 
                __context__.SourceCodeLine = 200;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/", TEMPBOX ) > 0) ) ) && Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(", TEMPBOX ) == 0) ) )))  ) ) 
                    { 
                    __context__.SourceCodeLine = 202;
                    VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 203;
                    MEANINGAVAILABLE = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 204;
                    // Only '/' is present, so the value is the text before '/' and the value key
                    // is searched from '/' with the caller's DELIMITER as its end marker.
                    STRINGTORETURN  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TEMPBOX, "/")  ) ; 
                    __context__.SourceCodeLine = 205;
                    VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", TEMPBOX, DELIMITER)  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 207;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/", TEMPBOX ) == 0) ) ) && Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(", TEMPBOX ) > 0) ) )))  ) ) 
                        { 
                        __context__.SourceCodeLine = 209;
                        VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 210;
                        MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 211;
                        // Only '(' is present, e.g. "230(volts)": the value is "230" and
                        // MEANINGEXTRACT receives "volts", the text between '(' and ')'.
                        STRINGTORETURN  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TEMPBOX, "(")  ) ; 
                        __context__.SourceCodeLine = 212;
                        MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", TEMPBOX, ")")  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 214;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/", TEMPBOX ) > 0) ) ) && Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(", TEMPBOX ) > 0) ) )))  ) ) 
                            { 
                            __context__.SourceCodeLine = 216;
                            VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 217;
                            MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 218;
                            // Both markers are present, and the code expects '/' before '('. For
                            // "12.5/A(amps)" the value is "12.5" (Find 5 minus 1), the key runs
                            // from position 6 to the '(' at 7, giving "A", and the meaning runs
                            // from 8 to the ')' at 12, giving "amps".
                            STRINGTORETURN  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TEMPBOX, "/")  ) ; 
                            __context__.SourceCodeLine = 219;
                            VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", TEMPBOX, "(")  ) ; 
                            __context__.SourceCodeLine = 220;
                            MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", TEMPBOX, ")")  ) ; 
                            }
                        
                        }
                    
                    }
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 225;
                STRINGTORETURN  .UpdateValue ( TEMPBOX  ) ; 
                }
            
            __context__.SourceCodeLine = 228;
            return ( STRINGTORETURN ) ; 
            
            }
            
        /// <summary>
        /// Turns a decimal string into an integer scaled by 10^DECIMAL. The integer part comes from
        /// the text before '.', and the fractional digits are reduced to one digit by rounding from
        /// the right. DECIMAL 0 returns the integer part, DECIMAL 1 returns integer*10 plus that
        /// digit, and any other DECIMAL leaves NUMBER at 0. Inputs without '.' keep SECOND_BYTE at
        /// 0, so "12" with DECIMAL 1 gives 120.
        /// </summary>
        private ushort VALUE_TRUNCANDROUND (  SplusExecutionContext __context__, CrestronString TEMPERATUR_FLOAT , ushort DECIMAL ) 
            { 
            CrestronString TEMP_SIGNED;
            CrestronString TEMP_FLOAT;
            TEMP_SIGNED = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
            TEMP_FLOAT = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 20, this );
            
            short ARI = 0;
            
            short SECOND_BYTE = 0;
            short ROUNDCOUNT = 0;
            
            short NUMBER = 0;
            
            
            __context__.SourceCodeLine = 237;
            if ( Functions.TestForTrue  ( ( Functions.Find( "-", TEMPERATUR_FLOAT ))  ) ) 
                { 
                __context__.SourceCodeLine = 238;
                INEGATIVE = (ushort) ( 1 ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 239;
                INEGATIVE = (ushort) ( 0 ) ; 
                }
            
            __context__.SourceCodeLine = 241;
            if ( Functions.TestForTrue  ( ( Functions.Find( ".", TEMPERATUR_FLOAT ))  ) ) 
                { 
                __context__.SourceCodeLine = 244;
                // Takes everything before the '.' into a 10-character buffer and converts it with
                // Atoi to form the integer part.
                TEMP_SIGNED  .UpdateValue ( Functions.Left ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Find( ".", TEMPERATUR_FLOAT ) - 1) ) )  ) ; 
                __context__.SourceCodeLine = 245;
                ARI = (short) ( Functions.Atoi( TEMP_SIGNED ) ) ; 
                __context__.SourceCodeLine = 246;
                SECOND_BYTE = (short) ( 0 ) ; 
                __context__.SourceCodeLine = 248;
                // The fractional digits after '.' are kept as text: for "1.25", length 4 minus
                // Find position 2 gives the 2 characters "25".
                TEMP_FLOAT  .UpdateValue ( Functions.Right ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Length( TEMPERATUR_FLOAT ) - Functions.Find( ".", TEMPERATUR_FLOAT )) ) )  ) ; 
                __context__.SourceCodeLine = 249;
                // One pass per extra digit: each pass drops the last digit and adds 1 to the
                // remaining number when the dropped digit is 5 or more. "25" becomes "3". For
                // "1.96", "96" becomes 9+1=10, so SECOND_BYTE is 10 and DECIMAL 1 gives
                // 1*10+10=20, which carries correctly into the integer part.
                ROUNDCOUNT = (short) ( (Functions.Length( TEMP_FLOAT ) - 1) ) ; 
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (ROUNDCOUNT > 0) ))  ) ) 
                    { 
                    ROUNDCOUNT = (short) ( (ROUNDCOUNT - 1) ) ; 
                    __context__.SourceCodeLine = 251;
                    SECOND_BYTE = (short) ( Functions.Atoi( Functions.Right( TEMP_FLOAT, (int)( 1 ) ) ) ) ; 
                    __context__.SourceCodeLine = 252;
                    Functions.ResizeString( ref TEMP_FLOAT , (int)( (Functions.Length( TEMP_FLOAT ) - 1) ) ) ; 
                    __context__.SourceCodeLine = 253;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( SECOND_BYTE > 4 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 254;
                        SECOND_BYTE = (short) ( (Functions.Atoi( TEMP_FLOAT ) + 1) ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 255;
                        SECOND_BYTE = (short) ( Functions.Atoi( TEMP_FLOAT ) ) ; 
                        }
                    
                    __context__.SourceCodeLine = 256;
                    TEMP_FLOAT  .UpdateValue ( Functions.ItoA (  (int) ( SECOND_BYTE ) )  ) ; 
                    __context__.SourceCodeLine = 249;
                    } 
                
                __context__.SourceCodeLine = 258;
                SECOND_BYTE = (short) ( Functions.Atoi( TEMP_FLOAT ) ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 262;
                ARI = (short) ( Functions.Atoi( TEMPERATUR_FLOAT ) ) ; 
                }
            
            __context__.SourceCodeLine = 265;
            // With DECIMAL 1 and "1.25", ARI is 1 and SECOND_BYTE is 3, giving 13, i.e. tenths of
            // a unit; the result is cast to ushort on return.
            switch ( DECIMAL )
            
                { 
                case 0 : 
                    { 
                    __context__.SourceCodeLine = 269;
                    NUMBER = (short) ( ARI ) ; 
                    break ; 
                    } 
                
                case 1 : 
                    { 
                    __context__.SourceCodeLine = 273;
                    NUMBER = (short) ( ((ARI * 10) + SECOND_BYTE) ) ; 
                    break ; 
                    } 
                
                } 
            
            __context__.SourceCodeLine = 277;
            return (ushort)( NUMBER ) ; 
            
            }
            
        /// <summary>
        /// Formats a value held in hundredths as text with a decimal point: 45 gives "0.45" and
        /// 1234 gives 1234/100 = 12 and 1234 mod 100 = 34, so "12.34". The parts are printed with
        /// no zero padding.
        /// </summary>
        private CrestronString INTEGERVALUETOFLOATSTRING (  SplusExecutionContext __context__, ushort FLOAT ) 
            { 
            CrestronString FLOATSTRING;
            FLOATSTRING = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
            
            
            __context__.SourceCodeLine = 284;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (FLOAT < 100) ))  ) ) 
                { 
                __context__.SourceCodeLine = 286;
                MakeString ( FLOATSTRING , "0.{0:d}", FLOAT ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 290;
                MakeString ( FLOATSTRING , "{0:d}.{1:d}", (ushort)( FLOAT / 100 ), (ushort)( Mod( (int)FLOAT , 100 ) ) ) ; 
                }
            
            __context__.SourceCodeLine = 292;
            return ( FLOATSTRING ) ; 
            
            }
            
        /// <summary>
        /// Runs on each change of DCGW_FB. While the buffer holds a carriage return, it removes one
        /// record through that character and checks it for each known key independently, so a
        /// record may update several outputs. Text without a terminating carriage return is left in
        /// DCGW_FB. Nothing is parsed while SERIALACCEPTED is 0.
        /// </summary>
        object DCGW_FB_OnChange_0 ( Object __EventInfo__ )
        
            {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                CrestronString DCGW_REC;
                DCGW_REC = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1024, this );
                
                
                __context__.SourceCodeLine = 308;
                if ( Functions.TestForTrue  ( ( SERIALACCEPTED)  ) ) 
                    { 
                    __context__.SourceCodeLine = 310;
                    while ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "\r", DCGW_FB ) > 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 312;
                        // Remove cuts DCGW_FB up to and including the first carriage return, so
                        // the loop ends once no complete record is left.
                        DCGW_REC  .UpdateValue ( Functions.Remove ( "\r" , DCGW_FB )  ) ; 
                        __context__.SourceCodeLine = 316;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "current1=", DCGW_REC))  ) ) 
                            { 
                            __context__.SourceCodeLine = 318;
                            // The string output gets the leading part of the value, with any '/'
                            // key or '(...)' meaning split off. The analog output gets that same
                            // text in tenths, so "current1=3.47;" gives "3.47" and 35.
                            CURRENT1_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "current1=", DCGW_REC, ";")  ) ; 
                            __context__.SourceCodeLine = 319;
                            CURRENT1_FB  .Value = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER ( __context__ , "current1=", DCGW_REC, ";"), (ushort)( 1 ) ) ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 323;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "current2=", DCGW_REC))  ) ) 
                            { 
                            __context__.SourceCodeLine = 325;
                            CURRENT2_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "current2=", DCGW_REC, ";")  ) ; 
                            __context__.SourceCodeLine = 326;
                            CURRENT2_FB  .Value = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER ( __context__ , "current2=", DCGW_REC, ";"), (ushort)( 1 ) ) ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 330;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "powerFailureDetected=", DCGW_REC))  ) ) 
                            { 
                            __context__.SourceCodeLine = 332;
                            // The output is cleared when the value contains "false" and set when
                            // it contains "true"; any other value leaves the digital output
                            // unchanged.
                            if ( Functions.TestForTrue  ( ( Functions.Find( "false", STRINGEXTRACTORDELIMITER ( __context__ , "powerFailureDetected=", DCGW_REC, ";")))  ) ) 
                                {
                                __context__.SourceCodeLine = 332;
                                POWERFAILUREDETECTED_FB  .Value = (ushort) ( 0 ) ; 
                                }
                            
                            __context__.SourceCodeLine = 333;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "true", STRINGEXTRACTORDELIMITER ( __context__ , "powerFailureDetected=", DCGW_REC, ";")))  ) ) 
                                {
                                __context__.SourceCodeLine = 333;
                                POWERFAILUREDETECTED_FB  .Value = (ushort) ( 1 ) ; 
                                }
                            
                            } 
                        
                        __context__.SourceCodeLine = 336;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "friendlyId=", DCGW_REC))  ) ) 
                            { 
                            __context__.SourceCodeLine = 338;
                            // The friendly ID uses the plain key-to-delimiter extractor, so '/'
                            // and '(' inside it stay in the published text.
                            FRIENDLYID__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "friendlyId=", DCGW_REC, ";")  ) ; 
                            }
                        
                        __context__.SourceCodeLine = 310;
                        }
                    
                    }
                
                
                }
                
                catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Handler for PushEvents.onEventCheck. It copies the event ID into a 100-character buffer and
    /// switches the DCGW_FB gate. An ID containing "licenced" enables parsing and reports "enabled"
    /// on DEBUG$, and this check runs first. An ID containing "demo" disables parsing, and any
    /// other ID leaves the gate as it was.
    /// </summary>
    public void _ONEVENTCHECK ( Object __sender__ ) {
        DCGwEoIPProcessor.DCGwEoIPEventArgs __EventArgs__ = (DCGwEoIPProcessor.DCGwEoIPEventArgs)__sender__;
        try {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            CrestronString EVENTBUFFER;
            EVENTBUFFER  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 100, this );
            
            
            __context__.SourceCodeLine = 351;
            EVENTBUFFER  .UpdateValue ( __EventArgs__ . EventID  ) ; 
            __context__.SourceCodeLine = 353;
            if ( Functions.TestForTrue  ( ( Functions.Find( "licenced", EVENTBUFFER ))  ) ) 
                { 
                __context__.SourceCodeLine = 355;
                SERIALACCEPTED = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 356;
                DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 358;
                if ( Functions.TestForTrue  ( ( Functions.Find( "demo", EVENTBUFFER ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 360;
                    SERIALACCEPTED = (ushort) ( 0 ) ; 
                    }
                
                }
            
            
            }
            
            finally { ObjectFinallyHandler( ); }
            }
            
        /// <summary>
        /// Clears the gate before waiting for initialization, so records arriving before the first
        /// license event are ignored. After that it subscribes this instance's handler to the
        /// static PushEvents event while holding the class-wide lock.
        /// </summary>
        public override object FunctionMain (  object __obj__ ) 
            { 
            try
            {
                SplusExecutionContext __context__ = SplusFunctionMainStartCode();
                
                __context__.SourceCodeLine = 372;
                SERIALACCEPTED = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 373;
                WaitForInitializationComplete ( ) ; 
                __context__.SourceCodeLine = 374;

                    try
                    {
                        g_criticalSection.Enter();
                        
                        PushEvents.onEventCheck += new DCGwEoIPProcessor.DCGwEoIPEventHandler(_ONEVENTCHECK);
                        
                    }
                    finally
                    {
                        g_criticalSection.Leave();
                    }
                
                
            }
            
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( ); }
            return __obj__;
            }
            
        /// <summary>
        /// Creates the shared strings with their capacities, builds each signal with its index
        /// constant and registers it in the matching base-class list. DCGW_FB changes are attached
        /// to DCGW_FB_OnChange_0, and the empty NVRAM structure is installed. These objects must
        /// exist before FunctionMain or any input change handler runs.
        /// </summary>
        public override void LogosSplusInitialize()
            {
            _SplusNVRAM = new SplusNVRAM( this );
            
            VALUEKEYEXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            MEANINGEXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 50, this );
            CHANNELMASK  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
            POWERFAILUREDETECTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( POWERFAILUREDETECTED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( POWERFAILUREDETECTED_FB__DigitalOutput__, POWERFAILUREDETECTED_FB );
            
            CURRENT1_FB = new Crestron.Logos.SplusObjects.AnalogOutput( CURRENT1_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( CURRENT1_FB__AnalogSerialOutput__, CURRENT1_FB );
            
            CURRENT2_FB = new Crestron.Logos.SplusObjects.AnalogOutput( CURRENT2_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( CURRENT2_FB__AnalogSerialOutput__, CURRENT2_FB );
            
            // The input buffer holds 1024 characters, which is also the size of the record buffer
            // used when parsing.
            DCGW_FB = new Crestron.Logos.SplusObjects.StringInput( DCGW_FB__AnalogSerialInput__, 1024, this );
            m_StringInputList.Add( DCGW_FB__AnalogSerialInput__, DCGW_FB );
            
            CURRENT1_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( CURRENT1_FB__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( CURRENT1_FB__DOLLAR____AnalogSerialOutput__, CURRENT1_FB__DOLLAR__ );
            
            CURRENT2_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( CURRENT2_FB__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( CURRENT2_FB__DOLLAR____AnalogSerialOutput__, CURRENT2_FB__DOLLAR__ );
            
            FRIENDLYID__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( FRIENDLYID__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( FRIENDLYID__DOLLAR____AnalogSerialOutput__, FRIENDLYID__DOLLAR__ );
            
            DEBUG__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( DEBUG__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( DEBUG__DOLLAR____AnalogSerialOutput__, DEBUG__DOLLAR__ );
            
            TO_DCGW = new Crestron.Logos.SplusObjects.StringOutput( TO_DCGW__AnalogSerialOutput__, this );
            m_StringOutputList.Add( TO_DCGW__AnalogSerialOutput__, TO_DCGW );
            
            DEVICEID = new Crestron.Logos.SplusObjects.StringParameter( DEVICEID__Parameter__, this );
            m_ParameterList.Add( DEVICEID__Parameter__, DEVICEID );
            
            
            DCGW_FB.OnSerialChange.Add( new InputChangeHandlerWrapper( DCGW_FB_OnChange_0, true ) );
            
            _SplusNVRAM.PopulateCustomAttributeList( true );
            
            NVRAM = _SplusNVRAM;
            
            }
            
        public override void LogosSimplSharpInitialize()
            {
            // Creates the DCGWEncHandler instance kept in DCGWEN for this module instance.
            DCGWEN  = new DCGwEoIPProcessor.DCGWEncHandler();
            
            
            }
        
        public UserModuleClass_DCGW_EO_IP_D2_32_01__A_C__CURENT_CLAMP_2_CHANNEL_V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
        /// <summary>
        /// Returns 1 for a null reference and 0 otherwise, giving the integer truth values this
        /// class uses in its tests.
        /// </summary>
        public int IsNull (object obj){ return (obj == null) ? 1 : 0; }
        
        /// <summary>
        /// NVRAM structure for this module; it declares no members, so nothing is kept in
        /// non-volatile memory.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
            
        }
        
        /// <summary>
        /// Wraps CEvent so that Reset, Set and Wait return 1 or 0 instead of a boolean.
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
        /// Wraps CMutex so that WaitForMutex returns 1 or 0 instead of a boolean.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            public __CMutex__() {}
            public void Close() { base.Close(); }
            public void ReleaseMutex() { base.ReleaseMutex(); }
            public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        }
    }
}
