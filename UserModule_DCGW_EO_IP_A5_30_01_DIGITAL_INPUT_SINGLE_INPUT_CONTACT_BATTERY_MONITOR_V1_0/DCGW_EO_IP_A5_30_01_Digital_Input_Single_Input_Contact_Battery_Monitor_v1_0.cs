/*
 * Turns text lines arriving on the gateway serial input into a battery-low output, a contact
 * output and a friendly-ID string output. LogosSplusInitialize creates the signals and hooks
 * DCGW_FB_OnChange_0 to serial changes, and LogosSimplSharpInitialize creates the DCGWEN handler.
 * FunctionMain clears SERIALACCEPTED and then subscribes _ONEVENTCHECK to a static processor
 * event. Until that event reports "licenced", incoming serial text is ignored. The helper methods
 * cut values out of "key=value;" text and turn decimal strings into tenths.
 */
using System;
using System.Collections.Generic;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using Amib.Threading;
namespace UserModule_DCGW_EO_IP_A5_30_01_DIGITAL_INPUT_SINGLE_INPUT_CONTACT_BATTERY_MONITOR_V1_0
{
    public class UserModuleClass_DCGW_EO_IP_A5_30_01_DIGITAL_INPUT_SINGLE_INPUT_CONTACT_BATTERY_MONITOR_V1_0 : SplusObject
    {
        /// <summary>
        /// Static, so one lock is shared by every instance of this class; FunctionMain holds it
        /// while adding the handler to the static event.
        /// </summary>
        private static CCriticalSection g_criticalSection = new CCriticalSection();

        /// <summary>
        /// Signal indices are numbered separately for each signal kind, so the same number can
        /// appear for an input and an output.
        /// </summary>
        private const uint DCGW_FB__AnalogSerialInput__ = 0;
        private const uint BATTERYLOW_FB__DigitalOutput__ = 0;
        private const uint CONTACT_FB__DigitalOutput__ = 1;
        private const uint FRIENDLYID__DOLLAR____AnalogSerialOutput__ = 0;
        private const uint DEBUG__DOLLAR____AnalogSerialOutput__ = 1;

        Crestron.Logos.SplusObjects.StringInput DCGW_FB;
        Crestron.Logos.SplusObjects.DigitalOutput BATTERYLOW_FB;
        Crestron.Logos.SplusObjects.DigitalOutput CONTACT_FB;
        Crestron.Logos.SplusObjects.StringOutput FRIENDLYID__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput DEBUG__DOLLAR__;
        DCGwEoIPProcessor.DCGWEncHandler DCGWEN;
        /// <summary>
        /// Gate for parsing: 1 only after an event ID containing "licenced", back to 0 on "demo"
        /// and at FunctionMain start.
        /// </summary>
        ushort SERIALACCEPTED = 0;
        ushort IVALUE = 0;
        /// <summary>
        /// Set by VALUE_TRUNCANDROUND to 1 when its input contains a minus sign, because the
        /// returned value carries no sign.
        /// </summary>
        ushort INEGATIVE = 0;
        ushort VALUEKEYAVAILABLE = 0;
        ushort MEANINGAVAILABLE = 0;
        CrestronString VALUEKEYEXTRACT;
        CrestronString MEANINGEXTRACT;
        private SplusNVRAM _SplusNVRAM;

