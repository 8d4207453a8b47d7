/*
 * Drives an on/off switch actuator through a gateway using a line-based text protocol, and reports
 * the actuator's state back. A push on SWITCHON or SWITCHOFF writes a
 * "send;deviceId=...;switch=N;" line to TO_DCGW. Text arriving on DCGW_FB is split into
 * carriage-return-terminated lines, and their switch= and friendlyId= fields drive SWITCH_FB and
 * FRIENDLYID$. Feedback parsing is gated by SERIALACCEPTED: FunctionMain clears it, and
 * _ONEVENTCHECK sets or clears it from event IDs raised through PushEvents.onEventCheck.
 * LogosSplusInitialize builds the signals and wires the handlers, and FunctionMain waits for
 * initialization to complete before subscribing to the event.
 */
using System;
using System.Collections.Generic;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using UserModule_DCGW_EO_IP_F6_02_01_EEP_VARIATION_VARIOUS_MANUFACTURERS_GENERAL_SWITCH_ACTUATOR_V1_0;
using DCGwEoIPProcessor;
using Crestron.SimplSharp.Ssh.Common;



namespace UserModule_DCGW_EO_IP_F6_02_01_EEP_VARIATION_VARIOUS_MANUFACTURERS_GENERAL_SWITCH_ACTUATOR_V1_0
{
public class UserModuleClass_DCGW_EO_IP_F6_02_01_EEP_VARIATION_VARIOUS_MANUFACTURERS_GENERAL_SWITCH_ACTUATOR_V1_0 : SplusObject
{
    /// <summary>
    /// Static, so one lock is shared by every instance of this module class; it serializes the
    /// subscriptions to PushEvents.onEventCheck made in FunctionMain.
    /// </summary>
    static CCriticalSection g_criticalSection = new CCriticalSection();
    
    /// <summary>
    /// Signal indices. Each signal kind is numbered from 0 in its own list, so an input and an
    /// output can share the value 0 without clashing.
    /// </summary>
    private const uint SWITCHON__DigitalInput__ = 0;
    private const uint SWITCHOFF__DigitalInput__ = 1;
    private const uint DCGW_FB__AnalogSerialInput__ = 0;
    private const uint SWITCH_FB__DigitalOutput__ = 0;
    private const uint FRIENDLYID__DOLLAR____AnalogSerialOutput__ = 0;
    private const uint DEBUG__DOLLAR____AnalogSerialOutput__ = 1;
    private const uint TO_DCGW__AnalogSerialOutput__ = 2;
    /// <summary>
    /// Parameter index for the device ID string, which is inserted into every command sent to
    /// TO_DCGW.
    /// </summary>
    private const uint DEVICEID__Parameter__ = 10;
    
    DigitalInput SWITCHON;
    DigitalInput SWITCHOFF;
    StringInput DCGW_FB;
    DigitalOutput SWITCH_FB;
    StringOutput FRIENDLYID__DOLLAR__;
    StringOutput DEBUG__DOLLAR__;
    StringOutput TO_DCGW;
    StringParameter DEVICEID;
    /// <summary>
    /// Side results of STRINGEXTRACTORDELIMITER: the text after "/" in an extracted field. The
    /// method resets it at the start of each call.
    /// </summary>
    CrestronString VALUEKEYEXTRACT;
    /// <summary>
    /// Side result of STRINGEXTRACTORDELIMITER: the text inside "(" and ")" of an extracted field,
    /// reset at the start of each call.
    /// </summary>
    CrestronString MEANINGEXTRACT;
    DCGWEncHandler DCGWEN;
    /// <summary>
    /// Wraps CEvent so that the bool results of Reset, Set and Wait are returned as 1 or 0
    /// integers.
    /// </summary>
    public class __CEvent__ : CEvent
    {
        public __CEvent__() : base() {}
        public new void Close() { base.Close(); }
        public new int Reset() { return (base.Reset() == true) ? 1 : 0; }
        public new int Set() { return (base.Set() == true) ? 1 : 0; }
        public new int Wait( int timeOutInMs ) { return (base.Wait( timeOutInMs ) == true) ? 1 : 0; }
    }
    
