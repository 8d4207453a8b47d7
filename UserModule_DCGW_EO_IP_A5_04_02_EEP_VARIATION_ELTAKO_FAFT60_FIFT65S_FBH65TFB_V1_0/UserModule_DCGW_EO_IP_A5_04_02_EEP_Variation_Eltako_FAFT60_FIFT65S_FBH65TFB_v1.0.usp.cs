/*
 * Parses carriage-return-terminated text lines from the DCGW_FB string input into humidity,
 * supply-voltage, temperature and friendlyId outputs. Lines are processed only once SERIALACCEPTED
 * is 1. FunctionMain clears it and subscribes _ONEVENTCHECK to the gateway processor's push
 * events, and that callback sets it when an event ID contains "licenced". Each line is searched
 * for "key=" fields ending in ";". The raw text goes to the string outputs, and
 * VALUE_TRUNCANDROUND turns it into tenths for the analog outputs. The extractor helpers and
 * VALUE_TRUNCANDROUND write the shared INEGATIVE, VALUEKEY* and MEANING* fields, and each call
 * overwrites them.
 */
using System;
using System.Collections.Generic;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using UserModule_DCGW_EO_IP_A5_04_02_EEP_VARIATION_ELTAKO_FAFT60_FIFT65S_FBH65TFB_V1_0;
namespace UserModule_DCGW_EO_IP_A5_04_02_EEP_VARIATION_ELTAKO_FAFT60_FIFT65S_FBH65TFB_V1_0
{
    /// <summary>
    /// Only g_criticalSection is static and shared between instances; all other state below belongs
    /// to one instance.
    /// </summary>
    public class UserModuleClass_DCGW_EO_IP_A5_04_02_EEP_VARIATION_ELTAKO_FAFT60_FIFT65S_FBH65TFB_V1_0 : SplusObject
    {
        
        /// <summary>
        /// Static, so this one lock serialises event subscription across every instance of this
        /// module.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        
        /// <summary>
        /// Returns LENGTH characters starting just after the first SEARCHSTR in SOURCESTR, using
        /// 1-based positions: for "id=AB12" with "id=" the start is 1+3=4, and LENGTH 2 gives "AB".
        /// OUTPUT is created with a 30-character capacity.
        /// </summary>
        CrestronString STRINGEXTRACTOR( SplusExecutionContext __context__, CrestronString SEARCHSTR, CrestronString SOURCESTR, ushort LENGTH ) 
            { 
            ushort SEARCHPOSITION = 0;
            
            CrestronString OUTPUT;
            OUTPUT  = new CrestronString( StringEncoding.CrestronEncodingStart32Bit, 30, this );
            
            
            __context__.SourceCodeLine = 98;
            SEARCHPOSITION = (ushort) ( Functions.Find( SEARCHSTR , SOURCESTR ) ) ; 
            __context__.SourceCodeLine = 99;
            OUTPUT.UpdateValue ( Functions.Mid (  SOURCESTR ,  (int) ( (SEARCHPOSITION + Functions.Length( SEARCHSTR )) ) ,  (int) ( LENGTH )  )  ) ; 
            __context__.SourceCodeLine = 101;
            return OUTPUT ; 
            
            }
            
        /// <summary>
        /// Returns the text before the first DELIMITER. The callers in this module pass only a
        /// delimiter they have already found in SOURCESTR, so Find minus one is the prefix length:
        /// for "21.5/3" with "/", Find gives 5 and Mid(1,4) yields "21.5".
        /// </summary>
        CrestronString STRINGEXTRACTORTODELIMITER( SplusExecutionContext __context__, CrestronString SOURCESTR, CrestronString DELIMITER ) 
            { 
            ushort SEARCHPOSITION = 0;
            
            CrestronString OUTPUT;
            OUTPUT  = new CrestronString( StringEncoding.CrestronEncodingStart32Bit, 30, this );
            
            
            __context__.SourceCodeLine = 109;
            SEARCHPOSITION = (ushort) ( (Functions.Find( DELIMITER , SOURCESTR ) - 1) ) ; 
            __context__.SourceCodeLine = 110;
            OUTPUT.UpdateValue ( Functions.Mid (  SOURCESTR ,  (int) ( 1 ) ,  (int) ( SEARCHPOSITION )  )  ) ; 
            __context__.SourceCodeLine = 112;
            return OUTPUT ; 
            
            }
            
