/*
 * Connects a control program to a gateway for the one device named by DEVICEID, in both
 * directions. Input changes and button pushes are cached in the CMDX… fields. SENDCOMMAND turns
 * them into one "send;deviceId=…;key=value;…" line on TO_DCGW. Carriage-return-terminated
 * "telegram;" lines arriving on DCGW_FB are parsed key by key into analog, digital and text
 * feedback outputs. FunctionMain subscribes to the gateway library's event check and loads the
 * parameter defaults; incoming telegrams are only parsed once that event has set SERIALACCEPTED.
 * STRINGEXTRACTORDELIMITER hands its side results to the telegram handler through shared fields,
 * so each result must be read before the next call.
 */
using System;

namespace UserModule_DCGW_EO_IP_D2_01_09_ELECTRONIC_SWITCHES_AND_DIMMERS_WITH_ENERGY_MEASUREMENT_AND_LOCAL_CONTROL_V1_0
{
    public class UserModuleClass_DCGW_EO_IP_D2_01_09_ELECTRONIC_SWITCHES_AND_DIMMERS_WITH_ENERGY_MEASUREMENT_AND_LOCAL_CONTROL_V1_0 : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Analog inputs (0 to 9) and the string input DCGW_FB (10) share one index sequence.
        /// Analog outputs and string outputs also share one sequence, with the string outputs at 3
        /// to 6 and 15 to 19 interleaved with the analog ones. When adding a signal, take the next
        /// free index in the shared sequence, not the next index of its own kind.
        /// </summary>
        private const uint DIMVALUE__AnalogSerialInput__ = 0;
        // dimm value (0..100)
        private const uint RAMPINGMODE__AnalogSerialInput__ = 1;
        // dim slope to be used (0=ramp to target value)
        private const uint DEFAULTSTATE__AnalogSerialInput__ = 2;
        // the device switches this default when is turned on from off state 
        private const uint RAMPINGTIME1__AnalogSerialInput__ = 3;
        // ramping time 1
        private const uint RAMPINGTIME2__AnalogSerialInput__ = 4;
        // ramping time 2
        private const uint RAMPINGTIME3__AnalogSerialInput__ = 5;
        // ramping time 3
        private const uint OVERCURRENTSWITCHOFFRESET__DigitalInput__ = 0;
        // when overcurrent take place (0=auto switch off, 1=auto restart)
        private const uint TAUGHTINDEVICES__DigitalInput__ = 1;
        // lists all devices connected 
        private const uint CONFIGUREACTUATOR__DigitalInput__ = 2;
        // if in device mode configure via app, will lock device to allow app to configure it
        private const uint ENERGYDELTA__AnalogSerialInput__ = 6;
        // energy delta for energy or temperature report
        private const uint POWERDELTA__AnalogSerialInput__ = 7;
        // power delta for power report
        private const uint MINTIMEBETWEENREPORTS__AnalogSerialInput__ = 8;
        // time until periodically report is send (between min time and max time) - range 1 sec - 60 min (15 min)
        private const uint MAXTIMEBETWEENREPORTS__AnalogSerialInput__ = 9;
        // time until periodically report is send (between min time and max time) - range 1 sec - 60 min (15 min)
        private const uint REPORTMEASUREMENT__DigitalInput__ = 3;
        // enable/disable measurement report
        private const uint RESETMEASUREMENT__DigitalInput__ = 4;
        // reset all inbound telegram stats
        private const uint QUERYENERGY__DigitalInput__ = 5;
        // push button to query energy
        private const uint QUERYPOWER__DigitalInput__ = 6;
        // push button to query power
        private const uint QUERYSTATUS__DigitalInput__ = 7;
        // push button to query status
        private const uint DCGW_FB__AnalogSerialInput__ = 10;
        // connection to DCGW
        private const uint DIMVALUE_FB__AnalogSerialOutput__ = 0;
        // actual dimm value (0..1)
        private const uint RAMPINGMODE_FB__AnalogSerialOutput__ = 1;
        // actual dim slope (0=ramp to target value)
        private const uint ERRORLEVEL_FB__AnalogSerialOutput__ = 2;
        // overcurrent (0 = no error, 1 = overtemperature, 2 = electronic ballast temp. warning, 3 = LED temp. warning, 4	unspecified temperature warning, 5 = local error, 6 = device error, 7 = power outage)
        private const uint LOCALCONTROL_FB__DigitalOutput__ = 0;
        // local control by buttons or analog connected dimmer (1=locked device to be controlled locally only)
        private const uint OVERCURRENTSWITCHOFF_FB__DigitalOutput__ = 1;
        // overcurrent (0=fine, 1=error)
        private const uint DIMVALUE_FB__DOLLAR____AnalogSerialOutput__ = 3;
        // description of actual dimm value (0..1)
        private const uint ERRORLEVELVALUEKEY__DOLLAR____AnalogSerialOutput__ = 4;
        // description of errorStatuses
        private const uint LOCALCONTROLVALUEKEY__DOLLAR____AnalogSerialOutput__ = 5;
        // description of localControl
        private const uint OVERCURRENTSWITCHOFFVALUEKEY__DOLLAR____AnalogSerialOutput__ = 6;
        // description of overcurrentSwitchOff
        private const uint DEFAULTSTATE_FB__AnalogSerialOutput__ = 7;
        // the device switches this default when is turned on from off state
        private const uint RAMPINGTIME1_FB__AnalogSerialOutput__ = 8;
        // ramping time 1
        private const uint RAMPINGTIME2_FB__AnalogSerialOutput__ = 9;
        // ramping time 2
        private const uint RAMPINGTIME3_FB__AnalogSerialOutput__ = 10;
        // ramping time 3
        private const uint OVERCURRENTSWITCHOFFRESET_FB__DigitalOutput__ = 2;
        // when overcurrent take place (0=auto switch off, 1=auto restart)
        private const uint TAUGHTINDEVICES_FB__DigitalOutput__ = 3;
        // lists all devices connected 
        private const uint ENERGYDELTA_FB__AnalogSerialOutput__ = 11;
        // energy delta for event reports
        private const uint POWERDELTA_FB__AnalogSerialOutput__ = 12;
        // power delta for event reports
        private const uint MINTIMEBETWEENREPORTS_FB__AnalogSerialOutput__ = 13;
        // time until periodically report is send (between min time and max time) - range 1 sec - 60 min (15 min)
        private const uint MAXTIMEBETWEENREPORTS_FB__AnalogSerialOutput__ = 14;
        // time until periodically report is send (between min time and max time) - range 1 sec - 60 min (15 min)
        private const uint REPORTMEASUREMENT_FB__DigitalOutput__ = 4;
        // enable/disable measurement report
        private const uint RESETMEASUREMENT_FB__DigitalOutput__ = 5;
        // reset all inbound telegram stats
        private const uint ENERGY_FB__DOLLAR____AnalogSerialOutput__ = 15;
        // energy in Wh since last reset
        private const uint POWER_FB__DOLLAR____AnalogSerialOutput__ = 16;
        // current power usage in W
        private const uint FRIENDLYID__DOLLAR____AnalogSerialOutput__ = 17;
        // in a single-device environment a nice name for the device position like (i.e. in the case DALI: where in the ballast chain)
        private const uint DEBUG__DOLLAR____AnalogSerialOutput__ = 18;
        /// <summary>
        /// SENDCOMMAND writes every command line here, terminated by a carriage return and line
        /// feed.
        /// </summary>
        private const uint TO_DCGW__AnalogSerialOutput__ = 19;
        // constant string to DCGW
        private const uint DEVICEID__Parameter__ = 10;
        /// <summary>
        /// Parameter indices continue from DEVICEID at 10 up to 21 and are registered in
        /// m_ParameterList, separate from the signal lists. There are no parameters for the energy
        /// or power delta.
        /// </summary>
        private const uint PRAMPINGMODE__Parameter__ = 11;
        // dim slope to be used (0=ramp to target value)
        private const uint PDEFAULTSTATE__Parameter__ = 12;
        // the device switches this default when is turned on from off state 
        private const uint POVERCURRENTSWITCHOFFRESET__Parameter__ = 13;
        // when overcurrent take place (0=auto switch off, 1=auto restart)
        private const uint PRAMPINGTIME1__Parameter__ = 14;
        // ramping time 1
        private const uint PRAMPINGTIME2__Parameter__ = 15;
        // ramping time 2
        private const uint PRAMPINGTIME3__Parameter__ = 16;
        // ramping time 3
        private const uint PTAUGHTINDEVICES__Parameter__ = 17;
        // lists all devices connected 
        private const uint PMAXTIMEBETWEENREPORTS__Parameter__ = 18;
        // time until periodically report is send (between min time and max time) - range 1 sec - 60 min (15 min)
        private const uint PMINTIMEBETWEENREPORTS__Parameter__ = 19;
        // time until periodically report is send (between min time and max time) - range 1 sec - 60 min (15 min)
        private const uint PREPORTMEASUREMENT__Parameter__ = 20;
        // enable/disable measurement report
        private const uint PRESETMEASUREMENT__Parameter__ = 21;
        /// <summary>
        /// Control-side inputs. Each one is bound to its handler in LogosSplusInitialize: analog
        /// inputs on change, and digital inputs on change or on push as registered there.
        /// </summary>
        private Crestron.Logos.SplusObjects.AnalogInput DIMVALUE;
        private Crestron.Logos.SplusObjects.AnalogInput RAMPINGMODE;
        private Crestron.Logos.SplusObjects.AnalogInput DEFAULTSTATE;
        private Crestron.Logos.SplusObjects.AnalogInput RAMPINGTIME1;
        private Crestron.Logos.SplusObjects.AnalogInput RAMPINGTIME2;
        private Crestron.Logos.SplusObjects.AnalogInput RAMPINGTIME3;
        private Crestron.Logos.SplusObjects.DigitalInput OVERCURRENTSWITCHOFFRESET;
        private Crestron.Logos.SplusObjects.DigitalInput TAUGHTINDEVICES;
        private Crestron.Logos.SplusObjects.DigitalInput CONFIGUREACTUATOR;
        private Crestron.Logos.SplusObjects.AnalogInput ENERGYDELTA;
        private Crestron.Logos.SplusObjects.AnalogInput POWERDELTA;
        private Crestron.Logos.SplusObjects.AnalogInput MINTIMEBETWEENREPORTS;
        private Crestron.Logos.SplusObjects.AnalogInput MAXTIMEBETWEENREPORTS;
        private Crestron.Logos.SplusObjects.DigitalInput REPORTMEASUREMENT;
        private Crestron.Logos.SplusObjects.DigitalInput RESETMEASUREMENT;
        private Crestron.Logos.SplusObjects.DigitalInput QUERYENERGY;
        private Crestron.Logos.SplusObjects.DigitalInput QUERYPOWER;
        private Crestron.Logos.SplusObjects.DigitalInput QUERYSTATUS;
        /// <summary>
        /// Raw text from the gateway, up to 1024 characters. DCGW_FB_OnChange_18 cuts complete
        /// lines off the front of it and parses each one as a telegram.
        /// </summary>
        private Crestron.Logos.SplusObjects.StringInput DCGW_FB;
        /// <summary>
        /// Numeric feedback taken from telegrams (the dim value, error level, local control and
        /// overcurrent flags) or echoed from the cached setting values.
        /// </summary>
        private Crestron.Logos.SplusObjects.AnalogOutput DIMVALUE_FB;
        private Crestron.Logos.SplusObjects.AnalogOutput RAMPINGMODE_FB;
        private Crestron.Logos.SplusObjects.AnalogOutput ERRORLEVEL_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput LOCALCONTROL_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput OVERCURRENTSWITCHOFF_FB;
        /// <summary>
        /// Text feedback carrying the part after "/" in a telegram field. It is updated only when
        /// that field actually contains a "/".
        /// </summary>
        private Crestron.Logos.SplusObjects.StringOutput DIMVALUE_FB__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput ERRORLEVELVALUEKEY__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput LOCALCONTROLVALUEKEY__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput OVERCURRENTSWITCHOFFVALUEKEY__DOLLAR__;
        private Crestron.Logos.SplusObjects.AnalogOutput DEFAULTSTATE_FB;
        private Crestron.Logos.SplusObjects.AnalogOutput RAMPINGTIME1_FB;
        private Crestron.Logos.SplusObjects.AnalogOutput RAMPINGTIME2_FB;
        private Crestron.Logos.SplusObjects.AnalogOutput RAMPINGTIME3_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput OVERCURRENTSWITCHOFFRESET_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput TAUGHTINDEVICES_FB;
        private Crestron.Logos.SplusObjects.AnalogOutput ENERGYDELTA_FB;
        private Crestron.Logos.SplusObjects.AnalogOutput POWERDELTA_FB;
        private Crestron.Logos.SplusObjects.AnalogOutput MINTIMEBETWEENREPORTS_FB;
        private Crestron.Logos.SplusObjects.AnalogOutput MAXTIMEBETWEENREPORTS_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput REPORTMEASUREMENT_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput RESETMEASUREMENT_FB;
        /// <summary>
        /// Energy and power feedback is passed through as text exactly as extracted, without
        /// numeric conversion.
        /// </summary>
        private Crestron.Logos.SplusObjects.StringOutput ENERGY_FB__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput POWER_FB__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput FRIENDLYID__DOLLAR__;
        /// <summary>
        /// Shows "enabled" or "disabled" depending on SERIALACCEPTED, and, while enabled, the last
        /// telegram line taken from DCGW_FB.
        /// </summary>
        private Crestron.Logos.SplusObjects.StringOutput DEBUG__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput TO_DCGW;
        /// <summary>
        /// Inserted as deviceId in every command built by SENDCOMMAND.
        /// </summary>
        private Crestron.Logos.SplusObjects.StringParameter DEVICEID;
        /// <summary>
        /// Start-up defaults for the cached settings. INITIALIZE_PARAMETER copies them once into
        /// the CMDX fields and the matching feedback outputs.
        /// </summary>
        private Crestron.Logos.SplusObjects.UShortParameter PRAMPINGMODE;
        private Crestron.Logos.SplusObjects.UShortParameter PDEFAULTSTATE;
        private Crestron.Logos.SplusObjects.UShortParameter POVERCURRENTSWITCHOFFRESET;
        private Crestron.Logos.SplusObjects.UShortParameter PRAMPINGTIME1;
        private Crestron.Logos.SplusObjects.UShortParameter PRAMPINGTIME2;
        private Crestron.Logos.SplusObjects.UShortParameter PRAMPINGTIME3;
        private Crestron.Logos.SplusObjects.UShortParameter PTAUGHTINDEVICES;
        private Crestron.Logos.SplusObjects.UShortParameter PMAXTIMEBETWEENREPORTS;
        private Crestron.Logos.SplusObjects.UShortParameter PMINTIMEBETWEENREPORTS;
        private Crestron.Logos.SplusObjects.UShortParameter PREPORTMEASUREMENT;
        private Crestron.Logos.SplusObjects.UShortParameter PRESETMEASUREMENT;
        private DCGwEoIPProcessor.DCGWEncHandler DCGWEN;
        /// <summary>
        /// Gate for incoming telegrams. FunctionMain sets it to 0, and only _ONEVENTCHECK changes
        /// it: to 1 on a "licenced" event and back to 0 on a "demo" event.
        /// </summary>
        private ushort SERIALACCEPTED = 0;
        private ushort IVALUE = 0;
        private ushort INEGATIVE = 0;
        /// <summary>
        /// Set by STRINGEXTRACTORDELIMITER: 1 when the last extracted field held a "/", in which
        /// case VALUEKEYEXTRACT holds the text after it. It is cleared at the start of every call.
        /// </summary>
        private ushort VALUEKEYAVAILABLE = 0;
        /// <summary>
        /// Set by STRINGEXTRACTORDELIMITER: 1 when the last extracted field held "(", in which case
        /// MEANINGEXTRACT holds the text inside the parentheses.
        /// </summary>
        private ushort MEANINGAVAILABLE = 0;
        /// <summary>
        /// The side results of STRINGEXTRACTORDELIMITER, allocated in LogosSplusInitialize with 30
        /// and 50 characters. Every call resets them to empty.
        /// </summary>
        private Crestron.Logos.SplusObjects.CrestronString VALUEKEYEXTRACT;
        private Crestron.Logos.SplusObjects.CrestronString MEANINGEXTRACT;
        private ushort CMDX01KEYX01VALUE = 0;
        /// <summary>
        /// Ramping mode sent with command 1. It is loaded from PRAMPINGMODE at start-up and
        /// reloaded from the RAMPINGMODE input by both the RAMPINGMODE and DIMVALUE handlers.
        /// </summary>
        private ushort CMDX01KEYX02VALUE = 0;
        /// <summary>
        /// Query code sent as query= by command 6: 0 from QUERYENERGY, 1 from QUERYPOWER, 2 from
        /// QUERYSTATUS.
        /// </summary>
        private ushort CMDX06KEYX01VALUE = 0;
        /// <summary>
        /// Values sent by command 2, in send order: defaultState, overcurrentSwitchOffReset,
        /// rampingTime1 to rampingTime3, taughtInDevices. The three ramping times are kept in
        /// hundredths and formatted by INTEGERVALUETOFLOATSTRING.
        /// </summary>
        private ushort CMDX02KEYX01VALUE = 0;
        private ushort CMDX02KEYX02VALUE = 0;
        private ushort CMDX02KEYX03VALUE = 0;
        private ushort CMDX02KEYX04VALUE = 0;
        private ushort CMDX02KEYX05VALUE = 0;
        private ushort CMDX02KEYX06VALUE = 0;
        /// <summary>
        /// Energy delta, sent only by command 4. INITIALIZE_PARAMETER does not load it, so it stays
        /// 0 until the ENERGYDELTA input changes.
        /// </summary>
        private ushort CMDX04KEYX01VALUE = 0;
        /// <summary>
        /// Maximum and minimum report times and the report and reset flags. Commands 4 and 5 both
        /// send these, so either one also pushes the current timing settings.
        /// </summary>
        private ushort CMDX04KEYX02VALUE = 0;
        private ushort CMDX04KEYX03VALUE = 0;
        private ushort CMDX04KEYX04VALUE = 0;
        private ushort CMDX04KEYX05VALUE = 0;
        /// <summary>
        /// Power delta, sent only by command 5. Like the energy delta, it has no parameter default
        /// and starts at 0.
        /// </summary>
        private ushort CMDX05KEYX01VALUE = 0;
        private SplusNVRAM _SplusNVRAM;
        /// <summary>
        /// Holds no fields. LogosSplusInitialize creates one instance and hands it to the base
        /// NVRAM property.
        /// </summary>
        [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : Crestron.Logos.SplusObjects.SplusStructureBase
        {
            public SplusNVRAM(Crestron.Logos.SplusObjects.SplusObject __caller__) : base(__caller__)
            {
            }
        }
        
        private Crestron.Logos.SplusObjects.CrestronString STRINGEXTRACTOR( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString SEARCHSTR , Crestron.Logos.SplusObjects.CrestronString SOURCESTR , ushort LENGTH ) 
            { 
            Crestron.Logos.SplusObjects.CrestronString EXTRACTED = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            ushort POSITION = 0;
             
            __context__.SourceCodeLine = 205;
                POSITION = (ushort) ( Crestron.Logos.SplusLibrary.Functions.Find( SEARCHSTR , SOURCESTR )) ; 
            __context__.SourceCodeLine = 206;
            EXTRACTED.UpdateValue (Crestron.Logos.SplusLibrary.Functions.Mid( SOURCESTR , (POSITION + Crestron.Logos.SplusLibrary.Functions.Length( SEARCHSTR )) , (int)( LENGTH ) ) ) ; 
            __context__.SourceCodeLine = 208;
            return ( EXTRACTED ) ; 
            
            }
            
        /// <summary>
        /// Returns the text of SOURCESTR before the first DELIMITER. For "50/on" with "/", Find
        /// returns 3, so POSITION is 2 and Mid gives "50". Callers only use it after checking that
        /// the delimiter is present: with no match, Find gives 0 and the ushort cast of -1 becomes
        /// 65535. The result holds at most 30 characters.
        /// </summary>
        private Crestron.Logos.SplusObjects.CrestronString STRINGEXTRACTORTODELIMITER( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString SOURCESTR , Crestron.Logos.SplusObjects.CrestronString DELIMITER ) 
            { 
            Crestron.Logos.SplusObjects.CrestronString EXTRACTED = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            ushort POSITION = 0;
             
            __context__.SourceCodeLine = 216;
            // Find is 1-based, so subtracting one gives the count of characters before the
            // delimiter.
            POSITION = (ushort) ( (Crestron.Logos.SplusLibrary.Functions.Find( DELIMITER , SOURCESTR ) - 1) ) ; 
            __context__.SourceCodeLine = 217;
            EXTRACTED.UpdateValue (Crestron.Logos.SplusLibrary.Functions.Mid( SOURCESTR , 1 , (int)( POSITION ) ) ) ; 
            __context__.SourceCodeLine = 219;
            return ( EXTRACTED ) ; 
            
            }
            
        /// <summary>
        /// Returns the text between the end of SEARCHSTR and the first DELIMITER after it. For
        /// "a;dimValue=50/on;b" with "dimValue=" and ";", Find gives 3 and the key is 9 long, so
        /// STARTINDEX is 12. The ";" is found at 17, so R is 5 and Mid returns "50/on". The result
        /// holds at most 30 characters.
        /// </summary>
        private Crestron.Logos.SplusObjects.CrestronString STRINGEXTRACTORDELIMITER_1( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString SEARCHSTR , Crestron.Logos.SplusObjects.CrestronString SOURCESTR , Crestron.Logos.SplusObjects.CrestronString DELIMITER ) 
            { 
            Crestron.Logos.SplusObjects.CrestronString EXTRACTED = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            ushort STARTINDEX = 0;
            ushort ENDINDEX = 0;
            ushort R = 0;
             
            __context__.SourceCodeLine = 226;
                STARTINDEX = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 227;
            ENDINDEX = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 229;
            STARTINDEX = (ushort) ( (Crestron.Logos.SplusLibrary.Functions.Find( SEARCHSTR , SOURCESTR ) + Crestron.Logos.SplusLibrary.Functions.Length( SEARCHSTR )) ) ; 
            __context__.SourceCodeLine = 230;
            // The search starts at STARTINDEX, so a delimiter that occurs earlier in the line,
            // such as the ";" before the key, is skipped.
            ENDINDEX = (ushort) ( Crestron.Logos.SplusLibrary.Functions.Find( DELIMITER , SOURCESTR , STARTINDEX ) ) ; 
            __context__.SourceCodeLine = 231;
            // If DELIMITER does not occur after STARTINDEX, ENDINDEX is 0 and the subtraction
            // wraps to a large ushort. Mid then runs to the end of SOURCESTR; the "/" branches of
            // STRINGEXTRACTORDELIMITER rely on this.
            R = (ushort) ( (ENDINDEX - STARTINDEX) ) ; 
            __context__.SourceCodeLine = 232;
            EXTRACTED.UpdateValue (Crestron.Logos.SplusLibrary.Functions.Mid( SOURCESTR , (int)( STARTINDEX ) , (int)( R ) ) ) ; 
            __context__.SourceCodeLine = 234;
            return ( EXTRACTED ) ; 
            
            }
            
        /// <summary>
        /// Splits one "key=value" field into up to three parts. The returned main value is the text
        /// before any "/" or "(". VALUEKEYEXTRACT gets the text after "/", and MEANINGEXTRACT gets
        /// the text inside "( )". VALUEKEYAVAILABLE and MEANINGAVAILABLE record which of these were
        /// present. For "dimValue=50/on(full);" it returns "50", with "on" as the value key and
        /// "full" as the meaning.
        /// </summary>
        private Crestron.Logos.SplusObjects.CrestronString STRINGEXTRACTORDELIMITER( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString SEARCHSTR , Crestron.Logos.SplusObjects.CrestronString SOURCESTR , Crestron.Logos.SplusObjects.CrestronString DELIMITER ) 
            { 
            Crestron.Logos.SplusObjects.CrestronString EXTRACTED = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            Crestron.Logos.SplusObjects.CrestronString SUB = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 60, this );
             
            __context__.SourceCodeLine = 240;
            // All shared results are cleared before parsing. Otherwise a field without "/" would
            // leave the previous field's key and flag in place, and the telegram handler would
            // copy that stale key to the wrong text output.
            VALUEKEYEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 241;
            MEANINGEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 242;
            VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 243;
            MEANINGAVAILABLE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 245;
            // SUB is the raw field text between the key and the delimiter, held in a 60-character
            // buffer so a field with both a key and a meaning can fit before it is split.
            SUB  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , SEARCHSTR, SOURCESTR, DELIMITER)  ) ; 
            __context__.SourceCodeLine = 247;
            // Fields with neither "/" nor "(" skip all splitting and are returned whole by the
            // final else.
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt (Crestron.Logos.SplusLibrary.Functions.TestForTrue ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( (Crestron.Logos.SplusLibrary.Functions.Find( "/" , SUB ) > 0)) )|| Crestron.Logos.SplusLibrary.Functions.TestForTrue ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( (Crestron.Logos.SplusLibrary.Functions.Find( "(" , SUB ) > 0)) )) )  ) ) 
                {
                __context__.SourceCodeLine = 249;
                // The "/" only case: for "50/on" the result is "50" and VALUEKEYEXTRACT is "on".
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt (Crestron.Logos.SplusLibrary.Functions.TestForTrue ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( (Crestron.Logos.SplusLibrary.Functions.Find( "/" , SUB ) > 0)) )&& Crestron.Logos.SplusLibrary.Functions.TestForTrue ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( (Crestron.Logos.SplusLibrary.Functions.Find( "(" , SUB ) == 0)) )) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 251;
                    VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 252;
                    MEANINGAVAILABLE = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 253;
                    EXTRACTED  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , SUB, "/")  ) ; 
                    __context__.SourceCodeLine = 254;
                    // SUB no longer contains DELIMITER, so the search for it fails and the wrapped
                    // length takes everything after "/" up to the end of SUB.
                    VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", SUB, DELIMITER)  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 256;
                    // The "(" only case: for "50(full)" the result is "50" and MEANINGEXTRACT is
                    // "full". VALUEKEYAVAILABLE stays 0, so no key text output is touched.
                    if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt (Crestron.Logos.SplusLibrary.Functions.TestForTrue ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( (Crestron.Logos.SplusLibrary.Functions.Find( "/" , SUB ) == 0)) )&& Crestron.Logos.SplusLibrary.Functions.TestForTrue ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( (Crestron.Logos.SplusLibrary.Functions.Find( "(" , SUB ) > 0)) )) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 258;
                        VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 259;
                        MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 260;
                        EXTRACTED  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , SUB, "(")  ) ; 
                        __context__.SourceCodeLine = 261;
                        // The meaning runs from after "(" to the first ")" that follows it.
                        MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", SUB, ")")  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 263;
                        // The case with both markers expects "/" before "(": for "50/on(full)" the
                        // value key is the text between them, "on", and the meaning is "full".
                        if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt (Crestron.Logos.SplusLibrary.Functions.TestForTrue ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( (Crestron.Logos.SplusLibrary.Functions.Find( "/" , SUB ) > 0)) )&& Crestron.Logos.SplusLibrary.Functions.TestForTrue ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( (Crestron.Logos.SplusLibrary.Functions.Find( "(" , SUB ) > 0)) )) )  ) ) 
                            { 
                            __context__.SourceCodeLine = 265;
                            VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 266;
                            MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 267;
                            EXTRACTED  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , SUB, "/")  ) ; 
                            __context__.SourceCodeLine = 268;
                            VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", SUB, "(")  ) ; 
                            __context__.SourceCodeLine = 269;
                            MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", SUB, ")")  ) ; 
                            } 
                        
                        }
                    
                    }
                
                }
            
            else 
                {
                __context__.SourceCodeLine = 274;
                // With no markers the whole field is the value, so "energy=12.5;" yields "12.5".
                EXTRACTED  .UpdateValue ( SUB  ) ; 
                }
            
            __context__.SourceCodeLine = 277;
            return ( EXTRACTED ) ; 
            
            }
            
        private ushort VALUE_TRUNCANDROUND( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString TEMPERATUR_FLOAT , ushort DECIMAL ) 
            { 
            Crestron.Logos.SplusObjects.CrestronString EXTRACTED = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
            Crestron.Logos.SplusObjects.CrestronString BUFFERSTR = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 20, this );
            short ION = 0;
            short DEC = 0;
            short ROUNDCOUNT = 0;
            short OUTPUTVALUE = 0;
            
            
            __context__.SourceCodeLine = 286;
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.Find( "-" , TEMPERATUR_FLOAT ))  ) ) 
                {
                __context__.SourceCodeLine = 287;
                INEGATIVE = (ushort) ( 1 ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 288;
                INEGATIVE = (ushort) ( 0 ) ; 
                }
            
            __context__.SourceCodeLine = 290;
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.Find( "." , TEMPERATUR_FLOAT ))  ) ) 
                {
                __context__.SourceCodeLine = 293;
                EXTRACTED  .UpdateValue ( Crestron.Logos.SplusLibrary.Functions.Left( TEMPERATUR_FLOAT , Crestron.Logos.SplusLibrary.Functions.Find( "." , TEMPERATUR_FLOAT ) - 1 )  ) ; 
                __context__.SourceCodeLine = 294;
                ION = (short) ( Crestron.Logos.SplusLibrary.Functions.Atoi( EXTRACTED ) ) ; 
                __context__.SourceCodeLine = 295;
                DEC = (short) ( 0 ) ; 
                __context__.SourceCodeLine = 297;
                BUFFERSTR  .UpdateValue ( Crestron.Logos.SplusLibrary.Functions.Right( TEMPERATUR_FLOAT , Crestron.Logos.SplusLibrary.Functions.Length( TEMPERATUR_FLOAT ) - Crestron.Logos.SplusLibrary.Functions.Find( "." , TEMPERATUR_FLOAT )  )  ) ; 
                __context__.SourceCodeLine = 298;
                ROUNDCOUNT = (short) ( (Crestron.Logos.SplusLibrary.Functions.Length( BUFFERSTR ) - 1) ) ; 
                while ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( ROUNDCOUNT > 0 ))  ) ) 
                    { 
                    ROUNDCOUNT = (short) ( (ROUNDCOUNT - 1) ) ; 
                    __context__.SourceCodeLine = 300;
                    DEC = (short) ( Crestron.Logos.SplusLibrary.Functions.Atoi( Crestron.Logos.SplusLibrary.Functions.Right( BUFFERSTR , 1 ) ) ) ; 
                    __context__.SourceCodeLine = 301;
                    Crestron.Logos.SplusLibrary.Functions.ResizeString( ref BUFFERSTR, (int)( Crestron.Logos.SplusLibrary.Functions.Length( BUFFERSTR ) - 1 ), null ) ;
                    __context__.SourceCodeLine = 302;
                    if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt( DEC > 4 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 303;
                        DEC = (short) ( (Crestron.Logos.SplusLibrary.Functions.Atoi( BUFFERSTR ) + 1) ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 304;
                        DEC = (short) ( Crestron.Logos.SplusLibrary.Functions.Atoi( BUFFERSTR ) ) ; 
                        }
                    
                    __context__.SourceCodeLine = 305;
                    BUFFERSTR  .UpdateValue ( Crestron.Logos.SplusLibrary.Functions.ItoA( (int)( DEC ) )  ) ; 
                    __context__.SourceCodeLine = 298;
                    } 
                
                __context__.SourceCodeLine = 307;
                DEC = (short) ( Crestron.Logos.SplusLibrary.Functions.Atoi( BUFFERSTR ) ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 311;
                ION = (short) ( Crestron.Logos.SplusLibrary.Functions.Atoi( TEMPERATUR_FLOAT ) ) ; 
                } 
            
            __context__.SourceCodeLine = 314;
            switch ((int)DECIMAL)
            
                { 
                case (int)0:
                    __context__.SourceCodeLine = 318;
                    OUTPUTVALUE = (short) ( ION ) ; 
                    break ; 
                case (int)1:
                    __context__.SourceCodeLine = 322;
                    OUTPUTVALUE = (short) ( (ION * 10) + DEC ) ; 
                    break ; 
                } 
            
            
            __context__.SourceCodeLine = 326;
            return (ushort)( OUTPUTVALUE ) ; 
            
            }
            
        /// <summary>
        /// Formats a value in hundredths as decimal text for the gateway. For example, 250 gives
        /// "2.50" and 75 gives "0.75". The fraction is padded to two digits, so 105 gives "1.05".
        /// </summary>
        private Crestron.Logos.SplusObjects.CrestronString INTEGERVALUETOFLOATSTRING( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, ushort FLOAT ) 
            { 
            Crestron.Logos.SplusObjects.CrestronString FLOATSTRING = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
            
            
            __context__.SourceCodeLine = 333;
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt( FLOAT < 100 ))  ) ) 
                { 
                __context__.SourceCodeLine = 335;
                MakeString ( FLOATSTRING, "0.{0:d2}", (ushort)FLOAT) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 339;
                // Integer division gives the whole part and Mod gives the two-digit remainder, so
                // the largest ushort, 65535, becomes "655.35".
                MakeString ( FLOATSTRING, "{0:d}.{1:d2}", (ushort)(FLOAT / 100), (ushort)Mod( FLOAT, 100)) ; 
                }
            
            __context__.SourceCodeLine = 341;
            return ( FLOATSTRING ) ; 
            
            }
            
        /// <summary>
        /// Copies each start-up parameter into its CMDX field and echoes it on the matching
        /// feedback output, so the feedback shows the defaults before any input changes. Nothing is
        /// sent to the gateway here; the values go out with the next command 1, 2, 4 or 5.
        /// </summary>
        private void INITIALIZE_PARAMETER (  Crestron.Logos.SplusObjects.SplusExecutionContext __context__ ) 
            { 
            __context__.SourceCodeLine = 347;
            CMDX01KEYX02VALUE = (ushort) ( PRAMPINGMODE  .Value ) ; 
            __context__.SourceCodeLine = 348;
            RAMPINGMODE_FB  .Value = (ushort) ( CMDX01KEYX02VALUE ) ; 
            __context__.SourceCodeLine = 350;
            CMDX02KEYX01VALUE = (ushort) ( PDEFAULTSTATE  .Value ) ; 
            __context__.SourceCodeLine = 351;
            DEFAULTSTATE_FB  .Value = (ushort) ( CMDX02KEYX01VALUE ) ; 
            __context__.SourceCodeLine = 352;
            CMDX02KEYX02VALUE = (ushort) ( POVERCURRENTSWITCHOFFRESET  .Value ) ; 
            __context__.SourceCodeLine = 353;
            OVERCURRENTSWITCHOFFRESET_FB  .Value = (ushort) ( CMDX02KEYX02VALUE ) ; 
            __context__.SourceCodeLine = 354;
            CMDX02KEYX03VALUE = (ushort) ( PRAMPINGTIME1  .Value ) ; 
            __context__.SourceCodeLine = 355;
            RAMPINGTIME1_FB  .Value = (ushort) ( CMDX02KEYX03VALUE ) ; 
            __context__.SourceCodeLine = 356;
            CMDX02KEYX04VALUE = (ushort) ( PRAMPINGTIME2  .Value ) ; 
            __context__.SourceCodeLine = 357;
            RAMPINGTIME2_FB  .Value = (ushort) ( CMDX02KEYX04VALUE ) ; 
            __context__.SourceCodeLine = 358;
            CMDX02KEYX05VALUE = (ushort) ( PRAMPINGTIME3  .Value ) ; 
            __context__.SourceCodeLine = 359;
            RAMPINGTIME3_FB  .Value = (ushort) ( CMDX02KEYX05VALUE ) ; 
            __context__.SourceCodeLine = 360;
            CMDX02KEYX06VALUE = (ushort) ( PTAUGHTINDEVICES  .Value ) ; 
            __context__.SourceCodeLine = 361;
            TAUGHTINDEVICES_FB  .Value = (ushort) ( CMDX02KEYX06VALUE ) ; 
            __context__.SourceCodeLine = 363;
            // The maximum report time is loaded before the minimum one, but the two are
            // independent fields. Commands 4 and 5 send them as maxTimeBetweenReports and
            // minTimeBetweenReports.
            CMDX04KEYX02VALUE = (ushort) ( PMAXTIMEBETWEENREPORTS  .Value ) ; 
            __context__.SourceCodeLine = 364;
            MAXTIMEBETWEENREPORTS_FB  .Value = (ushort) ( CMDX04KEYX02VALUE ) ; 
            __context__.SourceCodeLine = 365;
            CMDX04KEYX03VALUE = (ushort) ( PMINTIMEBETWEENREPORTS  .Value ) ; 
            __context__.SourceCodeLine = 366;
            MINTIMEBETWEENREPORTS_FB  .Value = (ushort) ( CMDX04KEYX03VALUE ) ; 
            __context__.SourceCodeLine = 367;
            CMDX04KEYX04VALUE = (ushort) ( PREPORTMEASUREMENT  .Value ) ; 
            __context__.SourceCodeLine = 368;
            REPORTMEASUREMENT_FB  .Value = (ushort) ( CMDX04KEYX04VALUE ) ; 
            __context__.SourceCodeLine = 369;
            CMDX04KEYX05VALUE = (ushort) ( PRESETMEASUREMENT  .Value ) ; 
            __context__.SourceCodeLine = 370;
            RESETMEASUREMENT_FB  .Value = (ushort) ( CMDX04KEYX05VALUE ) ; 
            
            }
            
        /// <summary>
        /// Builds one command line from the cached fields and writes it to TO_DCGW. Codes 1, 2, 4,
        /// 5 and 6 each have their own layout; any other code writes nothing. Every line starts
        /// with "send;deviceId=" followed by DEVICEID, and each key=value pair ends in ";".
        /// </summary>
        private void SENDCOMMAND (  Crestron.Logos.SplusObjects.SplusExecutionContext __context__, ushort CMD ) 
            { 
            __context__.SourceCodeLine = 376;
            switch (CMD)
            
                { 
                case 1:
                    __context__.SourceCodeLine = 379;
                    // Command 1 reads the dim value live from the DIMVALUE input rather than from
                    // a cached field. With dim value 40 and ramping mode 0 the line is
                    // "send;deviceId=<id>;dimValue=40;rampingMode=0;".
                    MakeString ( TO_DCGW , "send;deviceId={0};{1}{2:d};{3}{4:d};\r\n", DEVICEID , "dimValue=", (ushort)DIMVALUE  .UshortValue, "rampingMode=", (ushort)CMDX01KEYX02VALUE) ; 
                    break ; 
                case 2:
                    __context__.SourceCodeLine = 381;
                    // Command 2 sends all six cached setting values at once. Ramping times go
                    // through INTEGERVALUETOFLOATSTRING, so a cached 150 is sent as
                    // "rampingTime1=1.50".
                    MakeString ( TO_DCGW , "send;deviceId={0};{1}{2:d};{3}{4:d};{5}{6};{7}{8};{9}{10};{11}{12:d};\r\n", DEVICEID , "defaultState=", (ushort)CMDX02KEYX01VALUE, "overcurrentSwitchOffReset=", (ushort)CMDX02KEYX02VALUE, "rampingTime1=", INTEGERVALUETOFLOATSTRING (  __context__ , (ushort)CMDX02KEYX03VALUE) , "rampingTime2=", INTEGERVALUETOFLOATSTRING (  __context__ , (ushort)CMDX02KEYX04VALUE) , "rampingTime3=", INTEGERVALUETOFLOATSTRING (  __context__ , (ushort)CMDX02KEYX05VALUE) , "taughtInDevices=", (ushort)CMDX02KEYX06VALUE) ; 
                    break ; 
                case 4:
                    __context__.SourceCodeLine = 388;
                    // The literal "000" after the value multiplies the sent number by a thousand
                    // in text: an energy delta of 5 goes out as "energyDelta=5000". The remaining
                    // four values are the shared report settings.
                    MakeString ( TO_DCGW , "send;deviceId={0};{1}{2:d}000;{3}{4:d};{5}{6:d};{7}{8:d};{9}{10:d};\r\n", DEVICEID , "energyDelta=", (ushort)CMDX04KEYX01VALUE, "maxTimeBetweenReports=", (ushort)CMDX04KEYX02VALUE, "minTimeBetweenReports=", (ushort)CMDX04KEYX03VALUE, "reportMeasurement=", (ushort)CMDX04KEYX04VALUE, "resetMeasurement=", (ushort)CMDX04KEYX05VALUE) ; 
                    break ; 
                case 5:
                    __context__.SourceCodeLine = 394;
                    // Same layout as command 4, except that the power delta takes the place of the
                    // energy delta and gets the same "000" suffix.
                    MakeString ( TO_DCGW , "send;deviceId={0};{1}{2:d}000;{3}{4:d};{5}{6:d};{7}{8:d};{9}{10:d};\r\n", DEVICEID , "powerDelta=", (ushort)CMDX05KEYX01VALUE, "maxTimeBetweenReports=", (ushort)CMDX04KEYX02VALUE, "minTimeBetweenReports=", (ushort)CMDX04KEYX03VALUE, "reportMeasurement=", (ushort)CMDX04KEYX04VALUE, "resetMeasurement=", (ushort)CMDX04KEYX05VALUE) ; 
                    break ; 
                case 6:
                    __context__.SourceCodeLine = 400;
                    // Command 6 carries only the query code set by the pushed button just before.
                    MakeString ( TO_DCGW , "send;deviceId={0};{1}{2:d};\r\n", DEVICEID , "query=", (ushort)CMDX06KEYX01VALUE) ; 
                    break ; 
                } 
            
            
            }
            
        /// <summary>
        /// A dim value change always sends command 1. It first refreshes the ramping mode from the
        /// RAMPINGMODE input, which replaces any PRAMPINGMODE default loaded at start-up.
        /// </summary>
        object DIMVALUE_OnChange_0 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 414;
                CMDX01KEYX02VALUE = (ushort) ( RAMPINGMODE  .UshortValue ) ; 
                __context__.SourceCodeLine = 415;
                // Ramping modes above 4 are sent as 0. RAMPINGMODE_FB is not updated here, so an
                // input of 7 shows 7 on the feedback while 0 is sent.
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt( CMDX01KEYX02VALUE > 4 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 416;
                    CMDX01KEYX02VALUE = (ushort) ( 0 ) ; 
                    }
                
                __context__.SourceCodeLine = 417;
                SENDCOMMAND (  __context__ , (ushort)( 1 )) ; 
                
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Only caches the ramping mode and echoes it to RAMPINGMODE_FB, without range checks; it
    /// reaches the gateway with the next dim value change.
    /// </summary>
    object RAMPINGMODE_OnChange_1 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            __context__.SourceCodeLine = 422;
            CMDX01KEYX02VALUE = (ushort) ( RAMPINGMODE  .UshortValue ) ; 
            __context__.SourceCodeLine = 423;
            RAMPINGMODE_FB  .Value = (ushort) ( CMDX01KEYX02VALUE ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
/// <summary>
/// Query code 0 is set before SENDCOMMAND because command 6 reads CMDX06KEYX01VALUE when it builds
/// the line.
/// </summary>
object QUERYENERGY_OnPush_2 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 430;
        CMDX06KEYX01VALUE = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 431;
        SENDCOMMAND (  __context__ , (ushort)( 6 )) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// The same as the energy query, with query code 1.
/// </summary>
object QUERYPOWER_OnPush_3 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 436;
        CMDX06KEYX01VALUE = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 437;
        SENDCOMMAND (  __context__ , (ushort)( 6 )) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// The same as the energy query, with query code 2.
/// </summary>
object QUERYSTATUS_OnPush_4 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 442;
        CMDX06KEYX01VALUE = (ushort) ( 2 ) ; 
        __context__.SourceCodeLine = 443;
        SENDCOMMAND (  __context__ , (ushort)( 6 )) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Caches the default state and echoes it. It is sent only when CONFIGUREACTUATOR is pushed.
/// </summary>
object DEFAULTSTATE_OnChange_5 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 450;
        CMDX02KEYX01VALUE = (ushort) ( DEFAULTSTATE  .UshortValue ) ; 
        __context__.SourceCodeLine = 451;
        DEFAULTSTATE_FB  .Value = (ushort) ( CMDX02KEYX01VALUE ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// A digital input, so the cached value is 0 or 1. It goes out as overcurrentSwitchOffReset in
/// command 2.
/// </summary>
object OVERCURRENTSWITCHOFFRESET_OnChange_6 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 456;
        CMDX02KEYX02VALUE = (ushort) ( OVERCURRENTSWITCHOFFRESET  .Value ) ; 
        __context__.SourceCodeLine = 457;
        OVERCURRENTSWITCHOFFRESET_FB  .Value = (ushort) ( CMDX02KEYX02VALUE ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// The analog value is kept as given and read as hundredths when command 2 formats it: an input of
/// 250 is sent as "2.50". The feedback output shows the raw 250.
/// </summary>
object RAMPINGTIME1_OnChange_7 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 462;
        CMDX02KEYX03VALUE = (ushort) ( RAMPINGTIME1  .UshortValue ) ; 
        __context__.SourceCodeLine = 463;
        RAMPINGTIME1_FB  .Value = (ushort) ( CMDX02KEYX03VALUE ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// The same as ramping time 1, sent as rampingTime2.
/// </summary>
object RAMPINGTIME2_OnChange_8 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 468;
        CMDX02KEYX04VALUE = (ushort) ( RAMPINGTIME2  .UshortValue ) ; 
        __context__.SourceCodeLine = 469;
        RAMPINGTIME2_FB  .Value = (ushort) ( CMDX02KEYX04VALUE ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// The same as ramping time 1, sent as rampingTime3.
/// </summary>
object RAMPINGTIME3_OnChange_9 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 474;
        CMDX02KEYX05VALUE = (ushort) ( RAMPINGTIME3  .UshortValue ) ; 
        __context__.SourceCodeLine = 475;
        RAMPINGTIME3_FB  .Value = (ushort) ( CMDX02KEYX05VALUE ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Caches 0 or 1 for taughtInDevices in command 2 and echoes it.
/// </summary>
object TAUGHTINDEVICES_OnChange_10 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 480;
        CMDX02KEYX06VALUE = (ushort) ( TAUGHTINDEVICES  .Value ) ; 
        __context__.SourceCodeLine = 481;
        TAUGHTINDEVICES_FB  .Value = (ushort) ( CMDX02KEYX06VALUE ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Sends command 2 with whatever the six setting fields hold at the moment of the push. Setting
/// inputs should therefore be changed before pushing.
/// </summary>
object CONFIGUREACTUATOR_OnPush_11 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 486;
        SENDCOMMAND (  __context__ , (ushort)( 2 )) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Caches the minimum report time. It is sent only when the energy or power delta input changes
/// next.
/// </summary>
object MINTIMEBETWEENREPORTS_OnChange_12 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 493;
        CMDX04KEYX03VALUE = (ushort) ( MINTIMEBETWEENREPORTS  .UshortValue ) ; 
        __context__.SourceCodeLine = 494;
        MINTIMEBETWEENREPORTS_FB  .Value = (ushort) ( CMDX04KEYX03VALUE ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Caches the maximum report time, which is sent the same way as the minimum.
/// </summary>
object MAXTIMEBETWEENREPORTS_OnChange_13 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 499;
        CMDX04KEYX02VALUE = (ushort) ( MAXTIMEBETWEENREPORTS  .UshortValue ) ; 
        __context__.SourceCodeLine = 500;
        MAXTIMEBETWEENREPORTS_FB  .Value = (ushort) ( CMDX04KEYX02VALUE ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Caches 0 or 1 for reportMeasurement in commands 4 and 5.
/// </summary>
object REPORTMEASUREMENT_OnChange_14 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 505;
        CMDX04KEYX04VALUE = (ushort) ( REPORTMEASUREMENT  .Value ) ; 
        __context__.SourceCodeLine = 506;
        REPORTMEASUREMENT_FB  .Value = (ushort) ( CMDX04KEYX04VALUE ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Caches 0 or 1 for resetMeasurement. The value stays as set and goes out with every later command
/// 4 or 5 until the input changes.
/// </summary>
object RESETMEASUREMENT_OnChange_15 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 511;
        CMDX04KEYX05VALUE = (ushort) ( RESETMEASUREMENT  .Value ) ; 
        __context__.SourceCodeLine = 512;
        RESETMEASUREMENT_FB  .Value = (ushort) ( CMDX04KEYX05VALUE ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// An energy delta change caches the value, echoes it and sends command 4 right away, together with
/// the current report settings.
/// </summary>
object ENERGYDELTA_OnChange_16 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 517;
        CMDX04KEYX01VALUE = (ushort) ( ENERGYDELTA  .UshortValue ) ; 
        __context__.SourceCodeLine = 518;
        ENERGYDELTA_FB  .Value = (ushort) ( CMDX04KEYX01VALUE ) ; 
        __context__.SourceCodeLine = 519;
        SENDCOMMAND (  __context__ , (ushort)( 4 )) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// A power delta change caches the value, echoes it and sends command 5 right away, together with
/// the current report settings.
/// </summary>
object POWERDELTA_OnChange_17 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 524;
        CMDX05KEYX01VALUE = (ushort) ( POWERDELTA  .UshortValue ) ; 
        __context__.SourceCodeLine = 525;
        POWERDELTA_FB  .Value = (ushort) ( CMDX05KEYX01VALUE ) ; 
        __context__.SourceCodeLine = 526;
        SENDCOMMAND (  __context__ , (ushort)( 5 )) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Parses gateway text into feedback outputs. Nothing is parsed until SERIALACCEPTED is 1; until
/// then each change only shows "disabled" on DEBUG. TELEGRAM is a local 1024-character buffer, so
/// each line is parsed on its own.
/// </summary>
object DCGW_FB_OnChange_18 ( Object __EventInfo__ )

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        Crestron.Logos.SplusObjects.CrestronString TELEGRAM = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1024, this );
        
        __context__.SourceCodeLine = 536;
        if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( SERIALACCEPTED)  ) ) 
            { 
            __context__.SourceCodeLine = 538;
            DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
            __context__.SourceCodeLine = 539;
            // Repeats while the buffer holds a carriage return and the text "telegram;". The
            // "direction=from" test is joined with that same "telegram;" test, so "telegram;"
            // alone is enough. Each pass removes text up to the first carriage return, so the loop
            // ends when no carriage return or no "telegram;" text remains.
            while ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( Crestron.Logos.SplusLibrary.Functions.TestForTrue ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( (Crestron.Logos.SplusLibrary.Functions.Find( "\r" , DCGW_FB ) > 0) ) ) && Crestron.Logos.SplusLibrary.Functions.TestForTrue ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( Crestron.Logos.SplusLibrary.Functions.TestForTrue ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( Crestron.Logos.SplusLibrary.Functions.TestForTrue ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( (Crestron.Logos.SplusLibrary.Functions.Find( "direction=from" , DCGW_FB ) > 0) ) ) && Crestron.Logos.SplusLibrary.Functions.TestForTrue ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( (Crestron.Logos.SplusLibrary.Functions.Find( "telegram;" , DCGW_FB ) > 0) ) ) ) ) || Crestron.Logos.SplusLibrary.Functions.TestForTrue ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( (Crestron.Logos.SplusLibrary.Functions.Find( "telegram;" , DCGW_FB ) > 0) ) ) ) ) ) ) ) ) 
                { 
                __context__.SourceCodeLine = 541;
                // Remove returns the text through the first "\r", including it, and deletes that
                // text from DCGW_FB. TELEGRAM therefore holds one line still ending in its
                // carriage return.
                TELEGRAM  .UpdateValue ( Crestron.Logos.SplusLibrary.Functions.Remove( "\r" , DCGW_FB )  ) ; 
                __context__.SourceCodeLine = 544;
                DEBUG__DOLLAR__  .UpdateValue ( TELEGRAM  ) ; 
                __context__.SourceCodeLine = 545;
                // Each key is looked up on its own, so one telegram may update any mix of outputs,
                // and keys absent from the line leave their outputs unchanged.
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.Find( "dimValue=" , TELEGRAM ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 547;
                    // Atoi converts only the main value, the part before any "/" or "(". For
                    // "dimValue=50/on;", 50 goes to DIMVALUE_FB and "on" to the text output.
                    DIMVALUE_FB  .Value = (ushort) ( Crestron.Logos.SplusLibrary.Functions.Atoi( STRINGEXTRACTORDELIMITER (  __context__ , "dimValue=", TELEGRAM, ";") ) ) ; 
                    __context__.SourceCodeLine = 548;
                    // The flag must be read right after its own extraction, because the next
                    // STRINGEXTRACTORDELIMITER call clears it. Without a "/", the text output
                    // keeps its earlier text.
                    if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( VALUEKEYAVAILABLE)  ) ) 
                        { 
                        __context__.SourceCodeLine = 549;
                        DIMVALUE_FB__DOLLAR__  .UpdateValue ( VALUEKEYEXTRACT  ) ; 
                        } 
                    
                    } 
                
                __context__.SourceCodeLine = 551;
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.Find( "errorLevel=" , TELEGRAM ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 553;
                    // The errorLevel field is written to ERRORLEVEL_FB and its key to the error
                    // level text output.
                    ERRORLEVEL_FB  .Value = (ushort) ( Crestron.Logos.SplusLibrary.Functions.Atoi( STRINGEXTRACTORDELIMITER (  __context__ , "errorLevel=", TELEGRAM, ";") ) ) ; 
                    __context__.SourceCodeLine = 554;
                    if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( VALUEKEYAVAILABLE)  ) ) 
                        { 
                        __context__.SourceCodeLine = 555;
                        ERRORLEVELVALUEKEY__DOLLAR__  .UpdateValue ( VALUEKEYEXTRACT  ) ; 
                        } 
                    
                    } 
                
                __context__.SourceCodeLine = 557;
                // localControl feeds a digital output, so its value is expected to be 0 or 1, with
                // its key text handled as for the dim value.
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.Find( "localControl=" , TELEGRAM ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 559;
                    LOCALCONTROL_FB  .Value = (ushort) ( Crestron.Logos.SplusLibrary.Functions.Atoi( STRINGEXTRACTORDELIMITER (  __context__ , "localControl=", TELEGRAM, ";") ) ) ; 
                    __context__.SourceCodeLine = 560;
                    if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( VALUEKEYAVAILABLE)  ) ) 
                        { 
                        __context__.SourceCodeLine = 561;
                        LOCALCONTROLVALUEKEY__DOLLAR__  .UpdateValue ( VALUEKEYEXTRACT  ) ; 
                        } 
                    
                    } 
                
                __context__.SourceCodeLine = 563;
                // overcurrentSwitchOff follows the same pattern, updating the digital output and,
                // when a "/" is present, its key text.
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.Find( "overcurrentSwitchOff=" , TELEGRAM ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 565;
                    OVERCURRENTSWITCHOFF_FB  .Value = (ushort) ( Crestron.Logos.SplusLibrary.Functions.Atoi( STRINGEXTRACTORDELIMITER (  __context__ , "overcurrentSwitchOff=", TELEGRAM, ";") ) ) ; 
                    __context__.SourceCodeLine = 566;
                    if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( VALUEKEYAVAILABLE)  ) ) 
                        { 
                        __context__.SourceCodeLine = 567;
                        OVERCURRENTSWITCHOFFVALUEKEY__DOLLAR__  .UpdateValue ( VALUEKEYEXTRACT  ) ; 
                        } 
                    
                    } 
                
                __context__.SourceCodeLine = 572;
                // Energy and power bypass Atoi and go out as the extracted text, so a fraction
                // such as "12.5" survives. Any "/" or "(" suffix is still cut off by the
                // main-value rule.
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.Find( "energy=" , TELEGRAM ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 574;
                    ENERGY_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "energy=", TELEGRAM, ";")  ) ; 
                    } 
                
                __context__.SourceCodeLine = 576;
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.Find( "power=" , TELEGRAM ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 578;
                    POWER_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "power=", TELEGRAM, ";")  ) ; 
                    } 
                
                __context__.SourceCodeLine = 581;
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.Find( "friendlyId=" , TELEGRAM ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 583;
                    // friendlyId uses the raw extractor, so any "/" or "(" in the name is kept and
                    // the shared key and meaning fields stay as the last extraction left them.
                    FRIENDLYID__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER_1(  __context__ , "friendlyId=", TELEGRAM, ";")  ) ; 
                    } 
                
                __context__.SourceCodeLine = 539;
                } 
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 587;
            // Nothing is removed from DCGW_FB on this path.
            DEBUG__DOLLAR__  .UpdateValue ( "disabled"  ) ; 
            }
        
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Handles the gateway library's event check by looking only at the text of EventID, copied into a
/// 100-character buffer. An ID containing "licenced" enables telegram parsing; one containing
/// "demo" disables it; any other ID leaves SERIALACCEPTED unchanged.
/// </summary>
public void _ONEVENTCHECK ( Object __sender__ )
    { 
    DCGwEoIPProcessor.DCGwEoIPEventArgs __SPlusParameter__ = (DCGwEoIPProcessor.DCGwEoIPEventArgs)__sender__;
    Crestron.Logos.SplusObjects.CrestronString TEMPEVENTCHECK = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 100, this );
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        __context__.SourceCodeLine = 596;
        TEMPEVENTCHECK  .UpdateValue ( __SPlusParameter__.EventID  ) ; 
        __context__.SourceCodeLine = 598;
        // "licenced" is tested first, so an ID containing both words enables parsing.
        if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.Find( "licenced" , TEMPEVENTCHECK ))  ) ) 
            { 
            __context__.SourceCodeLine = 600;
            SERIALACCEPTED = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 601;
            DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 603;
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.Find( "demo" , TEMPEVENTCHECK ))  ) ) 
                { 
                __context__.SourceCodeLine = 605;
                SERIALACCEPTED = (ushort) ( 0 ) ; 
                } 
            
            }
        
        
    }
    finally { ObjectFinallyHandler(); }
    }
    
