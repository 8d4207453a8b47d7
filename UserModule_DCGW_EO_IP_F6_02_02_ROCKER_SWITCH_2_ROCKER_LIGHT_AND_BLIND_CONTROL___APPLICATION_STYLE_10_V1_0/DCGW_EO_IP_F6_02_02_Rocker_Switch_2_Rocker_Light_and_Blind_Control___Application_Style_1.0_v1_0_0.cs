/*
 * Decodes lines of text ending in carriage returns, which arrive on the DCGW_FB serial input, into
 * button feedback signals and a friendly-ID string. LogosSplusInitialize builds the signals and
 * hooks DCGW_FB_OnChange_0 to serial changes. FunctionMain clears SERIALACCEPTED, waits for
 * initialization and subscribes _ONEVENTCHECK to PushEvents.onEventCheck. The change handler
 * parses nothing until an event whose ID contains "licenced" sets SERIALACCEPTED, and an event
 * containing "demo" clears it again. Each line is scanned for "key=value;" fields, and the
 * STRINGEXTRACTOR helpers cut those values out, leaving side results in the shared VALUEKEY and
 * MEANING fields.
 */
using System;
using System.Collections.Generic;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using DCGwEoIPProcessor;

namespace UserModule_DCGW_EO_IP_F6_02_02_ROCKER_SWITCH_2_ROCKER_LIGHT_AND_BLIND_CONTROL___APPLICATION_STYLE_10_V1_0
{
    /// <summary>
    /// One module instance: signals are wired in LogosSplusInitialize, the gateway handler in
    /// LogosSimplSharpInitialize, and the event subscription in FunctionMain.
    /// </summary>
    public class UserModuleClass_DCGW_EO_IP_F6_02_02_ROCKER_SWITCH_2_ROCKER_LIGHT_AND_BLIND_CONTROL___APPLICATION_STYLE_10_V1_0 : SplusObject
    {
        /// <summary>
        /// Static, so every instance of this class uses one lock when it subscribes to the shared
        /// PushEvents.onEventCheck event.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        /// <summary>
        /// Returns up to LENGTH characters that follow the first SEARCHSTR in SOURCESTR. Find gives
        /// a 1-based position, so adding the search length lands on the first character after it.
        /// Example: "id=" in "id=42;x" is found at 1, 1+3=4, and Mid(4, 2) gives "42". The result
        /// is held in a 30-character string.
        /// </summary>
        private CrestronString STRINGEXTRACTOR( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , ushort LENGTH )
        {
            CrestronString TEMPSTR;
            TEMPSTR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            ushort SEARCHSTRLOC = 0;
            
            
            __context__.SourceCodeLine = 156;
            SEARCHSTRLOC = (ushort) ( Functions.Find( SEARCHSTR , SOURCESTR ) ) ; 
            __context__.SourceCodeLine = 157;
            TEMPSTR  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( SEARCHSTRLOC + Functions.Length( SEARCHSTR ) )  ,  (int) ( LENGTH )  )  ) ; 
            
