/*
 * Turns text lines from a gateway serial input into signal outputs: three digital states, an
 * analog value in tenths along with its raw text, and an identifier string. LogosSplusInitialize
 * creates and registers the signals and hooks DCGW_FB changes to DCGW_FB_OnChange_0. FunctionMain
 * then clears SERIALACCEPTED, waits for initialization and subscribes _ONEVENTCHECK to the
 * processor's static onEventCheck event. That event's ID sets SERIALACCEPTED, and only while it is
 * 1 does the change handler split the input on carriage returns and pull key=value; fields out of
 * each line. STRINGEXTRACTORDELIMITER cuts out field values, and VALUE_TRUNCANDROUND turns the
 * analog text into tenths.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_DCGW_EO_IP_A5_30_03_DIGITAL_INPUT_4_DIGITAL_INPUTS_WAKE_AND_TEMPERATURE_V1_0
{
    public class UserModuleClass_DCGW_EO_IP_A5_30_03_DIGITAL_INPUT_4_DIGITAL_INPUTS_WAKE_AND_TEMPERATURE_V1_0 : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Static, so every instance of this module shares this one lock; FunctionMain holds it
        /// only while adding its handler to the static onEventCheck event.
        /// </summary>
        static Crestron.SimplSharp.CCriticalSection g_criticalSection = new Crestron.SimplSharp.CCriticalSection();
        
        /// <summary>
        /// Index of the single string input; inputs and outputs are numbered separately, so inputs
        /// and outputs can both start at 0.
        /// </summary>
        const uint DCGW_FB__AnalogSerialInput__ = 0;
        const uint DIGITALINPUT0_FB__DigitalOutput__ = 0;
        const uint DIGITALINPUT1_FB__DigitalOutput__ = 1;
        const uint DIGITALINPUT2_FB__DigitalOutput__ = 2;
        /// <summary>
        /// Analog and string outputs share one numbering: the analog output takes 0, so the three
        /// string outputs below use 1 to 3.
        /// </summary>
        const uint ANALOGINPUT_FB__AnalogSerialOutput__ = 0;
        const uint ANALOGINPUT_FB__DOLLAR____AnalogSerialOutput__ = 1;
        const uint FRIENDLYID__DOLLAR____AnalogSerialOutput__ = 2;
        const uint DEBUG__DOLLAR____AnalogSerialOutput__ = 3;
        
        /// <summary>
        /// Gateway text arrives here, up to 1024 characters; the change handler removes each
        /// complete line that ends in a carriage return.
        /// </summary>
        Crestron.Logos.SplusObjects.StringInput DCGW_FB;
        Crestron.Logos.SplusObjects.DigitalOutput DIGITALINPUT0_FB;
        Crestron.Logos.SplusObjects.DigitalOutput DIGITALINPUT1_FB;
        Crestron.Logos.SplusObjects.DigitalOutput DIGITALINPUT2_FB;
        /// <summary>
        /// Analog value in tenths as computed by VALUE_TRUNCANDROUND, for example 215 for "21.46".
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput ANALOGINPUT_FB;
        /// <summary>
        /// Raw analogInput text exactly as it stood between "=" and ";", before any rounding.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput ANALOGINPUT_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput FRIENDLYID__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput DEBUG__DOLLAR__;
        DCGwEoIPProcessor.DCGWEncHandler DCGWEN;
        /// <summary>
        /// Gate for parsing: 0 at start, set to 1 by an event ID containing "licenced" and back to
        /// 0 by one containing "demo"; while it is 0 the change handler parses nothing.
        /// </summary>
        ushort SERIALACCEPTED = 0;
        ushort IVALUE = 0;
        /// <summary>
        /// Class field written by VALUE_TRUNCANDROUND, so each call overwrites the value left by
        /// the previous one.
        /// </summary>
        ushort INEGATIVE = 0;
        ushort VALUEKEYAVAILABLE = 0;
        ushort MEANINGAVAILABLE = 0;
        CrestronString VALUEKEYEXTRACT;
        CrestronString MEANINGEXTRACT;
        SplusNVRAM _SplusNVRAM = null;
        
    /// <summary>
    /// Returns LENGTH characters starting just after the first SEARCHSTR in SOURCESTR. Find and Mid
    /// count from 1, so for "id=ABCD" with "id=" found at 1, Mid starts at 1 + 3 = 4, and LENGTH 2
    /// gives "AB". The result buffer holds 30 characters.
    /// </summary>
    private CrestronString STRINGEXTRACTOR ( SplusExecutionContext __context__ , CrestronString SEARCHSTR , CrestronString SOURCESTR , ushort LENGTH ) 
        { 
        
        __context__.SourceCodeLine = 99;
        CrestronString RETURNVALUE;
        RETURNVALUE  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 30, this );
        
        ushort FOUND = 0;
        
        
        __context__.SourceCodeLine = 99;
        FOUND = (ushort) ( Functions.Find( SEARCHSTR , SOURCESTR ) ) ; 
        __context__.SourceCodeLine = 100;
        RETURNVALUE  .UpdateValue ( Functions.Mid ( SOURCESTR , (int)( FOUND + Functions.Length( SEARCHSTR ) ) , (int)( LENGTH ) )  ) ; 
        __context__.SourceCodeLine = 102;
        return ( RETURNVALUE ) ; 
        
        
        
        
        
        }
        
    /// <summary>
    /// Returns the text between the first SEARCHSTR and the next DELIMITER after it. Positions
    /// count from 1: in "analogInput=21.5;" the key is found at 1 and is 12 long, so FOUND is 13;
    /// ";" is searched from 13 and found at 17, giving LENGTH 4 and the value "21.5". Values go
    /// into a 30-character buffer.
    /// </summary>
    private CrestronString STRINGEXTRACTORDELIMITER ( SplusExecutionContext __context__ , CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
        { 
        
        __context__.SourceCodeLine = 109;
        CrestronString RETURNVALUE;
        RETURNVALUE  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 30, this );
        
        ushort FOUND = 0;
        
        ushort FIRST_FOUND = 0;
        
        ushort LENGTH = 0;
        
        
        __context__.SourceCodeLine = 109;
        FOUND = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 110;
        FIRST_FOUND = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 111;
        FOUND = (ushort) ( (Functions.Find( SEARCHSTR , SOURCESTR ) + Functions.Length( SEARCHSTR )) ) ; 
        __context__.SourceCodeLine = 112;
        // Searching from FOUND rather than from the start skips any delimiter before the key, such
        // as the ";" ending an earlier field on the same line.
        FIRST_FOUND = (ushort) ( Functions.Find( DELIMITER , SOURCESTR , (int)( FOUND ) ) ) ; 
        __context__.SourceCodeLine = 113;
        LENGTH = (ushort) ( (FIRST_FOUND - FOUND) ) ; 
        __context__.SourceCodeLine = 114;
        RETURNVALUE  .UpdateValue ( Functions.Mid ( SOURCESTR , (int)( FOUND ) , (int)( LENGTH ) )  ) ; 
        __context__.SourceCodeLine = 116;
        return ( RETURNVALUE ) ; 
        
        
        
        
        
        }
        
    /// <summary>
    /// Converts decimal text into whole tenths: it splits at ".", rounds the fraction to one digit
    /// and returns the integer part times ten plus that digit. Text without "." is read as a whole
    /// number, so "21" gives 210. The short result is cast to ushort.
    /// </summary>
    private ushort VALUE_TRUNCANDROUND ( SplusExecutionContext __context__ , CrestronString TEMPERATUR_FLOAT ) 
        { 
        
        __context__.SourceCodeLine = 124;
        CrestronString TEMPERATUR_LEFTOF_KOMMA;
        TEMPERATUR_LEFTOF_KOMMA  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 10, this );
        
        CrestronString TEMPERATUR_RIGHTOF_KOMMA;
        TEMPERATUR_RIGHTOF_KOMMA  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 20, this );
        
        short ISTEMPERATURE = 0;
        
        short ISTEMPERATURE_RIGTH = 0;
        short ROUNDCOUNT = 0;
        
        short ISCOMPEROUTPUT_CALC = 0;
        
        
        __context__.SourceCodeLine = 124;
        // A minus sign anywhere in the text sets INEGATIVE; the returned number is computed
        // separately from this flag.
        if ( Functions.TestForTrue  ( ( Functions.Find( "-" , TEMPERATUR_FLOAT ))  ) ) 
            { 
            __context__.SourceCodeLine = 125;
            INEGATIVE = (ushort) ( 1 ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 126;
            INEGATIVE = (ushort) ( 0 ) ; 
            } 
        
        __context__.SourceCodeLine = 128;
        if ( Functions.TestForTrue  ( ( Functions.Find( "." , TEMPERATUR_FLOAT ))  ) ) 
            { 
            __context__.SourceCodeLine = 131;
            // Left takes everything before the dot: in "21.46" the dot is at 3, so 2 characters,
            // "21".
            TEMPERATUR_LEFTOF_KOMMA  .UpdateValue ( Functions.Left ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Find( "." , TEMPERATUR_FLOAT ) - 1) ) )  ) ; 
            __context__.SourceCodeLine = 132;
            ISTEMPERATURE = (short) ( Functions.Atoi( TEMPERATUR_LEFTOF_KOMMA ) ) ; 
            __context__.SourceCodeLine = 133;
            ISTEMPERATURE_RIGTH = (short) ( 0 ) ; 
            __context__.SourceCodeLine = 135;
            // Right takes the characters after the dot: length 5 minus dot position 3 gives 2, so
            // "46". A one-digit fraction such as "5" gives ROUNDCOUNT 0, skips the loop and is
            // used as it is.
            TEMPERATUR_RIGHTOF_KOMMA  .UpdateValue ( Functions.Right ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Length( TEMPERATUR_FLOAT ) - Functions.Find( "." , TEMPERATUR_FLOAT )) ) )  ) ; 
            __context__.SourceCodeLine = 136;
            // Each pass takes the last fraction digit, drops it, and rounds the rest up when that
            // digit is 5 or more, stopping at one digit. Example: ".46" becomes "5" and ".44"
            // becomes "4", so "21.46" yields 215 tenths. A fraction that rounds to 10 (such as
            // ".96") leaves two digits, which count as ten tenths.
            ROUNDCOUNT = (short) ( (Functions.Length( TEMPERATUR_RIGHTOF_KOMMA ) - 1) ) ; 
            while ( Functions.TestForTrue  ( ( Functions.BoolToInt (ROUNDCOUNT > 0 ))  ) ) 
                { 
                ROUNDCOUNT = (short) ( (ROUNDCOUNT - 1) ) ; 
                __context__.SourceCodeLine = 138;
                ISTEMPERATURE_RIGTH = (short) ( Functions.Atoi( Functions.Right( TEMPERATUR_RIGHTOF_KOMMA, (int)( 1 ) ) ) ) ; 
                __context__.SourceCodeLine = 139;
                // Shortening the text by one drops the digit just read, so the Atoi calls below
                // see only the digits still left.
                Functions.ResizeString( ref TEMPERATUR_RIGHTOF_KOMMA, (int)( (Functions.Length( TEMPERATUR_RIGHTOF_KOMMA ) - 1) ), null ) ; 
                __context__.SourceCodeLine = 140;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ISTEMPERATURE_RIGTH > 4 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 141;
                    ISTEMPERATURE_RIGTH = (short) ( (Functions.Atoi( TEMPERATUR_RIGHTOF_KOMMA ) + 1) ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 142;
                    ISTEMPERATURE_RIGTH = (short) ( Functions.Atoi( TEMPERATUR_RIGHTOF_KOMMA ) ) ; 
                    } 
                
                __context__.SourceCodeLine = 143;
                TEMPERATUR_RIGHTOF_KOMMA  .UpdateValue ( Functions.ItoA (  (int) ( ISTEMPERATURE_RIGTH ) )  ) ; 
                __context__.SourceCodeLine = 136;
                } 
            
            __context__.SourceCodeLine = 145;
            // The remaining fraction text, one digit or "10" after a carry, becomes the tenths
            // added below.
            ISTEMPERATURE_RIGTH = (short) ( Functions.Atoi( TEMPERATUR_RIGHTOF_KOMMA ) ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 149;
            // No fraction: ISTEMPERATURE_RIGTH keeps its initial 0, so the whole number is simply
            // scaled by ten.
            ISTEMPERATURE = (short) ( Functions.Atoi( TEMPERATUR_FLOAT ) ) ; 
            } 
        
        __context__.SourceCodeLine = 151;
        // Example: "21.46" gives 21 * 10 + 5 = 215, and "21.96" gives 21 * 10 + 10 = 220.
        ISCOMPEROUTPUT_CALC = (short) ( (ISTEMPERATURE * 10 + ISTEMPERATURE_RIGTH) ) ; 
        __context__.SourceCodeLine = 152;
        return ( (ushort)( ISCOMPEROUTPUT_CALC )) ; 
        
        
        
        }
        
        /// <summary>
        /// Runs on each change of DCGW_FB. Each pass of the loop removes the text up to and
        /// including the first carriage return from DCGW_FB. It checks that line for every known
        /// key, so one line can update several outputs. Text after the last carriage return is not
        /// parsed in this call.
        /// </summary>
        private object DCGW_FB_OnChange_0 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                CrestronString VEXTRACT;
                // Holds one removed line, including its trailing carriage return; its
                // 1024-character size matches the input's capacity.
                VEXTRACT  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 1024, this );
                
                
                __context__.SourceCodeLine = 164;
                // Until _ONEVENTCHECK has seen a "licenced" ID, incoming text stays in DCGW_FB
                // unparsed.
                if ( Functions.TestForTrue  ( ( SERIALACCEPTED)  ) ) 
                    { 
                    __context__.SourceCodeLine = 166;
                    while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "\u000D" , DCGW_FB ) > 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 168;
                        VEXTRACT  .UpdateValue ( Functions.Remove ( "\u000D" , DCGW_FB ) ) ; 
                        __context__.SourceCodeLine = 171;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "analogInput=" , VEXTRACT ))  ) ) 
                            {
                            __context__.SourceCodeLine = 173;
                            // The string output gets the raw value text, and the analog output
                            // below gets the same value in tenths; each of the two calls cuts the
                            // value from the line again.
                            ANALOGINPUT_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "analogInput=", VEXTRACT, ";") ) ; 
                            __context__.SourceCodeLine = 174;
                            ANALOGINPUT_FB  .Value = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER ( __context__ , "analogInput=" , VEXTRACT , ";" ))) ; 
                            }
                        
                        __context__.SourceCodeLine = 176;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "digitalInput0=" , VEXTRACT ))  ) ) 
                            {
                            __context__.SourceCodeLine = 178;
                            // A value containing "high" sets the output to 1 and one containing
                            // "low" sets it to 0; any other value leaves it unchanged. The same
                            // pattern repeats for inputs 1 and 2.
                            if ( Functions.TestForTrue  ( ( Functions.Find( "high" , STRINGEXTRACTORDELIMITER( __context__ , "digitalInput0=" , VEXTRACT , ";" ))  ) ) ) 
                                { __context__.SourceCodeLine = 178; DIGITALINPUT0_FB  .Value = (ushort) ( 1 ) ; } 
                            
                            __context__.SourceCodeLine = 179;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "low" , STRINGEXTRACTORDELIMITER( __context__ , "digitalInput0=" , VEXTRACT, ";" ))  ) ) ) 
                                { __context__.SourceCodeLine = 179; DIGITALINPUT0_FB  .Value = (ushort) ( 0 ) ; } 
                            
                            }
                        
                        __context__.SourceCodeLine = 182;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "digitalInput1=" , VEXTRACT ))  ) ) 
                            {
                            __context__.SourceCodeLine = 184;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "high" , STRINGEXTRACTORDELIMITER( __context__ , "digitalInput1=" , VEXTRACT , ";" ))  ) ) ) 
                                { __context__.SourceCodeLine = 184; DIGITALINPUT1_FB  .Value = (ushort) ( 1 ) ; } 
                            
                            __context__.SourceCodeLine = 185;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "low" , STRINGEXTRACTORDELIMITER( __context__ , "digitalInput1=" , VEXTRACT, ";" ))  ) ) ) 
                                { __context__.SourceCodeLine = 185; DIGITALINPUT1_FB  .Value = (ushort) ( 0 ) ; } 
                            
                            }
                        
                        __context__.SourceCodeLine = 188;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "digitalInput2=" , VEXTRACT ))  ) ) 
                            {
                            __context__.SourceCodeLine = 190;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "high" , STRINGEXTRACTORDELIMITER( __context__ , "digitalInput2=" , VEXTRACT , ";" ))  ) ) ) 
                                { __context__.SourceCodeLine = 190; DIGITALINPUT2_FB  .Value = (ushort) ( 1 ) ; } 
                            
                            __context__.SourceCodeLine = 191;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "low" , STRINGEXTRACTORDELIMITER( __context__ , "digitalInput2=" , VEXTRACT, ";" ))  ) ) ) 
                                { __context__.SourceCodeLine = 191; DIGITALINPUT2_FB  .Value = (ushort) ( 0 ) ; } 
                            
                            }
                        
                        __context__.SourceCodeLine = 194;
                        // The identifier text between "friendlyId=" and the next ";" goes straight
                        // to its string output.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "friendlyId=" , VEXTRACT ))  ) ) 
                            {
                            __context__.SourceCodeLine = 196;
                            FRIENDLYID__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "friendlyId=", VEXTRACT, ";") ) ; 
                            }
                        
                        __context__.SourceCodeLine = 166;
                        } 
                    
                    } 
                
                
                }
                catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Handler for the processor's onEventCheck event, attached in FunctionMain. The event ID is
    /// copied into a 100-character string. An ID containing "licenced" enables parsing and reports
    /// "enabled" on DEBUG$, one containing "demo" disables parsing, and any other ID leaves
    /// SERIALACCEPTED as it was. "licenced" is tested first, so an ID containing both words enables
    /// parsing.
    /// </summary>
    public void _ONEVENTCHECK ( object __sender__)
        
        { 
        DCGwEoIPProcessor.DCGwEoIPEventArgs __dcgwargs__ = (DCGwEoIPProcessor.DCGwEoIPEventArgs)__sender__;
        
        
        CrestronString ID;
        ID  = new CrestronString( CrestronStringEncoding.eEncodingANSI, 100, this );
        
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            
            __context__.SourceCodeLine = 206;
            ID  .UpdateValue ( __dcgwargs__ . EventID  ) ; 
            __context__.SourceCodeLine = 208;
            if ( Functions.TestForTrue  ( ( Functions.Find( "licenced" , ID ))  ) ) 
                { 
                __context__.SourceCodeLine = 210;
                SERIALACCEPTED = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 211;
                DEBUG__DOLLAR__  .UpdateValue ( "enabled" ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 213;
                if ( Functions.TestForTrue  ( ( Functions.Find( "demo" , ID ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 215;
                    SERIALACCEPTED = (ushort) ( 0 ) ; 
                    } 
                
                } 
            
            
        }
        finally { ObjectFinallyHandler( ); }
        
    }
    
/// <summary>
/// Startup entry: clears the gate, waits until initialization is complete, then subscribes to
/// onEventCheck. Parsing therefore stays off until a "licenced" event arrives after that
/// subscription.
/// </summary>
public override object FunctionMain ( object __obj__ )
    { 
    try
        {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
        __context__.SourceCodeLine = 227;
        SERIALACCEPTED = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 228;
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 229;
        // The event lives on the static PushEvents, so the lock stops instances from adding
        // handlers at the same moment; each instance still adds its own handler.
        g_criticalSection.Enter(); try { DCGwEoIPProcessor.PushEvents.onEventCheck += new DCGwEoIPProcessor.DCGwEoIPEventHandler (_ONEVENTCHECK ) ; } finally { g_criticalSection.Leave(); }
        
        }
        catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return __obj__; 
    }
    
    
    /// <summary>
    /// Creates every signal with its index constant and adds it to the base class's list for its
    /// kind, then attaches the change handler to DCGW_FB.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        _SplusNVRAM = new SplusNVRAM( this );
        
        VALUEKEYEXTRACT  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingANSI, 30, this );
        MEANINGEXTRACT  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingANSI, 50, this );
        DIGITALINPUT0_FB = new Crestron.Logos.SplusObjects.DigitalOutput( DIGITALINPUT0_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( DIGITALINPUT0_FB__DigitalOutput__, DIGITALINPUT0_FB );
        
        DIGITALINPUT1_FB = new Crestron.Logos.SplusObjects.DigitalOutput( DIGITALINPUT1_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( DIGITALINPUT1_FB__DigitalOutput__, DIGITALINPUT1_FB );
        
        DIGITALINPUT2_FB = new Crestron.Logos.SplusObjects.DigitalOutput( DIGITALINPUT2_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( DIGITALINPUT2_FB__DigitalOutput__, DIGITALINPUT2_FB );
        
        ANALOGINPUT_FB = new Crestron.Logos.SplusObjects.AnalogOutput( ANALOGINPUT_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( ANALOGINPUT_FB__AnalogSerialOutput__, ANALOGINPUT_FB );
        
        DCGW_FB = new Crestron.Logos.SplusObjects.StringInput( DCGW_FB__AnalogSerialInput__, 1024, this );
        m_StringInputList.Add( DCGW_FB__AnalogSerialInput__, DCGW_FB );
        
        ANALOGINPUT_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( ANALOGINPUT_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( ANALOGINPUT_FB__DOLLAR____AnalogSerialOutput__, ANALOGINPUT_FB__DOLLAR__ );
        
        FRIENDLYID__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( FRIENDLYID__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( FRIENDLYID__DOLLAR____AnalogSerialOutput__, FRIENDLYID__DOLLAR__ );
        
        DEBUG__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( DEBUG__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( DEBUG__DOLLAR____AnalogSerialOutput__, DEBUG__DOLLAR__ );
        
        
        // The change handler is attached only after all outputs exist, because it writes to them.
        DCGW_FB.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DCGW_FB_OnChange_0, true ) );
        
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
    
    }
    
    /// <summary>
    /// Creates the processor's DCGWEncHandler instance and keeps it in DCGWEN.
    /// </summary>
    public override void LogosSimplSharpInitialize()
    {
        DCGWEN = new DCGwEoIPProcessor.DCGWEncHandler();
        
        
    }
    
    public UserModuleClass_DCGW_EO_IP_A5_30_03_DIGITAL_INPUT_4_DIGITAL_INPUTS_WAKE_AND_TEMPERATURE_V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    /// <summary>
    /// Returns 1 for null and 0 otherwise, giving an integer in place of a bool.
    /// </summary>
    public int IsNull ( object obj ) 
        { 
        if (obj == null)
        {
            return 1;
        }
        return 0;
        }
        
    /// <summary>
    /// Has no fields, so it holds no stored values; LogosSplusInitialize assigns an instance to
    /// NVRAM.
    /// </summary>
    [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : Crestron.Logos.SplusObjects.SplusStructureBase 
    { 
        public SplusNVRAM( Crestron.Logos.SplusObjects.SplusObject __caller__ ) : base( __caller__ ) {}
        
        
         
    }
    
    /// <summary>
    /// Wraps CEvent so that Reset, Set and Wait return 1 for true and 0 for false in place of bool;
    /// Wait takes its timeout in milliseconds.
    /// </summary>
    public class __CEvent__ : Crestron.SimplSharp.CEvent
    {
        public __CEvent__() : base() {}
        public new void Close() { base.Close(); }
        public new int Reset() { if (base.Reset()) return 1; else return 0; } 
        public new int Set() { if (base.Set()) return 1; else return 0; }
        public new int Wait( int timeOutInMs ) { if (base.Wait( timeOutInMs )) return 1; else return 0; }
        
    }
    
    /// <summary>
    /// Same wrapping for CMutex: WaitForMutex returns 1 for true and 0 for false.
    /// </summary>
    public class __CMutex__ : Crestron.SimplSharp.CMutex
    {
        public __CMutex__() : base() {}
        public new void Close() { base.Close(); }
        public new void ReleaseMutex() { base.ReleaseMutex(); }
        public new  int WaitForMutex() { if (base.WaitForMutex()) return 1; else return 0; } 
    }
    
}

}
