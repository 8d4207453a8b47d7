/*
 * Connects one device, named by the DEVICEID parameter, to a gateway over a pair of serial
 * signals. A change on the VALVE or TEMPERATURE analog input makes SENDCOMMAND write a
 * "send;deviceId=...;" line to TO_DCGW. Text arriving on DCGW_FB is cut into
 * carriage-return-terminated pieces. Each piece is searched for temperature, valve and friendlyId
 * fields, which are published both as text and as analog values. That parsing runs only while
 * SERIALACCEPTED is set. FunctionMain subscribes _ONEVENTCHECK to DCGwEoIPProcessor events after
 * initialization, and those events set or clear the flag.
 */
using System;
using System.Collections.Generic;
using Crestron;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_DCGW_EO_IP_A5_20_03_HVAC_COMPONENTS_LINE_POWERED_ACTUATOR_V1_0
{
    public class UserModuleClass_DCGW_EO_IP_A5_20_03_HVAC_COMPONENTS_LINE_POWERED_ACTUATOR_V1_0 : SplusObject
    {
        /// <summary>
        /// Static, so a single lock is shared by every instance of this module; FunctionMain holds
        /// it only while adding its event handler.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        /// <summary>
        /// Wraps CEvent so each result comes back as 1 or 0 instead of a bool, matching the integer
        /// truth values used throughout this class.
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
        /// Same 1/0 conversion as __CEvent__, applied to mutex waits.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            public __CMutex__() {}
            public void Close() { base.Close(); }
            public void ReleaseMutex() { base.ReleaseMutex(); }
            public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        }
        
        
        /// <summary>
        /// Declares no members, so nothing is kept in nonvolatile memory; LogosSplusInitialize
        /// still creates it and assigns it to NVRAM.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
            
        }
        
        SplusNVRAM _SplusNVRAM = null;
        
			/// <summary>
			/// Analog and string inputs share one index sequence (0 to 3), and outputs share
			/// another (0 to 6); a new signal needs the next free number in its own sequence.
			/// </summary>
			private const uint TEMPERATURE_FB__AnalogSerialOutput__ = 0;
			private const uint VALVE_FB__AnalogSerialOutput__ = 1;
			private const uint TEMPERATURE_FB__DOLLAR____AnalogSerialOutput__ = 2;
			private const uint VALVE_FB__DOLLAR____AnalogSerialOutput__ = 3;
			private const uint SETPOINTINVERSE__DigitalInput__ = 0;
			private const uint VALVE__AnalogSerialInput__ = 0;
			private const uint TEMPERATURE__AnalogSerialInput__ = 1;
			private const uint TEMPERATURESETPOINT__AnalogSerialInput__ = 2;
			private const uint DCGW_FB__AnalogSerialInput__ = 3;
			private const uint TO_DCGW__AnalogSerialOutput__ = 4;
			private const uint FRIENDLYID__DOLLAR____AnalogSerialOutput__ = 5;
			private const uint DEBUG__DOLLAR____AnalogSerialOutput__ = 6;
			/// <summary>
			/// DEVICEID is inserted as the deviceId field of every command that SENDCOMMAND writes.
			/// </summary>
			private const uint DEVICEID__Parameter__ = 10;
			private AnalogOutput TEMPERATURE_FB;
			private AnalogOutput VALVE_FB;
			private StringOutput TEMPERATURE_FB__DOLLAR__;
			private StringOutput VALVE_FB__DOLLAR__;
			private DigitalInput SETPOINTINVERSE;
			private AnalogInput VALVE;
			private AnalogInput TEMPERATURE;
			private AnalogInput TEMPERATURESETPOINT;
			private StringInput DCGW_FB;
			private StringOutput TO_DCGW;
			private StringOutput FRIENDLYID__DOLLAR__;
			private StringOutput DEBUG__DOLLAR__;
			private StringParameter DEVICEID;
			private DCGwEoIPProcessor.DCGWEncHandler DCGWEN;
			/// <summary>
			/// Gate for DCGW_FB parsing. It is 0 from FunctionMain onward, set to 1 by a "licenced"
			/// event and back to 0 by a "demo" event; while it is 0, incoming text is left in the
			/// DCGW_FB buffer.
			/// </summary>
			private ushort SERIALACCEPTED = 0;
			private ushort IVALUE = 0;
			/// <summary>
			/// Set by VALUE_TRUNCANDROUND to 1 when the parsed text contains a minus sign,
			/// otherwise 0.
			/// </summary>
			private ushort INEGATIVE = 0;
			/// <summary>
			/// These flags and the two extract strings are overwritten on every
			/// STRINGEXTRACTORDELIMITER call, so they describe only the most recent field it
			/// parsed.
			/// </summary>
			private ushort VALUEKEYAVAILABLE = 0;
			private ushort MEANINGAVAILABLE = 0;
			private ushort VALVECMD = 0;
			private CrestronString VALUEKEYEXTRACT;
			private CrestronString MEANINGEXTRACT;
			
			/// <summary>
			/// Returns LENGTH characters that start right after the first SEARCHSTR; with "valve="
			/// in "a;valve=42;", Find gives 3, so Mid starts at 3+6=9, the "4".
			/// </summary>
			private CrestronString STRINGEXTRACTOR (SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , ushort LENGTH ) 
				{
				CrestronString RESULTSTR;
				RESULTSTR  = new CrestronString( __STRING_ENCODING_ASCII_INVARIANT__, 30, this );
				
				ushort TEMPSTARTINGPOSITION = 0;
				
				
				__context__.SourceCodeLine = 146;
				TEMPSTARTINGPOSITION = (ushort) ( Functions.Find( SEARCHSTR , SOURCESTR ) ) ; 
				__context__.SourceCodeLine = 147;
				RESULTSTR . UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( (TEMPSTARTINGPOSITION + Functions.Length( SEARCHSTR )) ) ,  (int) ( LENGTH ) )  ) ; 
				__context__.SourceCodeLine = 149;
				return ( RESULTSTR ) ; 
				
			}
			
		/// <summary>
		/// Returns everything before the first DELIMITER; in "21.5/3" the "/" is at 5, so Mid(1, 4)
		/// gives "21.5".
		/// </summary>
		private CrestronString STRINGEXTRACTORTODELIMITER (SplusExecutionContext __context__, CrestronString SOURCESTR , CrestronString DELIMITER ) 
			{
			CrestronString RESULTSTR;
			RESULTSTR  = new CrestronString( __STRING_ENCODING_ASCII_INVARIANT__, 30, this );
			
			ushort TEMPENDPOSITION = 0;
			
			
			__context__.SourceCodeLine = 157;
			TEMPENDPOSITION = (ushort) ( (Functions.Find( DELIMITER , SOURCESTR ) - 1) ) ; 
			__context__.SourceCodeLine = 158;
			RESULTSTR . UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( 1 ) ,  (int) ( TEMPENDPOSITION ) )  ) ; 
			__context__.SourceCodeLine = 160;
			return ( RESULTSTR ) ; 
			
		}
		
	/// <summary>
	/// Returns the text between SEARCHSTR and the first DELIMITER after it; in
	/// "deviceId=x;temperature=21.47;", "temperature=" is at 12, so the start is 24, ";" is found
	/// at 29 and Mid(24, 5) gives "21.47".
	/// </summary>
	private CrestronString STRINGEXTRACTORDELIMITER_1 (SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
		{
		CrestronString RESULTSTR;
		RESULTSTR  = new CrestronString( __STRING_ENCODING_ASCII_INVARIANT__, 30, this );
		
		ushort TEMPSTARTINGPOSITION = 0;
		ushort TEMPENDPOSITION = 0;
		ushort TEMPLENGTH = 0;
		
		
		__context__.SourceCodeLine = 167;
		TEMPSTARTINGPOSITION = (ushort) ( 0 ) ; 
		__context__.SourceCodeLine = 168;
		TEMPENDPOSITION = (ushort) ( 0 ) ; 
		__context__.SourceCodeLine = 170;
		TEMPSTARTINGPOSITION = (ushort) ( (Functions.Find( SEARCHSTR , SOURCESTR ) + Functions.Length( SEARCHSTR )) ) ; 
		__context__.SourceCodeLine = 171;
		// Searching from the start position skips delimiters that come earlier in the line, such
		// as the ";" after deviceId.
		TEMPENDPOSITION = (ushort) ( Functions.Find( DELIMITER , SOURCESTR , TEMPSTARTINGPOSITION ) ) ; 
		__context__.SourceCodeLine = 172;
		TEMPLENGTH = (ushort) ( (TEMPENDPOSITION - TEMPSTARTINGPOSITION) ) ; 
		__context__.SourceCodeLine = 173;
		RESULTSTR . UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( TEMPSTARTINGPOSITION ) ,  (int) ( TEMPLENGTH ) )  ) ; 
		__context__.SourceCodeLine = 175;
		return ( RESULTSTR ) ; 
		
	}
	
