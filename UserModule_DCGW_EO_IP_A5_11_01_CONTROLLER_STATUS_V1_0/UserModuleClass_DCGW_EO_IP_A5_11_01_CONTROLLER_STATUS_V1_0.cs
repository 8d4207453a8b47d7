/*
 * Parses semicolon-separated key=value status lines from the DCGW_FB string input and drives
 * digital, analog and string outputs from them: contact, daylight harvesting, dimming, occupancy,
 * power relay, relay timer, repeater, dim value, illumination, setpoint and friendly ID. Parsing
 * is gated by SERIALACCEPTED. FunctionMain clears it and subscribes _ONEVENTCHECK to the
 * processor's onEventCheck event, and only that handler sets it. DCGW_FB_OnChange_0 splits the
 * input at carriage returns and calls STRINGEXTRACTORDELIMITER to pull each value out. For numeric
 * keys it also calls VALUE_TRUNCANDROUND to turn the decimal text into an integer.
 * LogosSplusInitialize creates every signal, the shared extract strings and the input handler, so
 * it must run before input arrives.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_DCGW_EO_IP_A5_11_01_CONTROLLER_STATUS_V1_0
{
    /// <summary>
    /// S+ module class: the runtime builds it with an instance name, a reference ID and a string
    /// encoding, then calls the two Logos initializers and FunctionMain on it.
    /// </summary>
    public class UserModuleClass_DCGW_EO_IP_A5_11_01_CONTROLLER_STATUS_V1_0 : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Persistent-storage structure with no members, so nothing of this module survives a
        /// restart; LogosSplusInitialize creates it and hands it to the base class through NVRAM.
        /// </summary>
        [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : Crestron.Logos.SplusObjects.SplusStructureBase
        {

            public SplusNVRAM(Crestron.Logos.SplusObjects.SplusObject __caller__) : base ( __caller__ ){}// class constructor

        }
        
        /// <summary>
        /// Thin wrapper over CEvent that turns each bool result into 1 or 0, the integer form S+
        /// code uses for true and false.
        /// </summary>
        public class __CEvent__ : Crestron.SimplSharp.CEvent
        {
            public __CEvent__() {}
            public void Close() { base.Close(); }
            /// <summary>
            /// Returns 1 when the base Reset succeeds and 0 otherwise.
            /// </summary>
            public int Reset() { if (base.Reset() == false) return 0; else return 1; }
            public int Set() { if (base.Set() == false) return 0; else return 1; }
            /// <summary>
            /// Returns 1 if the event was signalled within timeOutInMs and 0 if the wait ran out.
            /// </summary>
            public int Wait( int timeOutInMs ) { if (base.Wait( timeOutInMs ) == false) return 0; else return 1; }
        }
        
        /// <summary>
        /// Thin wrapper over CMutex that reports WaitForMutex as 1 or 0 instead of bool.
        /// </summary>
        public class __CMutex__ : Crestron.SimplSharp.CMutex
        {
            public __CMutex__() {}
            public void Close() { base.Close(); }
            public void ReleaseMutex() { base.ReleaseMutex(); }
            public int WaitForMutex() { if (base.WaitForMutex() == false) return 0; else return 1; }
        }
        
        // class variables
        private static Crestron.SimplSharp.CCriticalSection g_criticalSection = new Crestron.SimplSharp.CCriticalSection();
        /// <summary>
        /// Gate for DCGW_FB_OnChange_0: while it is 0, every incoming serial change is ignored.
        /// FunctionMain writes 0 at start-up and _ONEVENTCHECK switches it between 1 and 0.
        /// </summary>
        ushort SERIALACCEPTED = 0;
        ushort IVALUE = 0;
        /// <summary>
        /// Set by VALUE_TRUNCANDROUND to 1 when its input text contains a minus sign and to 0
        /// otherwise, overwritten on every call.
        /// </summary>
        ushort INEGATIVE = 0;
        /// <summary>
        /// Flags written by STRINGEXTRACTORDELIMITER: cleared at the start of every call, then set
        /// to 1 when the extracted value held a '/' part or a '(' part respectively.
        /// </summary>
        ushort VALUEKEYAVAILABLE = 0;
        ushort MEANINGAVAILABLE = 0;
        /// <summary>
        /// Shared results of STRINGEXTRACTORDELIMITER, reset to empty on each call. They are
        /// created in LogosSplusInitialize with capacities of 30 and 50 characters.
        /// </summary>
        Crestron.Logos.SplusObjects.CrestronString VALUEKEYEXTRACT;
        Crestron.Logos.SplusObjects.CrestronString MEANINGEXTRACT;
        /// <summary>
        /// Index constants that place each signal in its runtime list. Digital outputs run 0 to 6,
        /// and analog and string outputs share one sequence, 0 to 2 for the analog outputs and 3 to
        /// 7 for the string outputs.
        /// </summary>
        private const uint DCGW_FB__AnalogSerialInput__ = 0;
        private const uint CONTACT_FB__DigitalOutput__ = 0;
        private const uint DAYLIGHTHARVESTING_FB__DigitalOutput__ = 1;
        private const uint DIMMING_FB__DigitalOutput__ = 2;
        private const uint OCCUPANCY_FB__DigitalOutput__ = 3;
        private const uint POWERRELAY_FB__DigitalOutput__ = 4;
        private const uint POWERRELAYTIMER_FB__DigitalOutput__ = 5;
        private const uint REPEATER_FB__DigitalOutput__ = 6;
        private const uint DIMVALUE_FB__AnalogSerialOutput__ = 0;
        private const uint ILLUMINATION_FB__AnalogSerialOutput__ = 1;
        private const uint ILLUMINATIONSETPOINT_FB__AnalogSerialOutput__ = 2;
        private const uint DIMVALUE_FB__DOLLAR____AnalogSerialOutput__ = 3;
        private const uint ILLUMINATION_FB__DOLLAR____AnalogSerialOutput__ = 4;
        private const uint ILLUMINATIONSETPOINT_FB__DOLLAR____AnalogSerialOutput__ = 5;
        private const uint FRIENDLYID__DOLLAR____AnalogSerialOutput__ = 6;
        private const uint DEBUG__DOLLAR____AnalogSerialOutput__ = 7;
        /// <summary>
        /// Incoming status text, up to 1024 characters; each change runs DCGW_FB_OnChange_0.
        /// </summary>
        private Crestron.Logos.SplusObjects.StringInput DCGW_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput CONTACT_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput DAYLIGHTHARVESTING_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput DIMMING_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput OCCUPANCY_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput POWERRELAY_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput POWERRELAYTIMER_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput REPEATER_FB;
        private Crestron.Logos.SplusObjects.AnalogOutput DIMVALUE_FB;
        private Crestron.Logos.SplusObjects.AnalogOutput ILLUMINATION_FB;
        private Crestron.Logos.SplusObjects.AnalogOutput ILLUMINATIONSETPOINT_FB;
        private Crestron.Logos.SplusObjects.StringOutput DIMVALUE_FB__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput ILLUMINATION_FB__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput ILLUMINATIONSETPOINT_FB__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput FRIENDLYID__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput DEBUG__DOLLAR__;
        /// <summary>
        /// Processor handler object, constructed in LogosSimplSharpInitialize.
        /// </summary>
        private DCGwEoIPProcessor.DCGWEncHandler DCGWEN;
        UserModuleClass_DCGW_EO_IP_A5_11_01_CONTROLLER_STATUS_V1_0.SplusNVRAM _SplusNVRAM = null;
        
        /// <summary>
        /// Returns LENGTH characters that start right after the first occurrence of SEARCHSTR in
        /// SOURCESTR. For SEARCHSTR "ab=" and SOURCESTR "xab=12", Find gives 2, so the start is 2 +
        /// 3 = 5 and Mid(5, 2) yields "12".
        /// </summary>
        Crestron.Logos.SplusObjects.CrestronString STRINGEXTRACTOR( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString SEARCHSTR , Crestron.Logos.SplusObjects.CrestronString SOURCESTR , ushort LENGTH )
            { 
            Crestron.Logos.SplusObjects.CrestronString SUBSTR;
            // Result buffer holding up to 30 characters, created anew on each call.
            SUBSTR  = new Crestron.Logos.SplusObjects.CrestronString( (Crestron.Logos.SplusObjects.CrestronStringEncoding) ( (int ) 1 ), (int) 30, this );
            
            ushort CHARNUM = 0;
            
            
            __context__.SourceCodeLine = 104;
            CHARNUM = (ushort) ( Functions.Find( SEARCHSTR , SOURCESTR ) ) ; 
            __context__.SourceCodeLine = 105;
            // If SEARCHSTR is absent, Find gives 0 and the start falls at the position equal to
            // SEARCHSTR's length instead.
            SUBSTR  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( (CHARNUM + Functions.Length( SEARCHSTR )) ) ,  (int) ( LENGTH ) )  ) ; 
            __context__.SourceCodeLine = 107;
            return ( SUBSTR ) ; 
            
            }
            
    /// <summary>
    /// Returns the text of SOURCESTR in front of the first DELIMITER. For "42/k" with "/", Find
    /// gives 3, LENGTH becomes 2 and Mid(1, 2) yields "42".
    /// </summary>
    Crestron.Logos.SplusObjects.CrestronString STRINGEXTRACTORTODELIMITER( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString SOURCESTR , Crestron.Logos.SplusObjects.CrestronString DELIMITER )
        { 
        Crestron.Logos.SplusObjects.CrestronString SUBSTR;
        SUBSTR  = new Crestron.Logos.SplusObjects.CrestronString( (Crestron.Logos.SplusObjects.CrestronStringEncoding) ( (int ) 1 ), (int) 30, this );
        
        ushort LENGTH = 0;
        
        
        __context__.SourceCodeLine = 115;
        // If DELIMITER is absent, Find gives 0 and 0 - 1 wraps to 65535 in the ushort cast, so Mid
        // is asked for the whole remainder of SOURCESTR.
        LENGTH = (ushort) ( (Functions.Find( DELIMITER , SOURCESTR ) - 1) ) ; 
        __context__.SourceCodeLine = 116;
        SUBSTR  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( 1 ) ,  (int) ( LENGTH ) )  ) ; 
        __context__.SourceCodeLine = 118;
        return ( SUBSTR ) ; 
        
        }
        
    /// <summary>
    /// Returns the text between SEARCHSTR and the next DELIMITER after it, the core lookup behind
    /// every key parsed in DCGW_FB_OnChange_0.
    /// </summary>
    Crestron.Logos.SplusObjects.CrestronString STRINGEXTRACTORDELIMITER_1( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString SEARCHSTR , Crestron.Logos.SplusObjects.CrestronString SOURCESTR , Crestron.Logos.SplusObjects.CrestronString DELIMITER )
        { 
        Crestron.Logos.SplusObjects.CrestronString SUBSTR;
        SUBSTR  = new Crestron.Logos.SplusObjects.CrestronString( (Crestron.Logos.SplusObjects.CrestronStringEncoding) ( (int ) 1 ), (int) 30, this );
        
        ushort CHARNUM = 0;
        ushort DELIMITERNUM = 0;
        ushort LENGTH = 0;
        
        
        __context__.SourceCodeLine = 125;
        CHARNUM = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 126;
        DELIMITERNUM = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 128;
        // CHARNUM is the first position after the key. For "dimValue=" in
        // "dimValue=45.5;illumination=300;" this is 1 + 9 = 10.
        CHARNUM = (ushort) ( (Functions.Find( SEARCHSTR , SOURCESTR ) + Functions.Length( SEARCHSTR )) ) ; 
        __context__.SourceCodeLine = 129;
        // The search begins at CHARNUM, so a delimiter inside or before the key is skipped. In the
        // example the next ';' sits at 14.
        DELIMITERNUM = (ushort) ( Functions.Find( DELIMITER , SOURCESTR , CHARNUM ) ) ; 
        __context__.SourceCodeLine = 130;
        // The value length is the gap between the two positions, 14 - 10 = 4, so Mid(10, 4) yields
        // "45.5".
        LENGTH = (ushort) ( (DELIMITERNUM - CHARNUM) ) ; 
        __context__.SourceCodeLine = 131;
        SUBSTR  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( CHARNUM ) ,  (int) ( LENGTH ) )  ) ; 
        __context__.SourceCodeLine = 133;
        return ( SUBSTR ) ; 
        
        }
        
    /// <summary>
    /// Pulls the value of key SEARCHSTR out of SOURCESTR up to DELIMITER, then splits off optional
    /// '/' and '(...)' parts. The returned text is the leading part, and any parts found are stored
    /// in the shared extract fields and flags.
    /// </summary>
    Crestron.Logos.SplusObjects.CrestronString STRINGEXTRACTORDELIMITER( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString SEARCHSTR , Crestron.Logos.SplusObjects.CrestronString SOURCESTR , Crestron.Logos.SplusObjects.CrestronString DELIMITER )
        { 
        Crestron.Logos.SplusObjects.CrestronString SUBSTR;
        // SUBSTR holds 30 characters and SEARCHSTR2 holds 60. SEARCHSTR2 receives the raw value
        // before it is split.
        SUBSTR  = new Crestron.Logos.SplusObjects.CrestronString( (Crestron.Logos.SplusObjects.CrestronStringEncoding) ( (int ) 1 ), (int) 30, this );
        
        Crestron.Logos.SplusObjects.CrestronString SEARCHSTR2;
        SEARCHSTR2  = new Crestron.Logos.SplusObjects.CrestronString( (Crestron.Logos.SplusObjects.CrestronStringEncoding) ( (int ) 1 ), (int) 60, this );
        
        
        __context__.SourceCodeLine = 139;
        // The shared extracts and flags are cleared first, so a value with no '/' or '(' leaves
        // them empty and 0 rather than holding results from an earlier key.
        VALUEKEYEXTRACT  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 140;
        MEANINGEXTRACT  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 141;
        VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 142;
        MEANINGAVAILABLE = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 144;
        // The raw value between the key and DELIMITER is taken first, and all later splitting
        // works on this copy only.
        SEARCHSTR2  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , SEARCHSTR, SOURCESTR, DELIMITER)  ) ; 
        __context__.SourceCodeLine = 146;
        // The split runs only when '/' or '(' appears. The three inner tests below cover every
        // combination of the two, so exactly one branch runs.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "/" , SEARCHSTR2 , 1 ) > 0 ) ) )  ||  Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "(" , SEARCHSTR2 , 1 ) > 0 ) ) )  ) )  ) ) 
            { 
            __context__.SourceCodeLine = 148;
            // Only '/' present: the text before it is returned, and the text after it goes to
            // VALUEKEYEXTRACT.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "/" , SEARCHSTR2 , 1 ) > 0 ) ) )  && Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "(" , SEARCHSTR2 , 1 ) == 0 ) ) )  ) )  ) ) 
                { 
                __context__.SourceCodeLine = 150;
                VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 151;
                MEANINGAVAILABLE = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 152;
                SUBSTR  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , SEARCHSTR2, (Crestron.Logos.SplusObjects.CrestronString) "/")  ) ; 
                __context__.SourceCodeLine = 153;
                VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , (Crestron.Logos.SplusObjects.CrestronString) "/", SEARCHSTR2, DELIMITER)  ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 155;
                // Only '(' present: the text before it is returned, and the text between '(' and
                // ')' goes to MEANINGEXTRACT.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "/" , SEARCHSTR2 , 1 ) == 0 ) ) )  && Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "(" , SEARCHSTR2 , 1 ) > 0 ) ) )  ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 157;
                    VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 158;
                    MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 159;
                    SUBSTR  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , SEARCHSTR2, (Crestron.Logos.SplusObjects.CrestronString) "(")  ) ; 
                    __context__.SourceCodeLine = 160;
                    MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , (Crestron.Logos.SplusObjects.CrestronString) "(", SEARCHSTR2, (Crestron.Logos.SplusObjects.CrestronString) ")")  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 162;
                    // Both present: for "42/k(m)" the return is "42" (Find '/' = 3, length 2).
                    // VALUEKEYEXTRACT gets "k", taken from position 4 for 5 - 4 = 1 character, and
                    // MEANINGEXTRACT gets "m", taken from 6 up to ')' at 7.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "/" , SEARCHSTR2 , 1 ) > 0 ) ) )  && Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "(" , SEARCHSTR2 , 1 ) > 0 ) ) )  ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 164;
                        VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 165;
                        MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 166;
                        SUBSTR  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , SEARCHSTR2, (Crestron.Logos.SplusObjects.CrestronString) "/")  ) ; 
                        __context__.SourceCodeLine = 167;
                        VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , (Crestron.Logos.SplusObjects.CrestronString) "/", SEARCHSTR2, (Crestron.Logos.SplusObjects.CrestronString) "(")  ) ; 
                        __context__.SourceCodeLine = 168;
                        MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , (Crestron.Logos.SplusObjects.CrestronString) "(", SEARCHSTR2, (Crestron.Logos.SplusObjects.CrestronString) ")")  ) ; 
                        }
                        
                    }
                    
                }
                
            } 
        
        else 
            {
            __context__.SourceCodeLine = 173;
            // Neither marker present, so the whole extracted value is returned unchanged.
            SUBSTR  .UpdateValue ( SEARCHSTR2  ) ; 
            }
            
        __context__.SourceCodeLine = 176;
        return ( SUBSTR ) ; 
        
        }
        
    /// <summary>
    /// Converts decimal text such as "12.345" to an integer. DECIMAL 0 gives the integer part and
    /// DECIMAL 1 gives tenths, rounded half up from all digits; any other DECIMAL returns 0. The
    /// sign is only recorded in INEGATIVE, and the result is cast to ushort.
    /// </summary>
    ushort VALUE_TRUNCANDROUND( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString TEMPERATUR_FLOAT , ushort DECIMAL )
        { 
        Crestron.Logos.SplusObjects.CrestronString TEMPERATUR_INT;
        // Working buffers: 10 characters for the integer part and 20 for the fraction digits.
        TEMPERATUR_INT  = new Crestron.Logos.SplusObjects.CrestronString( (Crestron.Logos.SplusObjects.CrestronStringEncoding) ( (int ) 1 ), (int) 10, this );
        
        Crestron.Logos.SplusObjects.CrestronString TEMPERATUR_DECIMAL;
        TEMPERATUR_DECIMAL  = new Crestron.Logos.SplusObjects.CrestronString( (Crestron.Logos.SplusObjects.CrestronStringEncoding) ( (int ) 1 ), (int) 20, this );
        
        short TEMPERATUR_INT_INT = 0;
        short TEMPERATUR_DECIMAL_INT = 0;
        short ROUNDCOUNT = 0;
        short TEMPERATUR_ROUNDTO_INT = 0;
        
        
        __context__.SourceCodeLine = 185;
        // Any '-' anywhere in the text sets INEGATIVE, not only a leading one.
        if ( Functions.TestForTrue  ( ( Functions.Find( "-" , TEMPERATUR_FLOAT , 1 ))  ) ) 
            {
            __context__.SourceCodeLine = 186;
            INEGATIVE = (ushort) ( 1 ) ; 
            }
            
        
        else 
            {
            __context__.SourceCodeLine = 187;
            INEGATIVE = (ushort) ( 0 ) ; 
            }
            
        __context__.SourceCodeLine = 189;
        if ( Functions.TestForTrue  ( ( Functions.Find( "." , TEMPERATUR_FLOAT , 1 ))  ) ) 
            { 
            __context__.SourceCodeLine = 192;
            // The integer part is everything left of the first '.'. For "12.345" Find gives 3, so
            // Left takes 2 characters, "12", and Atoi makes 12.
            TEMPERATUR_INT  .UpdateValue ( Functions.Left ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Find( "." , TEMPERATUR_FLOAT , 1 ) - 1) ) )  ) ; 
            __context__.SourceCodeLine = 193;
            TEMPERATUR_INT_INT = (short) ( Functions.Atoi( TEMPERATUR_INT ) ) ; 
            __context__.SourceCodeLine = 194;
            TEMPERATUR_DECIMAL_INT = (short) ( 0 ) ; 
            __context__.SourceCodeLine = 196;
            // The fraction is everything right of the '.': length 6 minus position 3 leaves 3
            // characters, "345".
            TEMPERATUR_DECIMAL  .UpdateValue ( Functions.Right ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Length( TEMPERATUR_FLOAT ) - Functions.Find( "." , TEMPERATUR_FLOAT , 1 )) ) )  ) ; 
            __context__.SourceCodeLine = 197;
            // The loop runs once per fraction digit beyond the first, folding the digits into one
            // rounded tenths digit.
            ROUNDCOUNT = (short) ( (Functions.Length( TEMPERATUR_DECIMAL ) - 1) ) ; 
            // Each pass drops the last digit and adds 1 to the remaining number when that digit
            // was 5 or more. "345" becomes 34 + 1 = 35, then 3 + 1 = 4. "99" becomes 9 + 1 = 10,
            // so the carry can leave two digits.
            while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ROUNDCOUNT > 0 ) ))  ) 
                { 
                ROUNDCOUNT = (short) ( (ROUNDCOUNT - 1) ) ; 
                __context__.SourceCodeLine = 199;
                TEMPERATUR_DECIMAL_INT = (short) ( Functions.Atoi( Functions.Right ( TEMPERATUR_DECIMAL ,  (int) ( 1 ) ) ) ) ; 
                __context__.SourceCodeLine = 200;
                // Shortens TEMPERATUR_DECIMAL by one character, removing the digit just read so
                // Atoi sees only the digits in front of it.
                Functions.ResizeString( ref TEMPERATUR_DECIMAL , (int)( (Functions.Length( TEMPERATUR_DECIMAL ) - 1) ), (Crestron.Logos.SplusObjects.SplusStructureBase) null );
                __context__.SourceCodeLine = 201;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (TEMPERATUR_DECIMAL_INT > 4 ) ))  ) 
                    {
                    __context__.SourceCodeLine = 202;
                    TEMPERATUR_DECIMAL_INT = (short) ( (Functions.Atoi( TEMPERATUR_DECIMAL ) + 1) ) ; 
                    }
                    
                
                else 
                    {
                    __context__.SourceCodeLine = 203;
                    TEMPERATUR_DECIMAL_INT = (short) ( Functions.Atoi( TEMPERATUR_DECIMAL ) ) ; 
                    }
                    
                __context__.SourceCodeLine = 204;
                // The rounded number is written back as text so the next pass can again read and
                // drop its last digit.
                TEMPERATUR_DECIMAL  .UpdateValue ( Functions.ItoA (  (int) ( TEMPERATUR_DECIMAL_INT ) )  ) ; 
                __context__.SourceCodeLine = 197;
                } 
            
            __context__.SourceCodeLine = 206;
            // The final tenths value: 4 for "12.345" and 10 for "12.99", where the carry is kept.
            TEMPERATUR_DECIMAL_INT = (short) ( Functions.Atoi( TEMPERATUR_DECIMAL ) ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 210;
            // No '.' means the whole text is the integer part, and the tenths value stays 0, so
            // "12" gives 120 when DECIMAL is 1.
            TEMPERATUR_INT_INT = (short) ( Functions.Atoi( TEMPERATUR_FLOAT ) ) ; 
            } 
        
        __context__.SourceCodeLine = 213;
        // With DECIMAL 0 the fraction is not used, so "12.9" yields 12; the value is truncated,
        // not rounded.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DECIMAL == 0 ) ))  ) 
            { 
            __context__.SourceCodeLine = 217;
            TEMPERATUR_ROUNDTO_INT = (short) ( TEMPERATUR_INT_INT ) ; 
            } 
        
        else if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DECIMAL == 1 ) ))  ) 
            {
            __context__.SourceCodeLine = 221;
            // Tenths result: 12 * 10 + 4 = 124 for "12.345", and 12 * 10 + 10 = 130 for "12.99",
            // so a carry rolls into the integer part correctly.
            TEMPERATUR_ROUNDTO_INT = (short) ( ((TEMPERATUR_INT_INT * 10) + TEMPERATUR_DECIMAL_INT) ) ; 
            }
            
        __context__.SourceCodeLine = 225;
        return (ushort)( TEMPERATUR_ROUNDTO_INT )  ; 
        
        }
        
    /// <summary>
    /// Runs on every change of DCGW_FB. It parses each complete carriage-return-terminated line and
    /// updates the outputs for every key found in that line. Exceptions go to ObjectCatchHandler,
    /// and ObjectFinallyHandler always runs for the signal event.
    /// </summary>
    private object DCGW_FB_OnChange_0 ( object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__; 
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            // One line of input at a time, up to 1024 characters, matching the input's own
            // capacity.
            Crestron.Logos.SplusObjects.CrestronString VALUEKEYLINE = new Crestron.Logos.SplusObjects.CrestronString( (Crestron.Logos.SplusObjects.CrestronStringEncoding) ( (int ) 1 ), (int) 1024, this );
            ushort IVALUE2 = 0;
            
            
            __context__.SourceCodeLine = 238;
            // Until _ONEVENTCHECK has set SERIALACCEPTED, the whole change is skipped and no
            // output is touched.
            if ( Functions.TestForTrue  ( ( SERIALACCEPTED)  ) ) 
                { 
                __context__.SourceCodeLine = 240;
                // Loops while a '\r' remains, so several lines arriving together are each handled.
                // Text after the last '\r' is not parsed in this pass.
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Find( "\r" , DCGW_FB ) > 0 ) ))  ) 
                    { 
                    __context__.SourceCodeLine = 242;
                    // Remove takes the text up to and including the first '\r' out of DCGW_FB.
                    // This shrinks the input, which is what ends the loop.
                    VALUEKEYLINE  .UpdateValue ( Functions.Remove ( "\r" , DCGW_FB )  ) ; 
                    __context__.SourceCodeLine = 246;
                    // Every key test below runs independently on the same line, so one line such
                    // as "contact=open;dimValue=50;" can update several outputs. An output whose
                    // key is absent keeps its previous value.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "contact=" , VALUEKEYLINE ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 248;
                        // The value is looked up twice, once per state word. A value matching
                        // neither word leaves CONTACT_FB unchanged.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "closed" , STRINGEXTRACTORDELIMITER( __context__ , (Crestron.Logos.SplusObjects.CrestronString) "contact=" , VALUEKEYLINE , (Crestron.Logos.SplusObjects.CrestronString) ";" ) ))  ) ) 
                            {
                            __context__.SourceCodeLine = 248;
                            CONTACT_FB  .Value = (ushort) ( 1 ) ; 
                            }
                            
                        __context__.SourceCodeLine = 249;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "open" , STRINGEXTRACTORDELIMITER( __context__ , (Crestron.Logos.SplusObjects.CrestronString) "contact=" , VALUEKEYLINE , (Crestron.Logos.SplusObjects.CrestronString) ";" ) ))  ) ) 
                            {
                            __context__.SourceCodeLine = 249;
                            CONTACT_FB  .Value = (ushort) ( 0 ) ; 
                            }
                            
                        } 
                    
                    __context__.SourceCodeLine = 252;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "daylightHarvesting=" , VALUEKEYLINE ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 254;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "enabled" , STRINGEXTRACTORDELIMITER( __context__ , (Crestron.Logos.SplusObjects.CrestronString) "daylightHarvesting=" , VALUEKEYLINE , (Crestron.Logos.SplusObjects.CrestronString) ";" ) ))  ) ) 
                            {
                            __context__.SourceCodeLine = 254;
                            DAYLIGHTHARVESTING_FB  .Value = (ushort) ( 1 ) ; 
                            }
                            
                        __context__.SourceCodeLine = 255;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "disabled" , STRINGEXTRACTORDELIMITER( __context__ , (Crestron.Logos.SplusObjects.CrestronString) "daylightHarvesting=" , VALUEKEYLINE , (Crestron.Logos.SplusObjects.CrestronString) ";" ) ))  ) ) 
                            {
                            __context__.SourceCodeLine = 255;
                            DAYLIGHTHARVESTING_FB  .Value = (ushort) ( 0 ) ; 
                            }
                            
                        } 
                    
                    __context__.SourceCodeLine = 258;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "dimValue=" , VALUEKEYLINE ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 260;
                        // The raw value text goes to the string output unchanged, and the numeric
                        // output gets its integer part: "45.7" shows "45.7" and sets 45.
                        DIMVALUE_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER( __context__ , (Crestron.Logos.SplusObjects.CrestronString) "dimValue=" , VALUEKEYLINE , (Crestron.Logos.SplusObjects.CrestronString) ";" )  ) ; 
                        __context__.SourceCodeLine = 261;
                        // VALUE_TRUNCANDROUND with DECIMAL 0 truncates, so "45.7" becomes 45, not
                        // 46.
                        IVALUE2 = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , (Crestron.Logos.SplusObjects.CrestronString) "dimValue=" , VALUEKEYLINE , (Crestron.Logos.SplusObjects.CrestronString) ";" ) , (ushort) 0 ) ) ; 
                        __context__.SourceCodeLine = 262;
                        DIMVALUE_FB  .Value = (ushort) ( IVALUE2 ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 265;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "dimming=" , VALUEKEYLINE ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 267;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "enabled" , STRINGEXTRACTORDELIMITER( __context__ , (Crestron.Logos.SplusObjects.CrestronString) "dimming=" , VALUEKEYLINE , (Crestron.Logos.SplusObjects.CrestronString) ";" ) ))  ) ) 
                            {
                            __context__.SourceCodeLine = 267;
                            DIMMING_FB  .Value = (ushort) ( 1 ) ; 
                            }
                            
                        __context__.SourceCodeLine = 268;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "disabled" , STRINGEXTRACTORDELIMITER( __context__ , (Crestron.Logos.SplusObjects.CrestronString) "dimming=" , VALUEKEYLINE , (Crestron.Logos.SplusObjects.CrestronString) ";" ) ))  ) ) 
                            {
                            __context__.SourceCodeLine = 268;
                            DIMMING_FB  .Value = (ushort) ( 0 ) ; 
                            }
                            
                        } 
                    
                    __context__.SourceCodeLine = 271;
                    // The '=' keeps this test from matching "illuminationSetpoint=", whose text
                    // after "illumination" is "S", so the two keys never overlap.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "illumination=" , VALUEKEYLINE ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 273;
                        ILLUMINATION_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER( __context__ , (Crestron.Logos.SplusObjects.CrestronString) "illumination=" , VALUEKEYLINE , (Crestron.Logos.SplusObjects.CrestronString) ";" )  ) ; 
                        __context__.SourceCodeLine = 274;
                        IVALUE2 = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , (Crestron.Logos.SplusObjects.CrestronString) "illumination=" , VALUEKEYLINE , (Crestron.Logos.SplusObjects.CrestronString) ";" ) , (ushort) 0 ) ) ; 
                        __context__.SourceCodeLine = 275;
                        ILLUMINATION_FB  .Value = (ushort) ( IVALUE2 ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 279;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "illuminationSetpoint=" , VALUEKEYLINE ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 281;
                        ILLUMINATIONSETPOINT_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER( __context__ , (Crestron.Logos.SplusObjects.CrestronString) "illuminationSetpoint=" , VALUEKEYLINE , (Crestron.Logos.SplusObjects.CrestronString) ";" )  ) ; 
                        __context__.SourceCodeLine = 282;
                        IVALUE2 = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , (Crestron.Logos.SplusObjects.CrestronString) "illuminationSetpoint=" , VALUEKEYLINE , (Crestron.Logos.SplusObjects.CrestronString) ";" ) , (ushort) 0 ) ) ; 
                        __context__.SourceCodeLine = 283;
                        ILLUMINATIONSETPOINT_FB  .Value = (ushort) ( IVALUE2 ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 287;
                    // "unoccupied" contains "occupied", so an "unoccupied" value first sets 1 and
                    // the following test sets 0. This order is what makes the final value correct.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "occupancy=" , VALUEKEYLINE ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 289;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "occupied" , STRINGEXTRACTORDELIMITER( __context__ , (Crestron.Logos.SplusObjects.CrestronString) "occupancy=" , VALUEKEYLINE , (Crestron.Logos.SplusObjects.CrestronString) ";" ) ))  ) ) 
                            {
                            __context__.SourceCodeLine = 289;
                            OCCUPANCY_FB  .Value = (ushort) ( 1 ) ; 
                            }
                            
                        __context__.SourceCodeLine = 290;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "unoccupied" , STRINGEXTRACTORDELIMITER( __context__ , (Crestron.Logos.SplusObjects.CrestronString) "occupancy=" , VALUEKEYLINE , (Crestron.Logos.SplusObjects.CrestronString) ";" ) ))  ) ) 
                            {
                            __context__.SourceCodeLine = 290;
                            OCCUPANCY_FB  .Value = (ushort) ( 0 ) ; 
                            }
                            
                        } 
                    
                    __context__.SourceCodeLine = 293;
                    // "powerRelayTimer=" does not contain "powerRelay=", so a timer line does not
                    // trigger this block. The value test for "on" is a plain substring search.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "powerRelay=" , VALUEKEYLINE ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 295;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "on" , STRINGEXTRACTORDELIMITER( __context__ , (Crestron.Logos.SplusObjects.CrestronString) "powerRelay=" , VALUEKEYLINE , (Crestron.Logos.SplusObjects.CrestronString) ";" ) ))  ) ) 
                            {
                            __context__.SourceCodeLine = 295;
                            POWERRELAY_FB  .Value = (ushort) ( 1 ) ; 
                            }
                            
                        __context__.SourceCodeLine = 296;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "off" , STRINGEXTRACTORDELIMITER( __context__ , (Crestron.Logos.SplusObjects.CrestronString) "powerRelay=" , VALUEKEYLINE , (Crestron.Logos.SplusObjects.CrestronString) ";" ) ))  ) ) 
                            {
                            __context__.SourceCodeLine = 296;
                            POWERRELAY_FB  .Value = (ushort) ( 0 ) ; 
                            }
                            
                        } 
                    
                    __context__.SourceCodeLine = 299;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "powerRelayTimer=" , VALUEKEYLINE ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 301;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "enabled" , STRINGEXTRACTORDELIMITER( __context__ , (Crestron.Logos.SplusObjects.CrestronString) "powerRelayTimer=" , VALUEKEYLINE , (Crestron.Logos.SplusObjects.CrestronString) ";" ) ))  ) ) 
                            {
                            __context__.SourceCodeLine = 301;
                            POWERRELAYTIMER_FB  .Value = (ushort) ( 1 ) ; 
                            }
                            
                        __context__.SourceCodeLine = 302;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "disabled" , STRINGEXTRACTORDELIMITER( __context__ , (Crestron.Logos.SplusObjects.CrestronString) "powerRelayTimer=" , VALUEKEYLINE , (Crestron.Logos.SplusObjects.CrestronString) ";" ) ))  ) ) 
                            {
                            __context__.SourceCodeLine = 302;
                            POWERRELAYTIMER_FB  .Value = (ushort) ( 0 ) ; 
                            }
                            
                        } 
                    
                    __context__.SourceCodeLine = 305;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "repeater=" , VALUEKEYLINE ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 307;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "enabled" , STRINGEXTRACTORDELIMITER( __context__ , (Crestron.Logos.SplusObjects.CrestronString) "repeater=" , VALUEKEYLINE , (Crestron.Logos.SplusObjects.CrestronString) ";" ) ))  ) ) 
                            {
                            __context__.SourceCodeLine = 307;
                            REPEATER_FB  .Value = (ushort) ( 1 ) ; 
                            }
                            
                        __context__.SourceCodeLine = 308;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "disabled" , STRINGEXTRACTORDELIMITER( __context__ , (Crestron.Logos.SplusObjects.CrestronString) "repeater=" , VALUEKEYLINE , (Crestron.Logos.SplusObjects.CrestronString) ";" ) ))  ) ) 
                            {
                            __context__.SourceCodeLine = 308;
                            REPEATER_FB  .Value = (ushort) ( 0 ) ; 
                            }
                            
                        } 
                    
                    __context__.SourceCodeLine = 311;
                    // Only the string output is updated for this key; it has no numeric
                    // counterpart.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "friendlyId=" , VALUEKEYLINE ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 313;
                        FRIENDLYID__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER( __context__ , (Crestron.Logos.SplusObjects.CrestronString) "friendlyId=" , VALUEKEYLINE , (Crestron.Logos.SplusObjects.CrestronString) ";" )  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 240;
                    } 
                
                } 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
    }
    
/// <summary>
/// Handler for the processor's onEventCheck event and the only code that sets SERIALACCEPTED. An ID
/// containing "licenced" enables parsing, one containing "demo" disables it, and any other ID
/// leaves it as it was.
/// </summary>
public void _ONEVENTCHECK(object __sender__)
    {
    DCGwEoIPProcessor.DCGwEoIPEventArgs __EventInfo__ = (DCGwEoIPProcessor.DCGwEoIPEventArgs)__sender__;
    Crestron.Logos.SplusObjects.CrestronString EVENTID;
    // Holds the event ID, truncated to 100 characters.
    EVENTID  = new Crestron.Logos.SplusObjects.CrestronString( (Crestron.Logos.SplusObjects.CrestronStringEncoding) ( (int ) 1 ), (int) 100, this );
    
    try
        {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        __context__.SourceCodeLine = 323;
        EVENTID  .UpdateValue ( __EventInfo__.EventID  ) ; 
        __context__.SourceCodeLine = 325;
        // "licenced" is tested first, so an ID containing both words enables parsing.
        if ( Functions.TestForTrue  ( ( Functions.Find( "licenced" , EVENTID ))  ) ) 
            { 
            __context__.SourceCodeLine = 327;
            SERIALACCEPTED = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 328;
            // Reports the enabled state on the debug string output; the demo branch writes nothing
            // there.
            DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 330;
            if ( Functions.TestForTrue  ( ( Functions.Find( "demo" , EVENTID ))  ) ) 
                { 
                __context__.SourceCodeLine = 332;
                SERIALACCEPTED = (ushort) ( 0 ) ; 
                } 
            
            }
            
        
        
        }
        finally { ObjectFinallyHandler(); }
        }
        
/// <summary>
/// Start-up entry point. It forces parsing off, waits for the runtime to finish initialization,
/// then subscribes _ONEVENTCHECK, so no serial data is parsed until the first licensing event
/// arrives.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
        {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        __context__.SourceCodeLine = 344;
        // Parsing is turned off before the wait, so input arriving during start-up is ignored.
        SERIALACCEPTED = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 345;
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 346;
        try
            {
            // The critical section is static and so shared by all instances of this module. It
            // serializes the subscriptions, each of which adds a handler to the same event reached
            // through the type.
            g_criticalSection.Enter();
            DCGwEoIPProcessor.PushEvents.onEventCheck  += new DCGwEoIPProcessor.DCGwEoIPEventHandler(_ONEVENTCHECK);
            }
            finally { g_criticalSection.Leave(); }
            
        
        
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        return __obj__;
        
    }
    
/// <summary>
/// Creates the persistent structure, the two shared extract strings and every input and output
/// signal. Each signal is registered in its list under its index constant, and the serial-change
/// handler is attached to DCGW_FB.
/// </summary>
public override void LogosSplusInitialize()
    {
    _SplusNVRAM = new UserModuleClass_DCGW_EO_IP_A5_11_01_CONTROLLER_STATUS_V1_0.SplusNVRAM( this );
    // The shared extract strings are created here, not at declaration, so STRINGEXTRACTORDELIMITER
    // depends on this method having run.
    VALUEKEYEXTRACT  = new Crestron.Logos.SplusObjects.CrestronString( (Crestron.Logos.SplusObjects.CrestronStringEncoding) ( (int ) 1 ), (int) 30, this );
    
    MEANINGEXTRACT  = new Crestron.Logos.SplusObjects.CrestronString( (Crestron.Logos.SplusObjects.CrestronStringEncoding) ( (int ) 1 ), (int) 50, this );
    
    CONTACT_FB = new Crestron.Logos.SplusObjects.DigitalOutput( CONTACT_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( CONTACT_FB__DigitalOutput__, CONTACT_FB );
    
    DAYLIGHTHARVESTING_FB = new Crestron.Logos.SplusObjects.DigitalOutput( DAYLIGHTHARVESTING_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( DAYLIGHTHARVESTING_FB__DigitalOutput__, DAYLIGHTHARVESTING_FB );
    
    DIMMING_FB = new Crestron.Logos.SplusObjects.DigitalOutput( DIMMING_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( DIMMING_FB__DigitalOutput__, DIMMING_FB );
    
    OCCUPANCY_FB = new Crestron.Logos.SplusObjects.DigitalOutput( OCCUPANCY_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( OCCUPANCY_FB__DigitalOutput__, OCCUPANCY_FB );
    
    POWERRELAY_FB = new Crestron.Logos.SplusObjects.DigitalOutput( POWERRELAY_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( POWERRELAY_FB__DigitalOutput__, POWERRELAY_FB );
    
    POWERRELAYTIMER_FB = new Crestron.Logos.SplusObjects.DigitalOutput( POWERRELAYTIMER_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( POWERRELAYTIMER_FB__DigitalOutput__, POWERRELAYTIMER_FB );
    
    REPEATER_FB = new Crestron.Logos.SplusObjects.DigitalOutput( REPEATER_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( REPEATER_FB__DigitalOutput__, REPEATER_FB );
    
    DIMVALUE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( DIMVALUE_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( DIMVALUE_FB__AnalogSerialOutput__, DIMVALUE_FB );
    
    ILLUMINATION_FB = new Crestron.Logos.SplusObjects.AnalogOutput( ILLUMINATION_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( ILLUMINATION_FB__AnalogSerialOutput__, ILLUMINATION_FB );
    
    ILLUMINATIONSETPOINT_FB = new Crestron.Logos.SplusObjects.AnalogOutput( ILLUMINATIONSETPOINT_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( ILLUMINATIONSETPOINT_FB__AnalogSerialOutput__, ILLUMINATIONSETPOINT_FB );
    
    DCGW_FB = new Crestron.Logos.SplusObjects.StringInput( DCGW_FB__AnalogSerialInput__, 1024, this );
    m_StringInputList.Add( DCGW_FB__AnalogSerialInput__, DCGW_FB );
    
    DIMVALUE_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( DIMVALUE_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( DIMVALUE_FB__DOLLAR____AnalogSerialOutput__, DIMVALUE_FB__DOLLAR__ );
    
    ILLUMINATION_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( ILLUMINATION_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( ILLUMINATION_FB__DOLLAR____AnalogSerialOutput__, ILLUMINATION_FB__DOLLAR__ );
    
    ILLUMINATIONSETPOINT_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( ILLUMINATIONSETPOINT_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( ILLUMINATIONSETPOINT_FB__DOLLAR____AnalogSerialOutput__, ILLUMINATIONSETPOINT_FB__DOLLAR__ );
    
    FRIENDLYID__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( FRIENDLYID__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( FRIENDLYID__DOLLAR____AnalogSerialOutput__, FRIENDLYID__DOLLAR__ );
    
    DEBUG__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( DEBUG__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( DEBUG__DOLLAR____AnalogSerialOutput__, DEBUG__DOLLAR__ );
    
    
    // Registers DCGW_FB_OnChange_0 so that every serial change on DCGW_FB starts a parse pass.
    DCGW_FB.OnSerialChange.Add( new InputChangeHandlerWrapper( DCGW_FB_OnChange_0, true ) );
    
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    // Hands the memberless persistent structure to the base class.
    NVRAM = _SplusNVRAM;
    
    }
    
/// <summary>
/// Creates the processor's handler object and keeps it in DCGWEN.
/// </summary>
public override void LogosSimplSharpInitialize()
    {
    DCGWEN  = new DCGwEoIPProcessor.DCGWEncHandler();
    
    }
    
public UserModuleClass_DCGW_EO_IP_A5_11_01_CONTROLLER_STATUS_V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType )
    {
    }

/// <summary>
/// Returns 1 for a null reference and 0 otherwise, the integer truth form used by S+ code.
/// </summary>
public int IsNull(object obj)
{
    return (obj == null) ? 1 : 0;
}

}

}
