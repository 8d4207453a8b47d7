/*
 * Connects one battery-powered HVAC actuator, named by the DEVICEID parameter, to a gateway that
 * exchanges semicolon-separated key=value text. Changes on the VALVE, TEMPERATURE,
 * RUNINITSEQUENCE, RUNLIFTSET and VALVEMAINTENANCE inputs make SENDCOMMAND write a
 * "send;deviceId=...;" line to TO_DCGW, reading the other inputs as they currently stand. Text
 * arriving on DCGW_FB is split at carriage returns, and each line is searched for known keys.
 * STRINGEXTRACTORDELIMITER cuts out each key's value, which is then turned into digital, analog
 * and string feedback. That parsing runs only while SERIALACCEPTED is 1; FunctionMain clears the
 * flag at start, and _ONEVENTCHECK sets or clears it from the event ID it receives through the
 * subscribed DCGwEoIPProcessor event. The extraction helpers write to the shared VALUEKEYEXTRACT,
 * MEANINGEXTRACT and availability fields, so each call overwrites what the previous one left.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_DCGW_EO_IP_A5_20_01_HVAC_COMPONENTS_BATTERY_POWERED_ACTUATOR_V1_0
{
    /// <summary>
    /// The signal objects, working strings and handler registrations are all built in
    /// LogosSplusInitialize. FunctionMain then enables the event subscription that gates the
    /// parser.
    /// </summary>
    public class UserModuleClass_DCGW_EO_IP_A5_20_01_HVAC_COMPONENTS_BATTERY_POWERED_ACTUATOR_V1_0 : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Static, so one lock is shared by every instance of this module. FunctionMain holds it
        /// only while adding _ONEVENTCHECK to the shared onEventCheck event.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        /// <summary>
        /// Each kind of signal list is numbered on its own. The digital outputs run from 0 to 8,
        /// the analog and string outputs share one sequence (TEMPERATURE_FB 0 through DEBUG$ 6),
        /// and the analog and string inputs share another (VALVE 0 through DCGW_FB 4).
        /// LogosSplusInitialize uses each number both to construct the signal and as its key in the
        /// matching list.
        /// </summary>
        const uint ACTUATOROBSTRUCTED_FB__DigitalOutput__ = 0;
        const uint BATTERYLOW_FB__DigitalOutput__ = 1;
        const uint CONTACT_FB__DigitalOutput__ = 2;
        const uint ENERGYINPUT_FB__DigitalOutput__ = 3;
        const uint ENERGYSTORAGECHARGED_FB__DigitalOutput__ = 4;
        const uint SERVICEMODE_FB__DigitalOutput__ = 5;
        const uint TEMPERATURE_OVERRANGE_FB__DigitalOutput__ = 6;
        const uint WINDOW_FB__DigitalOutput__ = 7;
        const uint TEMPERATURE_FB__AnalogSerialOutput__ = 0;
        const uint VALVE_FB__AnalogSerialOutput__ = 1;
        const uint TEMPERATURE_FB__DOLLAR____AnalogSerialOutput__ = 2;
        const uint VALVE_FB__DOLLAR____AnalogSerialOutput__ = 3;
        const uint SETPOINTINVERSE__DigitalInput__ = 0;
        const uint SUMMERMODE_V__DigitalInput__ = 1;
        const uint SUMMERMODE_T__DigitalInput__ = 2;
        const uint RUNINITSEQUENCE__DigitalInput__ = 3;
        const uint RUNLIFTSET__DigitalInput__ = 4;
        const uint VALVE__AnalogSerialInput__ = 0;
        const uint TEMPERATURE__AnalogSerialInput__ = 1;
        const uint TEMPERATURESETPOINT__AnalogSerialInput__ = 2;
        const uint VALVEMAINTENANCE__AnalogSerialInput__ = 3;
        /// <summary>
        /// SETPOINTINVERSE_FB takes digital output 8, after the eight feedback outputs numbered 0
        /// to 7.
        /// </summary>
        const uint SETPOINTINVERSE_FB__DigitalOutput__ = 8;
        const uint DCGW_FB__AnalogSerialInput__ = 4;
        const uint TO_DCGW__AnalogSerialOutput__ = 4;
        const uint FRIENDLYID__DOLLAR____AnalogSerialOutput__ = 5;
        const uint DEBUG__DOLLAR____AnalogSerialOutput__ = 6;
        /// <summary>
        /// DEVICEID is a string parameter at index 10, and its text goes into the deviceId field of
        /// every outgoing command.
        /// </summary>
        const uint DEVICEID__Parameter__ = 10;
        
        /// <summary>
        /// ACTUATOROBSTRUCTED_FB, BATTERYLOW_FB, CONTACT_FB, ENERGYINPUT_FB,
        /// ENERGYSTORAGECHARGED_FB, SERVICEMODE_FB and WINDOW_FB are set to 1 or 0 by
        /// DCGW_FB_OnChange_4 when a received line has the matching key with a recognised word. Any
        /// other word leaves the output as it was.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput ACTUATOROBSTRUCTED_FB;
        Crestron.Logos.SplusObjects.DigitalOutput BATTERYLOW_FB;
        Crestron.Logos.SplusObjects.DigitalOutput CONTACT_FB;
        Crestron.Logos.SplusObjects.DigitalOutput ENERGYINPUT_FB;
        Crestron.Logos.SplusObjects.DigitalOutput ENERGYSTORAGECHARGED_FB;
        Crestron.Logos.SplusObjects.DigitalOutput SERVICEMODE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput TEMPERATURE_OVERRANGE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput WINDOW_FB;
        /// <summary>
        /// TEMPERATURE_FB carries the received temperature as a whole number of tenths, and
        /// VALVE_FB carries the received valve value with any fractional part dropped. Both numbers
        /// come from VALUE_TRUNCANDROUND, and the two string outputs that follow carry the same
        /// values as received text.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput TEMPERATURE_FB;
        Crestron.Logos.SplusObjects.AnalogOutput VALVE_FB;
        Crestron.Logos.SplusObjects.StringOutput TEMPERATURE_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput VALVE_FB__DOLLAR__;
        /// <summary>
        /// SENDCOMMAND reads these inputs, but only RUNINITSEQUENCE and RUNLIFTSET have change
        /// handlers. SETPOINTINVERSE, SUMMERMODE_V and SUMMERMODE_T therefore reach the gateway
        /// only when another input triggers a command that includes them.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput SETPOINTINVERSE;
        Crestron.Logos.SplusObjects.DigitalInput SUMMERMODE_V;
        Crestron.Logos.SplusObjects.DigitalInput SUMMERMODE_T;
        Crestron.Logos.SplusObjects.DigitalInput RUNINITSEQUENCE;
        Crestron.Logos.SplusObjects.DigitalInput RUNLIFTSET;
        /// <summary>
        /// A VALVE change triggers command 2, a TEMPERATURE change triggers command 3 and a
        /// VALVEMAINTENANCE change triggers command 4. TEMPERATURESETPOINT has no handler, so its
        /// value goes out only with the next command 3.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogInput VALVE;
        Crestron.Logos.SplusObjects.AnalogInput TEMPERATURE;
        Crestron.Logos.SplusObjects.AnalogInput TEMPERATURESETPOINT;
        Crestron.Logos.SplusObjects.AnalogInput VALVEMAINTENANCE;
        Crestron.Logos.SplusObjects.DigitalOutput SETPOINTINVERSE_FB;
        /// <summary>
        /// DCGW_FB receives gateway text of up to 1024 characters, and TO_DCGW carries the
        /// formatted commands to the gateway.
        /// </summary>
        Crestron.Logos.SplusObjects.StringInput DCGW_FB;
        Crestron.Logos.SplusObjects.StringOutput TO_DCGW;
        /// <summary>
        /// FRIENDLYID$ repeats the friendlyId value from received lines. DEBUG$ is set to "enabled"
        /// when an event ID containing "licenced" arrives.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput FRIENDLYID__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput DEBUG__DOLLAR__;
        StringParameter DEVICEID;
        /// <summary>
        /// Created in LogosSimplSharpInitialize.
        /// </summary>
        DCGwEoIPProcessor.DCGWEncHandler DCGWEN;
        /// <summary>
        /// Gate for parsing received text: DCGW_FB_OnChange_4 ignores its input while this is 0. It
        /// starts at 0, FunctionMain clears it again, and only _ONEVENTCHECK changes it afterwards.
        /// </summary>
        ushort SERIALACCEPTED = 0;
        ushort IVALUE = 0;
        /// <summary>
        /// VALUE_TRUNCANDROUND sets this to 1 when its input text contains a minus sign and to 0
        /// otherwise.
        /// </summary>
        ushort INEGATIVE = 0;
        /// <summary>
        /// STRINGEXTRACTORDELIMITER uses these flags to record whether its last value had a "/"
        /// part (VALUEKEYAVAILABLE) or a "(...)" part (MEANINGAVAILABLE). Both are reset to 0 at
        /// the start of every call.
        /// </summary>
        ushort VALUEKEYAVAILABLE = 0;
        ushort MEANINGAVAILABLE = 0;
        /// <summary>
        /// Copy of the VALVE input, taken in VALVE_OnChange_0 just before command 2 is sent.
        /// </summary>
        ushort VALVECMD = 0;
        /// <summary>
        /// Hold the text after "/" and the text inside "(...)" from the last
        /// STRINGEXTRACTORDELIMITER call, which empties both at its start. Their capacities of 30
        /// and 50 characters are set in LogosSplusInitialize.
        /// </summary>
        CrestronString VALUEKEYEXTRACT;
        CrestronString MEANINGEXTRACT;
        /// <summary>
        /// Gateway word for the VALVEMAINTENANCE input, kept by VALVEMAINTENANCE_OnChange_2 and
        /// sent by command 4. Its 8-character capacity exactly fits "noChange", the longest of its
        /// three words.
        /// </summary>
        CrestronString VALVEMAINTENANCE__DOLLAR__;
        /// <summary>
        /// Empty NVRAM structure, created in LogosSplusInitialize and handed to the base class.
        /// </summary>
        SplusNVRAM _SplusNVRAM = null;
        
        /// <summary>
        /// Returns up to LENGTH characters of SOURCESTR starting right after the first occurrence
        /// of SEARCHSTR. Find gives a 1-based position, so adding the search length lands on the
        /// next character. For SEARCHSTR "id=" in "xid=42;", Find gives 2, the start is 5, and a
        /// LENGTH of 2 yields "42". If SEARCHSTR is absent, Find gives 0 and the copy starts at the
        /// position equal to the search length.
        /// </summary>
        Crestron.Logos.SplusObjects.CrestronString STRINGEXTRACTOR( SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString SEARCHSTR , Crestron.Logos.SplusObjects.CrestronString SOURCESTR , ushort LENGTH ) 
            { 
            // The result buffer holds 30 characters.
            Crestron.Logos.SplusObjects.CrestronString STRINGEXTRACTOR__FunctionReturn = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingSBCS, 30, this ) ;
            ushort STARTINDEX = 0;
            
            
            __context__.SourceCodeLine = 159;
            STARTINDEX = (ushort) (Functions.Find( SEARCHSTR , SOURCESTR )) ; 
            __context__.SourceCodeLine = 160;
            STRINGEXTRACTOR__FunctionReturn.UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( STARTINDEX + Functions.Length( SEARCHSTR ) ) ,  (int) ( LENGTH ) )  ) ; 
            __context__.SourceCodeLine = 162;
            return STRINGEXTRACTOR__FunctionReturn; 
            
            }
            
        /// <summary>
        /// Returns the part of SOURCESTR before the first DELIMITER. For "21.5(x)" and "(", Find
        /// gives 5, so ENDINDEX is 4 and Mid from position 1 yields "21.5".
        /// STRINGEXTRACTORDELIMITER calls it only after confirming that the delimiter is in the
        /// string.
        /// </summary>
        Crestron.Logos.SplusObjects.CrestronString STRINGEXTRACTORTODELIMITER( SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString SOURCESTR , 
           Crestron.Logos.SplusObjects.CrestronString DELIMITER ) 
            { 
            Crestron.Logos.SplusObjects.CrestronString STRINGEXTRACTORTODELIMITER__FunctionReturn = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingSBCS, 30, this ) ;
            ushort ENDINDEX = 0;
            
            
            __context__.SourceCodeLine = 170;
            // Subtracting 1 keeps the delimiter out of the result. If Find returned 0, the ushort
            // cast would turn 0 minus 1 into 65535.
            ENDINDEX = (ushort) ((Functions.Find( DELIMITER , SOURCESTR ) - 1)) ; 
            __context__.SourceCodeLine = 171;
            STRINGEXTRACTORTODELIMITER__FunctionReturn.UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( 1 ) ,  (int) ( ENDINDEX ) )  ) ; 
            __context__.SourceCodeLine = 173;
            return STRINGEXTRACTORTODELIMITER__FunctionReturn; 
            
            }
            
        /// <summary>
        /// Returns the text between the first SEARCHSTR and the next DELIMITER after it; LENGTH is
        /// the gap between the two. Tracing "valve=" in "id=7;valve=35;": Find gives 6, STARTINDEX
        /// becomes 12, the next ";" is at 14, LENGTH is 2, and the result is "35".
        /// </summary>
        Crestron.Logos.SplusObjects.CrestronString STRINGEXTRACTORDELIMITER_1( SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString SEARCHSTR , 
           Crestron.Logos.SplusObjects.CrestronString SOURCESTR , 
           Crestron.Logos.SplusObjects.CrestronString DELIMITER ) 
            { 
            Crestron.Logos.SplusObjects.CrestronString STRINGEXTRACTORDELIMITER__FunctionReturn = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingSBCS, 30, this ) ;
            ushort STARTINDEX = 0;
            ushort ENDINDEX = 0;
            ushort LENGTH = 0;
            
            
            __context__.SourceCodeLine = 180;
            STARTINDEX = (ushort) (0) ; 
            __context__.SourceCodeLine = 181;
            ENDINDEX = (ushort) (0) ; 
            __context__.SourceCodeLine = 183;
            STARTINDEX = (ushort) ((Functions.Find( SEARCHSTR , SOURCESTR ) + Functions.Length( SEARCHSTR ))) ; 
            __context__.SourceCodeLine = 184;
            // Searching from STARTINDEX skips a delimiter that comes before the key, such as the
            // ";" at position 5 in the example, which would otherwise be found first.
            ENDINDEX = (ushort) (Functions.Find( DELIMITER , SOURCESTR , (int)( STARTINDEX ) )) ; 
            __context__.SourceCodeLine = 185;
            // All three values are ushort, so when no delimiter follows and ENDINDEX is 0, this
            // subtraction wraps to a large count instead of going negative.
            LENGTH = (ushort) ((ENDINDEX - STARTINDEX)) ; 
            __context__.SourceCodeLine = 186;
            STRINGEXTRACTORDELIMITER__FunctionReturn.UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( STARTINDEX ) ,  (int) ( LENGTH ) )  ) ; 
            __context__.SourceCodeLine = 188;
            return STRINGEXTRACTORDELIMITER__FunctionReturn; 
            
            }
            
        /// <summary>
        /// Cuts the value after SEARCHSTR up to DELIMITER, then splits it on an optional "/" part
        /// and an optional "(...)" part. It returns the text before the "/" if there is one,
        /// otherwise before the "(". The parts after the markers go into VALUEKEYEXTRACT and
        /// MEANINGEXTRACT, and the availability flags show which were present. A value with neither
        /// marker is returned whole, so DCGW_FB_OnChange_4 can use this one call for every key it
        /// reads.
        /// </summary>
        Crestron.Logos.SplusObjects.CrestronString STRINGEXTRACTORDELIMITER( SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString SEARCHSTR , Crestron.Logos.SplusObjects.CrestronString SOURCESTR , 
           Crestron.Logos.SplusObjects.CrestronString DELIMITER ) 
            { 
            Crestron.Logos.SplusObjects.CrestronString STRINGEXTRACTORDELIMITER__FunctionReturn = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingSBCS, 30, this ) ;
            Crestron.Logos.SplusObjects.CrestronString specialstr;
            // specialstr holds 60 characters, twice the 30 of the returned buffer.
            specialstr  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingSBCS, 60, this );
            
            
            
            __context__.SourceCodeLine = 194;
            // The shared fields are reset first so nothing from an earlier key survives when this
            // value has no marker.
            VALUEKEYEXTRACT . UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 195;
            MEANINGEXTRACT . UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 196;
            VALUEKEYAVAILABLE = (ushort) (0) ; 
            __context__.SourceCodeLine = 197;
            MEANINGAVAILABLE = (ushort) (0) ; 
            __context__.SourceCodeLine = 199;
            specialstr  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , SEARCHSTR, SOURCESTR, DELIMITER)  ) ; 
            __context__.SourceCodeLine = 201;
            // The splitting branches run only when the value contains at least one marker. The
            // three inner tests then cover slash only, bracket only, and both.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( ( Functions.BoolToInt( (Functions.Find( "/" , specialstr ) > 0) ))  ) || Functions.TestForTrue( Functions.BoolToInt( (Functions.Find( "(" , specialstr ) > 0) ))))  ) ) 
                { 
                __context__.SourceCodeLine = 203;
                // Slash only: the result is the text before "/", and STRINGEXTRACTORDELIMITER_1
                // fills VALUEKEYEXTRACT from the "/" onward, using DELIMITER as its end marker
                // within the cut value.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( ( Functions.BoolToInt( (Functions.Find( "/" , specialstr ) > 0) ))  ) && Functions.TestForTrue( Functions.BoolToInt( (Functions.Find( "(" , specialstr ) == 0) ))))  ) ) 
                    { 
                    __context__.SourceCodeLine = 205;
                    VALUEKEYAVAILABLE = (ushort) (1) ; 
                    __context__.SourceCodeLine = 206;
                    MEANINGAVAILABLE = (ushort) (0) ; 
                    __context__.SourceCodeLine = 207;
                    STRINGEXTRACTORDELIMITER__FunctionReturn.UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , specialstr, "/")  ) ; 
                    __context__.SourceCodeLine = 208;
                    VALUEKEYEXTRACT . UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", specialstr, DELIMITER)  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 210;
                    // Bracket only: for "21.5(x)" the result is "21.5", and MEANINGEXTRACT becomes
                    // "x", the text between "(" and the next ")".
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( (Functions.Find( "/" , specialstr ) == 0) )) && Functions.TestForTrue( Functions.BoolToInt( (Functions.Find( "(" , specialstr ) > 0) ))))  ) ) 
                        { 
                        __context__.SourceCodeLine = 212;
                        VALUEKEYAVAILABLE = (ushort) (0) ; 
                        __context__.SourceCodeLine = 213;
                        MEANINGAVAILABLE = (ushort) (1) ; 
                        __context__.SourceCodeLine = 214;
                        STRINGEXTRACTORDELIMITER__FunctionReturn.UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , specialstr, "(")  ) ; 
                        __context__.SourceCodeLine = 215;
                        MEANINGEXTRACT . UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", specialstr, ")")  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 217;
                        // Both markers: for "1/ab(c)" the result is "1". VALUEKEYEXTRACT becomes
                        // "ab", the text from after "/" up to the next "(", and MEANINGEXTRACT
                        // becomes "c".
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( (Functions.Find( "/" , specialstr ) > 0) )) && Functions.TestForTrue( Functions.BoolToInt( (Functions.Find( "(" , specialstr ) > 0) ))))  ) ) 
                            { 
                            __context__.SourceCodeLine = 219;
                            VALUEKEYAVAILABLE = (ushort) (1) ; 
                            __context__.SourceCodeLine = 220;
                            MEANINGAVAILABLE = (ushort) (1) ; 
                            __context__.SourceCodeLine = 221;
                            STRINGEXTRACTORDELIMITER__FunctionReturn.UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , specialstr, "/")  ) ; 
                            __context__.SourceCodeLine = 222;
                            VALUEKEYEXTRACT . UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", specialstr, "(")  ) ; 
                            __context__.SourceCodeLine = 223;
                            MEANINGEXTRACT . UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", specialstr, ")")  ) ; 
                            }
                        
                        }
                    
                    }
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 228;
                // No marker: the cut value is returned unchanged, and both availability flags stay
                // 0.
                STRINGEXTRACTORDELIMITER__FunctionReturn .UpdateValue ( specialstr  ) ; 
                } 
            
            __context__.SourceCodeLine = 231;
            return STRINGEXTRACTORDELIMITER__FunctionReturn; 
            
            }
            
        /// <summary>
        /// Converts a decimal number given as text into an unsigned integer scaled by DECIMAL. A
        /// DECIMAL of 0 gives the whole part only, and 1 gives tenths, with the fraction first
        /// rounded to a single digit. Any other DECIMAL returns 0 because TOTALVALUE keeps its
        /// initial value. The short total is cast to ushort on return. The parser passes 1 for
        /// temperature and 0 for valve.
        /// </summary>
        ushort VALUE_TRUNCANDROUND( SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString TEMPERATUR_FLOAT , ushort DECIMAL ) 
            { 
            Crestron.Logos.SplusObjects.CrestronString TEMPERATURSTRING_LEFT;
            TEMPERATURSTRING_LEFT  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingSBCS, 10, this );
            
            Crestron.Logos.SplusObjects.CrestronString TEMPERATURSTRING_RIGHT;
            TEMPERATURSTRING_RIGHT  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingSBCS, 20, this );
            
            short LEFT = 0;
            
            short RIGHT = 0;
            short ROUNDCOUNT = 0;
            
            short TOTALVALUE = 0;
            
            
            __context__.SourceCodeLine = 240;
            // Find returns a position and any nonzero position counts as true, so a minus sign
            // anywhere in the text sets INEGATIVE.
            if ( Functions.TestForTrue  ( ( Functions.Find( "-" , TEMPERATUR_FLOAT ))  ) ) 
                { 
                __context__.SourceCodeLine = 241;
                INEGATIVE = (ushort) (1) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 242;
                INEGATIVE = (ushort) (0) ; 
                } 
            
            __context__.SourceCodeLine = 244;
            if ( Functions.TestForTrue  ( ( Functions.Find( "." , TEMPERATUR_FLOAT ))  ) ) 
                {
                __context__.SourceCodeLine = 247;
                // Whole part: the text left of the first ".", up to 10 characters, converted by
                // Atoi. For "21.57" this gives 21.
                TEMPERATURSTRING_LEFT  .UpdateValue ( Functions.Left ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Find( "." , TEMPERATUR_FLOAT ) - 1) ) )  ) ; 
                __context__.SourceCodeLine = 248;
                LEFT = (short) (Functions.Atoi( TEMPERATURSTRING_LEFT )) ; 
                __context__.SourceCodeLine = 249;
                RIGHT = (short) (0) ; 
                __context__.SourceCodeLine = 251;
                // Fraction digits: the length minus the dot position is the number of characters
                // after the dot, so "21.57" gives "57".
                TEMPERATURSTRING_RIGHT  .UpdateValue ( Functions.Right ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Length( TEMPERATUR_FLOAT ) - Functions.Find( "." , TEMPERATUR_FLOAT )) ) )  ) ; 
                __context__.SourceCodeLine = 252;
                // The loop runs once for each fraction digit beyond the first. Each pass drops the
                // last digit and adds 1 to what remains when the dropped digit is 5 or more.
                ROUNDCOUNT = (short) ( (Functions.Length( TEMPERATURSTRING_RIGHT ) - 1) ) ; 
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt( (ROUNDCOUNT > 0) ))  ) ) 
                    { 
                    ROUNDCOUNT = (short) ( (ROUNDCOUNT - 1) ) ; 
                    __context__.SourceCodeLine = 254;
                    // RIGHT briefly holds the dropped last digit before it is replaced by the
                    // shortened, possibly incremented fraction.
                    RIGHT = (short) (Functions.Atoi( Functions.Right( TEMPERATURSTRING_RIGHT, (int)( 1 ) ) )) ; 
                    __context__.SourceCodeLine = 255;
                    Functions.ResizeString ( ref TEMPERATURSTRING_RIGHT , (int)( (Functions.Length( TEMPERATURSTRING_RIGHT ) - 1) )) ; 
                    __context__.SourceCodeLine = 256;
                    // With "57", the dropped 7 is above 4, so "5" becomes 6. With "54", the 5
                    // would simply stay.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (RIGHT > 4) ))  ) ) 
                        {
                        __context__.SourceCodeLine = 257;
                        RIGHT = (short) ((Functions.Atoi( TEMPERATURSTRING_RIGHT ) + 1)) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 258;
                        RIGHT = (short) (Functions.Atoi( TEMPERATURSTRING_RIGHT )) ; 
                        }
                    
                    __context__.SourceCodeLine = 259;
                    // The rounded digits are stored back as text so the next pass can drop its own
                    // last digit.
                    TEMPERATURSTRING_RIGHT  .UpdateValue ( Functions.ItoA (  (int) ( RIGHT ) )  ) ; 
                    __context__.SourceCodeLine = 252;
                    } 
                
                __context__.SourceCodeLine = 261;
                // After the loop, one digit normally remains. A carry from 9 leaves 10, which
                // still adds up correctly in the tenths case.
                RIGHT = (short) (Functions.Atoi( TEMPERATURSTRING_RIGHT )) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 265;
                // No dot: the whole text is converted and RIGHT stays 0. So "35" gives 35 with
                // DECIMAL 0 and 350 with DECIMAL 1.
                LEFT = (short) (Functions.Atoi( TEMPERATUR_FLOAT )) ; 
                } 
            
            __context__.SourceCodeLine = 268;
            // DECIMAL picks the scaling; only 0 and 1 have cases.
            switch ( DECIMAL )
            
                { 
                case 0 : 
                    
                    { 
                    __context__.SourceCodeLine = 272;
                    // Whole part only; the rounded fraction in RIGHT plays no part in this case.
                    TOTALVALUE = (short) (LEFT) ; 
                    break ; 
                    } 
                
                case 1 : 
                    
                    { 
                    __context__.SourceCodeLine = 276;
                    // LEFT 21 and RIGHT 6 give 216. With a carry, "21.96" gives 21 times 10 plus
                    // 10, which is 220.
                    TOTALVALUE = (short) ((LEFT * 10 + RIGHT)) ; 
                    break ; 
                    } 
            
            } 
            
            __context__.SourceCodeLine = 280;
            return (ushort)( TOTALVALUE) ; 
            
            }
            
        /// <summary>
        /// Writes one gateway command to TO_DCGW, always starting with "send;deviceId=" and the
        /// DEVICEID text and ending with a carriage return and line feed. Command 2 carries
        /// setPointInverse, summerMode from SUMMERMODE_V, and valve. Command 3 carries summerMode
        /// from SUMMERMODE_T, temperature, and temperatureSetpoint. Command 4 carries
        /// runInitSequence, runLiftSet, and the valveMaintenance word. Any other CMD sends nothing,
        /// and every value is read from its input at the moment of the call.
        /// </summary>
        void SENDCOMMAND( SplusExecutionContext __context__, ushort CMD ) 
            { 
            
            __context__.SourceCodeLine = 289;
            switch ( CMD )
            
                { 
                case 2 : 
                    
                    { 
                    __context__.SourceCodeLine = 294;
                    // For a device ID "a1" with SETPOINTINVERSE 0, SUMMERMODE_V 1 and VALVE 40,
                    // this writes "send;deviceId=a1;setPointInverse=0;summerMode=1;valve=40;"
                    // followed by CR LF.
                    MakeString ( TO_DCGW , "send;deviceId={0};{1}{2:d};{3}{4:d};{5}{6:d};\r\n", DEVICEID , "setPointInverse=" , (ushort)SETPOINTINVERSE  .Value , "summerMode=" , (ushort)SUMMERMODE_V  .Value , "valve=" , VALVE  .UshortValue ) ; 
                    break ; 
                    } 
                
                case 3 : 
                    
                    { 
                    __context__.SourceCodeLine = 296;
                    // Temperature and setpoint are sent as raw analog numbers, with no scaling
                    // here.
                    MakeString ( TO_DCGW , "send;deviceId={0};{1}{2:d};{3}{4:d};{5}{6:d};\r\n", DEVICEID , "summerMode=" , (ushort)SUMMERMODE_T  .Value , "temperature=" , TEMPERATURE  .UshortValue , "temperatureSetpoint=" , TEMPERATURESETPOINT  .UshortValue ) ; 
                    break ; 
                    } 
                
                case 4 : 
                    
                    { 
                    __context__.SourceCodeLine = 298;
                    // valveMaintenance takes the word kept in VALVEMAINTENANCE$ as text, which is
                    // why {6} has no :d. FunctionMain sets that word to "noChange" at startup.
                    MakeString ( TO_DCGW , "send;deviceId={0};{1}{2:d};{3}{4:d};{5}{6};\r\n", DEVICEID , "runInitSequence=" , (ushort)RUNINITSEQUENCE  .Value , "runLiftSet=" , (ushort)RUNLIFTSET  .Value , "valveMaintenance=" , VALVEMAINTENANCE__DOLLAR__ ) ; 
                    break ; 
                    } 
                
            } 
            
            
            }
            
        /// <summary>
        /// Runs on every change of the VALVE analog input and sends command 2, so the current
        /// SETPOINTINVERSE and SUMMERMODE_V values go out with the new valve value.
        /// ObjectCatchHandler receives any exception, and ObjectFinallyHandler runs whether or not
        /// one occurred; the other handlers follow the same pattern.
        /// </summary>
        object VALVE_OnChange_0 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                // SplusThreadStartCode supplies the execution context that each helper method
                // takes as its first argument.
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 311;
                VALVECMD = (ushort) (VALVE  .UshortValue) ; 
                __context__.SourceCodeLine = 312;
                // VALVECMD is filled first, but SENDCOMMAND reads VALVE directly.
                SENDCOMMAND (  __context__ , (ushort)( (ushort)( 2 ) )) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Runs on every change of TEMPERATURE and sends command 3, carrying the current SUMMERMODE_T
    /// and TEMPERATURESETPOINT with it.
    /// </summary>
    object TEMPERATURE_OnChange_1 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            __context__.SourceCodeLine = 317;
            SENDCOMMAND (  __context__ , (ushort)( (ushort)( 3 ) )) ; 
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Runs on VALVEMAINTENANCE changes and maps 0, 1 and 2 to "noChange", "close" and "open" in
/// VALVEMAINTENANCE$. Any other number leaves the previous word in place. LogosSplusInitialize
/// registers this handler on VALVEMAINTENANCE before RUNINITSEQUENCE_OnChange_3, the handler that
/// sends the word in command 4.
/// </summary>
object VALVEMAINTENANCE_OnChange_2 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        ushort A_VALVEMAINTENANCE = 0;
        
        
        __context__.SourceCodeLine = 322;
        // The input is copied once so the switch tests a single reading.
        A_VALVEMAINTENANCE = (ushort) (VALVEMAINTENANCE  .UshortValue) ; 
        __context__.SourceCodeLine = 323;
        switch ( A_VALVEMAINTENANCE )
        
            { 
            case 0 : 
                
                { 
                __context__.SourceCodeLine = 324;
                VALVEMAINTENANCE__DOLLAR__ . UpdateValue ( "noChange" ) ; 
                break ; 
                } 
            
            case 1 : 
                
                { 
                __context__.SourceCodeLine = 325;
                VALVEMAINTENANCE__DOLLAR__ . UpdateValue ( "close" ) ; 
                break ; 
                } 
            
            case 2 : 
                
                { 
                __context__.SourceCodeLine = 326;
                VALVEMAINTENANCE__DOLLAR__ . UpdateValue ( "open" ) ; 
                break ; 
                } 
            
        } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Shared handler for changes on RUNINITSEQUENCE, RUNLIFTSET and VALVEMAINTENANCE. Each call sends
/// command 4, carrying the current state of all three, whichever one changed.
/// </summary>
object RUNINITSEQUENCE_OnChange_3 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 333;
        SENDCOMMAND (  __context__ , (ushort)( (ushort)( 4 ) )) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Parses gateway text received on DCGW_FB, but only while SERIALACCEPTED is nonzero. Each complete
/// line up to a carriage return is taken out of the input and checked for every known key
/// independently, with values cut between the key and the next ";". For the digital outputs, a
/// value containing "true", "open" or "on" sets 1, and one containing "false", "closed" or "off"
/// sets 0. Any other value leaves the output unchanged.
/// </summary>
object DCGW_FB_OnChange_4 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        Crestron.Logos.SplusObjects.CrestronString LOCALSTRING;
        // LOCALSTRING holds one line of up to 1024 characters, the same capacity as DCGW_FB.
        LOCALSTRING  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingSBCS, 1024, this );
        
        
        __context__.SourceCodeLine = 343;
        // While the flag is 0, received text is left untouched in DCGW_FB.
        if ( Functions.TestForTrue  ( ( SERIALACCEPTED)  ) ) 
            {
            __context__.SourceCodeLine = 345;
            // The loop repeats while a carriage return remains, so several lines arriving in one
            // change are each handled. Text after the last carriage return is not parsed in this
            // pass.
            while ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.Find( "\r" , DCGW_FB ) > 0) ))  ) ) 
                { 
                __context__.SourceCodeLine = 347;
                // Remove returns everything up to and including the first carriage return and
                // deletes it from DCGW_FB, which is what moves the loop forward.
                LOCALSTRING  .UpdateValue ( Functions.Remove ( "\r" , DCGW_FB )  ) ; 
                __context__.SourceCodeLine = 350;
                // Each key test is independent, so a line such as
                // "actuatorObstructed=true;batteryLow=false;" updates both outputs in one pass.
                if ( Functions.TestForTrue  ( ( Functions.Find( "actuatorObstructed=" , LOCALSTRING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 352;
                    // "true" and "false" are tested separately, so the extractor runs twice for
                    // this key, and each run resets the shared extract fields.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "true" , STRINGEXTRACTORDELIMITER (  __context__ , "actuatorObstructed=", LOCALSTRING, ";") ))  ) ) 
                        {
                        __context__.SourceCodeLine = 352;
                        ACTUATOROBSTRUCTED_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 353;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "false" , STRINGEXTRACTORDELIMITER (  __context__ , "actuatorObstructed=", LOCALSTRING, ";") ))  ) ) 
                        {
                        __context__.SourceCodeLine = 353;
                        ACTUATOROBSTRUCTED_FB  .Value = (ushort) ( 0 ) ; 
                        }
                    
                    } 
                
                __context__.SourceCodeLine = 356;
                if ( Functions.TestForTrue  ( ( Functions.Find( "batteryLow=" , LOCALSTRING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 358;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "true" , STRINGEXTRACTORDELIMITER (  __context__ , "batteryLow=", LOCALSTRING, ";") ))  ) ) 
                        {
                        __context__.SourceCodeLine = 358;
                        BATTERYLOW_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 359;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "false" , STRINGEXTRACTORDELIMITER (  __context__ , "batteryLow=", LOCALSTRING, ";") ))  ) ) 
                        {
                        __context__.SourceCodeLine = 359;
                        BATTERYLOW_FB  .Value = (ushort) ( 0 ) ; 
                        }
                    
                    } 
                
                __context__.SourceCodeLine = 362;
                if ( Functions.TestForTrue  ( ( Functions.Find( "contact=" , LOCALSTRING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 364;
                    // contact maps "open" to 1 and "closed" to 0.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "open" , STRINGEXTRACTORDELIMITER (  __context__ , "contact=", LOCALSTRING, ";") ))  ) ) 
                        {
                        __context__.SourceCodeLine = 364;
                        CONTACT_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 365;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "closed" , STRINGEXTRACTORDELIMITER (  __context__ , "contact=", LOCALSTRING, ";") ))  ) ) 
                        {
                        __context__.SourceCodeLine = 365;
                        CONTACT_FB  .Value = (ushort) ( 0 ) ; 
                        }
                    
                    } 
                
                __context__.SourceCodeLine = 368;
                if ( Functions.TestForTrue  ( ( Functions.Find( "energyInput=" , LOCALSTRING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 370;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "true" , STRINGEXTRACTORDELIMITER (  __context__ , "energyInput=", LOCALSTRING, ";") ))  ) ) 
                        {
                        __context__.SourceCodeLine = 370;
                        ENERGYINPUT_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 371;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "false" , STRINGEXTRACTORDELIMITER (  __context__ , "energyInput=", LOCALSTRING, ";") ))  ) ) 
                        {
                        __context__.SourceCodeLine = 371;
                        ENERGYINPUT_FB  .Value = (ushort) ( 0 ) ; 
                        }
                    
                    } 
                
                __context__.SourceCodeLine = 374;
                if ( Functions.TestForTrue  ( ( Functions.Find( "energyStorageCharged=" , LOCALSTRING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 376;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "true" , STRINGEXTRACTORDELIMITER (  __context__ , "energyStorageCharged=", LOCALSTRING, ";") ))  ) ) 
                        {
                        __context__.SourceCodeLine = 376;
                        ENERGYSTORAGECHARGED_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 377;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "false" , STRINGEXTRACTORDELIMITER (  __context__ , "energyStorageCharged=", LOCALSTRING, ";") ))  ) ) 
                        {
                        __context__.SourceCodeLine = 377;
                        ENERGYSTORAGECHARGED_FB  .Value = (ushort) ( 0 ) ; 
                        }
                    
                    } 
                
                __context__.SourceCodeLine = 380;
                if ( Functions.TestForTrue  ( ( Functions.Find( "serviceMode=" , LOCALSTRING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 382;
                    // serviceMode uses "on" and "off". Because "off" does not contain "on", an off
                    // value sets only 0.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "on" , STRINGEXTRACTORDELIMITER (  __context__ , "serviceMode=", LOCALSTRING, ";") ))  ) ) 
                        {
                        __context__.SourceCodeLine = 382;
                        SERVICEMODE_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 383;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "off" , STRINGEXTRACTORDELIMITER (  __context__ , "serviceMode=", LOCALSTRING, ";") ))  ) ) 
                        {
                        __context__.SourceCodeLine = 383;
                        SERVICEMODE_FB  .Value = (ushort) ( 0 ) ; 
                        }
                    
                    } 
                
                __context__.SourceCodeLine = 386;
                if ( Functions.TestForTrue  ( ( Functions.Find( "temperature=" , LOCALSTRING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 388;
                    // TEMPERATURE_FB$ gets the received text, minus any "/" or "(...)" part.
                    // TEMPERATURE_FB gets tenths, so "temperature=21.57;" yields 216.
                    TEMPERATURE_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "temperature=", LOCALSTRING, ";")  ) ; 
                    __context__.SourceCodeLine = 389;
                    TEMPERATURE_FB  .Value = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER ( __context__ , "temperature=", LOCALSTRING, ";"), (ushort)( 1 ) ) ) ; 
                    } 
                
                __context__.SourceCodeLine = 392;
                if ( Functions.TestForTrue  ( ( Functions.Find( "valve=" , LOCALSTRING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 394;
                    // Valve uses DECIMAL 0, so "valve=35.8;" puts 35 on VALVE_FB while VALVE_FB$
                    // shows "35.8".
                    VALVE_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "valve=", LOCALSTRING, ";")  ) ; 
                    __context__.SourceCodeLine = 395;
                    VALVE_FB  .Value = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER ( __context__ , "valve=", LOCALSTRING, ";"), (ushort)( 0 ) ) ) ; 
                    } 
                
                __context__.SourceCodeLine = 398;
                if ( Functions.TestForTrue  ( ( Functions.Find( "window=" , LOCALSTRING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 400;
                    // window maps "open" to 1 and "closed" to 0, in the same way as contact.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "open" , STRINGEXTRACTORDELIMITER (  __context__ , "window=", LOCALSTRING, ";") ))  ) ) 
                        {
                        __context__.SourceCodeLine = 400;
                        WINDOW_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 401;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "closed" , STRINGEXTRACTORDELIMITER (  __context__ , "window=", LOCALSTRING, ";") ))  ) ) 
                        {
                        __context__.SourceCodeLine = 401;
                        WINDOW_FB  .Value = (ushort) ( 0 ) ; 
                        }
                    
                    } 
                
                __context__.SourceCodeLine = 404;
                if ( Functions.TestForTrue  ( ( Functions.Find( "friendlyId=" , LOCALSTRING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 406;
                    // friendlyId is passed through as text only.
                    FRIENDLYID__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "friendlyId=", LOCALSTRING, ";")  ) ; 
                    } 
                
                __context__.SourceCodeLine = 345;
                } 
            
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// FunctionMain adds this handler to the shared onEventCheck event, and the EventID of the cast
/// event argument decides whether parsing is allowed. An ID containing "licenced" sets
/// SERIALACCEPTED to 1 and writes "enabled" to DEBUG$. An ID containing "demo" clears the flag, and
/// any other ID leaves it unchanged. Because the event is shared, each subscribed instance receives
/// every event.
/// </summary>
public void _ONEVENTCHECK ( object __sender__ )
{
Crestron.Logos.SplusObjects.CrestronString EVENTTYPE;
 EVENTTYPE  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingSBCS, 100, this );

DCGwEoIPProcessor.DCGwEoIPEventArgs __args__0 = (DCGwEoIPProcessor.DCGwEoIPEventArgs) __sender__;
try
{
// This callback takes its context from SplusSimplSharpDelegateThreadStartCode rather than from a
// signal event argument.
SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();

__context__.SourceCodeLine = 416;
EVENTTYPE  .UpdateValue ( __args__0.EventID  ) ; 
__context__.SourceCodeLine = 418;
// "licenced" is checked first, so an ID containing both words enables parsing.
if ( Functions.TestForTrue  ( ( Functions.Find( "licenced" , EVENTTYPE ))  ) ) 
    { 
    __context__.SourceCodeLine = 420;
    SERIALACCEPTED = (ushort) (1) ; 
    __context__.SourceCodeLine = 421;
    DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
    } 
else
    { 
    __context__.SourceCodeLine = 423;
    if ( Functions.TestForTrue  ( ( Functions.Find( "demo" , EVENTTYPE ))  ) ) 
        { 
        __context__.SourceCodeLine = 425;
        SERIALACCEPTED = (ushort) (0) ; 
        } 
    
    } 

}
finally { ObjectFinallyHandler( ); }
}

/// <summary>
/// Startup clears SERIALACCEPTED so no received text is parsed until an event allows it, then waits
/// for initialization to complete. It then subscribes _ONEVENTCHECK under the shared lock and sets
/// the valve-maintenance word to "noChange", giving command 4 a word to send before
/// VALVEMAINTENANCE first changes.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
        {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
        __context__.SourceCodeLine = 437;
        SERIALACCEPTED = (ushort) (0) ; 
        __context__.SourceCodeLine = 438;
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 439;
        // The static lock keeps several instances from adding their handlers to the shared event
        // at the same moment.
        g_criticalSection.Enter();
        try { DCGwEoIPProcessor.PushEvents.onEventCheck  += _ONEVENTCHECK;
        }
        finally { g_criticalSection.Leave(); }
        ; 
        __context__.SourceCodeLine = 443;
        // "noChange" is the word that VALVEMAINTENANCE_OnChange_2 uses for 0, so the startup value
        // matches an input at 0.
        VALVEMAINTENANCE__DOLLAR__ . UpdateValue ( "noChange" ) ; 
        
        
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( ); }
    return __obj__;
    }
    
/// <summary>
/// Builds the working strings and every signal object, registers each in its base-class list under
/// its index constant, and attaches the change handlers. VALVEMAINTENANCE gets two handlers: the
/// mapping one first, then the command-4 sender. RUNINITSEQUENCE_OnChange_3 also serves
/// RUNINITSEQUENCE and RUNLIFTSET. The inputs with no handler here only reach the gateway inside
/// commands triggered by other inputs.
/// </summary>
public override void LogosSplusInitialize()
{
    _SplusNVRAM = new SplusNVRAM( this );
    
    // These capacities bound the extracted parts: 30 characters for the "/" part, 50 for the
    // "(...)" part, and 8 for the maintenance word.
    VALUEKEYEXTRACT  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingSBCS, 30, this );
    MEANINGEXTRACT  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingSBCS, 50, this );
    VALVEMAINTENANCE__DOLLAR__  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingSBCS, 8, this );
    
    SETPOINTINVERSE = new Crestron.Logos.SplusObjects.DigitalInput( SETPOINTINVERSE__DigitalInput__, this );
    m_DigitalInputList.Add( SETPOINTINVERSE__DigitalInput__, SETPOINTINVERSE );
    
    SUMMERMODE_V = new Crestron.Logos.SplusObjects.DigitalInput( SUMMERMODE_V__DigitalInput__, this );
    m_DigitalInputList.Add( SUMMERMODE_V__DigitalInput__, SUMMERMODE_V );
    
    SUMMERMODE_T = new Crestron.Logos.SplusObjects.DigitalInput( SUMMERMODE_T__DigitalInput__, this );
    m_DigitalInputList.Add( SUMMERMODE_T__DigitalInput__, SUMMERMODE_T );
    
    RUNINITSEQUENCE = new Crestron.Logos.SplusObjects.DigitalInput( RUNINITSEQUENCE__DigitalInput__, this );
    m_DigitalInputList.Add( RUNINITSEQUENCE__DigitalInput__, RUNINITSEQUENCE );
    
    RUNLIFTSET = new Crestron.Logos.SplusObjects.DigitalInput( RUNLIFTSET__DigitalInput__, this );
    m_DigitalInputList.Add( RUNLIFTSET__DigitalInput__, RUNLIFTSET );
    
    ACTUATOROBSTRUCTED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( ACTUATOROBSTRUCTED_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( ACTUATOROBSTRUCTED_FB__DigitalOutput__, ACTUATOROBSTRUCTED_FB );
    
    BATTERYLOW_FB = new Crestron.Logos.SplusObjects.DigitalOutput( BATTERYLOW_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( BATTERYLOW_FB__DigitalOutput__, BATTERYLOW_FB );
    
    CONTACT_FB = new Crestron.Logos.SplusObjects.DigitalOutput( CONTACT_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( CONTACT_FB__DigitalOutput__, CONTACT_FB );
    
    ENERGYINPUT_FB = new Crestron.Logos.SplusObjects.DigitalOutput( ENERGYINPUT_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( ENERGYINPUT_FB__DigitalOutput__, ENERGYINPUT_FB );
    
    ENERGYSTORAGECHARGED_FB = new Crestron.Logos.SplusObjects.DigitalOutput( ENERGYSTORAGECHARGED_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( ENERGYSTORAGECHARGED_FB__DigitalOutput__, ENERGYSTORAGECHARGED_FB );
    
    SERVICEMODE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( SERVICEMODE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( SERVICEMODE_FB__DigitalOutput__, SERVICEMODE_FB );
    
    TEMPERATURE_OVERRANGE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( TEMPERATURE_OVERRANGE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( TEMPERATURE_OVERRANGE_FB__DigitalOutput__, TEMPERATURE_OVERRANGE_FB );
    
    WINDOW_FB = new Crestron.Logos.SplusObjects.DigitalOutput( WINDOW_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( WINDOW_FB__DigitalOutput__, WINDOW_FB );
    
    SETPOINTINVERSE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( SETPOINTINVERSE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( SETPOINTINVERSE_FB__DigitalOutput__, SETPOINTINVERSE_FB );
    
    VALVE = new Crestron.Logos.SplusObjects.AnalogInput( VALVE__AnalogSerialInput__, this );
    m_AnalogInputList.Add( VALVE__AnalogSerialInput__, VALVE );
    
    TEMPERATURE = new Crestron.Logos.SplusObjects.AnalogInput( TEMPERATURE__AnalogSerialInput__, this );
    m_AnalogInputList.Add( TEMPERATURE__AnalogSerialInput__, TEMPERATURE );
    
    TEMPERATURESETPOINT = new Crestron.Logos.SplusObjects.AnalogInput( TEMPERATURESETPOINT__AnalogSerialInput__, this );
    m_AnalogInputList.Add( TEMPERATURESETPOINT__AnalogSerialInput__, TEMPERATURESETPOINT );
    
    VALVEMAINTENANCE = new Crestron.Logos.SplusObjects.AnalogInput( VALVEMAINTENANCE__AnalogSerialInput__, this );
    m_AnalogInputList.Add( VALVEMAINTENANCE__AnalogSerialInput__, VALVEMAINTENANCE );
    
    TEMPERATURE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( TEMPERATURE_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( TEMPERATURE_FB__AnalogSerialOutput__, TEMPERATURE_FB );
    
    VALVE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( VALVE_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( VALVE_FB__AnalogSerialOutput__, VALVE_FB );
    
    // DCGW_FB holds up to 1024 characters of received text, the same size as LOCALSTRING in the
    // parser.
    DCGW_FB = new Crestron.Logos.SplusObjects.StringInput( DCGW_FB__AnalogSerialInput__, 1024, this );
    m_StringInputList.Add( DCGW_FB__AnalogSerialInput__, DCGW_FB );
    
    TEMPERATURE_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( TEMPERATURE_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( TEMPERATURE_FB__DOLLAR____AnalogSerialOutput__, TEMPERATURE_FB__DOLLAR__ );
    
    VALVE_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( VALVE_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( VALVE_FB__DOLLAR____AnalogSerialOutput__, VALVE_FB__DOLLAR__ );
    
    TO_DCGW = new Crestron.Logos.SplusObjects.StringOutput( TO_DCGW__AnalogSerialOutput__, this );
    m_StringOutputList.Add( TO_DCGW__AnalogSerialOutput__, TO_DCGW );
    
    FRIENDLYID__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( FRIENDLYID__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( FRIENDLYID__DOLLAR____AnalogSerialOutput__, FRIENDLYID__DOLLAR__ );
    
    DEBUG__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( DEBUG__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( DEBUG__DOLLAR____AnalogSerialOutput__, DEBUG__DOLLAR__ );
    
    // DEVICEID is registered in the parameter list rather than with the signals.
    DEVICEID = new Crestron.Logos.SplusObjects.StringParameter( DEVICEID__Parameter__, this );
    m_ParameterList.Add( DEVICEID__Parameter__, DEVICEID );
    
    
    VALVE.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( VALVE_OnChange_0, false ) );
    TEMPERATURE.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( TEMPERATURE_OnChange_1, false ) );
    VALVEMAINTENANCE.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( VALVEMAINTENANCE_OnChange_2, false ) );
    RUNINITSEQUENCE.OnDigitalChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( RUNINITSEQUENCE_OnChange_3, false ) );
    RUNLIFTSET.OnDigitalChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( RUNINITSEQUENCE_OnChange_3, false ) );
    VALVEMAINTENANCE.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( RUNINITSEQUENCE_OnChange_3, false ) );
    DCGW_FB.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DCGW_FB_OnChange_4, true ) );
    
    
    // The NVRAM structure is set up here and then handed to the base class through NVRAM.
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

/// <summary>
/// Creates the DCGWEN handler object; nothing else is set up here.
/// </summary>
public override void LogosSimplSharpInitialize()
{
    DCGWEN = new DCGwEoIPProcessor.DCGWEncHandler();
    
    
}

/// <summary>
/// Passes the instance name, reference ID and string encoding straight to the SplusObject base.
/// </summary>
public UserModuleClass_DCGW_EO_IP_A5_20_01_HVAC_COMPONENTS_BATTERY_POWERED_ACTUATOR_V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}




/// <summary>
/// Returns 1 for null and 0 otherwise, an integer in place of a bool.
/// </summary>
public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }



/// <summary>
/// NVRAM structure with no fields, so this module declares no persistent values of its own.
/// </summary>
[SplusStructAttribute(-1, true, false)]
public class SplusNVRAM : SplusStructureBase
{

    public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
    
    
}

/// <summary>
/// Wraps CEvent so that Reset, Set and Wait return 1 or 0 instead of a bool. Close is passed
/// through unchanged.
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
    /// Wraps CMutex in the same way: WaitForMutex returns 1 or 0, while Close and ReleaseMutex pass
    /// through.
    /// </summary>
    public class __CMutex__ : CMutex
    {
        public __CMutex__() {}
        public new void Close() { base.Close(); }
        
        public new void ReleaseMutex() { base.ReleaseMutex(); }
        
        public new int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        
    }

}
}