/// <summary>
/// Extracts a field value with STRINGEXTRACTORDELIMITER_1, then splits off an optional "/key" and
/// "(meaning)" suffix. The leading value is returned, and the suffix parts are stored in
/// VALUEKEYEXTRACT and MEANINGEXTRACT. The result holds at most 30 characters.
/// </summary>
private CrestronString STRINGEXTRACTORDELIMITER (SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
	{
	CrestronString RESULTSTR;
	CrestronString EXTRACTEDSTRING;
	RESULTSTR  = new CrestronString( __STRING_ENCODING_ASCII_INVARIANT__, 30, this );
	EXTRACTEDSTRING  = new CrestronString( __STRING_ENCODING_ASCII_INVARIANT__, 60, this );
	
	
	__context__.SourceCodeLine = 181;
	// Shared state is cleared first, so a value without a suffix never inherits the key or meaning
	// of the previous call.
	VALUEKEYEXTRACT  .UpdateValue ( ""  ) ; 
	__context__.SourceCodeLine = 182;
	MEANINGEXTRACT  .UpdateValue ( ""  ) ; 
	__context__.SourceCodeLine = 183;
	VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
	__context__.SourceCodeLine = 184;
	MEANINGAVAILABLE = (ushort) ( 0 ) ; 
	__context__.SourceCodeLine = 186;
	EXTRACTEDSTRING  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 ( __context__ , SEARCHSTR, SOURCESTR, DELIMITER)  ) ; 
	__context__.SourceCodeLine = 188;
	// A suffix is looked for only if the value has a "/" or a "("; otherwise the else branch
	// returns it whole.
	if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" , EXTRACTEDSTRING ) > 0) )) || Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , EXTRACTEDSTRING ) > 0) )))) )  ) 
		{
		__context__.SourceCodeLine = 190;
		// Only "/" present: the part before the slash is the value, and the key is read from after
		// the slash.
		if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" , EXTRACTEDSTRING ) > 0) )) && Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , EXTRACTEDSTRING ) == 0) )))) )  ) 
			{
			__context__.SourceCodeLine = 192;
			VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
			__context__.SourceCodeLine = 193;
			MEANINGAVAILABLE = (ushort) ( 0 ) ; 
			__context__.SourceCodeLine = 194;
			RESULTSTR  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , EXTRACTEDSTRING, "/")  ) ; 
			__context__.SourceCodeLine = 195;
			VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 ( __context__ , "/", EXTRACTEDSTRING, DELIMITER)  ) ; 
			} 
		
		else 
			{
			__context__.SourceCodeLine = 197;
			// Only "(" present: for "50(open)" the result is "50" and MEANINGEXTRACT becomes
			// "open".
			if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt( Functions.Find( "/" , EXTRACTEDSTRING ) == 0 )) && Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , EXTRACTEDSTRING ) > 0) )))) )  ) 
				{
				__context__.SourceCodeLine = 199;
				VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
				__context__.SourceCodeLine = 200;
				MEANINGAVAILABLE = (ushort) ( 1 ) ; 
				__context__.SourceCodeLine = 201;
				RESULTSTR  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , EXTRACTEDSTRING, "(")  ) ; 
				__context__.SourceCodeLine = 202;
				MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 ( __context__ , "(", EXTRACTEDSTRING, ")")  ) ; 
				} 
			
			else 
				{
				__context__.SourceCodeLine = 204;
				// Both present: for "50/1(open)" the result is "50", the key is "1" (up to "("),
				// and the meaning is "open".
				if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" , EXTRACTEDSTRING ) > 0) )) && Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , EXTRACTEDSTRING ) > 0) )))) )  ) 
					{
					__context__.SourceCodeLine = 206;
					VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
					__context__.SourceCodeLine = 207;
					MEANINGAVAILABLE = (ushort) ( 1 ) ; 
					__context__.SourceCodeLine = 208;
					RESULTSTR  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , EXTRACTEDSTRING, "/")  ) ; 
					__context__.SourceCodeLine = 209;
					VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 ( __context__ , "/", EXTRACTEDSTRING, "(")  ) ; 
					__context__.SourceCodeLine = 210;
					MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 ( __context__ , "(", EXTRACTEDSTRING, ")")  ) ; 
					}
				
				}
			
			}
		
		} 
	
	else 
		{
		// No suffix: a value such as "21.47" is passed through unchanged.
		__context__.SourceCodeLine = 215;
		RESULTSTR  .UpdateValue ( EXTRACTEDSTRING  ) ; 
		}
	
	__context__.SourceCodeLine = 218;
	return ( RESULTSTR ) ; 
	
}

