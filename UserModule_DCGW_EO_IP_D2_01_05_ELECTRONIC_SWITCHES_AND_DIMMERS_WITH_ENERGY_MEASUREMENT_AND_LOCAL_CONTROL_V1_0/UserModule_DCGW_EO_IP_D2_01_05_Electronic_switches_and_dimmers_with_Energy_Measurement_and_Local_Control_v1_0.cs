/*
 * Connects a control-system program to a gateway for one device, named by the DEVICEID parameter.
 * The gateway speaks lines of semicolon-separated key=value text. Input change and push handlers
 * copy values into the CMDX… staging fields and mirror them on the matching _FB outputs. Only a
 * dim change, an energy or power delta change, the CONFIGUREACTUATOR push and the three query
 * pushes call SENDCOMMAND, which writes one "send;deviceId=…;" line to TO_DCGW. Replies arrive on
 * DCGW_FB, are cut at carriage returns and parsed key by key by the extractor helpers, but only
 * once _ONEVENTCHECK has set SERIALACCEPTED. FunctionMain clears that flag, waits for
 * initialization, subscribes to the gateway event and then seeds the staged fields from the
 * parameters.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_DCGW_EO_IP_D2_01_05_ELECTRONIC_SWITCHES_AND_DIMMERS_WITH_ENERGY_MEASUREMENT_AND_LOCAL_CONTROL_V1_0
{
    /// <summary>
    /// The handlers below share this instance's state: the CMDX… fields, the extract flags and
    /// buffers, and SERIALACCEPTED. A reply parsed in DCGW_FB_OnChange_21 and a line built in
    /// SENDCOMMAND therefore read and write the same fields.
    /// </summary>
    public class UserModuleClass_DCGW_EO_IP_D2_01_05_ELECTRONIC_SWITCHES_AND_DIMMERS_WITH_ENERGY_MEASUREMENT_AND_LOCAL_CONTROL_V1_0 : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Declares no members, so the NVRAM object assigned at the end of LogosSplusInitialize
        /// carries no stored values for this module.
        /// </summary>
        [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : Crestron.Logos.SplusObjects.SplusStructureBase
        {

            public SplusNVRAM( Crestron.Logos.SplusObjects.SplusObject __caller__ ) : base( __caller__ ) {}
        }
        
        /// <summary>
        /// Each index constant is the slot given to the matching signal's constructor and list
        /// registration in LogosSplusInitialize, so changing a number moves that signal to another
        /// join. Analog inputs use 0 to 9, and the DCGW_FB string input takes 10 in the same
        /// numbering.
        /// </summary>
        const uint DIMVALUE__AnalogSerialInput__ = 0;
        const uint RAMPINGMODE__AnalogSerialInput__ = 1;
        const uint DEFAULTSTATE__AnalogSerialInput__ = 2;
        const uint RAMPINGTIME1__AnalogSerialInput__ = 3;
        const uint RAMPINGTIME2__AnalogSerialInput__ = 4;
        const uint RAMPINGTIME3__AnalogSerialInput__ = 5;
        /// <summary>
        /// Digital inputs are numbered on their own from 0 to 10. The declarations interleave them
        /// with analog ones, so the numbers decide the slots, not the order in which they appear
        /// here.
        /// </summary>
        const uint LOCALCONTROL__DigitalInput__ = 0;
        const uint OVERCURRENTSWITCHOFFMODE__DigitalInput__ = 1;
        const uint OVERCURRENTSWITCHOFFRESET__DigitalInput__ = 2;
        const uint TAUGHTINDEVICES__DigitalInput__ = 3;
        const uint USERINTERFACEINDICATION__DigitalInput__ = 4;
        const uint CONFIGUREACTUATOR__DigitalInput__ = 5;
        const uint ENERGYDELTA__AnalogSerialInput__ = 6;
        const uint POWERDELTA__AnalogSerialInput__ = 7;
        const uint MINTIMEBETWEENREPORTS__AnalogSerialInput__ = 8;
        const uint MAXTIMEBETWEENREPORTS__AnalogSerialInput__ = 9;
        const uint REPORTMEASUREMENT__DigitalInput__ = 6;
        const uint RESETMEASUREMENT__DigitalInput__ = 7;
        const uint QUERYENERGY__DigitalInput__ = 8;
        const uint QUERYPOWER__DigitalInput__ = 9;
        const uint QUERYSTATUS__DigitalInput__ = 10;
        const uint DCGW_FB__AnalogSerialInput__ = 10;
        /// <summary>
        /// Analog and string outputs share one numbering from 0 to 19, with TO_DCGW last. Digital
        /// outputs run from 0 to 7 separately.
        /// </summary>
        const uint DIMVALUE_FB__AnalogSerialOutput__ = 0;
        const uint RAMPINGMODE_FB__AnalogSerialOutput__ = 1;
        const uint ERRORLEVEL_FB__AnalogSerialOutput__ = 2;
        const uint LOCALCONTROL_FB__DigitalOutput__ = 0;
        const uint OVERCURRENTSWITCHOFF_FB__DigitalOutput__ = 1;
        const uint DIMVALUE_FB__DOLLAR____AnalogSerialOutput__ = 3;
        const uint ERRORLEVELVALUEKEY__DOLLAR____AnalogSerialOutput__ = 4;
        const uint LOCALCONTROLVALUEKEY__DOLLAR____AnalogSerialOutput__ = 5;
        const uint OVERCURRENTSWITCHOFFVALUEKEY__DOLLAR____AnalogSerialOutput__ = 6;
        const uint DEFAULTSTATE_FB__AnalogSerialOutput__ = 7;
        const uint RAMPINGTIME1_FB__AnalogSerialOutput__ = 8;
        const uint RAMPINGTIME2_FB__AnalogSerialOutput__ = 9;
        const uint RAMPINGTIME3_FB__AnalogSerialOutput__ = 10;
        const uint OVERCURRENTSWITCHOFFRESET_FB__DigitalOutput__ = 2;
        const uint OVERCURRENTSWITCHOFFMODE_FB__DigitalOutput__ = 3;
        const uint TAUGHTINDEVICES_FB__DigitalOutput__ = 4;
        const uint USERINTERFACEINDICATION_FB__DigitalOutput__ = 5;
        const uint ENERGYDELTA_FB__AnalogSerialOutput__ = 11;
        const uint POWERDELTA_FB__AnalogSerialOutput__ = 12;
        const uint MINTIMEBETWEENREPORTS_FB__AnalogSerialOutput__ = 13;
        const uint MAXTIMEBETWEENREPORTS_FB__AnalogSerialOutput__ = 14;
        const uint REPORTMEASUREMENT_FB__DigitalOutput__ = 6;
        const uint RESETMEASUREMENT_FB__DigitalOutput__ = 7;
        const uint ENERGY_FB__DOLLAR____AnalogSerialOutput__ = 15;
        const uint POWER_FB__DOLLAR____AnalogSerialOutput__ = 16;
        const uint FRIENDLYID__DOLLAR____AnalogSerialOutput__ = 17;
        const uint DEBUG__DOLLAR____AnalogSerialOutput__ = 18;
        const uint TO_DCGW__AnalogSerialOutput__ = 19;
        /// <summary>
        /// Parameters continue after the inputs, from 10 up to 24. DEVICEID is the only string
        /// parameter and is placed as-is after "deviceId=" in each line SENDCOMMAND builds.
        /// </summary>
        const uint DEVICEID__Parameter__ = 10;
        const uint PRAMPINGMODE__Parameter__ = 11;
        const uint PDEFAULTSTATE__Parameter__ = 12;
        const uint PLOCALCONTROL__Parameter__ = 13;
        const uint POVERCURRENTSWITCHOFFRESET__Parameter__ = 14;
        const uint POVERCURRENTSWITCHOFFMODE__Parameter__ = 15;
        const uint PRAMPINGTIME1__Parameter__ = 16;
        const uint PRAMPINGTIME2__Parameter__ = 17;
        const uint PRAMPINGTIME3__Parameter__ = 18;
        const uint PTAUGHTINDEVICES__Parameter__ = 19;
        const uint PUSERINTERFACEINDICATION__Parameter__ = 20;
        const uint PMAXTIMEBETWEENREPORTS__Parameter__ = 21;
        const uint PMINTIMEBETWEENREPORTS__Parameter__ = 22;
        const uint PREPORTMEASUREMENT__Parameter__ = 23;
        const uint PRESETMEASUREMENT__Parameter__ = 24;
        
        Crestron.Logos.SplusObjects.AnalogInput DIMVALUE;
        Crestron.Logos.SplusObjects.AnalogInput RAMPINGMODE;
        Crestron.Logos.SplusObjects.AnalogInput DEFAULTSTATE;
        Crestron.Logos.SplusObjects.AnalogInput RAMPINGTIME1;
        Crestron.Logos.SplusObjects.AnalogInput RAMPINGTIME2;
        Crestron.Logos.SplusObjects.AnalogInput RAMPINGTIME3;
        Crestron.Logos.SplusObjects.DigitalInput LOCALCONTROL;
        Crestron.Logos.SplusObjects.DigitalInput OVERCURRENTSWITCHOFFMODE;
        Crestron.Logos.SplusObjects.DigitalInput OVERCURRENTSWITCHOFFRESET;
        Crestron.Logos.SplusObjects.DigitalInput TAUGHTINDEVICES;
        Crestron.Logos.SplusObjects.DigitalInput USERINTERFACEINDICATION;
        Crestron.Logos.SplusObjects.DigitalInput CONFIGUREACTUATOR;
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
        /// Incoming gateway text, created with room for 1024 characters. DCGW_FB_OnChange_21 takes
        /// text out of it up to each carriage return and parses it.
        /// </summary>
        Crestron.Logos.SplusObjects.StringInput DCGW_FB;
        Crestron.Logos.SplusObjects.AnalogOutput DIMVALUE_FB;
        Crestron.Logos.SplusObjects.AnalogOutput RAMPINGMODE_FB;
        Crestron.Logos.SplusObjects.AnalogOutput ERRORLEVEL_FB;
        Crestron.Logos.SplusObjects.DigitalOutput LOCALCONTROL_FB;
        Crestron.Logos.SplusObjects.DigitalOutput OVERCURRENTSWITCHOFF_FB;
        Crestron.Logos.SplusObjects.StringOutput DIMVALUE_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput ERRORLEVELVALUEKEY__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput LOCALCONTROLVALUEKEY__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput OVERCURRENTSWITCHOFFVALUEKEY__DOLLAR__;
        Crestron.Logos.SplusObjects.AnalogOutput DEFAULTSTATE_FB;
        Crestron.Logos.SplusObjects.AnalogOutput RAMPINGTIME1_FB;
        Crestron.Logos.SplusObjects.AnalogOutput RAMPINGTIME2_FB;
        Crestron.Logos.SplusObjects.AnalogOutput RAMPINGTIME3_FB;
        Crestron.Logos.SplusObjects.DigitalOutput OVERCURRENTSWITCHOFFRESET_FB;
        Crestron.Logos.SplusObjects.DigitalOutput OVERCURRENTSWITCHOFFMODE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput TAUGHTINDEVICES_FB;
        Crestron.Logos.SplusObjects.DigitalOutput USERINTERFACEINDICATION_FB;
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
        /// The only path to the gateway: each SENDCOMMAND call that matches a command code writes
        /// one complete line here, ending in CR LF.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput TO_DCGW;
        Crestron.Logos.SplusObjects.StringParameter DEVICEID;
        Crestron.Logos.SplusObjects.UShortParameter PRAMPINGMODE;
        Crestron.Logos.SplusObjects.UShortParameter PDEFAULTSTATE;
        Crestron.Logos.SplusObjects.UShortParameter PLOCALCONTROL;
        Crestron.Logos.SplusObjects.UShortParameter POVERCURRENTSWITCHOFFRESET;
        Crestron.Logos.SplusObjects.UShortParameter POVERCURRENTSWITCHOFFMODE;
        Crestron.Logos.SplusObjects.UShortParameter PRAMPINGTIME1;
        Crestron.Logos.SplusObjects.UShortParameter PRAMPINGTIME2;
        Crestron.Logos.SplusObjects.UShortParameter PRAMPINGTIME3;
        Crestron.Logos.SplusObjects.UShortParameter PTAUGHTINDEVICES;
        Crestron.Logos.SplusObjects.UShortParameter PUSERINTERFACEINDICATION;
        Crestron.Logos.SplusObjects.UShortParameter PMAXTIMEBETWEENREPORTS;
        Crestron.Logos.SplusObjects.UShortParameter PMINTIMEBETWEENREPORTS;
        Crestron.Logos.SplusObjects.UShortParameter PREPORTMEASUREMENT;
        Crestron.Logos.SplusObjects.UShortParameter PRESETMEASUREMENT;
        /// <summary>
        /// Gate for reply parsing. FunctionMain sets it to 0, an event ID containing "licenced"
        /// sets it to 1, and one containing "demo" sets it back to 0. While it is 0, a DCGW_FB
        /// change only writes "disabled" to DEBUG$.
        /// </summary>
        ushort SERIALACCEPTED = 0;
        ushort IVALUE = 0;
        /// <summary>
        /// Set by VALUE_TRUNCANDROUND to 1 when its input contains "-" and to 0 otherwise; the
        /// number that method returns is built without reading it.
        /// </summary>
        ushort INEGATIVE = 0;
        /// <summary>
        /// Side results of STRINGEXTRACTORDELIMITER, cleared at the start of every call. A caller
        /// must test them right after the extraction they belong to, because the next extraction
        /// resets them.
        /// </summary>
        ushort VALUEKEYAVAILABLE = 0;
        ushort MEANINGAVAILABLE = 0;
        /// <summary>
        /// Text after "/" in the most recently split value, with a 30-character buffer created in
        /// LogosSplusInitialize. The DCGW_FB handler copies it to a …VALUEKEY$ or DIMVALUE_FB$
        /// output when VALUEKEYAVAILABLE is 1.
        /// </summary>
        Crestron.Logos.SplusObjects.CrestronString VALUEKEYEXTRACT;
        /// <summary>
        /// Text between "(" and ")" in the most recently split value, with a 50-character buffer;
        /// filled by STRINGEXTRACTORDELIMITER next to MEANINGAVAILABLE.
        /// </summary>
        Crestron.Logos.SplusObjects.CrestronString MEANINGEXTRACT;
        /// <summary>
        /// Staging values for SENDCOMMAND. CMDX01KEYX02VALUE is sent as rampingMode in command 1,
        /// and CMDX06KEYX01VALUE as the query code in command 6 (0, 1 or 2, set by the three query
        /// pushes).
        /// </summary>
        ushort CMDX01KEYX01VALUE = 0;
        ushort CMDX01KEYX02VALUE = 0;
        ushort CMDX06KEYX01VALUE = 0;
        /// <summary>
        /// Command 2 fields, all sent together on a CONFIGUREACTUATOR push. KEYX01 is defaultState,
        /// KEYX02 overcurrentSwitchOffReset, and KEYX03 to KEYX05 are rampingTime1 to 3, converted
        /// by INTEGERVALUETOFLOATSTRING. KEYX06 is taughtInDevices, KEYX07 localControl, KEYX08
        /// overcurrentSwitchOffMode and KEYX09 userInterfaceIndication.
        /// </summary>
        ushort CMDX02KEYX01VALUE = 0;
        ushort CMDX02KEYX02VALUE = 0;
        ushort CMDX02KEYX03VALUE = 0;
        ushort CMDX02KEYX04VALUE = 0;
        ushort CMDX02KEYX05VALUE = 0;
        ushort CMDX02KEYX06VALUE = 0;
        ushort CMDX02KEYX07VALUE = 0;
        ushort CMDX02KEYX08VALUE = 0;
        ushort CMDX02KEYX09VALUE = 0;
        /// <summary>
        /// Command 4 fields. KEYX01 is energyDelta. KEYX02 to KEYX05 are maxTimeBetweenReports,
        /// minTimeBetweenReports, reportMeasurement and resetMeasurement, which command 5 also
        /// sends after its own powerDelta held in CMDX05KEYX01VALUE.
        /// </summary>
        ushort CMDX04KEYX01VALUE = 0;
        ushort CMDX04KEYX02VALUE = 0;
        ushort CMDX04KEYX03VALUE = 0;
        ushort CMDX04KEYX04VALUE = 0;
        ushort CMDX04KEYX05VALUE = 0;
        ushort CMDX05KEYX01VALUE = 0;
        SplusNVRAM _SplusNVRAM = null;
        
        /// <summary>
        /// Sends the new dim level at once. The ramping mode is read again from the RAMPINGMODE
        /// input rather than taken from the staged field, so a value staged from PRAMPINGMODE at
        /// startup is replaced by the input's current value on the first dim change.
        /// </summary>
        object DIMVALUE_OnChange_0 (object __EventInfo__)
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                __context__.SourceCodeLine = 428;
                CMDX01KEYX02VALUE = (ushort) ( RAMPINGMODE  .UshortValue ) ; 
                __context__.SourceCodeLine = 429;
                // Ramping modes above 4 are sent as 0. For example, a RAMPINGMODE of 7 gives
                // rampingMode=0 in the line, while RAMPINGMODE_FB, written by its own handler,
                // still shows 7.
                if (Functions.TestForTrue  ( ( Functions.BoolToInt ( CMDX01KEYX02VALUE > 4 ))  ))  
                    { 
                    __context__.SourceCodeLine = 430;
                    CMDX01KEYX02VALUE = (ushort) ( 0 ) ; 
                    } 
                
                __context__.SourceCodeLine = 431;
                // Command 1 reads DIMVALUE directly, so the line carries the input's level at the
                // moment of the call, not a staged copy.
                SENDCOMMAND (  __context__ , (ushort)( 1 )) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Only stages and echoes the mode, with no clamp and no send. The mode reaches the gateway on
    /// the next dim change, which reads the input again and applies the above-4 clamp.
    /// </summary>
    object RAMPINGMODE_OnChange_1 (object __EventInfo__)
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 436;
            CMDX01KEYX02VALUE = (ushort) ( RAMPINGMODE  .UshortValue ) ; 
            __context__.SourceCodeLine = 437;
            RAMPINGMODE_FB . Value = (ushort) ( CMDX01KEYX02VALUE ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// The three query pushes differ only in the query code staged before command 6: 0 here, 1 for
/// power and 2 for status. This push gives "send;deviceId=&lt;DEVICEID&gt;;query=0;" followed by CR
/// LF.
/// </summary>
object QUERYENERGY_OnPush_2 (object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 444;
        CMDX06KEYX01VALUE = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 445;
        SENDCOMMAND (  __context__ , (ushort)( 6 )) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Stages query code 1. It must be set before SENDCOMMAND, because command 6 reads the code from
/// the field and not from an argument.
/// </summary>
object QUERYPOWER_OnPush_3 (object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 450;
        CMDX06KEYX01VALUE = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 451;
        SENDCOMMAND (  __context__ , (ushort)( 6 )) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Stages query code 2 for the status query; the following line is otherwise identical to the
/// energy and power queries.
/// </summary>
object QUERYSTATUS_OnPush_4 (object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 456;
        CMDX06KEYX01VALUE = (ushort) ( 2 ) ; 
        __context__.SourceCodeLine = 457;
        SENDCOMMAND (  __context__ , (ushort)( 6 )) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// This handler and the settings handlers after it, up to USERINTERFACEINDICATION, only stage a
/// command 2 field and echo it on the matching _FB output. Nothing is sent until CONFIGUREACTUATOR
/// is pushed, so several settings can change and go out in one line.
/// </summary>
object DEFAULTSTATE_OnChange_5 (object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 464;
        CMDX02KEYX01VALUE = (ushort) ( DEFAULTSTATE  .UshortValue ) ; 
        __context__.SourceCodeLine = 465;
        DEFAULTSTATE_FB . Value = (ushort) ( CMDX02KEYX01VALUE ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// A digital input stages 0 or 1. LOCALCONTROL_FB is also written by the DCGW_FB handler from a
/// localControl= reply, so it shows whichever came last: this staged value or the device's report.
/// </summary>
object LOCALCONTROL_OnChange_6 (object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 470;
        CMDX02KEYX07VALUE = (ushort) ( LOCALCONTROL  .Value ) ; 
        __context__.SourceCodeLine = 471;
        LOCALCONTROL_FB . Value = (ushort) ( CMDX02KEYX07VALUE ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Stages overcurrentSwitchOffReset as 0 or 1. Every later CONFIGUREACTUATOR push sends the same
/// value until this input changes again.
/// </summary>
object OVERCURRENTSWITCHOFFRESET_OnChange_7 (object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 477;
        CMDX02KEYX02VALUE = (ushort) ( OVERCURRENTSWITCHOFFRESET  .Value ) ; 
        __context__.SourceCodeLine = 478;
        OVERCURRENTSWITCHOFFRESET_FB . Value = (ushort) ( CMDX02KEYX02VALUE ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Stages overcurrentSwitchOffMode for command 2 and echoes it on OVERCURRENTSWITCHOFFMODE_FB.
/// </summary>
object OVERCURRENTSWITCHOFFMODE_OnChange_8 (object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 483;
        CMDX02KEYX08VALUE = (ushort) ( OVERCURRENTSWITCHOFFMODE  .Value ) ; 
        __context__.SourceCodeLine = 484;
        OVERCURRENTSWITCHOFFMODE_FB . Value = (ushort) ( CMDX02KEYX08VALUE ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Ramping times are staged as integers in hundredths. SENDCOMMAND formats them through
/// INTEGERVALUETOFLOATSTRING, so an input of 250 goes out as rampingTime1=2.50 and an input of 5 as
/// rampingTime1=0.05.
/// </summary>
object RAMPINGTIME1_OnChange_9 (object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 489;
        CMDX02KEYX03VALUE = (ushort) ( RAMPINGTIME1  .UshortValue ) ; 
        __context__.SourceCodeLine = 490;
        RAMPINGTIME1_FB . Value = (ushort) ( CMDX02KEYX03VALUE ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Stages rampingTime2; it uses the same hundredths conversion as rampingTime1 when command 2 is
/// built.
/// </summary>
object RAMPINGTIME2_OnChange_10 (object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 495;
        CMDX02KEYX04VALUE = (ushort) ( RAMPINGTIME2  .UshortValue ) ; 
        __context__.SourceCodeLine = 496;
        RAMPINGTIME2_FB . Value = (ushort) ( CMDX02KEYX04VALUE ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Stages rampingTime3; the same hundredths conversion applies.
/// </summary>
object RAMPINGTIME3_OnChange_11 (object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 501;
        CMDX02KEYX05VALUE = (ushort) ( RAMPINGTIME3  .UshortValue ) ; 
        __context__.SourceCodeLine = 502;
        RAMPINGTIME3_FB . Value = (ushort) ( CMDX02KEYX05VALUE ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Stages the taughtInDevices flag, sent as 0 or 1 with the "d" format in command 2.
/// </summary>
object TAUGHTINDEVICES_OnChange_12 (object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 507;
        CMDX02KEYX06VALUE = (ushort) ( TAUGHTINDEVICES  .Value ) ; 
        __context__.SourceCodeLine = 508;
        TAUGHTINDEVICES_FB . Value = (ushort) ( CMDX02KEYX06VALUE ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Stages userInterfaceIndication. It is the fifth key=value pair in the command 2 line, before the
/// three ramping times.
/// </summary>
object USERINTERFACEINDICATION_OnChange_13 (object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 513;
        CMDX02KEYX09VALUE = (ushort) ( USERINTERFACEINDICATION  .Value ) ; 
        __context__.SourceCodeLine = 514;
        USERINTERFACEINDICATION_FB . Value = (ushort) ( CMDX02KEYX09VALUE ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Push only: sends command 2 with all nine staged settings as they stand. Settings that no input
/// has changed still carry the parameter values set by INITIALIZE_PARAMETER.
/// </summary>
object CONFIGUREACTUATOR_OnPush_14 (object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 520;
        SENDCOMMAND (  __context__ , (ushort)( 2 )) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Report timing and the measurement flags only stage fields shared by commands 4 and 5. They reach
/// the gateway the next time ENERGYDELTA or POWERDELTA changes, not when they themselves change.
/// </summary>
object MINTIMEBETWEENREPORTS_OnChange_15 (object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 527;
        CMDX04KEYX03VALUE = (ushort) ( MINTIMEBETWEENREPORTS  .UshortValue ) ; 
        __context__.SourceCodeLine = 528;
        MINTIMEBETWEENREPORTS_FB . Value = (ushort) ( CMDX04KEYX03VALUE ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Stages maxTimeBetweenReports; it is sent second in both the command 4 and the command 5 lines.
/// </summary>
object MAXTIMEBETWEENREPORTS_OnChange_16 (object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 533;
        CMDX04KEYX02VALUE = (ushort) ( MAXTIMEBETWEENREPORTS  .UshortValue ) ; 
        __context__.SourceCodeLine = 534;
        MAXTIMEBETWEENREPORTS_FB . Value = (ushort) ( CMDX04KEYX02VALUE ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Stages reportMeasurement as 0 or 1 for commands 4 and 5.
/// </summary>
object REPORTMEASUREMENT_OnChange_17 (object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 539;
        CMDX04KEYX04VALUE = (ushort) ( REPORTMEASUREMENT  .Value ) ; 
        __context__.SourceCodeLine = 540;
        REPORTMEASUREMENT_FB . Value = (ushort) ( CMDX04KEYX04VALUE ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Stages resetMeasurement as 0 or 1. It stays at that value and is repeated in every later command
/// 4 or 5 line until the input changes.
/// </summary>
object RESETMEASUREMENT_OnChange_18 (object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 545;
        CMDX04KEYX05VALUE = (ushort) ( RESETMEASUREMENT  .Value ) ; 
        __context__.SourceCodeLine = 546;
        RESETMEASUREMENT_FB . Value = (ushort) ( CMDX04KEYX05VALUE ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Stages, echoes and sends command 4 in one step. The delta goes out with "000" appended, so 5
/// becomes energyDelta=5000, followed by the current report timing and measurement flags.
/// </summary>
object ENERGYDELTA_OnChange_19 (object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 551;
        CMDX04KEYX01VALUE = (ushort) ( ENERGYDELTA  .UshortValue ) ; 
        __context__.SourceCodeLine = 552;
        ENERGYDELTA_FB . Value = (ushort) ( CMDX04KEYX01VALUE ) ; 
        __context__.SourceCodeLine = 553;
        SENDCOMMAND (  __context__ , (ushort)( 4 )) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Works like the energy handler, but stages CMDX05KEYX01VALUE and sends command 5. That line
/// carries powerDelta in place of energyDelta and the same four shared fields.
/// </summary>
object POWERDELTA_OnChange_20 (object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 558;
        CMDX05KEYX01VALUE = (ushort) ( POWERDELTA  .UshortValue ) ; 
        __context__.SourceCodeLine = 559;
        POWERDELTA_FB . Value = (ushort) ( CMDX05KEYX01VALUE ) ; 
        __context__.SourceCodeLine = 560;
        SENDCOMMAND (  __context__ , (ushort)( 5 )) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Parses gateway replies. Each pass of the loop cuts one carriage-return-terminated line off
/// DCGW_FB and tests it for each known key on its own. One line can therefore update several
/// outputs, and keys not listed are ignored.
/// </summary>
object DCGW_FB_OnChange_21 (object __EventInfo__)

    { 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        Crestron.Logos.SplusObjects.CrestronString ONETELEGRAM;
        // Holds one line at a time and is created anew for each event, with room for 1024
        // characters.
        ONETELEGRAM  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 1024, this );
        
        
        
        __context__.SourceCodeLine = 570;
        // Nothing is parsed until _ONEVENTCHECK sets SERIALACCEPTED. DEBUG$ reports "enabled" or
        // "disabled" on each change either way.
        if (Functions.TestForTrue  ( ( SERIALACCEPTED ))  ) 
            { 
            __context__.SourceCodeLine = 572;
            DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
            __context__.SourceCodeLine = 573;
            // The condition as a whole is true whenever "telegram;" appears anywhere in the
            // buffer. Find returns a 1-based position, or 0 when the text is absent, so "> 0"
            // means the text is present.
            while ( Functions.TestForTrue ( Functions.BoolToInt ( ( (Functions.Find( "\x0D", DCGW_FB ) > 0) && (Functions.Find( "direction=from", DCGW_FB ) > 0) && (Functions.Find( "telegram;", DCGW_FB ) > 0) ) || (Functions.Find( "telegram;", DCGW_FB ) > 0) ) ) ) 
                { 
                __context__.SourceCodeLine = 575;
                // Remove returns the text up to and including the first CR and takes it out of
                // DCGW_FB, so each pass moves on through the buffer. The CR stays at the end of
                // ONETELEGRAM, while each value is cut at its own ";".
                ONETELEGRAM  .UpdateValue ( Functions.Remove ( "\x0D" , DCGW_FB )  ) ; 
                __context__.SourceCodeLine = 578;
                // Echoes the whole line on DEBUG$, replacing the "enabled" written just above.
                DEBUG__DOLLAR__  .UpdateValue ( ONETELEGRAM  ) ; 
                __context__.SourceCodeLine = 579;
                // A nonzero position counts as true. For example, "…;dimValue=50;…" sets
                // DIMVALUE_FB to 50 through Atoi. A value of "2/ab(cd)" sets DIMVALUE_FB to 2 and,
                // because it contains "/", sets DIMVALUE_FB$ to "ab".
                if (Functions.TestForTrue  ( ( Functions.Find( "dimValue=" , ONETELEGRAM ) ))  ) 
                    { 
                    __context__.SourceCodeLine = 581;
                    DIMVALUE_FB . Value = (ushort) ( Functions.Atoi( STRINGEXTRACTORDELIMITER( __context__ , "dimValue=" , ONETELEGRAM , ";" ) ) ) ; 
                    __context__.SourceCodeLine = 582;
                    // Must be tested right after the extraction above, because the next key's
                    // extraction clears VALUEKEYAVAILABLE and VALUEKEYEXTRACT again.
                    if (Functions.TestForTrue  ( ( VALUEKEYAVAILABLE ))  ) 
                        { 
                        __context__.SourceCodeLine = 583;
                        DIMVALUE_FB__DOLLAR__  .UpdateValue ( VALUEKEYEXTRACT  ) ; 
                        } 
                    
                    } 
                
                __context__.SourceCodeLine = 585;
                // Same pattern for errorLevel=. When the value has no "/", ERRORLEVELVALUEKEY$
                // keeps its earlier text, since it is written only when a value key was found.
                if (Functions.TestForTrue  ( ( Functions.Find( "errorLevel=" , ONETELEGRAM ) ))  ) 
                    { 
                    __context__.SourceCodeLine = 587;
                    ERRORLEVEL_FB . Value = (ushort) ( Functions.Atoi( STRINGEXTRACTORDELIMITER( __context__ , "errorLevel=" , ONETELEGRAM , ";" ) ) ) ; 
                    __context__.SourceCodeLine = 588;
                    if (Functions.TestForTrue  ( ( VALUEKEYAVAILABLE ))  ) 
                        { 
                        __context__.SourceCodeLine = 589;
                        ERRORLEVELVALUEKEY__DOLLAR__  .UpdateValue ( VALUEKEYEXTRACT  ) ; 
                        } 
                    
                    } 
                
                __context__.SourceCodeLine = 591;
                // Writes to LOCALCONTROL_FB, which the LOCALCONTROL input handler also drives. A
                // value such as "1" sets the output high through Atoi.
                if (Functions.TestForTrue  ( ( Functions.Find( "localControl=" , ONETELEGRAM ) ))  ) 
                    { 
                    __context__.SourceCodeLine = 593;
                    LOCALCONTROL_FB . Value = (ushort) ( Functions.Atoi( STRINGEXTRACTORDELIMITER( __context__ , "localControl=" , ONETELEGRAM , ";" ) ) ) ; 
                    __context__.SourceCodeLine = 594;
                    if (Functions.TestForTrue  ( ( VALUEKEYAVAILABLE ))  ) 
                        { 
                        __context__.SourceCodeLine = 595;
                        LOCALCONTROLVALUEKEY__DOLLAR__  .UpdateValue ( VALUEKEYEXTRACT  ) ; 
                        } 
                    
                    } 
                
                __context__.SourceCodeLine = 597;
                // Same pattern for overcurrentSwitchOff=; the digital output and its value-key
                // text are updated from the same extraction.
                if (Functions.TestForTrue  ( ( Functions.Find( "overcurrentSwitchOff=" , ONETELEGRAM ) ))  ) 
                    { 
                    __context__.SourceCodeLine = 599;
                    OVERCURRENTSWITCHOFF_FB . Value = (ushort) ( Functions.Atoi( STRINGEXTRACTORDELIMITER( __context__ , "overcurrentSwitchOff=" , ONETELEGRAM , ";" ) ) ) ; 
                    __context__.SourceCodeLine = 600;
                    if (Functions.TestForTrue  ( ( VALUEKEYAVAILABLE ))  ) 
                        { 
                        __context__.SourceCodeLine = 601;
                        OVERCURRENTSWITCHOFFVALUEKEY__DOLLAR__  .UpdateValue ( VALUEKEYEXTRACT  ) ; 
                        } 
                    
                    } 
                
                __context__.SourceCodeLine = 606;
                // Energy and power are passed on as extracted text, not through Atoi. The "/" and
                // "(" split still applies, so only the part before those marks reaches ENERGY_FB$.
                if (Functions.TestForTrue  ( ( Functions.Find( "energy=" , ONETELEGRAM ) ))  ) 
                    { 
                    __context__.SourceCodeLine = 608;
                    ENERGY_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER( __context__ , "energy=" , ONETELEGRAM , ";" )  ) ; 
                    } 
                
                __context__.SourceCodeLine = 610;
                // Same as energy. The flags set by this extraction are not consulted, so a value
                // key in a power value is not sent to any output.
                if (Functions.TestForTrue  ( ( Functions.Find( "power=" , ONETELEGRAM ) ))  ) 
                    { 
                    __context__.SourceCodeLine = 612;
                    POWER_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER( __context__ , "power=" , ONETELEGRAM , ";" )  ) ; 
                    } 
                
                // Uses the plain extractor, so "/" and "(" in a friendly name stay in the text,
                // and the shared value-key fields keep what the previous key left in them.
                __context__.SourceCodeLine = 615;
                if (Functions.TestForTrue  ( ( Functions.Find( "friendlyId=" , ONETELEGRAM ) ))  ) 
                    { 
                    __context__.SourceCodeLine = 617;
                    FRIENDLYID__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER_1( __context__ , "friendlyId=" , ONETELEGRAM , ";" )  ) ; 
                    } 
                
                __context__.SourceCodeLine = 573;
                } 
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 621;
            DEBUG__DOLLAR__  .UpdateValue ( "disabled"  ) ; 
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Attached in FunctionMain to the processor's onEventCheck event. It runs from that event rather
/// than from a signal change, and it only changes SERIALACCEPTED and DEBUG$.
/// </summary>
public void _ONEVENTCHECK ( object __sender__ )
    { 
    DCGwEoIPProcessor.DCGwEoIPEventArgs __sender__arg__ = (DCGwEoIPProcessor.DCGwEoIPEventArgs)__sender__;
    Crestron.Logos.SplusObjects.CrestronString EVENTID;
    // Local 100-character copy of the event ID, so Find can search it for "licenced" and "demo".
    EVENTID  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 100, this );
    
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 630;
        EVENTID  .UpdateValue ( __sender__arg__ .EventID  ) ; 
        __context__.SourceCodeLine = 632;
        // Substring match. Any ID containing "licenced" enables parsing, and it is checked first,
        // so an ID containing both words also enables it. An ID with neither word leaves
        // SERIALACCEPTED unchanged.
        if (Functions.TestForTrue  ( ( Functions.Find( "licenced" , EVENTID ))  ) ) 
            { 
            __context__.SourceCodeLine = 634;
            SERIALACCEPTED = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 635;
            DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 637;
            // A "demo" ID only turns parsing off. DEBUG$ is not written here, so "disabled"
            // appears there only on the next DCGW_FB change.
            if (Functions.TestForTrue  ( ( Functions.Find( "demo" , EVENTID ))  ) ) 
                { 
                __context__.SourceCodeLine = 639;
                SERIALACCEPTED = (ushort) ( 0 ) ; 
                } 
            
            }
        
        
    }
    finally { ObjectFinallyHandler(); }
    }
    
/// <summary>
/// Startup order: parsing is turned off first, the event handler is attached only after
/// WaitForInitializationComplete, and the staged fields are filled from the parameters last.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
        
        __context__.SourceCodeLine = 651;
        SERIALACCEPTED = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 652;
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 653;
        // g_criticalSection is static, so every instance of this module class takes the same lock
        // while attaching its handler; Leave runs in finally, so the lock is released even if the
        // attach throws.
        try { g_criticalSection.Enter(); DCGwEoIPProcessor.PushEvents.onEventCheck  += new DCGwEoIPProcessor.DCGwEoIPEventHandler ( _ONEVENTCHECK ) ;} finally { g_criticalSection.Leave(); };
        __context__.SourceCodeLine = 655;
        // After this, every staged field and its _FB output hold the parameter values, ready for
        // the first CONFIGUREACTUATOR push.
        INITIALIZE_PARAMETER (  __context__  ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return __obj__;
    }
    
/// <summary>
/// Returns LENGTH characters starting right after the first SEARCHSTR. Example: SEARCHSTR "id=",
/// SOURCESTR "x;id=42;" and LENGTH 2. Find gives 3, the start is 3 + 3 = 6, and Mid returns "42".
/// </summary>
private Crestron.Logos.SplusObjects.CrestronString STRINGEXTRACTOR ( SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString SEARCHSTR , Crestron.Logos.SplusObjects.CrestronString SOURCESTR , ushort LENGTH ) 
    { 
    Crestron.Logos.SplusObjects.CrestronString STREXTRACTOR;
    ushort POS = 0;
    
    STREXTRACTOR  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 30, this );
    
    
    __context__.SourceCodeLine = 208;
    POS = (ushort) ( Functions.Find( SEARCHSTR , SOURCESTR ) ) ; 
    __context__.SourceCodeLine = 209;
    STREXTRACTOR  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( (POS + Functions.Length( SEARCHSTR )) ) ,  (int) ( LENGTH ) )  ) ; 
    __context__.SourceCodeLine = 211;
    
    return  STREXTRACTOR ; 
    
    }
    
/// <summary>
/// Returns the text before the first DELIMITER. POS is the delimiter's position minus one and is
/// used as a length counted from position 1. Example: "2/ab(cd)" with "/" gives POS 1 and returns
/// "2".
/// </summary>
private Crestron.Logos.SplusObjects.CrestronString STRINGEXTRACTORTODELIMITER ( SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString SOURCESTR , Crestron.Logos.SplusObjects.CrestronString DELIMITER ) 
    { 
    Crestron.Logos.SplusObjects.CrestronString STREXTRACTOR;
    ushort POS = 0;
    
    STREXTRACTOR  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 30, this );
    
    
    __context__.SourceCodeLine = 219;
    POS = (ushort) ( (Functions.Find( DELIMITER , SOURCESTR ) - 1) ) ; 
    __context__.SourceCodeLine = 220;
    STREXTRACTOR  .UpdateValue ( Functions.Mid ( SOURCESTR , (int)( 1 ) ,  (int) ( POS ) )  ) ; 
    __context__.SourceCodeLine = 222;
    
    return  STREXTRACTOR ; 
    
    }
    
/// <summary>
/// Returns the text between SEARCHSTR and the next DELIMITER after it. The delimiter search starts
/// at POSSTART, so a delimiter that ends an earlier key in the same line is skipped.
/// </summary>
private Crestron.Logos.SplusObjects.CrestronString STRINGEXTRACTORDELIMITER_1 ( SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString SEARCHSTR , Crestron.Logos.SplusObjects.CrestronString SOURCESTR , Crestron.Logos.SplusObjects.CrestronString DELIMITER ) 
    { 
    Crestron.Logos.SplusObjects.CrestronString STREXTRACTOR;
    ushort POSSTART = 0;
    ushort POSEND = 0;
    ushort LENGTH = 0;
    
    STREXTRACTOR  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 30, this );
    
    
    __context__.SourceCodeLine = 229;
    POSSTART = (ushort) ( 0 ) ; 
    __context__.SourceCodeLine = 230;
    POSEND = (ushort) ( 0 ) ; 
    __context__.SourceCodeLine = 232;
    // Example with SOURCESTR "a;dimValue=50;": Find("dimValue=") is 3 and the key is 9 long, so
    // POSSTART is 12, the position of "5". The ";" search from 12 finds 14.
    POSSTART = (ushort) ( (Functions.Find( SEARCHSTR , SOURCESTR ) + Functions.Length( SEARCHSTR )) ) ; 
    __context__.SourceCodeLine = 233;
    POSEND = (ushort) ( Functions.Find( DELIMITER , SOURCESTR , (int)( POSSTART ) ) ) ; 
    __context__.SourceCodeLine = 234;
    // LENGTH is the count of characters between the start and the delimiter: 14 - 12 = 2 in the
    // example, so Mid returns "50".
    LENGTH = (ushort) ( (POSEND - POSSTART) ) ; 
    __context__.SourceCodeLine = 235;
    STREXTRACTOR  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( POSSTART ) ,  (int) ( LENGTH ) )  ) ; 
    __context__.SourceCodeLine = 237;
    
    return  STREXTRACTOR ; 
    
    }
    
/// <summary>
/// Extracts a key's value through STRINGEXTRACTORDELIMITER_1 and splits it into a leading part, an
/// optional value key after "/" and an optional text in parentheses. The leading part is returned,
/// and the other two go to the shared fields with their flags.
/// </summary>
private Crestron.Logos.SplusObjects.CrestronString STRINGEXTRACTORDELIMITER ( SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString SEARCHSTR , Crestron.Logos.SplusObjects.CrestronString SOURCESTR , Crestron.Logos.SplusObjects.CrestronString DELIMITER ) 
    { 
    Crestron.Logos.SplusObjects.CrestronString STREXTRACTOR;
    Crestron.Logos.SplusObjects.CrestronString VALUEKEYMEANING;
    STREXTRACTOR  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 30, this );
    VALUEKEYMEANING  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 60, this );
    
    
    __context__.SourceCodeLine = 243;
    // Clearing first means a value without "/" leaves VALUEKEYAVAILABLE at 0 and VALUEKEYEXTRACT
    // empty, rather than showing the previous key's result.
    VALUEKEYEXTRACT  .UpdateValue ( ""  ) ; 
    __context__.SourceCodeLine = 244;
    MEANINGEXTRACT  .UpdateValue ( ""  ) ; 
    __context__.SourceCodeLine = 245;
    VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
    __context__.SourceCodeLine = 246;
    MEANINGAVAILABLE = (ushort) ( 0 ) ; 
    __context__.SourceCodeLine = 248;
    VALUEKEYMEANING  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , SEARCHSTR, SOURCESTR, DELIMITER)  ) ; 
    __context__.SourceCodeLine = 250;
    // A value with neither "/" nor "(" skips all splitting and is returned whole, with both flags
    // left at 0.
    if (Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue  ( ( Functions.BoolToInt(Functions.Find( "/" , VALUEKEYMEANING ) > 0))  ) || Functions.TestForTrue  ( ( Functions.BoolToInt(Functions.Find( "(" , VALUEKEYMEANING ) > 0))  )) ))  ) 
        { 
        __context__.SourceCodeLine = 252;
        // Only "/" present: the part before it is returned. The part after "/" goes through
        // STRINGEXTRACTORDELIMITER_1 with the caller's delimiter as its end marker.
        if (Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue  ( ( Functions.BoolToInt(Functions.Find( "/" , VALUEKEYMEANING ) > 0))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt(Functions.Find( "(" , VALUEKEYMEANING ) == 0))  )) ))  ) 
            { 
            __context__.SourceCodeLine = 254;
            VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 255;
            MEANINGAVAILABLE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 256;
            STREXTRACTOR  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , VALUEKEYMEANING, "/" )  ) ; 
            __context__.SourceCodeLine = 257;
            VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", VALUEKEYMEANING, DELIMITER)  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 259;
            // Only "(" present: the part before it is returned, and the text between "(" and ")"
            // goes to MEANINGEXTRACT; no value key is set.
            if (Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue  ( ( Functions.BoolToInt(Functions.Find( "/" , VALUEKEYMEANING ) == 0))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt(Functions.Find( "(" , VALUEKEYMEANING ) > 0))  )) ))  ) 
                { 
                __context__.SourceCodeLine = 261;
                VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 262;
                MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 263;
                STREXTRACTOR  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , VALUEKEYMEANING, "(" )  ) ; 
                __context__.SourceCodeLine = 264;
                MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", VALUEKEYMEANING, ")")  ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 266;
                // Both present. For "2/ab(cd)" it returns "2", VALUEKEYEXTRACT gets "ab" (after
                // "/" up to "(") and MEANINGEXTRACT gets "cd". The three branches together cover
                // every case with at least one of the two marks.
                if (Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue  ( ( Functions.BoolToInt(Functions.Find( "/" , VALUEKEYMEANING ) > 0))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt(Functions.Find( "(" , VALUEKEYMEANING ) > 0))  )) ))  ) 
                    { 
                    __context__.SourceCodeLine = 268;
                    VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 269;
                    MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 270;
                    STREXTRACTOR  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , VALUEKEYMEANING, "/" )  ) ; 
                    __context__.SourceCodeLine = 271;
                    VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", VALUEKEYMEANING, "(")  ) ; 
                    __context__.SourceCodeLine = 272;
                    MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", VALUEKEYMEANING, ")")  ) ; 
                    } 
                
                }
            
            } 
        
        }
    
    else 
        {
        __context__.SourceCodeLine = 277;
        // Values with no marks are returned as extracted, so the caller's Atoi or text output sees
        // the raw value.
        STREXTRACTOR  .UpdateValue ( VALUEKEYMEANING  ) ; 
        } 
    
    __context__.SourceCodeLine = 280;
    
    return  STREXTRACTOR ; 
    
    }
    
/// <summary>
/// Turns a decimal string into an integer with DECIMAL fractional digits, 0 or 1. The fraction is
/// rounded one digit at a time from the right. Any other DECIMAL leaves the result at 0.
/// </summary>
private ushort VALUE_TRUNCANDROUND ( SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString TEMPERATUR_FLOAT , ushort DECIMAL ) 
    { 
    Crestron.Logos.SplusObjects.CrestronString STRING1;
    Crestron.Logos.SplusObjects.CrestronString STRING2;
    short STRING1_INT = 0;
    short STRING2_INT = 0;
    short ROUNDCOUNT = 0;
    short TEMPERATUR_INT = 0;
    
    STRING1  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 10, this );
    STRING2  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 20, this );
    
    
    __context__.SourceCodeLine = 289;
    // Only records whether "-" occurs anywhere in the text; the integer parts below come from Atoi
    // on the digits.
    if (Functions.TestForTrue  ( ( Functions.Find( "-" , TEMPERATUR_FLOAT ))  ) ) 
        { 
        __context__.SourceCodeLine = 290;
        INEGATIVE = (ushort) ( 1 ) ; 
        } 
    
    else 
        {
        __context__.SourceCodeLine = 291;
        INEGATIVE = (ushort) ( 0 ) ; 
        }
    
    __context__.SourceCodeLine = 293;
    // With a "." present, the text is split into the part before the point and the part after it.
    if (Functions.TestForTrue  ( ( Functions.Find( "." , TEMPERATUR_FLOAT ))  ) ) 
        { 
        __context__.SourceCodeLine = 296;
        // For "12.345", Find(".") is 3, so Left takes 2 characters: "12", giving STRING1_INT 12.
        STRING1  .UpdateValue ( Functions.Left ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Find( "." , TEMPERATUR_FLOAT ) - 1) ) )  ) ; 
        __context__.SourceCodeLine = 297;
        STRING1_INT = (short) ( Functions.Atoi( STRING1 ) ) ; 
        __context__.SourceCodeLine = 298;
        STRING2_INT = (short) ( 0 ) ; 
        __context__.SourceCodeLine = 300;
        // Right takes length minus point position characters: 6 - 3 = 3, giving "345".
        STRING2  .UpdateValue ( Functions.Right ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Length( TEMPERATUR_FLOAT ) - Functions.Find( "." , TEMPERATUR_FLOAT )) ) )  ) ; 
        __context__.SourceCodeLine = 301;
        // One pass per digit beyond the first: "345" gives ROUNDCOUNT 2, so two digits are folded
        // into the remaining one.
        ROUNDCOUNT = (short) ( (Functions.Length( STRING2 ) - 1) ) ; 
        while ( Functions.TestForTrue ( ( Functions.BoolToInt( ROUNDCOUNT > 0 ) ) ) ) 
            { 
            ROUNDCOUNT = (short) ( (ROUNDCOUNT - 1) ) ; 
            __context__.SourceCodeLine = 303;
            STRING2_INT = (short) ( Functions.Atoi( Functions.Right( STRING2, (int)( 1 ) ) ) ) ; 
            __context__.SourceCodeLine = 304;
            Functions.ResizeString( ref STRING2 , (int)( (Functions.Length( STRING2 ) - 1) ) , (Crestron.Logos.SplusObjects.SplusStructureBase)null ) ; 
            __context__.SourceCodeLine = 305;
            // A dropped digit above 4 rounds the rest up. For "345": 5 is dropped, "34" becomes
            // 35. Then 5 is dropped again, "3" becomes 4. The rounding carries through, so the
            // result is 4, not 3.
            if (Functions.TestForTrue  ( ( Functions.BoolToInt( STRING2_INT > 4 ))  ) ) 
                { 
                __context__.SourceCodeLine = 306;
                STRING2_INT = (short) ( (Functions.Atoi( STRING2 ) + 1) ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 307;
                STRING2_INT = (short) ( Functions.Atoi( STRING2 ) ) ; 
                }
            
            __context__.SourceCodeLine = 308;
            STRING2  .UpdateValue ( Functions.ItoA (  (int) ( STRING2_INT ) )  ) ; 
            __context__.SourceCodeLine = 301;
            } 
        
        __context__.SourceCodeLine = 310;
        STRING2_INT = (short) ( Functions.Atoi( STRING2 ) ) ; 
        } 
    
    else 
        { 
        __context__.SourceCodeLine = 314;
        // Without a ".", the whole text is the integer part and STRING2_INT stays 0, so "7" with
        // DECIMAL 1 gives 70.
        STRING1_INT = (short) ( Functions.Atoi( TEMPERATUR_FLOAT ) ) ; 
        } 
    
    __context__.SourceCodeLine = 317;
    int DECIMALCASE = (int)( DECIMAL );
    if (Functions.TestForTrue  ( ( Functions.BoolToInt( DECIMALCASE == 0 ))  ) ) 
        { 
        __context__.SourceCodeLine = 321;
        TEMPERATUR_INT = (short) ( STRING1_INT ) ; 
        } 
    
    else if (Functions.TestForTrue  ( ( Functions.BoolToInt( DECIMALCASE == 1 ))  ) ) 
        { 
        __context__.SourceCodeLine = 325;
        // One decimal place: 12 * 10 + 4 = 124 for "12.345".
        TEMPERATUR_INT = (short) ( ((STRING1_INT * 10) + STRING2_INT) ) ; 
        } 
    
    __context__.SourceCodeLine = 329;
    
    // The short result is cast to ushort for the caller.
    return (ushort)( TEMPERATUR_INT ) ; 
    
    }
    
/// <summary>
/// Formats an integer in hundredths as decimal text for the ramping times in command 2.
/// </summary>
private Crestron.Logos.SplusObjects.CrestronString INTEGERVALUETOFLOATSTRING ( SplusExecutionContext __context__, ushort FLOAT ) 
    { 
    Crestron.Logos.SplusObjects.CrestronString FLOATING;
    FLOATING  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 10, this );
    
    
    __context__.SourceCodeLine = 336;
    // Values below 100 need an explicit "0." in front. The d2 format pads to two digits, so 5
    // becomes "0.05" and 50 becomes "0.50".
    if (Functions.TestForTrue  ( ( Functions.BoolToInt( FLOAT < 100 ))  ) ) 
        { 
        __context__.SourceCodeLine = 338;
        MakeString ( FLOATING , "0.{0:d2}", (object)FLOAT ) ; 
        } 
    
    else 
        { 
        __context__.SourceCodeLine = 342;
        // Otherwise integer division and Mod split off the hundredths: 1234 becomes "12.34" and
        // 250 becomes "2.50".
        MakeString ( FLOATING , "{0:d}.{1:d2}", (object)((ushort)(FLOAT / 100)) , (object)((ushort)(Mod( FLOAT , 100 )))) ; 
        } 
    
    __context__.SourceCodeLine = 344;
    return  FLOATING ; 
    
    }
    
/// <summary>
/// Seeds each staged field and its _FB output from the matching parameter, so feedback shows the
/// configured values before any input changes. CMDX01KEYX02VALUE is not clamped here. energyDelta
/// and powerDelta have no parameter and stay 0 until their inputs change, and no line is sent.
/// </summary>
private void INITIALIZE_PARAMETER (  SplusExecutionContext __context__ ) 
    { 
    
    __context__.SourceCodeLine = 350;
    CMDX01KEYX02VALUE = (ushort) ( PRAMPINGMODE  .Value ) ; 
    __context__.SourceCodeLine = 351;
    RAMPINGMODE_FB . Value = (ushort) ( CMDX01KEYX02VALUE ) ; 
    __context__.SourceCodeLine = 353;
    CMDX02KEYX01VALUE = (ushort) ( PDEFAULTSTATE  .Value ) ; 
    __context__.SourceCodeLine = 354;
    DEFAULTSTATE_FB . Value = (ushort) ( CMDX02KEYX01VALUE ) ; 
    __context__.SourceCodeLine = 355;
    CMDX02KEYX02VALUE = (ushort) ( POVERCURRENTSWITCHOFFRESET  .Value ) ; 
    __context__.SourceCodeLine = 356;
    OVERCURRENTSWITCHOFFRESET_FB . Value = (ushort) ( CMDX02KEYX02VALUE ) ; 
    __context__.SourceCodeLine = 357;
    CMDX02KEYX03VALUE = (ushort) ( PRAMPINGTIME1  .Value ) ; 
    __context__.SourceCodeLine = 358;
    RAMPINGTIME1_FB . Value = (ushort) ( CMDX02KEYX03VALUE ) ; 
    __context__.SourceCodeLine = 359;
    CMDX02KEYX04VALUE = (ushort) ( PRAMPINGTIME2  .Value ) ; 
    __context__.SourceCodeLine = 360;
    RAMPINGTIME2_FB . Value = (ushort) ( CMDX02KEYX04VALUE ) ; 
    __context__.SourceCodeLine = 361;
    CMDX02KEYX05VALUE = (ushort) ( PRAMPINGTIME3  .Value ) ; 
    __context__.SourceCodeLine = 362;
    RAMPINGTIME3_FB . Value = (ushort) ( CMDX02KEYX05VALUE ) ; 
    __context__.SourceCodeLine = 363;
    CMDX02KEYX06VALUE = (ushort) ( PTAUGHTINDEVICES  .Value ) ; 
    __context__.SourceCodeLine = 364;
    TAUGHTINDEVICES_FB . Value = (ushort) ( CMDX02KEYX06VALUE ) ; 
    __context__.SourceCodeLine = 365;
    CMDX02KEYX07VALUE = (ushort) ( PLOCALCONTROL  .Value ) ; 
    __context__.SourceCodeLine = 366;
    LOCALCONTROL_FB . Value = (ushort) ( CMDX02KEYX07VALUE ) ; 
    __context__.SourceCodeLine = 367;
    CMDX02KEYX08VALUE = (ushort) ( POVERCURRENTSWITCHOFFMODE  .Value ) ; 
    __context__.SourceCodeLine = 368;
    OVERCURRENTSWITCHOFFMODE_FB . Value = (ushort) ( CMDX02KEYX08VALUE ) ; 
    __context__.SourceCodeLine = 369;
    CMDX02KEYX09VALUE = (ushort) ( PUSERINTERFACEINDICATION  .Value ) ; 
    __context__.SourceCodeLine = 370;
    USERINTERFACEINDICATION_FB . Value = (ushort) ( CMDX02KEYX09VALUE ) ; 
    __context__.SourceCodeLine = 374;
    CMDX04KEYX02VALUE = (ushort) ( PMAXTIMEBETWEENREPORTS  .Value ) ; 
    __context__.SourceCodeLine = 375;
    MAXTIMEBETWEENREPORTS_FB . Value = (ushort) ( CMDX04KEYX02VALUE ) ; 
    __context__.SourceCodeLine = 376;
    CMDX04KEYX03VALUE = (ushort) ( PMINTIMEBETWEENREPORTS  .Value ) ; 
    __context__.SourceCodeLine = 377;
    MINTIMEBETWEENREPORTS_FB . Value = (ushort) ( CMDX04KEYX03VALUE ) ; 
    __context__.SourceCodeLine = 378;
    CMDX04KEYX04VALUE = (ushort) ( PREPORTMEASUREMENT  .Value ) ; 
    __context__.SourceCodeLine = 379;
    REPORTMEASUREMENT_FB . Value = (ushort) ( CMDX04KEYX04VALUE ) ; 
    __context__.SourceCodeLine = 380;
    CMDX04KEYX05VALUE = (ushort) ( PRESETMEASUREMENT  .Value ) ; 
    __context__.SourceCodeLine = 381;
    RESETMEASUREMENT_FB . Value = (ushort) ( CMDX04KEYX05VALUE ) ; 
    
    }
    
/// <summary>
/// Builds one line for command code CMD and writes it to TO_DCGW. Codes 1, 2, 4, 5 and 6 are
/// handled, and any other code writes nothing. Each line is "send;deviceId=&lt;DEVICEID&gt;;", then
/// key=value pairs each ending in ";", then CR LF.
/// </summary>
private void SENDCOMMAND (  SplusExecutionContext __context__, ushort CMD ) 
    { 
    
    __context__.SourceCodeLine = 387;
    int COMMANDCASE = (int)( CMD );
    if (Functions.TestForTrue  ( ( Functions.BoolToInt( COMMANDCASE == 1 ))  ) ) 
        { 
        __context__.SourceCodeLine = 390;
        // Example: DIMVALUE 80 with staged mode 2 gives
        // "send;deviceId=<DEVICEID>;dimValue=80;rampingMode=2;" and CR LF.
        MakeString ( TO_DCGW , "send;deviceId={0};{1}{2:d};{3}{4:d};\x0D\x0A", DEVICEID , "dimValue=" , (object)DIMVALUE .UshortValue , "rampingMode=" , (object)CMDX01KEYX02VALUE ) ; 
        } 
    
    else if (Functions.TestForTrue  ( ( Functions.BoolToInt( COMMANDCASE == 2 ))  ) ) 
        { 
        __context__.SourceCodeLine = 392;
        // Nine settings in a fixed order. The three ramping-time slots have no ":d" because
        // INTEGERVALUETOFLOATSTRING already returns text such as "2.50".
        MakeString ( TO_DCGW , "send;deviceId={0};{1}{2:d};{3}{4:d};{5}{6:d};{7}{8:d};{9}{10:d};{11}{12};{13}{14};{15}{16};{17}{18:d};\x0D\x0A", DEVICEID , "defaultState=" , (object)CMDX02KEYX01VALUE , "overcurrentSwitchOffReset=" , 
            (object)CMDX02KEYX02VALUE , "localControl=" , (object)CMDX02KEYX07VALUE , "overcurrentSwitchOffMode=" , (object)CMDX02KEYX08VALUE , "userInterfaceIndication=" , (object)CMDX02KEYX09VALUE , 
            "rampingTime1=" , INTEGERVALUETOFLOATSTRING (  __context__ , (ushort)( CMDX02KEYX03VALUE ) ) , "rampingTime2=" , INTEGERVALUETOFLOATSTRING (  __context__ , (ushort)( CMDX02KEYX04VALUE ) ) , "rampingTime3=" , 
            INTEGERVALUETOFLOATSTRING (  __context__ , (ushort)( CMDX02KEYX05VALUE ) ) , "taughtInDevices=" , (object)CMDX02KEYX06VALUE ) ; 
        } 
    
    else if (Functions.TestForTrue  ( ( Functions.BoolToInt( COMMANDCASE == 4 ))  ) ) 
        { 
        __context__.SourceCodeLine = 402;
        // The literal "000" after the delta scales it by 1000 in the text, so 12 is sent as
        // energyDelta=12000. The four shared report fields follow.
        MakeString ( TO_DCGW , "send;deviceId={0};{1}{2:d}000;{3}{4:d};{5}{6:d};{7}{8:d};{9}{10:d};\x0D\x0A", DEVICEID , "energyDelta=" , (object)CMDX04KEYX01VALUE , "maxTimeBetweenReports=" , 
            (object)CMDX04KEYX02VALUE , "minTimeBetweenReports=" , (object)CMDX04KEYX03VALUE , "reportMeasurement=" , (object)CMDX04KEYX04VALUE , "resetMeasurement=" , (object)CMDX04KEYX05VALUE ) ; 
        } 
    
    else if (Functions.TestForTrue  ( ( Functions.BoolToInt( COMMANDCASE == 5 ))  ) ) 
        { 
        __context__.SourceCodeLine = 408;
        // Same layout as command 4, with powerDelta from CMDX05KEYX01VALUE in the first pair.
        MakeString ( TO_DCGW , "send;deviceId={0};{1}{2:d}000;{3}{4:d};{5}{6:d};{7}{8:d};{9}{10:d};\x0D\x0A", DEVICEID , "powerDelta=" , (object)CMDX05KEYX01VALUE , "maxTimeBetweenReports=" , 
            (object)CMDX04KEYX02VALUE , "minTimeBetweenReports=" , (object)CMDX04KEYX03VALUE , "reportMeasurement=" , (object)CMDX04KEYX04VALUE , "resetMeasurement=" , (object)CMDX04KEYX05VALUE ) ; 
        } 
    
    else if (Functions.TestForTrue  ( ( Functions.BoolToInt( COMMANDCASE == 6 ))  ) ) 
        { 
        __context__.SourceCodeLine = 414;
        // One pair only: the query code staged by the push handler that called this.
        MakeString ( TO_DCGW , "send;deviceId={0};{1}{2:d};\x0D\x0A", DEVICEID , "query=" , (object)CMDX06KEYX01VALUE ) ; 
        } 
    
    
    }
    
/// <summary>
/// Creates each signal object with its index constant and registers it in the base-class list for
/// its kind. Handlers are attached only after every signal exists, and NVRAM is assigned last.
/// </summary>
public override void LogosSplusInitialize()
    {
    _SplusNVRAM = new SplusNVRAM( this );
    
    // These capacities bound the shared extract buffers: 30 characters for the value key and 50
    // for the meaning.
    VALUEKEYEXTRACT  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 30, this );
    MEANINGEXTRACT  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 50, this );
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
    
    OVERCURRENTSWITCHOFFMODE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( OVERCURRENTSWITCHOFFMODE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( OVERCURRENTSWITCHOFFMODE_FB__DigitalOutput__, OVERCURRENTSWITCHOFFMODE_FB );
    
    TAUGHTINDEVICES_FB = new Crestron.Logos.SplusObjects.DigitalOutput( TAUGHTINDEVICES_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( TAUGHTINDEVICES_FB__DigitalOutput__, TAUGHTINDEVICES_FB );
    
    USERINTERFACEINDICATION_FB = new Crestron.Logos.SplusObjects.DigitalOutput( USERINTERFACEINDICATION_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( USERINTERFACEINDICATION_FB__DigitalOutput__, USERINTERFACEINDICATION_FB );
    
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
    
    // The only string input, with room for 1024 characters, the same size as ONETELEGRAM in its
    // handler.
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
    
    PLOCALCONTROL = new Crestron.Logos.SplusObjects.UShortParameter( PLOCALCONTROL__Parameter__, this );
    m_ParameterList.Add( PLOCALCONTROL__Parameter__, PLOCALCONTROL );
    
    POVERCURRENTSWITCHOFFRESET = new Crestron.Logos.SplusObjects.UShortParameter( POVERCURRENTSWITCHOFFRESET__Parameter__, this );
    m_ParameterList.Add( POVERCURRENTSWITCHOFFRESET__Parameter__, POVERCURRENTSWITCHOFFRESET );
    
    POVERCURRENTSWITCHOFFMODE = new Crestron.Logos.SplusObjects.UShortParameter( POVERCURRENTSWITCHOFFMODE__Parameter__, this );
    m_ParameterList.Add( POVERCURRENTSWITCHOFFMODE__Parameter__, POVERCURRENTSWITCHOFFMODE );
    
    PRAMPINGTIME1 = new Crestron.Logos.SplusObjects.UShortParameter( PRAMPINGTIME1__Parameter__, this );
    m_ParameterList.Add( PRAMPINGTIME1__Parameter__, PRAMPINGTIME1 );
    
    PRAMPINGTIME2 = new Crestron.Logos.SplusObjects.UShortParameter( PRAMPINGTIME2__Parameter__, this );
    m_ParameterList.Add( PRAMPINGTIME2__Parameter__, PRAMPINGTIME2 );
    
    PRAMPINGTIME3 = new Crestron.Logos.SplusObjects.UShortParameter( PRAMPINGTIME3__Parameter__, this );
    m_ParameterList.Add( PRAMPINGTIME3__Parameter__, PRAMPINGTIME3 );
    
    PTAUGHTINDEVICES = new Crestron.Logos.SplusObjects.UShortParameter( PTAUGHTINDEVICES__Parameter__, this );
    m_ParameterList.Add( PTAUGHTINDEVICES__Parameter__, PTAUGHTINDEVICES );
    
    PUSERINTERFACEINDICATION = new Crestron.Logos.SplusObjects.UShortParameter( PUSERINTERFACEINDICATION__Parameter__, this );
    m_ParameterList.Add( PUSERINTERFACEINDICATION__Parameter__, PUSERINTERFACEINDICATION );
    
    PMAXTIMEBETWEENREPORTS = new Crestron.Logos.SplusObjects.UShortParameter( PMAXTIMEBETWEENREPORTS__Parameter__, this );
    m_ParameterList.Add( PMAXTIMEBETWEENREPORTS__Parameter__, PMAXTIMEBETWEENREPORTS );
    
    PMINTIMEBETWEENREPORTS = new Crestron.Logos.SplusObjects.UShortParameter( PMINTIMEBETWEENREPORTS__Parameter__, this );
    m_ParameterList.Add( PMINTIMEBETWEENREPORTS__Parameter__, PMINTIMEBETWEENREPORTS );
    
    PREPORTMEASUREMENT = new Crestron.Logos.SplusObjects.UShortParameter( PREPORTMEASUREMENT__Parameter__, this );
    m_ParameterList.Add( PREPORTMEASUREMENT__Parameter__, PREPORTMEASUREMENT );
    
    PRESETMEASUREMENT = new Crestron.Logos.SplusObjects.UShortParameter( PRESETMEASUREMENT__Parameter__, this );
    m_ParameterList.Add( PRESETMEASUREMENT__Parameter__, PRESETMEASUREMENT );
    
    // DEVICEID is registered last among the parameters and read by SENDCOMMAND for every line.
    DEVICEID = new Crestron.Logos.SplusObjects.StringParameter( DEVICEID__Parameter__, this );
    m_ParameterList.Add( DEVICEID__Parameter__, DEVICEID );
    
    
    // Change handlers run on each new analog or digital value; push handlers run only when a
    // digital input goes high.
    DIMVALUE.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DIMVALUE_OnChange_0, false ) );
    RAMPINGMODE.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( RAMPINGMODE_OnChange_1, false ) );
    QUERYENERGY.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( QUERYENERGY_OnPush_2, false ) );
    QUERYPOWER.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( QUERYPOWER_OnPush_3, false ) );
    QUERYSTATUS.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( QUERYSTATUS_OnPush_4, false ) );
    DEFAULTSTATE.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DEFAULTSTATE_OnChange_5, false ) );
    LOCALCONTROL.OnDigitalChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( LOCALCONTROL_OnChange_6, false ) );
    OVERCURRENTSWITCHOFFRESET.OnDigitalChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( OVERCURRENTSWITCHOFFRESET_OnChange_7, false ) );
    OVERCURRENTSWITCHOFFMODE.OnDigitalChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( OVERCURRENTSWITCHOFFMODE_OnChange_8, false ) );
    RAMPINGTIME1.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( RAMPINGTIME1_OnChange_9, false ) );
    RAMPINGTIME2.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( RAMPINGTIME2_OnChange_10, false ) );
    RAMPINGTIME3.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( RAMPINGTIME3_OnChange_11, false ) );
    TAUGHTINDEVICES.OnDigitalChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( TAUGHTINDEVICES_OnChange_12, false ) );
    USERINTERFACEINDICATION.OnDigitalChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( USERINTERFACEINDICATION_OnChange_13, false ) );
    CONFIGUREACTUATOR.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CONFIGUREACTUATOR_OnPush_14, false ) );
    MINTIMEBETWEENREPORTS.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( MINTIMEBETWEENREPORTS_OnChange_15, false ) );
    MAXTIMEBETWEENREPORTS.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( MAXTIMEBETWEENREPORTS_OnChange_16, false ) );
    REPORTMEASUREMENT.OnDigitalChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( REPORTMEASUREMENT_OnChange_17, false ) );
    RESETMEASUREMENT.OnDigitalChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( RESETMEASUREMENT_OnChange_18, false ) );
    ENERGYDELTA.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ENERGYDELTA_OnChange_19, false ) );
    POWERDELTA.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( POWERDELTA_OnChange_20, false ) );
    // The gateway input is the only registration here that passes true as the wrapper's second
    // argument.
    DCGW_FB.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DCGW_FB_OnChange_21, true ) );
    
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
    }
    
/// <summary>
/// Creates DCGWEN; no other member of this class reads or calls it.
/// </summary>
public override void LogosSimplSharpInitialize()
    {
    DCGWEN = new DCGwEoIPProcessor.DCGWEncHandler();
    
    
    }
    public UserModuleClass_DCGW_EO_IP_D2_01_05_ELECTRONIC_SWITCHES_AND_DIMMERS_WITH_ENERGY_MEASUREMENT_AND_LOCAL_CONTROL_V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    
    /// <summary>
    /// Holds the handler object from LogosSimplSharpInitialize for the lifetime of the instance.
    /// </summary>
    DCGwEoIPProcessor.DCGWEncHandler DCGWEN;
    
    /// <summary>
    /// Static, so one lock is shared by all instances of this class; FunctionMain uses it around
    /// the event subscription.
    /// </summary>
    private static Crestron.SimplSharp.CCriticalSection g_criticalSection = new Crestron.SimplSharp.CCriticalSection();
    /// <summary>
    /// Wraps CEvent so that Reset, Set and Wait report 1 or 0 instead of bool.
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
    /// Wraps CMutex so that WaitForMutex reports 1 or 0 instead of bool.
    /// </summary>
    public class __CMutex__ : Crestron.SimplSharp.CMutex
    { 
    public __CMutex__() : base() {} 
    public new void Close() { base.Close(); }
    public new void ReleaseMutex() { base.ReleaseMutex(); }
    public new int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
    }

    /// <summary>
    /// Returns 1 for null and 0 otherwise.
    /// </summary>
    public int IsNull(object obj) { return (obj == null) ? 1 : 0; }
    
    }
    
}