    /// <summary>
    /// Wraps CMutex so that the bool result of WaitForMutex is returned as 1 or 0.
    /// </summary>
    public class __CMutex__ : CMutex
    {
        public __CMutex__() : base() {}
        public new void Close() { base.Close(); }
        public new void ReleaseMutex() { base.ReleaseMutex(); }
        public new int WaitForMutex() { return (base.WaitForMutex() == true) ? 1 : 0; }
    }
    
    
    /// <summary>
    /// Holds no members; it exists only so that an instance can be assigned to NVRAM in
    /// LogosSplusInitialize.
    /// </summary>
    [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        
        }
        
        SplusNVRAM _SplusNVRAM = null;
        
    /// <summary>
    /// Gate for feedback parsing: while it is 0, DCGW_FB_OnChange_2 neither reads nor consumes the
    /// DCGW_FB buffer.
    /// </summary>
    ushort SERIALACCEPTED = 0;
    ushort IVALUE = 0;
    ushort INEGATIVE = 0;
    /// <summary>
    /// Flags set by STRINGEXTRACTORDELIMITER to show whether VALUEKEYEXTRACT and MEANINGEXTRACT
    /// hold text from the latest call.
    /// </summary>
    ushort VALUEKEYAVAILABLE = 0;
    ushort MEANINGAVAILABLE = 0;
    /// <summary>
    /// Last commanded switch state (1 on, 0 off), formatted into the outgoing command.
    /// </summary>
    ushort KEYX01VALUE = 0;
    private CrestronString STRINGEXTRACTOR (  SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , ushort LENGTH ) 
        { 
        CrestronString STRINGEXTRACTOR__return__value__;
        STRINGEXTRACTOR__return__value__ = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingANSI, 30, this );
        