/// <summary>
/// Converts a decimal number in text to an integer. With DECIMAL 0 it keeps only the whole part;
/// with DECIMAL 1 it gives the value in tenths, rounded half-up. It also records the sign in
/// INEGATIVE.
/// </summary>
private ushort VALUE_TRUNCANDROUND (SplusExecutionContext __context__, CrestronString TEMPERATUR_FLOAT , ushort DECIMAL ) 
	{
	CrestronString VALUE_STRING1;
	CrestronString VALUE_STRING2;
	VALUE_STRING1  = new CrestronString( __STRING_ENCODING_ASCII_INVARIANT__, 10, this );
	VALUE_STRING2  = new CrestronString( __STRING_ENCODING_ASCII_INVARIANT__, 20, this );
	
	short VALUE_I1 = 0;
	short VALUE_I2 = 0;
	short ROUNDCOUNT = 0;
	short TEMP = 0;
	
	
	__context__.SourceCodeLine = 227;
	// Find returns a position counted from 1, or 0 when the text is absent, so any nonzero result
	// means a "-" appears somewhere.
	if ( Functions.TestForTrue  ( Functions.Find( "-" , TEMPERATUR_FLOAT ) )  ) 
		{
		__context__.SourceCodeLine = 228;
		INEGATIVE = (ushort) ( 1 ) ; 
		} 
	
	else 
		{
		__context__.SourceCodeLine = 229;
		INEGATIVE = (ushort) ( 0 ) ; 
		}
	
	__context__.SourceCodeLine = 231;
	if ( Functions.TestForTrue  ( ( Functions.Find( "." , TEMPERATUR_FLOAT ))  ) ) 
		{
		__context__.SourceCodeLine = 234;
		// Whole part: in "21.47" the dot is at 3, so Left takes 2 characters, "21".
		VALUE_STRING1  .UpdateValue ( Functions.Left ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Find( "." , TEMPERATUR_FLOAT ) - 1) ) )  ) ; 
		__context__.SourceCodeLine = 235;
		VALUE_I1 = (short) ( Functions.Atoi( VALUE_STRING1 ) ) ; 
		__context__.SourceCodeLine = 236;
		VALUE_I2 = (short) ( 0 ) ; 
		__context__.SourceCodeLine = 238;
		// Fraction digits: length 5 minus the dot position 3 leaves the 2 rightmost characters,
		// "47". A single digit such as "21.5" skips the loop below.
		VALUE_STRING2  .UpdateValue ( Functions.Right ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Length( TEMPERATUR_FLOAT ) - Functions.Find( "." , TEMPERATUR_FLOAT )) ) )  ) ; 
		__context__.SourceCodeLine = 239;
		// Rounds the fraction half-up one digit at a time from the right until one digit remains.
		// For "47", the 7 is above 4, so "4" becomes 5. With DECIMAL 1, "21.47" then yields
		// 21*10+5 = 215. A carry such as "96" becomes "10", which counts as ten tenths.
		ROUNDCOUNT = (short) ( (Functions.Length( VALUE_STRING2 ) - 1) ) ; 
		while ( Functions.TestForTrue  ( ( Functions.BoolToInt (ROUNDCOUNT > 0))  ) ) 
			{
			ROUNDCOUNT = (short) ( (ROUNDCOUNT - 1) ) ; 
			__context__.SourceCodeLine = 241;
			VALUE_I2 = (short) ( Functions.Atoi( Functions.Right( VALUE_STRING2 ,  (int) ( 1 ) ) ) ) ; 
			__context__.SourceCodeLine = 242;
			Functions.ResizeString ( ref VALUE_STRING2 , (int) ( (Functions.Length( VALUE_STRING2 ) - 1) ) , null ) ; 
			__context__.SourceCodeLine = 243;
			if ( Functions.TestForTrue  ( ( Functions.BoolToInt (VALUE_I2 > 4))  ) ) 
				{
				__context__.SourceCodeLine = 244;
				VALUE_I2 = (short) ( (Functions.Atoi( VALUE_STRING2 ) + 1) ) ; 
				} 
			
			else 
				{
				__context__.SourceCodeLine = 245;
				VALUE_I2 = (short) ( Functions.Atoi( VALUE_STRING2 ) ) ; 
				}
			
			__context__.SourceCodeLine = 246;
			VALUE_STRING2  .UpdateValue ( Functions.ItoA (  (int) ( VALUE_I2 ) )  ) ; 
			__context__.SourceCodeLine = 239;
			} 
		
		__context__.SourceCodeLine = 248;
		// The fraction is now one digit, or "10" after a carry; for "21.96" that gives 21*10+10 =
		// 220 tenths.
		VALUE_I2 = (short) ( Functions.Atoi( VALUE_STRING2 ) ) ; 
		} 
	
	else 
		{
		__context__.SourceCodeLine = 252;
		// Without a dot the fraction stays 0, so "21" with DECIMAL 1 gives 210.
		VALUE_I1 = (short) ( Functions.Atoi( TEMPERATUR_FLOAT ) ) ; 
		}
	
	__context__.SourceCodeLine = 255;
	// DECIMAL 0 ignores the fraction, so "42.7" gives 42. Any DECIMAL other than 0 or 1 returns
	// the initial TEMP of 0.
	switch ((int)(DECIMAL))
	    { 
	    case ( 0 ) : 
	        {
	        __context__.SourceCodeLine = 259;
	        TEMP = (short) ( VALUE_I1 ) ; 
	        } 
	    
	        break; 
	    case ( 1 ) : 
	        {
	        __context__.SourceCodeLine = 263;
	        TEMP = (short) ( ((VALUE_I1 * 10) + VALUE_I2) ) ; 
	        } 
	    
	        break; 
	    } 
	    
	
	__context__.SourceCodeLine = 267;
	// TEMP is a signed short and is returned reinterpreted as an unsigned 16-bit value.
	return (ushort)( TEMP) ; 
	
}

