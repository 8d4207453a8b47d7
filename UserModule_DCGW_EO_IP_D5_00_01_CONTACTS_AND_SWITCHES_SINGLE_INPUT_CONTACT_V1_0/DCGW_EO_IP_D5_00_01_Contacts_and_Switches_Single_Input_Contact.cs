/*
 * Turns a serial feedback feed into one contact output. Once an event from
 * DCGwEoIPProcessor.PushEvents reports "licenced", each carriage-return-terminated line on DCGW_FB
 * is scanned for "contact=" and "friendlyId=" fields. STRINGEXTRACTORDELIMITER splits the contact
 * field into a number, an optional value key after "/" and an optional meaning inside parentheses.
 * VALUE_TRUNCANDROUND converts the number, which then drives CONTACT_FB, while the key and the
 * friendly id go to string outputs. The split returns its extra parts through shared fields and
 * flags, so the handler must read them right after the call that sets them. FunctionMain clears
 * the licence gate, waits for initialisation and only then subscribes to the event, so feedback
 * that arrives before the first licence event is dropped.
 */
using System;
using System.Collections.Generic;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using DCGwEoIPProcessor;

namespace UserModule_DCGW_EO_IP_D5_00_01_CONTACTS_AND_SWITCHES_SINGLE_INPUT_CONTACT_V1_0
{
    public class UserModuleClass_DCGW_EO_IP_D5_00_01_CONTACTS_AND_SWITCHES_SINGLE_INPUT_CONTACT_V1_0 : SplusObject
    {
        /// <summary>
        /// Static, so one lock is shared by every instance of this module; it serialises
        /// subscription to the static processor event in FunctionMain.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        
        /// <summary>
        /// Signal indexes count separately for each signal kind, so the string input and the
        /// digital output can both use index 0 without clashing.
        /// </summary>
        const uint DCGW_FB__AnalogSerialInput__ = 0;
        Crestron.Logos.SplusObjects.StringInput DCGW_FB;
        const uint CONTACT_FB__DigitalOutput__ = 0;
        Crestron.Logos.SplusObjects.DigitalOutput CONTACT_FB;
        /// <summary>
        /// Filled as a side effect of STRINGEXTRACTORDELIMITER and read by the feedback handler
        /// straight afterwards; it is cleared at the start of every split, so a key from an earlier
        /// line is never re-emitted.
        /// </summary>
        CrestronString VALUEKEYEXTRACT;
        CrestronString MEANINGEXTRACT;
        /// <summary>
        /// The three string outputs take indexes 0, 1 and 2 in the string output list.
        /// </summary>
        const uint CONTACTVALUEKEY_FB__DOLLAR____AnalogSerialOutput__ = 0;
        Crestron.Logos.SplusObjects.StringOutput CONTACTVALUEKEY_FB__DOLLAR__;
        const uint FRIENDLYID__DOLLAR____AnalogSerialOutput__ = 1;
        Crestron.Logos.SplusObjects.StringOutput FRIENDLYID__DOLLAR__;
        const uint DEBUG__DOLLAR____AnalogSerialOutput__ = 2;
        Crestron.Logos.SplusObjects.StringOutput DEBUG__DOLLAR__;
        DCGWEncHandler DCGWEN;
        /// <summary>
        /// Licence gate: while 0, the feedback handler ignores DCGW_FB completely. _ONEVENTCHECK
        /// sets it to 1 on a "licenced" event and back to 0 on a "demo" event, and FunctionMain
        /// clears it at startup.
        /// </summary>
        ushort SERIALACCEPTED = 0;
        ushort IVALUE = 0;
        ushort INEGATIVE = 0;
        /// <summary>
        /// Set to 1 only when the last contact split found a "/" value key; the handler checks it
        /// before publishing VALUEKEYEXTRACT.
        /// </summary>
        ushort VALUEKEYAVAILABLE = 0;
        ushort MEANINGAVAILABLE = 0;
        /// <summary>
        /// Runs on every change of DCGW_FB and handles each complete line in it, one after another.
        /// </summary>
        object DCGW_FB_OnChange_0 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                CrestronString FBSTRING;
                FBSTRING  = new CrestronString( 1024, this );
                
