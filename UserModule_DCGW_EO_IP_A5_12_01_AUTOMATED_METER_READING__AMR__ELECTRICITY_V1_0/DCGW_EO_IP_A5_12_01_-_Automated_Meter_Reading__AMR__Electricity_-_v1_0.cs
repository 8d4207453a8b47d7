/*
 * Parses carriage-return-terminated text messages from the DCGW_FB string input and publishes the
 * channel, energy, power and friendlyId fields on the module's outputs. FunctionMain clears
 * SERIALACCEPTED and subscribes _ONEVENTCHECK to PushEvents.onEventCheck. Input is processed only
 * after an event whose EventID contains "licenced". DCGW_FB_OnChange_0 cuts each complete message
 * out of the input buffer and pulls key=value fields ended by ';' through
 * STRINGEXTRACTORDELIMITER, which can split a value further at '/' and '(' into module-level
 * fields. The channel value is converted to a number by VALUE_TRUNCANDROUND. LogosSplusInitialize
 * must build the signals and strings before either handler runs.
 */
using System;
using System.Collections.Generic;

using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using DCGwEoIPProcessor;


namespace UserModule_DCGW_EO_IP_A5_12_01_AUTOMATED_METER_READING__AMR__ELECTRICITY_V1_0
{
    public class UserModuleClass_DCGW_EO_IP_A5_12_01_AUTOMATED_METER_READING__AMR__ELECTRICITY_V1_0 : SplusObject
    {
        /// <summary>
        /// Static, so every instance of this module class shares one lock. In the shown code it
        /// guards only the event subscription in FunctionMain.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        /// <summary>
        /// Inputs and outputs are numbered separately. The one string input is 0. The analog output
        /// takes 0 and the four string outputs take 1 to 4, so all outputs share one index range.
        /// </summary>
        private const uint DCGW_FB__AnalogSerialInput__ = 0;
        private const uint CHANNEL_FB__AnalogSerialOutput__ = 0;
        private const uint ENERGY_FB__DOLLAR____AnalogSerialOutput__ = 1;
        private const uint POWER_FB__DOLLAR____AnalogSerialOutput__ = 2;
        private const uint FRIENDLYID__DOLLAR____AnalogSerialOutput__ = 3;
        private const uint DEBUG__DOLLAR____AnalogSerialOutput__ = 4;
        
        /// <summary>
        /// Buffer of up to 1024 characters. Text after the last "\r" stays here between change
        /// events until its terminator arrives.
        /// </summary>
        private StringInput DCGW_FB;
        private AnalogOutput CHANNEL_FB;
        private StringOutput ENERGY_FB__DOLLAR__;
        private StringOutput POWER_FB__DOLLAR__;
        private StringOutput FRIENDLYID__DOLLAR__;
        private StringOutput DEBUG__DOLLAR__;
        DCGWEncHandler DCGWEN;
        /// <summary>
        /// Gate for input parsing. It is 0 from FunctionMain until a "licenced" event sets it to 1,
        /// and a "demo" event sets it back to 0.
        /// </summary>
        private ushort SERIALACCEPTED = 0;
        private ushort IVALUE = 0;
        /// <summary>
        /// Set by VALUE_TRUNCANDROUND when its text contains '-'. The number that function returns
        /// does not include the sign.
        /// </summary>
        private ushort INEGATIVE = 0;
        /// <summary>
        /// These two flags and the two extract strings are reset and rewritten on every
        /// STRINGEXTRACTORDELIMITER call. They describe only the most recently parsed value, so
        /// read them right after that call.
        /// </summary>
        private ushort VALUEKEYAVAILABLE = 0;
        private ushort MEANINGAVAILABLE = 0;
        private CrestronString VALUEKEYEXTRACT;
        private CrestronString MEANINGEXTRACT;
        private SplusNVRAM _SplusNVRAM;
        
