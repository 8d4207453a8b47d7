using System;
using Crestron;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_DCGW_EO_IP_D2_06_01_MULTISENSOR_WINDOW_HANDLE_ALARM_POSITION_SENSOR_VACATION_MODE_OPTIONAL_SENSORS_V1_0
{
    public class UserModuleClass_DCGW_EO_IP_D2_06_01_MULTISENSOR_WINDOW_HANDLE_ALARM_POSITION_SENSOR_VACATION_MODE_OPTIONAL_SENSORS_V1_0 : Crestron.Logos.SplusObjects.SplusObject
    {
        static Crestron.SimplSharp.CCriticalSection g_criticalSection = new Crestron.SimplSharp.CCriticalSection();
        public class __CEvent__ : Crestron.SimplSharp.CEvent
        {
            public __CEvent__() {}
            public void Close() { base.Close(); }
            public int Reset() { return base.Reset() ? 1 : 0; }
            public int Set() { return base.Set() ? 1 : 0; }
            public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
        }
        
        public class __CMutex__ : Crestron.SimplSharp.CMutex
        {
            public __CMutex__() {}
            public void Close() { base.Close(); }
            public void ReleaseMutex() { base.ReleaseMutex(); }
            public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        }
        
        [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : Crestron.Logos.SplusObjects.SplusStructureBase
        {
            public SplusNVRAM( Crestron.Logos.SplusObjects.SplusObject __caller__ ) : base( __caller__ ) {}
            
        }
        
        Crestron.Logos.SplusObjects.AnalogOutput BATTERY_FB;
        Crestron.Logos.SplusObjects.AnalogOutput HANDLE_FB;
        Crestron.Logos.SplusObjects.AnalogOutput HUMIDITY_FB;
        Crestron.Logos.SplusObjects.AnalogOutput ILLUMINATION_FB;
        Crestron.Logos.SplusObjects.AnalogOutput STATE_FB;
        Crestron.Logos.SplusObjects.AnalogOutput TEMPERATURE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput BURGLARYALARM_FB;
        Crestron.Logos.SplusObjects.DigitalOutput BUTTONLEFT_FB;
        Crestron.Logos.SplusObjects.DigitalOutput BUTTONRIGHT_FB;
        Crestron.Logos.SplusObjects.DigitalOutput MOTION_FB;
        Crestron.Logos.SplusObjects.DigitalOutput PROTECTIONPLUSALARM_FB;
        Crestron.Logos.SplusObjects.DigitalOutput VACATIONMODE_FB;
        Crestron.Logos.SplusObjects.AnalogOutput SENSORUPDATEINVERVAL_FB;
        Crestron.Logos.SplusObjects.AnalogOutput VACATIONBLINKINVERVAL_FB;
        Crestron.Logos.SplusObjects.DigitalOutput BATTERYLOWCLICK_FB;
        Crestron.Logos.SplusObjects.DigitalOutput HANDLECLOSEDCLICK_FB;
        Crestron.Logos.SplusObjects.AnalogOutput ALARMCOUNTER_FB;
        Crestron.Logos.SplusObjects.AnalogOutput POWERONCOUNTER_FB;
        Crestron.Logos.SplusObjects.AnalogOutput HANDLECLOSEDCOUNTER_FB;
        Crestron.Logos.SplusObjects.AnalogOutput HANDLEOPENEDCOUNTER_FB;
        Crestron.Logos.SplusObjects.AnalogOutput HANDLETILTEDCOUNTER_FB;
        Crestron.Logos.SplusObjects.AnalogOutput WINDOWTILTEDCOUNTER_FB;
        Crestron.Logos.SplusObjects.AnalogOutput BUTTONLEFTPRESSEDCOUNTER_FB;
        Crestron.Logos.SplusObjects.AnalogOutput BUTTONRIGHTPRESSEDCOUNTER_FB;
        Crestron.Logos.SplusObjects.DigitalInput SEND_CONFIGURATION;
        Crestron.Logos.SplusObjects.AnalogInput BATTERYLOWCLICK;
        Crestron.Logos.SplusObjects.AnalogInput HANDLECLOSEDCLICK;
        Crestron.Logos.SplusObjects.AnalogInput QUERY;
        Crestron.Logos.SplusObjects.AnalogInput SENSORUPDATEINVERVAL;
        Crestron.Logos.SplusObjects.AnalogInput VACATIONBLINKINTERVAL;
        Crestron.Logos.SplusObjects.DigitalInput VACATIONMODE;
        Crestron.Logos.SplusObjects.StringInput DCGW_FB;
        Crestron.Logos.SplusObjects.StringOutput BATTERY_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput HANDLE_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput HUMIDITY_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput ILLUMINATION_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput STATE_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput TEMPERATURE_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput SENSORUPDATEINVERVAL_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput VACATIONBLINKINVERVAL_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput ALARMCOUNTER_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput POWERONCOUNTER_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput HANDLECLOSEDCOUNTER_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput HANDLEOPENEDCOUNTER_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput HANDLETILTEDCOUNTER_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput WINDOWTILTEDCOUNTER_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput BUTTONLEFTPRESSEDCOUNTER_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput BUTTONRIGHTPRESSEDCOUNTER_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput FRIENDLYID__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput DEBUG__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput TO_DCGW;
        Crestron.Logos.SplusObjects.StringParameter DEVICEID;
        private const uint BATTERY_FB__AnalogSerialOutput__ = 0;
        private const uint HANDLE_FB__AnalogSerialOutput__ = 1;
        private const uint HUMIDITY_FB__AnalogSerialOutput__ = 2;
        private const uint ILLUMINATION_FB__AnalogSerialOutput__ = 3;
        private const uint STATE_FB__AnalogSerialOutput__ = 4;
        private const uint TEMPERATURE_FB__AnalogSerialOutput__ = 5;
        private const uint BATTERY_FB__DOLLAR____AnalogSerialOutput__ = 6;
        private const uint HANDLE_FB__DOLLAR____AnalogSerialOutput__ = 7;
        private const uint HUMIDITY_FB__DOLLAR____AnalogSerialOutput__ = 8;
        private const uint ILLUMINATION_FB__DOLLAR____AnalogSerialOutput__ = 9;
        private const uint STATE_FB__DOLLAR____AnalogSerialOutput__ = 10;
        private const uint TEMPERATURE_FB__DOLLAR____AnalogSerialOutput__ = 11;
        private const uint BURGLARYALARM_FB__DigitalOutput__ = 0;
        private const uint BUTTONLEFT_FB__DigitalOutput__ = 1;
        private const uint BUTTONRIGHT_FB__DigitalOutput__ = 2;
        private const uint MOTION_FB__DigitalOutput__ = 3;
        private const uint PROTECTIONPLUSALARM_FB__DigitalOutput__ = 4;
        private const uint VACATIONMODE_FB__DigitalOutput__ = 5;
        private const uint SENSORUPDATEINVERVAL_FB__AnalogSerialOutput__ = 12;
        private const uint VACATIONBLINKINVERVAL_FB__AnalogSerialOutput__ = 13;
        private const uint SENSORUPDATEINVERVAL_FB__DOLLAR____AnalogSerialOutput__ = 14;
        private const uint VACATIONBLINKINVERVAL_FB__DOLLAR____AnalogSerialOutput__ = 15;
        private const uint BATTERYLOWCLICK_FB__DigitalOutput__ = 6;
        private const uint HANDLECLOSEDCLICK_FB__DigitalOutput__ = 7;
        private const uint ALARMCOUNTER_FB__AnalogSerialOutput__ = 16;
        private const uint POWERONCOUNTER_FB__AnalogSerialOutput__ = 17;
        private const uint HANDLECLOSEDCOUNTER_FB__AnalogSerialOutput__ = 18;
        private const uint HANDLEOPENEDCOUNTER_FB__AnalogSerialOutput__ = 19;
        private const uint HANDLETILTEDCOUNTER_FB__AnalogSerialOutput__ = 20;
        private const uint WINDOWTILTEDCOUNTER_FB__AnalogSerialOutput__ = 21;
        private const uint BUTTONLEFTPRESSEDCOUNTER_FB__AnalogSerialOutput__ = 22;
        private const uint BUTTONRIGHTPRESSEDCOUNTER_FB__AnalogSerialOutput__ = 23;
        private const uint ALARMCOUNTER_FB__DOLLAR____AnalogSerialOutput__ = 24;
        private const uint POWERONCOUNTER_FB__DOLLAR____AnalogSerialOutput__ = 25;
        private const uint HANDLECLOSEDCOUNTER_FB__DOLLAR____AnalogSerialOutput__ = 26;
        private const uint HANDLEOPENEDCOUNTER_FB__DOLLAR____AnalogSerialOutput__ = 27;
        private const uint HANDLETILTEDCOUNTER_FB__DOLLAR____AnalogSerialOutput__ = 28;
        private const uint WINDOWTILTEDCOUNTER_FB__DOLLAR____AnalogSerialOutput__ = 29;
        private const uint BUTTONLEFTPRESSEDCOUNTER_FB__DOLLAR____AnalogSerialOutput__ = 30;
        private const uint BUTTONRIGHTPRESSEDCOUNTER_FB__DOLLAR____AnalogSerialOutput__ = 31;
        private const uint SEND_CONFIGURATION__DigitalInput__ = 0;
        private const uint BATTERYLOWCLICK__AnalogSerialInput__ = 0;
        private const uint HANDLECLOSEDCLICK__AnalogSerialInput__ = 1;
        private const uint QUERY__AnalogSerialInput__ = 2;
        private const uint SENSORUPDATEINVERVAL__AnalogSerialInput__ = 3;
        private const uint VACATIONBLINKINTERVAL__AnalogSerialInput__ = 4;
        private const uint VACATIONMODE__DigitalInput__ = 1;
        private const uint DCGW_FB__AnalogSerialInput__ = 5;
        private const uint FRIENDLYID__DOLLAR____AnalogSerialOutput__ = 32;
        private const uint DEBUG__DOLLAR____AnalogSerialOutput__ = 33;
        private const uint TO_DCGW__AnalogSerialOutput__ = 34;
        private const uint DEVICEID__Parameter__ = 10;
        private ushort SERIALACCEPTED = 0;
        private ushort IVALUE = 0;
        private ushort INEGATIVE = 0;
        private ushort VALUEKEYAVAILABLE = 0;
        private ushort MEANINGAVAILABLE = 0;
        private ushort ANGLE_VAR = 0;
        private ushort POSITION_VAR = 0;
        DCGwEoIPProcessor.DCGWEncHandler DCGWEN;
        CrestronString VALUEKEYEXTRACT;
        CrestronString MEANINGEXTRACT;
        CrestronString CHANNELMASK;
        CrestronString BATTERYLOWCLICK__DOLLAR__;
        CrestronString HANDLECLOSEDCLICK__DOLLAR__;
        CrestronString QUERY__DOLLAR__;
        CrestronString SENSORUPDATEINVERVAL__DOLLAR__;
        CrestronString VACATIONBLINKINTERVAL__DOLLAR__;
        CrestronString VACATIONMODE__DOLLAR__;
        SplusNVRAM _SplusNVRAM = null;
        
        /// <summary>
        /// Returns LENGTH characters that follow the first occurrence of SEARCHSTR. When SEARCHSTR
        /// is absent, Find gives 0 and the text is taken from the position equal to the length of
        /// SEARCHSTR.
        /// </summary>
        private CrestronString STRINGEXTRACTOR( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , ushort LENGTH )
            { 
            CrestronString RETURNSTR;
            RETURNSTR  = new CrestronString( 30, this );
            ushort SEARCHPOSITION = 0;
            
            
            __context__.SourceCodeLine = 232;
            SEARCHPOSITION = (ushort) ( Functions.Find( SEARCHSTR , SOURCESTR ) ) ; 
            __context__.SourceCodeLine = 233;
            RETURNSTR  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( (SEARCHPOSITION + Functions.Length( SEARCHSTR )) ) ,  (int) ( LENGTH ) )  ) ; 
            __context__.SourceCodeLine = 235;
            return ( RETURNSTR ) ; 
            
            }
            
        /// <summary>
        /// Returns the text before the first DELIMITER. Example: "21.5/C" with "/" gives "21.5".
        /// When DELIMITER is absent, Find gives 0, 0-1 wraps to 65535 as a ushort, and the whole
        /// source is returned.
        /// </summary>
        private CrestronString STRINGEXTRACTORTODELIMITER( SplusExecutionContext __context__, CrestronString SOURCESTR , CrestronString DELIMITER )
            { 
            CrestronString RETURNSTR;
            RETURNSTR  = new CrestronString( 30, this );
            ushort DELIMITERPOSITION = 0;
            
            
            __context__.SourceCodeLine = 243;
            DELIMITERPOSITION = (ushort) ( (Functions.Find( DELIMITER , SOURCESTR ) - 1) ) ; 
            __context__.SourceCodeLine = 244;
            RETURNSTR  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( 1 ) ,  (int) ( DELIMITERPOSITION ) )  ) ; 
            __context__.SourceCodeLine = 246;
            return ( RETURNSTR ) ; 
            
            }
            
        /// <summary>
        /// Returns the text between the end of SEARCHSTR and the next DELIMITER after it. Example:
        /// "battery=80;handle=closed;" with "battery=" and ";": the key is found at 1, the value
        /// starts at 1+8 = 9, ";" is at 11, so 11-9 = 2 characters give "80".
        /// </summary>
        private CrestronString STRINGEXTRACTORDELIMITER_1( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER )
            { 
            CrestronString RETURNSTR;
            RETURNSTR  = new CrestronString( 30, this );
            ushort SEARCHPOSITION = 0;
            ushort DELIMITERPOSITION = 0;
            ushort LENGTH_VAR = 0;
            
            
            __context__.SourceCodeLine = 253;
            SEARCHPOSITION = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 254;
            DELIMITERPOSITION = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 256;
            SEARCHPOSITION = (ushort) ( (Functions.Find( SEARCHSTR , SOURCESTR ) + Functions.Length( SEARCHSTR )) ) ; 
            __context__.SourceCodeLine = 257;
            // The search for the delimiter starts at the value, so a delimiter that appears
            // earlier in the line, before the key, is skipped.
            DELIMITERPOSITION = (ushort) ( Functions.Find( DELIMITER , SOURCESTR , (int)( SEARCHPOSITION ) ) ) ; 
            __context__.SourceCodeLine = 258;
            // When no delimiter follows, Find gives 0 and the ushort subtraction wraps to a large
            // length, so Mid returns the rest of the line.
            LENGTH_VAR = (ushort) ( (DELIMITERPOSITION - SEARCHPOSITION) ) ; 
            __context__.SourceCodeLine = 259;
            RETURNSTR  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( SEARCHPOSITION ) ,  (int) ( LENGTH_VAR ) )  ) ; 
            __context__.SourceCodeLine = 261;
            return ( RETURNSTR ) ; 
            
            }
            
        /// <summary>
        /// Reads the value for SEARCHSTR and splits an optional "value/key" and "(meaning)" form.
        /// The part before "/" or "(" is returned; the key part goes to VALUEKEYEXTRACT and the
        /// text inside the brackets to MEANINGEXTRACT, with VALUEKEYAVAILABLE and MEANINGAVAILABLE
        /// set to match. Example: a value "12/ab(cd)" returns "12", with key "ab" and meaning "cd".
        /// </summary>
        private CrestronString STRINGEXTRACTORDELIMITER( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER )
            { 
            CrestronString RETURNSTR;
            RETURNSTR  = new CrestronString( 30, this );
            CrestronString STRING;
            STRING  = new CrestronString( 60, this );
            
            
            // The shared fields are cleared first, so after each call they describe only this
            // value and never a previous one.
            __context__.SourceCodeLine = 267;
            VALUEKEYEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 268;
            MEANINGEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 269;
            VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 270;
            MEANINGAVAILABLE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 272;
            STRING  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 ( __context__ , SEARCHSTR , SOURCESTR , DELIMITER )  ) ; 
            __context__.SourceCodeLine = 274;
            // A plain value with neither "/" nor "(" is returned unchanged, which is the path
            // numeric fields usually take.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt(Functions.Find( "/" , STRING ) > 0) ) || Functions.TestForTrue ( Functions.BoolToInt(Functions.Find( "(" , STRING ) > 0) )))  ) ) 
                { 
                __context__.SourceCodeLine = 276;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt(Functions.Find( "/" , STRING ) > 0) ) && Functions.TestForTrue ( Functions.BoolToInt(Functions.Find( "(" , STRING ) == 0) )))  ) ) 
                    { 
                    __context__.SourceCodeLine = 278;
                    VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 279;
                    MEANINGAVAILABLE = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 280;
                    RETURNSTR  .UpdateValue ( STRINGEXTRACTORTODELIMITER( __context__ , STRING , "/" )  ) ; 
                    __context__.SourceCodeLine = 281;
                    // With no "(" the key runs from after "/" up to the field delimiter.
                    VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 ( __context__ , "/" , STRING , DELIMITER )  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 283;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt(Functions.Find( "/" , STRING ) == 0) ) && Functions.TestForTrue ( Functions.BoolToInt(Functions.Find( "(" , STRING ) > 0) )))  ) ) 
                        { 
                        __context__.SourceCodeLine = 285;
                        VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 286;
                        MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 287;
                        RETURNSTR  .UpdateValue ( STRINGEXTRACTORTODELIMITER( __context__ , STRING , "(" )  ) ; 
                        __context__.SourceCodeLine = 288;
                        MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 ( __context__ , "(" , STRING , ")" )  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 290;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt(Functions.Find( "/" , STRING ) > 0) ) && Functions.TestForTrue ( Functions.BoolToInt(Functions.Find( "(" , STRING ) > 0) )))  ) ) 
                            { 
                            __context__.SourceCodeLine = 292;
                            VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 293;
                            MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 294;
                            RETURNSTR  .UpdateValue ( STRINGEXTRACTORTODELIMITER( __context__ , STRING , "/" )  ) ; 
                            __context__.SourceCodeLine = 295;
                            // With both marks the key stops at "(" so the bracketed meaning is not
                            // part of it.
                            VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 ( __context__ , "/" , STRING , "(" )  ) ; 
                            __context__.SourceCodeLine = 296;
                            MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 ( __context__ , "(" , STRING , ")" )  ) ; 
                            } 
                        
                        }
                    
                    }
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 301;
                RETURNSTR  .UpdateValue ( STRING  ) ; 
                }
            
            __context__.SourceCodeLine = 304;
            return ( RETURNSTR ) ; 
            
            }
            
        /// <summary>
        /// Turns a decimal text such as "21.46" into an integer. With DECIMAL 0 it keeps the
        /// integer part only; with DECIMAL 1 it keeps one rounded decimal digit, scaled by ten.
        /// Example: "21.46" with DECIMAL 1 gives 21*10+5 = 215. The sign is not part of the result:
        /// it is reported through INEGATIVE, which the caller must read straight after this call.
        /// </summary>
        private ushort VALUE_TRUNCANDROUND( SplusExecutionContext __context__, CrestronString TEMPERATUR_FLOAT , ushort DECIMAL )
            { 
            CrestronString TEMPERATUREINTEGER;
            CrestronString DECIMALPART;
            TEMPERATUREINTEGER  = new CrestronString( 10, this );
            DECIMALPART  = new CrestronString( 20, this );
            
            short TEMP = 0;
            short TEMPINTPART = 0;
            short TEMPDECIMALPART = 0;
            short ROUNDCOUNT = 0;
            short FLOAT = 0;
            
            
            // Any "-" anywhere in the text marks the value negative. INEGATIVE is a shared field,
            // so it holds the sign of the most recent call only.
            __context__.SourceCodeLine = 313;
            if ( Functions.TestForTrue  ( ( Functions.Find( "-" , TEMPERATUR_FLOAT ))  ) ) 
                {
                __context__.SourceCodeLine = 314;
                INEGATIVE = (ushort) ( 1 ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 315;
                INEGATIVE = (ushort) ( 0 ) ; 
                }
            
            __context__.SourceCodeLine = 317;
            // Find returns a 1-based position, or 0 when absent, so a nonzero result means a
            // decimal point is present.
            if ( Functions.TestForTrue  ( ( Functions.Find( "." , TEMPERATUR_FLOAT ))  ) ) 
                { 
                __context__.SourceCodeLine = 320;
                // Everything left of the point; for "21.46" the point is at 3, so the left two
                // characters "21" are taken.
                TEMPERATUREINTEGER  .UpdateValue ( Functions.Left ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Find( "." , TEMPERATUR_FLOAT ) - 1) ) )  ) ; 
                __context__.SourceCodeLine = 321;
                TEMPINTPART = (short) ( Functions.Atoi( TEMPERATUREINTEGER ) ) ; 
                __context__.SourceCodeLine = 322;
                TEMPDECIMALPART = (short) ( 0 ) ; 
                __context__.SourceCodeLine = 324;
                // Everything right of the point: for "21.46" that is 5-3 = 2 characters, "46".
                DECIMALPART  .UpdateValue ( Functions.Right ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Length( TEMPERATUR_FLOAT ) - Functions.Find( "." , TEMPERATUR_FLOAT )) ) )  ) ; 
                __context__.SourceCodeLine = 325;
                // Rounds away one trailing digit per pass until a single digit is left. For "46":
                // the last digit 6 is above 4, so the remaining "4" becomes 5 and the loop ends
                // with "5". With a last digit of 4 or below the remaining digits are kept as they
                // are.
                ROUNDCOUNT = (short) ( (Functions.Length( DECIMALPART ) - 1) ) ; 
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ROUNDCOUNT > 0 ) ))  ) 
                    { 
                    ROUNDCOUNT = (short) ( (ROUNDCOUNT - 1) ) ; 
                    __context__.SourceCodeLine = 327;
                    TEMPDECIMALPART = (short) ( Functions.Atoi( Functions.Right( DECIMALPART, (int)( 1 ) ) ) ) ; 
                    __context__.SourceCodeLine = 328;
                    DECIMALPART  .UpdateValue ( Functions.Left ( DECIMALPART ,  (int) ( (Functions.Length( DECIMALPART ) - 1) ) )  ) ; 
                    __context__.SourceCodeLine = 329;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (TEMPDECIMALPART > 4) ))  ) 
                        {
                        __context__.SourceCodeLine = 330;
                        TEMPDECIMALPART = (short) ( (Functions.Atoi( DECIMALPART ) + 1) ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 331;
                        TEMPDECIMALPART = (short) ( Functions.Atoi( DECIMALPART ) ) ; 
                        }
                    
                    __context__.SourceCodeLine = 332;
                    DECIMALPART  .UpdateValue ( Functions.ItoA (  (int) ( TEMPDECIMALPART ) )  ) ; 
                    __context__.SourceCodeLine = 325;
                    } 
                
                __context__.SourceCodeLine = 334;
                // When the text had no decimal point this step is skipped and TEMPDECIMALPART
                // stays 0.
                TEMPDECIMALPART = (short) ( Functions.Atoi( DECIMALPART ) ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 338;
                // No decimal point: the whole text is the integer part, and the decimal digit is
                // 0.
                TEMPINTPART = (short) ( Functions.Atoi( TEMPERATUR_FLOAT ) ) ; 
                } 
            
            __context__.SourceCodeLine = 341;
            
            {
                // Only DECIMAL 0 and 1 are handled; any other value leaves FLOAT at 0 and returns
                // 0.
                int __SPLS_TMPVAR__SWTCH_1__ = ((int)DECIMAL);
                
                    { 
                    if ( __SPLS_TMPVAR__SWTCH_1__ == 0)
                    
                        {
                        __context__.SourceCodeLine = 345;
                        FLOAT = (short) ( TEMPINTPART ) ; 
                        }
                    
                    else if ( __SPLS_TMPVAR__SWTCH_1__ == 1)
                    
                        {
                        __context__.SourceCodeLine = 349;
                        // One-decimal fixed point: 21 and 5 give 215, that is 21.5 scaled by ten.
                        FLOAT = (short) ( ((TEMPINTPART * 10) + TEMPDECIMALPART) ) ; 
                        }
                    
                    }
                    
                
            }
            
            __context__.SourceCodeLine = 353;
            // The short is cast to ushort, so the result is a 16-bit pattern; callers treat it as
            // unsigned.
            return (ushort)( FLOAT) ; 
            
            }
            
        /// <summary>
        /// Formats a value held in hundredths as a decimal text. Example: 2153 gives "21.53" and 42
        /// gives "0.42".
        /// </summary>
        private CrestronString INTEGERVALUETOFLOATSTRING( SplusExecutionContext __context__, ushort FLOAT )
            { 
            CrestronString TEMPERATUR_FLOAT_STRING;
            TEMPERATUR_FLOAT_STRING  = new CrestronString( 10, this );
            
            
            __context__.SourceCodeLine = 360;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (FLOAT < 100) ))  ) 
                { 
                __context__.SourceCodeLine = 362;
                MakeString ( TEMPERATUR_FLOAT_STRING , "0.{0:d}", FLOAT ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 366;
                MakeString ( TEMPERATUR_FLOAT_STRING , "{0:d}.{1:d}", (ushort)(FLOAT / 100), (ushort)Mod( FLOAT , 100 ) ) ; 
                } 
            
            __context__.SourceCodeLine = 368;
            return ( TEMPERATUR_FLOAT_STRING ) ; 
            
            }
            
        /// <summary>
        /// Builds the one command line sent to the gateway. Only CMD 4 is handled; any other value
        /// sends nothing.
        /// </summary>
        private void SENDCOMMAND( SplusExecutionContext __context__, ushort CMD )
            { 
            
            
            __context__.SourceCodeLine = 376;
            
            {
                int __SPLS_TMPVAR__SWTCH_2__ = ((int)CMD);
                
                    { 
                    if ( __SPLS_TMPVAR__SWTCH_2__ == 4)
                    
                        { 
                        __context__.SourceCodeLine = 379;
                        // Sends all six settings in one line, each as key=value, ending in CR LF.
                        // Settings whose input was never changed go out as their start value,
                        // "noChange" or "noQuery", as set in FunctionMain.
                        MakeString ( TO_DCGW , "send;deviceId={0};{1}{2};{3}{4};{5}{6};{7}{8};{9}{10};{11}{12}\r\n", DEVICEID , "batteryLowClick=", BATTERYLOWCLICK__DOLLAR__ , "handleClosedClick=", HANDLECLOSEDCLICK__DOLLAR__ , "query=", QUERY__DOLLAR__ , "sensorUpdateInverval=", SENSORUPDATEINVERVAL__DOLLAR__ , "vacationBlinkInterval=", VACATIONBLINKINTERVAL__DOLLAR__ , "vacationMode=", VACATIONMODE__DOLLAR__ ) ; 
                        }
                    
                    }
                    
                
            }
            
            }
            
        /// <summary>
        /// Maps the analog value to the text sent for this setting: 0 noChange, 1 off, 2 on. Any
        /// other value leaves the previous text in place.
        /// </summary>
        object BATTERYLOWCLICK_OnChange_0 ( Object __EventInfo__ ) // Handles BATTERYLOWCLICK.OnAnalogChange
        {
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                __context__.SourceCodeLine = 394;
                
                {
                    int __SPLS_TMPVAR__SWTCH_3__ = ((int)BATTERYLOWCLICK  .UshortValue);
                    
                        { 
                        if ( __SPLS_TMPVAR__SWTCH_3__ == 0)
                        
                            { 
                            __context__.SourceCodeLine = 396;
                            BATTERYLOWCLICK__DOLLAR__  .UpdateValue ( "noChange"  ) ; 
                            }
                        
                        else if ( __SPLS_TMPVAR__SWTCH_3__ == 1)
                        
                            { 
                            __context__.SourceCodeLine = 397;
                            BATTERYLOWCLICK__DOLLAR__  .UpdateValue ( "off"  ) ; 
                            }
                        
                        else if ( __SPLS_TMPVAR__SWTCH_3__ == 2)
                        
                            { 
                            __context__.SourceCodeLine = 398;
                            BATTERYLOWCLICK__DOLLAR__  .UpdateValue ( "on"  ) ; 
                            }
                        
                        }
                        
                    
                }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Same mapping as BATTERYLOWCLICK: 0 noChange, 1 off, 2 on; other values keep the previous
    /// text.
    /// </summary>
    object HANDLECLOSEDCLICK_OnChange_1 ( Object __EventInfo__ ) // Handles HANDLECLOSEDCLICK.OnAnalogChange
    {
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 406;
            
            {
                int __SPLS_TMPVAR__SWTCH_4__ = ((int)HANDLECLOSEDCLICK  .UshortValue);
                
                    { 
                    if ( __SPLS_TMPVAR__SWTCH_4__ == 0)
                    
                        { 
                        __context__.SourceCodeLine = 408;
                        HANDLECLOSEDCLICK__DOLLAR__  .UpdateValue ( "noChange"  ) ; 
                        }
                    
                    else if ( __SPLS_TMPVAR__SWTCH_4__ == 1)
                    
                        { 
                        __context__.SourceCodeLine = 409;
                        HANDLECLOSEDCLICK__DOLLAR__  .UpdateValue ( "off"  ) ; 
                        }
                    
                    else if ( __SPLS_TMPVAR__SWTCH_4__ == 2)
                    
                        { 
                        __context__.SourceCodeLine = 410;
                        HANDLECLOSEDCLICK__DOLLAR__  .UpdateValue ( "on"  ) ; 
                        }
                    
                    }
                    
                
            }
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Maps 0 noQuery, 1 all, 2 configReport, 3 logData; other values keep the previous text.
/// </summary>
object QUERY_OnChange_2 ( Object __EventInfo__ ) // Handles QUERY.OnAnalogChange
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 418;
        
        {
            int __SPLS_TMPVAR__SWTCH_5__ = ((int)QUERY  .UshortValue);
            
                { 
                if ( __SPLS_TMPVAR__SWTCH_5__ == 0)
                
                    { 
                    __context__.SourceCodeLine = 420;
                    QUERY__DOLLAR__  .UpdateValue ( "noQuery"  ) ; 
                    }
                
                else if ( __SPLS_TMPVAR__SWTCH_5__ == 1)
                
                    { 
                    __context__.SourceCodeLine = 421;
                    QUERY__DOLLAR__  .UpdateValue ( "all"  ) ; 
                    }
                
                else if ( __SPLS_TMPVAR__SWTCH_5__ == 2)
                
                    { 
                    __context__.SourceCodeLine = 422;
                    QUERY__DOLLAR__  .UpdateValue ( "configReport"  ) ; 
                    }
                
                else if ( __SPLS_TMPVAR__SWTCH_5__ == 3)
                
                    { 
                    __context__.SourceCodeLine = 423;
                    QUERY__DOLLAR__  .UpdateValue ( "logData"  ) ; 
                    }
                
                }
                
            
        }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// 0 means noChange; any other value is sent as its decimal text, for example 300 as "300".
/// </summary>
object SENSORUPDATEINVERVAL_OnChange_3 ( Object __EventInfo__ ) // Handles SENSORUPDATEINVERVAL.OnAnalogChange
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 430;
        
        {
            int __SPLS_TMPVAR__SWTCH_6__ = ((int)SENSORUPDATEINVERVAL  .UshortValue);
            
                { 
                if ( __SPLS_TMPVAR__SWTCH_6__ == 0)
                
                    { 
                    __context__.SourceCodeLine = 432;
                    SENSORUPDATEINVERVAL__DOLLAR__  .UpdateValue ( "noChange"  ) ; 
                    }
                
                else 
                    { 
                    __context__.SourceCodeLine = 433;
                    SENSORUPDATEINVERVAL__DOLLAR__  .UpdateValue ( Functions.ItoA (  (int) ( SENSORUPDATEINVERVAL  .UshortValue ) )  ) ; 
                    }
                
                }
                
            
        }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// 0 means noChange; any other value is sent as its decimal text.
/// </summary>
object VACATIONBLINKINTERVAL_OnChange_4 ( Object __EventInfo__ ) // Handles VACATIONBLINKINTERVAL.OnAnalogChange
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 441;
        
        {
            int __SPLS_TMPVAR__SWTCH_7__ = ((int)VACATIONBLINKINTERVAL  .UshortValue);
            
                { 
                if ( __SPLS_TMPVAR__SWTCH_7__ == 0)
                
                    { 
                    __context__.SourceCodeLine = 443;
                    VACATIONBLINKINTERVAL__DOLLAR__  .UpdateValue ( "noChange"  ) ; 
                    }
                
                else 
                    { 
                    __context__.SourceCodeLine = 444;
                    VACATIONBLINKINTERVAL__DOLLAR__  .UpdateValue ( Functions.ItoA (  (int) ( VACATIONBLINKINTERVAL  .UshortValue ) )  ) ; 
                    }
                
                }
                
            
        }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// The digital input is 0 or 1 and becomes "off" or "on". This text only gets a value once the
/// input changes.
/// </summary>
object VACATIONMODE_OnChange_5 ( Object __EventInfo__ ) // Handles VACATIONMODE.OnDigitalChange
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 451;
        
        {
            int __SPLS_TMPVAR__SWTCH_8__ = ((int)VACATIONMODE  .Value);
            
                { 
                if ( __SPLS_TMPVAR__SWTCH_8__ == 0)
                
                    { 
                    __context__.SourceCodeLine = 453;
                    VACATIONMODE__DOLLAR__  .UpdateValue ( "off"  ) ; 
                    }
                
                else if ( __SPLS_TMPVAR__SWTCH_8__ == 1)
                
                    { 
                    __context__.SourceCodeLine = 454;
                    VACATIONMODE__DOLLAR__  .UpdateValue ( "on"  ) ; 
                    }
                
                }
                
            
        }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Nothing is sent on input changes; the settings are only sent together when this input is pushed.
/// </summary>
object SEND_CONFIGURATION_OnPush_6 ( Object __EventInfo__ ) // Handles SEND_CONFIGURATION.OnDigitalPush
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 461;
        SENDCOMMAND (  __context__ , (ushort)4) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

object DCGW_FB_OnChange_7 ( Object __EventInfo__ ) // Handles DCGW_FB.OnSerialChange
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        CrestronString TEMPSTRING;
        TEMPSTRING  = new CrestronString( 1024, this );
        
        ushort TEMPVALUE = 0;
        
        
        __context__.SourceCodeLine = 472;
        // Gateway reports are only parsed once SERIALACCEPTED is set by the event handler; until
        // then the input text is left untouched in DCGW_FB.
        if ( Functions.TestForTrue  ( ( SERIALACCEPTED)  ) ) 
            {
            __context__.SourceCodeLine = 474;
            // Handles every complete line in the buffer, one per pass. Remove takes the text up to
            // and including the first carriage return out of DCGW_FB, so a line that has not yet
            // received its "\r" stays in the buffer for the next change event.
            while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "\r", DCGW_FB ) > 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 476;
                // TEMPSTRING holds one line, including its trailing "\r". Each key below is looked
                // up in this line on its own, so one line may update many outputs and keys may
                // come in any order.
                TEMPSTRING  .UpdateValue ( Functions.Remove ( "\r" , DCGW_FB )  ) ; 
                __context__.SourceCodeLine = 480;
                // "battery=" does not occur inside "batteryLowClick=", because the "=" follows
                // directly, so the two keys cannot be confused.
                if ( Functions.TestForTrue  ( ( Functions.Find( "battery=" , TEMPSTRING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 482;
                    BATTERY_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER( __context__ , "battery=" , TEMPSTRING , ";" )  ) ; 
                    __context__.SourceCodeLine = 483;
                    // Battery is parsed with no decimals, so any fraction is dropped, not rounded:
                    // "79.9" gives 79.
                    BATTERY_FB  .Value = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "battery=" , TEMPSTRING , ";" ) , (ushort)( 0 ) ) ) ; 
                    } 
                
                __context__.SourceCodeLine = 486;
                if ( Functions.TestForTrue  ( ( Functions.Find( "burglaryAlarm=" , TEMPSTRING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 488;
                    // The off and on tests are two separate ifs; a value containing neither text
                    // leaves the output as it was.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "off" , STRINGEXTRACTORDELIMITER( __context__ , "burglaryAlarm=" , TEMPSTRING , ";" ) ))  ) ) 
                        {
                        __context__.SourceCodeLine = 488;
                        BURGLARYALARM_FB  .Value = (ushort) ( 0 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 489;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "on" , STRINGEXTRACTORDELIMITER( __context__ , "burglaryAlarm=" , TEMPSTRING , ";" ) ))  ) ) 
                        {
                        __context__.SourceCodeLine = 489;
                        BURGLARYALARM_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    } 
                
                __context__.SourceCodeLine = 493;
                if ( Functions.TestForTrue  ( ( Functions.Find( "buttonLeft=" , TEMPSTRING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 495;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "released" , STRINGEXTRACTORDELIMITER( __context__ , "buttonLeft=" , TEMPSTRING , ";" ) ))  ) ) 
                        {
                        __context__.SourceCodeLine = 495;
                        BUTTONLEFT_FB  .Value = (ushort) ( 0 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 496;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "pressed" , STRINGEXTRACTORDELIMITER( __context__ , "buttonLeft=" , TEMPSTRING , ";" ) ))  ) ) 
                        {
                        __context__.SourceCodeLine = 496;
                        BUTTONLEFT_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    } 
                
                __context__.SourceCodeLine = 500;
                if ( Functions.TestForTrue  ( ( Functions.Find( "buttonRight=" , TEMPSTRING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 502;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "released" , STRINGEXTRACTORDELIMITER( __context__ , "buttonRight=" , TEMPSTRING , ";" ) ))  ) ) 
                        {
                        __context__.SourceCodeLine = 502;
                        BUTTONRIGHT_FB  .Value = (ushort) ( 0 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 503;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "pressed" , STRINGEXTRACTORDELIMITER( __context__ , "buttonRight=" , TEMPSTRING , ";" ) ))  ) ) 
                        {
                        __context__.SourceCodeLine = 503;
                        BUTTONRIGHT_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    } 
                
                __context__.SourceCodeLine = 507;
                if ( Functions.TestForTrue  ( ( Functions.Find( "handle=" , TEMPSTRING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 509;
                    HANDLE_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER( __context__ , "handle=" , TEMPSTRING , ";" )  ) ; 
                    __context__.SourceCodeLine = 510;
                    // HANDLE_FB codes: closed 1, open 2, tilted 3, undefined 4, up 5. Each test is
                    // a substring search on the value, so the last matching test wins if a value
                    // contains more than one of these words.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "closed" , STRINGEXTRACTORDELIMITER( __context__ , "handle=" , TEMPSTRING , ";" ) ))  ) ) 
                        {
                        __context__.SourceCodeLine = 510;
                        HANDLE_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 511;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "open" , STRINGEXTRACTORDELIMITER( __context__ , "handle=" , TEMPSTRING , ";" ) ))  ) ) 
                        {
                        __context__.SourceCodeLine = 511;
                        HANDLE_FB  .Value = (ushort) ( 2 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 512;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "tilted" , STRINGEXTRACTORDELIMITER( __context__ , "handle=" , TEMPSTRING , ";" ) ))  ) ) 
                        {
                        __context__.SourceCodeLine = 512;
                        HANDLE_FB  .Value = (ushort) ( 3 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 513;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "undefined" , STRINGEXTRACTORDELIMITER( __context__ , "handle=" , TEMPSTRING , ";" ) ))  ) ) 
                        {
                        __context__.SourceCodeLine = 513;
                        HANDLE_FB  .Value = (ushort) ( 4 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 514;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "up" , STRINGEXTRACTORDELIMITER( __context__ , "handle=" , TEMPSTRING , ";" ) ))  ) ) 
                        {
                        __context__.SourceCodeLine = 514;
                        HANDLE_FB  .Value = (ushort) ( 5 ) ; 
                        }
                    
                    } 
                
                __context__.SourceCodeLine = 517;
                if ( Functions.TestForTrue  ( ( Functions.Find( "humidity=" , TEMPSTRING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 519;
                    HUMIDITY_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER( __context__ , "humidity=" , TEMPSTRING , ";" )  ) ; 
                    __context__.SourceCodeLine = 520;
                    HUMIDITY_FB  .Value = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "humidity=" , TEMPSTRING , ";" ) , (ushort)( 0 ) ) ) ; 
                    } 
                
                __context__.SourceCodeLine = 524;
                if ( Functions.TestForTrue  ( ( Functions.Find( "illumination=" , TEMPSTRING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 526;
                    ILLUMINATION_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER( __context__ , "illumination=" , TEMPSTRING , ";" )  ) ; 
                    __context__.SourceCodeLine = 527;
                    // Illumination is parsed as an integer first; a value containing "overRange"
                    // then overrides it with 65535, the top of the analog range.
                    ILLUMINATION_FB  .Value = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "illumination=" , TEMPSTRING , ";" ) , (ushort)( 0 ) ) ) ; 
                    __context__.SourceCodeLine = 528;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "overRange" , STRINGEXTRACTORDELIMITER( __context__ , "illumination=" , TEMPSTRING , ";" ) ))  ) ) 
                        {
                        __context__.SourceCodeLine = 528;
                        ILLUMINATION_FB  .Value = (ushort) ( 65535 ) ; 
                        }
                    
                    } 
                
                __context__.SourceCodeLine = 532;
                if ( Functions.TestForTrue  ( ( Functions.Find( "motion=" , TEMPSTRING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 534;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "noChange" , STRINGEXTRACTORDELIMITER( __context__ , "motion=" , TEMPSTRING , ";" ) ))  ) ) 
                        {
                        __context__.SourceCodeLine = 534;
                        MOTION_FB  .Value = (ushort) ( 0 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 535;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "detected" , STRINGEXTRACTORDELIMITER( __context__ , "motion=" , TEMPSTRING , ";" ) ))  ) ) 
                        {
                        __context__.SourceCodeLine = 535;
                        MOTION_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    } 
                
                __context__.SourceCodeLine = 539;
                if ( Functions.TestForTrue  ( ( Functions.Find( "protectionPlusAlarm=" , TEMPSTRING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 541;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "off" , STRINGEXTRACTORDELIMITER( __context__ , "protectionPlusAlarm=" , TEMPSTRING , ";" ) ))  ) ) 
                        {
                        __context__.SourceCodeLine = 541;
                        PROTECTIONPLUSALARM_FB  .Value = (ushort) ( 0 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 542;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "on" , STRINGEXTRACTORDELIMITER( __context__ , "protectionPlusAlarm=" , TEMPSTRING , ";" ) ))  ) ) 
                        {
                        __context__.SourceCodeLine = 542;
                        PROTECTIONPLUSALARM_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    } 
                
                __context__.SourceCodeLine = 547;
                if ( Functions.TestForTrue  ( ( Functions.Find( "state=" , TEMPSTRING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 549;
                    STATE_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER( __context__ , "state=" , TEMPSTRING , ";" )  ) ; 
                    __context__.SourceCodeLine = 550;
                    // STATE_FB codes: notTilted 1, tilted 2, undefined 3. Find is case-sensitive,
                    // so "tilted" does not match inside "notTilted".
                    if ( Functions.TestForTrue  ( ( Functions.Find( "notTilted" , STRINGEXTRACTORDELIMITER( __context__ , "state=" , TEMPSTRING , ";" ) ))  ) ) 
                        {
                        __context__.SourceCodeLine = 550;
                        STATE_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 551;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "tilted" , STRINGEXTRACTORDELIMITER( __context__ , "state=" , TEMPSTRING , ";" ) ))  ) ) 
                        {
                        __context__.SourceCodeLine = 551;
                        STATE_FB  .Value = (ushort) ( 2 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 552;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "undefined" , STRINGEXTRACTORDELIMITER( __context__ , "state=" , TEMPSTRING , ";" ) ))  ) ) 
                        {
                        __context__.SourceCodeLine = 552;
                        STATE_FB  .Value = (ushort) ( 3 ) ; 
                        }
                    
                    } 
                
                __context__.SourceCodeLine = 557;
                if ( Functions.TestForTrue  ( ( Functions.Find( "temperature=" , TEMPSTRING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 559;
                    TEMPERATURE_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER( __context__ , "temperature=" , TEMPSTRING , ";" )  ) ; 
                    __context__.SourceCodeLine = 560;
                    // Temperature is parsed with one decimal, so TEMPERATURE_FB carries tenths of
                    // a degree: "21.5" becomes 215.
                    TEMPVALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "temperature=" , TEMPSTRING , ";" ) , (ushort)( 1 ) ) ) ; 
                    __context__.SourceCodeLine = 561;
                    // The sign was kept apart by VALUE_TRUNCANDROUND, so it is applied here as a
                    // 16-bit two's complement: "-3.5" gives 35, and 65536-35 = 65501, which a
                    // signed analog reader sees as -35, that is -3.5 in tenths.
                    if ( Functions.TestForTrue  ( ( INEGATIVE)  ) ) 
                        {
                        __context__.SourceCodeLine = 562;
                        TEMPERATURE_FB  .Value = (ushort) ( (65536 - TEMPVALUE) ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 563;
                        TEMPERATURE_FB  .Value = (ushort) ( TEMPVALUE ) ; 
                        }
                    
                    } 
                
                __context__.SourceCodeLine = 567;
                if ( Functions.TestForTrue  ( ( Functions.Find( "vacationMode=" , TEMPSTRING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 569;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "off" , STRINGEXTRACTORDELIMITER( __context__ , "vacationMode=" , TEMPSTRING , ";" ) ))  ) ) 
                        {
                        __context__.SourceCodeLine = 569;
                        VACATIONMODE_FB  .Value = (ushort) ( 0 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 570;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "on" , STRINGEXTRACTORDELIMITER( __context__ , "vacationMode=" , TEMPSTRING , ";" ) ))  ) ) 
                        {
                        __context__.SourceCodeLine = 570;
                        VACATIONMODE_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    } 
                
                __context__.SourceCodeLine = 574;
                if ( Functions.TestForTrue  ( ( Functions.Find( "batteryLowClick=" , TEMPSTRING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 576;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "off" , STRINGEXTRACTORDELIMITER( __context__ , "batteryLowClick=" , TEMPSTRING , ";" ) ))  ) ) 
                        {
                        __context__.SourceCodeLine = 576;
                        BATTERYLOWCLICK_FB  .Value = (ushort) ( 0 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 577;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "on" , STRINGEXTRACTORDELIMITER( __context__ , "batteryLowClick=" , TEMPSTRING , ";" ) ))  ) ) 
                        {
                        __context__.SourceCodeLine = 577;
                        BATTERYLOWCLICK_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    } 
                
                __context__.SourceCodeLine = 581;
                if ( Functions.TestForTrue  ( ( Functions.Find( "handleClosedClick=" , TEMPSTRING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 583;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "off" , STRINGEXTRACTORDELIMITER( __context__ , "handleClosedClick=" , TEMPSTRING , ";" ) ))  ) ) 
                        {
                        __context__.SourceCodeLine = 583;
                        HANDLECLOSEDCLICK_FB  .Value = (ushort) ( 0 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 584;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "on" , STRINGEXTRACTORDELIMITER( __context__ , "handleClosedClick=" , TEMPSTRING , ";" ) ))  ) ) 
                        {
                        __context__.SourceCodeLine = 584;
                        HANDLECLOSEDCLICK_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    } 
                
                __context__.SourceCodeLine = 588;
                // The key is spelt "sensorUpdateInverval=" here and in the command sent out, so a
                // gateway line must use this spelling to be picked up.
                if ( Functions.TestForTrue  ( ( Functions.Find( "sensorUpdateInverval=" , TEMPSTRING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 590;
                    SENSORUPDATEINVERVAL_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER( __context__ , "sensorUpdateInverval=" , TEMPSTRING , ";" )  ) ; 
                    __context__.SourceCodeLine = 591;
                    TEMPVALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "sensorUpdateInverval=" , TEMPSTRING , ";" ) , (ushort)( 0 ) ) ) ; 
                    __context__.SourceCodeLine = 592;
                    SENSORUPDATEINVERVAL_FB  .Value = (ushort) ( TEMPVALUE ) ; 
                    } 
                
                __context__.SourceCodeLine = 596;
                // The key is spelt "vacationBlinkInterval=" here and in the command sent out.
                if ( Functions.TestForTrue  ( ( Functions.Find( "vacationBlinkInterval=" , TEMPSTRING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 598;
                    VACATIONBLINKINVERVAL_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER( __context__ , "vacationBlinkInterval=" , TEMPSTRING , ";" )  ) ; 
                    __context__.SourceCodeLine = 599;
                    TEMPVALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "vacationBlinkInterval=" , TEMPSTRING , ";" ) , (ushort)( 0 ) ) ) ; 
                    __context__.SourceCodeLine = 600;
                    VACATIONBLINKINVERVAL_FB  .Value = (ushort) ( TEMPVALUE ) ; 
                    } 
                
                __context__.SourceCodeLine = 604;
                // This repeats the vacationMode test above and sets the same output from the same
                // line, so the result is the same.
                if ( Functions.TestForTrue  ( ( Functions.Find( "vacationMode=" , TEMPSTRING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 606;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "off" , STRINGEXTRACTORDELIMITER( __context__ , "vacationMode=" , TEMPSTRING , ";" ) ))  ) ) 
                        {
                        __context__.SourceCodeLine = 606;
                        VACATIONMODE_FB  .Value = (ushort) ( 0 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 607;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "on" , STRINGEXTRACTORDELIMITER( __context__ , "vacationMode=" , TEMPSTRING , ";" ) ))  ) ) 
                        {
                        __context__.SourceCodeLine = 607;
                        VACATIONMODE_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    } 
                
                __context__.SourceCodeLine = 612;
                if ( Functions.TestForTrue  ( ( Functions.Find( "alarmCounter=" , TEMPSTRING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 614;
                    ALARMCOUNTER_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER( __context__ , "alarmCounter=" , TEMPSTRING , ";" )  ) ; 
                    __context__.SourceCodeLine = 615;
                    // Counters are reduced modulo 65535, so a count of 65535 shows as 0. The value
                    // from VALUE_TRUNCANDROUND is already a 16-bit result, so larger counts have
                    // wrapped before this step.
                    ALARMCOUNTER_FB  .Value = (ushort) ( Mod( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "alarmCounter=" , TEMPSTRING , ";" ) , (ushort)( 0 ) ) , 65535 ) ) ; 
                    } 
                
                __context__.SourceCodeLine = 619;
                if ( Functions.TestForTrue  ( ( Functions.Find( "powerOnCounter=" , TEMPSTRING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 621;
                    POWERONCOUNTER_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER( __context__ , "powerOnCounter=" , TEMPSTRING , ";" )  ) ; 
                    __context__.SourceCodeLine = 622;
                    POWERONCOUNTER_FB  .Value = (ushort) ( Mod( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "powerOnCounter=" , TEMPSTRING , ";" ) , (ushort)( 0 ) ) , 65535 ) ) ; 
                    } 
                
                __context__.SourceCodeLine = 626;
                if ( Functions.TestForTrue  ( ( Functions.Find( "handleClosedCounter=" , TEMPSTRING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 628;
                    HANDLECLOSEDCOUNTER_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER( __context__ , "handleClosedCounter=" , TEMPSTRING , ";" )  ) ; 
                    __context__.SourceCodeLine = 629;
                    HANDLECLOSEDCOUNTER_FB  .Value = (ushort) ( Mod( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "handleClosedCounter=" , TEMPSTRING , ";" ) , (ushort)( 0 ) ) , 65535 ) ) ; 
                    } 
                
                __context__.SourceCodeLine = 633;
                if ( Functions.TestForTrue  ( ( Functions.Find( "handleOpenedCounter=" , TEMPSTRING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 635;
                    HANDLEOPENEDCOUNTER_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER( __context__ , "handleOpenedCounter=" , TEMPSTRING , ";" )  ) ; 
                    __context__.SourceCodeLine = 636;
                    HANDLEOPENEDCOUNTER_FB  .Value = (ushort) ( Mod( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "handleOpenedCounter=" , TEMPSTRING , ";" ) , (ushort)( 0 ) ) , 65535 ) ) ; 
                    } 
                
                __context__.SourceCodeLine = 640;
                if ( Functions.TestForTrue  ( ( Functions.Find( "handleTiltedCounter=" , TEMPSTRING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 642;
                    HANDLETILTEDCOUNTER_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER( __context__ , "handleTiltedCounter=" , TEMPSTRING , ";" )  ) ; 
                    __context__.SourceCodeLine = 643;
                    HANDLETILTEDCOUNTER_FB  .Value = (ushort) ( Mod( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "handleTiltedCounter=" , TEMPSTRING , ";" ) , (ushort)( 0 ) ) , 65535 ) ) ; 
                    } 
                
                __context__.SourceCodeLine = 647;
                if ( Functions.TestForTrue  ( ( Functions.Find( "windowTiltedCounter=" , TEMPSTRING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 649;
                    WINDOWTILTEDCOUNTER_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER( __context__ , "windowTiltedCounter=" , TEMPSTRING , ";" )  ) ; 
                    __context__.SourceCodeLine = 650;
                    WINDOWTILTEDCOUNTER_FB  .Value = (ushort) ( Mod( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "windowTiltedCounter=" , TEMPSTRING , ";" ) , (ushort)( 0 ) ) , 65535 ) ) ; 
                    } 
                
                __context__.SourceCodeLine = 654;
                if ( Functions.TestForTrue  ( ( Functions.Find( "buttonLeftPressedCounter=" , TEMPSTRING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 656;
                    BUTTONLEFTPRESSEDCOUNTER_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER( __context__ , "buttonLeftPressedCounter=" , TEMPSTRING , ";" )  ) ; 
                    __context__.SourceCodeLine = 657;
                    BUTTONLEFTPRESSEDCOUNTER_FB  .Value = (ushort) ( Mod( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "buttonLeftPressedCounter=" , TEMPSTRING , ";" ) , (ushort)( 0 ) ) , 65535 ) ) ; 
                    } 
                
                __context__.SourceCodeLine = 661;
                if ( Functions.TestForTrue  ( ( Functions.Find( "buttonRightPressedCounter=" , TEMPSTRING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 663;
                    BUTTONRIGHTPRESSEDCOUNTER_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER( __context__ , "buttonRightPressedCounter=" , TEMPSTRING , ";" )  ) ; 
                    __context__.SourceCodeLine = 664;
                    BUTTONRIGHTPRESSEDCOUNTER_FB  .Value = (ushort) ( Mod( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "buttonRightPressedCounter=" , TEMPSTRING , ";" ) , (ushort)( 0 ) ) , 65535 ) ) ; 
                    } 
                
                __context__.SourceCodeLine = 668;
                if ( Functions.TestForTrue  ( ( Functions.Find( "friendlyId=" , TEMPSTRING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 670;
                    // The friendly id is taken raw, up to the next ";", without the
                    // value/key/meaning split used for the other fields.
                    FRIENDLYID__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 ( __context__ , "friendlyId=" , TEMPSTRING , ";" )  ) ; 
                    } 
                
                __context__.SourceCodeLine = 474;
                } 
            
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sets the gate for parsing gateway reports from the shared processor's event. An id containing
/// "licenced" turns parsing on and reports "enabled" on DEBUG$; one containing "demo" turns it off.
/// Any other id leaves the gate as it was.
/// </summary>
public void _ONEVENTCHECK ( object __sender__ ) // Handles DCGwEoIPProcessor.PushEvents.onEventCheck
{
        DCGwEoIPProcessor.DCGwEoIPEventArgs args = (DCGwEoIPProcessor.DCGwEoIPEventArgs) __sender__;
        CrestronString id;
        id  = new CrestronString( 100, this );
        
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            
            __context__.SourceCodeLine = 683;
            id  .UpdateValue ( args . EventID  ) ; 
            __context__.SourceCodeLine = 685;
            if ( Functions.TestForTrue  ( ( Functions.Find( "licenced", id ))  ) ) 
                {
                __context__.SourceCodeLine = 687;
                SERIALACCEPTED = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 688;
                DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
                }
            
            else 
                { 
                __context__.SourceCodeLine = 690;
                if ( Functions.TestForTrue  ( ( Functions.Find( "demo", id ))  ) ) 
                    {
                    __context__.SourceCodeLine = 692;
                    SERIALACCEPTED = (ushort) ( 0 ) ; 
                    }
                
                }
            
            
        }
        finally { ObjectFinallyHandler(); }
        
}
        