        /// <summary>
        /// Returns LENGTH characters that follow the first SEARCHSTR in SOURCESTR, e.g. "a=" in
        /// "xa=123" is found at 1-based position 2, so extraction starts at 2+2=4 and gives "123";
        /// the result holds up to 30 characters.
        /// </summary>
        private CrestronString STRINGEXTRACTOR( SplusExecutionContext __context__, CrestronString SEARCHSTR, CrestronString SOURCESTR, ushort LENGTH ) 
            { 
            
            
            CrestronString EXTRACT;
            EXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            ushort STARTPOS = 0;
            
            
            __context__.SourceCodeLine = 98;
            STARTPOS = (ushort) ( Functions.Find( SEARCHSTR , SOURCESTR ) ) ; 
            __context__.SourceCodeLine = 99;
            EXTRACT  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int)( (STARTPOS + Functions.Length( SEARCHSTR )) ) ,  (int)( LENGTH ) )  ) ; 
            __context__.SourceCodeLine = 101;
            return ( EXTRACT ) ; 
            
            }
            
        /// <summary>
        /// Returns the text between SEARCHSTR and the next DELIMITER after it. Callers check first
        /// that SEARCHSTR is present. The result holds up to 30 characters.
        /// </summary>
        private CrestronString STRINGEXTRACTORDELIMITER( SplusExecutionContext __context__, CrestronString SEARCHSTR, CrestronString SOURCESTR, CrestronString DELIMITER ) 
            { 
            
            
            CrestronString EXTRACT;
            EXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            ushort STARTPOS = 0;
            ushort ENDPOS = 0;
            ushort SIZE = 0;
            
            
            __context__.SourceCodeLine = 108;
            STARTPOS = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 109;
            ENDPOS = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 110;
            // 1-based start of the value. In "batteryLow=true;contact=open;" the key is found at 1
            // and is 11 long, so the value starts at 12.
            STARTPOS = (ushort) ( (Functions.Find( SEARCHSTR , SOURCESTR ) + Functions.Length( SEARCHSTR )) ) ; 
            __context__.SourceCodeLine = 111;
            // The search begins at the value start, so a delimiter before the key is skipped; here
            // ";" is found at 16, giving SIZE 4 and the text "true".
            ENDPOS = (ushort) ( Functions.Find( DELIMITER , SOURCESTR , (int)( STARTPOS ) ) ) ; 
            __context__.SourceCodeLine = 112;
            SIZE = (ushort) ( (ENDPOS - STARTPOS) ) ; 
            __context__.SourceCodeLine = 113;
            EXTRACT  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int)( STARTPOS ) ,  (int)( SIZE ) )  ) ; 
            __context__.SourceCodeLine = 115;
            return ( EXTRACT ) ; 
            
            }
            
        /// <summary>
        /// Turns a decimal string into whole tenths, e.g. "21.47" gives 215 and "21" gives 210; the
        /// sign is reported only through INEGATIVE.
        /// </summary>
        private ushort VALUE_TRUNCANDROUND( SplusExecutionContext __context__, CrestronString TEMPERATUR_FLOAT ) 
            { 
            
            
            CrestronString TEMPSTR;
            TEMPSTR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
            CrestronString BUFFERROUND;
            BUFFERROUND  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 20, this );
            short NTEMPERATUR = 0;
            short NDECIMAL = 0;
            short ROUNDCOUNT = 0;
            short RESULT = 0;
            
            
            __context__.SourceCodeLine = 123;
            if ( Functions.TestForTrue  ( ( Functions.Find( "-" , TEMPERATUR_FLOAT ))  ) ) 
                {
                __context__.SourceCodeLine = 124;
                INEGATIVE = (ushort) ( 1 ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 125;
                INEGATIVE = (ushort) ( 0 ) ; 
                }
            
            __context__.SourceCodeLine = 127;
            if ( Functions.TestForTrue  ( ( Functions.Find( "." , TEMPERATUR_FLOAT ))  ) ) 
                { 
                __context__.SourceCodeLine = 130;
                // Integer part is everything left of the first dot.
                TEMPSTR  .UpdateValue ( Functions.Left ( TEMPERATUR_FLOAT ,  (int)( (Functions.Find( "." , TEMPERATUR_FLOAT ) - 1) ) )  ) ; 
                __context__.SourceCodeLine = 131;
                NTEMPERATUR = (short) ( Functions.Atoi( TEMPSTR ) ) ; 
                __context__.SourceCodeLine = 132;
                NDECIMAL = (short) ( 0 ) ; 
                __context__.SourceCodeLine = 134;
                // BUFFERROUND takes every digit after the dot, and ROUNDCOUNT is that count minus
                // one, so the loop runs until one digit is left.
                BUFFERROUND  .UpdateValue ( Functions.Right ( TEMPERATUR_FLOAT ,  (int)( (Functions.Length( TEMPERATUR_FLOAT ) - Functions.Find( "." , TEMPERATUR_FLOAT )) ) )  ) ; 
                __context__.SourceCodeLine = 135;
                ROUNDCOUNT = (short) ( (Functions.Length( BUFFERROUND ) - 1) ) ; 
                // Each pass drops the last digit and rounds the rest half up. "21.449" goes "449"
                // to "45" to "5", giving 215. "21.96" gives "10", so the result is 21*10+10=220
                // and the carry still lands correctly.
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ROUNDCOUNT > 0 ))  ) ) 
                    { 
                    ROUNDCOUNT = (short) ( (ROUNDCOUNT - 1) ) ; 
                    __context__.SourceCodeLine = 137;
                    NDECIMAL = (short) ( Functions.Atoi( Functions.Right( BUFFERROUND , 1 ) ) ) ; 
                    __context__.SourceCodeLine = 138;
                    Functions.ResizeString ( ref BUFFERROUND , (int)( (Functions.Length( BUFFERROUND ) - 1) ), null ) ; 
                    __context__.SourceCodeLine = 139;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( NDECIMAL > 4 ))  ) ) 
                        {
                        __context__.SourceCodeLine = 140;
                        NDECIMAL = (short) ( (Functions.Atoi( BUFFERROUND ) + 1) ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 141;
                        NDECIMAL = (short) ( Functions.Atoi( BUFFERROUND ) ) ; 
                        }
                    
                    __context__.SourceCodeLine = 142;
                    BUFFERROUND  .UpdateValue ( Functions.ItoA (  (int) ( NDECIMAL ) )  ) ; 
                    __context__.SourceCodeLine = 135;
                    } 
                
                __context__.SourceCodeLine = 144;
                NDECIMAL = (short) ( Functions.Atoi( BUFFERROUND ) ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 148;
                NTEMPERATUR = (short) ( Functions.Atoi( TEMPERATUR_FLOAT ) ) ; 
                } 
            
            __context__.SourceCodeLine = 150;
            // NDECIMAL is 0 when the input has no dot, so whole numbers just scale by ten.
            RESULT = (short) ( (NTEMPERATUR * 10) + NDECIMAL ) ; 
            __context__.SourceCodeLine = 151;
            return (ushort)( RESULT) ; 
            
            }
            
        /// <summary>
        /// Runs on every change of DCGW_FB. While parsing is enabled, it handles each complete
        /// carriage-return-terminated line and updates only the outputs whose keys appear in that
        /// line.
        /// </summary>
        object DCGW_FB_OnChange_0 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            try
            {
                var __context__ = SplusThreadStartCode(__args__);
                CrestronString SOURCESTR;
                SOURCESTR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1024, this );
                
                 
                __context__.SourceCodeLine = 163;
                if ( Functions.TestForTrue  ( ( SERIALACCEPTED)  ) ) 
                    {
                    __context__.SourceCodeLine = 165;
                    // Remove takes the text up to and including the first carriage return out of
                    // DCGW_FB, so each pass handles one line and the loop ends when none is left.
                    while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "\r" , DCGW_FB ) > 0 ))  ) ) 
                        {
                        __context__.SourceCodeLine = 167;
                        SOURCESTR  .UpdateValue ( Functions.Remove ( "\r" , DCGW_FB )  ) ; 
                        __context__.SourceCodeLine = 170;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "batteryLow=" , SOURCESTR ))  ) ) 
                            {
                            __context__.SourceCodeLine = 172;
                            // The value is matched by substring: containing "true" sets 1,
                            // containing "false" sets 0, and any other value leaves BATTERYLOW_FB
                            // unchanged.
                            if ( Functions.TestForTrue  ( ( Functions.Find( "true" , STRINGEXTRACTORDELIMITER (  __context__ , "batteryLow=", SOURCESTR, ";" ) ))  ) ) 
                                { BATTERYLOW_FB  .Value = (ushort) ( 1 ) ; }
                            
                            __context__.SourceCodeLine = 173;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "false" , STRINGEXTRACTORDELIMITER (  __context__ , "batteryLow=", SOURCESTR, ";" ) ))  ) ) 
                                { BATTERYLOW_FB  .Value = (ushort) ( 0 ) ; }
                            
                            } 
                        
                        __context__.SourceCodeLine = 175;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "contact=" , SOURCESTR ))  ) ) 
                            {
                            __context__.SourceCodeLine = 177;
                            // "closed" drives CONTACT_FB high and "open" drives it low; a value
                            // with neither word keeps the previous state.
                            if ( Functions.TestForTrue  ( ( Functions.Find( "closed" , STRINGEXTRACTORDELIMITER (  __context__ , "contact=", SOURCESTR, ";" ) ))  ) ) 
                                { CONTACT_FB  .Value = (ushort) ( 1 ) ; }
                            
                            __context__.SourceCodeLine = 178;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "open" , STRINGEXTRACTORDELIMITER (  __context__ , "contact=", SOURCESTR, ";" ) ))  ) ) 
                                { CONTACT_FB  .Value = (ushort) ( 0 ) ; }
                            
                            } 
                        
                        __context__.SourceCodeLine = 180;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "friendlyId=" , SOURCESTR ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 182;
                            // The friendly ID is passed out as extracted, up to the helper's
                            // 30-character limit.
                            FRIENDLYID__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "friendlyId=", SOURCESTR, ";" )  ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 165;
                        }
                    
                    } 
                
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__args__); }
            return this;
            
        }