        /// <summary>
        /// Returns LENGTH characters that follow the first occurrence of SEARCHSTR. Find is
        /// 1-based, so Find plus the key length is the first character after the key: for
        /// "energy=12" with "energy=", 1 + 7 = 8, the '1'. When SEARCHSTR is absent, Find gives 0
        /// and reading starts at position Length(SEARCHSTR). The result holds at most 30
        /// characters.
        /// </summary>
        private CrestronString STRINGEXTRACTOR ( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , ushort LENGTH )
            {
            CrestronString RESULT;
            RESULT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            ushort StartIndex = 0;
            
            __context__.SourceCodeLine = 99;
            StartIndex = (ushort) ( Functions.Find( SEARCHSTR , SOURCESTR ) ) ; 
            __context__.SourceCodeLine = 100;
            RESULT . UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( (StartIndex + Functions.Length( SEARCHSTR )) ) ,  (int) ( LENGTH ) )  ) ; 
            __context__.SourceCodeLine = 102;
            return  RESULT ; 
            
            }
            
        /// <summary>
        /// Returns everything before the first DELIMITER. For "5/a" and "/", Find gives 2, so 1
        /// character ("5") is taken from position 1. In this file it is only called after the
        /// caller has found the delimiter. If the delimiter were absent, 0 - 1 would wrap to 65535
        /// in the ushort.
        /// </summary>
        private CrestronString STRINGEXTRACTORTODELIMITER ( SplusExecutionContext __context__, CrestronString SOURCESTR , CrestronString DELIMITER )
            {
            CrestronString RESULT;
            RESULT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            ushort LENGTH = 0;
            
            __context__.SourceCodeLine = 110;
            LENGTH = (ushort) ( (Functions.Find( DELIMITER , SOURCESTR ) - 1) ) ; 
            __context__.SourceCodeLine = 111;
            RESULT . UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( 1 ) ,  (int) ( LENGTH ) )  ) ; 
            __context__.SourceCodeLine = 113;
            return  RESULT ; 
            
            }
            
        /// <summary>
        /// Returns the text between SEARCHSTR and the next DELIMITER. For "channel=3;energy=1;",
        /// StartIndex = 1 + 8 = 9 and the ';' search starts there and finds 10, so LENGTH 1 gives
        /// "3". Searching from StartIndex means a delimiter before the key cannot end the value.
        /// The result holds at most 30 characters.
        /// </summary>
        private CrestronString STRINGEXTRACTORDELIMITER_1 ( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER )
            { 
            CrestronString RESULT;
            RESULT =  new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            ushort StartIndex = 0;
            ushort EndIndex = 0;
            ushort LENGTH = 0;
            
            __context__.SourceCodeLine = 120;
            StartIndex = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 121;
            EndIndex = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 123;
            StartIndex = (ushort) ( (Functions.Find( SEARCHSTR , SOURCESTR ) + Functions.Length( SEARCHSTR )) ) ; 
            __context__.SourceCodeLine = 124;
            EndIndex = (ushort) ( Functions.Find( DELIMITER , SOURCESTR , StartIndex) ) ; 
            __context__.SourceCodeLine = 125;
            LENGTH = (ushort) ( (EndIndex - StartIndex) ) ; 
            __context__.SourceCodeLine = 126;
            RESULT  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( StartIndex ) ,  (int) ( LENGTH ) )  ) ; 
            __context__.SourceCodeLine = 128;
            return RESULT ; 
            
        }
        /// <summary>
        /// Extracts the value of key SEARCHSTR and, if it contains '/' or '(', returns only the
        /// part before them. The parts after them go to VALUEKEYEXTRACT and MEANINGEXTRACT, with
        /// the matching flags set. The return value is capped at 30 characters, while the raw value
        /// in TEMPSTR may hold 60.
        /// </summary>
        private CrestronString STRINGEXTRACTORDELIMITER ( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER )
            { 
            CrestronString RESULT;
            CrestronString TEMPSTR;
            RESULT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            TEMPSTR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 60, this );
            
            __context__.SourceCodeLine = 134;
            // Clearing first keeps extracts and flags from an earlier call from leaking into this
            // one when the new value has no '/' or '('.
            VALUEKEYEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 135;
            MEANINGEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 136;
            VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 137;
            MEANINGAVAILABLE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 139;
            TEMPSTR  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , SEARCHSTR , SOURCESTR , DELIMITER)  ) ; 
            __context__.SourceCodeLine = 141;
            // A value with neither '/' nor '(' skips the branches below and is returned as
            // extracted.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "/" , TEMPSTR ) > 0 ) ))  ||  Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "(" , TEMPSTR ) > 0 ) ))) ) ) ) 
                {
                __context__.SourceCodeLine = 143;
                // Slash only: the part before '/' is returned, and VALUEKEYEXTRACT is read from
                // after the slash up to DELIMITER.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "/" , TEMPSTR ) > 0 ) ))  &&  Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "(" , TEMPSTR ) == 0 ) ))) ) ) ) 
                    {
                    __context__.SourceCodeLine = 145;
                    VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 146;
                    MEANINGAVAILABLE = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 147;
                    RESULT  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TEMPSTR , "/")  ) ; 
                    __context__.SourceCodeLine = 148;
                    VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", TEMPSTR, DELIMITER)  ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 150;
                    // Parenthesis only: the part before '(' is returned and the text between '('
                    // and ')' goes to MEANINGEXTRACT.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "/" , TEMPSTR ) == 0 ) ))  &&  Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "(" , TEMPSTR ) > 0 ) ))) ) ) ) 
                        {
                        __context__.SourceCodeLine = 152;
                        VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 153;
                        MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 154;
                        RESULT  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TEMPSTR , "(")  ) ; 
                        __context__.SourceCodeLine = 155;
                        MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", TEMPSTR, ")")  ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 157;
                        // Both present, e.g. "5/a(b)": '/' is at 2, so "5" is returned.
                        // VALUEKEYEXTRACT runs from 3 to the '(' at 4, giving "a". MEANINGEXTRACT
                        // runs from 5 to the ')' at 6, giving "b".
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "/" , TEMPSTR ) > 0 ) ))  &&  Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "(" , TEMPSTR ) > 0 ) ))) ) ) ) 
                            {
                            __context__.SourceCodeLine = 159;
                            VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 160;
                            MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 161;
                            RESULT  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TEMPSTR , "/")  ) ; 
                            __context__.SourceCodeLine = 162;
                            VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", TEMPSTR, "(")  ) ; 
                            __context__.SourceCodeLine = 163;
                            MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", TEMPSTR, ")")  ) ; 
                            }
                        
                        }
                    
                    }
                
                }
            
            else 
                {
                __context__.SourceCodeLine = 168;
                RESULT  .UpdateValue ( TEMPSTR  ) ; 
                }
            
            __context__.SourceCodeLine = 171;
            return RESULT ; 
            
        }
        
    /// <summary>
    /// Converts decimal text to an integer. DECIMAL 0 keeps the integer part and DECIMAL 1 returns
    /// the value times ten, rounded half up on the fractional digits. For "12.345": the integer
    /// part is 12, the fraction "345" rounds to "35" and then "4", so DECIMAL 1 returns 124 and
    /// DECIMAL 0 returns 12.
    /// </summary>
    private ushort VALUE_TRUNCANDROUND ( SplusExecutionContext __context__, CrestronString TEMPERATUR_FLOAT , ushort DECIMAL )
        { 
        CrestronString NACHKOMMA;
        CrestronString TEMPERATUR_BEHELFSVAR;
        short TEMPERATUR_VOR_KOMMA = 0;
        short TEMPERATUR_NACH_KOMMA = 0;
        short ROUNDCOUNT = 0;
        short TEMPERATUR_GESAMT = 0;
        NACHKOMMA  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
        TEMPERATUR_BEHELFSVAR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 20, this );
        
        
        __context__.SourceCodeLine = 180;
        if ( Functions.TestForTrue  ( ( Functions.Find( "-" , TEMPERATUR_FLOAT ))  ) ) 
            {
            __context__.SourceCodeLine = 181;
            INEGATIVE = (ushort) ( 1 ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 182;
            INEGATIVE = (ushort) ( 0 ) ; 
            }
        
        __context__.SourceCodeLine = 184;
        if ( Functions.TestForTrue  ( ( Functions.Find( "." , TEMPERATUR_FLOAT ))  ) ) 
            {
            __context__.SourceCodeLine = 187;
            // Left of the '.' gives the integer part, converted with Atoi.
            NACHKOMMA  .UpdateValue ( Functions.Left ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Find( "." , TEMPERATUR_FLOAT ) - 1) ) )  ) ; 
            __context__.SourceCodeLine = 188;
            TEMPERATUR_VOR_KOMMA = (short) ( Functions.Atoi( NACHKOMMA ) ) ; 
            __context__.SourceCodeLine = 189;
            TEMPERATUR_NACH_KOMMA = (short) ( 0 ) ; 
            __context__.SourceCodeLine = 191;
            // Right takes Length minus the position of '.' characters, which is exactly the digits
            // after the point. "12.345" has length 6 with '.' at 3, giving "345".
            TEMPERATUR_BEHELFSVAR  .UpdateValue ( Functions.Right ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Length( TEMPERATUR_FLOAT ) - Functions.Find( ".", TEMPERATUR_FLOAT ))) )  ) ; 
            __context__.SourceCodeLine = 192;
            // Loops one time fewer than there are fractional digits, so exactly one digit is left
            // when the loop ends.
            ROUNDCOUNT = (short) ( (Functions.Length( TEMPERATUR_BEHELFSVAR ) - 1) ) ; 
            while ( Functions.TestForTrue  ( ( Functions.BoolToInt( ROUNDCOUNT > 0 ))  ) ) 
                { 
                ROUNDCOUNT = (short) ( (ROUNDCOUNT - 1) ) ; 
                __context__.SourceCodeLine = 194;
                // NACH_KOMMA briefly holds the digit about to be dropped.
                TEMPERATUR_NACH_KOMMA = (short) ( Functions.Atoi( Functions.Right( TEMPERATUR_BEHELFSVAR, (int) ( 1 ) ) ) ) ; 
                __context__.SourceCodeLine = 195;
                Functions.ResizeString ( ref TEMPERATUR_BEHELFSVAR ,  (int) ( (Functions.Length( TEMPERATUR_BEHELFSVAR ) - 1) ) , (SplusStructureBase) null ) ; 
                __context__.SourceCodeLine = 196;
                // A dropped digit above 4 adds one to the remaining digits, so rounding carries
                // from right to left. For "9.96", "96" becomes 9 + 1 = 10. The final sum 9*10 + 10
                // = 100 then carries into the integer part correctly. A leading zero is lost in
                // this step: "05" becomes 0 + 1, giving "1".
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( TEMPERATUR_NACH_KOMMA > 4 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 197;
                    TEMPERATUR_NACH_KOMMA = (short) ( (Functions.Atoi( TEMPERATUR_BEHELFSVAR ) + 1) ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 198;
                    TEMPERATUR_NACH_KOMMA = (short) ( Functions.Atoi( TEMPERATUR_BEHELFSVAR ) ) ; 
                    }
                
                __context__.SourceCodeLine = 199;
                TEMPERATUR_BEHELFSVAR  .UpdateValue ( Functions.ItoA ( (int) ( TEMPERATUR_NACH_KOMMA ) )  ) ; 
                __context__.SourceCodeLine = 192;
                }
            
            __context__.SourceCodeLine = 201;
            // Without a '.', NACH_KOMMA stays 0 and only the integer part is set.
            TEMPERATUR_NACH_KOMMA = (short) ( Functions.Atoi( TEMPERATUR_BEHELFSVAR ) ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 205;
            TEMPERATUR_VOR_KOMMA = (short) ( Functions.Atoi( TEMPERATUR_FLOAT ) ) ; 
            }
        
        __context__.SourceCodeLine = 208;
        // Any DECIMAL other than 0 or 1 matches no case, so TEMPERATUR_GESAMT stays 0 and 0 is
        // returned.
        switch ( DECIMAL )
            { 
            case (int)0 : 
                { 
                __context__.SourceCodeLine = 212;
                TEMPERATUR_GESAMT = (short) ( TEMPERATUR_VOR_KOMMA ) ; 
                } 
            
            break; 
            case (int)1 : 
                { 
                __context__.SourceCodeLine = 216;
                TEMPERATUR_GESAMT = (short) ( ((TEMPERATUR_VOR_KOMMA * 10) + TEMPERATUR_NACH_KOMMA) ) ; 
                } 
            
            break; 
            } 
        
        
        __context__.SourceCodeLine = 220;
        return (ushort)( TEMPERATUR_GESAMT) ; 
        
        }
        
    
    /// <summary>
    /// Runs on each change of DCGW_FB. It drains every complete "\r"-terminated message, publishing
    /// fields from each in the order they arrive.
    /// </summary>
    object DCGW_FB_OnChange_0 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            // Holds one message, up to 1024 characters, including its trailing "\r".
            CrestronString NUTZDATA;
            NUTZDATA  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1024, this );
            
            // Declared outside the message loop, so a channel seen in one message stays in effect
            // for later messages handled by the same change event. Both start at 0 on each event.
            ushort CHANNELSTRG = 0;
            ushort CHANNELVALUE = 0;
            
            
            __context__.SourceCodeLine = 232;
            // Until a licensing event sets SERIALACCEPTED, the buffer is left untouched and
            // nothing is published.
            if ( Functions.TestForTrue  ( ( SERIALACCEPTED)  ) ) 
                {
                __context__.SourceCodeLine = 234;
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "\r" , DCGW_FB ) > 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 236;
                    // Remove returns the text up to and including the first "\r" and deletes it
                    // from DCGW_FB, which lets the loop end once no terminator is left.
                    NUTZDATA  .UpdateValue ( Functions.Remove ( "\r" , DCGW_FB )  ) ; 
                    __context__.SourceCodeLine = 239;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "channel=" , NUTZDATA))  ) ) 
                        {
                        __context__.SourceCodeLine = 241;
                        CHANNELSTRG = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 242;
                        // DECIMAL 0 keeps only the integer part, so "channel=3.7;" yields 3.
                        CHANNELVALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "channel=", NUTZDATA, ";") , (ushort)( 0 )) ) ; 
                        }
                    
                    __context__.SourceCodeLine = 244;
                    // Energy is published only once a channel has been seen. CHANNEL_FB is written
                    // together with the value so both refer to the same channel.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.Find( "energy=" , NUTZDATA ) )  &&  Functions.TestForTrue( CHANNELSTRG ) ) ))  ) 
                        {
                        __context__.SourceCodeLine = 246;
                        CHANNEL_FB.Value = (ushort) ( CHANNELVALUE ) ; 
                        __context__.SourceCodeLine = 247;
                        ENERGY_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "energy=", NUTZDATA, ";")  ) ; 
                        }
                    
                    __context__.SourceCodeLine = 249;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( Functions.Find( "power=" , NUTZDATA ) )  &&  Functions.TestForTrue( CHANNELSTRG ) ) ))  ) 
                        {
                        __context__.SourceCodeLine = 251;
                        CHANNEL_FB.Value = (ushort) ( CHANNELVALUE ) ; 
                        __context__.SourceCodeLine = 252;
                        POWER_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "power=", NUTZDATA, ";")  ) ; 
                        }
                    
                    __context__.SourceCodeLine = 254;
                    // friendlyId does not depend on a channel having been seen.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "friendlyId=" , NUTZDATA))  ) ) 
                        {
                        __context__.SourceCodeLine = 256;
                        FRIENDLYID__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "friendlyId=", NUTZDATA, ";")  ) ; 
                        }
                    
                    __context__.SourceCodeLine = 234;
                    }
                
                }
            
        
        }
        
            catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Handler for PushEvents.onEventCheck. It copies the event's EventID, up to 100 characters, and