/// <summary>
/// SERIALACCEPTED is cleared before subscribing, so no report is parsed until an event sets it.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
        
        __context__.SourceCodeLine = 704;
        SERIALACCEPTED = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 705;
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 706;
        // The lock is static, so every instance of this module shares it while adding its handler
        // to the shared event.
        try {
                g_criticalSection.Enter();
                DCGwEoIPProcessor.PushEvents.onEventCheck += new DCGwEoIPProcessor.DCGwEoIPEventHandler(_ONEVENTCHECK);
            }
            finally { g_criticalSection.Leave(); }
            
        __context__.SourceCodeLine = 710;
        // Start values for the settings, so a send before any input change asks the gateway to
        // change nothing.
        BATTERYLOWCLICK__DOLLAR__  .UpdateValue ( "noChange"  ) ; 
        __context__.SourceCodeLine = 711;
        HANDLECLOSEDCLICK__DOLLAR__  .UpdateValue ( "noChange"  ) ; 
        __context__.SourceCodeLine = 712;
        QUERY__DOLLAR__  .UpdateValue ( "noQuery"  ) ; 
        __context__.SourceCodeLine = 713;
        SENSORUPDATEINVERVAL__DOLLAR__  .UpdateValue ( "noChange"  ) ; 
        __context__.SourceCodeLine = 714;
        VACATIONBLINKINTERVAL__DOLLAR__  .UpdateValue ( "noChange"  ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return __obj__;
    }
    
