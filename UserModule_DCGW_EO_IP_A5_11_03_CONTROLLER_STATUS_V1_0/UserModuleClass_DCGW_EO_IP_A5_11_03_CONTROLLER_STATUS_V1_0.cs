/*
 * Turns carriage-return-terminated status lines from the DCGW_FB serial input into one-hot digital
 * outputs, two analog outputs and four string outputs. Parsing is gated by SERIALACCEPTED.
 * FunctionMain sets it to 0, and _ONEVENTCHECK sets or clears it when DCGwEoIPProcessor.PushEvents
 * raises onEventCheck. For each line, DCGW_FB_OnChange_0 looks for "key=" fields ending in ";" and
 * pulls each value out with STRINGEXTRACTORDELIMITER. Numeric values also go through
 * VALUE_TRUNCANDROUND, which reports a minus sign through the shared INEGATIVE field.
 * LogosSplusInitialize creates every input and output and attaches the change handler, so it has
 * to run before any serial data can be handled.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using DCGwEoIPProcessor;

namespace UserModule_DCGW_EO_IP_A5_11_03_CONTROLLER_STATUS_V1_0
{
    /// <summary>
    /// Module instance that owns the I/O signals and the parse state. Every field below is per
    /// instance, except g_criticalSection.
    /// </summary>
    public class UserModuleClass_DCGW_EO_IP_A5_11_03_CONTROLLER_STATUS_V1_0 : SplusObject
    {
        /// <summary>
        /// Static, so one lock is shared by every instance of this module. FunctionMain holds it
        /// while it adds its handler to the shared onEventCheck event.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        
        
        /// <summary>
        /// Wraps CEvent so that each boolean result comes back as 1 or 0 instead of true or false.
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
        /// Same 1/0 wrapping as __CEvent__, applied to CMutex.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            public __CMutex__() {}
            public void Close() { base.Close(); }
            public void ReleaseMutex() { base.ReleaseMutex(); }
            public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        }
         /// <summary>
         /// Returns 1 for a null reference and 0 otherwise.
         /// </summary>
         public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
            
        }
        
        /// <summary>
        /// Holds the empty SplusNVRAM structure. LogosSplusInitialize creates it and hands it to
        /// the base NVRAM property.
        /// </summary>
        SplusNVRAM _SplusNVRAM = null;
        
        /// <summary>
        /// Created in LogosSimplSharpInitialize. No other method here reads it.
        /// </summary>
        private DCGWEncHandler DCGWEN;
        /// <summary>
        /// Receives raw status text, up to 1024 characters. DCGW_FB_OnChange_0 consumes it one line
        /// at a time.
        /// </summary>
        StringInput DCGW_FB;
        
    /// <summary>
    /// Signal indices used when LogosSplusInitialize registers each signal. Digital outputs run
    /// from 0 to 11. The analog and string outputs share a single sequence: the analogs are 0 and
    /// 1, and the strings are 2 to 5.
    /// </summary>
    const uint DCGW_FB__AnalogSerialInput__ = 0;
    const uint ENDPOSITION_CLOSED_FB__DigitalOutput__ = 0;
    const uint ENDPOSITION_NOTREACHED_FB__DigitalOutput__ = 1;
    const uint ENDPOSITION_OPEN_FB__DigitalOutput__ = 2;
    const uint ENDPOSITION_UNAVAILABLE_FB__DigitalOutput__ = 3;
    const uint ERRORCODE_FAILURE_FB__DigitalOutput__ = 4;
    const uint ERRORCODE_NOENDPOSITION_FB__DigitalOutput__ = 5;
    const uint ERRORCODE_NOERROR_FB__DigitalOutput__ = 6;
    const uint MOVEMENT_CLOSING_FB__DigitalOutput__ = 7;
    const uint MOVEMENT_NOSTATUS_FB__DigitalOutput__ = 8;
    const uint MOVEMENT_OPENING_FB__DigitalOutput__ = 9;
    const uint MOVEMENT_STOPPED_FB__DigitalOutput__ = 10;
    const uint SERVICEMODE_FB__DigitalOutput__ = 11;
    const uint ANGLE_FB__AnalogSerialOutput__ = 0;
    const uint POSITION_FB__AnalogSerialOutput__ = 1;
    const uint ANGLE_FB__DOLLAR____AnalogSerialOutput__ = 2;
    const uint POSITION_FB__DOLLAR____AnalogSerialOutput__ = 3;
    const uint FRIENDLYID__DOLLAR____AnalogSerialOutput__ = 4;
    const uint DEBUG__DOLLAR____AnalogSerialOutput__ = 5;
    /// <summary>
    /// Filled only by STRINGEXTRACTORDELIMITER, which clears both on every call, so they describe
    /// only the most recent field that was parsed.
    /// </summary>
    CrestronString VALUEKEYEXTRACT;
    CrestronString MEANINGEXTRACT;
    
    DigitalOutput ENDPOSITION_CLOSED_FB;
    DigitalOutput ENDPOSITION_NOTREACHED_FB;
    DigitalOutput ENDPOSITION_OPEN_FB;
    DigitalOutput ENDPOSITION_UNAVAILABLE_FB;
    DigitalOutput ERRORCODE_FAILURE_FB;
    DigitalOutput ERRORCODE_NOENDPOSITION_FB;
    DigitalOutput ERRORCODE_NOERROR_FB;
    DigitalOutput MOVEMENT_CLOSING_FB;
    DigitalOutput MOVEMENT_NOSTATUS_FB;
    DigitalOutput MOVEMENT_OPENING_FB;
    DigitalOutput MOVEMENT_STOPPED_FB;
    DigitalOutput SERVICEMODE_FB;
    AnalogOutput ANGLE_FB;
    AnalogOutput POSITION_FB;
    StringOutput ANGLE_FB__DOLLAR__;
    StringOutput POSITION_FB__DOLLAR__;
    StringOutput FRIENDLYID__DOLLAR__;
    StringOutput DEBUG__DOLLAR__;
    /// <summary>
    /// Gate flag. While it is 0, DCGW_FB_OnChange_0 ignores every change. _ONEVENTCHECK sets it to
    /// 1 or back to 0.
    /// </summary>
    ushort SERIALACCEPTED = 0;
    ushort IVALUE = 0;
    /// <summary>
    /// Written by VALUE_TRUNCANDROUND and read by the angle handler right after that call. Any call
    /// in between would overwrite it.
    /// </summary>
    ushort INEGATIVE = 0;
    /// <summary>
    /// Set to 1 by STRINGEXTRACTORDELIMITER when the field held a "/" part (for VALUEKEYAVAILABLE)
    /// or a "(...)" part (for MEANINGAVAILABLE).
    /// </summary>
    ushort VALUEKEYAVAILABLE = 0;
    ushort MEANINGAVAILABLE = 0;
    
    
    /// <summary>
    /// Returns LENGTH characters of SOURCESTR that start just after the first SEARCHSTR. Positions
    /// are 1-based. For example, searching "a=" in "xa=123" with length 3 finds position 2, starts
    /// at 2+2=4 and returns "123".
    /// </summary>
    CrestronString STRINGEXTRACTOR( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , ushort LENGTH ) 
        { 
        CrestronString RESULT;
        RESULT  = (CrestronString) new CrestronString( 30, this );
        
        ushort POS = 0;
        
        
        __context__.SourceCodeLine = 100;
        // Find returns the 1-based position of the match, or 0 when there is none.
        POS = (ushort) ( Functions.Find( SEARCHSTR, SOURCESTR ) ) ; 
        __context__.SourceCodeLine = 101;
        RESULT  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( (POS + Functions.Length( SEARCHSTR )) ) ,  (int) ( LENGTH ) )  ) ; 
        __context__.SourceCodeLine = 103;
        return ( RESULT ) ; 
        
        }
        
    /// <summary>
    /// Returns the part of SOURCESTR before the first DELIMITER. For "12/7" with "/", Find gives 3,
    /// so POS is 2 and the result is "12". Callers in this file pass only a delimiter they have
    /// already found in the string.
    /// </summary>
    CrestronString STRINGEXTRACTORTODELIMITER( SplusExecutionContext __context__, CrestronString SOURCESTR , CrestronString DELIMITER ) 
        { 
        CrestronString RESULT;
        RESULT  = (CrestronString) new CrestronString( 30, this );
        
        ushort POS = 0;
        
        
        __context__.SourceCodeLine = 111;
        // The subtraction excludes the delimiter itself from the slice.
        POS = (ushort) ( (Functions.Find( DELIMITER, SOURCESTR ) - 1) ) ; 
        __context__.SourceCodeLine = 112;
        RESULT  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( 1 ) ,  (int) ( POS ) )  ) ; 
        __context__.SourceCodeLine = 114;
        return ( RESULT ) ; 
        
        }
        
    /// <summary>
    /// Returns the text between the end of SEARCHSTR and the next DELIMITER. For "angle=" in
    /// "angle=12.5;x=1;", POS is 1+6=7 and ";" is found at 11, so LEN is 4 and the result is
    /// "12.5".
    /// </summary>
    CrestronString STRINGEXTRACTORDELIMITER_1( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
        { 
        CrestronString RESULT;
        RESULT  = (CrestronString) new CrestronString( 30, this );
        
        ushort POS = 0;
        ushort POS2 = 0;
        ushort LEN = 0;
        
        
        __context__.SourceCodeLine = 121;
        POS = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 122;
        POS2 = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 124;
        POS = (ushort) ( (Functions.Find( SEARCHSTR, SOURCESTR ) + Functions.Length( SEARCHSTR )) ) ; 
        __context__.SourceCodeLine = 125;
        // The delimiter search starts at POS, so any delimiter that appears before the key is
        // skipped.
        POS2 = (ushort) ( Functions.Find( DELIMITER, SOURCESTR, (int)POS ) ) ; 
        __context__.SourceCodeLine = 126;
        LEN = (ushort) ( (POS2 - POS) ) ; 
        __context__.SourceCodeLine = 127;
        RESULT  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( POS ) ,  (int) ( LEN ) )  ) ; 
        __context__.SourceCodeLine = 129;
        return ( RESULT ) ; 
        
        }
        
    /// <summary>
    /// Extracts the value of field SEARCHSTR up to DELIMITER, then splits that value into a main
    /// part, a "/" part and a "(...)" part. For "12/7(open)" it returns "12", stores "7" in
    /// VALUEKEYEXTRACT and "open" in MEANINGEXTRACT, and sets both availability flags. A value with
    /// neither "/" nor "(" is returned unchanged.
    /// </summary>
    CrestronString STRINGEXTRACTORDELIMITER( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
        { 
        CrestronString RESULT;
        RESULT  = (CrestronString) new CrestronString( 30, this );
        
        CrestronString EXTRACTED;
        EXTRACTED  = new CrestronString( 60, this );
        
        
        __context__.SourceCodeLine = 135;
        // Clears the shared fields first, so a value without these parts does not leave results
        // from an earlier call behind.
        VALUEKEYEXTRACT  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 136;
        MEANINGEXTRACT  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 137;
        VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 138;
        MEANINGAVAILABLE = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 140;
        // EXTRACTED already stops at DELIMITER, so every later search looks only inside this one
        // field value.
        EXTRACTED  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , SEARCHSTR, SOURCESTR, DELIMITER)  ) ; 
        __context__.SourceCodeLine = 142;
        // At least one of "/" or "(" is present here. The three inner branches cover every case
        // where at least one of them is found, so exactly one branch sets RESULT.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/", EXTRACTED ) > 0) )) || Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(", EXTRACTED ) > 0) ))))  ) ) 
            {
            __context__.SourceCodeLine = 144;
            // "/" without "(": the main part ends at "/", and the value key is whatever follows.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/", EXTRACTED ) > 0) )) && Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(", EXTRACTED ) == 0) ))))  ) ) 
                { 
                __context__.SourceCodeLine = 146;
                VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 147;
                MEANINGAVAILABLE = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 148;
                RESULT  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , EXTRACTED, "/")  ) ; 
                __context__.SourceCodeLine = 149;
                VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", EXTRACTED, DELIMITER)  ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 151;
                // "(" without "/": the main part ends at "(", and the meaning is the text between
                // "(" and ")".
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/", EXTRACTED ) == 0) )) && Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(", EXTRACTED ) > 0) ))))  ) ) 
                    { 
                    __context__.SourceCodeLine = 153;
                    VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 154;
                    MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 155;
                    RESULT  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , EXTRACTED, "(")  ) ; 
                    __context__.SourceCodeLine = 156;
                    MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", EXTRACTED, ")")  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 158;
                    // Both markers present: main part before "/", value key between "/" and "(",
                    // meaning between "(" and ")".
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/", EXTRACTED ) > 0) )) && Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(", EXTRACTED ) > 0) ))))  ) ) 
                        { 
                        __context__.SourceCodeLine = 160;
                        VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 161;
                        MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 162;
                        RESULT  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , EXTRACTED, "/")  ) ; 
                        __context__.SourceCodeLine = 163;
                        VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", EXTRACTED, "(")  ) ; 
                        __context__.SourceCodeLine = 164;
                        MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", EXTRACTED, ")")  ) ; 
                        } 
                    
                    }
                
                }
            
            } 
        
        else 
            {
            __context__.SourceCodeLine = 169;
            // Neither marker present, so the whole field value is returned, for example "closed"
            // or "12.5".
            RESULT  .UpdateValue ( EXTRACTED  ) ; 
            }
        
        __context__.SourceCodeLine = 172;
        return ( RESULT ) ; 
        
        }
        
    /// <summary>
    /// Converts a decimal string to an integer. With DECIMAL 0 it returns the whole part, and with
    /// DECIMAL 1 it returns the value in tenths. Any other DECIMAL value returns 0. The sign is not
    /// applied to the result; it is reported through INEGATIVE instead. For example, "12.46" with
    /// DECIMAL 1 returns 125, and "12.7" with DECIMAL 0 returns 12, because the fraction is not
    /// used in that case.
    /// </summary>
    ushort VALUE_TRUNCANDROUND( SplusExecutionContext __context__, CrestronString TEMPERATUR_FLOAT , ushort DECIMAL ) 
        { 
        CrestronString KOMMASTR;
        CrestronString UKOMMASTR;
        KOMMASTR  = (CrestronString) new CrestronString( 10, this );
        UKOMMASTR  = (CrestronString) new CrestronString( 20, this );
        
        short KOMMA = 0;
        short UKOMMA = 0;
        short ROUNDCOUNT = 0;
        short VALUE = 0;
        
        
        
        __context__.SourceCodeLine = 181;
        // A "-" anywhere in the string marks the value as negative for the caller.
        if ( Functions.TestForTrue  ( ( Functions.Find( "-" , TEMPERATUR_FLOAT ))  ) ) 
            {
            __context__.SourceCodeLine = 182;
            INEGATIVE = (ushort) ( 1 ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 183;
            INEGATIVE = (ushort) ( 0 ) ; 
            }
        
        __context__.SourceCodeLine = 185;
        // Only the first "." is used to split the text into whole and fractional digits.
        if ( Functions.TestForTrue  ( ( Functions.Find( "." , TEMPERATUR_FLOAT ))  ) ) 
            {
            __context__.SourceCodeLine = 188;
            // KOMMASTR takes the characters before ".", for example "12" from "12.46".
            KOMMASTR  .UpdateValue ( Functions.Left ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Find( "." , TEMPERATUR_FLOAT ) - 1) ) )  ) ; 
            __context__.SourceCodeLine = 189;
            KOMMA = (short) ( Functions.Atoi( KOMMASTR ) ) ; 
            __context__.SourceCodeLine = 190;
            UKOMMA = (short) ( 0 ) ; 
            __context__.SourceCodeLine = 192;
            // Takes the characters after the first ".", for example "46" from "12.46", which
            // leaves that many digits to round.
            UKOMMASTR  .UpdateValue ( Functions.Right ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Length( TEMPERATUR_FLOAT ) - Functions.Find( "." , TEMPERATUR_FLOAT )) ) )  ) ; 
            __context__.SourceCodeLine = 193;
            // Rounds the fraction to one digit from the right, one digit per pass. For "46" the
            // last digit 6 is greater than 4, so the result is Atoi("4") + 1 = 5. For "44" the
            // result is 4. A carry can make "96" into "10", which counts as ten tenths.
            ROUNDCOUNT = (short) ( (Functions.Length( UKOMMASTR ) - 1) ) ; 
            while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ROUNDCOUNT > 0 ))  ) ) 
                { 
                ROUNDCOUNT = (short) ( (ROUNDCOUNT - 1) ) ; 
                __context__.SourceCodeLine = 195;
                UKOMMA = (short) ( Functions.Atoi( Functions.Right( UKOMMASTR , (int) ( 1 ) ) ) ) ; 
                __context__.SourceCodeLine = 196;
                // Drops the digit that was just read, so the next pass rounds the shorter string.
                Functions.ResizeString ( ref UKOMMASTR, (Functions.Length( UKOMMASTR ) - 1)  ) ; 
                __context__.SourceCodeLine = 197;
                // A dropped digit of 5 or more rounds the remaining digits up by one.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( UKOMMA > 4 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 198;
                    UKOMMA = (short) ( (Functions.Atoi( UKOMMASTR ) + 1) ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 199;
                    UKOMMA = (short) ( Functions.Atoi( UKOMMASTR ) ) ; 
                    } 
                
                __context__.SourceCodeLine = 200;
                UKOMMASTR  .UpdateValue ( Functions.ItoA (  (int) ( UKOMMA ) )  ) ; 
                __context__.SourceCodeLine = 193;
                } 
            
            __context__.SourceCodeLine = 202;
            // After the loop, UKOMMA is the single rounded tenths digit, or 10 when the carry
            // rolled over.
            UKOMMA = (short) ( Functions.Atoi( UKOMMASTR ) ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 206;
            // Without a ".", the whole string is the integer part and UKOMMA stays 0. With DECIMAL
            // 1, "12" gives 120.
            KOMMA = (short) ( Functions.Atoi( TEMPERATUR_FLOAT ) ) ; 
            } 
        
        __context__.SourceCodeLine = 209;
        {
            int __SPLS_TMPVAR__SWTCH_1__ = ((int)DECIMAL);
            
                {
                // Acts as a switch on DECIMAL. A value that matches neither case leaves VALUE at
                // 0.
                if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == 0))  ) 
                    { 
                    __context__.SourceCodeLine = 213;
                    VALUE = (short) ( KOMMA ) ; 
                    } 
                
                else 
                    {
                    if ( Functions.TestForTrue  ( ( __SPLS_TMPVAR__SWTCH_1__ == 1))  ) 
                        { 
                        __context__.SourceCodeLine = 217;
                        // Example: "12.96" rounds to UKOMMA 10, so the result is 120+10 = 130,
                        // which is 13.0 in tenths.
                        VALUE = (short) ( (KOMMA * 10 + UKOMMA) ) ; 
                        } 
                    
                    }
                
                }
            
        }
        
        __context__.SourceCodeLine = 221;
        return (ushort)( VALUE) ; 
        
        }
        
    /// <summary>
    /// Runs on each change of DCGW_FB. While SERIALACCEPTED is set, it handles every complete line
    /// in the buffer. Each line is searched for the angle, endPosition, errorCode, movement,
    /// position, serviceMode and friendlyId keys independently, so a single line can update several
    /// outputs.
    /// </summary>
    object DCGW_FB_OnChange_0 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
            CrestronString TMP;
            TMP  = new CrestronString( 1024, this );
            
            // Declared outside the loop and reused for the angle and the position. Each use
            // assigns it fresh before reading it.
            ushort VALUE = 0;
            
            
            __context__.SourceCodeLine = 234;
            if ( Functions.TestForTrue  ( ( SERIALACCEPTED)  ) ) 
                {
                __context__.SourceCodeLine = 236;
                // Loops while a carriage return remains. Text after the last carriage return is
                // not parsed on this pass.
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "\u000D" , DCGW_FB ) > 0 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 238;
                    // Remove takes everything up to and including the first carriage return out of
                    // DCGW_FB, so each pass moves on to the next line.
                    TMP  .UpdateValue ( Functions.Remove ( "\u000D" , DCGW_FB )  ) ; 
                    __context__.SourceCodeLine = 243;
                    // Find returns a position, and any nonzero position counts as true.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "angle=" , TMP ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 245;
                        // The string output gets the field text exactly as received, fraction and
                        // sign included.
                        ANGLE_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "angle=", TMP, ";")  ) ; 
                        __context__.SourceCodeLine = 246;
                        // Reads the field again for the numeric form, keeping only the whole part.
                        // The same call also sets INEGATIVE.
                        VALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER (  __context__ , "angle=", TMP, ";") , (ushort)( 0 ) ) ) ; 
                        __context__.SourceCodeLine = 247;
                        if ( Functions.TestForTrue  ( ( INEGATIVE)  ) ) 
                            {
                            __context__.SourceCodeLine = 248;
                            // Encodes a negative value as 16-bit two's complement. For "-12.5",
                            // VALUE is 12, so the output is 65536-12 = 65524, which reads as -12
                            // when taken as signed.
                            ANGLE_FB  .Value = (ushort) ( (65536 - VALUE) ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 249;
                            ANGLE_FB  .Value = (ushort) ( VALUE ) ; 
                            }
                        
                        } 
                    
                    __context__.SourceCodeLine = 252;
                    // Each of the four keyword tests sets all four outputs, so exactly one stays
                    // high. A value that matches none of the keywords leaves the outputs
                    // unchanged.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "endPosition=" , TMP ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 254;
                        // Each test calls STRINGEXTRACTORDELIMITER again, which resets the shared
                        // extract fields before parsing the same value.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "closed" , STRINGEXTRACTORDELIMITER( __context__ , "endPosition=", TMP, ";") ))  ) ) 
                            {
                            __context__.SourceCodeLine = 254;
                            ENDPOSITION_CLOSED_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 254;
                            ENDPOSITION_NOTREACHED_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 254;
                            ENDPOSITION_OPEN_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 254;
                            ENDPOSITION_UNAVAILABLE_FB  .Value = (ushort) ( 0 ) ; 
                            }
                        
                        __context__.SourceCodeLine = 255;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "notReached" , STRINGEXTRACTORDELIMITER( __context__ , "endPosition=", TMP, ";") ))  ) ) 
                            {
                            __context__.SourceCodeLine = 255;
                            ENDPOSITION_CLOSED_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 255;
                            ENDPOSITION_NOTREACHED_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 255;
                            ENDPOSITION_OPEN_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 255;
                            ENDPOSITION_UNAVAILABLE_FB  .Value = (ushort) ( 0 ) ; 
                            }
                        
                        __context__.SourceCodeLine = 256;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "open" , STRINGEXTRACTORDELIMITER( __context__ , "endPosition=", TMP, ";") ))  ) ) 
                            {
                            __context__.SourceCodeLine = 256;
                            ENDPOSITION_CLOSED_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 256;
                            ENDPOSITION_NOTREACHED_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 256;
                            ENDPOSITION_OPEN_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 256;
                            ENDPOSITION_UNAVAILABLE_FB  .Value = (ushort) ( 0 ) ; 
                            }
                        
                        __context__.SourceCodeLine = 257;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "unavailable" , STRINGEXTRACTORDELIMITER( __context__ , "endPosition=", TMP, ";") ))  ) ) 
                            {
                            __context__.SourceCodeLine = 257;
                            ENDPOSITION_CLOSED_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 257;
                            ENDPOSITION_NOTREACHED_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 257;
                            ENDPOSITION_OPEN_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 257;
                            ENDPOSITION_UNAVAILABLE_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        } 
                    
                    __context__.SourceCodeLine = 260;
                    // Same one-hot scheme over three outputs. Any other value leaves them
                    // unchanged.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "errorCode=" , TMP ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 262;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "failure" , STRINGEXTRACTORDELIMITER( __context__ , "errorCode=", TMP, ";") ))  ) ) 
                            {
                            __context__.SourceCodeLine = 262;
                            ERRORCODE_FAILURE_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 262;
                            ERRORCODE_NOENDPOSITION_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 262;
                            ERRORCODE_NOERROR_FB  .Value = (ushort) ( 0 ) ; 
                            }
                        
                        __context__.SourceCodeLine = 263;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "noEndPosition" , STRINGEXTRACTORDELIMITER( __context__ , "errorCode=", TMP, ";") ))  ) ) 
                            {
                            __context__.SourceCodeLine = 263;
                            ERRORCODE_FAILURE_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 263;
                            ERRORCODE_NOENDPOSITION_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 263;
                            ERRORCODE_NOERROR_FB  .Value = (ushort) ( 0 ) ; 
                            }
                        
                        __context__.SourceCodeLine = 264;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "noError" , STRINGEXTRACTORDELIMITER( __context__ , "errorCode=", TMP, ";") ))  ) ) 
                            {
                            __context__.SourceCodeLine = 264;
                            ERRORCODE_FAILURE_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 264;
                            ERRORCODE_NOENDPOSITION_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 264;
                            ERRORCODE_NOERROR_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        } 
                    
                    __context__.SourceCodeLine = 267;
                    // One-hot over the four movement outputs. An unknown value changes nothing.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "movement=" , TMP ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 269;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "closing" , STRINGEXTRACTORDELIMITER( __context__ , "movement=", TMP, ";") ))  ) ) 
                            {
                            __context__.SourceCodeLine = 269;
                            MOVEMENT_CLOSING_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 269;
                            MOVEMENT_NOSTATUS_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 269;
                            MOVEMENT_OPENING_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 269;
                            MOVEMENT_STOPPED_FB  .Value = (ushort) ( 0 ) ; 
                            }
                        
                        __context__.SourceCodeLine = 270;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "noStatus" , STRINGEXTRACTORDELIMITER( __context__ , "movement=", TMP, ";") ))  ) ) 
                            {
                            __context__.SourceCodeLine = 270;
                            MOVEMENT_CLOSING_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 270;
                            MOVEMENT_NOSTATUS_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 270;
                            MOVEMENT_OPENING_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 270;
                            MOVEMENT_STOPPED_FB  .Value = (ushort) ( 0 ) ; 
                            }
                        
                        __context__.SourceCodeLine = 271;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "opening" , STRINGEXTRACTORDELIMITER( __context__ , "movement=", TMP, ";") ))  ) ) 
                            {
                            __context__.SourceCodeLine = 271;
                            MOVEMENT_CLOSING_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 271;
                            MOVEMENT_NOSTATUS_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 271;
                            MOVEMENT_OPENING_FB  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 271;
                            MOVEMENT_STOPPED_FB  .Value = (ushort) ( 0 ) ; 
                            }
                        
                        __context__.SourceCodeLine = 272;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "stopped" , STRINGEXTRACTORDELIMITER( __context__ , "movement=", TMP, ";") ))  ) ) 
                            {
                            __context__.SourceCodeLine = 272;
                            MOVEMENT_CLOSING_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 272;
                            MOVEMENT_NOSTATUS_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 272;
                            MOVEMENT_OPENING_FB  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 272;
                            MOVEMENT_STOPPED_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        } 
                    
                    __context__.SourceCodeLine = 275;
                    // Position has no sign handling, and only the whole part reaches the analog
                    // output.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "position=" , TMP ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 277;
                        POSITION_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "position=", TMP, ";")  ) ; 
                        __context__.SourceCodeLine = 278;
                        // DECIMAL 0, so "45.8" sets POSITION_FB to 45.
                        VALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER (  __context__ , "position=", TMP, ";") , (ushort)( 0 ) ) ) ; 
                        __context__.SourceCodeLine = 279;
                        POSITION_FB  .Value = (ushort) ( VALUE ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 282;
                    // Only "true" or "false" changes the output. Any other value keeps the
                    // previous state.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "serviceMode=" , TMP ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 284;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "true" , STRINGEXTRACTORDELIMITER( __context__ , "serviceMode=", TMP, ";") ))  ) ) 
                            {
                            __context__.SourceCodeLine = 284;
                            SERVICEMODE_FB  .Value = (ushort) ( 1 ) ; 
                            }
                        
                        __context__.SourceCodeLine = 285;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "false" , STRINGEXTRACTORDELIMITER( __context__ , "serviceMode=", TMP, ";") ))  ) ) 
                            {
                            __context__.SourceCodeLine = 285;
                            SERVICEMODE_FB  .Value = (ushort) ( 0 ) ; 
                            }
                        
                        } 
                    
                    __context__.SourceCodeLine = 288;
                    // The identifier text is passed through to the string output as is.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "friendlyId=" , TMP ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 290;
                        FRIENDLYID__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "friendlyId=", TMP, ";")  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 236;
                    } 
                
                }
            
        
        
        // Handler result on the normal path. The catch and finally blocks below still run the
        // framework's error and cleanup hooks.
        return this;
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Handles onEventCheck, subscribed in FunctionMain. The sender carries the event arguments. An
/// EventID containing "licenced" turns parsing on, one containing "demo" turns it off, and any
/// other ID leaves SERIALACCEPTED as it is.
/// </summary>
public void _ONEVENTCHECK ( object __sender__ )
{
    DCGwEoIPEventArgs EVENT = ( DCGwEoIPEventArgs )__sender__;
    CrestronString EVENTTYPE;
    EVENTTYPE  = (CrestronString) new CrestronString( 100, this );
    
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        __context__.SourceCodeLine = 300;
        // EventID is copied into a string with capacity 100 so Find can search it.
        EVENTTYPE  .UpdateValue ( EVENT . EventID  ) ; 
        __context__.SourceCodeLine = 302;
        // Substring match, so any EventID that contains the word anywhere qualifies.
        if ( Functions.TestForTrue  ( ( Functions.Find( "licenced" , EVENTTYPE ))  ) ) 
            { 
            __context__.SourceCodeLine = 304;
            SERIALACCEPTED = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 305;
            // DEBUG$ reports "enabled" when parsing is switched on.
            DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 307;
            if ( Functions.TestForTrue  ( ( Functions.Find( "demo" , EVENTTYPE ))  ) ) 
                { 
                __context__.SourceCodeLine = 309;
                SERIALACCEPTED = (ushort) ( 0 ) ; 
                } 
            
            } 
        
        
        
    }
        finally { ObjectFinallyHandler(); }
}
    
/// <summary>
/// Startup entry point. It keeps parsing off, waits until initialization has finished, and then
/// subscribes this instance to the shared event.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
    SplusExecutionContext __context__ = SplusFunctionMainStartCode();
    
        __context__.SourceCodeLine = 321;
        // Serial data that arrives before any qualifying event is ignored by DCGW_FB_OnChange_0.
        SERIALACCEPTED = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 322;
        // Blocks until the framework reports initialization complete, so the outputs exist before
        // events can drive them.
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 323;
        try
        {
            // Every instance adds its handler to the same static event, so the shared static lock
            // makes those additions happen one at a time.
            g_criticalSection.Enter();
        
        // Each module instance adds its own delegate, so every instance receives every
        // onEventCheck event.
        DCGwEoIPProcessor . PushEvents . onEventCheck  += new DCGwEoIPEventHandler( _ONEVENTCHECK ) ; 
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
    /// Creates the shared strings and every signal object, registers each one in the list for its
    /// kind under its index constant, and then attaches the serial change handler.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        _SplusNVRAM = new SplusNVRAM( this );
        
        // These capacities limit how much text VALUEKEYEXTRACT and MEANINGEXTRACT can hold.
        VALUEKEYEXTRACT  = new CrestronString( 30, this );
        MEANINGEXTRACT  = new CrestronString( 50, this );
        // Each index passed here must match the key used in the list Add that follows, because the
        // framework finds the signal by that number.
        ENDPOSITION_CLOSED_FB = new DigitalOutput( ENDPOSITION_CLOSED_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( ENDPOSITION_CLOSED_FB__DigitalOutput__, ENDPOSITION_CLOSED_FB );
        
        ENDPOSITION_NOTREACHED_FB = new DigitalOutput( ENDPOSITION_NOTREACHED_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( ENDPOSITION_NOTREACHED_FB__DigitalOutput__, ENDPOSITION_NOTREACHED_FB );
        
        ENDPOSITION_OPEN_FB = new DigitalOutput( ENDPOSITION_OPEN_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( ENDPOSITION_OPEN_FB__DigitalOutput__, ENDPOSITION_OPEN_FB );
        
        ENDPOSITION_UNAVAILABLE_FB = new DigitalOutput( ENDPOSITION_UNAVAILABLE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( ENDPOSITION_UNAVAILABLE_FB__DigitalOutput__, ENDPOSITION_UNAVAILABLE_FB );
        
        ERRORCODE_FAILURE_FB = new DigitalOutput( ERRORCODE_FAILURE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( ERRORCODE_FAILURE_FB__DigitalOutput__, ERRORCODE_FAILURE_FB );
        
        ERRORCODE_NOENDPOSITION_FB = new DigitalOutput( ERRORCODE_NOENDPOSITION_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( ERRORCODE_NOENDPOSITION_FB__DigitalOutput__, ERRORCODE_NOENDPOSITION_FB );
        
        ERRORCODE_NOERROR_FB = new DigitalOutput( ERRORCODE_NOERROR_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( ERRORCODE_NOERROR_FB__DigitalOutput__, ERRORCODE_NOERROR_FB );
        
        MOVEMENT_CLOSING_FB = new DigitalOutput( MOVEMENT_CLOSING_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( MOVEMENT_CLOSING_FB__DigitalOutput__, MOVEMENT_CLOSING_FB );
        
        MOVEMENT_NOSTATUS_FB = new DigitalOutput( MOVEMENT_NOSTATUS_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( MOVEMENT_NOSTATUS_FB__DigitalOutput__, MOVEMENT_NOSTATUS_FB );
        
        MOVEMENT_OPENING_FB = new DigitalOutput( MOVEMENT_OPENING_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( MOVEMENT_OPENING_FB__DigitalOutput__, MOVEMENT_OPENING_FB );
        
        MOVEMENT_STOPPED_FB = new DigitalOutput( MOVEMENT_STOPPED_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( MOVEMENT_STOPPED_FB__DigitalOutput__, MOVEMENT_STOPPED_FB );
        
        SERVICEMODE_FB = new DigitalOutput( SERVICEMODE_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( SERVICEMODE_FB__DigitalOutput__, SERVICEMODE_FB );
        
        // Analog outputs use indices 0 and 1 from the shared analog/serial numbering.
        ANGLE_FB = new AnalogOutput( ANGLE_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( ANGLE_FB__AnalogSerialOutput__, ANGLE_FB );
        
        POSITION_FB = new AnalogOutput( POSITION_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( POSITION_FB__AnalogSerialOutput__, POSITION_FB );
        
        // DCGW_FB can hold up to 1024 characters, the same size as the per-line TMP buffer in the
        // change handler.
        DCGW_FB = new StringInput( DCGW_FB__AnalogSerialInput__, 1024, this );
        m_StringInputList.Add( DCGW_FB__AnalogSerialInput__, DCGW_FB );
        
        ANGLE_FB__DOLLAR__ = new StringOutput( ANGLE_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( ANGLE_FB__DOLLAR____AnalogSerialOutput__, ANGLE_FB__DOLLAR__ );
        
        POSITION_FB__DOLLAR__ = new StringOutput( POSITION_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( POSITION_FB__DOLLAR____AnalogSerialOutput__, POSITION_FB__DOLLAR__ );
        
        FRIENDLYID__DOLLAR__ = new StringOutput( FRIENDLYID__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( FRIENDLYID__DOLLAR____AnalogSerialOutput__, FRIENDLYID__DOLLAR__ );
        
        DEBUG__DOLLAR__ = new StringOutput( DEBUG__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( DEBUG__DOLLAR____AnalogSerialOutput__, DEBUG__DOLLAR__ );
        
        
        // Connects DCGW_FB changes to DCGW_FB_OnChange_0. This is the only path that brings serial
        // data into the parser.
        DCGW_FB.OnSerialChange.Add( new InputChangeHandlerWrapper( DCGW_FB_OnChange_0, true ) );
        
        // The NVRAM structure holds no members. It is still populated and assigned to the base
        // class.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
    }
    
    /// <summary>
    /// Creates the DCGWEncHandler instance held in DCGWEN.
    /// </summary>
    public override void LogosSimplSharpInitialize()
    {
        
        DCGWEN = new DCGWEncHandler();
    }
    
    /// <summary>
    /// Passes the instance name, reference ID and string encoding to SplusObject. The I/O is set up
    /// later, in LogosSplusInitialize.
    /// </summary>
    public UserModuleClass_DCGW_EO_IP_A5_11_03_CONTROLLER_STATUS_V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
   
    
}

}