        ushort STARTPOSITION = 0;
        
        
        __context__.SourceCodeLine = 137;
        // Find is 1-based and returns 0 when the text is absent. Example: searching "a=" in
        // "xa=123" gives 2, so Mid starts at 2+2=4 and returns "123" when LENGTH is 3.
        STARTPOSITION = (ushort)( Functions.Find( SEARCHSTR, SOURCESTR ) ) ; 
        __context__.SourceCodeLine = 138;
        STRINGEXTRACTOR__return__value__  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( (STARTPOSITION + Functions.Length( SEARCHSTR )) ) ,  (int) ( LENGTH ) )  ) ; 
        __context__.SourceCodeLine = 140;
        return STRINGEXTRACTOR__return__value__;
        
        }
        
    private CrestronString STRINGEXTRACTORTODELIMITER (  SplusExecutionContext __context__, CrestronString SOURCESTR , CrestronString DELIMITER ) 
        { 
        CrestronString STRINGEXTRACTORTODELIMITER__return__value__;
        STRINGEXTRACTORTODELIMITER__return__value__ = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingANSI, 30, this );
        
        ushort DELIMITERPOSITION = 0;
        
        
        __context__.SourceCodeLine = 148;
        // Subtracting 1 makes the length cover only the characters before the delimiter. For "1/A"
        // with "/", Find gives 2 and Mid(source,1,1) gives "1". Every caller in this class checks
        // first that the delimiter is present.
        DELIMITERPOSITION = (ushort)( (Functions.Find( DELIMITER, SOURCESTR ) - 1) ) ; 
        __context__.SourceCodeLine = 149;
        STRINGEXTRACTORTODELIMITER__return__value__  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( 1 ) ,  (int) ( DELIMITERPOSITION ) )  ) ; 
        __context__.SourceCodeLine = 151;
        return STRINGEXTRACTORTODELIMITER__return__value__;
        
        }
        
    private CrestronString STRINGEXTRACTORDELIMITER_1 (  SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
        { 
        CrestronString STRINGEXTRACTORDELIMITER_1__return__value__;
        STRINGEXTRACTORDELIMITER_1__return__value__ = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingANSI, 30, this );
        
        ushort STARTPOSITION = 0;
        ushort ENDPOSITION = 0;
        ushort LENGTH = 0;
        
        
        __context__.SourceCodeLine = 158;
        STARTPOSITION = (ushort)( 0 ) ; 
        __context__.SourceCodeLine = 159;
        ENDPOSITION = (ushort)( 0 ) ; 
        __context__.SourceCodeLine = 161;
        // The start position is the first character after SEARCHSTR, and the delimiter search
        // begins there, so a delimiter earlier in the string is skipped. Example:
        // "switch=1;friendlyId=abc;" with "friendlyId=": 10+11=21, ";" is found at 24, and the
        // length is 3, giving "abc".
        STARTPOSITION = (ushort)( (Functions.Find( SEARCHSTR, SOURCESTR ) + Functions.Length( SEARCHSTR )) ) ; 
        __context__.SourceCodeLine = 162;
        ENDPOSITION = (ushort)( Functions.Find( DELIMITER, SOURCESTR, (int)( STARTPOSITION ) ) ) ; 
        __context__.SourceCodeLine = 163;
        LENGTH = (ushort)( (ENDPOSITION - STARTPOSITION) ) ; 
        __context__.SourceCodeLine = 164;
        STRINGEXTRACTORDELIMITER_1__return__value__  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( STARTPOSITION ) ,  (int) ( LENGTH ) )  ) ; 
        __context__.SourceCodeLine = 166;
        return STRINGEXTRACTORDELIMITER_1__return__value__;
        
        }
        
    private CrestronString STRINGEXTRACTORDELIMITER (  SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
        { 
        CrestronString STRINGEXTRACTORDELIMITER__return__value__;
        STRINGEXTRACTORDELIMITER__return__value__ = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingANSI, 30, this );
        
        CrestronString STRINGPIECE = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingANSI, 60, this );
        
        
        __context__.SourceCodeLine = 172;
        // Clears the side results and flags first, so a value from an earlier call never survives
        // into a call whose field lacks "/" or "(".
        VALUEKEYEXTRACT  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 173;
        MEANINGEXTRACT  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 174;
        VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 175;
        MEANINGAVAILABLE = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 177;
        // The raw field text between SEARCHSTR and DELIMITER; it is then split on "/" and "(".
        STRINGPIECE  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , SEARCHSTR, SOURCESTR, DELIMITER)  ) ; 
        __context__.SourceCodeLine = 179;
        // Four shapes are handled, and the return value is always the leading part. With "/" only,
        // the part before "/" is returned. With "(" only, the part before "(" is returned and the
        // bracket text goes to MEANINGEXTRACT. With both, "1/A(On)" returns "1", sets
        // VALUEKEYEXTRACT to "A" and sets MEANINGEXTRACT to "On". With neither, the piece is
        // returned unchanged.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( Functions.BoolToInt( Functions.Find( "/", STRINGPIECE ) > 0 ) ) || Functions.TestForTrue  ( Functions.BoolToInt( Functions.Find( "(", STRINGPIECE ) > 0 ) )) )  ) ) 
            { 
            __context__.SourceCodeLine = 181;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( Functions.BoolToInt( Functions.Find( "/", STRINGPIECE ) > 0 ) ) && Functions.TestForTrue  ( Functions.BoolToInt( Functions.Find( "(", STRINGPIECE ) == 0 ) )) )  ) ) 
                { 
                __context__.SourceCodeLine = 183;
                VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 184;
                MEANINGAVAILABLE = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 185;
                STRINGEXTRACTORDELIMITER__return__value__  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , STRINGPIECE, "/")  ) ; 
                __context__.SourceCodeLine = 186;
                VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", STRINGPIECE, DELIMITER)  ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 188;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( Functions.BoolToInt( Functions.Find( "/", STRINGPIECE ) == 0 ) ) && Functions.TestForTrue  ( Functions.BoolToInt( Functions.Find( "(", STRINGPIECE ) > 0 ) )) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 190;
                    VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 191;
                    MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 192;
                    STRINGEXTRACTORDELIMITER__return__value__  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , STRINGPIECE, "(")  ) ; 
                    __context__.SourceCodeLine = 193;
                    MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", STRINGPIECE, ")")  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 195;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( Functions.BoolToInt( Functions.Find( "/", STRINGPIECE ) > 0 ) ) && Functions.TestForTrue  ( Functions.BoolToInt( Functions.Find( "(", STRINGPIECE ) > 0 ) )) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 197;
                        VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 198;
                        MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 199;
                        STRINGEXTRACTORDELIMITER__return__value__  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , STRINGPIECE, "/")  ) ; 
                        __context__.SourceCodeLine = 200;
                        // Searching for "(" from just after "/" isolates the value key. In
                        // "1/A(On)", "/" is at 2, so the search starts at 3, finds "(" at 4, and
                        // the length is 1, giving "A".
                        VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", STRINGPIECE, "(")  ) ; 
                        __context__.SourceCodeLine = 201;
                        MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", STRINGPIECE, ")")  ) ; 
                        } 
                    
                    }
                
                }
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 206;
            STRINGEXTRACTORDELIMITER__return__value__  .UpdateValue ( STRINGPIECE  ) ; 
            } 
        
        __context__.SourceCodeLine = 209;
        return STRINGEXTRACTORDELIMITER__return__value__;
        
        }
        
    /// <summary>
    /// Turns a decimal text such as "21.46" into an integer: with DECIMAL 0 it returns the whole
    /// part (21), and with DECIMAL 1 it returns tenths rounded half-up (215). Any other DECIMAL
    /// leaves VALUE at 0.
    /// </summary>
    private ushort VALUE_TRUNCANDROUND (  SplusExecutionContext __context__, CrestronString TEMPERATUR_FLOAT , ushort DECIMAL ) 
        { 
        CrestronString FIRST = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingANSI, 10, this );
        CrestronString SECOND = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingANSI, 20, this );
        short INTEGERVALUE = 0;
        short INTEGERVALUE2 = 0;
        short ROUNDCOUNT = 0;
        short VALUE = 0;
        
        
        __context__.SourceCodeLine = 218;
        // The sign is recorded only in INEGATIVE; the digits below are parsed separately from it.
        if ( Functions.TestForTrue  ( ( Functions.Find( "-", TEMPERATUR_FLOAT ))  ) ) 
            { 
            __context__.SourceCodeLine = 219;
            INEGATIVE = (ushort) ( 1 ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 220;
            INEGATIVE = (ushort) ( 0 ) ; 
            } 
        
        __context__.SourceCodeLine = 222;
        if ( Functions.TestForTrue  ( ( Functions.Find( ".", TEMPERATUR_FLOAT ))  ) ) 
            { 
            __context__.SourceCodeLine = 225;
            FIRST  .UpdateValue ( Functions.Left ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Find( ".", TEMPERATUR_FLOAT ) - 1) ) )  ) ; 
            __context__.SourceCodeLine = 226;
            INTEGERVALUE = (short) ( Functions.Atoi( FIRST ) ) ; 
            __context__.SourceCodeLine = 227;
            INTEGERVALUE2 = (short) ( 0 ) ; 
            __context__.SourceCodeLine = 229;
            // SECOND takes every character after the point. For "21.46", the length is 5 and the
            // point is at 3, so the right 2 characters, "46", are taken.
            SECOND  .UpdateValue ( Functions.Right ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Length( TEMPERATUR_FLOAT ) - Functions.Find( ".", TEMPERATUR_FLOAT )) ) )  ) ; 
            __context__.SourceCodeLine = 230;
            // Each pass drops the last fractional digit and rounds the rest half-up, until one
            // digit (or a carried value) remains. For "46": 6>4, so "4" becomes 5. For "96": 6>4
            // gives 10, so the result is 21*10+10=220, which correctly yields 22.0.
            ROUNDCOUNT = (short) ( (Functions.Length( SECOND ) - 1) ) ; 
            while ( Functions.TestForTrue  ( ( Functions.BoolToInt (ROUNDCOUNT > 0 ))  ) ) 
                { 
                ROUNDCOUNT = (short) ( (ROUNDCOUNT - 1) ) ; 
                __context__.SourceCodeLine = 232;
                INTEGERVALUE2 = (short) ( Functions.Atoi( Functions.Right( SECOND, (int)( 1 ) ) ) ) ; 
                __context__.SourceCodeLine = 233;
                // Trims the digit just read off SECOND before the remaining digits are re-parsed.
                Functions.ResizeString( ref SECOND , (int)( (Functions.Length( SECOND ) - 1) ), null);
                __context__.SourceCodeLine = 234;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (INTEGERVALUE2 > 4 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 235;
                    INTEGERVALUE2 = (short) ( (Functions.Atoi( SECOND ) + 1) ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 236;
                    INTEGERVALUE2 = (short) ( Functions.Atoi( SECOND ) ) ; 
                    } 
                
                __context__.SourceCodeLine = 237;
                SECOND  .UpdateValue ( Functions.ItoA( (int)( INTEGERVALUE2 ) )  ) ; 
                __context__.SourceCodeLine = 230;
                } 
            
            __context__.SourceCodeLine = 239;
            INTEGERVALUE2 = (short) ( Functions.Atoi( SECOND ) ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 243;
            // Without a point, the whole text is the integer part and the fractional part stays 0.
            INTEGERVALUE = (short) ( Functions.Atoi( TEMPERATUR_FLOAT ) ) ; 
            } 
        
        __context__.SourceCodeLine = 246;
        // DECIMAL 0 truncates rather than rounds: "21.96" gives 21.
        switch ( DECIMAL )
        
            { 
            case 0 : 
                
                {
                __context__.SourceCodeLine = 250;
                VALUE = (short) ( INTEGERVALUE ) ; 
                break ; 
                } 
            
            case 1 : 
                
                {
                __context__.SourceCodeLine = 254;
                VALUE = (short) ( (INTEGERVALUE * 10 + INTEGERVALUE2) ) ; 
                break ; 
                } 
            
            } 
            
        
        __context__.SourceCodeLine = 258;
        return (ushort)( VALUE ) ; 
        
        }
        
    object SWITCHON_OnPush_0 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            // Sets the state to on and sends a command. With DEVICEID "dev1", TO_DCGW receives
            // "send;deviceId=dev1;switch=1;" followed by CR LF; {2:d} prints KEYX01VALUE as a
            // decimal number.
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 267;
            KEYX01VALUE = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 269;
            MakeString ( TO_DCGW , "send;deviceId={0};{1}{2:d};\r\n", DEVICEID , "switch=", KEYX01VALUE ) ; 
            }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
