/*
 * Drives one blinds device over a text protocol to a gateway. Analog and digital inputs become
 * "send;deviceId=...;key=value" frames on TO_DCGW, and "\r"-terminated lines arriving on DCGW_FB
 * are parsed back into angle, position, locking-mode and friendly-id outputs. Angle and position
 * changes send at once, carrying the locking mode and repositioning words staged by the other
 * inputs, and then reset all four staged values to their defaults. Alarm action, rotation time and
 * vertical movement time are only staged until SEND_CONFIGURATION is pushed. Feedback parsing is
 * gated by SERIALACCEPTED, which starts at 0 in FunctionMain and is switched only by events from
 * DCGwEoIPProcessor.PushEvents.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_DCGW_EO_IP_D2_05_00_BLINDS_CONTROL_FOR_POSITION_AND_ANGLE__V1_0
{
    /// <summary>
    /// Inputs and outputs are bound and their handlers attached in LogosSplusInitialize;
    /// FunctionMain then waits for initialization, subscribes to gateway events and seeds the
    /// staged command values that SENDCOMMAND reads.
    /// </summary>
    public class UserModuleClass_DCGW_EO_IP_D2_05_00_BLINDS_CONTROL_FOR_POSITION_AND_ANGLE__V1_0 : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Static, so one lock is shared by every instance of this module in the program; it guards
        /// only the subscription to the static onEventCheck event in FunctionMain.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        

        
        
        /// <summary>
        /// Each index must match the slot passed to the matching constructor in
        /// LogosSplusInitialize. Analog and serial inputs share one numbering, which is why DCGW_FB
        /// takes 7 after the seven analog inputs; analog and serial outputs share the numbering 0
        /// to 8.
        /// </summary>
        const uint ANGLE__AnalogSerialInput__ = 0;
        const uint LOCKINGMODE__AnalogSerialInput__ = 1;
        const uint POSITION__AnalogSerialInput__ = 2;
        const uint REPOSITIONING__AnalogSerialInput__ = 3;
        const uint ALARMACTION__AnalogSerialInput__ = 4;
        const uint ROTATIONTIME__AnalogSerialInput__ = 5;
        const uint VERTICALMOVEMENTTIME__AnalogSerialInput__ = 6;
        const uint ANGLE_FB__AnalogSerialOutput__ = 0;
        const uint LOCKINGMODE_FB__AnalogSerialOutput__ = 1;
        const uint POSITION_FB__AnalogSerialOutput__ = 2;
        const uint ANGLE_FB__DOLLAR____AnalogSerialOutput__ = 3;
        const uint LOCKINGMODE_FB__DOLLAR____AnalogSerialOutput__ = 4;
        const uint POSITION_FB__DOLLAR____AnalogSerialOutput__ = 5;
        const uint FRIENDLYID__DOLLAR____AnalogSerialOutput__ = 6;
        const uint DEBUG__DOLLAR____AnalogSerialOutput__ = 7;
        const uint TO_DCGW__AnalogSerialOutput__ = 8;
        /// <summary>
        /// Digital inputs are numbered apart from the analog and serial ones, so they start again
        /// at 0.
        /// </summary>
        const uint STOP__DigitalInput__ = 0;
        const uint QUERY__DigitalInput__ = 1;
        const uint SEND_CONFIGURATION__DigitalInput__ = 2;
        const uint DCGW_FB__AnalogSerialInput__ = 7;
        const uint DEVICEID__Parameter__ = 10;
        
        /// <summary>
        /// Movement and configuration inputs; each is read only inside its own change handler.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogInput ANGLE;
        Crestron.Logos.SplusObjects.AnalogInput LOCKINGMODE;
        Crestron.Logos.SplusObjects.AnalogInput POSITION;
        Crestron.Logos.SplusObjects.AnalogInput REPOSITIONING;
        Crestron.Logos.SplusObjects.AnalogInput ALARMACTION;
        Crestron.Logos.SplusObjects.AnalogInput ROTATIONTIME;
        Crestron.Logos.SplusObjects.AnalogInput VERTICALMOVEMENTTIME;
        /// <summary>
        /// Feedback outputs; they are written only by DCGW_FB_OnChange.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput ANGLE_FB;
        Crestron.Logos.SplusObjects.AnalogOutput LOCKINGMODE_FB;
        Crestron.Logos.SplusObjects.AnalogOutput POSITION_FB;
        Crestron.Logos.SplusObjects.StringOutput ANGLE_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput LOCKINGMODE_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput POSITION_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.DigitalInput STOP;
        Crestron.Logos.SplusObjects.DigitalInput QUERY;
        Crestron.Logos.SplusObjects.DigitalInput SEND_CONFIGURATION;
        Crestron.Logos.SplusObjects.StringInput DCGW_FB;
        /// <summary>
        /// FRIENDLYID$ is filled from feedback lines, while DEBUG$ only ever receives "enabled"
        /// from _ONEVENTCHECK.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput FRIENDLYID__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput DEBUG__DOLLAR__;
        /// <summary>
        /// Every outgoing frame is written to this output by SENDCOMMAND.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput TO_DCGW;
        /// <summary>
        /// Inserted verbatim after "deviceId=" in every frame SENDCOMMAND builds.
        /// </summary>
        Crestron.Logos.SplusObjects.StringParameter DEVICEID;
        private DCGwEoIPProcessor.DCGWEncHandler DCGWEN;
        
        
        
        /// <summary>
        /// Side outputs of STRINGEXTRACTORDELIMITER: they are cleared at the start of each call and
        /// refilled only for the marker forms it recognises, so they describe the latest call
        /// alone.
        /// </summary>
        CrestronString VALUEKEYEXTRACT;
        CrestronString MEANINGEXTRACT;
        /// <summary>
        /// Nonzero lets DCGW_FB_OnChange parse feedback; FunctionMain sets it to 0 and only
        /// _ONEVENTCHECK changes it afterwards.
        /// </summary>
        ushort SERIALACCEPTED = 0;
        ushort IVALUE = 0;
        /// <summary>
        /// Set by VALUE_TRUNCANDROUND from whether its input contains "-"; the number it returns
        /// carries no sign.
        /// </summary>
        ushort INEGATIVE = 0;
        ushort VALUEKEYAVAILABLE = 0;
        ushort MEANINGAVAILABLE = 0;
        /// <summary>
        /// Staged angle for the next combined frame. FunctionMain sets it to 127, and the angle and
        /// position handlers put it back to 127 after each send.
        /// </summary>
        ushort ANGLE_VAR = 0;
        CrestronString CHANNELMASK;
        ushort POSITION_VAR = 0;
        /// <summary>
        /// Staged protocol words. Each buffer is sized in LogosSplusInitialize to fit the longest
        /// word its handler stages.
        /// </summary>
        CrestronString LOCKINGMODE__DOLLAR__;
        CrestronString REPOSITIONING__DOLLAR__;
        CrestronString STOP__DOLLAR__;
        CrestronString QUERY__DOLLAR__;
        CrestronString ALARMACTION__DOLLAR__;
        CrestronString ROTATIONTIME__DOLLAR__;
        CrestronString VERTICALMOVEMENTTIME__DOLLAR__;
        private SplusNVRAM _SplusNVRAM;
        /// <summary>
        /// Returns LENGTH characters that start right after the first SEARCHSTR in SOURCESTR, using
        /// the 1-based Find position. Example: "angle=" in "x;angle=45;" is found at 3, so copying
        /// starts at 3 + 6 = 9, and LENGTH 2 gives "45". When SEARCHSTR is missing, Find gives 0
        /// and copying starts at position Length(SEARCHSTR) instead.
        /// </summary>
        private CrestronString STRINGEXTRACTOR (  SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , ushort LENGTH ) 
            { 
            CrestronString STRRETURN;
            STRRETURN  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
                ushort POS = 0;
            
            
            __context__.SourceCodeLine = 176;
            POS = (ushort) ( Functions.Find( SEARCHSTR , SOURCESTR ) ) ; 
            __context__.SourceCodeLine = 177;
            STRRETURN  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( (POS + Functions.Length( SEARCHSTR )) ) , (int)( LENGTH ) )  ) ; 
            
            return STRRETURN ; }
        
        /// <summary>
        /// Returns everything before the first DELIMITER. Find is 1-based, so subtracting 1 gives
        /// the count of characters ahead of it. Example: "45/7" with "/" finds position 3 and
        /// returns the first 2 characters, "45". Within this class it is called only after the
        /// caller has found DELIMITER in the string.
        /// </summary>
        private CrestronString STRINGEXTRACTORTODELIMITER (  SplusExecutionContext __context__, CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString STRRETURN;
            STRRETURN  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
                ushort POS = 0;
            
            
            __context__.SourceCodeLine = 187;
            POS = (ushort) ( (Functions.Find( DELIMITER , SOURCESTR ) - 1) ) ; 
            __context__.SourceCodeLine = 188;
            STRRETURN  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( 1 ) , (int)( POS ) )  ) ; 
            
            return STRRETURN ; }
        
        /// <summary>
        /// Returns the text between the end of the first SEARCHSTR and the next DELIMITER at or
        /// after that point. Example: "angle=" in "angle=45;position=3;" gives a start of 1 + 6 =
        /// 7; the next ";" from 7 is at 9, so the 2 characters from 7, "45", are returned.
        /// </summary>
        private CrestronString STRINGEXTRACTORDELIMITER_1 (  SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString STRRETURN;
            STRRETURN  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
                ushort STRSTART = 0;
                ushort STRSTOP = 0;
                ushort STRLENGTH = 0;
            
            
            __context__.SourceCodeLine = 197;
            STRSTART = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 198;
            STRSTOP = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 200;
            STRSTART = (ushort) ( Functions.Find( SEARCHSTR , SOURCESTR ) + Functions.Length( SEARCHSTR ) ) ; 
            __context__.SourceCodeLine = 201;
            // Starting the search at STRSTART skips any DELIMITER that appears before the field,
            // such as the ";" that ends an earlier key.
            STRSTOP = (ushort) ( Functions.Find( DELIMITER , SOURCESTR , STRSTART ) ) ; 
            __context__.SourceCodeLine = 202;
            // When no DELIMITER follows, STRSTOP is 0 and the ushort subtraction wraps to a large
            // length; for example, 0 - 7 gives 65529.
            STRLENGTH = (ushort) ( (STRSTOP - STRSTART) ) ; 
            __context__.SourceCodeLine = 203;
            STRRETURN  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( STRSTART ) , (int)( STRLENGTH ) )  ) ; 
            
            return STRRETURN ; }
        
        /// <summary>
        /// Takes the field after SEARCHSTR up to DELIMITER, then splits it at its "/" and "("
        /// markers. The returned text is the part before the first marker, the part after "/" goes
        /// to VALUEKEYEXTRACT, and the text between "(" and ")" goes to MEANINGEXTRACT; the two
        /// availability flags show which parts were found. Example: the field "45/7(open)" returns
        /// "45", sets VALUEKEYEXTRACT to "7" and MEANINGEXTRACT to "open", and sets both flags to
        /// 1.
        /// </summary>
        private CrestronString STRINGEXTRACTORDELIMITER (  SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString STRRETURN;
            STRRETURN  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            
            CrestronString TEMPSTRING;
            TEMPSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 60, this );
            
            
            __context__.SourceCodeLine = 211;
            // Cleared first, so a field without markers leaves no key or meaning behind from an
            // earlier call.
            VALUEKEYEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 212;
            MEANINGEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 213;
            VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 214;
            MEANINGAVAILABLE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 216;
            TEMPSTRING  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , SEARCHSTR, SOURCESTR, DELIMITER)  ) ; 
            __context__.SourceCodeLine = 218;
            // The outer test admits any field with at least one marker; the three inner tests then
            // cover "/" only, "(" only and both, which together cover every case the outer test
            // lets through.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" , TEMPSTRING ) > 0) ) ) || Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , TEMPSTRING ) > 0) ) ) ))  ) ) 
                { 
                __context__.SourceCodeLine = 220;
                // With "/" only, the key runs from after "/" to DELIMITER, searched within the
                // field text itself.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" , TEMPSTRING ) > 0) ))  && Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , TEMPSTRING ) == 0) ))))  ) ) 
                    { 
                    __context__.SourceCodeLine = 222;
                    VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 223;
                    MEANINGAVAILABLE = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 224;
                    STRRETURN  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TEMPSTRING, "/" )  ) ; 
                    __context__.SourceCodeLine = 225;
                    VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", TEMPSTRING, DELIMITER)  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 227;
                    // With "(" only, for example "45(open)", the result is "45" and MEANINGEXTRACT
                    // is "open".
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" , TEMPSTRING ) == 0) ))  && Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , TEMPSTRING ) > 0) ) )))  ) ) 
                        { 
                        __context__.SourceCodeLine = 229;
                        VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 230;
                        MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 231;
                        STRRETURN  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TEMPSTRING, "(" )  ) ; 
                        __context__.SourceCodeLine = 232;
                        MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", TEMPSTRING, ")")  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 234;
                        // With both markers, the key is bounded by "(" rather than DELIMITER, so
                        // "45/7(open)" yields the key "7" and not "7(open)".
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" , TEMPSTRING ) > 0) ))  && Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , TEMPSTRING ) > 0) ) )))  ) ) 
                            { 
                            __context__.SourceCodeLine = 236;
                            VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 237;
                            MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 238;
                            STRRETURN  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TEMPSTRING, "/" )  ) ; 
                            __context__.SourceCodeLine = 239;
                            VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", TEMPSTRING, "(")  ) ; 
                            __context__.SourceCodeLine = 240;
                            MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", TEMPSTRING, ")")  ) ; 
                            }
                        
                        }
                    
                    } 
                
                } 
            
            else 
                {
                // No markers: the raw field is the result, and both flags stay 0 from the reset
                // above.
                __context__.SourceCodeLine = 245;
                STRRETURN  .UpdateValue ( TEMPSTRING  ) ; 
                }
            
            
            return STRRETURN ; }
        
        /// <summary>
        /// Turns decimal text into an integer. The part before "." becomes STD, and the digits
        /// after it are rounded from the right, one digit at a time, down to a single digit DEC.
        /// DECIMAL 0 returns STD alone, so the fraction is dropped; DECIMAL 1 returns STD * 10 +
        /// DEC; any other DECIMAL returns 0. Example: "45.67" gives STD 45 and DEC 7, so it returns
        /// 457 for DECIMAL 1 and 45 for DECIMAL 0.
        /// </summary>
        private ushort VALUE_TRUNCANDROUND (  SplusExecutionContext __context__, CrestronString TEMPERATUR_FLOAT , ushort DECIMAL ) 
            { 
            CrestronString BUFFER;
            BUFFER  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
            
            CrestronString DECIMALS;
            DECIMALS  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 20, this );
            
            short STD = 0;
            short DEC = 0;
            short ROUNDCOUNT = 0;
            short RRETURN = 0;
            
            
            __context__.SourceCodeLine = 257;
            // Find returns a position, so a "-" anywhere in the text counts.
            if ( Functions.TestForTrue  ( ( Functions.Find( "-" , TEMPERATUR_FLOAT ))  ) ) 
                { 
                __context__.SourceCodeLine = 258;
                INEGATIVE = (ushort) ( 1 ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 259;
                INEGATIVE = (ushort) ( 0 ) ; 
                } 
            
            __context__.SourceCodeLine = 261;
            if ( Functions.TestForTrue  ( ( Functions.Find( "." , TEMPERATUR_FLOAT ))  ) ) 
                { 
                __context__.SourceCodeLine = 264;
                // Left takes the characters before the dot: in "45.67" the dot is at 3, so 2
                // characters, "45", are taken.
                BUFFER  .UpdateValue ( Functions.Left ( TEMPERATUR_FLOAT ,  (int) ( Functions.Find( "." , TEMPERATUR_FLOAT ) - 1 ) )  ) ; 
                __context__.SourceCodeLine = 265;
                STD = (short) ( Functions.Atoi( BUFFER ) ) ; 
                __context__.SourceCodeLine = 266;
                DEC = (short) ( 0 ) ; 
                __context__.SourceCodeLine = 268;
                // Right takes everything after the dot: a length of 5 minus the dot position 3
                // leaves the 2 characters "67".
                DECIMALS  .UpdateValue ( Functions.Right ( TEMPERATUR_FLOAT ,  (int) ( Functions.Length( TEMPERATUR_FLOAT ) - Functions.Find( "." , TEMPERATUR_FLOAT ) ) )  ) ; 
                __context__.SourceCodeLine = 269;
                // Each pass drops the last digit and rounds the rest, so a fraction of n digits
                // needs n - 1 passes to reach one digit. Example: for "1.249", "249" drops 9 and
                // rounds to "25", then drops 5 and rounds to "3", so DEC is 3.
                ROUNDCOUNT = (short) ( (Functions.Length( DECIMALS ) - 1) ) ; 
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt (ROUNDCOUNT > 0))  ) ) 
                    { 
                    ROUNDCOUNT = (short) ( (ROUNDCOUNT - 1) ) ; 
                    __context__.SourceCodeLine = 271;
                    DEC = (short) ( Functions.Atoi( Functions.Right( DECIMALS, 1 ) ) ) ; 
                    __context__.SourceCodeLine = 272;
                    Functions.ResizeString (ref DECIMALS, (Functions.Length( DECIMALS ) - 1), null ) ; 
                    __context__.SourceCodeLine = 273;
                    // Rounds half up: a dropped digit from 5 to 9 adds one to what remains. The
                    // carry is not moved into STD, so "0.95" ends with DEC 10.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (DEC > 4))  ) ) 
                        { 
                        __context__.SourceCodeLine = 274;
                        DEC = (short) ( (Functions.Atoi( DECIMALS ) + 1) ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 275;
                        DEC = (short) ( Functions.Atoi( DECIMALS ) ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 276;
                    // Writing the rounded number back as text lets the next pass take its last
                    // digit with Right.
                    DECIMALS  .UpdateValue ( Functions.ItoA (  (int) ( DEC ) )  ) ; 
                    __context__.SourceCodeLine = 269;
                    } 
                
                __context__.SourceCodeLine = 278;
                // Also reached directly for a one-digit fraction, where the loop never runs; for
                // example, "3.5" gives DEC 5.
                DEC = (short) ( Functions.Atoi( DECIMALS ) ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 282;
                // No dot: the whole text is the integer part, and DEC stays 0.
                STD = (short) ( Functions.Atoi( TEMPERATUR_FLOAT ) ) ; 
                } 
            
            __context__.SourceCodeLine = 285;
            int __SPLS_TMPVAR__SWTCH_1__ = ((int)DECIMAL);
            
                { 
                if ( __SPLS_TMPVAR__SWTCH_1__ == ( 0 ) ) 
                { 
                    __context__.SourceCodeLine = 289;
                    RRETURN = (short) ( STD ) ; 
                } 
                
            else if ( __SPLS_TMPVAR__SWTCH_1__ == ( 1 ) ) 
                { 
                    __context__.SourceCodeLine = 293;
                    // Example: STD 12 and DEC 3 give 123, one decimal place kept as tenths.
                    RRETURN = (short) ( ((STD * 10) + DEC) ) ; 
                } 
                
            } 
            
            __context__.SourceCodeLine = 297;
            return (ushort)( RRETURN ) ; 
            
            }
        
        /// <summary>
        /// Formats a value held in hundredths as text with a dot. For example, 1234 becomes "12.34"
        /// and 45 becomes "0.45".
        /// </summary>
        private CrestronString INTEGERVALUETOFLOATSTRING (  SplusExecutionContext __context__, ushort FLOAT ) 
            { 
            CrestronString STRRETURN;
            STRRETURN  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
            
            
            __context__.SourceCodeLine = 304;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (FLOAT < 100) ))  ) ) 
                { 
                __context__.SourceCodeLine = 306;
                MakeString (  STRRETURN , "0.{0:d}", (object)FLOAT) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 310;
                // Values of 100 and above are split by integer division and the remainder by 100.
                MakeString (  STRRETURN , "{0:d}.{1:d}", (object)((ushort)(FLOAT / 100)), (object)((ushort)Mod( (int)( (int)(int)( (int)FLOAT % (int)100 ) ), (int)( 100 ) ))) ; 
                } 
            
            __context__.SourceCodeLine = 312;
            return ( STRRETURN ) ; 
            
            }
        
        /// <summary>
        /// Maps the locking-mode number to its protocol word and only stages it; nothing is sent
        /// until an angle or position change builds the combined frame. Values above 3 match no
        /// branch and keep the word staged before.
        /// </summary>
        object    LOCKINGMODE_OnChange_0 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                __context__.SourceCodeLine = 344;
                int __SPLS_TMPVAR__SWTCH_2__ = ((int)LOCKINGMODE  .UshortValue);
                
                    { 
                    if ( __SPLS_TMPVAR__SWTCH_2__ == ( 0 ) ) 
                    { 
                        __context__.SourceCodeLine = 346;
                        LOCKINGMODE__DOLLAR__  .UpdateValue ( "noChange"  ) ; 
                    } 
                    
                else if ( __SPLS_TMPVAR__SWTCH_2__ == ( 1 ) ) 
                    { 
                        __context__.SourceCodeLine = 347;
                        LOCKINGMODE__DOLLAR__  .UpdateValue ( "alarm"  ) ; 
                    } 
                    
                else if ( __SPLS_TMPVAR__SWTCH_2__ == ( 2 ) ) 
                    { 
                        __context__.SourceCodeLine = 348;
                        LOCKINGMODE__DOLLAR__  .UpdateValue ( "block"  ) ; 
                    } 
                    
                else if ( __SPLS_TMPVAR__SWTCH_2__ == ( 3 ) ) 
                    { 
                        __context__.SourceCodeLine = 349;
                        LOCKINGMODE__DOLLAR__  .UpdateValue ( "unblock"  ) ; 
                    } 
                    
                } 
                
                
            }
            catch(System.Exception __context__)
            {
                ObjectCatchHandler(__context__); 
            }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
            }
            return this;
            
        }
        
    /// <summary>
    /// Stages "direct", "firstDown" or "firstUp" for 0, 1 or 2; other values keep the current word.
    /// The angle and position handlers restore "direct" after each send.
    /// </summary>
    object REPOSITIONING_OnChange_1 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 356;
            int __SPLS_TMPVAR__SWTCH_3__ = ((int)REPOSITIONING  .UshortValue);
            
                { 
                if ( __SPLS_TMPVAR__SWTCH_3__ == ( 0 ) ) 
                { 
                    __context__.SourceCodeLine = 358;
                    REPOSITIONING__DOLLAR__  .UpdateValue ( "direct"  ) ; 
                } 
                
            else if ( __SPLS_TMPVAR__SWTCH_3__ == ( 1 ) ) 
                { 
                    __context__.SourceCodeLine = 359;
                    REPOSITIONING__DOLLAR__  .UpdateValue ( "firstDown"  ) ; 
                } 
                
            else if ( __SPLS_TMPVAR__SWTCH_3__ == ( 2 ) ) 
                { 
                    __context__.SourceCodeLine = 360;
                    REPOSITIONING__DOLLAR__  .UpdateValue ( "firstUp"  ) ; 
                } 
                
            } 
            
            
        }
        catch(System.Exception __context__)
        {
            ObjectCatchHandler(__context__); 
        }
        finally
        {
            ObjectFinallyHandler(__SignalEventArg__);
        }
        return this;
        
    }
    
/// <summary>
/// Writes one frame to TO_DCGW: command 1 is the combined movement frame, 2 is stop, 3 is query and
/// 4 is the configuration frame; any other value writes nothing. Each frame starts with
/// "send;deviceId=" and the DEVICEID parameter and ends with "\r\n". Example for command 1 with
/// angle 30 and the defaults:
/// "send;deviceId=&lt;id&gt;;angle=30;lockingMode=noChange;position=127;repositioning=direct".
/// </summary>
private void SENDCOMMAND (  SplusExecutionContext __context__, ushort CMD ) 
    { 
    
    __context__.SourceCodeLine = 320;
    int __SPLS_TMPVAR__SWTCH_4__ = ((int)CMD);
    
        { 
        if ( __SPLS_TMPVAR__SWTCH_4__ == ( 1 ) ) 
        { 
            __context__.SourceCodeLine = 323;
            // Angle and position are printed as plain decimal numbers. Unlike the other frames,
            // this one has no ";" before the line end.
            MakeString ( TO_DCGW , "send;deviceId={0};{1}{2:d};{3}{4};{5}{6:d};{7}{8}\r\n", DEVICEID , "angle=", (object)ANGLE_VAR , "lockingMode=", LOCKINGMODE__DOLLAR__ , "position=", (object)POSITION_VAR , "repositioning=", REPOSITIONING__DOLLAR__ ) ; 
        } 
        
    else if ( __SPLS_TMPVAR__SWTCH_4__ == ( 2 ) ) 
        { 
            __context__.SourceCodeLine = 325;
            MakeString ( TO_DCGW , "send;deviceId={0};{1}{2};\r\n", DEVICEID , "stop=", STOP__DOLLAR__ ) ; 
        } 
        
    else if ( __SPLS_TMPVAR__SWTCH_4__ == ( 3 ) ) 
        { 
            __context__.SourceCodeLine = 327;
            MakeString ( TO_DCGW , "send;deviceId={0};{1}{2};\r\n", DEVICEID , "query=", QUERY__DOLLAR__ ) ; 
        } 
        
    else if ( __SPLS_TMPVAR__SWTCH_4__ == ( 4 ) ) 
        { 
            __context__.SourceCodeLine = 329;
            // Sends the three staged configuration values together. None of them is reset
            // afterwards, so another push resends the same values.
            MakeString ( TO_DCGW , "send;deviceId={0};{1}{2};{3}{4};{5}{6};\r\n", DEVICEID , "alarmAction=", ALARMACTION__DOLLAR__ , "rotationTime=", ROTATIONTIME__DOLLAR__ , "verticalMovementTime=", VERTICALMOVEMENTTIME__DOLLAR__ ) ; 
        } 
        
    }
    
    }
    
/// <summary>
/// Stores the new angle and sends the combined frame with the staged position, locking mode and
/// repositioning, then resets all four staged values. Because POSITION_VAR is reset as well, an
/// angle change made right after a position change sends position 127 rather than the earlier
/// position.
/// </summary>
private object ANGLE_OnChange_2 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 368;
            ANGLE_VAR = (ushort) ( ANGLE  .UshortValue ) ; 
            __context__.SourceCodeLine = 369;
            SENDCOMMAND (  __context__ , (ushort)( 1 )) ; 
            __context__.SourceCodeLine = 370;
            // The resets must follow SENDCOMMAND; placed before it, they would overwrite the new
            // angle with 127 and discard the staged words.
            ANGLE_VAR = (ushort) ( 127 ) ; 
            __context__.SourceCodeLine = 371;
            POSITION_VAR = (ushort) ( 127 ) ; 
            __context__.SourceCodeLine = 372;
            LOCKINGMODE__DOLLAR__  .UpdateValue ( "noChange"  ) ; 
            __context__.SourceCodeLine = 373;
            REPOSITIONING__DOLLAR__  .UpdateValue ( "direct"  ) ; 
            
            
        }
        catch(System.Exception __context__)
        {
            ObjectCatchHandler(__context__); 
        }
        finally
        {
            ObjectFinallyHandler(__SignalEventArg__);
        }
        return this;
        
    }
    
/// <summary>
/// Mirrors the angle handler: stores the new position, sends the combined frame with the staged
/// angle and words, then restores all four defaults.
/// </summary>
private object POSITION_OnChange_3 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 378;
            POSITION_VAR = (ushort) ( POSITION  .UshortValue ) ; 
            __context__.SourceCodeLine = 379;
            SENDCOMMAND (  __context__ , (ushort)( 1 )) ; 
            __context__.SourceCodeLine = 380;
            // After a send, an angle change that follows carries position 127, not this position.
            ANGLE_VAR = (ushort) ( 127 ) ; 
            __context__.SourceCodeLine = 381;
            POSITION_VAR = (ushort) ( 127 ) ; 
            __context__.SourceCodeLine = 382;
            LOCKINGMODE__DOLLAR__  .UpdateValue ( "noChange"  ) ; 
            __context__.SourceCodeLine = 383;
            REPOSITIONING__DOLLAR__  .UpdateValue ( "direct"  ) ; 
            
            
        }
        catch(System.Exception __context__)
        {
            ObjectCatchHandler(__context__); 
        }
        finally
        {
            ObjectFinallyHandler(__SignalEventArg__);
        }
        return this;
        
    }
    
/// <summary>
/// Attached to OnDigitalChange rather than to a push event, so it runs on both the rising and the
/// falling edge of STOP, and each edge sends a frame with "stop=true".
/// </summary>
object STOP_OnChange_4 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 389;
        STOP__DOLLAR__  .UpdateValue ( "true"  ) ; 
        __context__.SourceCodeLine = 390;
        SENDCOMMAND (  __context__ , (ushort)( 2 )) ; 
        
        
    }
    catch(System.Exception __context__)
    {
        ObjectCatchHandler(__context__); 
    }
    finally
    {
        ObjectFinallyHandler(__SignalEventArg__);
    }
    return this;
    
}

/// <summary>
/// Also attached to OnDigitalChange, so both edges of QUERY send a frame with "query=status".
/// </summary>
object QUERY_OnChange_5 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 396;
        QUERY__DOLLAR__  .UpdateValue ( "status"  ) ; 
        __context__.SourceCodeLine = 397;
        SENDCOMMAND (  __context__ , (ushort)( 3 )) ; 
        
        
    }
    catch(System.Exception __context__)
    {
        ObjectCatchHandler(__context__); 
    }
    finally
    {
        ObjectFinallyHandler(__SignalEventArg__);
    }
    return this;
    
}

/// <summary>
/// Stages the alarm action word for values 0 to 4; values above 4 keep the previous word. It is
/// sent only with the configuration frame.
/// </summary>
object ALARMACTION_OnChange_6 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 403;
        int __SPLS_TMPVAR__SWTCH_5__ = ((int)ALARMACTION  .UshortValue);
        
            { 
            if ( __SPLS_TMPVAR__SWTCH_5__ == ( 0 ) ) 
            { 
                __context__.SourceCodeLine = 405;
                ALARMACTION__DOLLAR__  .UpdateValue ( "noChange"  ) ; 
            } 
            
        else if ( __SPLS_TMPVAR__SWTCH_5__ == ( 1 ) ) 
            { 
                __context__.SourceCodeLine = 406;
                ALARMACTION__DOLLAR__  .UpdateValue ( "goDown"  ) ; 
            } 
            
        else if ( __SPLS_TMPVAR__SWTCH_5__ == ( 2 ) ) 
            { 
                __context__.SourceCodeLine = 407;
                ALARMACTION__DOLLAR__  .UpdateValue ( "goUp"  ) ; 
            } 
            
        else if ( __SPLS_TMPVAR__SWTCH_5__ == ( 3 ) ) 
            { 
                __context__.SourceCodeLine = 408;
                ALARMACTION__DOLLAR__  .UpdateValue ( "noAction"  ) ; 
            } 
            
        else if ( __SPLS_TMPVAR__SWTCH_5__ == ( 4 ) ) 
            { 
                __context__.SourceCodeLine = 409;
                ALARMACTION__DOLLAR__  .UpdateValue ( "stop"  ) ; 
            } 
            
        } 
        
        
    }
    catch(System.Exception __context__)
    {
        ObjectCatchHandler(__context__); 
    }
    finally
    {
        ObjectFinallyHandler(__SignalEventArg__);
    }
    return this;
    
}

/// <summary>
/// 0 and 1 stage the words "noChange" and "noRotation"; any other value is staged as its decimal
/// digits, so 250 becomes "250". It is sent only with the configuration frame.
/// </summary>
object ROTATIONTIME_OnChange_7 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 415;
        int __SPLS_TMPVAR__SWTCH_6__ = ((int)ROTATIONTIME  .UshortValue);
        
            { 
            if ( __SPLS_TMPVAR__SWTCH_6__ == ( 0 ) ) 
            { 
                __context__.SourceCodeLine = 417;
                ROTATIONTIME__DOLLAR__  .UpdateValue ( "noChange"  ) ; 
            } 
            
        else if ( __SPLS_TMPVAR__SWTCH_6__ == ( 1 ) ) 
            { 
                __context__.SourceCodeLine = 418;
                ROTATIONTIME__DOLLAR__  .UpdateValue ( "noRotation"  ) ; 
            } 
            
        else 
            { 
                __context__.SourceCodeLine = 419;
                ROTATIONTIME__DOLLAR__  .UpdateValue ( Functions.ItoA (  (int) ( ROTATIONTIME  .UshortValue ) )  ) ; 
            } 
            
        } 
        
        
    }
    catch(System.Exception __context__)
    {
        ObjectCatchHandler(__context__); 
    }
    finally
    {
        ObjectFinallyHandler(__SignalEventArg__);
    }
    return this;
    
}

/// <summary>
/// 0 stages "noChange"; any other value is staged as decimal text of at most five digits, which
/// fits the 8-character buffer.
/// </summary>
object VERTICALMOVEMENTTIME_OnChange_8 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 425;
        int __SPLS_TMPVAR__SWTCH_7__ = ((int)VERTICALMOVEMENTTIME  .UshortValue);
        
            { 
            if ( __SPLS_TMPVAR__SWTCH_7__ == ( 0 ) ) 
            { 
                __context__.SourceCodeLine = 427;
                VERTICALMOVEMENTTIME__DOLLAR__  .UpdateValue ( "noChange"  ) ; 
            } 
            
        else 
            { 
                __context__.SourceCodeLine = 428;
                VERTICALMOVEMENTTIME__DOLLAR__  .UpdateValue ( Functions.ItoA (  (int) ( VERTICALMOVEMENTTIME  .UshortValue ) )  ) ; 
            } 
            
        } 
        
        
    }
    catch(System.Exception __context__)
    {
        ObjectCatchHandler(__context__); 
    }
    finally
    {
        ObjectFinallyHandler(__SignalEventArg__);
    }
    return this;
    
}

/// <summary>
/// Runs on push only, not on release, and sends whatever alarm action, rotation time and vertical
/// movement time are staged; FunctionMain starts all three as "noChange".
/// </summary>
object SEND_CONFIGURATION_OnPush_9 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 434;
        SENDCOMMAND (  __context__ , (ushort)( 4 )) ; 
        
        
    }
    catch(System.Exception __context__)
    {
        ObjectCatchHandler(__context__); 
    }
    finally
    {
        ObjectFinallyHandler(__SignalEventArg__);
    }
    return this;
    
}

/// <summary>
/// Parses gateway feedback one "\r"-terminated line at a time. Each line is checked separately for
/// "angle=", "lockingMode=", "position=" and "friendlyId=", so one line may update several outputs
/// and a line with none of them updates nothing.
/// </summary>
object DCGW_FB_OnChange_10 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        CrestronString CSTRBUFFER;
        // Sized like the 1024-character input, so one whole line fits.
        CSTRBUFFER  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1024, this );
        
        ushort UTEMPFBVALUE = 0;
        
        
        __context__.SourceCodeLine = 443;
        // While SERIALACCEPTED is 0, nothing is read or removed from DCGW_FB.
        if ( Functions.TestForTrue  ( ( SERIALACCEPTED)  ) ) 
            { 
            __context__.SourceCodeLine = 445;
            // Find gives 0 once no "\r" is left, which ends the loop; several lines delivered in
            // one change are all handled in this run.
            while ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Find( "\r" , DCGW_FB ) > 0))  ) ) 
                { 
                __context__.SourceCodeLine = 447;
                // Remove takes the text up to and including the first "\r" out of DCGW_FB and
                // returns it, which is what lets the loop advance.
                CSTRBUFFER  .UpdateValue ( Functions.Remove ( "\r" , DCGW_FB )  ) ; 
                __context__.SourceCodeLine = 452;
                if ( Functions.TestForTrue  ( ( Functions.Find( "angle=" , CSTRBUFFER ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 454;
                    // The string output gets the field before any "/" or "(" marker, and the
                    // analog output gets its integer part; for example, "45.67" gives 45.
                    ANGLE_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "angle=", CSTRBUFFER, ";")  ) ; 
                    __context__.SourceCodeLine = 455;
                    UTEMPFBVALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "angle=", CSTRBUFFER, ";"), (ushort)( 0 )) ) ; 
                    __context__.SourceCodeLine = 456;
                    ANGLE_FB  .Value = (ushort) ( UTEMPFBVALUE ) ; 
                    } 
                
                __context__.SourceCodeLine = 460;
                if ( Functions.TestForTrue  ( ( Functions.Find( "lockingMode=" , CSTRBUFFER ))  ) ) 
                    { 
                    LOCKINGMODE_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER ( __context__ , "lockingMode=", CSTRBUFFER, ";")  ) ; 
                    __context__.SourceCodeLine = 462;
                    // Each test extracts the field again, which also rewrites the shared
                    // extraction fields. A value containing none of the three words leaves
                    // LOCKINGMODE_FB unchanged.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "alarm" , STRINGEXTRACTORDELIMITER ( __context__ , "lockingMode=", CSTRBUFFER, ";") ))  ) ) 
                        {
                        __context__.SourceCodeLine = 462;
                        LOCKINGMODE_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 463;
                    // "block" is also found inside "unblock", so an unblock value first sets 2
                    // here and is overwritten with 3 by the next test; that test has to stay after
                    // this one.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "block" , STRINGEXTRACTORDELIMITER ( __context__ , "lockingMode=", CSTRBUFFER, ";") ))  ) ) 
                        {
                        __context__.SourceCodeLine = 463;
                        LOCKINGMODE_FB  .Value = (ushort) ( 2 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 464;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "unblock" , STRINGEXTRACTORDELIMITER ( __context__ , "lockingMode=", CSTRBUFFER, ";") ))  ) ) 
                        {
                        __context__.SourceCodeLine = 464;
                        LOCKINGMODE_FB  .Value = (ushort) ( 3 ) ; 
                        }
                    
                    } 
                
                __context__.SourceCodeLine = 467;
                if ( Functions.TestForTrue  ( ( Functions.Find( "position=" , CSTRBUFFER ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 469;
                    POSITION_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "position=", CSTRBUFFER, ";")  ) ; 
                    __context__.SourceCodeLine = 470;
                    UTEMPFBVALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "position=", CSTRBUFFER, ";"), (ushort)( 0 )) ) ; 
                    __context__.SourceCodeLine = 471;
                    POSITION_FB  .Value = (ushort) ( UTEMPFBVALUE ) ; 
                    } 
                
                __context__.SourceCodeLine = 474;
                if ( Functions.TestForTrue  ( ( Functions.Find( "friendlyId=" , CSTRBUFFER ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 476;
                    // friendlyId uses the plain extractor, so its text is not split at "/" or "("
                    // and the shared extraction fields keep their previous values.
                    FRIENDLYID__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "friendlyId=", CSTRBUFFER, ";")  ) ; 
                    } 
                
                __context__.SourceCodeLine = 445;
                } 
            
            } 
        
        
    }
    catch(System.Exception __context__)
    {
        ObjectCatchHandler(__context__); 
    }
    finally
    {
        ObjectFinallyHandler(__SignalEventArg__);
    }
    return this;
    
}

/// <summary>
/// Handles each onEventCheck event raised by the static PushEvents source. Only the EventID text is
/// read, so every instance subscribed in the program reacts to each event in the same way. An
/// EventID containing "licenced" enables feedback parsing and writes "enabled" to DEBUG$, one
/// containing "demo" disables it, and any other EventID leaves SERIALACCEPTED as it was.
/// </summary>
public void _ONEVENTCHECK ( object __sender__ ) 
    { 
    DCGwEoIPProcessor.DCGwEoIPEventArgs args = (DCGwEoIPProcessor.DCGwEoIPEventArgs)__sender__; 
    
            CrestronString EVENTIDBUFFER;
            EVENTIDBUFFER  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 100, this );

	
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 489;
            EVENTIDBUFFER  .UpdateValue ( args.EventID  ) ; 
            __context__.SourceCodeLine = 491;
            // "licenced" is tested first, so an EventID that contains both words enables parsing.
            if ( Functions.TestForTrue  ( ( Functions.Find( "licenced" , EVENTIDBUFFER ))  ) ) 
                { 
                __context__.SourceCodeLine = 493;
                SERIALACCEPTED = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 494;
                DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 496;
                if ( Functions.TestForTrue  ( ( Functions.Find( "demo" , EVENTIDBUFFER ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 498;
                    SERIALACCEPTED = (ushort) ( 0 ) ; 
                    } 
                
                }
            
            
        }
        finally { ObjectFinallyHandler( ); }
        }
        
/// <summary>
/// Clears SERIALACCEPTED before waiting for initialization, so feedback is ignored until a gateway
/// event enables it. It then subscribes under the shared static lock and seeds the staged command
/// values.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
        __context__.SourceCodeLine = 510;
        SERIALACCEPTED = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 511;
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 512;
        
            try
            {
                // Each instance adds its own handler to the static event; the lock serialises
                // these additions across instances.
                g_criticalSection.Enter();
                
                DCGwEoIPProcessor.PushEvents.onEventCheck += new DCGwEoIPProcessor.DCGwEoIPEventHandler(_ONEVENTCHECK);
                
            }
            finally
            {
                g_criticalSection.Leave();
            }
            __context__.SourceCodeLine = 516;
        // These defaults are the same values the angle and position handlers restore after each
        // combined send.
        ANGLE_VAR = (ushort) ( 127 ) ; 
        __context__.SourceCodeLine = 517;
        LOCKINGMODE__DOLLAR__  .UpdateValue ( "noChange"  ) ; 
        __context__.SourceCodeLine = 518;
        POSITION_VAR = (ushort) ( 127 ) ; 
        __context__.SourceCodeLine = 519;
        REPOSITIONING__DOLLAR__  .UpdateValue ( "direct"  ) ; 
        __context__.SourceCodeLine = 520;
        ALARMACTION__DOLLAR__  .UpdateValue ( "noChange"  ) ; 
        __context__.SourceCodeLine = 521;
        ROTATIONTIME__DOLLAR__  .UpdateValue ( "noChange"  ) ; 
        __context__.SourceCodeLine = 522;
        VERTICALMOVEMENTTIME__DOLLAR__  .UpdateValue ( "noChange"  ) ; 
        
        
    }
    catch(System.Exception __context__)
    {
        ObjectCatchHandler(__context__); 
    }
    finally
    {
        ObjectFinallyHandler();
    }
    return __obj__;
    
}

   /// <summary>
   /// Creates the working strings with fixed capacities, constructs each input, output and
   /// parameter at its index constant, registers it in the matching list, and then attaches the
   /// change handlers.
   /// </summary>
   public override void LogosSplusInitialize()
   {
       _SplusNVRAM = new SplusNVRAM( this );
       
       VALUEKEYEXTRACT = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
       MEANINGEXTRACT = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 50, this );
       CHANNELMASK = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
       // Capacities equal the longest word each handler stages: "noChange" is 8 characters,
       // "firstDown" 9, "true" 4, "status" 6 and "noRotation" 10, so a longer word needs a larger
       // capacity here.
       LOCKINGMODE__DOLLAR__ = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 8, this );
       REPOSITIONING__DOLLAR__ = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 9, this );
       STOP__DOLLAR__ = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 4, this );
       QUERY__DOLLAR__ = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 6, this );
       ALARMACTION__DOLLAR__ = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 8, this );
       ROTATIONTIME__DOLLAR__ = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
       VERTICALMOVEMENTTIME__DOLLAR__ = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 8, this );
       STOP = new Crestron.Logos.SplusObjects.DigitalInput( STOP__DigitalInput__, this );
       m_DigitalInputList.Add( STOP__DigitalInput__, STOP );
       
       QUERY = new Crestron.Logos.SplusObjects.DigitalInput( QUERY__DigitalInput__, this );
       m_DigitalInputList.Add( QUERY__DigitalInput__, QUERY );
       
       SEND_CONFIGURATION = new Crestron.Logos.SplusObjects.DigitalInput( SEND_CONFIGURATION__DigitalInput__, this );
       m_DigitalInputList.Add( SEND_CONFIGURATION__DigitalInput__, SEND_CONFIGURATION );
       
       ANGLE = new Crestron.Logos.SplusObjects.AnalogInput( ANGLE__AnalogSerialInput__, this );
       m_AnalogInputList.Add( ANGLE__AnalogSerialInput__, ANGLE );
       
       LOCKINGMODE = new Crestron.Logos.SplusObjects.AnalogInput( LOCKINGMODE__AnalogSerialInput__, this );
       m_AnalogInputList.Add( LOCKINGMODE__AnalogSerialInput__, LOCKINGMODE );
       
       POSITION = new Crestron.Logos.SplusObjects.AnalogInput( POSITION__AnalogSerialInput__, this );
       m_AnalogInputList.Add( POSITION__AnalogSerialInput__, POSITION );
       
       REPOSITIONING = new Crestron.Logos.SplusObjects.AnalogInput( REPOSITIONING__AnalogSerialInput__, this );
       m_AnalogInputList.Add( REPOSITIONING__AnalogSerialInput__, REPOSITIONING );
       
       ALARMACTION = new Crestron.Logos.SplusObjects.AnalogInput( ALARMACTION__AnalogSerialInput__, this );
       m_AnalogInputList.Add( ALARMACTION__AnalogSerialInput__, ALARMACTION );
       
       ROTATIONTIME = new Crestron.Logos.SplusObjects.AnalogInput( ROTATIONTIME__AnalogSerialInput__, this );
       m_AnalogInputList.Add( ROTATIONTIME__AnalogSerialInput__, ROTATIONTIME );
       
       VERTICALMOVEMENTTIME = new Crestron.Logos.SplusObjects.AnalogInput( VERTICALMOVEMENTTIME__AnalogSerialInput__, this );
       m_AnalogInputList.Add( VERTICALMOVEMENTTIME__AnalogSerialInput__, VERTICALMOVEMENTTIME );
       
       ANGLE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( ANGLE_FB__AnalogSerialOutput__, this );
       m_AnalogOutputList.Add( ANGLE_FB__AnalogSerialOutput__, ANGLE_FB );
       
       LOCKINGMODE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( LOCKINGMODE_FB__AnalogSerialOutput__, this );
       m_AnalogOutputList.Add( LOCKINGMODE_FB__AnalogSerialOutput__, LOCKINGMODE_FB );
       
       POSITION_FB = new Crestron.Logos.SplusObjects.AnalogOutput( POSITION_FB__AnalogSerialOutput__, this );
       m_AnalogOutputList.Add( POSITION_FB__AnalogSerialOutput__, POSITION_FB );
       
       // A serial input at index 7, in the same numbering as the analog inputs, holding up to 1024
       // characters.
       DCGW_FB = new Crestron.Logos.SplusObjects.StringInput( DCGW_FB__AnalogSerialInput__, 1024, this );
       m_StringInputList.Add( DCGW_FB__AnalogSerialInput__, DCGW_FB );
       
       ANGLE_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( ANGLE_FB__DOLLAR____AnalogSerialOutput__, this );
       m_StringOutputList.Add( ANGLE_FB__DOLLAR____AnalogSerialOutput__, ANGLE_FB__DOLLAR__ );
       
       LOCKINGMODE_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( LOCKINGMODE_FB__DOLLAR____AnalogSerialOutput__, this );
       m_StringOutputList.Add( LOCKINGMODE_FB__DOLLAR____AnalogSerialOutput__, LOCKINGMODE_FB__DOLLAR__ );
       
       POSITION_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( POSITION_FB__DOLLAR____AnalogSerialOutput__, this );
       m_StringOutputList.Add( POSITION_FB__DOLLAR____AnalogSerialOutput__, POSITION_FB__DOLLAR__ );
       
       FRIENDLYID__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( FRIENDLYID__DOLLAR____AnalogSerialOutput__, this );
       m_StringOutputList.Add( FRIENDLYID__DOLLAR____AnalogSerialOutput__, FRIENDLYID__DOLLAR__ );
       
       DEBUG__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( DEBUG__DOLLAR____AnalogSerialOutput__, this );
       m_StringOutputList.Add( DEBUG__DOLLAR____AnalogSerialOutput__, DEBUG__DOLLAR__ );
       
       TO_DCGW = new Crestron.Logos.SplusObjects.StringOutput( TO_DCGW__AnalogSerialOutput__, this );
       m_StringOutputList.Add( TO_DCGW__AnalogSerialOutput__, TO_DCGW );
       
       DEVICEID = new Crestron.Logos.SplusObjects.StringParameter( DEVICEID__Parameter__, this );
       m_ParameterList.Add( DEVICEID__Parameter__, DEVICEID );
       
       
       LOCKINGMODE.OnAnalogChange.Add( new InputChangeHandlerWrapper( LOCKINGMODE_OnChange_0, false ) );
       REPOSITIONING.OnAnalogChange.Add( new InputChangeHandlerWrapper( REPOSITIONING_OnChange_1, false ) );
       ANGLE.OnAnalogChange.Add( new InputChangeHandlerWrapper( ANGLE_OnChange_2, false ) );
       POSITION.OnAnalogChange.Add( new InputChangeHandlerWrapper( POSITION_OnChange_3, false ) );
       // STOP and QUERY use OnDigitalChange, while SEND_CONFIGURATION uses OnDigitalPush, so only
       // the configuration frame is limited to the press.
       STOP.OnDigitalChange.Add( new InputChangeHandlerWrapper( STOP_OnChange_4, false ) );
       QUERY.OnDigitalChange.Add( new InputChangeHandlerWrapper( QUERY_OnChange_5, false ) );
       ALARMACTION.OnAnalogChange.Add( new InputChangeHandlerWrapper( ALARMACTION_OnChange_6, false ) );
       ROTATIONTIME.OnAnalogChange.Add( new InputChangeHandlerWrapper( ROTATIONTIME_OnChange_7, false ) );
       VERTICALMOVEMENTTIME.OnAnalogChange.Add( new InputChangeHandlerWrapper( VERTICALMOVEMENTTIME_OnChange_8, false ) );
       SEND_CONFIGURATION.OnDigitalPush.Add( new InputChangeHandlerWrapper( SEND_CONFIGURATION_OnPush_9, false ) );
       DCGW_FB.OnSerialChange.Add( new InputChangeHandlerWrapper( DCGW_FB_OnChange_10, true ) );
       
       _SplusNVRAM.PopulateCustomAttributeList( true );
       NVRAM = _SplusNVRAM;
       
   }
   
   /// <summary>
   /// Creates the DCGWEncHandler instance held in DCGWEN.
   /// </summary>
   public override void LogosSimplSharpInitialize()
   {
       
       DCGWEN = new DCGwEoIPProcessor.DCGWEncHandler();
       
   }
   
   /// <summary>
   /// Passes the instance name, reference ID and string encoding to SplusObject; setup itself
   /// happens in the two initialize methods and in FunctionMain.
   /// </summary>
   public UserModuleClass_DCGW_EO_IP_D2_05_00_BLINDS_CONTROL_FOR_POSITION_AND_ANGLE__V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
   
   /// <summary>
   /// Returns 1 for null and 0 otherwise, as an int flag rather than a bool.
   /// </summary>
   public int  IsNull (object obj ) 
       {
       if (obj != null) 
           {
           return 0;
           }
       
       return 1;
       }
   
    /// <summary>
    /// The structure declares no fields of its own; LogosSplusInitialize populates its attribute
    /// list and assigns it to NVRAM.
    /// </summary>
    [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        
    }
    

    /// <summary>
    /// Thin wrapper over CEvent that turns the bool results of Reset, Set and Wait into 1 or 0.
    /// </summary>
    public class __CEvent__ : CEvent
    {
        public __CEvent__() {}
        public new void Close() { base.Close(); }
        
        public new int Reset() { return base.Reset() ? 1 : 0; }
        
        public new int Set() { return base.Set() ? 1 : 0; }
        public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
    }
    /// <summary>
    /// Wrapper over CMutex that turns the bool result of WaitForMutex into 1 for true and 0 for
    /// false.
    /// </summary>
    public class __CMutex__ : CMutex
    {
        public __CMutex__() {}
        public new void Close() { base.Close(); }
        
        public new void ReleaseMutex() { base.ReleaseMutex(); }
        public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
    }
    
}

}