/// switches input parsing on or off from its content.
/// </summary>
public void _ONEVENTCHECK ( object __sender__ )
    {
    DCGwEoIPEventArgs args = (DCGwEoIPEventArgs)__sender__;
    CrestronString CRLD;
    CRLD  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 100, this );
    
    try
    {
    SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
    __context__.SourceCodeLine = 266;
    CRLD  .UpdateValue ( args . EventID  ) ; 
    __context__.SourceCodeLine = 268;
    // "licenced" is tested first, so an ID containing both words enables parsing. An ID containing
    // neither leaves SERIALACCEPTED unchanged.
    if ( Functions.TestForTrue  ( ( Functions.Find( "licenced" , CRLD ))  ) ) 
        {
        __context__.SourceCodeLine = 270;
        SERIALACCEPTED = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 271;
        DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
        }
    
    else 
        {
        __context__.SourceCodeLine = 273;
        if ( Functions.TestForTrue  ( ( Functions.Find( "demo" , CRLD ))  ) ) 
            {
            __context__.SourceCodeLine = 275;
            SERIALACCEPTED = (ushort) ( 0 ) ; 
            }
        
        }
    

    }
    finally { ObjectFinallyHandler(); }
    }
    
/// <summary>
/// Startup order: parsing is disabled first, then initialization is awaited, then the event handler
/// is attached. A licensing event can only enable parsing after this subscription.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    {
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
        __context__.SourceCodeLine = 287;
        SERIALACCEPTED = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 288;
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 289;
        // The static lock serializes the += on the shared event across all instances of this
        // module.
        g_criticalSection.Enter(); 
        try { PushEvents.onEventCheck += new DCGwEoIPEventHandler(_ONEVENTCHECK); }
        finally { g_criticalSection.Leave(); }
        
        
    }
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return __obj__;
    }
    