object SWITCHOFF_OnPush_1 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 274;
            // Same command as the ON handler, with switch=0.
            KEYX01VALUE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 276;
            MakeString ( TO_DCGW , "send;deviceId={0};{1}{2:d};\r\n", DEVICEID , "switch=", KEYX01VALUE ) ; 
            }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
object DCGW_FB_OnChange_2 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            CrestronString STRING;
            STRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingANSI, 1024, this );
            
            
            __context__.SourceCodeLine = 283;
            // While not accepted, the buffer is left untouched, so lines that arrived earlier are
            // parsed only on a later change after SERIALACCEPTED becomes 1.
            if ( Functions.TestForTrue  ( ( SERIALACCEPTED)  ) ) 
                { 
                __context__.SourceCodeLine = 285;
                // Remove takes text from DCGW_FB up to and including the first CR. A trailing
                // partial line with no CR stays in the buffer until the rest of it arrives.
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Find( "\r", DCGW_FB ) > 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 287;
                    STRING  .UpdateValue ( Functions.Remove ( "\r" , DCGW_FB )  ) ; 
                    __context__.SourceCodeLine = 291;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "switch=", STRING ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 293;
                        // STRINGEXTRACTORDELIMITER cuts a field such as "1/A(On)" down to its
                        // leading "1", so Atoi sees only the state digit. A field of "switch=1;"
                        // gives 1 directly.
                        SWITCH_FB  .Value = (ushort) ( Functions.Atoi( STRINGEXTRACTORDELIMITER( __context__ , "switch=", STRING, ";") ) ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 295;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "friendlyId=", STRING ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 297;
                        // friendlyId is copied as raw text between "friendlyId=" and the next ";",
                        // with no "/" or "(" splitting.
                        FRIENDLYID__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "friendlyId=", STRING, ";")  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 285;
                    } 
                
                } 
            
            }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    public void _ONEVENTCHECK ( Object __sender__ )
        
        { 
        // Runs on the thread used for SIMPL# delegates, started by
        // SplusSimplSharpDelegateThreadStartCode rather than by a signal event.
        DCGwEoIPEventArgs __eventInfo__ = (DCGwEoIPEventArgs)__sender__;
        
        CrestronString _EVENTID__;
        _EVENTID__ = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingANSI, 100, this );
        
        
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 307;
            _EVENTID__  .UpdateValue ( __eventInfo__.EventID  ) ; 
            __context__.SourceCodeLine = 309;
            // "licenced" is tested first, so an ID containing both "licenced" and "demo" enables
            // parsing. An ID containing neither leaves SERIALACCEPTED unchanged.
            if ( Functions.TestForTrue  ( ( Functions.Find( "licenced", _EVENTID__ ))  ) ) 
                { 
                __context__.SourceCodeLine = 311;
                SERIALACCEPTED = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 312;
                DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 314;
                if ( Functions.TestForTrue  ( ( Functions.Find( "demo", _EVENTID__ ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 316;
                    SERIALACCEPTED = (ushort) ( 0 ) ; 
                    } 
                
                }
            
            
        }
        finally { ObjectFinallyHandler( ); }
        
    }
    
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        __context__.SourceCodeLine = 327;
        // Starts with parsing disabled, so DCGW_FB input is ignored until an accepting event
        // arrives after the subscription below.
        SERIALACCEPTED = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 328;
        // The subscription is made only after initialization completes, so the handler can rely on
        // the signals and strings created in LogosSplusInitialize.
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 329;
        
            try { g_criticalSection.Enter();
            PushEvents .onEventCheck  += _ONEVENTCHECK; }
            finally { g_criticalSection.Leave(); }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( ); }
    return __obj__;
    
    }
    
