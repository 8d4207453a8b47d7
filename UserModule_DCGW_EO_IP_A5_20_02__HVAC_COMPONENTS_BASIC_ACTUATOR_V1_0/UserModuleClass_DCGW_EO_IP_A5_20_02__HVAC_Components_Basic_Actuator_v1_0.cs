/*
 * Connects a control program to a gateway for one actuator device, in two directions. When the
 * VALVE analog input changes, its value is stored and a
 * "send;deviceId=…;setPointInverse=…;valve=…;" line is written to TO_DCGW. Text arriving on
 * DCGW_FB is cut into carriage-return-terminated lines. Each line is searched for known keys, and
 * the values found drive SETPOINTINVERSE_FB, VALVE_FB and FRIENDLYID$. Feedback is only parsed
 * while SERIALACCEPTED is 1; FunctionMain clears it and subscribes _ONEVENTCHECK, which then sets
 * or clears it from gateway event ids. LogosSplusInitialize must build the signals and attach the
 * handlers before any of this runs.
 */
using System;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;
using Crestron.SimplSharp;
using DCGwEoIPProcessor;
using Amib.Threading.Internal;

namespace UserModule_DCGW_EO_IP_A5_20_02__HVAC_COMPONENTS_BASIC_ACTUATOR_V1_0
{
    public class UserModuleClass_DCGW_EO_IP_A5_20_02__HVAC_COMPONENTS_BASIC_ACTUATOR_V1_0 : SplusObject
    {
        /// <summary>
        /// Static, so one lock is shared by every instance of this module; FunctionMain holds it
        /// only while adding its handler to PushEvents.onEventCheck.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        
        const uint SETPOINTINVERSE__DigitalInput__ = 0;
        /// <summary>
        /// Analog and serial inputs share one index sequence, so VALVE takes 0 and DCGW_FB takes 1.
        /// </summary>
        const uint VALVE__AnalogSerialInput__ = 0;
        const uint DCGW_FB__AnalogSerialInput__ = 1;
        const uint SETPOINTINVERSE_FB__DigitalOutput__ = 0;
        /// <summary>
        /// Analog and serial outputs also share one index sequence, numbered 0 to 3 from VALVE_FB
        /// to TO_DCGW.
        /// </summary>
        const uint VALVE_FB__AnalogSerialOutput__ = 0;
        const uint FRIENDLYID__DOLLAR____AnalogSerialOutput__ = 1;
        const uint DEBUG__DOLLAR____AnalogSerialOutput__ = 2;
        const uint TO_DCGW__AnalogSerialOutput__ = 3;
        const uint DEVICEID__Parameter__ = 10;
        Crestron.Logos.SplusObjects.DigitalInput SETPOINTINVERSE;
        Crestron.Logos.SplusObjects.AnalogInput VALVE;
        Crestron.Logos.SplusObjects.StringInput DCGW_FB;
        Crestron.Logos.SplusObjects.DigitalOutput SETPOINTINVERSE_FB;
        Crestron.Logos.SplusObjects.AnalogOutput VALVE_FB;
        Crestron.Logos.SplusObjects.StringOutput FRIENDLYID__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput DEBUG__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput TO_DCGW;
        StringParameter DEVICEID;
        DCGWEncHandler DCGWEN;
        
        
        /// <summary>
        /// Gate for feedback parsing: DCGW_FB_OnChange_1 does nothing while this is 0. It is set to
        /// 1 by a "licenced" event and back to 0 by a "demo" event.
        /// </summary>
        ushort SERIALACCEPTED = 0;
        ushort IVALUE = 0;
        /// <summary>
        /// Set by VALUE_TRUNCANDROUND to 1 when the text it parses contains a minus sign, otherwise
        /// to 0.
        /// </summary>
        ushort INEGATIVE = 0;
        /// <summary>
        /// STRINGEXTRACTORDELIMITER sets this flag and MEANINGAVAILABLE to report whether its last
        /// value had a "/key" part and a "(meaning)" part.
        /// </summary>
        ushort VALUEKEYAVAILABLE = 0;
        ushort MEANINGAVAILABLE = 0;
        /// <summary>
        /// Last VALVE level; SENDCOMMAND sends it as the valve= field.
        /// </summary>
        ushort VALVECMD = 0;
        /// <summary>
        /// These hold the "/key" and "(meaning)" parts of the last value split by
        /// STRINGEXTRACTORDELIMITER, with room for 30 and 50 characters. They are overwritten on
        /// every call.
        /// </summary>
        private CrestronString VALUEKEYEXTRACT;
        private CrestronString MEANINGEXTRACT;
        private UserModuleClass_DCGW_EO_IP_A5_20_02__HVAC_COMPONENTS_BASIC_ACTUATOR_V1_0.SplusNVRAM _SplusNVRAM = null;
        