        /// <summary>
        /// Returns the text between the end of SEARCHSTR and the next DELIMITER. For
        /// "humidity=45.3;" the key is found at 1 and is 9 long, so the value starts at 10; ";" is
        /// at 14, giving length 4 and the result "45.3".
        /// </summary>
        CrestronString STRINGEXTRACTORDELIMITER_1( SplusExecutionContext __context__, CrestronString SEARCHSTR, CrestronString SOURCESTR, CrestronString DELIMITER ) 
            { 
            ushort SEARCHPOSITION = 0;
            ushort TMPSEARCHPOSITION = 0;
            ushort LENGTH = 0;
            
            CrestronString OUTPUT;
            OUTPUT  = new CrestronString( StringEncoding.CrestronEncodingStart32Bit, 30, this );
            
            
            __context__.SourceCodeLine = 119;
            SEARCHPOSITION = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 120;
            TMPSEARCHPOSITION = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 122;
            SEARCHPOSITION = (ushort) ( (Functions.Find( SEARCHSTR , SOURCESTR ) + Functions.Length( SEARCHSTR )) ) ; 
            __context__.SourceCodeLine = 123;
            // The delimiter search starts at the value's first character, so a delimiter earlier
            // in the line, or inside the key, is not matched.
            TMPSEARCHPOSITION = (ushort) ( Functions.Find( DELIMITER , SOURCESTR , SEARCHPOSITION ) ) ; 
            __context__.SourceCodeLine = 124;
            LENGTH = (ushort) ( (TMPSEARCHPOSITION - SEARCHPOSITION) ) ; 
            __context__.SourceCodeLine = 125;
            OUTPUT.UpdateValue ( Functions.Mid (  SOURCESTR ,  (int) ( SEARCHPOSITION ) ,  (int) ( LENGTH )  )  ) ; 
            __context__.SourceCodeLine = 127;
            return OUTPUT ; 
            
            }
            