            __context__.SourceCodeLine = 159;
            return ( TEMPSTR ) ; 
            
        }
        
    /// <summary>
    /// Returns the text before the first DELIMITER. Find gives its 1-based position, and
    /// subtracting 1 gives the count of characters ahead of it. Example: "21/on" with "/" gives
    /// Find=3, count 2, result "21".
    /// </summary>
    private CrestronString STRINGEXTRACTORTODELIMITER( SplusExecutionContext __context__, CrestronString SOURCESTR , CrestronString DELIMITER )
        {
            CrestronString TEMPSTR;
            TEMPSTR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            ushort DELIMLOC = 0;
            
            
            __context__.SourceCodeLine = 167;
            DELIMLOC = (ushort) ( (Functions.Find( DELIMITER , SOURCESTR ) - 1) ) ; 
            __context__.SourceCodeLine = 168;
            TEMPSTR  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( 1 )  ,  (int) ( DELIMLOC )  )  ) ; 
            
            __context__.SourceCodeLine = 170;
            return ( TEMPSTR ) ; 
            
        }
        
    /// <summary>
    /// Returns the text between the end of the first SEARCHSTR and the next DELIMITER after it. The
    /// delimiter search starts at the first character after the key, so a delimiter that occurs
    /// earlier in the string is not matched.
    /// </summary>
    private CrestronString STRINGEXTRACTORDELIMITER_1( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER )
        {
            CrestronString TEMPSTR;
            TEMPSTR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            ushort SEARCHSTRLOC = 0;
            ushort DELIMLOC = 0;
            ushort TEMPSTRLENGTH = 0;
            
            
            __context__.SourceCodeLine = 177;
            SEARCHSTRLOC = (ushort)(0) ; 
            __context__.SourceCodeLine = 178;
            DELIMLOC = (ushort)(0) ; 
            
            __context__.SourceCodeLine = 180;
            // Example: "buttonA0=" in "buttonA0=pressed;" is found at 1, and adding its 9
            // characters gives a start of 10.
            SEARCHSTRLOC = (ushort) ( (Functions.Find( SEARCHSTR , SOURCESTR ) + Functions.Length( SEARCHSTR )) ) ; 
            __context__.SourceCodeLine = 181;
            // Continuing the example, ";" is found at 17, searching from position 10.
            DELIMLOC = (ushort) ( Functions.Find( DELIMITER , SOURCESTR , SEARCHSTRLOC ) ) ; 
            __context__.SourceCodeLine = 182;
            // 17-10 = 7 characters, so Mid returns "pressed".
            TEMPSTRLENGTH = (ushort) ( (DELIMLOC - SEARCHSTRLOC) ) ; 
            
            __context__.SourceCodeLine = 183;
            TEMPSTR  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( SEARCHSTRLOC )  ,  (int) ( TEMPSTRLENGTH )  )  ) ; 
            
            __context__.SourceCodeLine = 185;
            return ( TEMPSTR ) ; 
            
        }
        
    /// <summary>
    /// Extracts a field's value like STRINGEXTRACTORDELIMITER_1, then splits it into up to three
    /// parts. The main part is returned, the text after "/" goes to VALUEKEYEXTRACT, and the text
    /// inside "(" ")" goes to MEANINGEXTRACT. The two AVAILABLE flags show which of the side parts
    /// were set. Callers that only search the returned text for a word, as the change handler does,
    /// ignore the side results.
    /// </summary>
    private CrestronString STRINGEXTRACTORDELIMITER( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER )
        {
            CrestronString TEMPSTR;
            TEMPSTR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            CrestronString TEMPSTR2;
            TEMPSTR2  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 60, this );
            
            
            __context__.SourceCodeLine = 191;
            // Side results are cleared on every call, so values left by an earlier field never
            // carry over to this one.
            VALUEKEYEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 192;
            MEANINGEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 193;
            VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 194;
            MEANINGAVAILABLE = (ushort) ( 0 ) ; 
            
            
            __context__.SourceCodeLine = 196;
            // The 60-character buffer holds the raw value before it is split; the returned main
            // part fits in 30 characters.
            TEMPSTR2  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , SEARCHSTR, SOURCESTR, DELIMITER)  ) ; 
            
            __context__.SourceCodeLine = 198;
            // Only values that contain "/" or "(" are split. Any other value is returned whole,
            // through the else branch.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" , TEMPSTR2 ) > 0) ) ) || Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , TEMPSTR2 ) > 0) ) )) )  ) ) 
                { 
                __context__.SourceCodeLine = 200;
                // Case "/" without "(": the part before "/" is returned, and the part after it is
                // read into VALUEKEYEXTRACT.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" , TEMPSTR2 ) > 0) ) ) && Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , TEMPSTR2 ) == 0) ) )) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 202;
                    VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 203;
                    MEANINGAVAILABLE = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 204;
                    TEMPSTR  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TEMPSTR2, "/")  ) ; 
                    __context__.SourceCodeLine = 205;
                    VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", TEMPSTR2, DELIMITER)  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 207;
                    // Case "(" without "/": example "21(on)" returns "21" and sets MEANINGEXTRACT
                    // to "on".
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" , TEMPSTR2 ) == 0) ) ) && Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , TEMPSTR2 ) > 0) ) )) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 209;
                        VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 210;
                        MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 211;
                        TEMPSTR  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TEMPSTR2, "(")  ) ; 
                        __context__.SourceCodeLine = 212;
                        MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", TEMPSTR2, ")")  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 214;
                        // Case with both marks: example "1/2(up)" returns "1", sets
                        // VALUEKEYEXTRACT to "2" (between "/" and "(") and MEANINGEXTRACT to "up".
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" , TEMPSTR2 ) > 0) ) ) && Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , TEMPSTR2 ) > 0) ) )) )  ) ) 
                            { 
                            __context__.SourceCodeLine = 216;
                            VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 217;
                            MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 218;
                            TEMPSTR  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TEMPSTR2, "/")  ) ; 
                            __context__.SourceCodeLine = 219;
                            VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", TEMPSTR2, "(")  ) ; 
                            __context__.SourceCodeLine = 220;
                            MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", TEMPSTR2, ")")  ) ; 
                            }
                        
                        } 
                    
                    } 
                
                }
            
            else 
                {
                __context__.SourceCodeLine = 225;
                // Copying into the 30-character TEMPSTR cuts a longer value down to that capacity.
                TEMPSTR  .UpdateValue ( TEMPSTR2  ) ; 
                }
            
            __context__.SourceCodeLine = 228;
            return ( TEMPSTR ) ; 
            
        }
        
    /// <summary>
    /// Converts a decimal number held as text into a scaled integer. DECIMAL 0 returns the whole
    /// part; DECIMAL 1 returns the value times ten, with the fraction rounded to one digit. Any
    /// other DECIMAL leaves the result at 0. A "-" anywhere in the text only sets the INEGATIVE
    /// field; the sign is not applied to the returned ushort.
    /// </summary>
    private ushort VALUE_TRUNCANDROUND( SplusExecutionContext __context__, CrestronString TEMPERATUR_FLOAT , ushort DECIMAL )
        {
        CrestronString INT;
        INT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
        
        CrestronString DEC;
        DEC  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 20, this );
        
        short P1 = 0;
        short P2 = 0;
        short ROUNDCOUNT = 0;
        short VOLTAGE_AS_INTEGER = 0;
        
        
        __context__.SourceCodeLine = 237;
        if ( Functions.TestForTrue  ( ( Functions.Find( "-" , TEMPERATUR_FLOAT ))  ) ) 
            {
            __context__.SourceCodeLine = 238;
            INEGATIVE = (ushort) ( 1 ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 239;
            INEGATIVE = (ushort) ( 0 ) ; 
            }
        
        __context__.SourceCodeLine = 241;
        // Without a ".", the whole text goes through Atoi in the else branch, and P2 stays 0.
        if ( Functions.TestForTrue  ( ( Functions.Find( "." , TEMPERATUR_FLOAT ))  ) ) 
            { 
            __context__.SourceCodeLine = 244;
            INT  .UpdateValue ( Functions.Left ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Find( "." , TEMPERATUR_FLOAT ) - 1) )  )  ) ; 
            __context__.SourceCodeLine = 245;
            P1 = (short) ( Functions.Atoi( INT ) ) ; 
            __context__.SourceCodeLine = 246;
            P2 = (short)(0) ; 
            __context__.SourceCodeLine = 248;
            // DEC takes every character after the first ".", for example "57" from "21.57".
            DEC  .UpdateValue ( Functions.Right ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Length( TEMPERATUR_FLOAT ) - Functions.Find( "." , TEMPERATUR_FLOAT )) )  )  ) ; 
            __context__.SourceCodeLine = 249;
            // Rounding steps one digit at a time from the right until a single digit is left, so a
            // fraction of n digits needs n-1 passes.
            ROUNDCOUNT = (short) ( (Functions.Length( DEC ) - 1) ) ; 
            // Each pass drops the last digit and rounds the rest half up. Because each pass rounds
            // the result of the one before, carries cascade: "349" becomes 35, then 4. A carry can
            // also leave two digits: "96" becomes 10, and 21*10+10 = 220 is still correct.
            while ( Functions.TestForTrue  ( ( Functions.BoolToInt (ROUNDCOUNT > 0))  ) ) 
                { 
                ROUNDCOUNT = (short) ( (ROUNDCOUNT - 1) ) ; 
                __context__.SourceCodeLine = 251;
                P2 = (short) ( Functions.Atoi( Functions.Right( DEC, (int)( 1 ) ) ) ) ; 
                __context__.SourceCodeLine = 252;
                Functions.ResizeString( ref DEC, (Functions.Length( DEC ) - 1), null) ; 
                __context__.SourceCodeLine = 253;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (P2 > 4) ))  ) ) 
                    {
                    __context__.SourceCodeLine = 254;
                    P2 = (short) ( (Functions.Atoi( DEC ) + 1) ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 255;
                    P2 = (short) ( Functions.Atoi( DEC ) ) ; 
                    }
                
                __context__.SourceCodeLine = 256;
                DEC  .UpdateValue ( Functions.ItoA( (int)( P2 ) )  ) ; 
                __context__.SourceCodeLine = 249;
                } 
            
            __context__.SourceCodeLine = 258;
            // Example "21.57": P2 takes 7, DEC becomes "5", 7>4 so DEC becomes "6". P2=6 and
            // P1=21, so DECIMAL 1 returns 216.
            P2 = (short) ( Functions.Atoi( DEC ) ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 262;
            P1 = (short) ( Functions.Atoi( TEMPERATUR_FLOAT ) ) ; 
            } 
        
        __context__.SourceCodeLine = 265;
        switch (DECIMAL)
        
            { 
            case ( 0 ) : 
                {
                __context__.SourceCodeLine = 269;
                VOLTAGE_AS_INTEGER = (short) ( P1 ) ; 
                } 
            
            break; 
            case ( 1 ) : 
                {
                __context__.SourceCodeLine = 273;
                VOLTAGE_AS_INTEGER = (short) ( ((P1 * 10) + P2) ) ; 
                } 
            
            break; 
            } 
            
        
        __context__.SourceCodeLine = 277;
        return (ushort)( VOLTAGE_AS_INTEGER) ; 
        
        }
        
    /// <summary>
    /// Formats a scaled integer as text with a decimal point placed two digits from the right.
    /// Example: 2150 gives "21.50", 123 gives "1.23", and 45 gives "0.45". The "d" format adds no
    /// leading zeros to the part after the point.
    /// </summary>
    private CrestronString INTEGERVALUETOFLOATSTRING( SplusExecutionContext __context__, ushort FLOAT )
        {
        CrestronString OUTPUT;
        OUTPUT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
        
        
        __context__.SourceCodeLine = 284;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (FLOAT < 100) ))  ) ) 
            { 
            __context__.SourceCodeLine = 286;
            MakeString ( OUTPUT , "0.{0:d}", (object)FLOAT) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 290;
            MakeString ( OUTPUT , "{0:d}.{1:d}", (object)((ushort)(FLOAT / (ushort)100)), (object)((ushort)(FLOAT % 100))) ; 
            } 
        
        __context__.SourceCodeLine = 292;
        return ( OUTPUT ) ; 
        
        }
        
    /// <summary>
    /// Runs on each change of DCGW_FB. It consumes every line in the current value that ends in a
    /// carriage return. Any exception is passed to ObjectCatchHandler, and ObjectFinallyHandler
    /// runs in every case.
    /// </summary>
    object DCGW_FB_OnChange_0 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            CrestronString TEMPSTR;
            TEMPSTR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1024, this );
            
            
            __context__.SourceCodeLine = 308;
	    // The licence flag gates all parsing; while it is 0 the input is left as it is and no
	    // outputs change.
	    if ( Functions.TestForTrue ( SERIALACCEPTED ) )
            { 
		__context__.SourceCodeLine = 310;
		// The loop ends once no "\r" is left in DCGW_FB, so text after the last "\r" is not parsed
		// in this pass.
		while (Functions.TestForTrue ( Functions.BoolToInt (Functions.Find( "\r" , DCGW_FB ) > 0 )))
		{ 
		    __context__.SourceCodeLine = 312;
		    // Remove takes the text up to and including the first "\r" out of DCGW_FB. Each pass
		    // therefore shortens the input, which lets the loop end.
		    TEMPSTR  .UpdateValue ( Functions.Remove ( "\r" , DCGW_FB )  ) ; 
		    
		    
		    __context__.SourceCodeLine = 316;
		    // The field checks that follow are independent, so one line can update several
		    // outputs. A value containing neither "released" nor "pressed" leaves its output
		    // unchanged.
		    if ( Functions.TestForTrue  ( ( Functions.Find( "buttonA0=" , TEMPSTR ))  ) ) 
			{ 
			__context__.SourceCodeLine = 318;
			// The value is extracted up to ";". "released" drives the output low and "pressed"
			// drives it high.
			if ( Functions.TestForTrue  ( ( Functions.Find( "released" , STRINGEXTRACTORDELIMITER ( __context__ , "buttonA0=", TEMPSTR, ";" )))  ) ) 
                            { 
                            __context__.SourceCodeLine = 318;
                            BUTTONA0_FB  .Value = (ushort) ( 0 ) ; 
                            }
                        
			__context__.SourceCodeLine = 319;
			if ( Functions.TestForTrue  ( ( Functions.Find( "pressed" , STRINGEXTRACTORDELIMITER ( __context__ , "buttonA0=", TEMPSTR, ";" )))  ) ) 
                            { 
                            __context__.SourceCodeLine = 319;
                            BUTTONA0_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
			} 
		    
		    
		    __context__.SourceCodeLine = 322;
		    if ( Functions.TestForTrue  ( ( Functions.Find( "buttonAI=" , TEMPSTR ))  ) ) 
			{ 
			__context__.SourceCodeLine = 324;
			if ( Functions.TestForTrue  ( ( Functions.Find( "released" , STRINGEXTRACTORDELIMITER ( __context__ , "buttonAI=", TEMPSTR, ";" )))  ) ) 
                            { 
                            __context__.SourceCodeLine = 324;
                            BUTTONAI_FB  .Value = (ushort) ( 0 ) ; 
                            }
                        
			__context__.SourceCodeLine = 325;
			if ( Functions.TestForTrue  ( ( Functions.Find( "pressed" , STRINGEXTRACTORDELIMITER ( __context__ , "buttonAI=", TEMPSTR, ";" )))  ) ) 
                            { 
                            __context__.SourceCodeLine = 325;
                            BUTTONAI_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
			} 
		    
		    
		    __context__.SourceCodeLine = 329;
		    if ( Functions.TestForTrue  ( ( Functions.Find( "buttonB0=" , TEMPSTR ))  ) ) 
			{ 
			__context__.SourceCodeLine = 331;
			if ( Functions.TestForTrue  ( ( Functions.Find( "released" , STRINGEXTRACTORDELIMITER ( __context__ , "buttonB0=", TEMPSTR, ";" )))  ) ) 
                            { 
                            __context__.SourceCodeLine = 331;
                            BUTTONB0_FB  .Value = (ushort) ( 0 ) ; 
                            }
                        
			__context__.SourceCodeLine = 332;
			if ( Functions.TestForTrue  ( ( Functions.Find( "pressed" , STRINGEXTRACTORDELIMITER ( __context__ , "buttonB0=", TEMPSTR, ";" )))  ) ) 
                            { 
                            __context__.SourceCodeLine = 332;
                            BUTTONB0_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
			} 
		    
		    
		    __context__.SourceCodeLine = 336;
		    if ( Functions.TestForTrue  ( ( Functions.Find( "buttonBI=" , TEMPSTR ))  ) ) 
			{ 
			__context__.SourceCodeLine = 338;
			if ( Functions.TestForTrue  ( ( Functions.Find( "released" , STRINGEXTRACTORDELIMITER ( __context__ , "buttonBI=", TEMPSTR, ";" )))  ) ) 
                            { 
                            __context__.SourceCodeLine = 338;
                            BUTTONBI_FB  .Value = (ushort) ( 0 ) ; 
                            }
                        
			__context__.SourceCodeLine = 339;
			if ( Functions.TestForTrue  ( ( Functions.Find( "pressed" , STRINGEXTRACTORDELIMITER ( __context__ , "buttonBI=", TEMPSTR, ";" )))  ) ) 
                            { 
                            __context__.SourceCodeLine = 339;
                            BUTTONBI_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
			} 
		    
		    
		    __context__.SourceCodeLine = 343;
		    // The multipleButtons field follows the same pressed and released rule as the
		    // single-button fields.
		    if ( Functions.TestForTrue  ( ( Functions.Find( "multipleButtons=" , TEMPSTR ))  ) ) 
			{ 
			__context__.SourceCodeLine = 345;
			if ( Functions.TestForTrue  ( ( Functions.Find( "released" , STRINGEXTRACTORDELIMITER ( __context__ , "multipleButtons=", TEMPSTR, ";" )))  ) ) 
                            { 
                            __context__.SourceCodeLine = 345;
                            MULTIPLEBUTTONS_FB  .Value = (ushort) ( 0 ) ; 
                            }
                        
			__context__.SourceCodeLine = 346;
			if ( Functions.TestForTrue  ( ( Functions.Find( "pressed" , STRINGEXTRACTORDELIMITER ( __context__ , "multipleButtons=", TEMPSTR, ";" )))  ) ) 
                            { 
                            __context__.SourceCodeLine = 346;
                            MULTIPLEBUTTONS_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
			} 
		    
		    
		    __context__.SourceCodeLine = 349;
		    if ( Functions.TestForTrue  ( ( Functions.Find( "friendlyId=" , TEMPSTR ))  ) ) 
			{ 
			__context__.SourceCodeLine = 351;
			// The friendly ID is the text between "friendlyId=" and the next ";", sent out
			// unchanged.
			FRIENDLYID__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "friendlyId=", TEMPSTR, ";")  ) ; 
			} 
		    
		    __context__.SourceCodeLine = 310;
		    } 
		
	    } 
            
        
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
   /// <summary>
   /// Handles events pushed by the gateway library. It reads the event ID as text, at most 100
   /// characters. An ID containing "licenced" enables parsing and reports "enabled" on DEBUG$. One
   /// containing "demo" disables parsing, and any other ID leaves the flag as it is. "licenced" is
   /// tested first, so an ID containing both words enables parsing.
   /// </summary>
   public void _ONEVENTCHECK ( object __sender__ ) 
    { DCGwEoIPEventArgs EVENTARGS = (DCGwEoIPEventArgs)__sender__; 
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode(); 
        CrestronString FEEDBACK;
        FEEDBACK  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 100, this );
        
        
        __context__.SourceCodeLine = 364;
        FEEDBACK  .UpdateValue ( EVENTARGS.EventID  ) ; 
        
        __context__.SourceCodeLine = 366;
        if ( Functions.TestForTrue  ( ( Functions.Find( "licenced" , FEEDBACK ))  ) ) 
            { 
            __context__.SourceCodeLine = 368;
            SERIALACCEPTED = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 369;
            DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 371;
            if ( Functions.TestForTrue  ( ( Functions.Find( "demo" , FEEDBACK ))  ) ) 
                { 
                __context__.SourceCodeLine = 373;
                SERIALACCEPTED = (ushort) ( 0 ) ; 
                } 
            
            } 
        
        
    
    
    }
    
        finally { ObjectFinallyHandler(); }
        
    }
    
/// <summary>
/// Startup: parsing starts disabled, and the event subscription is made only after
/// WaitForInitializationComplete returns, so _ONEVENTCHECK cannot fire before the signals exist.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    {
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
        
        __context__.SourceCodeLine = 385;
        SERIALACCEPTED = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 386;
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 387;
        // The static lock makes the subscriptions of several module instances to the shared event
        // happen one at a time.
        try { g_criticalSection.Enter();
        PushEvents.onEventCheck  += _ONEVENTCHECK; }
        finally { g_criticalSection.Leave(); }
        
        
        }
        
        catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( ); }
    return __obj__;
    }
    
    /// <summary>
    /// Returns 1 for null and 0 otherwise, giving an integer result in place of a bool.
    /// </summary>
    public int IsNull( Object obj )
    {
	return (obj == null) ? 1 : 0;
    }
    