        /// <summary>
        /// Holds no members, so this module keeps nothing in nonvolatile memory.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
            
            
        }
        
        /// <summary>
        /// Copies the new VALVE level into VALVECMD before calling SENDCOMMAND, because SENDCOMMAND
        /// reads the field, not the input. Every valve change resends both fields, with
        /// setPointInverse taken from the digital input's current level.
        /// </summary>
        object VALVE_OnChange_0 ( Object __EventInfo__ )
        {
            
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 280;
                VALVECMD = (ushort) ( VALVE.UshortValue ) ; 
                __context__.SourceCodeLine = 281;
                SENDCOMMAND ( __context__ , (ushort)( 2 )) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Find gives the 1-based position of SEARCHSTR, so the text starts just past it. Example: with
    /// "valve=" in "a;valve=42;" and LENGTH 3, Find returns 3, the start is 3+6=9, and the result
    /// is "42;".
    /// </summary>
    private CrestronString STRINGEXTRACTOR ( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , ushort LENGTH )
        {
        CrestronString RETVAL;
         RETVAL  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this ) ;
        ushort I = 0;
         
        
        __context__.SourceCodeLine = 133;
        I = (ushort) ( Functions.Find( SEARCHSTR , SOURCESTR ) ) ; 
        __context__.SourceCodeLine = 134;
        RETVAL.UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( (I + Functions.Length( SEARCHSTR )) ) ,  (int) ( LENGTH ) )  ) ; 
        __context__.SourceCodeLine = 136;
        return ( RETVAL ) ; 
        
        }
        
    private CrestronString STRINGEXTRACTORTODELIMITER ( SplusExecutionContext __context__, CrestronString SOURCESTR , CrestronString DELIMITER )
        {
        CrestronString RETVAL;
         RETVAL  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this ) ;
        ushort I = 0;
        
        
        __context__.SourceCodeLine = 144;
        I = (ushort) ( (Functions.Find( DELIMITER , SOURCESTR ) - 1) ) ; 
        __context__.SourceCodeLine = 145;
        RETVAL.UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( 1 ) ,  (int) ( I ) )  ) ; 
        __context__.SourceCodeLine = 147;
        return ( RETVAL ) ; 
        
        }
        
    private CrestronString STRINGEXTRACTORDELIMITER_1 ( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER )
        {
        CrestronString RETVAL;
         RETVAL  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this ) ;
        ushort I = 0;
        ushort J = 0;
        ushort K = 0;
        
        
        __context__.SourceCodeLine = 154;
        I = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 155;
        J = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 157;
        I = (ushort) ( (Functions.Find( SEARCHSTR , SOURCESTR ) + Functions.Length( SEARCHSTR )) ) ; 
        __context__.SourceCodeLine = 158;
        J = (ushort) ( Functions.Find( DELIMITER , SOURCESTR , (int)( I ) ) ) ; 
        __context__.SourceCodeLine = 159;
        K = (ushort) ( (J - I) ) ; 
        __context__.SourceCodeLine = 160;
        RETVAL.UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( I ) ,  (int) ( K ) )  ) ; 
        __context__.SourceCodeLine = 162;
        return ( RETVAL ) ; 
        
        }
        
    /// <summary>
    /// Takes the raw value after SEARCHSTR and splits it into value, key and meaning, for the forms
    /// v, v/k, v(m) and v/k(m). Only v is returned; k and m go into VALUEKEYEXTRACT and
    /// MEANINGEXTRACT. Example: "21/on(heating)" returns "21", with key "on" and meaning "heating".
    /// </summary>
    private CrestronString STRINGEXTRACTORDELIMITER ( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER )
        {
        CrestronString RETVAL;
         RETVAL  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this ) ;
        CrestronString TEMPSTRING;
         TEMPSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 60, this ) ;
        
        
        __context__.SourceCodeLine = 168;
        // Clears the shared extract fields and flags first, so a value without "/" or "(" never
        // shows parts left over from an earlier call.
        VALUEKEYEXTRACT  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 169;
        MEANINGEXTRACT  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 170;
        VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 171;
        MEANINGAVAILABLE = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 173;
        TEMPSTRING  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , SEARCHSTR, SOURCESTR, DELIMITER)  ) ; 
        __context__.SourceCodeLine = 175;
        // The three nested tests pick out "/" only, "(" only, or both. The outer test ensures that
        // at least one of them is present.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.Find( "/" , TEMPSTRING ) > 0) || Functions.Find( "(" , TEMPSTRING ) > 0 ))  ) ) 
            { 
            __context__.SourceCodeLine = 177;
            // Key only: the value is the text before "/", and the key runs from "/" to DELIMITER.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "/" , TEMPSTRING ) > 0 && Functions.Find( "(" , TEMPSTRING ) == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 179;
                VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 180;
                MEANINGAVAILABLE = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 181;
                RETVAL  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TEMPSTRING, "/")  ) ; 
                __context__.SourceCodeLine = 182;
                VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", TEMPSTRING, DELIMITER)  ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 184;
                // Meaning only: the value is the text before "(", and the meaning is the text
                // between "(" and ")".
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "/" , TEMPSTRING ) == 0 && Functions.Find( "(" , TEMPSTRING ) > 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 186;
                    VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 187;
                    MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 188;
                    RETVAL  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TEMPSTRING, "(")  ) ; 
                    __context__.SourceCodeLine = 189;
                    MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", TEMPSTRING, ")")  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 191;
                    // Both present: the key is bounded by "(" instead of DELIMITER, so it stops
                    // where the meaning starts.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "/" , TEMPSTRING ) > 0 && Functions.Find( "(" , TEMPSTRING ) > 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 193;
                        VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 194;
                        MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 195;
                        RETVAL  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TEMPSTRING, "/")  ) ; 
                        __context__.SourceCodeLine = 196;
                        VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", TEMPSTRING, "(")  ) ; 
                        __context__.SourceCodeLine = 197;
                        MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", TEMPSTRING, ")")  ) ; 
                        } 
                    
                    }
                
                } 
            
            } 
        
        else 
            {
            // Neither marker is present, so the whole raw value is returned and both flags stay 0.
            __context__.SourceCodeLine = 202;
            RETVAL  .UpdateValue ( TEMPSTRING  ) ; 
            }
        
        
        __context__.SourceCodeLine = 205;
        return ( RETVAL ) ; 
        
        }
        
    /// <summary>
    /// Turns decimal text into a whole number. With DECIMAL 0 it returns the integer part; with 1
    /// it returns the value in tenths, with the fraction rounded half up to one digit. Example:
    /// "21.46" gives INTEGER 21 and fraction "46"; the 6 rounds the 4 up to 5, so DECIMAL 1 returns
    /// 215 and DECIMAL 0 returns 21.
    /// </summary>
    private ushort VALUE_TRUNCANDROUND ( SplusExecutionContext __context__, CrestronString TEMPERATUR_FLOAT , ushort DECIMAL )
        {
        CrestronString S_INTEGER;
        CrestronString S_DECIMAL;
         S_INTEGER  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this ) ;
         S_DECIMAL  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 20, this ) ;
        short INTEGER = 0;
        short DECIMALVALUE = 0;
        short ROUNDCOUNT = 0;
        short RETURNVALUE = 0;
        
        
        __context__.SourceCodeLine = 214;
        if ( Functions.TestForTrue  ( ( Functions.Find( "-" , TEMPERATUR_FLOAT ))  ) ) 
            {
            __context__.SourceCodeLine = 215;
            INEGATIVE = (ushort) ( 1 ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 216;
            INEGATIVE = (ushort) ( 0 ) ; 
            }
        
        __context__.SourceCodeLine = 218;
        // S_INTEGER is the text before the point, and S_DECIMAL is every digit after it: for
        // "21.46", Right takes 5-3=2 characters.
        if ( Functions.TestForTrue  ( ( Functions.Find( "." , TEMPERATUR_FLOAT ))  ) ) 
            {
            __context__.SourceCodeLine = 221;
            S_INTEGER  .UpdateValue ( Functions.Left ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Find( "." , TEMPERATUR_FLOAT ) - 1) ) )  ) ; 
            __context__.SourceCodeLine = 222;
            INTEGER = (short) ( Functions.Atoi( S_INTEGER ) ) ; 
            __context__.SourceCodeLine = 223;
            DECIMALVALUE = (short) ( 0 ) ; 
            __context__.SourceCodeLine = 225;
            S_DECIMAL  .UpdateValue ( Functions.Right ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Length( TEMPERATUR_FLOAT ) - Functions.Find( "." , TEMPERATUR_FLOAT )) ) )  ) ; 
            __context__.SourceCodeLine = 226;
            // Each pass drops the last fraction digit and adds 1 to what remains when that digit
            // is 5 or more, until one digit is left. The carry can produce two digits: "96"
            // becomes 10, so DECIMAL 1 on "21.96" returns 210+10=220.
            ROUNDCOUNT = (short) ( (Functions.Length( S_DECIMAL ) - 1) ) ; 
            while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ROUNDCOUNT > 0 ))  ) ) 
                { 
                ROUNDCOUNT = (short) ( (ROUNDCOUNT - 1) ) ; 
                __context__.SourceCodeLine = 228;
                DECIMALVALUE = (short) ( Functions.Atoi( Functions.Right( S_DECIMAL , (int)( 1 ) ) ) ) ; 
                __context__.SourceCodeLine = 229;
                Functions.ResizeString( ref S_DECIMAL , (int)( (Functions.Length( S_DECIMAL ) - 1) ), (SplusStructureBase)null);
                __context__.SourceCodeLine = 230;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DECIMALVALUE > 4 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 231;
                    DECIMALVALUE = (short) ( (Functions.Atoi( S_DECIMAL ) + 1) ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 232;
                    DECIMALVALUE = (short) ( Functions.Atoi( S_DECIMAL ) ) ; 
                    }
                
                __context__.SourceCodeLine = 233;
                S_DECIMAL  .UpdateValue ( Functions.ItoA (  (int) ( DECIMALVALUE ) )  ) ; 
                __context__.SourceCodeLine = 226;
                } 
            
            __context__.SourceCodeLine = 235;
            DECIMALVALUE = (short) ( Functions.Atoi( S_DECIMAL ) ) ; 
            } 
        
        else 
            { 
            // Text with no decimal point is read as a whole number, and DECIMALVALUE stays 0.
            __context__.SourceCodeLine = 239;
            INTEGER = (short) ( Functions.Atoi( TEMPERATUR_FLOAT ) ) ; 
            }
        
        __context__.SourceCodeLine = 242;
        // Only DECIMAL values 0 and 1 are handled; any other value leaves RETURNVALUE at 0.
        int __SPLS_TMPVAR__SWTCH_1__267 = ((int)DECIMAL);
        if( __SPLS_TMPVAR__SWTCH_1__267 == ( 0 ) ) 
            { 
            __context__.SourceCodeLine = 246;
            RETURNVALUE = (short) ( INTEGER ) ; 
            } 
        
        else 
            {
            if ( __SPLS_TMPVAR__SWTCH_1__267 == ( 1 ) ) 
                { 
                __context__.SourceCodeLine = 250;
                RETURNVALUE = (short) ( ((INTEGER * 10) + DECIMALVALUE) ) ; 
                }
            
            }
            
        
        __context__.SourceCodeLine = 254;
        return (ushort)( RETURNVALUE ) ; 
        
        }
        
    /// <summary>
    /// Only command 2 is defined; any other CMD sends nothing. Example: DEVICEID "A1",
    /// SETPOINTINVERSE high and VALVECMD 40 produce "send;deviceId=A1;setPointInverse=1;valve=40;"
    /// followed by CR LF.
    /// </summary>
    private void SENDCOMMAND ( SplusExecutionContext __context__, ushort CMD )
        {
        
        
        __context__.SourceCodeLine = 263;
        int __SPLS_TMPVAR__SWTCH_2__297 = ((int)CMD);
        if( __SPLS_TMPVAR__SWTCH_2__297 == ( 2 ) ) 
            { 
            __context__.SourceCodeLine = 268;
            MakeString ( TO_DCGW , "send;deviceId={0};{1}{2:d};{3}{4:d};\r\n", DEVICEID , "setPointInverse=" , (ushort) ( SETPOINTINVERSE.Value ) , "valve=" , VALVECMD ) ; 
            } 
        
        
        }
        
    /// <summary>
    /// Handles gateway feedback only while SERIALACCEPTED is set. Without it, text arriving before
    /// a "licenced" event is not parsed.
    /// </summary>
    object DCGW_FB_OnChange_1 ( Object __EventInfo__ )
        {
        
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            CrestronString TEMPSEARCHSTRING;
            TEMPSEARCHSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1024, this );
            ushort I = 0;
            
            
            __context__.SourceCodeLine = 290;
            if ( Functions.TestForTrue  ( ( SERIALACCEPTED))  ) 
                {
                __context__.SourceCodeLine = 292;
                // Remove takes the text up to and including the first carriage return out of
                // DCGW_FB. Each pass therefore handles one line, and any unterminated tail waits
                // for the next change.
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Find( "\r" , DCGW_FB ) > 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 294;
                    TEMPSEARCHSTRING  .UpdateValue ( Functions.Remove ( "\r" , DCGW_FB )  ) ; 
                    __context__.SourceCodeLine = 297;
                    // The three key tests are independent, so one line can update several outputs.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "setPointInverse=" , TEMPSEARCHSTRING ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 299;
                        // DECIMAL 0 keeps only the integer part, so "1" or "1.0" drives the
                        // digital output high and "0" drives it low.
                        I = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "setPointInverse=", TEMPSEARCHSTRING, ";") , (ushort) ( 0 ) ) ) ; 
                        __context__.SourceCodeLine = 300;
                        SETPOINTINVERSE_FB.Value = (ushort) ( I ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 302;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "valve=" , TEMPSEARCHSTRING ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 304;
                        // Any "/key" or "(meaning)" suffix is removed by STRINGEXTRACTORDELIMITER
                        // before the number is parsed, and any fraction is dropped.
                        I = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "valve=", TEMPSEARCHSTRING, ";") , (ushort) ( 0 ) ) ) ; 
                        __context__.SourceCodeLine = 305;
                        VALVE_FB.Value = (ushort) ( I ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 307;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "friendlyId=" , TEMPSEARCHSTRING ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 309;
                        // The friendly id goes through the same splitter, so only its text before
                        // "/" or "(" reaches FRIENDLYID$.
                        FRIENDLYID__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "friendlyId=", TEMPSEARCHSTRING, ";")  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 292;
                    } 
                
                }
            
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        }
        
    /// <summary>
    /// Receives events raised through PushEvents.onEventCheck once FunctionMain has subscribed. The
    /// ids are tested in order: one containing "licenced" enables parsing and reports "enabled" on
    /// DEBUG$, one containing "demo" disables it, and any other id leaves the gate as it is.
    /// </summary>
    public void _ONEVENTCHECK ( Object __sender__ )
        {
        DCGwEoIPEventArgs EVENT; EVENT = (DCGwEoIPEventArgs)__sender__;
         CrestronString DCGWEVENTID;
         DCGWEVENTID  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 100, this ) ;
        
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 319;
            DCGWEVENTID  .UpdateValue ( EVENT.EventID  ) ; 
            __context__.SourceCodeLine = 321;
            if ( Functions.TestForTrue  ( ( Functions.Find( "licenced" , DCGWEVENTID ))  ) ) 
                { 
                __context__.SourceCodeLine = 323;
                SERIALACCEPTED = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 324;
                DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 326;
                if ( Functions.TestForTrue  ( ( Functions.Find( "demo" , DCGWEVENTID ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 328;
                    SERIALACCEPTED = (ushort) ( 0 ) ; 
                    } 
                
                }
            
            
        }
        finally { ObjectFinallyHandler(); }
        
        }
        
    /// <summary>
    /// Parsing stays off until an event enables it. The handler is added only after initialization
    /// completes, and the shared lock orders the subscriptions made by several instances.
    /// </summary>
    public override object FunctionMain (  object __obj__ ) 
        { 
        try
        {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            
            __context__.SourceCodeLine = 340;
            SERIALACCEPTED = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 341;
            WaitForInitializationComplete ( ) ; 
            __context__.SourceCodeLine = 342;
            try { g_criticalSection.Enter();
            
                PushEvents.onEventCheck  += new DCGwEoIPEventHandler(_ONEVENTCHECK);}
            finally { g_criticalSection.Leave();}
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        return __obj__;
        }
        
    /// <summary>
    /// Allocates the shared extract strings, creates each signal under its index and registers it
    /// with the framework lists. Change handlers are attached only after the signals exist.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        _SplusNVRAM = new SplusNVRAM( this );
        
        VALUEKEYEXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this ) ;
        MEANINGEXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 50, this ) ;
        SETPOINTINVERSE = new Crestron.Logos.SplusObjects.DigitalInput( SETPOINTINVERSE__DigitalInput__, this );
        m_DigitalInputList.Add( SETPOINTINVERSE__DigitalInput__, SETPOINTINVERSE );
        
        SETPOINTINVERSE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( SETPOINTINVERSE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( SETPOINTINVERSE_FB__DigitalOutput__, SETPOINTINVERSE_FB );
        
        VALVE = new Crestron.Logos.SplusObjects.AnalogInput( VALVE__AnalogSerialInput__, this );
        m_AnalogInputList.Add( VALVE__AnalogSerialInput__, VALVE );
        
        VALVE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( VALVE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( VALVE_FB__AnalogSerialOutput__, VALVE_FB );
        
        DCGW_FB = new Crestron.Logos.SplusObjects.StringInput( DCGW_FB__AnalogSerialInput__, 1024, this );
        m_StringInputList.Add( DCGW_FB__AnalogSerialInput__, DCGW_FB );
        
        FRIENDLYID__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( FRIENDLYID__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( FRIENDLYID__DOLLAR____AnalogSerialOutput__, FRIENDLYID__DOLLAR__ );
        
        DEBUG__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( DEBUG__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( DEBUG__DOLLAR____AnalogSerialOutput__, DEBUG__DOLLAR__ );
        
        TO_DCGW = new Crestron.Logos.SplusObjects.StringOutput( TO_DCGW__AnalogSerialOutput__, this );
        m_StringOutputList.Add( TO_DCGW__AnalogSerialOutput__, TO_DCGW );
        
        DEVICEID = new Crestron.Logos.SplusObjects.StringParameter( DEVICEID__Parameter__, this );
        m_ParameterList.Add( DEVICEID__Parameter__, DEVICEID );
        
        
        // Only VALVE and DCGW_FB get handlers, so changing SETPOINTINVERSE alone sends nothing;
        // its level goes out with the next valve change.
        VALVE.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( VALVE_OnChange_0, false ) ); 
        DCGW_FB.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DCGW_FB_OnChange_1, true ) ); 
        
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
    }
    
    public override void LogosSimplSharpInitialize()
    {
        DCGWEN = new DCGWEncHandler();
        
        
    }
    
    /// <summary>
    /// Passes the instance name, reference id and string encoding to the base class.
    /// </summary>
    public UserModuleClass_DCGW_EO_IP_A5_20_02__HVAC_COMPONENTS_BASIC_ACTUATOR_V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    /// <summary>
    /// Returns 1 for null and 0 otherwise, because S+ code tests integers rather than bools.
    /// </summary>
    public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }
    
    /// <summary>
    /// Thin wrappers that turn the base class's bool results into 1 or 0 for S+ callers.
    /// </summary>
    public class __CEvent__ : CEvent
    {
        public __CEvent__() {}
        public void Close() { base.Close(); }
        public int Reset() { return base.Reset() ? 1 : 0; }
        public int Set() { return base.Set() ? 1 : 0; }
        public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
    }
    public class __CMutex__ : CMutex
    {
        public __CMutex__() {}
        public void Close() { base.Close(); }
        public void ReleaseMutex() { base.ReleaseMutex(); }
        public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
    }
}
}