        /// <summary>
        /// Cuts out a field's value and splits it on "/" and "(". The part before the first marker
        /// is returned. The text after "/" goes to VALUEKEYEXTRACT and the text inside "(...)" goes
        /// to MEANINGEXTRACT, with the two flags showing which of them were filled.
        /// </summary>
        CrestronString STRINGEXTRACTORDELIMITER( SplusExecutionContext __context__, CrestronString SEARCHSTR, CrestronString SOURCESTR, CrestronString DELIMITER ) 
            { 
            CrestronString OUTPUT;
            OUTPUT  = new CrestronString( StringEncoding.CrestronEncodingStart32Bit, 30, this );
            
            CrestronString CROP;
            CROP  = new CrestronString( StringEncoding.CrestronEncodingStart32Bit, 60, this );
            
            
            __context__.SourceCodeLine = 133;
            // The shared results are cleared first. A plain value therefore leaves both flags at 0
            // and both extracts empty, instead of keeping results from an earlier call.
            VALUEKEYEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 134;
            MEANINGEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 135;
            VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 136;
            MEANINGAVAILABLE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 138;
            // CROP receives the raw text between SEARCHSTR and DELIMITER, for example "45.3" from
            // "humidity=45.3;". It has a 60-character capacity.
            CROP  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , SEARCHSTR, SOURCESTR, DELIMITER)  ) ; 
            __context__.SourceCodeLine = 140;
            // The value is split only when a "/" or "(" is present. The three inner branches
            // handle "/" alone, "(" alone and both, which together cover every case of this
            // condition.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" , CROP ) > 0) ) ) || Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , CROP ) > 0) ) ) ))  ) ) 
                { 
                __context__.SourceCodeLine = 142;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" , CROP ) > 0) ) ) && Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , CROP ) == 0) ) ) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 144;
                    VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 145;
                    MEANINGAVAILABLE = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 146;
                    OUTPUT.UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , CROP, "/")  ) ; 
                    __context__.SourceCodeLine = 147;
                    // The value key is read from CROP, from after "/" up to the same DELIMITER
                    // that ended the whole field.
                    VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", CROP, DELIMITER)  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 149;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( Functions.Find( "/" , CROP ) == 0 ) ) && Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , CROP ) > 0) ) ) ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 151;
                        VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 152;
                        MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 153;
                        OUTPUT.UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , CROP, "(")  ) ; 
                        __context__.SourceCodeLine = 154;
                        // The meaning is the text inside the parentheses. "21.5(warm)" returns
                        // "21.5", and MEANINGEXTRACT gets "warm" ("(" is at 5, ")" is at 10, so
                        // the length is 4).
                        MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", CROP, ")")  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 156;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" , CROP ) > 0) ) ) && Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , CROP ) > 0) ) ) ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 158;
                            VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 159;
                            MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 160;
                            OUTPUT.UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , CROP, "/")  ) ; 
                            __context__.SourceCodeLine = 161;
                            // With both markers the value key ends at "(": "21.5/3(warm)" returns
                            // "21.5", VALUEKEYEXTRACT "3" and MEANINGEXTRACT "warm".
                            VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", CROP, "(")  ) ; 
                            __context__.SourceCodeLine = 162;
                            MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", CROP, ")")  ) ; 
                            } 
                        
                        }
                    
                    }
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 167;
                // A value with no marker, such as "45.3", is returned exactly as cropped.
                OUTPUT.UpdateValue ( CROP ) ; 
                }
            
            __context__.SourceCodeLine = 170;
            return OUTPUT ; 
            
            }
            
        /// <summary>
        /// Converts decimal text to a whole number scaled by DECIMAL, rounding the fraction half-up
        /// to one digit, and records in INEGATIVE whether a "-" appeared. With DECIMAL 1, "23.46"
        /// gives 235 and "23.96" gives 240.
        /// </summary>
        ushort VALUE_TRUNCANDROUND( SplusExecutionContext __context__, CrestronString TEMPERATUR_FLOAT , ushort DECIMAL )
    { 
    CrestronString TEMPERATUR_INTEGER;
    CrestronString VALUE_DECIMAL;
    TEMPERATUR_INTEGER  = new CrestronString( StringEncoding.CrestronEncodingStart32Bit, 10, this );
    VALUE_DECIMAL  = new CrestronString( StringEncoding.CrestronEncodingStart32Bit, 20, this );
    
    short INTEGER_SIGN = 0;
    short ROUNDED_INTEGER = 0;
    short ROUNDCOUNT = 0;
    short RETURNVALUE = 0;
    
    
    __context__.SourceCodeLine = 179;
    // INEGATIVE is set for a "-" anywhere in the text. The temperature branch of the input handler
    // reads it right after calling this method, so the two must stay in that order.
    if ( Functions.TestForTrue  ( ( Functions.Find( "-", TEMPERATUR_FLOAT ))  ) ) 
        {
        __context__.SourceCodeLine = 180;
        INEGATIVE = (ushort) ( 1 ) ; 
        }
    
    else 
        {
        __context__.SourceCodeLine = 181;
        INEGATIVE = (ushort) ( 0 ) ; 
        }
    
    __context__.SourceCodeLine = 183;
    if ( Functions.TestForTrue  ( ( Functions.Find( ".", TEMPERATUR_FLOAT ))  ) ) 
        { 
        __context__.SourceCodeLine = 186;
        // The integer part is everything to the left of the first ".".
        TEMPERATUR_INTEGER  .UpdateValue ( Functions.Left ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Find( ".", TEMPERATUR_FLOAT ) - 1) )  )  ) ; 
        __context__.SourceCodeLine = 187;
        INTEGER_SIGN = (short) ( Functions.Atoi( TEMPERATUR_INTEGER ) ) ; 
        __context__.SourceCodeLine = 188;
        ROUNDED_INTEGER = (short) ( 0 ) ; 
        __context__.SourceCodeLine = 190;
        // VALUE_DECIMAL takes the digits after the point: for "23.46", length 5 minus position 3
        // gives the 2 characters "46".
        VALUE_DECIMAL  .UpdateValue ( Functions.Right ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Length( TEMPERATUR_FLOAT ) - Functions.Find( ".", TEMPERATUR_FLOAT ))  )  )  ) ; 
        __context__.SourceCodeLine = 191;
        // Each pass removes one digit from the fraction, so length minus one passes leave a single
        // rounded digit.
        ROUNDCOUNT = (short) ( (Functions.Length( VALUE_DECIMAL ) - 1) ) ; 
        while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (ROUNDCOUNT > 0) ))  ) ) 
            {
            ROUNDCOUNT = (short) ( (ROUNDCOUNT - 1) ) ; 
            __context__.SourceCodeLine = 193;
            // Each pass drops the last digit and rounds what remains half-up. In "46" the dropped
            // 6 is over 4, so "4" becomes 5. A carry can produce two digits, for example "96"
            // becomes 10.
            ROUNDED_INTEGER = (short) ( Functions.Atoi( Functions.Right( VALUE_DECIMAL, 1 ) ) ) ; 
            __context__.SourceCodeLine = 194;
            Functions.ResizeString( ref VALUE_DECIMAL , (int)( (Functions.Length( VALUE_DECIMAL ) - 1) ) , null ) ; 
            __context__.SourceCodeLine = 195;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (ROUNDED_INTEGER > 4) ))  ) ) 
                {
                __context__.SourceCodeLine = 196;
                ROUNDED_INTEGER = (short) ( (Functions.Atoi( VALUE_DECIMAL ) + 1) ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 197;
                ROUNDED_INTEGER = (short) ( Functions.Atoi( VALUE_DECIMAL ) ) ; 
                }
            
            __context__.SourceCodeLine = 198;
            VALUE_DECIMAL  .UpdateValue ( Functions.ItoA (  (int) ( ROUNDED_INTEGER ) )  ) ; 
            __context__.SourceCodeLine = 191;
            } 
        
        __context__.SourceCodeLine = 200;
        // ROUNDED_INTEGER is the tenths digit, or 10 after a carry. The tenths arithmetic below
        // turns 10 into the next whole number: 23*10+10 = 240.
        ROUNDED_INTEGER = (short) ( Functions.Atoi( VALUE_DECIMAL ) ) ; 
        } 
    
    else 
        {   
        __context__.SourceCodeLine = 204;
        // Without a point the fraction stays 0, so "45" with DECIMAL 1 gives 450.
        INTEGER_SIGN = (short) ( Functions.Atoi( TEMPERATUR_FLOAT ) ) ; 
        }
    
    __context__.SourceCodeLine = 207;
    // DECIMAL 0 returns only the integer part and 1 returns tenths; any other value leaves
    // RETURNVALUE at 0. Every caller in this module passes 1.
    int _SWITCH_6_VAR = (int)( DECIMAL );
    bool _SWITCH_6_OTHERWISE = true;
    if ( ( (_SWITCH_6_VAR == 0)) && _SWITCH_6_OTHERWISE )
        { _SWITCH_6_OTHERWISE = false;
        __context__.SourceCodeLine = 211;
        RETURNVALUE = (short) ( INTEGER_SIGN ) ; 
        }
    
    else if ( ( (_SWITCH_6_VAR == 1)) && _SWITCH_6_OTHERWISE )
        { _SWITCH_6_OTHERWISE = false;
        __context__.SourceCodeLine = 215;
        RETURNVALUE = (short) ( ((INTEGER_SIGN * 10) + ROUNDED_INTEGER) ) ; 
        }
    
    __context__.SourceCodeLine = 219;
    // The short result is cast to ushort for the 16-bit analog outputs.
    return (ushort)( RETURNVALUE ) ; 
    
    }
   
