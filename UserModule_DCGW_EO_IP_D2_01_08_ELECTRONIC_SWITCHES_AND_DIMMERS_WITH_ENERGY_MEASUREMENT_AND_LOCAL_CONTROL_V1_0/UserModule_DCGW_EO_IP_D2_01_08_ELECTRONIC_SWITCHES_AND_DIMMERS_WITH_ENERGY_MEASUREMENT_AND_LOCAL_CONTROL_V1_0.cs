/*
 * Relays commands and feedback between control-system signals and a gateway that uses
 * semicolon-separated key=value text. Input handlers store values in the CMDX fields, and
 * SENDCOMMAND turns a command code into one "send;deviceId=...;" line on TO_DCGW, so some inputs
 * transmit at once while others wait for a later push or delta change. Text arriving on DCGW_FB is
 * cut at carriage returns, and each known key is parsed by STRINGEXTRACTORDELIMITER onto feedback
 * outputs, but only after _ONEVENTCHECK has set SERIALACCEPTED. FunctionMain clears that flag,
 * subscribes _ONEVENTCHECK, then seeds the cached fields from parameters through
 * INITIALIZE_PARAMETER.
 */
namespace UserModule_DCGW_EO_IP_D2_01_08_ELECTRONIC_SWITCHES_AND_DIMMERS_WITH_ENERGY_MEASUREMENT_AND_LOCAL_CONTROL_V1_0
{
    using System;

    using Crestron.Logos.SplusLibrary;
    using Crestron.Logos.SplusObjects;
    using Crestron.SimplSharp;
    using DCGwEoIPProcessor;

    /// <summary>
    /// Holds one module instance's signals, its cached command values and the parser's scratch
    /// state. Every handler works on this shared state, so a value cached by one input is what a
    /// later SENDCOMMAND, triggered by another input, transmits.
    /// </summary>
    public class UserModuleClass_DCGW_EO_IP_D2_01_08_ELECTRONIC_SWITCHES_AND_DIMMERS_WITH_ENERGY_MEASUREMENT_AND_LOCAL_CONTROL_V1_0 : SplusObject
    {
        /// <summary>
        /// Static, so one lock is shared by every instance in the program. FunctionMain holds it
        /// only while adding _ONEVENTCHECK to the library's static onEventCheck event, which keeps
        /// subscriptions from several instances starting at once apart.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();

        /// <summary>
        /// Join indices. Each signal kind is registered in its own list in LogosSplusInitialize, so
        /// the same number, such as 0 for SWITCH_SET and for DEFAULTSTATE, names different signals
        /// in different lists. Analog and string signals of one direction draw from a single
        /// sequence: inputs run 0 to 4 analog and then 5 for DCGW_FB, and outputs 0 to 13 are
        /// unique across both kinds.
        /// </summary>
        const uint SWITCH_SET__DigitalInput__ = 0;
        const uint DEFAULTSTATE__AnalogSerialInput__ = 0;
        const uint CONFIGUREACTUATOR__DigitalInput__ = 1;
        const uint LOCALCONTROL__DigitalInput__ = 2;
        const uint OVERCURRENTSWITCHOFFMODE__DigitalInput__ = 3;
        const uint OVERCURRENTSWITCHOFFRESET__DigitalInput__ = 4;
        const uint TAUGHTINDEVICES__DigitalInput__ = 5;
        const uint USERINTERFACEINDICATION__DigitalInput__ = 6;
        const uint ENERGYDELTA__AnalogSerialInput__ = 1;
        const uint POWERDELTA__AnalogSerialInput__ = 2;
        const uint MINTIMEBETWEENREPORTS__AnalogSerialInput__ = 3;
        const uint MAXTIMEBETWEENREPORTS__AnalogSerialInput__ = 4;
        const uint REPORTMEASUREMENT__DigitalInput__ = 7;
        const uint RESETMEASUREMENT__DigitalInput__ = 8;
        const uint QUERYENERGY__DigitalInput__ = 9;
        const uint QUERYPOWER__DigitalInput__ = 10;
        const uint QUERYSTATUS__DigitalInput__ = 11;
        const uint DCGW_FB__AnalogSerialInput__ = 5;
        const uint ERRORLEVEL_FB__AnalogSerialOutput__ = 0;
        const uint SWITCH_FB__DigitalOutput__ = 0;
        const uint LOCALCONTROL_FB__DigitalOutput__ = 1;
        const uint OVERCURRENTSWITCHOFF_FB__DigitalOutput__ = 2;
        const uint USERINTERFACEINDICATION_FB__DigitalOutput__ = 3;
        const uint ERRORLEVELVALUEKEY__DOLLAR____AnalogSerialOutput__ = 1;
        const uint LOCALCONTROLVALUEKEY__DOLLAR____AnalogSerialOutput__ = 2;
        const uint OVERCURRENTSWITCHOFFVALUEKEY__DOLLAR____AnalogSerialOutput__ = 3;
        const uint DEFAULTSTATE_FB__AnalogSerialOutput__ = 4;
        const uint OVERCURRENTSWITCHOFFRESET_FB__DigitalOutput__ = 4;
        const uint OVERCURRENTSWITCHOFFMODE_FB__DigitalOutput__ = 5;
        const uint TAUGHTINDEVICES_FB__DigitalOutput__ = 6;
        const uint ENERGYDELTA_FB__AnalogSerialOutput__ = 5;
        const uint POWERDELTA_FB__AnalogSerialOutput__ = 6;
        const uint MINTIMEBETWEENREPORTS_FB__AnalogSerialOutput__ = 7;
        const uint MAXTIMEBETWEENREPORTS_FB__AnalogSerialOutput__ = 8;
        const uint REPORTMEASUREMENT_FB__DigitalOutput__ = 7;
        const uint RESETMEASUREMENT_FB__DigitalOutput__ = 8;
        const uint ENERGY_FB__DOLLAR____AnalogSerialOutput__ = 9;
        const uint POWER_FB__DOLLAR____AnalogSerialOutput__ = 10;
        const uint FRIENDLYID__DOLLAR____AnalogSerialOutput__ = 11;
        const uint DEBUG__DOLLAR____AnalogSerialOutput__ = 12;
        const uint TO_DCGW__AnalogSerialOutput__ = 13;
        /// <summary>
        /// Parameter indices run from 10 to 20, above every input and output number. DEVICEID is
        /// the string parameter placed in each outgoing command, and the rest are numeric start
        /// values read by INITIALIZE_PARAMETER.
        /// </summary>
        const uint DEVICEID__Parameter__ = 10;
        const uint PDEFAULTSTATE__Parameter__ = 11;
        const uint POVERCURRENTSWITCHOFFRESET__Parameter__ = 12;
        const uint POVERCURRENTSWITCHOFFMODE__Parameter__ = 13;
        const uint PTAUGHTINDEVICES__Parameter__ = 14;
        const uint PUSERINTERFACEINDICATION__Parameter__ = 15;
        const uint PLOCALCONTROL__Parameter__ = 16;
        const uint PMAXTIMEBETWEENREPORTS__Parameter__ = 17;
        const uint PMINTIMEBETWEENREPORTS__Parameter__ = 18;
        const uint PREPORTMEASUREMENT__Parameter__ = 19;
        const uint PRESETMEASUREMENT__Parameter__ = 20;

