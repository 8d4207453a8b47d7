/*
 * Drives one valve through a gateway by writing text commands and parsing the text replies. The
 * three digital pushes each set VALVECMD to 0, 1 or 2 and call SENDCOMMAND, which writes a
 * "send;deviceId=…;valve=N;" line to TO_DCGW. Replies arriving on DCGW_FB are split at carriage
 * returns. Their valve= and friendlyId= fields are cut out by STRINGEXTRACTORDELIMITER, which also
 * leaves a value key and a meaning in shared fields, and are turned into the analog level, one of
 * three state flags and string outputs. Reply parsing starts only after a processor event
 * containing "licenced" sets SERIALACCEPTED, and FunctionMain subscribes to that event once
 * initialization is complete.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_DCGW_EO_IP_D2_A0_01_STANDARD_VALVE_VALVE_CONTROL_V1_0
{
    /// <summary>
    /// Runtime object for the module: LogosSplusInitialize builds and registers the signals,
    /// FunctionMain runs once at start, and each On* method runs per signal event between
    /// SplusThreadStartCode and ObjectFinallyHandler.
    /// </summary>
    public class UserModuleClass_DCGW_EO_IP_D2_A0_01_STANDARD_VALVE_VALVE_CONTROL_V1_0 : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Static, so one lock is shared by every instance of this class; FunctionMain holds it
        /// only while adding its handler to the processor's event.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
            
        }
        
        SplusNVRAM _SplusNVRAM = null;
        
        public class __CEvent__ : Crestron.SimplSharp.CEvent
        {
            public __CEvent__() {}
            public void Close() { base.Close(); }
            public int Reset() {return base.Reset() ? 1 : 0; }
            public int Set() { return base.Set() ? 1 : 0; }
            public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
        }
        public class __CMutex__ : Crestron.SimplSharp.CMutex
        {
            public __CMutex__() {}
            public void Close() { base.Close(); }
            public void ReleaseMutex() { base.ReleaseMutex(); }
            public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        }
         public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }
                /// <summary>
                /// Each constant is the index under which the matching signal is registered in
                /// LogosSplusInitialize. Digital inputs, digital outputs, analog and serial signals
                /// and parameters are kept in separate lists, so the same index can appear in more
                /// than one list.
                /// </summary>
                const uint VALVECLOSE__DigitalInput__ = 0;
        const uint VALVEOPEN__DigitalInput__ = 1;
        const uint VALVEQUERY__DigitalInput__ = 2;
        const uint DCGW_FB__AnalogSerialInput__ = 0;
        const uint VALVECLOSE_FB__DigitalOutput__ = 0;
        const uint VALVEOPEN_FB__DigitalOutput__ = 1;
        const uint VALVEUNDEFINEDSTATE_FB__DigitalOutput__ = 2;
        const uint VALVE_FB__AnalogSerialOutput__ = 0;
        const uint VALVEVALUEKEY_FB__DOLLAR____AnalogSerialOutput__ = 1;
        const uint FRIENDLYID__DOLLAR____AnalogSerialOutput__ = 2;
        const uint DEBUG__DOLLAR____AnalogSerialOutput__ = 3;
        const uint TO_DCGW__AnalogSerialOutput__ = 4;
        const uint DEVICEID__Parameter__ = 10;
        private Crestron.Logos.SplusObjects.DigitalInput VALVECLOSE;
        private Crestron.Logos.SplusObjects.DigitalInput VALVEOPEN;
        private Crestron.Logos.SplusObjects.DigitalInput VALVEQUERY;
        private Crestron.Logos.SplusObjects.StringInput DCGW_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput VALVECLOSE_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput VALVEOPEN_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput VALVEUNDEFINEDSTATE_FB;
        private Crestron.Logos.SplusObjects.AnalogOutput VALVE_FB;
        private Crestron.Logos.SplusObjects.StringOutput VALVEVALUEKEY_FB__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput FRIENDLYID__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput DEBUG__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringOutput TO_DCGW;
        /// <summary>
        /// Set per instance; SENDCOMMAND formats its text into the deviceId= field of every command
        /// it writes.
        /// </summary>
        private Crestron.Logos.SplusObjects.StringParameter DEVICEID;
        DCGwEoIPProcessor.DCGWEncHandler DCGWEN;
        /// <summary>
        /// Gate for reply parsing. It is 0 at start and after a "demo" event, and 1 after a
        /// "licenced" event; DCGW_FB_OnChange_3 ignores replies while it is 0.
        /// </summary>
        ushort SERIALACCEPTED = 0;
        ushort IVALUE = 0;
        /// <summary>
        /// Set on every VALUE_TRUNCANDROUND call: 1 when its input text contains a "-" anywhere,
        /// otherwise 0.
        /// </summary>
        ushort INEGATIVE = 0;
        /// <summary>
        /// STRINGEXTRACTORDELIMITER clears and refills VALUEKEYAVAILABLE, MEANINGAVAILABLE and the
        /// two extract strings on every call, so they describe only the most recently parsed field.
        /// </summary>
        ushort VALUEKEYAVAILABLE = 0;
        ushort MEANINGAVAILABLE = 0;
        /// <summary>
        /// Number written after "valve=" by SENDCOMMAND: 0 for close, 1 for open, 2 for query. The
        /// matching push handler sets it just before the send.
        /// </summary>
        ushort VALVECMD = 0;
        /// <summary>
        /// LogosSplusInitialize allocates VALUEKEYEXTRACT with room for 30 characters and
        /// MEANINGEXTRACT with room for 50.
        /// </summary>
        private Crestron.Logos.SplusObjects.CrestronString VALUEKEYEXTRACT;
        private Crestron.Logos.SplusObjects.CrestronString MEANINGEXTRACT;
        private CrestronString STRINGEXTRACTOR ( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , ushort LENGTH ) 
            { 
            CrestronString RETURNSTRING;
            RETURNSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            
            ushort STARTINDEX = 0;
            
            
            __context__.SourceCodeLine = 131;
            STARTINDEX = (ushort) ( Functions.Find( SEARCHSTR, SOURCESTR ) ) ; 
            __context__.SourceCodeLine = 132;
            RETURNSTRING  .UpdateValue ( Functions.Mid (  SOURCESTR, (int)( (STARTINDEX + Functions.Length( SEARCHSTR )) ) , (int)( LENGTH ) )  ) ; 
            
            
            __context__.SourceCodeLine = 134;
            return ( RETURNSTRING ) ; 
            
            }
            
        /// <summary>
        /// Returns the text before the first DELIMITER in SOURCESTR. For "1/open" and "/", Find
        /// gives 2, ENDINDEX is 1 and Mid(…, 1, 1) yields "1". Its callers only reach it after
        /// checking that the delimiter is present, so Find does not return 0 here.
        /// </summary>
        private CrestronString STRINGEXTRACTORTODELIMITER ( SplusExecutionContext __context__, CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString RETURNSTRING;
            RETURNSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            
            ushort ENDINDEX = 0;
            
            
            __context__.SourceCodeLine = 142;
            ENDINDEX = (ushort) ( (Functions.Find( DELIMITER, SOURCESTR ) - 1) ) ; 
            __context__.SourceCodeLine = 143;
            RETURNSTRING  .UpdateValue ( Functions.Mid (  SOURCESTR, 1, (int)( ENDINDEX )  )  ) ; 
            
            
            __context__.SourceCodeLine = 145;
            return ( RETURNSTRING ) ; 
            
            }
            
        /// <summary>
        /// Returns the text between the first SEARCHSTR and the next DELIMITER after it. For
        /// "valve=1;friendlyId=Tap;" with "valve=" and ";", STARTINDEX is 1 + 6 = 7, the ";" search
        /// from 7 finds 8, COPYLENGTH is 1 and the result is "1".
        /// </summary>
        private CrestronString STRINGEXTRACTORDELIMITER_1 ( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString RETURNSTRING;
            RETURNSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            
            ushort STARTINDEX = 0;
            
            ushort ENDINDEX = 0;
            
            ushort COPYLENGTH = 0;
            
            
            __context__.SourceCodeLine = 152;
            STARTINDEX = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 153;
            ENDINDEX = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 155;
            STARTINDEX = (ushort) ( (Functions.Find( SEARCHSTR, SOURCESTR ) + Functions.Length( SEARCHSTR )) ) ; 
            __context__.SourceCodeLine = 156;
            // Starting the delimiter search at STARTINDEX skips any delimiter that occurs before
            // or inside the search text, such as an earlier ";" in the same line.
            ENDINDEX = (ushort) ( Functions.Find( DELIMITER, SOURCESTR , (int)( STARTINDEX ) ) ) ; 
            __context__.SourceCodeLine = 157;
            // When no delimiter follows STARTINDEX, ENDINDEX is 0 and this ushort subtraction
            // wraps to a large count, so Mid is asked for everything from STARTINDEX onward. This
            // is how the value key after "/" is taken, because that text no longer contains the
            // outer delimiter.
            COPYLENGTH = (ushort) ( (ENDINDEX - STARTINDEX) ) ; 
            __context__.SourceCodeLine = 158;
            RETURNSTRING  .UpdateValue ( Functions.Mid (  SOURCESTR, (int)( STARTINDEX ) , (int)( COPYLENGTH )  )  ) ; 
            
            
            __context__.SourceCodeLine = 160;
            return ( RETURNSTRING ) ; 
            
            }
            
        /// <summary>
        /// Cuts out the field after SEARCHSTR up to DELIMITER and splits it at its markers. The
        /// part before "/" or "(" is returned, text after "/" goes to VALUEKEYEXTRACT and text
        /// inside "(…)" goes to MEANINGEXTRACT, each with its flag set. Both shared string fields
        /// are allocated in LogosSplusInitialize, so this call depends on that having run.
        /// </summary>
        private CrestronString STRINGEXTRACTORDELIMITER ( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString RETURNSTRING;
            RETURNSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            CrestronString TEMPSTRING;
            TEMPSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 60, this );
            
            
            __context__.SourceCodeLine = 166;
            // Clearing the shared results first means a field without "/" or "(" leaves no key or
            // meaning behind from an earlier call.
            VALUEKEYEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 167;
            MEANINGEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 168;
            VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 169;
            MEANINGAVAILABLE = (ushort) ( 0 ) ; 
            
            __context__.SourceCodeLine = 171;
            // TEMPSTRING holds only the field value, without SEARCHSTR and without the closing
            // DELIMITER; the marker checks below look only at this text.
            TEMPSTRING  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , SEARCHSTR, SOURCESTR, DELIMITER)  ) ; 
            
            __context__.SourceCodeLine = 173;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" , TEMPSTRING ) > 0) )) || Functions.TestForTrue( Functions.BoolToInt ( (Functions.Find( "(" , TEMPSTRING ) > 0) )))) )  ) 
                { 
                __context__.SourceCodeLine = 175;
                // For a field "2/undefined" with only "/", the return value is "2" and the value
                // key is "undefined", the rest of TEMPSTRING after the "/".
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" , TEMPSTRING ) > 0) )) && Functions.TestForTrue( Functions.BoolToInt ( Functions.Find( "(" , TEMPSTRING ) == 0 )))) )  ) 
                    { 
                    __context__.SourceCodeLine = 177;
                    VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 178;
                    MEANINGAVAILABLE = (ushort) ( 0 ) ; 
                    
                    __context__.SourceCodeLine = 179;
                    RETURNSTRING  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TEMPSTRING, "/")  ) ; 
                    __context__.SourceCodeLine = 180;
                    VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", TEMPSTRING, DELIMITER)  ) ; 
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 182;
                    // For a field "0(closed)" with only "(", the return value is "0" and the
                    // meaning is "closed", the text between "(" and ")".
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt( Functions.Find( "/" , TEMPSTRING ) == 0 )) && Functions.TestForTrue( Functions.BoolToInt ( (Functions.Find( "(" , TEMPSTRING ) > 0) )))) )  ) 
                        { 
                        __context__.SourceCodeLine = 184;
                        VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 185;
                        MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                        
                        __context__.SourceCodeLine = 186;
                        RETURNSTRING  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TEMPSTRING, "(")  ) ; 
                        __context__.SourceCodeLine = 187;
                        MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", TEMPSTRING, ")")  ) ; 
                        
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 189;
                        // For a field "1/open(on)" with both markers, the return value is "1", the
                        // value key is "open" (between "/" and "(") and the meaning is "on".
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" , TEMPSTRING ) > 0) )) && Functions.TestForTrue( Functions.BoolToInt ( (Functions.Find( "(" , TEMPSTRING ) > 0) )))) )  ) 
                            { 
                            __context__.SourceCodeLine = 191;
                            VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 192;
                            MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                            
                            __context__.SourceCodeLine = 193;
                            RETURNSTRING  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TEMPSTRING, "/")  ) ; 
                            __context__.SourceCodeLine = 194;
                            VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", TEMPSTRING, "(")  ) ; 
                            __context__.SourceCodeLine = 195;
                            MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", TEMPSTRING, ")")  ) ; 
                            
                            }
                        
                        }
                    
                    }
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 200;
                // A field with neither marker, such as "1", is returned whole, and both flags stay
                // 0 from the reset above.
                RETURNSTRING  .UpdateValue ( TEMPSTRING  ) ; 
                } 
            
            
            __context__.SourceCodeLine = 203;
            return ( RETURNSTRING ) ; 
            
            }
            
        /// <summary>
        /// Converts decimal text to an integer. DECIMAL 0 gives the whole part with the fraction
        /// dropped, DECIMAL 1 gives the value in tenths with the fraction rounded to one digit, and
        /// any other DECIMAL returns 0. For "21.46" the whole part is 21 and the fraction rounds to
        /// 5, giving 215 for DECIMAL 1 and 21 for DECIMAL 0; "1.9" with DECIMAL 0 gives 1, not 2.
        /// </summary>
        private ushort VALUE_TRUNCANDROUND ( SplusExecutionContext __context__, CrestronString TEMPERATUR_FLOAT , ushort DECIMAL ) 
            { 
            CrestronString TEMPERATURE_INTEGER;
            TEMPERATURE_INTEGER  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
            
            CrestronString NACHKOMMA;
            NACHKOMMA  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 20, this );
            
            short WHOLEVALUE = 0;
            
            short FRACTIONVALUEN = 0;
            short ROUNDCOUNT = 0;
            
            short FRACTIONROUNDED = 0;
            
            
            __context__.SourceCodeLine = 212;
            if ( Functions.TestForTrue  ( ( Functions.Find( "-" , TEMPERATUR_FLOAT ))  ) ) 
                { 
                __context__.SourceCodeLine = 213;
                INEGATIVE = (ushort) ( 1 ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 214;
                INEGATIVE = (ushort) ( 0 ) ; 
                } 
            
            __context__.SourceCodeLine = 216;
            if ( Functions.TestForTrue  ( ( Functions.Find( "." , TEMPERATUR_FLOAT ))  ) ) 
                { 
                __context__.SourceCodeLine = 219;
                // Takes everything before the ".": in "21.46" the "." is at position 3, so Left
                // keeps 2 characters, "21".
                TEMPERATURE_INTEGER  .UpdateValue ( Functions.Left( TEMPERATUR_FLOAT,  (Functions.Find( "." , TEMPERATUR_FLOAT ) - 1) )  ) ; 
                __context__.SourceCodeLine = 220;
                WHOLEVALUE = (short) ( Functions.Atoi( TEMPERATURE_INTEGER ) ) ; 
                __context__.SourceCodeLine = 221;
                FRACTIONVALUEN = (short) ( 0 ) ; 
                __context__.SourceCodeLine = 223;
                // Takes everything after the ".": the length 5 minus position 3 gives 2, so Right
                // yields "46".
                NACHKOMMA  .UpdateValue ( Functions.Right( TEMPERATUR_FLOAT,  (Functions.Length( TEMPERATUR_FLOAT ) - Functions.Find( "." , TEMPERATUR_FLOAT )) )  ) ; 
                __context__.SourceCodeLine = 224;
                // Fraction digits are rounded off one at a time from the right until one digit is
                // left. "46": the 6 is above 4, so the result is 4 + 1 = "5". A carry can reach two
                // digits, as with "96" giving "10", and case 1 adds those ten tenths to the whole
                // part.
                ROUNDCOUNT = (short) ( (Functions.Length( NACHKOMMA ) - 1) ) ; 
                while ( Functions.TestForTrue  ( Functions.BoolToInt ( ROUNDCOUNT > 0)  ) ) 
                    { 
                    ROUNDCOUNT = (short) ( (ROUNDCOUNT - 1) ) ; 
                    __context__.SourceCodeLine = 226;
                    // In each pass the last digit is read and then cut off by ResizeString. If
                    // that digit is 5 or more, 1 is added to the remaining digits, and ItoA writes
                    // the new number back as text for the next pass.
                    FRACTIONVALUEN = (short) ( Functions.Atoi( Functions.Right( NACHKOMMA, 1 ) ) ) ; 
                    __context__.SourceCodeLine = 227;
                    Functions.ResizeString( ref NACHKOMMA , (Functions.Length( NACHKOMMA ) - 1), (SplusStructureBase)null ); 
                    __context__.SourceCodeLine = 228;
                    if ( Functions.TestForTrue  ( Functions.BoolToInt ( FRACTIONVALUEN > 4)  ) ) 
                        { 
                        __context__.SourceCodeLine = 229;
                        FRACTIONVALUEN = (short) ( (Functions.Atoi( NACHKOMMA ) + 1) ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 230;
                        FRACTIONVALUEN = (short) ( Functions.Atoi( NACHKOMMA ) ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 231;
                    NACHKOMMA  .UpdateValue ( Functions.ItoA (  (int) ( FRACTIONVALUEN ) )  ) ; 
                    __context__.SourceCodeLine = 224;
                    } 
                
                __context__.SourceCodeLine = 233;
                // When the fraction had a single digit the loop never ran, so that digit is read
                // as it is, e.g. "3.7" gives 7.
                FRACTIONVALUEN = (short) ( Functions.Atoi( NACHKOMMA ) ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 237;
                // Without a "." the whole text goes to Atoi and the fraction stays 0, so "2" gives
                // 2 for DECIMAL 0 and 20 for DECIMAL 1.
                WHOLEVALUE = (short) ( Functions.Atoi( TEMPERATUR_FLOAT ) ) ; 
                } 
            
            __context__.SourceCodeLine = 240;
            ushort __FN_FORSELECT_VAL__1 = (ushort) DECIMAL;
            if (  ( __FN_FORSELECT_VAL__1 == 0) ) 
                {
                __context__.SourceCodeLine = 244;
                FRACTIONROUNDED = (short) ( WHOLEVALUE ) ; 
                }
            
            else if (  ( __FN_FORSELECT_VAL__1 == 1) ) 
                {
                __context__.SourceCodeLine = 248;
                FRACTIONROUNDED = (short) ( ((WHOLEVALUE * 10) + FRACTIONVALUEN) ) ; 
                }
            
            __context__.SourceCodeLine = 252;
            return (ushort)( FRACTIONROUNDED ) ; 
            
            }
            
        /// <summary>
        /// Writes one command line to TO_DCGW, only when CMD is 2; other CMD values write nothing.
        /// The valve number comes from the VALVECMD field rather than from CMD, so callers set
        /// VALVECMD first. With DEVICEID "12" and VALVECMD 1 the output is
        /// "send;deviceId=12;valve=1;" followed by CR LF.
        /// </summary>
        private void SENDCOMMAND ( SplusExecutionContext __context__, ushort CMD ) 
            { 
            
            __context__.SourceCodeLine = 261;
            ushort __FN_FORSELECT_VAL__1 = (ushort) CMD;
            if (  ( __FN_FORSELECT_VAL__1 == 2) ) 
                {
                __context__.SourceCodeLine = 266;
                MakeString ( TO_DCGW , "send;deviceId={0};{1}{2:d};\r\n", DEVICEID, "valve=", VALVECMD) ; 
                }
            
            
            }
            
        /// <summary>
        /// Close request: sends valve=0. The feedback outputs change only when a valve= reply later
        /// arrives on DCGW_FB.
        /// </summary>
        object VALVECLOSE_OnPush_0 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                
                __context__.SourceCodeLine = 278;
                VALVECMD = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 279;
                SENDCOMMAND (  __context__ , (ushort)( 2 )) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Open request: sends valve=1, with feedback again coming only from a later reply.
    /// </summary>
    object VALVEOPEN_OnPush_1 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
            __context__.SourceCodeLine = 284;
            VALVECMD = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 285;
            SENDCOMMAND (  __context__ , (ushort)( 2 )) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Query request: sends valve=2. The reply updates the same outputs as any other valve= line.
/// </summary>
object VALVEQUERY_OnPush_2 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        __context__.SourceCodeLine = 290;
        VALVECMD = (ushort) ( 2 ) ; 
        __context__.SourceCodeLine = 291;
        SENDCOMMAND (  __context__ , (ushort)( 2 )) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Handles gateway replies line by line, but only while SERIALACCEPTED is set; while it is 0 the
/// handler does nothing with DCGW_FB.
/// </summary>
object DCGW_FB_OnChange_3 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        CrestronString TEMPSTRING;
        TEMPSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1024, this );
        
        ushort FULLVALVE = 0;
        
        
        __context__.SourceCodeLine = 299;
        if ( Functions.TestForTrue  ( ( SERIALACCEPTED)  ) ) 
            { 
            
            __context__.SourceCodeLine = 301;
            // Each pass removes the text up to and including the next CR from the front of
            // DCGW_FB, so several lines in one change are handled in order. Text after the last CR
            // stays in DCGW_FB.
            while ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.Find( "\r" , DCGW_FB ) > 0) ))  ) ) 
                {
                __context__.SourceCodeLine = 303;
                TEMPSTRING  .UpdateValue ( Functions.Remove (  "\r", DCGW_FB )  ) ; 
                
                __context__.SourceCodeLine = 306;
                if ( Functions.TestForTrue  ( ( Functions.Find( "valve=" , TEMPSTRING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 308;
                    // The field is parsed and then rounded with DECIMAL 0. For "valve=1/open;" the
                    // extractor returns "1" and sets the value key to "open", and the rounding
                    // yields 1.
                    FULLVALVE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "valve=", TEMPSTRING, ";"), (ushort)( 0 )) ) ; 
                    __context__.SourceCodeLine = 309;
                    VALVE_FB  .Value = (ushort) ( FULLVALVE ) ; 
                    __context__.SourceCodeLine = 310;
                    // Values 0, 1 and 2 each set exactly one of the close, open and undefined
                    // flags and clear the other two. Any other value updates VALVE_FB but leaves
                    // all three flags as they were.
                    ushort __FN_FORSELECT_VAL__1 = (ushort) FULLVALVE;
                    if (  ( __FN_FORSELECT_VAL__1 == 0) ) 
                        {
                        __context__.SourceCodeLine = 314;
                        VALVEOPEN_FB  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 315;
                        VALVEUNDEFINEDSTATE_FB  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 316;
                        VALVECLOSE_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    else if (  ( __FN_FORSELECT_VAL__1 == 1) ) 
                        {
                        __context__.SourceCodeLine = 320;
                        VALVEUNDEFINEDSTATE_FB  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 321;
                        VALVECLOSE_FB  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 322;
                        VALVEOPEN_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    else if (  ( __FN_FORSELECT_VAL__1 == 2) ) 
                        {
                        __context__.SourceCodeLine = 326;
                        VALVEOPEN_FB  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 327;
                        VALVECLOSE_FB  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 328;
                        VALVEUNDEFINEDSTATE_FB  .Value = (ushort) ( 1 ) ; 
                        }
                    
                    __context__.SourceCodeLine = 331;
                    // Read here, before the friendlyId= extraction below, because that call clears
                    // and refills the same shared key fields and flags.
                    if ( Functions.TestForTrue  ( ( VALUEKEYAVAILABLE)  ) ) 
                        { 
                        __context__.SourceCodeLine = 332;
                        VALVEVALUEKEY_FB__DOLLAR__  .UpdateValue ( VALUEKEYEXTRACT  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 333;
                        VALVEVALUEKEY_FB__DOLLAR__  .UpdateValue ( ""  ) ; 
                        } 
                    
                    } 
                
                __context__.SourceCodeLine = 335;
                // Can match in the same line as valve=. The friendly id goes through the same "/"
                // and "(" splitting, so only the part before such a marker reaches FRIENDLYID$.
                if ( Functions.TestForTrue  ( ( Functions.Find( "friendlyId=" , TEMPSTRING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 337;
                    FRIENDLYID__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "friendlyId=", TEMPSTRING, ";")  ) ; 
                    } 
                
                __context__.SourceCodeLine = 301;
                } 
            
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Runs for each processor event. An EventID containing "licenced" enables reply parsing and writes
/// "enabled" to DEBUG$, and one containing "demo" disables parsing. Because "licenced" is tested
/// first, an ID containing both words enables parsing; any other ID leaves SERIALACCEPTED
/// unchanged.
/// </summary>
public void _ONEVENTCHECK ( object __sender__ )
{
DCGwEoIPProcessor.DCGwEoIPEventArgs __eHandlerArgs__ = (DCGwEoIPProcessor.DCGwEoIPEventArgs)__sender__;
CrestronString EVENTRECEIVED;
EVENTRECEIVED  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 100, this );

try
{
    SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
    
    
    __context__.SourceCodeLine = 347;
    EVENTRECEIVED  .UpdateValue ( __eHandlerArgs__ . EventID  ) ; 
    
    __context__.SourceCodeLine = 349;
    if ( Functions.TestForTrue  ( ( Functions.Find( "licenced" , EVENTRECEIVED ))  ) ) 
        { 
        __context__.SourceCodeLine = 351;
        SERIALACCEPTED = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 352;
        DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
        } 
    
    else 
        { 
        __context__.SourceCodeLine = 354;
        if ( Functions.TestForTrue  ( ( Functions.Find( "demo" , EVENTRECEIVED ))  ) ) 
            { 
            __context__.SourceCodeLine = 356;
            SERIALACCEPTED = (ushort) ( 0 ) ; 
            } 
        
        }
    
    
}
finally { ObjectFinallyHandler(); }
}

/// <summary>
/// Starts with parsing disabled and waits until the runtime has finished initializing. It then adds
/// this instance's _ONEVENTCHECK to the processor's event while holding the shared lock, so each
/// instance of the module receives every event.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
        __context__.SourceCodeLine = 368;
        SERIALACCEPTED = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 369;
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 370;
        
        try
            {
            g_criticalSection.Enter();
        DCGwEoIPProcessor.PushEvents.onEventCheck += new DCGwEoIPProcessor.DCGwEoIPEventHandler(_ONEVENTCHECK);
        
            }
        finally
            {
            g_criticalSection.Leave();
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( ); }
    return __obj__;
    }
    
/// <summary>
/// Builds the shared strings and each signal, registering every signal in its list under the
/// matching index constant. It then attaches the push handlers to the three digital inputs and the
/// change handler to DCGW_FB.
/// </summary>
public override void LogosSplusInitialize()
{
    _SplusNVRAM = new SplusNVRAM( this );
    
    VALUEKEYEXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
    MEANINGEXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 50, this );
    VALVECLOSE = new Crestron.Logos.SplusObjects.DigitalInput( VALVECLOSE__DigitalInput__, this );
    m_DigitalInputList.Add( VALVECLOSE__DigitalInput__, VALVECLOSE );
    
    VALVEOPEN = new Crestron.Logos.SplusObjects.DigitalInput( VALVEOPEN__DigitalInput__, this );
    m_DigitalInputList.Add( VALVEOPEN__DigitalInput__, VALVEOPEN );
    
    VALVEQUERY = new Crestron.Logos.SplusObjects.DigitalInput( VALVEQUERY__DigitalInput__, this );
    m_DigitalInputList.Add( VALVEQUERY__DigitalInput__, VALVEQUERY );
    
    VALVECLOSE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VALVECLOSE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( VALVECLOSE_FB__DigitalOutput__, VALVECLOSE_FB );
    
    VALVEOPEN_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VALVEOPEN_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( VALVEOPEN_FB__DigitalOutput__, VALVEOPEN_FB );
    
    VALVEUNDEFINEDSTATE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( VALVEUNDEFINEDSTATE_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( VALVEUNDEFINEDSTATE_FB__DigitalOutput__, VALVEUNDEFINEDSTATE_FB );
    
    VALVE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( VALVE_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( VALVE_FB__AnalogSerialOutput__, VALVE_FB );
    
    // Room for 1024 characters, the same size as the per-line TEMPSTRING in DCGW_FB_OnChange_3, so
    // a removed line always fits.
    DCGW_FB = new Crestron.Logos.SplusObjects.StringInput( DCGW_FB__AnalogSerialInput__, 1024, this );
    m_StringInputList.Add( DCGW_FB__AnalogSerialInput__, DCGW_FB );
    
    VALVEVALUEKEY_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( VALVEVALUEKEY_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( VALVEVALUEKEY_FB__DOLLAR____AnalogSerialOutput__, VALVEVALUEKEY_FB__DOLLAR__ );
    
    FRIENDLYID__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( FRIENDLYID__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( FRIENDLYID__DOLLAR____AnalogSerialOutput__, FRIENDLYID__DOLLAR__ );
    
    DEBUG__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( DEBUG__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( DEBUG__DOLLAR____AnalogSerialOutput__, DEBUG__DOLLAR__ );
    
    TO_DCGW = new Crestron.Logos.SplusObjects.StringOutput( TO_DCGW__AnalogSerialOutput__, this );
    m_StringOutputList.Add( TO_DCGW__AnalogSerialOutput__, TO_DCGW );
    
    DEVICEID = new Crestron.Logos.SplusObjects.StringParameter( DEVICEID__Parameter__, this );
    m_ParameterList.Add( DEVICEID__Parameter__, DEVICEID );
    
    
    VALVECLOSE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( VALVECLOSE_OnPush_0, false ) );
    VALVEOPEN.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( VALVEOPEN_OnPush_1, false ) );
    VALVEQUERY.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( VALVEQUERY_OnPush_2, false ) );
    DCGW_FB.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DCGW_FB_OnChange_3, true ) );
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

public override void LogosSimplSharpInitialize()
{
    DCGWEN  = new DCGwEoIPProcessor.DCGWEncHandler();
}

public UserModuleClass_DCGW_EO_IP_D2_A0_01_STANDARD_VALVE_VALVE_CONTROL_V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}



}

}