                // Holds the parsed contact number for the line being handled; it starts at 0 on
                // each call.
                ushort VALUE = 0;
                
                
                __context__.SourceCodeLine = 235;
                // Without a licence event, incoming text is not parsed and no output changes.
                if ( Functions.TestForTrue  ( ( SERIALACCEPTED)  ) ) 
                    { 
                    __context__.SourceCodeLine = 237;
                    // Each pass takes one line ending in "\r"; text after the last carriage return
                    // is not handled by this loop.
                    while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "\r" , DCGW_FB ) > 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 239;
                        // Remove returns the text up to and including the first "\r" and cuts it
                        // from DCGW_FB, which is what lets the loop move on to the next line and
                        // end.
                        FBSTRING  .UpdateValue ( Functions.Remove ( "\r" , DCGW_FB )  ) ; 
                        __context__.SourceCodeLine = 242;
                        // Find returns a 1-based position or 0, so any non-zero position means the
                        // field is present. This also guarantees the search text exists before the
                        // extractors, which assume it, are called.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "contact=" , FBSTRING ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 244;
                            // Example: "contact=1/on(closed);" splits into "1", key "on" and
                            // meaning "closed". With DECIMAL 0, VALUE_TRUNCANDROUND("1") gives 1,
                            // which is written to CONTACT_FB.
                            VALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "contact=" , FBSTRING , ";" ) , (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 245;
                            CONTACT_FB.Value = (ushort) ( VALUE ) ; 
                            __context__.SourceCodeLine = 246;
                            // Reads the flag left by the STRINGEXTRACTORDELIMITER call just above,
                            // so this check must stay after that call.
                            if ( Functions.TestForTrue  ( ( VALUEKEYAVAILABLE)  ) ) 
                                {
                                __context__.SourceCodeLine = 247;
                                CONTACTVALUEKEY_FB__DOLLAR__  .UpdateValue ( VALUEKEYEXTRACT  ) ; 
                                }
                            
                            } 
                        