/// <summary>
/// Start-up sequence. It clears SERIALACCEPTED, waits for initialization, subscribes to the event
/// check, then loads the parameter defaults. Telegrams arriving before the first "licenced" event
/// are ignored.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
        __context__.SourceCodeLine = 617;
        SERIALACCEPTED = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 618;
        // Parameter values are only read after this wait, which is why INITIALIZE_PARAMETER runs
        // after it rather than earlier.
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 619;
        // g_criticalSection is static, so the subscriptions of all instances of this module are
        // serialized through the same lock.
        g_criticalSection.Enter();
        try { DCGwEoIPProcessor.PushEvents.onEventCheck  += _ONEVENTCHECK ; }
        finally { g_criticalSection.Leave(); }
        __context__.SourceCodeLine = 621;
        INITIALIZE_PARAMETER (  __context__  ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return __obj__; 
    }
    
    /// <summary>
    /// Creates every signal object and registers it in its list under its index constant, then
    /// attaches the handlers. The handlers refer to these objects, so creation has to come first.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        _SplusNVRAM = new SplusNVRAM( this );
        
        // These sizes bound the key and meaning text that STRINGEXTRACTORDELIMITER can hand to the
        // telegram handler.
        VALUEKEYEXTRACT  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
        MEANINGEXTRACT  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 50, this );
        
        OVERCURRENTSWITCHOFFRESET = new Crestron.Logos.SplusObjects.DigitalInput( OVERCURRENTSWITCHOFFRESET__DigitalInput__, this );
        m_DigitalInputList.Add( OVERCURRENTSWITCHOFFRESET__DigitalInput__, OVERCURRENTSWITCHOFFRESET );
        
        TAUGHTINDEVICES = new Crestron.Logos.SplusObjects.DigitalInput( TAUGHTINDEVICES__DigitalInput__, this );
        m_DigitalInputList.Add( TAUGHTINDEVICES__DigitalInput__, TAUGHTINDEVICES );
        
        CONFIGUREACTUATOR = new Crestron.Logos.SplusObjects.DigitalInput( CONFIGUREACTUATOR__DigitalInput__, this );
        m_DigitalInputList.Add( CONFIGUREACTUATOR__DigitalInput__, CONFIGUREACTUATOR );
        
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
        
        LOCALCONTROL_FB = new Crestron.Logos.SplusObjects.DigitalOutput( LOCALCONTROL_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( LOCALCONTROL_FB__DigitalOutput__, LOCALCONTROL_FB );
        
        OVERCURRENTSWITCHOFF_FB = new Crestron.Logos.SplusObjects.DigitalOutput( OVERCURRENTSWITCHOFF_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( OVERCURRENTSWITCHOFF_FB__DigitalOutput__, OVERCURRENTSWITCHOFF_FB );
        
        OVERCURRENTSWITCHOFFRESET_FB = new Crestron.Logos.SplusObjects.DigitalOutput( OVERCURRENTSWITCHOFFRESET_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( OVERCURRENTSWITCHOFFRESET_FB__DigitalOutput__, OVERCURRENTSWITCHOFFRESET_FB );
        
        TAUGHTINDEVICES_FB = new Crestron.Logos.SplusObjects.DigitalOutput( TAUGHTINDEVICES_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( TAUGHTINDEVICES_FB__DigitalOutput__, TAUGHTINDEVICES_FB );
        
        REPORTMEASUREMENT_FB = new Crestron.Logos.SplusObjects.DigitalOutput( REPORTMEASUREMENT_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( REPORTMEASUREMENT_FB__DigitalOutput__, REPORTMEASUREMENT_FB );
        
        RESETMEASUREMENT_FB = new Crestron.Logos.SplusObjects.DigitalOutput( RESETMEASUREMENT_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( RESETMEASUREMENT_FB__DigitalOutput__, RESETMEASUREMENT_FB );
        
        DIMVALUE = new Crestron.Logos.SplusObjects.AnalogInput( DIMVALUE__AnalogSerialInput__, this );
        m_AnalogInputList.Add( DIMVALUE__AnalogSerialInput__, DIMVALUE );
        
        RAMPINGMODE = new Crestron.Logos.SplusObjects.AnalogInput( RAMPINGMODE__AnalogSerialInput__, this );
        m_AnalogInputList.Add( RAMPINGMODE__AnalogSerialInput__, RAMPINGMODE );
        
        DEFAULTSTATE = new Crestron.Logos.SplusObjects.AnalogInput( DEFAULTSTATE__AnalogSerialInput__, this );
        m_AnalogInputList.Add( DEFAULTSTATE__AnalogSerialInput__, DEFAULTSTATE );
        
        RAMPINGTIME1 = new Crestron.Logos.SplusObjects.AnalogInput( RAMPINGTIME1__AnalogSerialInput__, this );
        m_AnalogInputList.Add( RAMPINGTIME1__AnalogSerialInput__, RAMPINGTIME1 );
        
        RAMPINGTIME2 = new Crestron.Logos.SplusObjects.AnalogInput( RAMPINGTIME2__AnalogSerialInput__, this );
        m_AnalogInputList.Add( RAMPINGTIME2__AnalogSerialInput__, RAMPINGTIME2 );
        
        RAMPINGTIME3 = new Crestron.Logos.SplusObjects.AnalogInput( RAMPINGTIME3__AnalogSerialInput__, this );
        m_AnalogInputList.Add( RAMPINGTIME3__AnalogSerialInput__, RAMPINGTIME3 );
        
        ENERGYDELTA = new Crestron.Logos.SplusObjects.AnalogInput( ENERGYDELTA__AnalogSerialInput__, this );
        m_AnalogInputList.Add( ENERGYDELTA__AnalogSerialInput__, ENERGYDELTA );
        
        POWERDELTA = new Crestron.Logos.SplusObjects.AnalogInput( POWERDELTA__AnalogSerialInput__, this );
        m_AnalogInputList.Add( POWERDELTA__AnalogSerialInput__, POWERDELTA );
        
        MINTIMEBETWEENREPORTS = new Crestron.Logos.SplusObjects.AnalogInput( MINTIMEBETWEENREPORTS__AnalogSerialInput__, this );
        m_AnalogInputList.Add( MINTIMEBETWEENREPORTS__AnalogSerialInput__, MINTIMEBETWEENREPORTS );
        
        MAXTIMEBETWEENREPORTS = new Crestron.Logos.SplusObjects.AnalogInput( MAXTIMEBETWEENREPORTS__AnalogSerialInput__, this );
        m_AnalogInputList.Add( MAXTIMEBETWEENREPORTS__AnalogSerialInput__, MAXTIMEBETWEENREPORTS );
        
        DIMVALUE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( DIMVALUE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( DIMVALUE_FB__AnalogSerialOutput__, DIMVALUE_FB );
        
        RAMPINGMODE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( RAMPINGMODE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( RAMPINGMODE_FB__AnalogSerialOutput__, RAMPINGMODE_FB );
        
        ERRORLEVEL_FB = new Crestron.Logos.SplusObjects.AnalogOutput( ERRORLEVEL_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( ERRORLEVEL_FB__AnalogSerialOutput__, ERRORLEVEL_FB );
        
        DEFAULTSTATE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( DEFAULTSTATE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( DEFAULTSTATE_FB__AnalogSerialOutput__, DEFAULTSTATE_FB );
        
        RAMPINGTIME1_FB = new Crestron.Logos.SplusObjects.AnalogOutput( RAMPINGTIME1_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( RAMPINGTIME1_FB__AnalogSerialOutput__, RAMPINGTIME1_FB );
        
        RAMPINGTIME2_FB = new Crestron.Logos.SplusObjects.AnalogOutput( RAMPINGTIME2_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( RAMPINGTIME2_FB__AnalogSerialOutput__, RAMPINGTIME2_FB );
        
        RAMPINGTIME3_FB = new Crestron.Logos.SplusObjects.AnalogOutput( RAMPINGTIME3_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( RAMPINGTIME3_FB__AnalogSerialOutput__, RAMPINGTIME3_FB );
        
        ENERGYDELTA_FB = new Crestron.Logos.SplusObjects.AnalogOutput( ENERGYDELTA_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( ENERGYDELTA_FB__AnalogSerialOutput__, ENERGYDELTA_FB );
        
        POWERDELTA_FB = new Crestron.Logos.SplusObjects.AnalogOutput( POWERDELTA_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( POWERDELTA_FB__AnalogSerialOutput__, POWERDELTA_FB );
        
        MINTIMEBETWEENREPORTS_FB = new Crestron.Logos.SplusObjects.AnalogOutput( MINTIMEBETWEENREPORTS_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( MINTIMEBETWEENREPORTS_FB__AnalogSerialOutput__, MINTIMEBETWEENREPORTS_FB );
        
        MAXTIMEBETWEENREPORTS_FB = new Crestron.Logos.SplusObjects.AnalogOutput( MAXTIMEBETWEENREPORTS_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( MAXTIMEBETWEENREPORTS_FB__AnalogSerialOutput__, MAXTIMEBETWEENREPORTS_FB );
        
        // The input buffer holds up to 1024 characters, which matches the TELEGRAM buffer that
        // lines are copied into.
        DCGW_FB = new Crestron.Logos.SplusObjects.StringInput( DCGW_FB__AnalogSerialInput__, 1024, this );
        m_StringInputList.Add( DCGW_FB__AnalogSerialInput__, DCGW_FB );
        
        DIMVALUE_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( DIMVALUE_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( DIMVALUE_FB__DOLLAR____AnalogSerialOutput__, DIMVALUE_FB__DOLLAR__ );
        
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
        
        PRAMPINGMODE = new Crestron.Logos.SplusObjects.UShortParameter( PRAMPINGMODE__Parameter__, this );
        m_ParameterList.Add( PRAMPINGMODE__Parameter__, PRAMPINGMODE );
        
        PDEFAULTSTATE = new Crestron.Logos.SplusObjects.UShortParameter( PDEFAULTSTATE__Parameter__, this );
        m_ParameterList.Add( PDEFAULTSTATE__Parameter__, PDEFAULTSTATE );
        
        POVERCURRENTSWITCHOFFRESET = new Crestron.Logos.SplusObjects.UShortParameter( POVERCURRENTSWITCHOFFRESET__Parameter__, this );
        m_ParameterList.Add( POVERCURRENTSWITCHOFFRESET__Parameter__, POVERCURRENTSWITCHOFFRESET );
        
        PRAMPINGTIME1 = new Crestron.Logos.SplusObjects.UShortParameter( PRAMPINGTIME1__Parameter__, this );
        m_ParameterList.Add( PRAMPINGTIME1__Parameter__, PRAMPINGTIME1 );
        
        PRAMPINGTIME2 = new Crestron.Logos.SplusObjects.UShortParameter( PRAMPINGTIME2__Parameter__, this );
        m_ParameterList.Add( PRAMPINGTIME2__Parameter__, PRAMPINGTIME2 );
        
        PRAMPINGTIME3 = new Crestron.Logos.SplusObjects.UShortParameter( PRAMPINGTIME3__Parameter__, this );
        m_ParameterList.Add( PRAMPINGTIME3__Parameter__, PRAMPINGTIME3 );
        
        PTAUGHTINDEVICES = new Crestron.Logos.SplusObjects.UShortParameter( PTAUGHTINDEVICES__Parameter__, this );
        m_ParameterList.Add( PTAUGHTINDEVICES__Parameter__, PTAUGHTINDEVICES );
        
        PMAXTIMEBETWEENREPORTS = new Crestron.Logos.SplusObjects.UShortParameter( PMAXTIMEBETWEENREPORTS__Parameter__, this );
        m_ParameterList.Add( PMAXTIMEBETWEENREPORTS__Parameter__, PMAXTIMEBETWEENREPORTS );
        
        PMINTIMEBETWEENREPORTS = new Crestron.Logos.SplusObjects.UShortParameter( PMINTIMEBETWEENREPORTS__Parameter__, this );
        m_ParameterList.Add( PMINTIMEBETWEENREPORTS__Parameter__, PMINTIMEBETWEENREPORTS );
        
        PREPORTMEASUREMENT = new Crestron.Logos.SplusObjects.UShortParameter( PREPORTMEASUREMENT__Parameter__, this );
        m_ParameterList.Add( PREPORTMEASUREMENT__Parameter__, PREPORTMEASUREMENT );
        
        PRESETMEASUREMENT = new Crestron.Logos.SplusObjects.UShortParameter( PRESETMEASUREMENT__Parameter__, this );
        m_ParameterList.Add( PRESETMEASUREMENT__Parameter__, PRESETMEASUREMENT );
        
        DEVICEID = new Crestron.Logos.SplusObjects.StringParameter( DEVICEID__Parameter__, this );
        m_ParameterList.Add( DEVICEID__Parameter__, DEVICEID );
        
        
        // Change handlers for analog inputs fire on every new value. The query and configure
        // inputs use push handlers and the other digital inputs use change handlers, exactly as
        // registered below.
        DIMVALUE.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DIMVALUE_OnChange_0, false ) );
        RAMPINGMODE.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( RAMPINGMODE_OnChange_1, false ) );
        QUERYENERGY.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( QUERYENERGY_OnPush_2, false ) );
        QUERYPOWER.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( QUERYPOWER_OnPush_3, false ) );
        QUERYSTATUS.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( QUERYSTATUS_OnPush_4, false ) );
        DEFAULTSTATE.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DEFAULTSTATE_OnChange_5, false ) );
        OVERCURRENTSWITCHOFFRESET.OnDigitalChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( OVERCURRENTSWITCHOFFRESET_OnChange_6, false ) );
        RAMPINGTIME1.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( RAMPINGTIME1_OnChange_7, false ) );
        RAMPINGTIME2.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( RAMPINGTIME2_OnChange_8, false ) );
        RAMPINGTIME3.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( RAMPINGTIME3_OnChange_9, false ) );
        TAUGHTINDEVICES.OnDigitalChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( TAUGHTINDEVICES_OnChange_10, false ) );
        CONFIGUREACTUATOR.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CONFIGUREACTUATOR_OnPush_11, false ) );
        MINTIMEBETWEENREPORTS.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( MINTIMEBETWEENREPORTS_OnChange_12, false ) );
        MAXTIMEBETWEENREPORTS.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( MAXTIMEBETWEENREPORTS_OnChange_13, false ) );
        REPORTMEASUREMENT.OnDigitalChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( REPORTMEASUREMENT_OnChange_14, false ) );
        RESETMEASUREMENT.OnDigitalChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( RESETMEASUREMENT_OnChange_15, false ) );
        ENERGYDELTA.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ENERGYDELTA_OnChange_16, false ) );
        POWERDELTA.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( POWERDELTA_OnChange_17, false ) );
        // DCGW_FB is the only handler registered with true as the second argument; all the others
        // pass false.
        DCGW_FB.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DCGW_FB_OnChange_18, true ) );
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        // The empty NVRAM structure is handed to the base class after its attribute list is
        // populated.
        NVRAM = _SplusNVRAM;
        
    }
    
    public override void LogosSimplSharpInitialize()
    {
        
        
        DCGWEN = new DCGwEoIPProcessor.DCGWEncHandler();
    }
    
    /// <summary>
    /// Passes the instance name, reference ID and string encoding straight to the base class; all
    /// signal setup happens in LogosSplusInitialize.
    /// </summary>
    public UserModuleClass_DCGW_EO_IP_D2_01_09_ELECTRONIC_SWITCHES_AND_DIMMERS_WITH_ENERGY_MEASUREMENT_AND_LOCAL_CONTROL_V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }
    
    
    /// <summary>
    /// Static, so one lock is shared by every instance of this class; FunctionMain holds it only
    /// while attaching _ONEVENTCHECK.
    /// </summary>
    private static Crestron.SimplSharp.CCriticalSection g_criticalSection = new Crestron.SimplSharp.CCriticalSection();
    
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
    
}
}