/// <summary>
/// Wraps CEvent so that the Reset, Set and Wait results come back as 1 or 0 integers in place of
/// bool.
/// </summary>
public class __CEvent__ : CEvent
{
    public __CEvent__() : base() {}
    
    public void Close()
    {
        base.Close();
    }
    
    public int Reset()
    {
        return base.Reset() ? 1 : 0;
    }
    
    public int Set()
    {
        return base.Set() ? 1 : 0;
    }
    
    public int Wait( int timeOutInMs )
    {
        return base.Wait( timeOutInMs ) ? 1 : 0;
    }
    
}

/// <summary>
/// Wraps CMutex in the same way, with WaitForMutex returning 1 or 0.
/// </summary>
public class __CMutex__ : CMutex
{
    public __CMutex__() : base() {}
    public void Close()
    {
        base.Close();
    }
    
    public void ReleaseMutex()
    {
        base.ReleaseMutex();
    }
    
    public int WaitForMutex()
    {
        return base.WaitForMutex() ? 1 : 0;
    }
    
}

/// <summary>
/// Creates the signal objects and registers each one in its list under the matching index constant.
/// It then attaches the serial-change handler. The string capacities set here (30, 50, 10, and 1024
/// for DCGW_FB) cap how much text each can hold.
/// </summary>
public override void LogosSplusInitialize()
{
    _SplusNVRAM = new SplusNVRAM( this );
    
    VALUEKEYEXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
    MEANINGEXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 50, this );
    CHANNELMASK  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
    
    BUTTONA0_FB = new DigitalOutput( BUTTONA0_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( BUTTONA0_FB__DigitalOutput__, BUTTONA0_FB );
    
    BUTTONAI_FB = new DigitalOutput( BUTTONAI_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( BUTTONAI_FB__DigitalOutput__, BUTTONAI_FB );
    
    BUTTONB0_FB = new DigitalOutput( BUTTONB0_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( BUTTONB0_FB__DigitalOutput__, BUTTONB0_FB );
    
    BUTTONBI_FB = new DigitalOutput( BUTTONBI_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( BUTTONBI_FB__DigitalOutput__, BUTTONBI_FB );
    
    MULTIPLEBUTTONS_FB = new DigitalOutput( MULTIPLEBUTTONS_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( MULTIPLEBUTTONS_FB__DigitalOutput__, MULTIPLEBUTTONS_FB );
    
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
    
    // Registering the handler here ties DCGW_FB_OnChange_0 to every serial change of the input.
    DCGW_FB.OnSerialChange.Add( new InputChangeHandlerWrapper( DCGW_FB_OnChange_0, true ) );
    
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

public override void LogosSimplSharpInitialize()
{
    // Creates the gateway handler object that this instance holds in DCGWEN.
    DCGWEN  = new DCGwEoIPProcessor.DCGWEncHandler();
    
    
}

public UserModuleClass_DCGW_EO_IP_F6_02_02_ROCKER_SWITCH_2_ROCKER_LIGHT_AND_BLIND_CONTROL___APPLICATION_STYLE_10_V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}


/// <summary>
/// Signal indices. Each kind of signal has its own list, so digital output 0, serial input 0 and
/// serial output 0 do not clash.
/// </summary>
const uint BUTTONA0_FB__DigitalOutput__ = 0;
const uint BUTTONAI_FB__DigitalOutput__ = 1;
const uint BUTTONB0_FB__DigitalOutput__ = 2;
const uint BUTTONBI_FB__DigitalOutput__ = 3;
const uint MULTIPLEBUTTONS_FB__DigitalOutput__ = 4;
const uint DCGW_FB__AnalogSerialInput__ = 0;
const uint FRIENDLYID__DOLLAR____AnalogSerialOutput__ = 0;
const uint DEBUG__DOLLAR____AnalogSerialOutput__ = 1;
const uint TO_DCGW__AnalogSerialOutput__ = 2;
const uint DEVICEID__Parameter__ = 10;

/// <summary>
/// Non-volatile storage structure with no members.
/// </summary>
[Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
public class SplusNVRAM : SplusStructureBase
{

    public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
    
    
};

SplusNVRAM _SplusNVRAM;

DigitalOutput BUTTONA0_FB;
DigitalOutput BUTTONAI_FB;
DigitalOutput BUTTONB0_FB;
DigitalOutput BUTTONBI_FB;
DigitalOutput MULTIPLEBUTTONS_FB;
StringInput DCGW_FB;
StringOutput FRIENDLYID__DOLLAR__;
StringOutput DEBUG__DOLLAR__;
StringOutput TO_DCGW;
StringParameter DEVICEID;
DCGwEoIPProcessor.DCGWEncHandler DCGWEN;
/// <summary>
/// 1 once a "licenced" event arrives and 0 after a "demo" event. It is read by the change handler
/// before any parsing.
/// </summary>
ushort SERIALACCEPTED = 0;
ushort IVALUE = 0;
/// <summary>
/// Set by VALUE_TRUNCANDROUND when its input text contains "-".
/// </summary>
ushort INEGATIVE = 0;
/// <summary>
/// Set by STRINGEXTRACTORDELIMITER to show whether VALUEKEYEXTRACT and MEANINGEXTRACT were filled
/// by its last call.
/// </summary>
ushort VALUEKEYAVAILABLE = 0;
ushort MEANINGAVAILABLE = 0;
ushort ANGLE_VAR = 0;
ushort POSITION_VAR = 0;
/// <summary>
/// Side results of STRINGEXTRACTORDELIMITER, cleared at the start of each call and holding 30 and
/// 50 characters.
/// </summary>
CrestronString VALUEKEYEXTRACT;
CrestronString MEANINGEXTRACT;
CrestronString CHANNELMASK;

}
}