/// <summary>
/// Handler for the processor's onEventCheck event; the sender is cast to the event-args type, so
/// any other sender type throws here.
/// </summary>
public void _ONEVENTCHECK (  object __sender__ ) 
    { 
    DCGwEoIPProcessor.DCGwEoIPEventArgs e = (DCGwEoIPProcessor.DCGwEoIPEventArgs)__sender__;
    CrestronString EVENTVALUE;
    EVENTVALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 100, this );
    
        
        try
        {
            var __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            
            __context__.SourceCodeLine = 192;
            EVENTVALUE  .UpdateValue ( e . EventID  ) ; 
            __context__.SourceCodeLine = 194;
            // "licenced" is tested first, so an ID that contains both words enables parsing; an ID
            // with neither word leaves SERIALACCEPTED as it was.
            if ( Functions.TestForTrue  ( ( Functions.Find( "licenced" , EVENTVALUE ))  ) ) 
                {
                __context__.SourceCodeLine = 196;
                SERIALACCEPTED = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 197;
                // DEBUG$ is written only when parsing is enabled, never on the demo path.
                DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 199;
                if ( Functions.TestForTrue  ( ( Functions.Find( "demo" , EVENTVALUE ))  ) ) 
                    {
                    __context__.SourceCodeLine = 201;
                    SERIALACCEPTED = (ushort) ( 0 ) ; 
                    }
                
                }
            
            
        }
        finally { ObjectFinallyHandler(); }
        
    }