/// <summary>
/// Runs on each change of DCGW_FB. It consumes every complete line in the buffer and updates an
/// output for each recognised key the line contains.
/// </summary>
private object DCGW_FB_OnChange_0 ( object __EventInfo__ )
    {
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        CrestronString DEVICEANSWER;
        DEVICEANSWER  = new CrestronString( StringEncoding.CrestronEncodingStart32Bit, 1024, this );
        
        ushort ROUNDEDVALUE = 0;
        
        
        __context__.SourceCodeLine = 231;
        // While SERIALACCEPTED is 0 nothing is removed, so incoming text stays in the DCGW_FB
        // buffer.
        if ( Functions.TestForTrue  ( ( SERIALACCEPTED)  ) ) 
            { 
            __context__.SourceCodeLine = 233;
            // Each pass removes one complete line, including its carriage return, from the input.
            // Text after the last carriage return stays buffered until a later change completes
            // it.
            while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.Find( "\r", DCGW_FB ) > 0) ))  ) ) 
                {
                __context__.SourceCodeLine = 235;
                DEVICEANSWER  .UpdateValue ( Functions.Remove ( "\r" , DCGW_FB )  ) ; 
                __context__.SourceCodeLine = 238;
                // Each key is tested on its own, so one line that holds several fields updates
                // several outputs.
                if ( Functions.TestForTrue  ( ( Functions.Find( "humidity=", DEVICEANSWER ))  ) ) 
                    {
                    __context__.SourceCodeLine = 240;
                    HUMIDITY_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "humidity=", DEVICEANSWER, ";")  ) ; 
                    __context__.SourceCodeLine = 241;
                    // The value is extracted a second time for the analog path, and that call
                    // resets the shared extract fields again. For example, 45.36 becomes 454
                    // tenths.
                    ROUNDEDVALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "humidity=", DEVICEANSWER, ";"), (ushort)( 1 ) ) ) ; 
                    __context__.SourceCodeLine = 242;
                    HUMIDITY_FB  .Value = (ushort) ( ROUNDEDVALUE ) ; 
                    }
                
                __context__.SourceCodeLine = 244;
                if ( Functions.TestForTrue  ( ( Functions.Find( "supplyVoltage=", DEVICEANSWER ))  ) ) 
                    {
                    __context__.SourceCodeLine = 246;
                    SUPPLYVOLTAGE_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "supplyVoltage=", DEVICEANSWER, ";")  ) ; 
                    __context__.SourceCodeLine = 247;
                    // Supply voltage uses the same tenths scaling, so 3.25 becomes 33.
                    ROUNDEDVALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "supplyVoltage=", DEVICEANSWER, ";"), (ushort)( 1 ) ) ) ; 
                    __context__.SourceCodeLine = 248;
                    SUPPLYVOLTAGE_FB  .Value = (ushort) ( ROUNDEDVALUE ) ; 
                    }
                
                __context__.SourceCodeLine = 250;
                if ( Functions.TestForTrue  ( ( Functions.Find( "temperature=", DEVICEANSWER ))  ) ) 
                    {
                    __context__.SourceCodeLine = 252;
                    TEMPERATURE_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "temperature=", DEVICEANSWER, ";")  ) ; 
                    __context__.SourceCodeLine = 253;
                    ROUNDEDVALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "temperature=", DEVICEANSWER, ";"), (ushort)( 1 ) ) ) ; 
                    __context__.SourceCodeLine = 254;
                    // INEGATIVE was just set by the VALUE_TRUNCANDROUND call above, which is why
                    // this test has to come after it.
                    if ( Functions.TestForTrue  ( ( INEGATIVE)  ) ) 
                        {
                        __context__.SourceCodeLine = 255;
                        // Negative readings are sent in 16-bit two's-complement form. If
                        // ROUNDEDVALUE is 53, the output is 65536-53 = 65483, which a signed
                        // analog reads as -53.
                        TEMPERATURE_FB  .Value = (ushort) ( (65536 - ROUNDEDVALUE) ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 256;
                        TEMPERATURE_FB  .Value = (ushort) ( ROUNDEDVALUE ) ; 
                        }
                    
                    }
                
                __context__.SourceCodeLine = 258;
                if ( Functions.TestForTrue  ( ( Functions.Find( "friendlyId=", DEVICEANSWER ))  ) ) 
                    {
                    __context__.SourceCodeLine = 260;
                    // The friendlyId is passed on as text only, with no numeric conversion.
                    FRIENDLYID__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "friendlyId=", DEVICEANSWER, ";")  ) ; 
                    }
                
                __context__.SourceCodeLine = 233;
                } 
            
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}
/// <summary>
/// Callback for the gateway processor's push events. It opens or closes the SERIALACCEPTED gate
/// based on the text of the event ID.
/// </summary>
public void _ONEVENTCHECK(object __sender__)
{
    DCGwEoIPProcessor.DCGwEoIPEventArgs CALLBACKARGS = (DCGwEoIPProcessor.DCGwEoIPEventArgs) __sender__;
    CrestronString CURRENTEVENT;
    CURRENTEVENT  = new CrestronString( StringEncoding.CrestronEncodingStart32Bit, 100, this );
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 270;
        CURRENTEVENT  .UpdateValue ( CALLBACKARGS . EventID  ) ; 
        __context__.SourceCodeLine = 272;
        // "licenced" is tested first, so an ID that contains both words enables processing.
        if ( Functions.TestForTrue  ( ( Functions.Find( "licenced", CURRENTEVENT ))  ) ) 
            { 
            __context__.SourceCodeLine = 274;
            SERIALACCEPTED = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 275;
            DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 277;
            // IDs that contain neither word leave SERIALACCEPTED unchanged.
            if ( Functions.TestForTrue  ( ( Functions.Find( "demo", CURRENTEVENT ))  ) ) 
                {
                __context__.SourceCodeLine = 279;
                SERIALACCEPTED = (ushort) ( 0 ) ; 
                }
            
            }
        
        
    }
    finally { ObjectFinallyHandler(); }
}

