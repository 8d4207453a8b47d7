/*
 * Parses text arriving on the DCGW_FB string input one carriage-return-terminated line at a time,
 * and publishes the values found after "temperature=" and "friendlyId=". For temperature, the raw
 * text goes to TEMPERATURE_FB$ and a tenths-of-a-degree integer goes to the TEMPERATURE_FB analog
 * output, with negative readings wrapped into 16-bit two's complement. Input is processed only
 * while SERIALACCEPTED is 1, and only _ONEVENTCHECK sets it, from event IDs pushed by
 * DCGwEoIPProcessor after FunctionMain subscribes it. VALUE_TRUNCANDROUND reports the sign through
 * the INEGATIVE field, which the caller reads right after the call. STRINGEXTRACTORDELIMITER
 * likewise leaves its findings in the VALUEKEY and MEANING fields.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_DCGW_EO_IP_A5_02_XX_TEMPERATURE_SENSOR_FAMILY_V1_0
{
    public class UserModuleClass_DCGW_EO_IP_A5_02_XX_TEMPERATURE_SENSOR_FAMILY_V1_0 : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Static, so one lock is shared by every instance of this module; it guards the
        /// subscription to the static onEventCheck event in FunctionMain.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        /// <summary>
        /// Declares no members, so the NVRAM structure this module registers holds no persistent
        /// values.
        /// </summary>
        [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : Crestron.Logos.SplusObjects.SplusStructureBase
        {
            public SplusNVRAM( Crestron.Logos.SplusObjects.SplusObject __caller__ ) : base( __caller__ ) {}
            
        }
        
        /// <summary>
        /// Wraps CEvent so that Reset, Set and Wait return 1 for true and 0 for false instead of a
        /// bool.
        /// </summary>
        public class __CEvent__ : CEvent
        {
            public __CEvent__() {}
            public new void Close() { base.Close(); }
            public new int Reset() { return (base.Reset() == true) ? (ushort)( 1 ) : (ushort)( 0) ;}
            public new int Set() { return (base.Set() == true) ? (ushort)( 1 ) : (ushort)( 0) ;}
            public new int Wait( int timeOutInMs ) { return (base.Wait( timeOutInMs ) == true) ? (ushort)( 1) : (ushort)( 0) ;}
        }
        
        /// <summary>
        /// Wraps CMutex so that WaitForMutex returns 1 on success and 0 otherwise, matching the
        /// integer truth values used by the rest of the class.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            public __CMutex__() {}
            public new void Close() { base.Close(); }
            public new void ReleaseMutex() { base.ReleaseMutex(); }
            public new int WaitForMutex() { return (base.WaitForMutex() == true) ? (ushort)( 1) : (ushort)( 0) ;}
        }
        
        
        #region FUNCTION_CALLBACKS
        
        /// <summary>
        /// Returns up to LENGTH characters starting right after the first match of SEARCHSTR. Find
        /// and Mid are 1-based: for SEARCHSTR "t=" in "at=21;", Find gives 2, so Mid starts at
        /// 2+2=4 and LENGTH 2 yields "21". With no match, Find gives 0 and the start becomes the
        /// search length.
        /// </summary>
        CrestronString STRINGEXTRACTOR( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , ushort LENGTH ) 
            { 
            CrestronString RETURN_STR;
            RETURN_STR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            ushort LOCATION = 0;
            
            
            __context__.SourceCodeLine = 120;
            LOCATION = (ushort) ( Functions.Find( SEARCHSTR , SOURCESTR ) ) ; 
            __context__.SourceCodeLine = 121;
            RETURN_STR .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( (LOCATION + Functions.Length( SEARCHSTR )) ) ,  (int) ( LENGTH ) )  ) ; 
            __context__.SourceCodeLine = 123;
            
            return RETURN_STR; 
            
            }
            
        /// <summary>
        /// Returns everything before the first DELIMITER. For "21.5/k1" with "/", Find gives 5 and
        /// DLOC is 4, so Mid(1,4) yields "21.5".
        /// </summary>
        CrestronString STRINGEXTRACTORTODELIMITER( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString RETURN_STR;
            RETURN_STR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            ushort DLOC = 0;
            
            
            __context__.SourceCodeLine = 131;
            // If DELIMITER is absent, Find returns 0 and the subtraction wraps the ushort to
            // 65535. The callers in this class call it only after checking that the delimiter is
            // present.
            DLOC = (ushort) ( (Functions.Find( DELIMITER , SOURCESTR ) - 1) ) ; 
            __context__.SourceCodeLine = 132;
            RETURN_STR .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( 1 ) ,  (int) ( DLOC ) )  ) ; 
            __context__.SourceCodeLine = 134;
            
            return RETURN_STR; 
            
            }
            
        /// <summary>
        /// Returns the text between the end of the first SEARCHSTR and the next DELIMITER after it.
        /// For "temperature=21.5;friendlyId=ab;" with "temperature=" (12 characters) and ";", the
        /// value starts at 1+12=13, the ";" is found at 17, and Mid(13,4) yields "21.5".
        /// </summary>
        CrestronString STRINGEXTRACTORDELIMITER_1( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString RETURN_STR;
            RETURN_STR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            ushort NLOC = 0;
            ushort DLOC = 0;
            ushort ILOC = 0;
            
            
            __context__.SourceCodeLine = 141;
            NLOC = 0; 
            __context__.SourceCodeLine = 142;
            DLOC = 0; 
            __context__.SourceCodeLine = 144;
            // NLOC is the 1-based position of the first character after the key; with no match it
            // is just the key length.
            NLOC = (ushort) ( (Functions.Find( SEARCHSTR , SOURCESTR ) + Functions.Length( SEARCHSTR )) ) ; 
            __context__.SourceCodeLine = 145;
            // Searching from NLOC skips any earlier occurrences of the delimiter, so a ";" that
            // ends a previous field is not picked up.
            DLOC = (ushort) ( Functions.Find( DELIMITER , SOURCESTR ,  (int) ( NLOC ) ) ) ; 
            __context__.SourceCodeLine = 146;
            // If no delimiter follows NLOC, DLOC is 0 and this unsigned subtraction wraps around
            // instead of going negative.
            ILOC = (ushort) ( (DLOC - NLOC) ) ; 
            __context__.SourceCodeLine = 147;
            RETURN_STR .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( NLOC ) ,  (int) ( ILOC ) )  ) ; 
            __context__.SourceCodeLine = 149;
            
            return RETURN_STR; 
            
            }
            
        /// <summary>
        /// Extracts the field after SEARCHSTR, then splits an optional "/key" suffix and
        /// "(meaning)" suffix off the value. It returns the bare value and leaves the parts in
        /// VALUEKEYEXTRACT and MEANINGEXTRACT, with flags in VALUEKEYAVAILABLE and
        /// MEANINGAVAILABLE. The shared fields are cleared first, so a field without suffixes never
        /// leaves values from a previous call.
        /// </summary>
        CrestronString STRINGEXTRACTORDELIMITER( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString RETURN_STR;
            RETURN_STR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            // Despite its name, this local is a 60-character string holding the raw field text,
            // not a position.
            CrestronString NLOC;
            NLOC  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 60, this );
            
            
            __context__.SourceCodeLine = 155;
            VALUEKEYEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 156;
            MEANINGEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 157;
            VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 158;
            MEANINGAVAILABLE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 160;
            NLOC  .UpdateValue ( STRINGEXTRACTORDELIMITER_1( __context__ , SEARCHSTR , SOURCESTR , DELIMITER )  ) ; 
            __context__.SourceCodeLine = 162;
            // The nested tests below select exactly one of three cases: "/" only, "(" only, or
            // both. When neither is present, the else branch returns the field unchanged.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" , NLOC ) > 0) ) ) || Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , NLOC ) > 0) ) ) ))  ) ) 
                { 
                __context__.SourceCodeLine = 164;
                // Only "/" present: the value is the text before "/".
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" , NLOC ) > 0) ) ) && Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , NLOC ) == 0) ) ) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 166;
                    VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 167;
                    MEANINGAVAILABLE = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 168;
                    RETURN_STR .UpdateValue ( STRINGEXTRACTORTODELIMITER( __context__ , NLOC , "/" )  ) ; 
                    __context__.SourceCodeLine = 169;
                    VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1( __context__ , "/" , NLOC , DELIMITER )  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 171;
                    // Only "(" present: for "21.5(warm)", the value is "21.5". MEANINGEXTRACT gets
                    // the text from just after "(" (position 6) up to ")" (position 10), which is
                    // "warm".
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" , NLOC ) == 0) ) ) && Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , NLOC ) > 0) ) ) ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 173;
                        VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 174;
                        MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 175;
                        RETURN_STR .UpdateValue ( STRINGEXTRACTORTODELIMITER( __context__ , NLOC , "(" )  ) ; 
                        __context__.SourceCodeLine = 176;
                        MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1( __context__ , "(" , NLOC , ")" )  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 178;
                        // Both present: for "21.5/k1(warm)", the value is "21.5", the key is "k1"
                        // (from position 6 up to the "(" at 8), and the meaning is "warm".
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" , NLOC ) > 0) ) ) && Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , NLOC ) > 0) ) ) ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 180;
                            VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 181;
                            MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 182;
                            RETURN_STR .UpdateValue ( STRINGEXTRACTORTODELIMITER( __context__ , NLOC , "/" )  ) ; 
                            __context__.SourceCodeLine = 183;
                            VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1( __context__ , "/" , NLOC , "(" )  ) ; 
                            __context__.SourceCodeLine = 184;
                            MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1( __context__ , "(" , NLOC , ")" )  ) ; 
                            } 
                        
                        }
                    
                    }
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 189;
                RETURN_STR .UpdateValue ( NLOC  ) ; 
                }
            
            __context__.SourceCodeLine = 192;
            
            return RETURN_STR; 
            
            }
            
        /// <summary>
        /// Converts a decimal temperature string into an unsigned integer scaled by 10^DECIMAL, for
        /// DECIMAL 0 or 1. The sign is not applied here. It is recorded in INEGATIVE for the
        /// caller, and UPPERPART comes from the digits before the point.
        /// </summary>
        ushort VALUE_TRUNCANDROUND( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, CrestronString TEMPERATUR_FLOAT , ushort DECIMAL ) 
            { 
            CrestronString LWERPART;
            LWERPART  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
            CrestronString FRACPART;
            FRACPART  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 20, this );
            short UPPERPART = 0;
            short FRACVALUE = 0;
            short ROUNDCOUNT = 0;
            short OUTPUTVALUE = 0;
            
            
            __context__.SourceCodeLine = 201;
            // Any "-" anywhere in the string marks the reading as negative; Find returns a nonzero
            // position, which counts as true.
            if ( Functions.TestForTrue  ( ( Functions.Find( "-" , TEMPERATUR_FLOAT ))  ) ) 
                { 
                __context__.SourceCodeLine = 202;
                INEGATIVE = (ushort) ( 1 ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 203;
                INEGATIVE = (ushort) ( 0 ) ; 
                }
            
            __context__.SourceCodeLine = 205;
            if ( Functions.TestForTrue  ( ( Functions.Find( "." , TEMPERATUR_FLOAT ))  ) ) 
                { 
                __context__.SourceCodeLine = 208;
                LWERPART  .UpdateValue ( Functions.Left ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Find( "." , TEMPERATUR_FLOAT ) - 1) ) )  ) ; 
                __context__.SourceCodeLine = 209;
                UPPERPART = (short) ( Functions.Atoi( LWERPART ) ) ; 
                __context__.SourceCodeLine = 210;
                FRACVALUE = (short) ( 0 ) ; 
                __context__.SourceCodeLine = 212;
                // Takes the characters after the point. For "21.47", the length is 5 and the point
                // is at 3, so the last 2 characters give "47".
                FRACPART  .UpdateValue ( Functions.Right ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Length( TEMPERATUR_FLOAT ) - Functions.Find( ".", TEMPERATUR_FLOAT )) ) )  ) ; 
                __context__.SourceCodeLine = 213;
                // Each pass removes one trailing digit, so the loop runs length-1 times and leaves
                // one fractional digit, or a carried "10".
                ROUNDCOUNT = (short) ( (Functions.Length( FRACPART ) - 1) ) ; 
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt( ROUNDCOUNT > 0 ))  ) ) 
                    {
                    ROUNDCOUNT = (short) ( (ROUNDCOUNT - 1) ) ; 
                    __context__.SourceCodeLine = 215;
                    // Rounds half up from the last digit inward. For "47": 7>4, so the remaining
                    // "4" becomes 5. For "449": 9 rounds "44" to 45, and then 5 rounds "4" to 5.
                    // For "96": 9+1 gives 10, and the 10 is carried through arithmetic below.
                    FRACVALUE = (short) ( Functions.Atoi( Functions.Right( FRACPART , 1 ) ) ) ; 
                    __context__.SourceCodeLine = 216;
                    Functions.ResizeString ( ref FRACPART , (int)( (Functions.Length( FRACPART ) - 1) ) , null ) ; 
                    __context__.SourceCodeLine = 217;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( FRACVALUE > 4 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 218;
                        FRACVALUE = (short) ( (Functions.Atoi( FRACPART ) + 1) ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 219;
                        FRACVALUE = (short) ( Functions.Atoi( FRACPART ) ) ; 
                        }
                    
                    __context__.SourceCodeLine = 220;
                    FRACPART  .UpdateValue ( Functions.ItoA (  (int) ( FRACVALUE ) )  ) ; 
                    __context__.SourceCodeLine = 213;
                    } 
                
                __context__.SourceCodeLine = 222;
                // With a single fractional digit the loop never runs, so this reads that digit
                // directly.
                FRACVALUE = (short) ( Functions.Atoi( FRACPART ) ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 226;
                // Without a point there is no fractional part and FRACVALUE stays 0.
                UPPERPART = (short) ( Functions.Atoi( TEMPERATUR_FLOAT ) ) ; 
                }
            
            __context__.SourceCodeLine = 229;
            // DECIMAL 0 gives the whole part and 1 gives tenths, so "21.47" yields 215. A carried
            // 10 still adds correctly: "21.96" yields 210+10=220. Any other DECIMAL leaves
            // OUTPUTVALUE at 0.
            switch ((int)(DECIMAL))
            
                {
                case 0 : 
                    {
                    __context__.SourceCodeLine = 233;
                    OUTPUTVALUE = (short) ( UPPERPART ) ; 
                    }
                    
                    break; 
                case 1 : 
                    {
                    __context__.SourceCodeLine = 237;
                    OUTPUTVALUE = (short) ( ((UPPERPART * 10) + FRACVALUE) ) ; 
                    }
                    
                    break; 
                }
            
            
            __context__.SourceCodeLine = 241;
            
            return (ushort)( OUTPUTVALUE ) ; 
            
            }
            
        /// <summary>
        /// Runs on each change of DCGW_FB. Complete lines are consumed, and any partial line stays
        /// in the 1024-character input buffer until its carriage return arrives. While
        /// SERIALACCEPTED is 0, nothing is removed or published.
        /// </summary>
        object DCGW_FB_OnChange_0 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            CrestronString VALUE;
            VALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1024, this );
            ushort TRIMCNT = 0;
            
            
            __context__.SourceCodeLine = 253;
            if ( Functions.TestForTrue  ( ( SERIALACCEPTED)  ) ) 
                {
                __context__.SourceCodeLine = 255;
                // Loops so that several lines arriving together are each handled in turn. Remove
                // takes the text up to and including the first carriage return out of DCGW_FB.
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "\u000D" , DCGW_FB ) > 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 257;
                    VALUE  .UpdateValue ( Functions.Remove ( "\u000D" , DCGW_FB )  ) ; 
                    __context__.SourceCodeLine = 260;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "temperature=" , VALUE ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 262;
                        // The raw value string, without any "/" or "(" suffix, goes to
                        // TEMPERATURE_FB$ before the numeric conversion.
                        TEMPERATURE_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER( __context__ , "temperature=" , VALUE , ";" )  ) ; 
                        __context__.SourceCodeLine = 263;
                        // The field is extracted a second time, rounded to tenths, and the call
                        // sets INEGATIVE for the test below.
                        TRIMCNT = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "temperature=" , VALUE , ";" ) , (ushort)( 1 ) ) ) ; 
                        __context__.SourceCodeLine = 264;
                        if ( Functions.TestForTrue  ( ( INEGATIVE)  ) ) 
                            { 
                            __context__.SourceCodeLine = 265;
                            // Negative readings are sent as 65536 minus the magnitude, the 16-bit
                            // two's complement. For "-3.5", TRIMCNT is 35 and the output is 65501,
                            // which reads as -35 when treated as signed.
                            TEMPERATURE_FB  .Value = (ushort) ( (65536 - TRIMCNT) ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 266;
                            TEMPERATURE_FB  .Value = (ushort) ( TRIMCNT ) ; 
                            }
                        
                        } 
                    
                    __context__.SourceCodeLine = 269;
                    // Checked independently of temperature, so one line can update both outputs.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "friendlyId=" , VALUE ))  ) ) 
                        {
                        __context__.SourceCodeLine = 271;
                        FRIENDLYID__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER( __context__ , "friendlyId=" , VALUE , ";" )  ) ; 
                        }
                    
                    __context__.SourceCodeLine = 255;
                    } 
                
                } 
            
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            }
            
        /// <summary>
        /// Receives events from DCGwEoIPProcessor after FunctionMain subscribes it. It gates
        /// feedback processing on whether the event ID text contains "licenced" or "demo".
        /// </summary>
        public void _ONEVENTCHECK( object __sender__ ) 
            { 
            DCGwEoIPProcessor.DCGwEoIPEventArgs __splus_EventArg__ = (DCGwEoIPProcessor.DCGwEoIPEventArgs)__sender__;
            try
            {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            CrestronString VALUE;
            VALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 100, this );
            
            
            __context__.SourceCodeLine = 281;
            VALUE  .UpdateValue ( __splus_EventArg__.EventID  ) ; 
            __context__.SourceCodeLine = 283;
            // "licenced" is tested first, so an ID containing both words counts as licenced. IDs
            // containing neither leave SERIALACCEPTED as it was.
            if ( Functions.TestForTrue  ( ( Functions.Find( "licenced" , VALUE ))  ) ) 
                { 
                __context__.SourceCodeLine = 285;
                SERIALACCEPTED = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 286;
                DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 288;
                if ( Functions.TestForTrue  ( ( Functions.Find( "demo" , VALUE ))  ) ) 
                    {
                    __context__.SourceCodeLine = 290;
                    SERIALACCEPTED = (ushort) ( 0 ) ; 
                    }
                
                }
            
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
        #endregion
        
        
        /// <summary>
        /// Sets the starting state: feedback processing is blocked until _ONEVENTCHECK reports
        /// "licenced".
        /// </summary>
        public override object FunctionMain (  object __obj__ ) 
            { 
            try
            {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            
            __context__.SourceCodeLine = 302;
            SERIALACCEPTED = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 303;
            // Waits for initialization to complete before subscribing, so events cannot reach the
            // handler earlier.
            WaitForInitializationComplete ( ) ; 
            __context__.SourceCodeLine = 304;
            // The event is static and shared by all instances, so the critical section serializes
            // each instance's handler registration.
            try { g_criticalSection.Enter();DCGwEoIPProcessor.PushEvents.onEventCheck += new DCGwEoIPProcessor.DCGwEoIPEventHandler(_ONEVENTCHECK); }
            finally { g_criticalSection.Leave(); }
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
            return __obj__;
            }
            
        /// <summary>
        /// Creates the working strings and the I/O objects, and registers each one under its index
        /// constant so the S+ runtime can address it. It then attaches DCGW_FB_OnChange_0 to the
        /// serial input. Registration must happen here, before FunctionMain runs.
        /// </summary>
        public override void LogosSplusInitialize()
        {
            _SplusNVRAM = new UserModuleClass_DCGW_EO_IP_A5_02_XX_TEMPERATURE_SENSOR_FAMILY_V1_0.SplusNVRAM( this );
            VALUEKEYEXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            MEANINGEXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 50, this );
            TEMPERATURE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( TEMPERATURE_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( TEMPERATURE_FB__AnalogSerialOutput__, TEMPERATURE_FB );
            
            DCGW_FB = new Crestron.Logos.SplusObjects.StringInput( DCGW_FB__AnalogSerialInput__, 1024, this );
            m_StringInputList.Add( DCGW_FB__AnalogSerialInput__, DCGW_FB );
            
            TEMPERATURE_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( TEMPERATURE_FB__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( TEMPERATURE_FB__DOLLAR____AnalogSerialOutput__, TEMPERATURE_FB__DOLLAR__ );
            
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
            // Creates the DCGwEoIPProcessor handler and keeps it in DCGWEN.
            DCGWEN  = new DCGwEoIPProcessor.DCGWEncHandler();
            
        }
        
        public UserModuleClass_DCGW_EO_IP_A5_02_XX_TEMPERATURE_SENSOR_FAMILY_V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) 
            : base( InstanceName, ReferenceID, nEncodingType ) {}
        
        /// <summary>
        /// Returns 1 for null and 0 otherwise, in the integer truth form used throughout the class.
        /// </summary>
        public int IsNull(object obj)
        {
            return ( obj == null ) ? 1 : 0;
        }
        
        
        /// <summary>
        /// Index constants: input 0 is the feedback string. Among the outputs, the analog
        /// temperature takes 0 and the three string outputs take 1 to 3.
        /// </summary>
        const uint DCGW_FB__AnalogSerialInput__ = 0;
        const uint TEMPERATURE_FB__AnalogSerialOutput__ = 0;
        const uint TEMPERATURE_FB__DOLLAR____AnalogSerialOutput__ = 1;
        const uint FRIENDLYID__DOLLAR____AnalogSerialOutput__ = 2;
        const uint DEBUG__DOLLAR____AnalogSerialOutput__ = 3;
        private Crestron.Logos.SplusObjects.StringInput DCGW_FB;
        private Crestron.Logos.SplusObjects.AnalogOutput TEMPERATURE_FB;
        private Crestron.Logos.SplusObjects.StringOutput TEMPERATURE_FB__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput FRIENDLYID__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput DEBUG__DOLLAR__;
        private DCGwEoIPProcessor.DCGWEncHandler DCGWEN;
        /// <summary>
        /// Gate for DCGW_FB_OnChange_0. It is cleared in FunctionMain, set only by a "licenced"
        /// event, and cleared again by a "demo" event.
        /// </summary>
        private ushort SERIALACCEPTED = 0;
        private ushort IVALUE = 0;
        /// <summary>
        /// Set by each VALUE_TRUNCANDROUND call and read immediately afterwards by the caller, so
        /// it reflects only the most recent conversion.
        /// </summary>
        private ushort INEGATIVE = 0;
        /// <summary>
        /// Both availability flags and both extract strings are reset and rewritten by each
        /// STRINGEXTRACTORDELIMITER call.
        /// </summary>
        private ushort VALUEKEYAVAILABLE = 0;
        private ushort MEANINGAVAILABLE = 0;
        private CrestronString VALUEKEYEXTRACT;
        private CrestronString MEANINGEXTRACT;
        private SplusNVRAM _SplusNVRAM = null;
        
        
    }
    
}