        /// <summary>
        /// Input signals, whose change or push handlers are attached at the end of
        /// LogosSplusInitialize. DEFAULTSTATE and the four delta and timing inputs are analog and
        /// are read through UshortValue; the rest are digital.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput SWITCH_SET;
        Crestron.Logos.SplusObjects.AnalogInput DEFAULTSTATE;
        Crestron.Logos.SplusObjects.DigitalInput CONFIGUREACTUATOR;
        Crestron.Logos.SplusObjects.DigitalInput LOCALCONTROL;
        Crestron.Logos.SplusObjects.DigitalInput OVERCURRENTSWITCHOFFMODE;
        Crestron.Logos.SplusObjects.DigitalInput OVERCURRENTSWITCHOFFRESET;
        Crestron.Logos.SplusObjects.DigitalInput TAUGHTINDEVICES;
        Crestron.Logos.SplusObjects.DigitalInput USERINTERFACEINDICATION;
        Crestron.Logos.SplusObjects.AnalogInput ENERGYDELTA;
        Crestron.Logos.SplusObjects.AnalogInput POWERDELTA;
        Crestron.Logos.SplusObjects.AnalogInput MINTIMEBETWEENREPORTS;
        Crestron.Logos.SplusObjects.AnalogInput MAXTIMEBETWEENREPORTS;
        Crestron.Logos.SplusObjects.DigitalInput REPORTMEASUREMENT;
        Crestron.Logos.SplusObjects.DigitalInput RESETMEASUREMENT;
        Crestron.Logos.SplusObjects.DigitalInput QUERYENERGY;
        Crestron.Logos.SplusObjects.DigitalInput QUERYPOWER;
        Crestron.Logos.SplusObjects.DigitalInput QUERYSTATUS;
        /// <summary>
        /// Receives raw gateway text into a 1024-character buffer, which DCGW_FB_OnChange_14
        /// consumes one record at a time.
        /// </summary>
        Crestron.Logos.SplusObjects.StringInput DCGW_FB;
        /// <summary>
        /// Feedback outputs. Each is driven either by echoing a cached input value or by parsing a
        /// DCGW_FB record, and some, such as LOCALCONTROL_FB, are driven by both.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput ERRORLEVEL_FB;
        Crestron.Logos.SplusObjects.DigitalOutput SWITCH_FB;
        Crestron.Logos.SplusObjects.DigitalOutput LOCALCONTROL_FB;
        Crestron.Logos.SplusObjects.DigitalOutput OVERCURRENTSWITCHOFF_FB;
        Crestron.Logos.SplusObjects.DigitalOutput USERINTERFACEINDICATION_FB;
        Crestron.Logos.SplusObjects.StringOutput ERRORLEVELVALUEKEY__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput LOCALCONTROLVALUEKEY__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput OVERCURRENTSWITCHOFFVALUEKEY__DOLLAR__;
        Crestron.Logos.SplusObjects.AnalogOutput DEFAULTSTATE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput OVERCURRENTSWITCHOFFRESET_FB;
        Crestron.Logos.SplusObjects.DigitalOutput OVERCURRENTSWITCHOFFMODE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput TAUGHTINDEVICES_FB;
        Crestron.Logos.SplusObjects.AnalogOutput ENERGYDELTA_FB;
        Crestron.Logos.SplusObjects.AnalogOutput POWERDELTA_FB;
        Crestron.Logos.SplusObjects.AnalogOutput MINTIMEBETWEENREPORTS_FB;
        Crestron.Logos.SplusObjects.AnalogOutput MAXTIMEBETWEENREPORTS_FB;
        Crestron.Logos.SplusObjects.DigitalOutput REPORTMEASUREMENT_FB;
        Crestron.Logos.SplusObjects.DigitalOutput RESETMEASUREMENT_FB;
        Crestron.Logos.SplusObjects.StringOutput ENERGY_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput POWER_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput FRIENDLYID__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput DEBUG__DOLLAR__;
        /// <summary>
        /// Carries each command line built by SENDCOMMAND toward the gateway.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput TO_DCGW;
        /// <summary>
        /// Device identifier inserted after "deviceId=" in every line that SENDCOMMAND builds.
        /// </summary>
        StringParameter DEVICEID;
        /// <summary>
        /// Numeric start values. INITIALIZE_PARAMETER copies each one into its matching CMDX field
        /// when FunctionMain runs.
        /// </summary>
        UShortParameter PDEFAULTSTATE;
        UShortParameter POVERCURRENTSWITCHOFFRESET;
        UShortParameter POVERCURRENTSWITCHOFFMODE;
        UShortParameter PTAUGHTINDEVICES;
        UShortParameter PUSERINTERFACEINDICATION;
        UShortParameter PLOCALCONTROL;
        UShortParameter PMAXTIMEBETWEENREPORTS;
        UShortParameter PMINTIMEBETWEENREPORTS;
        UShortParameter PREPORTMEASUREMENT;
        UShortParameter PRESETMEASUREMENT;
        
        /// <summary>
        /// Instance of the processor library's encoder type, created in LogosSimplSharpInitialize.
        /// </summary>
        DCGWEncHandler DCGWEN;

        /// <summary>
        /// Side results of STRINGEXTRACTORDELIMITER: the text after a '/' and the text inside
        /// parentheses of the last parsed value. They are allocated in LogosSplusInitialize with 30
        /// and 50 characters and cleared at the start of every parse, so they describe only the
        /// most recent call.
        /// </summary>
        CrestronString VALUEKEYEXTRACT;
        CrestronString MEANINGEXTRACT;
        /// <summary>
        /// Gate for incoming text. It is 0 from FunctionMain until _ONEVENTCHECK sees an event ID
        /// containing "licenced", and an ID containing "demo" sets it back to 0. While it is 0,
        /// DCGW_FB_OnChange_14 only reports "disabled".
        /// </summary>
        ushort SERIALACCEPTED = 0;
        /// <summary>
        /// Cached command values, grouped by the SENDCOMMAND code that sends them: CMDX01 for code
        /// 1, the six CMDX02 fields for code 2, the five CMDX04 fields for code 4, CMDX05 for code
        /// 5 and CMDX06 for code 6. Code 5 reuses CMDX04 keys 2 to 5. Input handlers and
        /// INITIALIZE_PARAMETER write these fields, and SENDCOMMAND reads them when building a
        /// line.
        /// </summary>
        ushort CMDX01KEYX01VALUE = 0;
        ushort CMDX02KEYX01VALUE = 0;
        ushort CMDX02KEYX02VALUE = 0;
        ushort CMDX02KEYX03VALUE = 0;
        ushort CMDX02KEYX04VALUE = 0;
        ushort CMDX02KEYX05VALUE = 0;
        ushort CMDX02KEYX06VALUE = 0;
        ushort CMDX04KEYX01VALUE = 0;
        ushort CMDX04KEYX02VALUE = 0;
        ushort CMDX04KEYX03VALUE = 0;
        ushort CMDX04KEYX04VALUE = 0;
        ushort CMDX04KEYX05VALUE = 0;
        ushort CMDX05KEYX01VALUE = 0;
        ushort CMDX06KEYX01VALUE = 0;
        ushort IVALUE = 0;
        /// <summary>
        /// Set by VALUE_TRUNCANDROUND to 1 when its input contains '-' and to 0 otherwise. That
        /// function does not negate its own result.
        /// </summary>
        ushort INEGATIVE = 0;
        /// <summary>
        /// Flags set by STRINGEXTRACTORDELIMITER that tell whether VALUEKEYEXTRACT or
        /// MEANINGEXTRACT holds text from the last parse. Callers must test them before the next
        /// parse resets them.
        /// </summary>
        ushort VALUEKEYAVAILABLE = 0;
        ushort MEANINGAVAILABLE = 0;
        SplusNVRAM _SplusNVRAM = null;
        /// <summary>
        /// Returns LENGTH characters that follow the first SEARCHSTR in SOURCESTR, using the
        /// 1-based positions of Find and Mid. For SOURCESTR "a;switch=1;", SEARCHSTR "switch=" and
        /// LENGTH 1, Find gives 3, the slice starts at 3 + 7 = 10, and the result is "1". When
        /// SEARCHSTR is absent, Find gives 0, so the slice starts at position Length(SEARCHSTR)
        /// instead. The result holds at most 30 characters.
        /// </summary>
        CrestronString STRINGEXTRACTOR( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , ushort LENGTH ) 
            { 
            CrestronString RESULT;
            ushort STARTPOS = 0;
            RESULT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this ) ;
            
            __context__.SourceCodeLine = 201;
            STARTPOS = (ushort) ( Functions.Find( SEARCHSTR , SOURCESTR ) ) ; 
            __context__.SourceCodeLine = 202;
            RESULT  .UpdateValue ( Functions.Mid ( SOURCESTR , (int)( (STARTPOS + Functions.Length( SEARCHSTR )) ) , (int)( LENGTH ) )  ) ; 
            __context__.SourceCodeLine = 204;
            return ( RESULT ) ; 
            
            }
            
        /// <summary>
        /// Returns the text of SOURCESTR before the first DELIMITER. For "1/abc" and "/", Find
        /// gives 2, ENDPOS becomes 1, and Mid(1, 1) yields "1". If DELIMITER is absent, Find gives
        /// 0, and the ushort cast of 0 - 1 wraps ENDPOS to 65535, so Mid is asked for everything
        /// from the start.
        /// </summary>
        CrestronString STRINGEXTRACTORTODELIMITER( SplusExecutionContext __context__, CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString RESULT;
            ushort ENDPOS = 0;
            RESULT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this ) ;
            