/// <summary>
/// Writes one command line to TO_DCGW. CMD 2 sends setPointInverse, temperature and valve; CMD 3
/// sends temperature and temperatureSetpoint. Any other CMD writes nothing.
/// </summary>
private void SENDCOMMAND (SplusExecutionContext __context__, ushort CMD ) 
    { 
    
    __context__.SourceCodeLine = 276;
    switch ((int)(CMD))
    
        { 
        case ( 2 ) : 
            {
            __context__.SourceCodeLine = 281;
            // With DEVICEID "A", SETPOINTINVERSE off, TEMPERATURE 215 and VALVE 40, this writes
            // "send;deviceId=A;setPointInverse=0;temperature=215;valve=40;" followed by CR LF.
            MakeString ( TO_DCGW , "send;deviceId={0};{1}{2:d};{3}{4:d};{5}{6:d};\u000D\u000A" , DEVICEID , "setPointInverse=" , (ushort) ( SETPOINTINVERSE  .Value ) , "temperature=" , TEMPERATURE  .UshortValue , "valve=" , VALVE  .UshortValue ) ; 
            } 
        
            break; 
        case ( 3 ) : 
            {
            __context__.SourceCodeLine = 283;
            // SETPOINTINVERSE and TEMPERATURESETPOINT have no change handlers, so their current
            // values go out only when TEMPERATURE or VALVE changes.
            MakeString ( TO_DCGW , "send;deviceId={0};{1}{2:d};{3}{4:d};\u000D\u000A" , DEVICEID , "temperature=" , TEMPERATURE  .UshortValue , "temperatureSetpoint=" , TEMPERATURESETPOINT  .UshortValue ) ; 
            } 
        
            break; 
        
        } 
        
    
    } 
    