/// <summary>
/// Clears the parsing gate before subscribing, so no serial line is acted on until a licence event
/// arrives after subscription.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    {
    try
    {
        var __context__ = SplusFunctionMainStartCode();
        __context__.SourceCodeLine = 213;
        SERIALACCEPTED = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 214;
        // Subscription waits until initialization is complete, so the handler cannot run before
        // the signals exist.
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 215;
        try
        {
        g_criticalSection.Enter();
        DCGwEoIPProcessor.PushEvents.onEventCheck  += new DCGwEoIPProcessor.DCGwEoIPEventHandler( _ONEVENTCHECK ) ;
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
/// Creates the two digital outputs, the 1024-character serial input and the two string outputs. It
/// registers each one under its index constant and then attaches the change handler to DCGW_FB.
/// </summary>
public override void LogosSplusInitialize()
{
    _SplusNVRAM = new SplusNVRAM( this );
    VALUEKEYEXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
    MEANINGEXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 50, this );
    BATTERYLOW_FB = new Crestron.Logos.SplusObjects.DigitalOutput( BATTERYLOW_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( BATTERYLOW_FB__DigitalOutput__, BATTERYLOW_FB );
    
    CONTACT_FB = new Crestron.Logos.SplusObjects.DigitalOutput( CONTACT_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( CONTACT_FB__DigitalOutput__, CONTACT_FB );
    
    DCGW_FB = new Crestron.Logos.SplusObjects.StringInput( DCGW_FB__AnalogSerialInput__, 1024, this );
    m_StringInputList.Add( DCGW_FB__AnalogSerialInput__, DCGW_FB );
    
    FRIENDLYID__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( FRIENDLYID__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( FRIENDLYID__DOLLAR____AnalogSerialOutput__, FRIENDLYID__DOLLAR__ );
    
    DEBUG__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( DEBUG__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( DEBUG__DOLLAR____AnalogSerialOutput__, DEBUG__DOLLAR__ );
    
    
    // Without this registration DCGW_FB_OnChange_0 never runs and the outputs never change.
    DCGW_FB.OnSerialChange.Add( new InputChangeHandlerWrapper( DCGW_FB_OnChange_0, true ) );
    
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
}

/// <summary>
/// Creates the DCGWEN handler object.
/// </summary>
public override void LogosSimplSharpInitialize()
{
    DCGWEN = new DCGwEoIPProcessor.DCGWEncHandler();
    
}

public UserModuleClass_DCGW_EO_IP_A5_30_01_DIGITAL_INPUT_SINGLE_INPUT_CONTACT_BATTERY_MONITOR_V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}


/// <summary>
/// Returns 1 for null and 0 otherwise, an integer truth value for callers.
/// </summary>
public int IsNull( object obj ) { if ( obj == null ) return 1; else return 0; }

/// <summary>
/// Persistent-storage structure with no fields of its own, assigned to NVRAM during initialization.
/// </summary>
[SplusStructAttribute(-1, true, false)]
public class SplusNVRAM : SplusStructureBase
{

    public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
    

}

/// <summary>
/// Wrapper over CEvent that turns each boolean result into 1 for success and 0 for failure.
/// </summary>
public new class __CEvent__ : CEvent
{
	public void Close() { base.Close(); }
	public new int Reset()
	{
		if(!base.Reset()) return 0;
		return 1;
	}
	public new int Set()
	{
		if(!base.Set()) return 0;
		return 1;
	}
	public new int Wait(int timeOutInMs)
	{
		if(!base.Wait(timeOutInMs)) return 0;
		return 1;
	}
}
/// <summary>
/// Wrapper over CMutex that returns WaitForMutex's result as 1 or 0.
/// </summary>
public new class __CMutex__ : CMutex
{
	public void Close() { base.Close(); }
	public void ReleaseMutex() { base.ReleaseMutex(); }
	public new int WaitForMutex()
	{
		if(!base.WaitForMutex()) return 0;
		return 1;
	}
}

}

}