/// <summary>
/// Builds the module's strings and signals and registers each under its index. The change handler
/// on DCGW_FB is attached last, after all outputs it writes exist.
/// </summary>
public override void LogosSplusInitialize()
    {
    _SplusNVRAM = new SplusNVRAM( this );
    // Capacities match the extract results: 30 characters for VALUEKEYEXTRACT and 50 for
    // MEANINGEXTRACT.
    VALUEKEYEXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
    MEANINGEXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 50, this );
    CHANNEL_FB = new AnalogOutput( CHANNEL_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( CHANNEL_FB__AnalogSerialOutput__, CHANNEL_FB );
    
    DCGW_FB = new StringInput( DCGW_FB__AnalogSerialInput__, 1024, this );
    m_StringInputList.Add( DCGW_FB__AnalogSerialInput__, DCGW_FB );
    
    ENERGY_FB__DOLLAR__ = new StringOutput( ENERGY_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( ENERGY_FB__DOLLAR____AnalogSerialOutput__, ENERGY_FB__DOLLAR__ );
    
    POWER_FB__DOLLAR__ = new StringOutput( POWER_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( POWER_FB__DOLLAR____AnalogSerialOutput__, POWER_FB__DOLLAR__ );
    
    FRIENDLYID__DOLLAR__ = new StringOutput( FRIENDLYID__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( FRIENDLYID__DOLLAR____AnalogSerialOutput__, FRIENDLYID__DOLLAR__ );
    
    DEBUG__DOLLAR__ = new StringOutput( DEBUG__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( DEBUG__DOLLAR____AnalogSerialOutput__, DEBUG__DOLLAR__ );
    
    
    DCGW_FB.OnSerialChange.Add( new InputChangeHandlerWrapper( DCGW_FB_OnChange_0, true ) );
    
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
    }
    
/// <summary>
/// Creates the handler instance held in DCGWEN.
/// </summary>
public override void LogosSimplSharpInitialize()
    {
    DCGWEN = new DCGwEoIPProcessor.DCGWEncHandler(  ) ;
    
    
    }
    
    
public UserModuleClass_DCGW_EO_IP_A5_12_01_AUTOMATED_METER_READING__AMR__ELECTRICITY_V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
/// <summary>
/// Returns 1 or 0 instead of a bool, in the integer style the Splus code uses for truth values.
/// </summary>
public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }
/// <summary>
/// Empty NVRAM structure: the module keeps no values in non-volatile memory.
/// </summary>
[SplusStructAttribute(-1, true, false)]
public class SplusNVRAM : SplusStructureBase
{

    public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
    
};

/// <summary>
/// Wraps CEvent so that Reset, Set and Wait report success as 1 or 0 instead of a bool.
/// </summary>
public class __CEvent__ : CEvent
{
    public __CEvent__() : base() {}
    public void Close() { base.Close(); }
    public int Reset() { return base.Reset() ? 1 : 0; }
    public int Set() { return base.Set() ? 1 : 0; }
    public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
}
/// <summary>
/// Wraps CMutex so that WaitForMutex reports success as 1 or 0 instead of a bool.
/// </summary>
public class __CMutex__ : CMutex
{
    public __CMutex__() : base() {}
    public void Close() { base.Close(); }
    public void ReleaseMutex() { base.ReleaseMutex(); }
    public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
}

}
}