public override void LogosSplusInitialize()
{
    _SplusNVRAM = new SplusNVRAM( this );
    
    VALUEKEYEXTRACT  = new CrestronString( 30, this );
    MEANINGEXTRACT  = new CrestronString( 50, this );
    CHANNELMASK  = new CrestronString( 10, this );
    // The setting texts are sized to their longest values: "noChange" has 8 characters and
    // "configReport" 12.
    BATTERYLOWCLICK__DOLLAR__  = new CrestronString( 8, this );
    HANDLECLOSEDCLICK__DOLLAR__  = new CrestronString( 8, this );
    QUERY__DOLLAR__  = new CrestronString( 12, this );
    SENSORUPDATEINVERVAL__DOLLAR__  = new CrestronString( 8, this );
    VACATIONBLINKINTERVAL__DOLLAR__  = new CrestronString( 8, this );
    // Three characters fit "off" and "on".
    VACATIONMODE__DOLLAR__  = new CrestronString( 3, this );
    SEND_CONFIGURATION = new Crestron.Logos.SplusObjects.DigitalInput( SEND_CONFIGURATION__DigitalInput__, this );
    m_DigitalInputList.Add( SEND_CONFIGURATION__DigitalInput__, SEND_CONFIGURATION );
    
    VACATIONMODE = new Crestron.Logos.SplusObjects.DigitalInput( VACATIONMODE__DigitalInput__, this );
    m_DigitalInputList.Add( VACATIONMODE__DigitalInput__, VACATIONMODE );
    
    BURGLARYALARM_FB = new Crestron.Logos.SplusObjects.DigitalOutput( BURGLARYALARM_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( BURGLARYALARM_FB__DigitalOutput__, BURGLARYALARM_FB );
    
    BUTTONLEFT_FB = new Crestron.Logos.SplusObjects.DigitalOutput( BUTTONLEFT_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( BUTTONLEFT_FB__DigitalOutput__, BUTTONLEFT_FB );
    
    BUTTONRIGHT_FB = new Crestron.Logos.SplusObjects.DigitalOutput( BUTTONRIGHT_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( BUTTONRIGHT_FB__DigitalOutput__, BUTTONRIGHT_FB );
    
    MOTION_FB = new Crestron.Logos.SplusObjects.DigitalOutput( MOTION_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( MOTION_FB__DigitalOutput__, MOTION_FB );
    
    PROTECTIONPLUSALARM_FB = new Crestron.Logos.SplusObjects.DigitalOutput( PROTECTIONPLUSALARM_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( PROTECTIONPLUSALARM_FB__DigitalOutput__, PROTECTIONPLUSALARM_FB );
    
    VACATIONMODE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VACATIONMODE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( VACATIONMODE_FB__DigitalOutput__, VACATIONMODE_FB );
    
    BATTERYLOWCLICK_FB = new Crestron.Logos.SplusObjects.DigitalOutput( BATTERYLOWCLICK_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( BATTERYLOWCLICK_FB__DigitalOutput__, BATTERYLOWCLICK_FB );
    
    HANDLECLOSEDCLICK_FB = new Crestron.Logos.SplusObjects.DigitalOutput( HANDLECLOSEDCLICK_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( HANDLECLOSEDCLICK_FB__DigitalOutput__, HANDLECLOSEDCLICK_FB );
    
    BATTERYLOWCLICK = new Crestron.Logos.SplusObjects.AnalogInput( BATTERYLOWCLICK__AnalogSerialInput__, this );
    m_AnalogInputList.Add( BATTERYLOWCLICK__AnalogSerialInput__, BATTERYLOWCLICK );
    
    HANDLECLOSEDCLICK = new Crestron.Logos.SplusObjects.AnalogInput( HANDLECLOSEDCLICK__AnalogSerialInput__, this );
    m_AnalogInputList.Add( HANDLECLOSEDCLICK__AnalogSerialInput__, HANDLECLOSEDCLICK );
    
    QUERY = new Crestron.Logos.SplusObjects.AnalogInput( QUERY__AnalogSerialInput__, this );
    m_AnalogInputList.Add( QUERY__AnalogSerialInput__, QUERY );
    
    SENSORUPDATEINVERVAL = new Crestron.Logos.SplusObjects.AnalogInput( SENSORUPDATEINVERVAL__AnalogSerialInput__, this );
    m_AnalogInputList.Add( SENSORUPDATEINVERVAL__AnalogSerialInput__, SENSORUPDATEINVERVAL );
    
    VACATIONBLINKINTERVAL = new Crestron.Logos.SplusObjects.AnalogInput( VACATIONBLINKINTERVAL__AnalogSerialInput__, this );
    m_AnalogInputList.Add( VACATIONBLINKINTERVAL__AnalogSerialInput__, VACATIONBLINKINTERVAL );
    
    BATTERY_FB = new Crestron.Logos.SplusObjects.AnalogOutput( BATTERY_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( BATTERY_FB__AnalogSerialOutput__, BATTERY_FB );
    
    HANDLE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( HANDLE_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( HANDLE_FB__AnalogSerialOutput__, HANDLE_FB );
    
    HUMIDITY_FB = new Crestron.Logos.SplusObjects.AnalogOutput( HUMIDITY_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( HUMIDITY_FB__AnalogSerialOutput__, HUMIDITY_FB );
    
    ILLUMINATION_FB = new Crestron.Logos.SplusObjects.AnalogOutput( ILLUMINATION_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( ILLUMINATION_FB__AnalogSerialOutput__, ILLUMINATION_FB );
    
    STATE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( STATE_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( STATE_FB__AnalogSerialOutput__, STATE_FB );
    
    TEMPERATURE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( TEMPERATURE_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( TEMPERATURE_FB__AnalogSerialOutput__, TEMPERATURE_FB );
    
    SENSORUPDATEINVERVAL_FB = new Crestron.Logos.SplusObjects.AnalogOutput( SENSORUPDATEINVERVAL_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( SENSORUPDATEINVERVAL_FB__AnalogSerialOutput__, SENSORUPDATEINVERVAL_FB );
    
    VACATIONBLINKINVERVAL_FB = new Crestron.Logos.SplusObjects.AnalogOutput( VACATIONBLINKINVERVAL_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( VACATIONBLINKINVERVAL_FB__AnalogSerialOutput__, VACATIONBLINKINVERVAL_FB );
    
    ALARMCOUNTER_FB = new Crestron.Logos.SplusObjects.AnalogOutput( ALARMCOUNTER_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( ALARMCOUNTER_FB__AnalogSerialOutput__, ALARMCOUNTER_FB );
    
    POWERONCOUNTER_FB = new Crestron.Logos.SplusObjects.AnalogOutput( POWERONCOUNTER_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( POWERONCOUNTER_FB__AnalogSerialOutput__, POWERONCOUNTER_FB );
    
    HANDLECLOSEDCOUNTER_FB = new Crestron.Logos.SplusObjects.AnalogOutput( HANDLECLOSEDCOUNTER_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( HANDLECLOSEDCOUNTER_FB__AnalogSerialOutput__, HANDLECLOSEDCOUNTER_FB );
    
    HANDLEOPENEDCOUNTER_FB = new Crestron.Logos.SplusObjects.AnalogOutput( HANDLEOPENEDCOUNTER_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( HANDLEOPENEDCOUNTER_FB__AnalogSerialOutput__, HANDLEOPENEDCOUNTER_FB );
    
    HANDLETILTEDCOUNTER_FB = new Crestron.Logos.SplusObjects.AnalogOutput( HANDLETILTEDCOUNTER_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( HANDLETILTEDCOUNTER_FB__AnalogSerialOutput__, HANDLETILTEDCOUNTER_FB );
    
    WINDOWTILTEDCOUNTER_FB = new Crestron.Logos.SplusObjects.AnalogOutput( WINDOWTILTEDCOUNTER_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( WINDOWTILTEDCOUNTER_FB__AnalogSerialOutput__, WINDOWTILTEDCOUNTER_FB );
    
    BUTTONLEFTPRESSEDCOUNTER_FB = new Crestron.Logos.SplusObjects.AnalogOutput( BUTTONLEFTPRESSEDCOUNTER_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( BUTTONLEFTPRESSEDCOUNTER_FB__AnalogSerialOutput__, BUTTONLEFTPRESSEDCOUNTER_FB );
    
    BUTTONRIGHTPRESSEDCOUNTER_FB = new Crestron.Logos.SplusObjects.AnalogOutput( BUTTONRIGHTPRESSEDCOUNTER_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( BUTTONRIGHTPRESSEDCOUNTER_FB__AnalogSerialOutput__, BUTTONRIGHTPRESSEDCOUNTER_FB );
    
    // The gateway input holds at most 1024 characters, the same size as the per-line buffer in its
    // handler.
    DCGW_FB = new Crestron.Logos.SplusObjects.StringInput( DCGW_FB__AnalogSerialInput__, 1024, this );
    m_StringInputList.Add( DCGW_FB__AnalogSerialInput__, DCGW_FB );
    
    BATTERY_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( BATTERY_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( BATTERY_FB__DOLLAR____AnalogSerialOutput__, BATTERY_FB__DOLLAR__ );
    
    HANDLE_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( HANDLE_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( HANDLE_FB__DOLLAR____AnalogSerialOutput__, HANDLE_FB__DOLLAR__ );
    
    HUMIDITY_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( HUMIDITY_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( HUMIDITY_FB__DOLLAR____AnalogSerialOutput__, HUMIDITY_FB__DOLLAR__ );
    
    ILLUMINATION_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( ILLUMINATION_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( ILLUMINATION_FB__DOLLAR____AnalogSerialOutput__, ILLUMINATION_FB__DOLLAR__ );
    
    STATE_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( STATE_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( STATE_FB__DOLLAR____AnalogSerialOutput__, STATE_FB__DOLLAR__ );
    
    TEMPERATURE_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( TEMPERATURE_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( TEMPERATURE_FB__DOLLAR____AnalogSerialOutput__, TEMPERATURE_FB__DOLLAR__ );
    
    SENSORUPDATEINVERVAL_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( SENSORUPDATEINVERVAL_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( SENSORUPDATEINVERVAL_FB__DOLLAR____AnalogSerialOutput__, SENSORUPDATEINVERVAL_FB__DOLLAR__ );
    
    VACATIONBLINKINVERVAL_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( VACATIONBLINKINVERVAL_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( VACATIONBLINKINVERVAL_FB__DOLLAR____AnalogSerialOutput__, VACATIONBLINKINVERVAL_FB__DOLLAR__ );
    
    ALARMCOUNTER_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( ALARMCOUNTER_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( ALARMCOUNTER_FB__DOLLAR____AnalogSerialOutput__, ALARMCOUNTER_FB__DOLLAR__ );
    
    POWERONCOUNTER_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( POWERONCOUNTER_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( POWERONCOUNTER_FB__DOLLAR____AnalogSerialOutput__, POWERONCOUNTER_FB__DOLLAR__ );
    
    HANDLECLOSEDCOUNTER_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( HANDLECLOSEDCOUNTER_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( HANDLECLOSEDCOUNTER_FB__DOLLAR____AnalogSerialOutput__, HANDLECLOSEDCOUNTER_FB__DOLLAR__ );
    
    HANDLEOPENEDCOUNTER_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( HANDLEOPENEDCOUNTER_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( HANDLEOPENEDCOUNTER_FB__DOLLAR____AnalogSerialOutput__, HANDLEOPENEDCOUNTER_FB__DOLLAR__ );
    
    HANDLETILTEDCOUNTER_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( HANDLETILTEDCOUNTER_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( HANDLETILTEDCOUNTER_FB__DOLLAR____AnalogSerialOutput__, HANDLETILTEDCOUNTER_FB__DOLLAR__ );
    
    WINDOWTILTEDCOUNTER_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( WINDOWTILTEDCOUNTER_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( WINDOWTILTEDCOUNTER_FB__DOLLAR____AnalogSerialOutput__, WINDOWTILTEDCOUNTER_FB__DOLLAR__ );
    
    BUTTONLEFTPRESSEDCOUNTER_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( BUTTONLEFTPRESSEDCOUNTER_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( BUTTONLEFTPRESSEDCOUNTER_FB__DOLLAR____AnalogSerialOutput__, BUTTONLEFTPRESSEDCOUNTER_FB__DOLLAR__ );
    
    BUTTONRIGHTPRESSEDCOUNTER_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( BUTTONRIGHTPRESSEDCOUNTER_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( BUTTONRIGHTPRESSEDCOUNTER_FB__DOLLAR____AnalogSerialOutput__, BUTTONRIGHTPRESSEDCOUNTER_FB__DOLLAR__ );
    
    FRIENDLYID__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( FRIENDLYID__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( FRIENDLYID__DOLLAR____AnalogSerialOutput__, FRIENDLYID__DOLLAR__ );
    
    DEBUG__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( DEBUG__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( DEBUG__DOLLAR____AnalogSerialOutput__, DEBUG__DOLLAR__ );
    
    TO_DCGW = new Crestron.Logos.SplusObjects.StringOutput( TO_DCGW__AnalogSerialOutput__, this );
    m_StringOutputList.Add( TO_DCGW__AnalogSerialOutput__, TO_DCGW );
    
    DEVICEID = new Crestron.Logos.SplusObjects.StringParameter( DEVICEID__Parameter__, this );
    m_ParameterList.Add( DEVICEID__Parameter__, DEVICEID );
    
    
    BATTERYLOWCLICK.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( BATTERYLOWCLICK_OnChange_0, false ) );
    HANDLECLOSEDCLICK.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( HANDLECLOSEDCLICK_OnChange_1, false ) );
    QUERY.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( QUERY_OnChange_2, false ) );
    SENSORUPDATEINVERVAL.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SENSORUPDATEINVERVAL_OnChange_3, false ) );
    VACATIONBLINKINTERVAL.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( VACATIONBLINKINTERVAL_OnChange_4, false ) );
    VACATIONMODE.OnDigitalChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( VACATIONMODE_OnChange_5, false ) );
    SEND_CONFIGURATION.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SEND_CONFIGURATION_OnPush_6, false ) );
    // DCGW_FB is the only input registered with true, unlike the other handlers.
    DCGW_FB.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DCGW_FB_OnChange_7, true ) );
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

public override void LogosSimplSharpInitialize()
{
    
    DCGWEN = new DCGwEoIPProcessor.DCGWEncHandler();
    
    
}

public int IsNull( object obj )
    {
    // Returns 1 for null and 0 otherwise, as an int rather than a bool.
    return (obj == null) ? 1 : 0;
    
    
    
    }
    
public UserModuleClass_DCGW_EO_IP_D2_06_01_MULTISENSOR_WINDOW_HANDLE_ALARM_POSITION_SENSOR_VACATION_MODE_OPTIONAL_SENSORS_V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}

}

}