            __context__.SourceCodeLine = 212;
            ENDPOS = (ushort) ( (Functions.Find( DELIMITER , SOURCESTR ) - 1) ) ; 
            __context__.SourceCodeLine = 213;
            RESULT  .UpdateValue ( Functions.Mid ( SOURCESTR , (int)( 1 ) , (int)( ENDPOS ) )  ) ; 
            __context__.SourceCodeLine = 215;
            return ( RESULT ) ; 
            
            }
            
        /// <summary>
        /// Returns the text between the end of the first SEARCHSTR and the next DELIMITER found
        /// from that point on. For SOURCESTR "telegram;switch=1;" and SEARCHSTR "switch=", Find
        /// gives 10 and STARTPOS is 10 + 7 = 17. The ';' search from 17 finds 18, LENGTH is 1, and
        /// the result is "1".
        /// </summary>
        CrestronString STRINGEXTRACTORDELIMITER_1( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString RESULT;
            ushort STARTPOS = 0;
            ushort ENDPOS = 0;
            ushort LENGTH = 0;
            RESULT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this ) ;
            
            __context__.SourceCodeLine = 222;
            STARTPOS = 0;
            __context__.SourceCodeLine = 223;
            ENDPOS = 0;
            
            __context__.SourceCodeLine = 225;
            STARTPOS = (ushort) ( (Functions.Find( SEARCHSTR , SOURCESTR ) + Functions.Length( SEARCHSTR )) ) ; 
            __context__.SourceCodeLine = 226;
            // Starting the delimiter search at STARTPOS skips any earlier delimiters, such as the
            // ';' after "telegram" in the example above.
            ENDPOS = (ushort) ( Functions.Find( DELIMITER , SOURCESTR , (int)( STARTPOS ) ) ) ; 
            __context__.SourceCodeLine = 227;
            LENGTH = (ushort) ( (ENDPOS - STARTPOS) ) ; 
            __context__.SourceCodeLine = 228;
            RESULT  .UpdateValue ( Functions.Mid ( SOURCESTR , (int)( STARTPOS ) , (int)( LENGTH ) )  ) ; 
            __context__.SourceCodeLine = 230;
            return ( RESULT ) ; 
            
            }
            
        /// <summary>
        /// Extracts the value after SEARCHSTR up to DELIMITER and splits off optional suffixes. If
        /// the segment has only '/', the part before it is returned and the part after it goes to
        /// VALUEKEYEXTRACT. If it has only '(', the part before it is returned and the text up to
        /// ')' goes to MEANINGEXTRACT. If it has both, both are filled, with the value key ending
        /// at '('. A segment with neither is returned whole, and the two flags tell callers which
        /// extras are set.
        /// </summary>
        CrestronString STRINGEXTRACTORDELIMITER( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString RESULT;
            CrestronString SOURCESTRDELIM;
            SOURCESTRDELIM  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 60, this ) ;
            RESULT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this ) ;
            
            __context__.SourceCodeLine = 236;
            // Cleared first so that text from an earlier parse cannot leak into this one when this
            // segment has no suffixes.
            VALUEKEYEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 237;
            MEANINGEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 238;
            VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 239;
            MEANINGAVAILABLE = (ushort) ( 0 ) ; 
            
            __context__.SourceCodeLine = 241;
            // The raw segment: "x=1/abc(def);" with SEARCHSTR "x=" and DELIMITER ';' gives
            // "1/abc(def)". It is held in a 60-character buffer, while the 30-character result
            // keeps only the leading value.
            SOURCESTRDELIM  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , SEARCHSTR, SOURCESTR, DELIMITER)  ) ; 
            
            __context__.SourceCodeLine = 243;
            // Outer test: is either suffix marker present? If not, the else branch returns the
            // segment unchanged.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" , SOURCESTRDELIM ) > 0) ) ) || Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , SOURCESTRDELIM ) > 0) ) )) ) )  ) 
                { 
                __context__.SourceCodeLine = 245;
                // Only '/'. For segment "1/abc" the result is "1", and VALUEKEYEXTRACT is read
                // from just after the '/', with the caller's DELIMITER as its end marker.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" , SOURCESTRDELIM ) > 0) ) ) && Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , SOURCESTRDELIM ) == 0) ) )) ) )  ) 
                    { 
                    __context__.SourceCodeLine = 247;
                    VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 248;
                    MEANINGAVAILABLE = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 249;
                    RESULT  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , SOURCESTRDELIM, "/")  ) ; 
                    __context__.SourceCodeLine = 250;
                    VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", SOURCESTRDELIM, DELIMITER)  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 252;
                    // Only '('. For segment "2(def)" the result is "2". MEANINGEXTRACT becomes
                    // "def": the '(' at 2 puts the start at 3, the ')' is found at 6, and 3
                    // characters are taken.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" , SOURCESTRDELIM ) == 0) ) ) && Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , SOURCESTRDELIM ) > 0) ) )) ) )  ) 
                        { 
                        __context__.SourceCodeLine = 254;
                        VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 255;
                        MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 256;
                        RESULT  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , SOURCESTRDELIM, "(")  ) ; 
                        __context__.SourceCodeLine = 257;
                        MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", SOURCESTRDELIM, ")")  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 259;
                        // Both markers. For "1/abc(def)" the result is "1", VALUEKEYEXTRACT is
                        // "abc" (taken between '/' at 2 and '(' at 6), and MEANINGEXTRACT is
                        // "def".
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" , SOURCESTRDELIM ) > 0) ) ) && Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , SOURCESTRDELIM ) > 0) ) )) ) )  ) 
                            { 
                            __context__.SourceCodeLine = 261;
                            VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 262;
                            MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 263;
                            RESULT  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , SOURCESTRDELIM, "/")  ) ; 
                            __context__.SourceCodeLine = 264;
                            VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", SOURCESTRDELIM, "(")  ) ; 
                            __context__.SourceCodeLine = 265;
                            MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", SOURCESTRDELIM, ")")  ) ; 
                            } 
                        
                        }
                    
                    }
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 270;
                // No '/' or '('. For segment "0" the result is "0", and both flags stay 0.
                RESULT  .UpdateValue ( SOURCESTRDELIM  ) ; 
                }
            
            __context__.SourceCodeLine = 273;
            return ( RESULT ) ; 
            
            }
            
        /// <summary>
        /// Turns decimal text into an integer scaled by ten to the power DECIMAL, for DECIMAL 0 or
        /// 1; any other DECIMAL returns 0. Fraction digits are rounded one at a time from the right
        /// until one remains. For "23.46" with DECIMAL 1, INTVALUE is 23. The fraction "46" loses
        /// its 6, which is above 4, so "4" becomes 5, and the result is 23 * 10 + 5 = 235. For
        /// "23.96" the carry makes DECVALUE 10, which gives 240.
        /// </summary>
        ushort VALUE_TRUNCANDROUND( SplusExecutionContext __context__, CrestronString TEMPERATUR_FLOAT , ushort DECIMAL ) 
            { 
            CrestronString INTKOMMA;
            CrestronString DEZIMALSTRING;
            short INTVALUE = 0;
            short DECVALUE = 0;
            short ROUNDCOUNT = 0;
            short VALUE = 0;
            INTKOMMA  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this ) ;
            DEZIMALSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 20, this ) ;
            
            __context__.SourceCodeLine = 282;
            // Find returns a position, so a '-' anywhere in the text counts as a sign.
            if ( Functions.TestForTrue  ( ( Functions.Find( "-" , TEMPERATUR_FLOAT ))  ) ) 
                { 
                __context__.SourceCodeLine = 283;
                INEGATIVE = (ushort) ( 1 ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 284;
                INEGATIVE = (ushort) ( 0 ) ; 
                } 
            
            __context__.SourceCodeLine = 286;
            if ( Functions.TestForTrue  ( ( Functions.Find( "." , TEMPERATUR_FLOAT ))  ) ) 
                { 
                __context__.SourceCodeLine = 289;
                // Text left of the point. For "23.46", Find gives 3 and Left takes 2 characters,
                // "23".
                INTKOMMA  .UpdateValue ( Functions.Left ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Find( "." , TEMPERATUR_FLOAT ) - 1) ) )  ) ; 
                __context__.SourceCodeLine = 290;
                INTVALUE = (short) ( Functions.Atoi( INTKOMMA ) ) ; 
                __context__.SourceCodeLine = 291;
                DECVALUE = (short) ( 0 ) ; 
                __context__.SourceCodeLine = 293;
                // Text right of the point. Length 5 minus position 3 gives the 2 characters "46".
                DEZIMALSTRING  .UpdateValue ( Functions.Right ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Length( TEMPERATUR_FLOAT ) - Functions.Find( "." , TEMPERATUR_FLOAT )) ) )  ) ; 
                __context__.SourceCodeLine = 294;
                // One pass per digit beyond the first, so a single fraction digit skips the loop.
                ROUNDCOUNT = (short) ( (Functions.Length( DEZIMALSTRING ) - 1) ) ; 
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt( ROUNDCOUNT > 0 ))  ) ) 
                    { 
                    ROUNDCOUNT = (short) ( (ROUNDCOUNT - 1) ) ; 
                    __context__.SourceCodeLine = 296;
                    // Each pass drops the last digit and, if that digit was 5 or more, adds one to
                    // what remains. For example, "234" becomes "23" and then "2".
                    DECVALUE = (short) ( Functions.Atoi( Functions.Right( DEZIMALSTRING ,  (int)( 1 ) ) ) ) ; 
                    __context__.SourceCodeLine = 297;
                    Functions.ResizeString ( ref DEZIMALSTRING ,  (int) ( (Functions.Length( DEZIMALSTRING ) - 1) ) , (SplusStructureBase)null ) ; 
                    __context__.SourceCodeLine = 298;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (DECVALUE > 4) ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 299;
                        DECVALUE = (short) ( (Functions.Atoi( DEZIMALSTRING ) + 1) ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 300;
                        DECVALUE = (short) ( Functions.Atoi( DEZIMALSTRING ) ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 301;
                    // Stored back as text so that the next pass can again take its last digit.
                    DEZIMALSTRING  .UpdateValue ( Functions.ItoA (  (int) ( DECVALUE ) )  ) ; 
                    __context__.SourceCodeLine = 294;
                    } 
                
                __context__.SourceCodeLine = 303;
                DECVALUE = (short) ( Functions.Atoi( DEZIMALSTRING ) ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 307;
                // No point. The whole text is the integer part and DECVALUE stays 0, so "23" with
                // DECIMAL 1 gives 230.
                INTVALUE = (short) ( Functions.Atoi( TEMPERATUR_FLOAT ) ) ; 
                } 
            
            __context__.SourceCodeLine = 310;
            // DECIMAL 0 drops the rounded fraction digit; DECIMAL 1 appends it as the last decimal
            // digit.
            switch ( (int)DECIMAL )
            { 
                case (int)0 :
                    {
                    __context__.SourceCodeLine = 314;
                    VALUE = (short) ( INTVALUE ) ; 
                    
                    break ; 
                    } 
                
                case (int)1 :
                    { 
                    __context__.SourceCodeLine = 318;
                    VALUE = (short) ( ((INTVALUE * 10) + DECVALUE) ) ; 
                    
                    break ; 
                    } 
                
            } 
            
            __context__.SourceCodeLine = 322;
            return (ushort)( VALUE) ; 
            
            }
            
        /// <summary>
        /// Formats a value in hundredths as text with a point. 1234 gives "12.34", from 1234 / 100
        /// and 1234 mod 100. Values below 100 take the "0." form, so 45 gives "0.45". The result
        /// holds at most 10 characters.
        /// </summary>
        CrestronString INTEGERVALUETOFLOATSTRING( SplusExecutionContext __context__, ushort FLOAT ) 
            { 
            CrestronString RESULT;
            RESULT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this ) ;
            
            __context__.SourceCodeLine = 329;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( FLOAT < 100 ))  ) ) 
                { 
                __context__.SourceCodeLine = 331;
                MakeString ( RESULT , "0.{0:d}", FLOAT ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 335;
                MakeString ( RESULT , "{0:d}.{1:d}", (ushort)( (FLOAT / 100) ), (ushort)( Mod( FLOAT , 100 ) )) ; 
                } 
            
            __context__.SourceCodeLine = 337;
            return ( RESULT ) ; 
            
            }
            
        /// <summary>
        /// Seeds the cached configuration and measurement fields from the numeric parameters and
        /// shows each one on its feedback output. As a result, a CONFIGUREACTUATOR push or a delta
        /// change sends these values even before any matching input has changed. CMDX04KEYX01 and
        /// CMDX05KEYX01 have no parameter and start at 0, but their handlers set them before
        /// sending.
        /// </summary>
        void INITIALIZE_PARAMETER (  SplusExecutionContext __context__ ) 
            { 
            __context__.SourceCodeLine = 343;
            CMDX02KEYX01VALUE = (ushort) ( PDEFAULTSTATE.Value ) ; 
            __context__.SourceCodeLine = 344;
            DEFAULTSTATE_FB  .Value = (ushort) ( CMDX02KEYX01VALUE ) ; 
            
            __context__.SourceCodeLine = 346;
            CMDX02KEYX02VALUE = (ushort) ( PLOCALCONTROL.Value ) ; 
            __context__.SourceCodeLine = 347;
            LOCALCONTROL_FB  .Value = (ushort) ( CMDX02KEYX02VALUE ) ; 
            
            __context__.SourceCodeLine = 349;
            CMDX02KEYX03VALUE = (ushort) ( POVERCURRENTSWITCHOFFMODE.Value ) ; 
            __context__.SourceCodeLine = 350;
            OVERCURRENTSWITCHOFFMODE_FB  .Value = (ushort) ( CMDX02KEYX03VALUE ) ; 
            
            __context__.SourceCodeLine = 352;
            CMDX02KEYX04VALUE = (ushort) ( POVERCURRENTSWITCHOFFRESET.Value ) ; 
            __context__.SourceCodeLine = 353;
            OVERCURRENTSWITCHOFFRESET_FB  .Value = (ushort) ( CMDX02KEYX04VALUE ) ; 
            
            __context__.SourceCodeLine = 355;
            CMDX02KEYX05VALUE = (ushort) ( PTAUGHTINDEVICES.Value ) ; 
            __context__.SourceCodeLine = 356;
            TAUGHTINDEVICES_FB  .Value = (ushort) ( CMDX02KEYX05VALUE ) ; 
            
            __context__.SourceCodeLine = 358;
            CMDX02KEYX06VALUE = (ushort) ( PUSERINTERFACEINDICATION.Value ) ; 
            __context__.SourceCodeLine = 359;
            USERINTERFACEINDICATION_FB  .Value = (ushort) ( CMDX02KEYX06VALUE ) ; 
            
            __context__.SourceCodeLine = 361;
            CMDX04KEYX02VALUE = (ushort) ( PMAXTIMEBETWEENREPORTS.Value ) ; 
            __context__.SourceCodeLine = 362;
            MAXTIMEBETWEENREPORTS_FB  .Value = (ushort) ( CMDX04KEYX02VALUE ) ; 
            
            __context__.SourceCodeLine = 364;
            CMDX04KEYX03VALUE = (ushort) ( PMINTIMEBETWEENREPORTS.Value ) ; 
            __context__.SourceCodeLine = 365;
            MINTIMEBETWEENREPORTS_FB  .Value = (ushort) ( CMDX04KEYX03VALUE ) ; 
            
            __context__.SourceCodeLine = 367;
            CMDX04KEYX04VALUE = (ushort) ( PREPORTMEASUREMENT.Value ) ; 
            __context__.SourceCodeLine = 368;
            REPORTMEASUREMENT_FB  .Value = (ushort) ( CMDX04KEYX04VALUE ) ; 
            
            __context__.SourceCodeLine = 370;
            CMDX04KEYX05VALUE = (ushort) ( PRESETMEASUREMENT.Value ) ; 
            __context__.SourceCodeLine = 371;
            RESETMEASUREMENT_FB  .Value = (ushort) ( CMDX04KEYX05VALUE ) ; 
            
            }
            
        /// <summary>
        /// Builds one command line on TO_DCGW from the cached fields, chosen by CMD. Code 1 sends
        /// the switch state and code 2 the six actuator settings. Codes 4 and 5 send energyDelta or
        /// powerDelta, each followed by the four report keys, and code 6 sends a query code. Every
        /// line has the form "send;deviceId=&lt;DEVICEID&gt;;key=value;...;" and ends in carriage
        /// return and line feed. Any other CMD writes nothing.
        /// </summary>
        void SENDCOMMAND (  SplusExecutionContext __context__, ushort CMD ) 
            { 
            
            __context__.SourceCodeLine = 377;
            switch ( (int)CMD )
            { 
                case (int)1 :
                    {
                    __context__.SourceCodeLine = 380;
                    // With DEVICEID "A1" and CMDX01KEYX01VALUE 1, this emits
                    // "send;deviceId=A1;switch=1;" followed by CR LF.
                    MakeString ( TO_DCGW , "send;deviceId={0};{1}{2:d};\u000D\u000A", DEVICEID , "switch=", (ushort)CMDX01KEYX01VALUE) ; 
                    
                    break ; 
                    } 
                
                case (int)2 :
                    { 
                    __context__.SourceCodeLine = 382;
                    MakeString ( TO_DCGW , "send;deviceId={0};{1}{2:d};{3}{4:d};{5}{6:d};{7}{8:d};{9}{10:d};{11}{12:d};\u000D\u000A", DEVICEID , "defaultState=", (ushort)CMDX02KEYX01VALUE, "localControl=", (ushort)CMDX02KEYX02VALUE, "overcurrentSwitchOffMode=", (ushort)CMDX02KEYX03VALUE, "overcurrentSwitchOffReset=", (ushort)CMDX02KEYX04VALUE, "taughtInDevices=", (ushort)CMDX02KEYX05VALUE, "userInterfaceIndication=", (ushort)CMDX02KEYX06VALUE) ; 
                    
                    break ; 
                    } 
                
                case (int)4 :
                    { 
                    __context__.SourceCodeLine = 389;
                    // The literal "000" follows the number, so an ENERGYDELTA of 5 is sent as
                    // "energyDelta=5000". The four report keys always travel with it.
                    MakeString ( TO_DCGW , "send;deviceId={0};{1}{2:d}000;{3}{4:d};{5}{6:d};{7}{8:d};{9}{10:d};\u000D\u000A", DEVICEID , "energyDelta=", (ushort)CMDX04KEYX01VALUE, "maxTimeBetweenReports=", (ushort)CMDX04KEYX02VALUE, "minTimeBetweenReports=", (ushort)CMDX04KEYX03VALUE, "reportMeasurement=", (ushort)CMDX04KEYX04VALUE, "resetMeasurement=", (ushort)CMDX04KEYX05VALUE) ; 
                    
                    break ; 
                    } 
                
                case (int)5 :
                    { 
                    __context__.SourceCodeLine = 395;
                    // Same layout as code 4, with powerDelta from CMDX05KEYX01VALUE in front, also
                    // scaled by 1000 through the appended "000".
                    MakeString ( TO_DCGW , "send;deviceId={0};{1}{2:d}000;{3}{4:d};{5}{6:d};{7}{8:d};{9}{10:d};\u000D\u000A", DEVICEID , "powerDelta=", (ushort)CMDX05KEYX01VALUE, "maxTimeBetweenReports=", (ushort)CMDX04KEYX02VALUE, "minTimeBetweenReports=", (ushort)CMDX04KEYX03VALUE, "reportMeasurement=", (ushort)CMDX04KEYX04VALUE, "resetMeasurement=", (ushort)CMDX04KEYX05VALUE) ; 
                    
                    break ; 
                    } 
                
                case (int)6 :
                    { 
                    __context__.SourceCodeLine = 401;
                    // The query code comes from whichever push handler ran: 0 from QUERYENERGY, 1
                    // from QUERYPOWER, 2 from QUERYSTATUS.
                    MakeString ( TO_DCGW , "send;deviceId={0};{1}{2:d};\u000D\u000A", DEVICEID , "query=", (ushort)CMDX06KEYX01VALUE) ; 
                    
                    break ; 
                    } 
                
            } 
            
            
            }
            
        /// <summary>
        /// Runs on every change of SWITCH_SET, rising and falling, and sends the new state straight
        /// away as code 1: high sends switch=1 and low sends switch=0.
        /// </summary>
        object SWITCH_SET_OnChange_0 ( Object __EventInfo__ )
        
            { 
            // Every handler has the same shape: it casts the event argument, starts the execution
            // context, and lets ObjectCatchHandler and ObjectFinallyHandler close the event even
            // when a step throws.
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 415;
                CMDX01KEYX01VALUE = (ushort) ( SWITCH_SET  .Value ) ; 
                __context__.SourceCodeLine = 416;
                SENDCOMMAND (  __context__ , (ushort)( 1 )) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Each query push writes its code and sends it at once, so CMDX06KEYX01VALUE always
        /// matches the line just sent. This one sends "query=0".
        /// </summary>
        object QUERYENERGY_OnPush_1 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 422;
                CMDX06KEYX01VALUE = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 423;
                SENDCOMMAND (  __context__ , (ushort)( 6 )) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Query code 1, sent as "query=1".
        /// </summary>
        object QUERYPOWER_OnPush_2 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 428;
                CMDX06KEYX01VALUE = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 429;
                SENDCOMMAND (  __context__ , (ushort)( 6 )) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Query code 2, sent as "query=2".
        /// </summary>
        object QUERYSTATUS_OnPush_3 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 434;
                CMDX06KEYX01VALUE = (ushort) ( 2 ) ; 
                __context__.SourceCodeLine = 435;
                SENDCOMMAND (  __context__ , (ushort)( 6 )) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Caches the default state and echoes it to DEFAULTSTATE_FB without sending anything. The
        /// gateway receives it only with the next CONFIGUREACTUATOR push.
        /// </summary>
        object DEFAULTSTATE_OnChange_4 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 442;
                // Analog input, so the value is read through UshortValue and is not limited to 0
                // or 1 like the digital settings.
                CMDX02KEYX01VALUE = (ushort) ( DEFAULTSTATE  .UshortValue ) ; 
                __context__.SourceCodeLine = 443;
                DEFAULTSTATE_FB  .Value = (ushort) ( CMDX02KEYX01VALUE ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Same cache-and-echo pattern for the reset setting, which is key 4 of code 2. Nothing is
        /// sent here.
        /// </summary>
        object OVERCURRENTSWITCHOFFRESET_OnChange_5 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 448;
                CMDX02KEYX04VALUE = (ushort) ( OVERCURRENTSWITCHOFFRESET  .Value ) ; 
                __context__.SourceCodeLine = 449;
                OVERCURRENTSWITCHOFFRESET_FB  .Value = (ushort) ( CMDX02KEYX04VALUE ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Caches local control as key 2 of code 2 on both edges and mirrors it on LOCALCONTROL_FB.
        /// Parsed gateway feedback may later overwrite that output.
        /// </summary>
        object LOCALCONTROL_OnChange_15 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                CMDX02KEYX02VALUE = (ushort) ( LOCALCONTROL  .Value ) ; 
                LOCALCONTROL_FB  .Value = (ushort) ( CMDX02KEYX02VALUE ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Key 3 of code 2, cached and echoed only.
        /// </summary>
        object OVERCURRENTSWITCHOFFMODE_OnChange_16 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                CMDX02KEYX03VALUE = (ushort) ( OVERCURRENTSWITCHOFFMODE  .Value ) ; 
                OVERCURRENTSWITCHOFFMODE_FB  .Value = (ushort) ( CMDX02KEYX03VALUE ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Key 6 of code 2, cached and echoed only.
        /// </summary>
        object USERINTERFACEINDICATION_OnChange_17 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                CMDX02KEYX06VALUE = (ushort) ( USERINTERFACEINDICATION  .Value ) ; 
                USERINTERFACEINDICATION_FB  .Value = (ushort) ( CMDX02KEYX06VALUE ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Key 5 of code 2, cached and echoed only.
        /// </summary>
        object TAUGHTINDEVICES_OnChange_6 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 455;
                CMDX02KEYX05VALUE = (ushort) ( TAUGHTINDEVICES  .Value ) ; 
                __context__.SourceCodeLine = 456;
                TAUGHTINDEVICES_FB  .Value = (ushort) ( CMDX02KEYX05VALUE ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Sends all six cached actuator settings as one code 2 line. This push is the only path
        /// that transmits the values collected by DEFAULTSTATE, LOCALCONTROL and the other
        /// configuration inputs.
        /// </summary>
        object CONFIGUREACTUATOR_OnPush_7 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 461;
                SENDCOMMAND (  __context__ , (ushort)( 2 )) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Caches the minimum report interval as CMDX04KEYX03VALUE. It is sent only inside the next
        /// code 4 or code 5 line, which ENERGYDELTA or POWERDELTA triggers.
        /// </summary>
        object MINTIMEBETWEENREPORTS_OnChange_8 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 468;
                CMDX04KEYX03VALUE = (ushort) ( MINTIMEBETWEENREPORTS  .UshortValue ) ; 
                __context__.SourceCodeLine = 469;
                MINTIMEBETWEENREPORTS_FB  .Value = (ushort) ( CMDX04KEYX03VALUE ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Maximum report interval, CMDX04KEYX02VALUE, held for the next energy or power delta
        /// line.
        /// </summary>
        object MAXTIMEBETWEENREPORTS_OnChange_9 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 474;
                CMDX04KEYX02VALUE = (ushort) ( MAXTIMEBETWEENREPORTS  .UshortValue ) ; 
                __context__.SourceCodeLine = 475;
                MAXTIMEBETWEENREPORTS_FB  .Value = (ushort) ( CMDX04KEYX02VALUE ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Report flag, key 4 of the measurement keys, held for the next delta line.
        /// </summary>
        object REPORTMEASUREMENT_OnChange_10 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 480;
                CMDX04KEYX04VALUE = (ushort) ( REPORTMEASUREMENT  .Value ) ; 
                __context__.SourceCodeLine = 481;
                REPORTMEASUREMENT_FB  .Value = (ushort) ( CMDX04KEYX04VALUE ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Reset flag, key 5 of the measurement keys, held for the next delta line. Repeated delta
        /// changes resend the same value until this input changes.
        /// </summary>
        object RESETMEASUREMENT_OnChange_11 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 486;
                CMDX04KEYX05VALUE = (ushort) ( RESETMEASUREMENT  .Value ) ; 
                __context__.SourceCodeLine = 487;
                RESETMEASUREMENT_FB  .Value = (ushort) ( CMDX04KEYX05VALUE ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Unlike the timing inputs, a change here sends at once. The value is cached, echoed, then
        /// sent as code 4 together with the current timing and flag values.
        /// </summary>
        object ENERGYDELTA_OnChange_12 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 492;
                CMDX04KEYX01VALUE = (ushort) ( ENERGYDELTA  .UshortValue ) ; 
                __context__.SourceCodeLine = 493;
                ENERGYDELTA_FB  .Value = (ushort) ( CMDX04KEYX01VALUE ) ; 
                __context__.SourceCodeLine = 494;
                SENDCOMMAND (  __context__ , (ushort)( 4 )) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Caches the power delta and sends code 5, which carries the same four report keys as code
        /// 4.
        /// </summary>
        object POWERDELTA_OnChange_13 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 499;
                CMDX05KEYX01VALUE = (ushort) ( POWERDELTA  .UshortValue ) ; 
                __context__.SourceCodeLine = 500;
                POWERDELTA_FB  .Value = (ushort) ( CMDX05KEYX01VALUE ) ; 
                __context__.SourceCodeLine = 501;
                SENDCOMMAND (  __context__ , (ushort)( 5 )) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    
        /// <summary>
        /// Parses gateway text once SERIALACCEPTED is set. Each loop pass moves one record, up to
        /// the first carriage return, from DCGW_FB into DATAREC and writes it to DEBUG. It then
        /// checks each known key in turn and updates that key's feedback output. Numeric keys pass
        /// through Atoi, while energy and power stay as text.
        /// </summary>
        object DCGW_FB_OnChange_14 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                CrestronString DATAREC;
                DATAREC  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1024, this ) ;
                
                __context__.SourceCodeLine = 511;
                // While parsing is off, incoming text stays in DCGW_FB and only "disabled" is
                // reported.
                if ( Functions.TestForTrue  ( ( SERIALACCEPTED)  ) ) 
                    { 
                    __context__.SourceCodeLine = 513;
                    // Reported on every serial change while parsing is enabled, before any record
                    // is handled.
                    DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
                    __context__.SourceCodeLine = 514;
                    // The first operand also requires "telegram;", so in effect the loop runs
                    // while DCGW_FB still contains "telegram;", whatever the carriage-return and
                    // "direction=from" tests give.
                    while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "\r" , DCGW_FB ) > 0) ) ) && Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "direction=from" , DCGW_FB ) > 0) ) ) && Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "telegram;" , DCGW_FB ) > 0) ) ) ) ) ) ) || Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "telegram;" , DCGW_FB ) > 0) ) ) ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 516;
                        // Remove returns the text up to and including the first "\r" and deletes
                        // it from DCGW_FB, so each pass handles one record and shrinks the buffer.
                        DATAREC  .UpdateValue ( Functions.Remove ( "\r" , DCGW_FB )  ) ; 
                        __context__.SourceCodeLine = 519;
                        // Each consumed record is mirrored on DEBUG, so the last one handled stays
                        // visible there.
                        DEBUG__DOLLAR__  .UpdateValue ( DATAREC  ) ; 
                        __context__.SourceCodeLine = 520;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "switch=" , DATAREC ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 522;
                            // For "telegram;switch=1;" the extractor yields "1" and SWITCH_FB goes
                            // high.
                            SWITCH_FB  .Value = (ushort) ( Functions.Atoi( STRINGEXTRACTORDELIMITER( __context__ ,"switch=", DATAREC, ";") ) ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 524;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "errorLevel=" , DATAREC ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 526;
                            // errorLevel may carry a '/' value key. The flag must be read right
                            // here, because the next STRINGEXTRACTORDELIMITER call for another key
                            // resets both the flag and VALUEKEYEXTRACT.
                            ERRORLEVEL_FB  .Value = (ushort) ( Functions.Atoi( STRINGEXTRACTORDELIMITER( __context__ ,"errorLevel=", DATAREC, ";") ) ) ; 
                            __context__.SourceCodeLine = 527;
                            // Without a '/' suffix, the output keeps its earlier value-key text
                            // instead of being cleared.
                            if ( Functions.TestForTrue  ( ( VALUEKEYAVAILABLE)  ) ) 
                                { 
                                __context__.SourceCodeLine = 528;
                                ERRORLEVELVALUEKEY__DOLLAR__  .UpdateValue ( VALUEKEYEXTRACT  ) ; 
                                } 
                            
                            } 
                        
                        __context__.SourceCodeLine = 530;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "localControl=" , DATAREC ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 532;
                            // Same value-key handling as errorLevel, with the parsed number also
                            // overwriting the echo written by LOCALCONTROL_OnChange_15.
                            LOCALCONTROL_FB  .Value = (ushort) ( Functions.Atoi( STRINGEXTRACTORDELIMITER( __context__ ,"localControl=", DATAREC, ";") ) ) ; 
                            __context__.SourceCodeLine = 533;
                            if ( Functions.TestForTrue  ( ( VALUEKEYAVAILABLE)  ) ) 
                                { 
                                __context__.SourceCodeLine = 534;
                                LOCALCONTROLVALUEKEY__DOLLAR__  .UpdateValue ( VALUEKEYEXTRACT  ) ; 
                                } 
                            
                            } 
                        
                        __context__.SourceCodeLine = 536;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "overcurrentSwitchOff=" , DATAREC ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 538;
                            // Same value-key handling as errorLevel, for the overcurrent
                            // switch-off state.
                            OVERCURRENTSWITCHOFF_FB  .Value = (ushort) ( Functions.Atoi( STRINGEXTRACTORDELIMITER( __context__ ,"overcurrentSwitchOff=", DATAREC, ";") ) ) ; 
                            __context__.SourceCodeLine = 539;
                            if ( Functions.TestForTrue  ( ( VALUEKEYAVAILABLE)  ) ) 
                                { 
                                __context__.SourceCodeLine = 540;
                                OVERCURRENTSWITCHOFFVALUEKEY__DOLLAR__  .UpdateValue ( VALUEKEYEXTRACT  ) ; 
                                } 
                            
                            } 
                        
                        __context__.SourceCodeLine = 545;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "energy=" , DATAREC ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 547;
                            // Passed on as text: "energy=12.5;" gives "12.5", which has no '/' or
                            // '(' and so is returned whole with its fraction.
                            ENERGY_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER( __context__ ,"energy=", DATAREC, ";") ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 549;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "power=" , DATAREC ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 551;
                            // Power is passed on as text in the same way as energy.
                            POWER_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER( __context__ ,"power=", DATAREC, ";") ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 554;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "friendlyId=" , DATAREC ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 556;
                            // friendlyId uses STRINGEXTRACTORDELIMITER_1 directly, so a '/' or '('
                            // inside the name is kept rather than split off.
                            FRIENDLYID__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER_1( __context__ ,"friendlyId=", DATAREC, ";") ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 514;
                        }
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 560;
                    DEBUG__DOLLAR__  .UpdateValue ( "disabled"  ) ; 
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    public void _ONEVENTCHECK ( object __sender__ )
        { 
        // Receives events from the processor library. The EventID text, copied into a
        // 100-character buffer, decides whether parsing is enabled.
        DCGwEoIPEventArgs EVENT = (DCGwEoIPEventArgs)__sender__; CrestronString CHECK;
            CHECK  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 100, this ) ;
            try
            {
                // Started with the delegate start code because the call comes from a library event
                // rather than from an input signal.
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 569;
                CHECK  .UpdateValue ( EVENT.EventID  ) ; 
                
                __context__.SourceCodeLine = 571;
                // Checked before "demo", so an ID containing both enables parsing. An ID
                // containing neither leaves SERIALACCEPTED unchanged.
                if ( Functions.TestForTrue  ( ( Functions.Find( "licenced" , CHECK ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 573;
                    SERIALACCEPTED = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 574;
                    DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 576;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "demo" , CHECK ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 578;
                        SERIALACCEPTED = (ushort) ( 0 ) ; 
                        }
                    
                    }
                
                
            }
            finally { ObjectFinallyHandler(); }
        }
        
    /// <summary>
    /// Order matters here. SERIALACCEPTED is cleared before the event is hooked, so parsing stays
    /// off until _ONEVENTCHECK enables it, and INITIALIZE_PARAMETER runs last, after initialization
    /// has completed.
    /// </summary>
    public override object FunctionMain (  object __obj__ ) 
        { 
        
        try
        {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            __context__.SourceCodeLine = 590;
            SERIALACCEPTED = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 591;
            WaitForInitializationComplete ( ) ; 
            __context__.SourceCodeLine = 592;
            g_criticalSection.Enter();
            try {
            // onEventCheck is static on PushEvents, so each instance adds its own handler and all
            // of them receive the same events.
            DCGwEoIPProcessor.PushEvents.onEventCheck  += new DCGwEoIPEventHandler( _ONEVENTCHECK ) ;
            }
            finally{
                g_criticalSection.Leave();
            }
            __context__.SourceCodeLine = 594;
            INITIALIZE_PARAMETER (  __context__  ) ; 
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( ); }
        return __obj__;
        }
        
    
    /// <summary>
    /// Creates each signal and parameter with its join constant and registers it in the matching
    /// list, then attaches the handlers. Change handlers run on every new value or on both edges;
    /// push handlers run only on a rising edge.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        _SplusNVRAM = new SplusNVRAM( this );
        // Scratch buffers shared by the parser and the DCGW_FB handler. They are created here so
        // they exist before any serial change arrives.
        VALUEKEYEXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
        MEANINGEXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 50, this );
        SWITCH_SET = new Crestron.Logos.SplusObjects.DigitalInput( SWITCH_SET__DigitalInput__, this );
        m_DigitalInputList.Add( SWITCH_SET__DigitalInput__, SWITCH_SET );
        
        CONFIGUREACTUATOR = new Crestron.Logos.SplusObjects.DigitalInput( CONFIGUREACTUATOR__DigitalInput__, this );
        m_DigitalInputList.Add( CONFIGUREACTUATOR__DigitalInput__, CONFIGUREACTUATOR );
        
        LOCALCONTROL = new Crestron.Logos.SplusObjects.DigitalInput( LOCALCONTROL__DigitalInput__, this );
        m_DigitalInputList.Add( LOCALCONTROL__DigitalInput__, LOCALCONTROL );
        
        OVERCURRENTSWITCHOFFMODE = new Crestron.Logos.SplusObjects.DigitalInput( OVERCURRENTSWITCHOFFMODE__DigitalInput__, this );
        m_DigitalInputList.Add( OVERCURRENTSWITCHOFFMODE__DigitalInput__, OVERCURRENTSWITCHOFFMODE );
        
        OVERCURRENTSWITCHOFFRESET = new Crestron.Logos.SplusObjects.DigitalInput( OVERCURRENTSWITCHOFFRESET__DigitalInput__, this );
        m_DigitalInputList.Add( OVERCURRENTSWITCHOFFRESET__DigitalInput__, OVERCURRENTSWITCHOFFRESET );
        
        TAUGHTINDEVICES = new Crestron.Logos.SplusObjects.DigitalInput( TAUGHTINDEVICES__DigitalInput__, this );
        m_DigitalInputList.Add( TAUGHTINDEVICES__DigitalInput__, TAUGHTINDEVICES );
        
        USERINTERFACEINDICATION = new Crestron.Logos.SplusObjects.DigitalInput( USERINTERFACEINDICATION__DigitalInput__, this );
        m_DigitalInputList.Add( USERINTERFACEINDICATION__DigitalInput__, USERINTERFACEINDICATION );
        
        REPORTMEASUREMENT = new Crestron.Logos.SplusObjects.DigitalInput( REPORTMEASUREMENT__DigitalInput__, this );
        m_DigitalInputList.Add( REPORTMEASUREMENT__DigitalInput__, REPORTMEASUREMENT );
        
        RESETMEASUREMENT = new Crestron.Logos.SplusObjects.DigitalInput( RESETMEASUREMENT__DigitalInput__, this );
        m_DigitalInputList.Add( RESETMEASUREMENT__DigitalInput__, RESETMEASUREMENT );
        
        QUERYENERGY = new Crestron.Logos.SplusObjects.DigitalInput( QUERYENERGY__DigitalInput__, this );
        m_DigitalInputList.Add( QUERYENERGY__DigitalInput__, QUERYENERGY );
        
        QUERYPOWER = new Crestron.Logos.SplusObjects.DigitalInput( QUERYPOWER__DigitalInput__, this );
        m_DigitalInputList.Add( QUERYPOWER__DigitalInput__, QUERYPOWER );
        
        QUERYSTATUS = new Crestron.Logos.SplusObjects.DigitalInput( QUERYSTATUS__DigitalInput__, this );
        m_DigitalInputList.Add( QUERYSTATUS__DigitalInput__, QUERYSTATUS );
        
        SWITCH_FB = new Crestron.Logos.SplusObjects.DigitalOutput( SWITCH_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( SWITCH_FB__DigitalOutput__, SWITCH_FB );
        
        LOCALCONTROL_FB = new Crestron.Logos.SplusObjects.DigitalOutput( LOCALCONTROL_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( LOCALCONTROL_FB__DigitalOutput__, LOCALCONTROL_FB );
        
        OVERCURRENTSWITCHOFF_FB = new Crestron.Logos.SplusObjects.DigitalOutput( OVERCURRENTSWITCHOFF_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( OVERCURRENTSWITCHOFF_FB__DigitalOutput__, OVERCURRENTSWITCHOFF_FB );
        
        USERINTERFACEINDICATION_FB = new Crestron.Logos.SplusObjects.DigitalOutput( USERINTERFACEINDICATION_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( USERINTERFACEINDICATION_FB__DigitalOutput__, USERINTERFACEINDICATION_FB );
        
        OVERCURRENTSWITCHOFFRESET_FB = new Crestron.Logos.SplusObjects.DigitalOutput( OVERCURRENTSWITCHOFFRESET_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( OVERCURRENTSWITCHOFFRESET_FB__DigitalOutput__, OVERCURRENTSWITCHOFFRESET_FB );
        
        OVERCURRENTSWITCHOFFMODE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( OVERCURRENTSWITCHOFFMODE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( OVERCURRENTSWITCHOFFMODE_FB__DigitalOutput__, OVERCURRENTSWITCHOFFMODE_FB );
        
        TAUGHTINDEVICES_FB = new Crestron.Logos.SplusObjects.DigitalOutput( TAUGHTINDEVICES_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( TAUGHTINDEVICES_FB__DigitalOutput__, TAUGHTINDEVICES_FB );
        
        REPORTMEASUREMENT_FB = new Crestron.Logos.SplusObjects.DigitalOutput( REPORTMEASUREMENT_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( REPORTMEASUREMENT_FB__DigitalOutput__, REPORTMEASUREMENT_FB );
        
        RESETMEASUREMENT_FB = new Crestron.Logos.SplusObjects.DigitalOutput( RESETMEASUREMENT_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( RESETMEASUREMENT_FB__DigitalOutput__, RESETMEASUREMENT_FB );
        
        DEFAULTSTATE = new Crestron.Logos.SplusObjects.AnalogInput( DEFAULTSTATE__AnalogSerialInput__, this );
        m_AnalogInputList.Add( DEFAULTSTATE__AnalogSerialInput__, DEFAULTSTATE );
        
        ENERGYDELTA = new Crestron.Logos.SplusObjects.AnalogInput( ENERGYDELTA__AnalogSerialInput__, this );
        m_AnalogInputList.Add( ENERGYDELTA__AnalogSerialInput__, ENERGYDELTA );
        
        POWERDELTA = new Crestron.Logos.SplusObjects.AnalogInput( POWERDELTA__AnalogSerialInput__, this );
        m_AnalogInputList.Add( POWERDELTA__AnalogSerialInput__, POWERDELTA );
        
        MINTIMEBETWEENREPORTS = new Crestron.Logos.SplusObjects.AnalogInput( MINTIMEBETWEENREPORTS__AnalogSerialInput__, this );
        m_AnalogInputList.Add( MINTIMEBETWEENREPORTS__AnalogSerialInput__, MINTIMEBETWEENREPORTS );
        
        MAXTIMEBETWEENREPORTS = new Crestron.Logos.SplusObjects.AnalogInput( MAXTIMEBETWEENREPORTS__AnalogSerialInput__, this );
        m_AnalogInputList.Add( MAXTIMEBETWEENREPORTS__AnalogSerialInput__, MAXTIMEBETWEENREPORTS );
        
        ERRORLEVEL_FB = new Crestron.Logos.SplusObjects.AnalogOutput( ERRORLEVEL_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( ERRORLEVEL_FB__AnalogSerialOutput__, ERRORLEVEL_FB );
        
        DEFAULTSTATE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( DEFAULTSTATE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( DEFAULTSTATE_FB__AnalogSerialOutput__, DEFAULTSTATE_FB );
        
        ENERGYDELTA_FB = new Crestron.Logos.SplusObjects.AnalogOutput( ENERGYDELTA_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( ENERGYDELTA_FB__AnalogSerialOutput__, ENERGYDELTA_FB );
        
        POWERDELTA_FB = new Crestron.Logos.SplusObjects.AnalogOutput( POWERDELTA_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( POWERDELTA_FB__AnalogSerialOutput__, POWERDELTA_FB );
        
        MINTIMEBETWEENREPORTS_FB = new Crestron.Logos.SplusObjects.AnalogOutput( MINTIMEBETWEENREPORTS_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( MINTIMEBETWEENREPORTS_FB__AnalogSerialOutput__, MINTIMEBETWEENREPORTS_FB );
        
        MAXTIMEBETWEENREPORTS_FB = new Crestron.Logos.SplusObjects.AnalogOutput( MAXTIMEBETWEENREPORTS_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( MAXTIMEBETWEENREPORTS_FB__AnalogSerialOutput__, MAXTIMEBETWEENREPORTS_FB );
        
        // Given a 1024-character buffer, the same size as DATAREC in its handler.
        DCGW_FB = new Crestron.Logos.SplusObjects.StringInput( DCGW_FB__AnalogSerialInput__, 1024, this );
        m_StringInputList.Add( DCGW_FB__AnalogSerialInput__, DCGW_FB );
        
        ERRORLEVELVALUEKEY__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( ERRORLEVELVALUEKEY__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( ERRORLEVELVALUEKEY__DOLLAR____AnalogSerialOutput__, ERRORLEVELVALUEKEY__DOLLAR__ );
        
        LOCALCONTROLVALUEKEY__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( LOCALCONTROLVALUEKEY__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( LOCALCONTROLVALUEKEY__DOLLAR____AnalogSerialOutput__, LOCALCONTROLVALUEKEY__DOLLAR__ );
        
        OVERCURRENTSWITCHOFFVALUEKEY__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( OVERCURRENTSWITCHOFFVALUEKEY__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( OVERCURRENTSWITCHOFFVALUEKEY__DOLLAR____AnalogSerialOutput__, OVERCURRENTSWITCHOFFVALUEKEY__DOLLAR__ );
        
        ENERGY_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( ENERGY_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( ENERGY_FB__DOLLAR____AnalogSerialOutput__, ENERGY_FB__DOLLAR__ );
        
        POWER_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( POWER_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( POWER_FB__DOLLAR____AnalogSerialOutput__, POWER_FB__DOLLAR__ );
        
        FRIENDLYID__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( FRIENDLYID__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( FRIENDLYID__DOLLAR____AnalogSerialOutput__, FRIENDLYID__DOLLAR__ );
        
        DEBUG__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( DEBUG__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( DEBUG__DOLLAR____AnalogSerialOutput__, DEBUG__DOLLAR__ );
        
        TO_DCGW = new Crestron.Logos.SplusObjects.StringOutput( TO_DCGW__AnalogSerialOutput__, this );
        m_StringOutputList.Add( TO_DCGW__AnalogSerialOutput__, TO_DCGW );
        
        PDEFAULTSTATE = new UShortParameter( PDEFAULTSTATE__Parameter__, this );
        m_ParameterList.Add( PDEFAULTSTATE__Parameter__, PDEFAULTSTATE );
        
        POVERCURRENTSWITCHOFFRESET = new UShortParameter( POVERCURRENTSWITCHOFFRESET__Parameter__, this );
        m_ParameterList.Add( POVERCURRENTSWITCHOFFRESET__Parameter__, POVERCURRENTSWITCHOFFRESET );
        
        POVERCURRENTSWITCHOFFMODE = new UShortParameter( POVERCURRENTSWITCHOFFMODE__Parameter__, this );
        m_ParameterList.Add( POVERCURRENTSWITCHOFFMODE__Parameter__, POVERCURRENTSWITCHOFFMODE );
        
        PTAUGHTINDEVICES = new UShortParameter( PTAUGHTINDEVICES__Parameter__, this );
        m_ParameterList.Add( PTAUGHTINDEVICES__Parameter__, PTAUGHTINDEVICES );
        
        PUSERINTERFACEINDICATION = new UShortParameter( PUSERINTERFACEINDICATION__Parameter__, this );
        m_ParameterList.Add( PUSERINTERFACEINDICATION__Parameter__, PUSERINTERFACEINDICATION );
        
        PLOCALCONTROL = new UShortParameter( PLOCALCONTROL__Parameter__, this );
        m_ParameterList.Add( PLOCALCONTROL__Parameter__, PLOCALCONTROL );
        
        PMAXTIMEBETWEENREPORTS = new UShortParameter( PMAXTIMEBETWEENREPORTS__Parameter__, this );
        m_ParameterList.Add( PMAXTIMEBETWEENREPORTS__Parameter__, PMAXTIMEBETWEENREPORTS );
        
        PMINTIMEBETWEENREPORTS = new UShortParameter( PMINTIMEBETWEENREPORTS__Parameter__, this );
        m_ParameterList.Add( PMINTIMEBETWEENREPORTS__Parameter__, PMINTIMEBETWEENREPORTS );
        
        PREPORTMEASUREMENT = new UShortParameter( PREPORTMEASUREMENT__Parameter__, this );
        m_ParameterList.Add( PREPORTMEASUREMENT__Parameter__, PREPORTMEASUREMENT );
        
        PRESETMEASUREMENT = new UShortParameter( PRESETMEASUREMENT__Parameter__, this );
        m_ParameterList.Add( PRESETMEASUREMENT__Parameter__, PRESETMEASUREMENT );
        
        // The string parameter is registered in the same list as the numeric ones, under index 10.
        DEVICEID = new Crestron.Logos.SplusObjects.StringParameter( DEVICEID__Parameter__, this );
        m_ParameterList.Add( DEVICEID__Parameter__, DEVICEID );
        
        // SWITCH_SET uses a change handler so that both on and off are sent. The three query
        // inputs and CONFIGUREACTUATOR use push handlers and act only on rising edges.
        SWITCH_SET.OnDigitalChange.Add( new InputChangeHandlerWrapper( SWITCH_SET_OnChange_0, false ) );
        QUERYENERGY.OnDigitalPush.Add( new InputChangeHandlerWrapper( QUERYENERGY_OnPush_1, false ) );
        QUERYPOWER.OnDigitalPush.Add( new InputChangeHandlerWrapper( QUERYPOWER_OnPush_2, false ) );
        QUERYSTATUS.OnDigitalPush.Add( new InputChangeHandlerWrapper( QUERYSTATUS_OnPush_3, false ) );
        DEFAULTSTATE.OnAnalogChange.Add( new InputChangeHandlerWrapper( DEFAULTSTATE_OnChange_4, false ) );
        OVERCURRENTSWITCHOFFRESET.OnDigitalChange.Add( new InputChangeHandlerWrapper( OVERCURRENTSWITCHOFFRESET_OnChange_5, false ) );
        LOCALCONTROL.OnDigitalChange.Add( new InputChangeHandlerWrapper( LOCALCONTROL_OnChange_15, false ) );
        OVERCURRENTSWITCHOFFMODE.OnDigitalChange.Add( new InputChangeHandlerWrapper( OVERCURRENTSWITCHOFFMODE_OnChange_16, false ) );
        USERINTERFACEINDICATION.OnDigitalChange.Add( new InputChangeHandlerWrapper( USERINTERFACEINDICATION_OnChange_17, false ) );
        TAUGHTINDEVICES.OnDigitalChange.Add( new InputChangeHandlerWrapper( TAUGHTINDEVICES_OnChange_6, false ) );
        CONFIGUREACTUATOR.OnDigitalPush.Add( new InputChangeHandlerWrapper( CONFIGUREACTUATOR_OnPush_7, false ) );
        MINTIMEBETWEENREPORTS.OnAnalogChange.Add( new InputChangeHandlerWrapper( MINTIMEBETWEENREPORTS_OnChange_8, false ) );
        MAXTIMEBETWEENREPORTS.OnAnalogChange.Add( new InputChangeHandlerWrapper( MAXTIMEBETWEENREPORTS_OnChange_9, false ) );
        REPORTMEASUREMENT.OnDigitalChange.Add( new InputChangeHandlerWrapper( REPORTMEASUREMENT_OnChange_10, false ) );
        RESETMEASUREMENT.OnDigitalChange.Add( new InputChangeHandlerWrapper( RESETMEASUREMENT_OnChange_11, false ) );
        ENERGYDELTA.OnAnalogChange.Add( new InputChangeHandlerWrapper( ENERGYDELTA_OnChange_12, false ) );
        POWERDELTA.OnAnalogChange.Add( new InputChangeHandlerWrapper( POWERDELTA_OnChange_13, false ) );
        DCGW_FB.OnSerialChange.Add( new InputChangeHandlerWrapper( DCGW_FB_OnChange_14, true ) );
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
        
    }
    /// <summary>
    /// Creates the library encoder instance, separately from LogosSplusInitialize.
    /// </summary>
    public override void LogosSimplSharpInitialize()
    {
        DCGWEN = new DCGwEoIPProcessor.DCGWEncHandler();
    }
    
    public UserModuleClass_DCGW_EO_IP_D2_01_08_ELECTRONIC_SWITCHES_AND_DIMMERS_WITH_ENERGY_MEASUREMENT_AND_LOCAL_CONTROL_V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    
    /// <summary>
    /// Returns 1 when obj is null and 0 otherwise, giving an integer test instead of a bool.
    /// </summary>
    public  int  IsNull( object  obj ) 
    
        { 
        if ( obj == null ) 
            {
            return (int) ( 1 ) ;
            }
        
        else 
            {
            return (int) ( 0 ) ;
            }
        
        }


    /// <summary>
    /// Nonvolatile structure that declares no fields, so nothing is kept in it.
    /// </summary>
    [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        
        
    };
    
  /// <summary>
  /// Wraps CEvent so that Reset, Set and Wait report 1 for true and 0 for false instead of a bool.
  /// </summary>
  public  class __CEvent__ : CEvent
  {
    public __CEvent__() : base() {}
    public void Close() { base.Close(); }
    public int Reset() { return base.Reset() ? 1 : 0; }
    public int Set() { return base.Set() ? 1 : 0; }
    public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
  }
  /// <summary>
  /// Same integer-result wrapper for CMutex. WaitForMutex returns 1 when the mutex is obtained and
  /// 0 otherwise.
  /// </summary>
  public  class __CMutex__ : CMutex
  {
    public __CMutex__() : base() {}
    public void Close() { base.Close();  }
    public void ReleaseMutex() { base.ReleaseMutex();  }
    public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
}
}
}