                        __context__.SourceCodeLine = 249;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "friendlyId=" , FBSTRING ))  ) ) 
                            {
                            __context__.SourceCodeLine = 251;
                            // Returns the text between "friendlyId=" and the next ";". For
                            // example, "friendlyId=Door;" gives "Door".
                            FRIENDLYID__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 ( __context__ , "friendlyId=" , FBSTRING , ";" )  ) ; 
                            }
                        
                        __context__.SourceCodeLine = 237;
                        } 
                    
                    }
                
                
                }
                catch (Exception __e__)
                    {
                    ObjectCatchHandler(__e__);
                    }
                finally
                    {
                    ObjectFinallyHandler(__SignalEventArg__);
                    }
                return this;
                
            }

        
    private CrestronString STRINGEXTRACTOR ( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , ushort LENGTH )
        { 
        CrestronString RET;
        RET = new CrestronString( 30, this );
        
        ushort POS = 0;
        
        
        __context__.SourceCodeLine = 102;
        POS = (ushort) ( Functions.Find( SEARCHSTR , SOURCESTR ) ) ; 
        __context__.SourceCodeLine = 103;
        RET  .UpdateValue ( Functions.Mid (  SOURCESTR, (int)( (POS + Functions.Length( SEARCHSTR )) ), (int)( LENGTH ) )  ) ; 
        
        __context__.SourceCodeLine = 105;
        return ( RET ) ; 
        
        }
        
    /// <summary>
    /// Returns the text before the first DELIMITER. For example, "1/on" with "/" gives Find = 2, a
    /// length of 1 and the result "1". Callers only use it after confirming that the delimiter is
    /// present.
    /// </summary>
    private CrestronString STRINGEXTRACTORTODELIMITER ( SplusExecutionContext __context__, CrestronString SOURCESTR , CrestronString DELIMITER )
        { 
        CrestronString RET;
        RET = new CrestronString( 30, this );
        
        ushort POS = 0;
        
        
        __context__.SourceCodeLine = 113;
        POS = (ushort) ( (Functions.Find( DELIMITER , SOURCESTR ) - 1) ) ; 
        __context__.SourceCodeLine = 114;
        RET  .UpdateValue ( Functions.Mid (  SOURCESTR, (int)( 1 ), (int)( POS ) )  ) ; 
        
        __context__.SourceCodeLine = 116;
        return ( RET ) ; 
        
        }
        
    /// <summary>
    /// Returns the text between the first SEARCHSTR and the next DELIMITER found after it. Callers
    /// check that SEARCHSTR occurs before calling.
    /// </summary>
    private CrestronString STRINGEXTRACTORDELIMITER_1 ( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER )
        { 
        CrestronString RET;
        RET = new CrestronString( 30, this );
        
        ushort POSS = 0;
        ushort POSD = 0;
        ushort POS = 0;
        
        
        __context__.SourceCodeLine = 123;
        POSS = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 124;
        POSD = (ushort) ( 0 ) ; 
        
        __context__.SourceCodeLine = 126;
        // Positions are 1-based: for "contact=1/on;", the search text starts at 1 and has length
        // 8, so POSS = 9, the first character of the value.
        POSS = (ushort) ( (Functions.Find( SEARCHSTR , SOURCESTR ) + Functions.Length( SEARCHSTR )) ) ; 
        __context__.SourceCodeLine = 127;
        // The delimiter search starts at POSS, so a delimiter that appears earlier in the line is
        // skipped. In the example, POSD = 13, POS = 4 and Mid(9, 4) gives "1/on".
        POSD = (ushort) ( Functions.Find( DELIMITER , SOURCESTR , (int)( POSS ) ) ) ; 
        __context__.SourceCodeLine = 128;
        POS = (ushort) ( (POSD - POSS) ) ; 
        __context__.SourceCodeLine = 129;
        RET  .UpdateValue ( Functions.Mid (  SOURCESTR, (int)( POSS ), (int)( POS ) )  ) ; 
        
        __context__.SourceCodeLine = 131;
        return ( RET ) ; 
        
        }
        
    /// <summary>
    /// Splits a field value of the form number[/key][(meaning)]. It returns the number and leaves
    /// the key and meaning in the shared fields and flags for the caller.
    /// </summary>
    private CrestronString STRINGEXTRACTORDELIMITER ( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER )
        { 
        CrestronString RET;
        RET = new CrestronString( 30, this );
        
        CrestronString EXTRACT;
        EXTRACT = new CrestronString( 60, this );
        
        
        __context__.SourceCodeLine = 137;
        // Resets the shared outputs first, so a line without a key or meaning never leaves one
        // from a previous line behind.
        VALUEKEYEXTRACT  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 138;
        MEANINGEXTRACT  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 139;
        VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 140;
        MEANINGAVAILABLE = (ushort) ( 0 ) ; 
        
        __context__.SourceCodeLine = 142;
        // EXTRACT is the raw field text up to DELIMITER, for example "1/on(closed)".
        EXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 ( __context__ , SEARCHSTR , SOURCESTR , DELIMITER )  ) ; 
        __context__.SourceCodeLine = 144;
        // If neither "/" nor "(" is present, the whole field is the number (else branch).
        // Otherwise, one of three cases below chooses how to split it.
        if ( Functions.TestForTrue  ( Functions.BoolToInt ( (Functions.TestForTrue ( Functions.BoolToInt (Functions.Find( "/" , EXTRACT ) > 0) ) || Functions.TestForTrue ( Functions.BoolToInt (Functions.Find( "(" , EXTRACT ) > 0) )) )  ) ) 
            { 
            __context__.SourceCodeLine = 146;
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( (Functions.TestForTrue ( Functions.BoolToInt (Functions.Find( "/" , EXTRACT ) > 0) ) && Functions.TestForTrue ( Functions.BoolToInt (Functions.Find( "(" , EXTRACT ) == 0) )) )  ) ) 
                { 
                __context__.SourceCodeLine = 148;
                VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 149;
                MEANINGAVAILABLE = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 150;
                // The slash-only case: the number is the text before "/", and the key is taken
                // from the text after the slash.
                RET  .UpdateValue ( STRINGEXTRACTORTODELIMITER ( __context__ , EXTRACT , "/" )  ) ; 
                __context__.SourceCodeLine = 151;
                VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 ( __context__ , "/" , EXTRACT , DELIMITER )  ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 153;
                if ( Functions.TestForTrue  ( Functions.BoolToInt ( (Functions.TestForTrue ( Functions.BoolToInt (Functions.Find( "/" , EXTRACT ) == 0) ) && Functions.TestForTrue ( Functions.BoolToInt (Functions.Find( "(" , EXTRACT ) > 0) )) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 155;
                    VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 156;
                    MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 157;
                    // The meaning-only case: for "0(open)", the number is "0" and the meaning is
                    // the text between "(" and ")", here "open".
                    RET  .UpdateValue ( STRINGEXTRACTORTODELIMITER ( __context__ , EXTRACT , "(" )  ) ; 
                    __context__.SourceCodeLine = 158;
                    MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 ( __context__ , "(" , EXTRACT , ")" )  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 160;
                    // Both markers present: for "1/on(closed)", "/" is at position 2 and "(" at 5.
                    // The number is "1", the key is Mid(3, 2) = "on" and the meaning is Mid(6, 6)
                    // = "closed".
                    if ( Functions.TestForTrue  ( Functions.BoolToInt ( (Functions.TestForTrue ( Functions.BoolToInt (Functions.Find( "/" , EXTRACT ) > 0) ) && Functions.TestForTrue ( Functions.BoolToInt (Functions.Find( "(" , EXTRACT ) > 0) )) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 162;
                        VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 163;
                        MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 164;
                        RET  .UpdateValue ( STRINGEXTRACTORTODELIMITER ( __context__ , EXTRACT , "/" )  ) ; 
                        __context__.SourceCodeLine = 165;
                        VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 ( __context__ , "/" , EXTRACT , "(" )  ) ; 
                        __context__.SourceCodeLine = 166;
                        MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 ( __context__ , "(" , EXTRACT , ")" )  ) ; 
                        } 
                    
                    }
                
                }
            
            } 
        
        else 
            {
            __context__.SourceCodeLine = 171;
            RET  .UpdateValue ( EXTRACT  ) ; 
            }
        
        __context__.SourceCodeLine = 174;
        return ( RET ) ; 
        
        }
        
    /// <summary>
    /// Converts decimal text to an integer. With DECIMAL 0 it returns the integer part, and with
    /// DECIMAL 1 it returns tenths rounded half up. Any other DECIMAL leaves VALUE at 0.
    /// </summary>
    private ushort VALUE_TRUNCANDROUND ( SplusExecutionContext __context__, CrestronString TEMPERATUR_FLOAT , ushort DECIMAL )
        { 
        CrestronString TOSTRING;
        TOSTRING = new CrestronString( 10, this );
        
        CrestronString DECIMALPART;
        DECIMALPART = new CrestronString( 20, this );
        
        short REAL = 0;
        short DECIM = 0;
        short ROUNDCOUNT = 0;
        short VALUE = 0;
        
        
        __context__.SourceCodeLine = 183;
        if ( Functions.TestForTrue  ( ( Functions.Find( "-" , TEMPERATUR_FLOAT ))  ) ) 
            {
            __context__.SourceCodeLine = 184;
            INEGATIVE = (ushort) ( 1 ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 185;
            INEGATIVE = (ushort) ( 0 ) ; 
            }
        
        __context__.SourceCodeLine = 187;
        if ( Functions.TestForTrue  ( ( Functions.Find( "." , TEMPERATUR_FLOAT ))  ) ) 
            { 
            __context__.SourceCodeLine = 190;
            // Left keeps everything before the point: "21.46" has the point at 3, so "21" is kept
            // and REAL = 21.
            TOSTRING  .UpdateValue ( Functions.Left ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Find( "." , TEMPERATUR_FLOAT ) - 1) ) )  ) ; 
            __context__.SourceCodeLine = 191;
            REAL = (short) ( Functions.Atoi( TOSTRING ) ) ; 
            __context__.SourceCodeLine = 192;
            DECIM = (short) ( 0 ) ; 
            __context__.SourceCodeLine = 194;
            // Right keeps the characters after the point: length 5 minus position 3 gives 2, so
            // DECIMALPART is "46".
            DECIMALPART  .UpdateValue ( Functions.Right ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Length( TEMPERATUR_FLOAT ) - Functions.Find( "." , TEMPERATUR_FLOAT )) ) )  ) ; 
            __context__.SourceCodeLine = 195;
            // Rounding runs once per digit beyond the first decimal digit, from the rightmost
            // digit inward, until one digit (or a carried "10") remains.
            ROUNDCOUNT = (short) ( (Functions.Length( DECIMALPART ) - 1) ) ; 
            while ( Functions.TestForTrue  ( ( Functions.BoolToInt (ROUNDCOUNT > 0 ))  ) ) 
                { 
                ROUNDCOUNT = (short) ( (ROUNDCOUNT - 1) ) ; 
                __context__.SourceCodeLine = 197;
                // Each pass takes the last digit, drops it and rounds the remainder. For "46", the
                // 6 is above 4, so "4" becomes 5 and DECIMALPART becomes "5". With "149", the
                // passes give "15" and then "2".
                DECIM = (short) ( Functions.Atoi( Functions.Right( DECIMALPART , (int)( 1 ) ) ) ) ; 
                __context__.SourceCodeLine = 198;
                Functions.ResizeString( ref DECIMALPART , (int)( (Functions.Length( DECIMALPART ) - 1) ) , null ) ; 
                __context__.SourceCodeLine = 199;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (DECIM > 4))  ) ) 
                    { 
                    __context__.SourceCodeLine = 200;
                    // A carry such as "9" + 1 gives 10, which has two digits and counts as ten
                    // tenths.
                    DECIM = (short) ( (Functions.Atoi( DECIMALPART ) + 1) ) ; 
                    }
                
                else 
                    { 
                    __context__.SourceCodeLine = 201;
                    DECIM = (short) ( Functions.Atoi( DECIMALPART ) ) ; 
                    } 
                
                __context__.SourceCodeLine = 202;
                DECIMALPART  .UpdateValue ( Functions.ItoA (  (int) ( DECIM ) )  ) ; 
                __context__.SourceCodeLine = 195;
                } 
            
            __context__.SourceCodeLine = 204;
            // For "21.46" this leaves DECIM = 5; with no extra digits, the single decimal digit is
            // used unrounded.
            DECIM = (short) ( Functions.Atoi( DECIMALPART ) ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 208;
            // Without a decimal point, the whole text is the integer part and DECIM stays 0.
            REAL = (short) ( Functions.Atoi( TEMPERATUR_FLOAT ) ) ; 
            }
        
        __context__.SourceCodeLine = 211;
        switch ( DECIMAL )
            { 
            case ( 0 ) : 
                
                {
                __context__.SourceCodeLine = 215;
                VALUE = (short) ( REAL ) ; 
                }
                
            
            break; 
            case ( 1 ) : 
                
                {
                __context__.SourceCodeLine = 219;
                // Example: REAL 21 and DECIM 5 give 215. A carried DECIM of 10 adds a full unit,
                // so "0.96" gives 10.
                VALUE = (short) ( ((REAL * 10) + DECIM) ) ; 
                }
                
            
            break; 
            }
        
        __context__.SourceCodeLine = 223;
        return (ushort)( VALUE ) ; 
        
        }
        
    /// <summary>
    /// Receives events from the processor's static PushEvents.onEventCheck. It changes only the
    /// licence gate and the debug output, and event IDs that contain neither word leave the state
    /// as it is.
    /// </summary>
    public void _ONEVENTCHECK ( Object __sender__ )
        {
        DCGwEoIPEventArgs __arg__ = (DCGwEoIPEventArgs)__sender__;
        
        
        
        
        
        CrestronString EVENTARG;
        EVENTARG = new CrestronString( 100, this );
        
        try
            {
			SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            
            
            
            __context__.SourceCodeLine = 261;
            EVENTARG  .UpdateValue ( __arg__ . EventID  ) ; 
            
            __context__.SourceCodeLine = 263;
            // "licenced" is tested first, so an ID containing both words enables parsing and sets
            // DEBUG$ to "enabled".
            if ( Functions.TestForTrue  ( ( Functions.Find( "licenced" , EVENTARG ))  ) ) 
                { 
                __context__.SourceCodeLine = 265;
                SERIALACCEPTED = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 266;
                DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 268;
                if ( Functions.TestForTrue  ( ( Functions.Find( "demo" , EVENTARG ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 270;
                    // A "demo" event stops further feedback parsing but leaves DEBUG$ and all
                    // other outputs at their last values.
                    SERIALACCEPTED = (ushort) ( 0 ) ; 
                    } 
                
                }
            
            
            
            
            }
            
            finally
            
            {
            ObjectFinallyHandler();
            }
            
            
        }
    
    /// <summary>
    /// Startup order matters: the gate is closed before initialisation completes, and the handler
    /// is attached only afterwards.
    /// </summary>
    public override object FunctionMain (  object __obj__ ) 
        { 
        try
            {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            
            __context__.SourceCodeLine = 282;
            SERIALACCEPTED = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 283;
            WaitForInitializationComplete ( ) ; 
            __context__.SourceCodeLine = 284;
            
            try
                {
                // The event is static and shared by every instance, so each instance adds its
                // handler under the shared lock. Every run of FunctionMain adds one more
                // subscription.
                g_criticalSection.Enter();
                DCGwEoIPProcessor.PushEvents.onEventCheck  += _ONEVENTCHECK;
                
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
        
    public override void LogosSplusInitialize()
        {
        // Builds the module's signals and working strings and registers each signal in its kind's
        // list under the index constants above; the change handler is attached last, once the
        // strings it uses exist.
        _SplusNVRAM = new SplusNVRAM( this );
        
        // Capacities: the value key holds 30 characters and the meaning 50, matching the
        // 30-character result buffers of the extractors.
        VALUEKEYEXTRACT  = new CrestronString( 30, this );
        MEANINGEXTRACT  = new CrestronString( 50, this );
        CONTACT_FB = new Crestron.Logos.SplusObjects.DigitalOutput( CONTACT_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( CONTACT_FB__DigitalOutput__, CONTACT_FB );
        
        // The feedback input holds up to 1024 characters, the same size as the per-line buffer in
        // the change handler.
        DCGW_FB = new Crestron.Logos.SplusObjects.StringInput( DCGW_FB__AnalogSerialInput__, 1024, this );
        m_StringInputList.Add( DCGW_FB__AnalogSerialInput__, DCGW_FB );
        
        CONTACTVALUEKEY_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( CONTACTVALUEKEY_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( CONTACTVALUEKEY_FB__DOLLAR____AnalogSerialOutput__, CONTACTVALUEKEY_FB__DOLLAR__ );
        
        FRIENDLYID__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( FRIENDLYID__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( FRIENDLYID__DOLLAR____AnalogSerialOutput__, FRIENDLYID__DOLLAR__ );
        
        DEBUG__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( DEBUG__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( DEBUG__DOLLAR____AnalogSerialOutput__, DEBUG__DOLLAR__ );
        
        DCGW_FB.OnSerialChange.Add( new InputChangeHandlerWrapper( DCGW_FB_OnChange_0, true ) );
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
        
        }
    
    public override void LogosSimplSharpInitialize()
        {
        // Creates the processor's handler object when the module's SIMPL# side initialises.
        DCGWEN = new DCGwEoIPProcessor.DCGWEncHandler();
        
        }
    
    public UserModuleClass_DCGW_EO_IP_D5_00_01_CONTACTS_AND_SWITCHES_SINGLE_INPUT_CONTACT_V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ){}
    
    
    
    /// <summary>
    /// Returns 1 for null and 0 otherwise, as an integer flag rather than a bool.
    /// </summary>
    public int IsNull ( object obj ) 
        { 
        return (obj == null) ? 1 : 0;
        } 
    
    
    
    /// <summary>
    /// Declares no fields, so this module keeps no values in non-volatile memory.
    /// </summary>
    [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        
        
    };
    
    SplusNVRAM _SplusNVRAM = null;
    
    /// <summary>
    /// Wraps CEvent so that Reset, Set and Wait return 1 or 0 instead of a bool.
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
    /// Wraps CMutex in the same way; WaitForMutex returns 1 when the mutex was acquired and 0
    /// otherwise.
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