/// <summary>
/// Every VALVE change sends the full command 2, including the current temperature and
/// setPointInverse.
/// </summary>
object VALVE_OnChange_0 ( Object __EventInfo__ )
    
    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 296;
        SENDCOMMAND (  __context__ , (ushort)( 2)) ; 
        
        
        }
        catch(Exception __e__)
            { ObjectCatchHandler(__e__); }
        finally
            { ObjectFinallyHandler( __SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Every TEMPERATURE change sends command 3, carrying the current temperature setpoint.
/// </summary>
object TEMPERATURE_OnChange_1 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        __context__.SourceCodeLine = 301;
        SENDCOMMAND (  __context__ , (ushort)( 3)) ; 
        
        
        }
        catch(Exception __e__)
            { ObjectCatchHandler(__e__); }
        finally
            { ObjectFinallyHandler( __SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Parses gateway replies one carriage-return-terminated piece at a time. Each piece may update the
/// temperature, valve and friendlyId outputs independently.
/// </summary>
object DCGW_FB_OnChange_2 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        CrestronString STR;
        STR  = new CrestronString( __STRING_ENCODING_ASCII_INVARIANT__, 1024, this );
        
        
        __context__.SourceCodeLine = 310;
        // While SERIALACCEPTED is 0 nothing is removed from DCGW_FB, so text received in that
        // state is parsed only on a later change, after the flag is set.
        if ( Functions.TestForTrue  ( ( SERIALACCEPTED )  ) ) 
            { 
            __context__.SourceCodeLine = 312;
            // Text after the last carriage return stays in DCGW_FB until a later change brings the
            // rest of that line.
            while ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Find( "\u000D" , DCGW_FB ) > 0))  ) ) 
                { 
                __context__.SourceCodeLine = 314;
                // Remove takes the text up to and including the carriage return out of DCGW_FB.
                // Any character that follows it, such as a line feed, stays at the front of the
                // next piece, where the Find-based lookups still work.
                STR  .UpdateValue ( Functions.Remove ( "\u000D" , DCGW_FB ) ) ; 
                __context__.SourceCodeLine = 318;
                if ( Functions.TestForTrue  ( Functions.Find( "temperature="  , STR )  ) ) 
                    { 
                    __context__.SourceCodeLine = 320;
                    TEMPERATURE_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "temperature=", STR, ";")  ) ; 
                    __context__.SourceCodeLine = 321;
                    // The analog output carries tenths: a reply of "temperature=21.47;" sets
                    // TEMPERATURE_FB$ to "21.47" and TEMPERATURE_FB to 215.
                    TEMPERATURE_FB  .Value = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER(  __context__ , "temperature=", STR, ";"), (ushort)( 1) ) ) ; 
                    } 
                
                __context__.SourceCodeLine = 324;
                if ( Functions.TestForTrue  ( Functions.Find( "valve="  , STR )  ) ) 
                    { 
                    __context__.SourceCodeLine = 326;
                    VALVE_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "valve=", STR, ";")  ) ; 
                    __context__.SourceCodeLine = 327;
                    // Valve uses DECIMAL 0, so "valve=42.7;" sets VALVE_FB to 42, truncated rather
                    // than rounded.
                    VALVE_FB  .Value = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER(  __context__ , "valve=", STR, ";"), (ushort)( 0) ) ) ; 
                    } 
                
                __context__.SourceCodeLine = 330;
                if ( Functions.TestForTrue  ( Functions.Find( "friendlyId="  , STR )  ) ) 
                    { 
                    __context__.SourceCodeLine = 332;
                    // friendlyId is passed on as text only; any "/" or "(" suffix is split off by
                    // STRINGEXTRACTORDELIMITER as for the other fields.
                    FRIENDLYID__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "friendlyId=", STR, ";")  ) ; 
                    } 
                
                __context__.SourceCodeLine = 312;
                } 
            
            } 
        
        
        }
        catch(Exception __e__)
            { ObjectCatchHandler(__e__); }
        finally
            { ObjectFinallyHandler( __SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Handles DCGwEoIPProcessor events and sets the parsing gate from the EventID text. An event that
/// contains neither keyword leaves SERIALACCEPTED unchanged.
/// </summary>
public void _ONEVENTCHECK ( Object __sender__ )
    
    { 
    DCGwEoIPProcessor.DCGwEoIPEventArgs __SIMPLSHARPPARAM____obj__ =  (DCGwEoIPProcessor.DCGwEoIPEventArgs)__sender__;
    CrestronString EVENTMSG;
    EVENTMSG  = new CrestronString( __STRING_ENCODING_ASCII_INVARIANT__, 100, this );
    try
        {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 342;
        EVENTMSG  .UpdateValue ( __SIMPLSHARPPARAM____obj__.EventID  ) ; 
        __context__.SourceCodeLine = 344;
        // Find is a substring test, so any EventID that contains "licenced" enables parsing and
        // reports "enabled" on DEBUG$.
        if ( Functions.TestForTrue  ( ( Functions.Find( "licenced" , EVENTMSG ))  ) ) 
            { 
            __context__.SourceCodeLine = 346;
            SERIALACCEPTED = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 347;
            DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 349;
            // A "demo" event disables parsing but leaves DEBUG$ at its last value.
            if ( Functions.TestForTrue  ( ( Functions.Find( "demo" , EVENTMSG ))  ) ) 
                {
                __context__.SourceCodeLine = 351;
                SERIALACCEPTED = (ushort) ( 0 ) ; 
                }
                
            }
            
        
        
        }
        finally
            { ObjectFinallyHandler(); }
    
}

/// <summary>
/// Runs at startup: it clears the gate, waits for initialization, then subscribes to events, so no
/// event handling starts before the signals exist.
/// </summary>
public override object FunctionMain ( Object __obj__ )
    {
    try
        {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
        __context__.SourceCodeLine = 363;
        SERIALACCEPTED = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 364;
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 365;
        try
            {
            // Holding the shared static lock means instances that start at the same time add their
            // handlers one after another.
            g_criticalSection.Enter();
            DCGwEoIPProcessor.PushEvents.onEventCheck  += new DCGwEoIPProcessor.DCGwEoIPEventHandler(_ONEVENTCHECK);
            }
        finally
            { g_criticalSection.Leave(); }
        
        
        }
        catch(Exception __e__)
            { ObjectCatchHandler(__e__); }
        finally
            { ObjectFinallyHandler(); }
        return __obj__;
        
    }
    
 /// <summary>
 /// Creates every signal and registers it under its index constant, then attaches change handlers
 /// only for VALVE, TEMPERATURE and DCGW_FB.
 /// </summary>
 public override void LogosSplusInitialize()
 {
    _SplusNVRAM = new SplusNVRAM( this );
    
    VALUEKEYEXTRACT  = new CrestronString( __STRING_ENCODING_ASCII_INVARIANT__, 30, this );
    MEANINGEXTRACT  = new CrestronString( __STRING_ENCODING_ASCII_INVARIANT__, 50, this );
    SETPOINTINVERSE = new DigitalInput( SETPOINTINVERSE__DigitalInput__, this );
    m_DigitalInputList.Add( SETPOINTINVERSE__DigitalInput__, SETPOINTINVERSE );
    
    VALVE = new AnalogInput( VALVE__AnalogSerialInput__, this );
    m_AnalogInputList.Add( VALVE__AnalogSerialInput__, VALVE );
    
    TEMPERATURE = new AnalogInput( TEMPERATURE__AnalogSerialInput__, this );
    m_AnalogInputList.Add( TEMPERATURE__AnalogSerialInput__, TEMPERATURE );
    
    TEMPERATURESETPOINT = new AnalogInput( TEMPERATURESETPOINT__AnalogSerialInput__, this );
    m_AnalogInputList.Add( TEMPERATURESETPOINT__AnalogSerialInput__, TEMPERATURESETPOINT );
    
    TEMPERATURE_FB = new AnalogOutput( TEMPERATURE_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( TEMPERATURE_FB__AnalogSerialOutput__, TEMPERATURE_FB );
    
    VALVE_FB = new AnalogOutput( VALVE_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( VALVE_FB__AnalogSerialOutput__, VALVE_FB );
    
    DCGW_FB = new StringInput( DCGW_FB__AnalogSerialInput__, 1024, this );
    m_StringInputList.Add( DCGW_FB__AnalogSerialInput__, DCGW_FB );
    
    TEMPERATURE_FB__DOLLAR__ = new StringOutput( TEMPERATURE_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( TEMPERATURE_FB__DOLLAR____AnalogSerialOutput__, TEMPERATURE_FB__DOLLAR__ );
    
    VALVE_FB__DOLLAR__ = new StringOutput( VALVE_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( VALVE_FB__DOLLAR____AnalogSerialOutput__, VALVE_FB__DOLLAR__ );
    
    TO_DCGW = new StringOutput( TO_DCGW__AnalogSerialOutput__, this );
    m_StringOutputList.Add( TO_DCGW__AnalogSerialOutput__, TO_DCGW );
    
    FRIENDLYID__DOLLAR__ = new StringOutput( FRIENDLYID__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( FRIENDLYID__DOLLAR____AnalogSerialOutput__, FRIENDLYID__DOLLAR__ );
    
    DEBUG__DOLLAR__ = new StringOutput( DEBUG__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( DEBUG__DOLLAR____AnalogSerialOutput__, DEBUG__DOLLAR__ );
    
    DEVICEID = new StringParameter( DEVICEID__Parameter__, this );
    m_ParameterList.Add( DEVICEID__Parameter__, DEVICEID );
    
    
    VALVE.OnAnalogChange.Add( new InputChangeHandlerWrapper( VALVE_OnChange_0, false ) );
    TEMPERATURE.OnAnalogChange.Add( new InputChangeHandlerWrapper( TEMPERATURE_OnChange_1, false ) );
    DCGW_FB.OnSerialChange.Add( new InputChangeHandlerWrapper( DCGW_FB_OnChange_2, true ) );
    
    // The empty NVRAM structure is populated and handed to the base class last, after all signals
    // are registered.
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
 }
 
 public override void LogosSimplSharpInitialize()
 {
    // Creates the DCGWEncHandler; its code is not in this class.
    DCGWEN = new DCGwEoIPProcessor.DCGWEncHandler();
    
    
 }
 
 /// <summary>
 /// Passes the instance name, reference ID and string encoding straight to the SplusObject base.
 /// </summary>
 public UserModuleClass_DCGW_EO_IP_A5_20_03_HVAC_COMPONENTS_LINE_POWERED_ACTUATOR_V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
 /// <summary>
 /// Returns 1 for a null reference and 0 otherwise, an integer truth value rather than a bool.
 /// </summary>
 public int IsNull( object obj ){ if(obj != null){ return 0;} return 1;}
 
 
}
}