public override void LogosSplusInitialize()
{
    // Builds the working strings and signals. The capacities of 30 and 50 bound VALUEKEYEXTRACT
    // and MEANINGEXTRACT, and DCGW_FB buffers up to 1024 characters.
    _SplusNVRAM = new SplusNVRAM( this );
    
    VALUEKEYEXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingANSI, 30, this );
    MEANINGEXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingANSI, 50, this );
    SWITCHON = new DigitalInput( SWITCHON__DigitalInput__, this );
    m_DigitalInputList.Add( SWITCHON__DigitalInput__, SWITCHON );
    
    SWITCHOFF = new DigitalInput( SWITCHOFF__DigitalInput__, this );
    m_DigitalInputList.Add( SWITCHOFF__DigitalInput__, SWITCHOFF );
    
    SWITCH_FB = new DigitalOutput( SWITCH_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( SWITCH_FB__DigitalOutput__, SWITCH_FB );
    
    DCGW_FB = new StringInput( DCGW_FB__AnalogSerialInput__, 1024, this );
    m_StringInputList.Add( DCGW_FB__AnalogSerialInput__, DCGW_FB );
    
    FRIENDLYID__DOLLAR__ = new StringOutput( FRIENDLYID__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( FRIENDLYID__DOLLAR____AnalogSerialOutput__, FRIENDLYID__DOLLAR__ );
    
    DEBUG__DOLLAR__ = new StringOutput( DEBUG__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( DEBUG__DOLLAR____AnalogSerialOutput__, DEBUG__DOLLAR__ );
    
    TO_DCGW = new StringOutput( TO_DCGW__AnalogSerialOutput__, this );
    m_StringOutputList.Add( TO_DCGW__AnalogSerialOutput__, TO_DCGW );
    
    DEVICEID = new StringParameter( DEVICEID__Parameter__, this );
    m_ParameterList.Add( DEVICEID__Parameter__, DEVICEID );
    
    
    // Each pushed input gets its own handler, and DCGW_FB re-runs its parser on every serial
    // change.
    SWITCHON.OnDigitalPush.Add( new InputChangeHandlerWrapper( SWITCHON_OnPush_0, false ) );
    SWITCHOFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( SWITCHOFF_OnPush_1, false ) );
    DCGW_FB.OnSerialChange.Add( new InputChangeHandlerWrapper( DCGW_FB_OnChange_2, true ) );
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    // Exposes the empty NVRAM structure through the base class's NVRAM member.
    NVRAM = _SplusNVRAM;
    
}

public override void LogosSimplSharpInitialize()
{
    DCGWEN = new DCGwEoIPProcessor.DCGWEncHandler();
    
    
}

public UserModuleClass_DCGW_EO_IP_F6_02_01_EEP_VARIATION_VARIOUS_MANUFACTURERS_GENERAL_SWITCH_ACTUATOR_V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
/// <summary>
/// Returns 1 for null and 0 otherwise.
/// </summary>
public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }


}

}
