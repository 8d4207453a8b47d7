/*
 * Parses radon readings and a friendly ID from text lines arriving on the DCGW_FB string input,
 * and drives the RADON_FB analog output plus the RADON_FB$ and FRIENDLYID$ string outputs.
 * LogosSplusInitialize builds the signals and hooks DCGW_FB_OnChange_0, then FunctionMain
 * subscribes _ONEVENTCHECK to DCGwEoIPProcessor.PushEvents.onEventCheck. _ONEVENTCHECK sets or
 * clears SERIALACCEPTED, and while it is 0 the input handler does nothing. Each accepted line is
 * cut into fields by STRINGEXTRACTORDELIMITER, which resets and refills the shared
 * VALUEKEYEXTRACT, MEANINGEXTRACT and availability flags on every call, and VALUE_TRUNCANDROUND
 * turns the radon text into an integer.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;
using DCGwEoIPProcessor;

namespace UserModule_DCGW_EO_IP_A5_09_06_GAS_SENSOR_RADON_V1_0
{
    /// <summary>
    /// Each placed module gets its own instance with its own fields and signals; only
    /// g_criticalSection is shared across instances.
    /// </summary>
    public class UserModuleClass_DCGW_EO_IP_A5_09_06_GAS_SENSOR_RADON_V1_0 : SplusObject
    {
        /// <summary>
        /// Static, so one lock serves every instance; FunctionMain holds it while adding its
        /// handler to the static onEventCheck event that all instances subscribe to.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        /// <summary>
        /// Index of the DCGW_FB string input; inputs and outputs sit in separate lists, so it can
        /// share the value 0 with RADON_FB.
        /// </summary>
        private const uint DCGW_FB__AnalogSerialInput__ = 0;
        /// <summary>
        /// The analog RADON_FB is index 0 in the analog output list, while the three string outputs
        /// take 1 to 3 in the string output list.
        /// </summary>
        private const uint RADON_FB__AnalogSerialOutput__ = 0;
        private const uint RADON_FB__DOLLAR____AnalogSerialOutput__ = 1;
        private const uint FRIENDLYID__DOLLAR____AnalogSerialOutput__ = 2;
        private const uint DEBUG__DOLLAR____AnalogSerialOutput__ = 3;
        
        private Crestron.Logos.SplusObjects.StringInput DCGW_FB;
        private Crestron.Logos.SplusObjects.AnalogOutput RADON_FB;
        private Crestron.Logos.SplusObjects.StringOutput RADON_FB__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput FRIENDLYID__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput DEBUG__DOLLAR__;
        
        /// <summary>
        /// Created in LogosSimplSharpInitialize.
        /// </summary>
        private DCGwEoIPProcessor.DCGWEncHandler DCGWEN;
        /// <summary>
        /// Gate for DCGW_FB_OnChange_0: set to 0 by FunctionMain, to 1 by an event ID containing
        /// "licenced", and back to 0 by one containing "demo".
        /// </summary>
        private ushort SERIALACCEPTED = 0;
        private ushort IVALUE = 0;
        /// <summary>
        /// Written by VALUE_TRUNCANDROUND: 1 when its input contains "-", else 0.
        /// </summary>
        private ushort INEGATIVE = 0;
        /// <summary>
        /// These flags and the two extract strings are cleared at the start of each
        /// STRINGEXTRACTORDELIMITER call, so they describe only the most recent field parsed.
        /// </summary>
        private ushort VALUEKEYAVAILABLE = 0;
        private ushort MEANINGAVAILABLE = 0;
        /// <summary>
        /// Capacities of 30 and 50 characters are set in LogosSplusInitialize.
        /// </summary>
        private CrestronString VALUEKEYEXTRACT;
        private CrestronString MEANINGEXTRACT;
        private SplusNVRAM _SplusNVRAM;
        
        /// <summary>
        /// Returns LENGTH characters starting right after the first SEARCHSTR; for "radon=" in
        /// "radon=123;" with LENGTH 3, Find gives 1, Mid starts at 1 + 6 = 7 and yields "123".
        /// </summary>
        private CrestronString STRINGEXTRACTOR ( 
            SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , ushort LENGTH ) 
            { 
            CrestronString RETURN; 
            ushort POSFOUND = 0; 
            
            RETURN  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            __context__.SourceCodeLine = 124;
            POSFOUND = (ushort) ( Functions.Find( SEARCHSTR , SOURCESTR ) ) ; 
            __context__.SourceCodeLine = 125;
            RETURN  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( (POSFOUND + Functions.Length( SEARCHSTR )) ) , (int)( LENGTH ) )  ) ; 
            __context__.SourceCodeLine = 127;
            return ( RETURN ) ; 
            
            }
            
        /// <summary>
        /// Returns everything before the first DELIMITER; "12/3" with "/" gives Find 3, so Mid
        /// takes 2 characters from position 1, "12".
        /// </summary>
        private CrestronString STRINGEXTRACTORTODELIMITER ( 
            SplusExecutionContext __context__, CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString RETURN; 
            ushort POSDELIMITER = 0; 
            
            RETURN  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            __context__.SourceCodeLine = 135;
            // Subtracting one leaves the delimiter itself out of the result.
            POSDELIMITER = (ushort) ( (Functions.Find( DELIMITER , SOURCESTR ) - 1) ) ; 
            __context__.SourceCodeLine = 136;
            RETURN  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( 1 ) , (int)( POSDELIMITER ) )  ) ; 
            __context__.SourceCodeLine = 138;
            return ( RETURN ) ; 
            
            }
            
        /// <summary>
        /// Returns the text between the first SEARCHSTR and the next DELIMITER after it, with
        /// neither marker included.
        /// </summary>
        private CrestronString STRINGEXTRACTORDELIMITER_1 ( 
            SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString RETURN; 
            ushort POSSTART = 0; 
            ushort POSDELIMITEREND = 0; 
            ushort LENGTHDELIMITER = 0; 
            
            RETURN  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            __context__.SourceCodeLine = 145;
            POSSTART = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 146;
            POSDELIMITEREND = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 148;
            // Find is 1-based, so adding the search length lands on the first character after
            // SEARCHSTR.
            POSSTART = (ushort) ( (Functions.Find( SEARCHSTR , SOURCESTR ) + Functions.Length( SEARCHSTR )) ) ; 
            __context__.SourceCodeLine = 149;
            // Searching from POSSTART skips delimiters belonging to earlier fields: in
            // "a=1;radon=5;" with "radon=", POSSTART is 5 + 6 = 11, the ";" at 4 is ignored, the
            // one at 12 is found, and length 1 gives "5".
            POSDELIMITEREND = (ushort) ( Functions.Find( DELIMITER , SOURCESTR , (int)( POSSTART ) ) ) ; 
            __context__.SourceCodeLine = 150;
            LENGTHDELIMITER = (ushort) ( (POSDELIMITEREND - POSSTART) ) ; 
            __context__.SourceCodeLine = 151;
            RETURN  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( POSSTART ) , (int)( LENGTHDELIMITER ) )  ) ; 
            __context__.SourceCodeLine = 153;
            return ( RETURN ) ; 
            
            }
            
        /// <summary>
        /// Extracts one field's text, then splits it on "/" and "(": the part before the first
        /// marker is returned, a part after "/" goes to VALUEKEYEXTRACT and a part inside
        /// parentheses to MEANINGEXTRACT, with the two flags recording which were found.
        /// </summary>
        private CrestronString STRINGEXTRACTORDELIMITER ( 
            SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString RETURN; 
            CrestronString RAW; 
            RETURN  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            RAW  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 60, this );
            
            // Resetting first keeps results of an earlier field from surviving into this one when
            // its markers are absent.
            __context__.SourceCodeLine = 159;
            VALUEKEYEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 160;
            MEANINGEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 161;
            VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 162;
            MEANINGAVAILABLE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 164;
            // RAW keeps the whole field text (up to 60 characters) so each branch below can split
            // it again.
            RAW  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , SEARCHSTR, SOURCESTR, DELIMITER)  ) ; 
            __context__.SourceCodeLine = 166;
            // Without either "/" or "(" the field is returned whole by the final else and both
            // flags stay 0.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" , RAW ) > 0) ) ) || Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , RAW ) > 0) ) )))  ) ) 
                {
                __context__.SourceCodeLine = 168;
                // "/" without "(": the part before "/" is returned and the text after "/" is
                // searched up to DELIMITER for VALUEKEYEXTRACT.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" , RAW ) > 0) ) ) && Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , RAW ) == 0) ) )))  ) ) 
                    {
                    __context__.SourceCodeLine = 170;
                    VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 171;
                    MEANINGAVAILABLE = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 172;
                    RETURN  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , RAW, (CrestronString)( "/" ) )  ) ; 
                    __context__.SourceCodeLine = 173;
                    VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , (CrestronString)( "/" ), RAW, DELIMITER)  ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 175;
                    // "(" without "/": "12(high)" returns "12" and puts "high" in MEANINGEXTRACT,
                    // searching from after "(" to ")".
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" , RAW ) == 0) ) ) && Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , RAW ) > 0) ) )))  ) ) 
                        {
                        __context__.SourceCodeLine = 177;
                        VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 178;
                        MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 179;
                        RETURN  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , RAW, (CrestronString)( "(" ) )  ) ; 
                        __context__.SourceCodeLine = 180;
                        MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , (CrestronString)( "(" ), RAW, (CrestronString)( ")" ))  ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 182;
                        // Both markers: "12/3(ok)" returns "12", VALUEKEYEXTRACT gets "3" (between
                        // "/" at 3 and "(" at 5) and MEANINGEXTRACT gets "ok" (between "(" at 5
                        // and ")" at 8).
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" , RAW ) > 0) ) ) && Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , RAW ) > 0) ) )))  ) ) 
                            {
                            __context__.SourceCodeLine = 184;
                            VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 185;
                            MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 186;
                            RETURN  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , RAW, (CrestronString)( "/" ) )  ) ; 
                            __context__.SourceCodeLine = 187;
                            VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , (CrestronString)( "/" ), RAW, (CrestronString)( "(" ))  ) ; 
                            __context__.SourceCodeLine = 188;
                            MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , (CrestronString)( "(" ), RAW, (CrestronString)( ")" ))  ) ; 
                            }
                        
                        }
                    
                    }
                
                }
            
            else 
                {
                __context__.SourceCodeLine = 193;
                RETURN  .UpdateValue ( RAW  ) ; 
                }
            
            __context__.SourceCodeLine = 196;
            return ( RETURN ) ; 
            
            }
            
        /// <summary>
        /// Converts decimal text to an integer: the part before "." is the whole number, and the
        /// digits after it are rounded down to one tenths digit, which is used only when DECIMAL is
        /// 1.
        /// </summary>
        private ushort VALUE_TRUNCANDROUND ( 
            SplusExecutionContext __context__, CrestronString TEMPERATUR_FLOAT , ushort DECIMAL ) 
            { 
            CrestronString VALUE_INT_STR;
            CrestronString VALUE_DEC_STR;
            short VALUE_INT = 0;
            short VALUE_DEC = 0;
            short ROUNDCOUNT = 0;
            short RETURNVALUE = 0;
            
            VALUE_INT_STR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
            VALUE_DEC_STR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 20, this );
            
            
            __context__.SourceCodeLine = 205;
            // Find returns a position, so a "-" anywhere in the text counts as true.
            if ( Functions.TestForTrue  ( ( Functions.Find( "-" , TEMPERATUR_FLOAT ))  ) ) 
                {
                __context__.SourceCodeLine = 206;
                INEGATIVE = (ushort) ( 1 ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 207;
                INEGATIVE = (ushort) ( 0 ) ; 
                }
            
            __context__.SourceCodeLine = 209;
            if ( Functions.TestForTrue  ( ( Functions.Find( "." , TEMPERATUR_FLOAT ))  ) ) 
                {
                // The integer part is everything left of the first ".", converted with Atoi.
                __context__.SourceCodeLine = 212;
                ((CrestronString)VALUE_INT_STR) .UpdateValue ( Functions.Left ( TEMPERATUR_FLOAT, (Functions.Find( "." , TEMPERATUR_FLOAT ) - 1) )  ) ; 
                __context__.SourceCodeLine = 213;
                VALUE_INT = (short) ( Functions.Atoi( VALUE_INT_STR ) ) ; 
                __context__.SourceCodeLine = 214;
                VALUE_DEC = (short) ( 0 ) ; 
                // Takes all characters after the dot: for "21.46" the length is 5 and the dot is
                // at 3, so Right keeps "46".
                __context__.SourceCodeLine = 216;
                ((CrestronString)VALUE_DEC_STR) .UpdateValue ( Functions.Right ( TEMPERATUR_FLOAT, (Functions.Length( TEMPERATUR_FLOAT ) - Functions.Find( "." , TEMPERATUR_FLOAT )) )  ) ; 
                __context__.SourceCodeLine = 217;
                // The loop runs one time fewer than the digit count, each pass dropping the last
                // digit, so a single rounded digit is normally left.
                ROUNDCOUNT = (short) ( (Functions.Length( VALUE_DEC_STR ) - 1) ) ; 
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt( (ROUNDCOUNT > 0) ))  ) ) 
                    {
                    ROUNDCOUNT = (short) ( (ROUNDCOUNT - 1) ) ; 
                    __context__.SourceCodeLine = 219;
                    // Trace for "46": last digit 6 is read, the string shrinks to "4", 6 > 4 so 4
                    // + 1 = 5 is written back as "5".
                    VALUE_DEC = (short) ( Functions.Atoi( Functions.Right ( VALUE_DEC_STR, 1 ) ) ) ; 
                    __context__.SourceCodeLine = 220;
                    Functions.ResizeString( ref VALUE_DEC_STR , (Functions.Length( VALUE_DEC_STR ) - 1), null ) ; 
                    __context__.SourceCodeLine = 221;
                    if ( Functions.TestForTrue  ( (VALUE_DEC > 4)  ) ) 
                        {
                        __context__.SourceCodeLine = 222;
                        VALUE_DEC = (short) ( (Functions.Atoi( VALUE_DEC_STR ) + 1) ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 223;
                        VALUE_DEC = (short) ( Functions.Atoi( VALUE_DEC_STR ) ) ; 
                        }
                    
                    __context__.SourceCodeLine = 224;
                    VALUE_DEC_STR  .UpdateValue ( Functions.ItoA (  (int) ( VALUE_DEC ) )  ) ; 
                    }
                
                __context__.SourceCodeLine = 226;
                VALUE_DEC = (short) ( Functions.Atoi( VALUE_DEC_STR ) ) ; 
                }
            
            else 
                {
                // With no dot the whole text goes through Atoi and VALUE_DEC stays 0.
                __context__.SourceCodeLine = 230;
                VALUE_INT = (short) ( Functions.Atoi( TEMPERATUR_FLOAT ) ) ; 
                }
            
            __context__.SourceCodeLine = 233;
            // DECIMAL 0 returns the integer part with the fraction dropped, 21.46 giving 21;
            // DECIMAL 1 returns tenths, 21 * 10 + 5 = 215; any other value leaves RETURNVALUE at
            // 0.
            switch ((int)DECIMAL)
            
                { 
                case 0 :
                    
                    {
                    __context__.SourceCodeLine = 237;
                    RETURNVALUE = (short) ( VALUE_INT ) ; 
                    break ; 
                    }
                
                case 1 :
                    
                    {
                    __context__.SourceCodeLine = 241;
                    RETURNVALUE = (short) ( ((VALUE_INT * 10) + VALUE_DEC) ) ; 
                    break ; 
                    }
                
            
                } 
            
            __context__.SourceCodeLine = 245;
            // The signed result is cast to ushort to fit the analog output.
            return (ushort)( RETURNVALUE) ; 
            
            }
            




		/// <summary>
		/// Runs on each change of DCGW_FB and processes every complete carriage-return terminated
		/// line in it, updating outputs for the keys each line contains.
		/// </summary>
		private object DCGW_FB_OnChange_0 ( object __EventInfo__ )
		{
		    SignalEventArgs __eInfo__ = (SignalEventArgs) __EventInfo__;
		    try
		    {
			SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
			
			
			CrestronString RAW;
			RAW  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1024, this );
			
			ushort RESULT = 0;
			
			
			__context__.SourceCodeLine = 257;
			// While SERIALACCEPTED is 0 the change is dropped and no output is touched.
			if ( Functions.TestForTrue  ( ( SERIALACCEPTED)  ) ) 
			    {
			    __context__.SourceCodeLine = 259;
			    // Repeats once per line, for as long as a "\r" remains in DCGW_FB.
			    while ( Functions.TestForTrue  ( ( Functions.Find( "\r" , DCGW_FB ))  ) ) 
				{
				__context__.SourceCodeLine = 261;
				// Remove returns the text through the first "\r" and deletes it from DCGW_FB,
				// which moves the loop to the next line; text after the last "\r" is not handled
				// by this loop.
				RAW  .UpdateValue ( Functions.Remove ( "\r" , DCGW_FB )  ) ; 
				__context__.SourceCodeLine = 264;
				// The two keys are tested separately, so one line carrying both updates both
				// outputs.
				if ( Functions.TestForTrue  ( ( Functions.Find( "radon=" , RAW ))  ) ) 
				    {
				    // RADON_FB$ gets the field before any "/" or "(" marker, as text.
				    __context__.SourceCodeLine = 266;
				    ((CrestronString)RADON_FB__DOLLAR__) .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , (CrestronString)( "radon=" ), RAW, (CrestronString)( ";" ))  ) ; 
				    __context__.SourceCodeLine = 267;
				    // The same field is parsed again for the analog value; DECIMAL 0 means "87.9"
				    // becomes 87, fraction discarded.
				    RESULT = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER ( __context__ , (CrestronString)( "radon=" ), RAW, (CrestronString)( ";" )) , (ushort)( 0 ) ) ) ; 
				    __context__.SourceCodeLine = 268;
				    RADON_FB  .Value = (ushort) ( RESULT ) ; 
				    }
				
				__context__.SourceCodeLine = 270;
				// FRIENDLYID$ is written only when the line carries a friendlyId field; otherwise
				// it keeps its last value.
				if ( Functions.TestForTrue  ( ( Functions.Find( "friendlyId=" , RAW ))  ) ) 
				    {
				    __context__.SourceCodeLine = 272;
				    ((CrestronString)FRIENDLYID__DOLLAR__) .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , (CrestronString)( "friendlyId=" ), RAW, (CrestronString)( ";" ))  ) ; 
				    }
				
				__context__.SourceCodeLine = 259;
				}
			    
			    }
			
			
		    }
		    catch(Exception e) { ObjectCatchHandler(e); }
		    finally { ObjectFinallyHandler( __eInfo__ ); }
		    return this;
		    
		}
		
		
    /// <summary>
    /// Called through PushEvents.onEventCheck once FunctionMain has subscribed; the sender argument
    /// carries the DCGwEoIPEventArgs whose EventID decides whether feedback is accepted.
    /// </summary>
    public void _ONEVENTCHECK ( object __sender__ )
    { 
        DCGwEoIPEventArgs __args__ = (DCGwEoIPEventArgs) __sender__;
        
        CrestronString ID2;
        ID2  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 100, this );
        
        
        try
        {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        __context__.SourceCodeLine = 282;
        ID2  .UpdateValue ( __args__.EventID  ) ; 
        __context__.SourceCodeLine = 284;
        // "licenced" is checked first, so an ID containing both words enables feedback; an ID
        // containing neither leaves SERIALACCEPTED as it was, and "demo" does not change DEBUG$.
        if ( Functions.TestForTrue  ( ( Functions.Find( "licenced" , ID2 ))  ) ) 
            {
            __context__.SourceCodeLine = 286;
            SERIALACCEPTED = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 287;
            ((CrestronString)DEBUG__DOLLAR__) .UpdateValue ( "enabled"  ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 289;
            if ( Functions.TestForTrue  ( ( Functions.Find( "demo" , ID2 ))  ) ) 
                {
                __context__.SourceCodeLine = 291;
                SERIALACCEPTED = (ushort) ( 0 ) ; 
                }
            
            }
        
        
        }
        finally { ObjectFinallyHandler( ); }
        
    }
    
/// <summary>
/// Start-up order: clear the gate, wait for initialization, then subscribe to the licence events.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
        __context__.SourceCodeLine = 303;
        // Cleared before subscribing, so all feedback is dropped until the first licence event
        // arrives.
        SERIALACCEPTED = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 304;
        // Subscription happens only after this returns, so _ONEVENTCHECK cannot run for this
        // instance before initialization is complete.
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 305;
        // The += on the static event is done under the shared lock because every instance adds its
        // handler to the same event.
        g_criticalSection.Enter(); try { DCGwEoIPProcessor.PushEvents.onEventCheck += _ONEVENTCHECK;} finally { g_criticalSection.Leave(); }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( ); }
    return __obj__;
    
}

	/// <summary>
	/// Allocates the shared strings, creates each signal and registers it in the base class list
	/// under its index, then attaches the input handler.
	/// </summary>
	public override void LogosSplusInitialize()
	{
		_SplusNVRAM = new SplusNVRAM( this );
		
		VALUEKEYEXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
		MEANINGEXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 50, this );
		RADON_FB = new AnalogOutput( RADON_FB__AnalogSerialOutput__, this );
		m_AnalogOutputList.Add( RADON_FB__AnalogSerialOutput__, RADON_FB );
		
		DCGW_FB = new StringInput( DCGW_FB__AnalogSerialInput__, 1024, this );
		m_StringInputList.Add( DCGW_FB__AnalogSerialInput__, DCGW_FB );
		
		
		RADON_FB__DOLLAR__ = new StringOutput( RADON_FB__DOLLAR____AnalogSerialOutput__, this );
		m_StringOutputList.Add( RADON_FB__DOLLAR____AnalogSerialOutput__, RADON_FB__DOLLAR__ );
		FRIENDLYID__DOLLAR__ = new StringOutput( FRIENDLYID__DOLLAR____AnalogSerialOutput__, this );
		m_StringOutputList.Add( FRIENDLYID__DOLLAR____AnalogSerialOutput__, FRIENDLYID__DOLLAR__ );
		DEBUG__DOLLAR__ = new StringOutput( DEBUG__DOLLAR____AnalogSerialOutput__, this );
		m_StringOutputList.Add( DEBUG__DOLLAR____AnalogSerialOutput__, DEBUG__DOLLAR__ );
		
		
		// Attached after all outputs exist, so the handler always has its outputs to write to.
		DCGW_FB.OnSerialChange.Add( new InputChangeHandlerWrapper( DCGW_FB_OnChange_0, true ) );
		_SplusNVRAM.PopulateCustomAttributeList( true );
		
		NVRAM = _SplusNVRAM;
		
	}
	
	/// <summary>
	/// Builds the DCGwEoIPProcessor handler for this instance.
	/// </summary>
	public override void LogosSimplSharpInitialize()
	{
		DCGWEN = new DCGwEoIPProcessor.DCGWEncHandler();
		
		
	}
	
	public UserModuleClass_DCGW_EO_IP_A5_09_06_GAS_SENSOR_RADON_V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
	
	
	
	/// <summary>
	/// Declares no members, so this module keeps no values in nonvolatile memory.
	/// </summary>
	[SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        
        
    }
    
    /// <summary>
    /// Returns 1 for null and 0 otherwise, as an integer rather than a bool.
    /// </summary>
    public int IsNull( object obj ){ if(obj == null) return 1; return 0; }
    
    /// <summary>
    /// Wraps CEvent so each bool result comes back as 1 or 0.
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
    /// Wraps CMutex so WaitForMutex returns 1 or 0 instead of a bool.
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