/// <summary>
/// Starts the module: it closes the line-processing gate, waits for initialisation, then subscribes
/// _ONEVENTCHECK under the shared lock.
/// </summary>
public override object FunctionMain (  object __obj__ )
    {
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
        __context__.SourceCodeLine = 291;
        // The gate is cleared before subscribing, so no line is parsed until a "licenced" event
        // arrives.
        SERIALACCEPTED = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 292;
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 293;
        try
            {
            // The lock is static, so instances starting at the same time add their handlers one at
            // a time.
            g_criticalSection.Enter();
            DCGwEoIPProcessor.PushEvents.onEventCheck += new DCGwEoIPProcessor.DCGwEoIPEventHandler(_ONEVENTCHECK);
            
            
            }
        finally
            {
            g_criticalSection.Leave();
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return __obj__;
    }
    
/// <summary>
/// Creates the shared strings and every input and output, registers each under its index constant,
/// and attaches the DCGW_FB change handler.
/// </summary>
public override void LogosSplusInitialize()
{
    _SplusNVRAM = new SplusNVRAM( this );
    
    VALUEKEYEXTRACT  = new CrestronString( StringEncoding.CrestronEncodingStart32Bit, 30, this );
    MEANINGEXTRACT  = new CrestronString( StringEncoding.CrestronEncodingStart32Bit, 50, this );
    HUMIDITY_FB = new AnalogOutput( HUMIDITY_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( HUMIDITY_FB__AnalogSerialOutput__, HUMIDITY_FB );
    
    SUPPLYVOLTAGE_FB = new AnalogOutput( SUPPLYVOLTAGE_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( SUPPLYVOLTAGE_FB__AnalogSerialOutput__, SUPPLYVOLTAGE_FB );
    
    TEMPERATURE_FB = new AnalogOutput( TEMPERATURE_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( TEMPERATURE_FB__AnalogSerialOutput__, TEMPERATURE_FB );
    
    // The 1024-character capacity matches DEVICEANSWER, the buffer each removed line is copied
    // into.
    DCGW_FB = new StringInput( DCGW_FB__AnalogSerialInput__, 1024, this );
    m_StringInputList.Add( DCGW_FB__AnalogSerialInput__, DCGW_FB );
    
    HUMIDITY_FB__DOLLAR__ = new StringOutput( HUMIDITY_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( HUMIDITY_FB__DOLLAR____AnalogSerialOutput__, HUMIDITY_FB__DOLLAR__ );
    
    SUPPLYVOLTAGE_FB__DOLLAR__ = new StringOutput( SUPPLYVOLTAGE_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( SUPPLYVOLTAGE_FB__DOLLAR____AnalogSerialOutput__, SUPPLYVOLTAGE_FB__DOLLAR__ );
    
    TEMPERATURE_FB__DOLLAR__ = new StringOutput( TEMPERATURE_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( TEMPERATURE_FB__DOLLAR____AnalogSerialOutput__, TEMPERATURE_FB__DOLLAR__ );
    
    FRIENDLYID__DOLLAR__ = new StringOutput( FRIENDLYID__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( FRIENDLYID__DOLLAR____AnalogSerialOutput__, FRIENDLYID__DOLLAR__ );
    
    DEBUG__DOLLAR__ = new StringOutput( DEBUG__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( DEBUG__DOLLAR____AnalogSerialOutput__, DEBUG__DOLLAR__ );
    
    // The line parser is attached to every serial change of DCGW_FB and cannot run before this
    // registration.
    DCGW_FB.OnSerialChange.Add( new InputChangeHandlerWrapper( DCGW_FB_OnChange_0, true ) );
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

public override void LogosSimplSharpInitialize()
{
    // Creates the processor's handler object and stores it in DCGWEN.
    DCGWEN = new DCGwEoIPProcessor.DCGWEncHandler();
    
}

public UserModuleClass_DCGW_EO_IP_A5_04_02_EEP_VARIATION_ELTAKO_FAFT60_FIFT65S_FBH65TFB_V1_0 ( string InstanceName, string ReferenceID, CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}





/// <summary>
/// Returns 1 for null and 0 otherwise, giving an integer result.
/// </summary>
public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }

/// <summary>
/// No fields are declared in this structure, so it holds no values.
/// </summary>
[SplusStructAttribute(-1, true, false)]
public class SplusNVRAM : SplusStructureBase
{

    public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
    
    
}

/// <summary>
/// Analog and string outputs share one index sequence: analog outputs use 0 to 2 and string outputs
/// use 3 to 7. The single string input uses index 0.
/// </summary>
const uint DCGW_FB__AnalogSerialInput__ = 0;
const uint HUMIDITY_FB__AnalogSerialOutput__ = 0;
const uint SUPPLYVOLTAGE_FB__AnalogSerialOutput__ = 1;
const uint TEMPERATURE_FB__AnalogSerialOutput__ = 2;
const uint HUMIDITY_FB__DOLLAR____AnalogSerialOutput__ = 3;
const uint SUPPLYVOLTAGE_FB__DOLLAR____AnalogSerialOutput__ = 4;
const uint TEMPERATURE_FB__DOLLAR____AnalogSerialOutput__ = 5;
const uint FRIENDLYID__DOLLAR____AnalogSerialOutput__ = 6;
const uint DEBUG__DOLLAR____AnalogSerialOutput__ = 7;
StringInput DCGW_FB;
AnalogOutput HUMIDITY_FB;
AnalogOutput SUPPLYVOLTAGE_FB;
AnalogOutput TEMPERATURE_FB;
StringOutput HUMIDITY_FB__DOLLAR__;
StringOutput SUPPLYVOLTAGE_FB__DOLLAR__;
StringOutput TEMPERATURE_FB__DOLLAR__;
StringOutput FRIENDLYID__DOLLAR__;
StringOutput DEBUG__DOLLAR__;
DCGwEoIPProcessor.DCGWEncHandler DCGWEN;
/// <summary>
/// Gate for the input handler; only _ONEVENTCHECK sets it to 1.
/// </summary>
ushort SERIALACCEPTED = 0;
ushort IVALUE = 0;
/// <summary>
/// Written by VALUE_TRUNCANDROUND and read by the temperature branch right after that call.
/// </summary>
ushort INEGATIVE = 0;
/// <summary>
/// These flags and the two extracts below hold only the results of the most recent
/// STRINGEXTRACTORDELIMITER call.
/// </summary>
ushort VALUEKEYAVAILABLE = 0;
ushort MEANINGAVAILABLE = 0;
CrestronString VALUEKEYEXTRACT;
CrestronString MEANINGEXTRACT;
SplusNVRAM _SplusNVRAM = null;

/// <summary>
/// Wraps the event so that Reset, Set and Wait return 1 or 0 instead of bool.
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
/// Wraps the mutex so that WaitForMutex returns 1 or 0 instead of bool.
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
