/*
 * Turns carriage-return-terminated lines of semicolon-separated key=value pairs from the DCGW_FB
 * serial input into particle readings. Each reading is published both as text and as a whole
 * number on an analog output, and friendlyId is published as text. Parsing runs only while
 * SERIALACCEPTED is 1. FunctionMain sets that flag to 0, and _ONEVENTCHECK changes it;
 * FunctionMain subscribes that handler to the static DCGwEoIPProcessor.PushEvents.onEventCheck
 * event once initialization completes. LogosSplusInitialize creates the signals and attaches
 * DCGW_FB_OnChange_0 to input changes. The extraction helpers use 1-based positions from
 * Functions.Find, where 0 means not found.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_DCGW_EO_IP_A5_09_07_GAS_SENSOR_PARTICLES_V1_0
{
    public class UserModuleClass_DCGW_EO_IP_A5_09_07_GAS_SENSOR_PARTICLES_V1_0 : SplusObject
    {
        /// <summary>
        /// Static, so one lock is shared by every instance of this module; FunctionMain holds it
        /// while adding a handler to the shared static event.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        
        /// <summary>
        /// Holds no fields, so this module keeps nothing in nonvolatile memory.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM(SplusObject __caller__) : base(__caller__) {}
            
            
        }
        
        SplusNVRAM _SplusNVRAM;
        
        /// <summary>
        /// Wraps CEvent so that Reset, Set and Wait return 1 on success and 0 on failure instead of
        /// a bool.
        /// </summary>
        public class __CEvent__ : CEvent
        {
            public __CEvent__() {}
            public new void Close() { base.Close(); }
            public new int Reset() { if (!base.Reset()) return 0; return 1;}
            public new int Set() { if (!base.Set()) return 0; return 1;}
            public new int Wait( int timeOutInMs ){ if (!base.Wait( timeOutInMs )) return 0; return 1; }
            
        }
        
        /// <summary>
        /// Wraps CMutex so that WaitForMutex returns 1 or 0 instead of a bool.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            public __CMutex__() {}
            public new void Close() { base.Close(); }
            public new void ReleaseMutex() { base.ReleaseMutex();}
            public new int WaitForMutex() { if (!base.WaitForMutex()) return 0; return 1;}
        }
        
        /// <summary>
        /// Signal indices: the one string input is 0, and outputs are numbered as one sequence,
        /// with analog outputs 0 to 2 and string outputs 3 to 7.
        /// </summary>
        const uint DCGW_FB__AnalogSerialInput__ = 0;
        const uint PARTICLES_1_FB__AnalogSerialOutput__ = 0;
        const uint PARTICLES_10_FB__AnalogSerialOutput__ = 1;
        const uint PARTICLES_2_5_FB__AnalogSerialOutput__ = 2;
        const uint PARTICLES_1_FB__DOLLAR____AnalogSerialOutput__ = 3;
        const uint PARTICLES_10_FB__DOLLAR____AnalogSerialOutput__ = 4;
        const uint PARTICLES_2_5_FB__DOLLAR____AnalogSerialOutput__ = 5;
        const uint FRIENDLYID__DOLLAR____AnalogSerialOutput__ = 6;
        const uint DEBUG__DOLLAR____AnalogSerialOutput__ = 7;
        
        StringInput DCGW_FB;
        AnalogOutput PARTICLES_1_FB;
        AnalogOutput PARTICLES_10_FB;
        AnalogOutput PARTICLES_2_5_FB;
        StringOutput PARTICLES_1_FB__DOLLAR__;
        StringOutput PARTICLES_10_FB__DOLLAR__;
        StringOutput PARTICLES_2_5_FB__DOLLAR__;
        StringOutput FRIENDLYID__DOLLAR__;
        StringOutput DEBUG__DOLLAR__;
        /// <summary>
        /// Created in LogosSimplSharpInitialize.
        /// </summary>
        DCGwEoIPProcessor.DCGWEncHandler DCGWEN;
        /// <summary>
        /// Gate for DCGW_FB_OnChange_0: 1 after a "licenced" event, 0 at start and after a "demo"
        /// event.
        /// </summary>
        ushort SERIALACCEPTED = 0;
        ushort IVALUE = 0;
        /// <summary>
        /// Set by VALUE_TRUNCANDROUND to 1 when the value text contains a minus sign, else 0.
        /// </summary>
        ushort INEGATIVE = 0;
        /// <summary>
        /// These four fields are written by STRINGEXTRACTORDELIMITER on every call and keep the
        /// parts split out by the most recent call.
        /// </summary>
        ushort VALUEKEYAVAILABLE = 0;
        ushort MEANINGAVAILABLE = 0;
        CrestronString VALUEKEYEXTRACT;
        CrestronString MEANINGEXTRACT;
        /// <summary>
        /// Returns LENGTH characters that start just after SEARCHSTR. For example, searching "a="
        /// in "xa=123" with length 3 gives Find = 2, start = 2 + 2 = 4, result "123". If SEARCHSTR
        /// is absent, POS is 0 and extraction starts at the position equal to SEARCHSTR's length.
        /// </summary>
        private CrestronString STRINGEXTRACTOR ( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , ushort LENGTH )
            { 
            CrestronString RETURN;
            RETURN  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 30, this );
            ushort POS = 0;
            
            
            __context__.SourceCodeLine = 126;
            POS = (ushort) ( Functions.Find( SEARCHSTR, SOURCESTR ) ) ; 
            __context__.SourceCodeLine = 127;
            RETURN  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( (POS + Functions.Length( SEARCHSTR ) ) ) ,  (int) ( LENGTH ) ) ) ; 
            
            
            __context__.SourceCodeLine = 129;
            return ( RETURN ) ; 
            
            }
            
        /// <summary>
        /// Returns everything before the first DELIMITER. For "5/k" with "/", Find gives 2, POS
        /// becomes 1, and Mid(1, 1) returns "5". Callers use it only after confirming the delimiter
        /// is present.
        /// </summary>
        private CrestronString STRINGEXTRACTORTODELIMITER ( SplusExecutionContext __context__, CrestronString SOURCESTR , CrestronString DELIMITER )
            { 
            CrestronString RETURN;
            RETURN  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 30, this );
            ushort POS = 0;
            
            
            __context__.SourceCodeLine = 137;
            POS = (ushort) ( (Functions.Find( DELIMITER, SOURCESTR ) - 1) ) ; 
            __context__.SourceCodeLine = 138;
            RETURN  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( 1 ) ,  (int) ( POS ) ) ) ; 
            
            
            __context__.SourceCodeLine = 140;
            return ( RETURN ) ; 
            
            }
            
        /// <summary>
        /// Returns the text between the end of SEARCHSTR and the next DELIMITER at or after that
        /// point. For "particles_1=12.3;" the key has 12 characters, so STARTPOS = 1 + 12 = 13,
        /// ENDPOS = 17, LENGTH = 4, giving "12.3".
        /// </summary>
        private CrestronString STRINGEXTRACTORDELIMITER_1 ( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER )
            { 
            CrestronString RETURN;
            RETURN  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 30, this );
            ushort STARTPOS = 0;
            ushort ENDPOS = 0;
            ushort LENGTH = 0;
            
            
            __context__.SourceCodeLine = 147;
            STARTPOS = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 148;
            ENDPOS = (ushort) ( 0 ) ; 
            
            __context__.SourceCodeLine = 150;
            STARTPOS = (ushort) ( (Functions.Find( SEARCHSTR, SOURCESTR ) + Functions.Length( SEARCHSTR )) ) ; 
            __context__.SourceCodeLine = 151;
            // Searching from STARTPOS skips any delimiter that appears before the key, so the
            // first value in the line is not cut short by an earlier one.
            ENDPOS = (ushort) ( Functions.Find( DELIMITER, SOURCESTR , STARTPOS) ) ; 
            __context__.SourceCodeLine = 152;
            // If no delimiter follows, ENDPOS is 0 and this unsigned subtraction wraps to a large
            // length, so Mid takes the rest of the string.
            LENGTH = (ushort) ( (ENDPOS - STARTPOS) ) ; 
            __context__.SourceCodeLine = 153;
            RETURN  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( STARTPOS ) ,  (int) ( LENGTH ) ) ) ; 
            
            
            __context__.SourceCodeLine = 155;
            return ( RETURN ) ; 
            
            }
            
        /// <summary>
        /// Extracts the value for SEARCHSTR and splits off optional parts. Text before a "/" or "("
        /// is returned, text after "/" goes to VALUEKEYEXTRACT, and text inside "(" ")" goes to
        /// MEANINGEXTRACT. For example, "5/k(m)" returns "5", sets VALUEKEYEXTRACT to "k" and
        /// MEANINGEXTRACT to "m", and sets both availability flags to 1.
        /// </summary>
        private CrestronString STRINGEXTRACTORDELIMITER ( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER )
            { 
            CrestronString RETURN;
            RETURN  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 30, this );
            CrestronString TMPSTR;
            TMPSTR  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 60, this );
            
            
            __context__.SourceCodeLine = 161;
            // Cleared first so that a value without "/" or "(" leaves no parts from an earlier
            // call behind.
            VALUEKEYEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 162;
            MEANINGEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 163;
            VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 164;
            MEANINGAVAILABLE = (ushort) ( 0 ) ; 
            
            __context__.SourceCodeLine = 166;
            TMPSTR  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , SEARCHSTR, SOURCESTR, DELIMITER)  ) ; 
            
            __context__.SourceCodeLine = 168;
            // Only values that contain a "/" or a "(" are split. Anything else is returned whole
            // by the final else branch.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.Find( "/", TMPSTR ) > 0) ) )  ) || Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.Find( "(", TMPSTR ) > 0) ) )  )) ) )  ) ) 
                { 
                __context__.SourceCodeLine = 170;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.Find( "/", TMPSTR ) > 0) ) )  ) && Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.Find( "(", TMPSTR ) == 0) ) )  )) ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 172;
                    VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 173;
                    MEANINGAVAILABLE = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 174;
                    RETURN  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TMPSTR, "/")  ) ; 
                    __context__.SourceCodeLine = 175;
                    VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1(  __context__ , "/", TMPSTR, DELIMITER)  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 177;
                    // Only "(" present: the part before it is returned, and the text up to ")"
                    // becomes the meaning.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.Find( "/", TMPSTR ) == 0) ) )  ) && Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.Find( "(", TMPSTR ) > 0) ) )  )) ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 179;
                        VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 180;
                        MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 181;
                        RETURN  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TMPSTR, "(")  ) ; 
                        __context__.SourceCodeLine = 182;
                        MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", TMPSTR, ")")  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 184;
                        // Reached only when both marks are present. The value key is taken between
                        // "/" and "(", so it excludes the parenthesised part.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.Find( "/", TMPSTR ) > 0) ) )  ) && Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.Find( "(", TMPSTR ) > 0) ) )  )) ) )  ) ) 
                            { 
                            __context__.SourceCodeLine = 186;
                            VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 187;
                            MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 188;
                            RETURN  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TMPSTR, "/")  ) ; 
                            __context__.SourceCodeLine = 189;
                            VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", TMPSTR, "(")  ) ; 
                            __context__.SourceCodeLine = 190;
                            MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", TMPSTR, ")")  ) ; 
                            } 
                        
                        }
                    
                    }
                
                }
            
            else 
                { 
                __context__.SourceCodeLine = 195;
                RETURN  .UpdateValue ( TMPSTR  ) ; 
                } 
            
            
            __context__.SourceCodeLine = 198;
            return ( RETURN ) ; 
            
            }
            
        /// <summary>
        /// Converts decimal text to an integer. With DECIMAL 0 the fraction is dropped, so "12.9"
        /// gives 12. With DECIMAL 1 the fraction is rounded to one digit and appended, so "12.96"
        /// gives 12 * 10 + 10 = 130. Any other DECIMAL returns 0, because RETURN keeps its initial
        /// value.
        /// </summary>
        private ushort VALUE_TRUNCANDROUND ( SplusExecutionContext __context__, CrestronString TEMPERATUR_FLOAT , ushort DECIMAL )
            { 
            
            CrestronString LEFTSTR;
            CrestronString RIGHTSTR;
            LEFTSTR  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 10, this );
            RIGHTSTR  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 20, this );
            
            short VLEFT = 0;
            short VRIGHT = 0;
            short ROUNDCOUNT = 0;
            short RETURN = 0;
            
            
            __context__.SourceCodeLine = 207;
            if ( Functions.TestForTrue  ( ( Functions.Find( "-" , TEMPERATUR_FLOAT ))  ) ) 
                { 
                __context__.SourceCodeLine = 208;
                INEGATIVE = (ushort) ( 1 ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 209;
                INEGATIVE = (ushort) ( 0 ) ; 
                } 
            
            __context__.SourceCodeLine = 211;
            if ( Functions.TestForTrue  ( ( Functions.Find( "." , TEMPERATUR_FLOAT ))  ) ) 
                { 
                
                __context__.SourceCodeLine = 214;
                // Takes the digits before the point, so "12.345" gives "12".
                LEFTSTR  .UpdateValue ( Functions.Left ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Find( "." , TEMPERATUR_FLOAT ) - 1) ) )  ) ; 
                __context__.SourceCodeLine = 215;
                VLEFT = (short) ( Functions.Atoi( LEFTSTR ) ) ; 
                __context__.SourceCodeLine = 216;
                VRIGHT = (short) ( 0 ) ; 
                
                __context__.SourceCodeLine = 218;
                // Takes the digits after the point: for "12.345", length 6 minus position 3 gives
                // 3 characters, "345".
                RIGHTSTR  .UpdateValue ( Functions.Right ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Length( TEMPERATUR_FLOAT ) - Functions.Find( "." , TEMPERATUR_FLOAT )) ) )  ) ; 
                __context__.SourceCodeLine = 219;
                // Rounds the fraction from its last digit inward until one digit remains. For
                // "345": 5 > 4 makes "34" become "35", then 5 > 4 makes "3" become "4", so VRIGHT
                // ends as 4. A carry can give two digits: "96" becomes 10.
                ROUNDCOUNT = (short) ( (Functions.Length( RIGHTSTR ) - 1) ) ; 
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt (ROUNDCOUNT > 0 ))  ) ) 
                    { 
                    ROUNDCOUNT = (short) ( (ROUNDCOUNT - 1) ) ; 
                    __context__.SourceCodeLine = 221;
                    VRIGHT = (short) ( Functions.Atoi( Functions.Right( RIGHTSTR , (int)( 1 ) ) ) ) ; 
                    __context__.SourceCodeLine = 222;
                    Functions.ResizeString ( ref RIGHTSTR , (int) ( (Functions.Length( RIGHTSTR ) - 1) ) , null ) ; 
                    __context__.SourceCodeLine = 223;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (VRIGHT > 4 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 224;
                        VRIGHT = (short) ( (Functions.Atoi( RIGHTSTR ) + 1) ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 225;
                        VRIGHT = (short) ( Functions.Atoi( RIGHTSTR ) ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 226;
                    RIGHTSTR  .UpdateValue ( Functions.ItoA (  (int) ( VRIGHT ) )  ) ; 
                    __context__.SourceCodeLine = 219;
                    } 
                
                __context__.SourceCodeLine = 228;
                VRIGHT = (short) ( Functions.Atoi( RIGHTSTR ) ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 232;
                // With no point, the whole text is the integer part and VRIGHT stays 0.
                VLEFT = (short) ( Functions.Atoi( TEMPERATUR_FLOAT ) ) ; 
                } 
            
            __context__.SourceCodeLine = 235;
            int __SPLS_TMPVAR__SWITCHEXPR__3 = (int)(DECIMAL);
            
                { 
                if (__SPLS_TMPVAR__SWITCHEXPR__3 == ((int)0))
                
                    { 
                    __context__.SourceCodeLine = 239;
                    RETURN = (short) ( VLEFT ) ; 
                    } 
                
                else if (__SPLS_TMPVAR__SWITCHEXPR__3 == ((int)1))
                
                    { 
                    __context__.SourceCodeLine = 243;
                    RETURN = (short) ( ((VLEFT * 10) + VRIGHT) ) ; 
                    } 
                
                } 
                
            
            __context__.SourceCodeLine = 247;
            // The signed result is cast to ushort, so a negative value wraps to a large number.
            return (ushort)( RETURN) ; 
            
            }
            
        /// <summary>
        /// Runs on each change of DCGW_FB, and only while SERIALACCEPTED is 1. Each loop pass takes
        /// one complete line and updates the outputs for whichever keys the line contains. Keys
        /// that are absent leave their outputs unchanged.
        /// </summary>
        object DCGW_FB_OnChange_0 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                CrestronString DCGWENC;
                DCGWENC  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1024, this );
                
                ushort POS = 0;
                
                
                __context__.SourceCodeLine = 259;
                if ( Functions.TestForTrue  ( ( SERIALACCEPTED)  ) ) 
                    { 
                    __context__.SourceCodeLine = 261;
                    // Loops while a carriage return remains, so several lines in one change are
                    // handled in order.
                    while ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.Find( "\r", DCGW_FB ) > 0) ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 263;
                        // Remove returns the text through the first carriage return and deletes it
                        // from DCGW_FB. Text after the last carriage return is not processed in
                        // this pass.
                        DCGWENC  .UpdateValue ( Functions.Remove ( "\r" , DCGW_FB)  ) ; 
                        
                        __context__.SourceCodeLine = 266;
                        // Each key is checked on its own, so one line may update any mix of
                        // outputs. "particles_1=" does not match inside "particles_10=" because a
                        // "0" comes before the "=" there.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "particles_1=", DCGWENC ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 268;
                            PARTICLES_1_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "particles_1=", DCGWENC, ";")  ) ; 
                            __context__.SourceCodeLine = 269;
                            // The same value is extracted a second time for the analog output.
                            // With DECIMAL 0 only the integer part is used, so "12.7" gives 12.
                            POS = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "particles_1=", DCGWENC, ";") , (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 270;
                            PARTICLES_1_FB  .Value = (ushort) ( POS ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 272;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "particles_10=", DCGWENC ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 274;
                            PARTICLES_10_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "particles_10=", DCGWENC, ";")  ) ; 
                            __context__.SourceCodeLine = 275;
                            POS = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "particles_10=", DCGWENC, ";") , (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 276;
                            PARTICLES_10_FB  .Value = (ushort) ( POS ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 278;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "particles_2_5=", DCGWENC ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 280;
                            PARTICLES_2_5_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "particles_2_5=", DCGWENC, ";")  ) ; 
                            __context__.SourceCodeLine = 281;
                            POS = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "particles_2_5=", DCGWENC, ";") , (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 282;
                            PARTICLES_2_5_FB  .Value = (ushort) ( POS ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 284;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "friendlyId=", DCGWENC ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 286;
                            FRIENDLYID__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "friendlyId=", DCGWENC, ";")  ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 261;
                        } 
                    
                    } 
                
                
                }
                catch(Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Handler for the processor's static push event. An EventID containing "licenced" enables
    /// parsing and reports "enabled" on the debug output. One containing "demo" disables parsing.
    /// Any other EventID leaves the flag as it was. "licenced" is checked first, so an ID
    /// containing both enables parsing.
    /// </summary>
    public void _ONEVENTCHECK ( object __sender__ )
        { 
        DCGwEoIPProcessor.DCGwEoIPEventArgs eventArgs = (DCGwEoIPProcessor.DCGwEoIPEventArgs)__sender__; 
        CrestronString EVENTID;
        EVENTID  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 100, this );
            
        try {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
        
        __context__.SourceCodeLine = 296;
        EVENTID  .UpdateValue ( eventArgs . EventID  ) ; 
        
        __context__.SourceCodeLine = 298;
        if ( Functions.TestForTrue  ( ( Functions.Find( "licenced" , EVENTID ))  ) ) 
            { 
            __context__.SourceCodeLine = 300;
            SERIALACCEPTED = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 301;
            DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 303;
            if ( Functions.TestForTrue  ( ( Functions.Find( "demo" , EVENTID ))  ) ) 
                { 
                __context__.SourceCodeLine = 305;
                SERIALACCEPTED = (ushort) ( 0 ) ; 
                } 
            
            }
        
        
        }
        finally { ObjectFinallyHandler( ); }
        
    }
    
/// <summary>
/// Sets SERIALACCEPTED to 0 before subscribing, so input is ignored until a "licenced" event
/// arrives. Initialization must complete before the handler is added. Each instance adds its own
/// handler to the shared static event.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
    SplusExecutionContext __context__ = SplusFunctionMainStartCode();
    
    __context__.SourceCodeLine = 317;
    SERIALACCEPTED = (ushort) ( 0 ) ; 
    __context__.SourceCodeLine = 318;
    WaitForInitializationComplete ( ) ; 
    __context__.SourceCodeLine = 319;
    try {g_criticalSection.Enter(); DCGwEoIPProcessor.PushEvents.onEventCheck += new DCGwEoIPProcessor.DCGwEoIPEventHandler(_ONEVENTCHECK);}
    finally {g_criticalSection.Leave();}  
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( ); }
    return __obj__;
    
}

/// <summary>
/// Creates the string work buffers and every input and output signal with the indices defined
/// above, registers them in the base lists, and attaches the DCGW_FB change handler. DCGW_FB is
/// created with a capacity of 1024, the same as the work buffer in DCGW_FB_OnChange_0.
/// </summary>
public override void LogosSplusInitialize()
{
    _SplusNVRAM = new SplusNVRAM( this );
    
    VALUEKEYEXTRACT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 30, this );
    MEANINGEXTRACT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 50, this );
        PARTICLES_1_FB = new AnalogOutput( PARTICLES_1_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( PARTICLES_1_FB__AnalogSerialOutput__, PARTICLES_1_FB );
        
        PARTICLES_10_FB = new AnalogOutput( PARTICLES_10_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( PARTICLES_10_FB__AnalogSerialOutput__, PARTICLES_10_FB );
        
        PARTICLES_2_5_FB = new AnalogOutput( PARTICLES_2_5_FB__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( PARTICLES_2_5_FB__AnalogSerialOutput__, PARTICLES_2_5_FB );
        
        DCGW_FB = new StringInput( DCGW_FB__AnalogSerialInput__, 1024, this );
        m_StringInputList.Add( DCGW_FB__AnalogSerialInput__, DCGW_FB );
        
        PARTICLES_1_FB__DOLLAR__ = new StringOutput( PARTICLES_1_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( PARTICLES_1_FB__DOLLAR____AnalogSerialOutput__, PARTICLES_1_FB__DOLLAR__ );
        
        PARTICLES_10_FB__DOLLAR__ = new StringOutput( PARTICLES_10_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( PARTICLES_10_FB__DOLLAR____AnalogSerialOutput__, PARTICLES_10_FB__DOLLAR__ );
        
        PARTICLES_2_5_FB__DOLLAR__ = new StringOutput( PARTICLES_2_5_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( PARTICLES_2_5_FB__DOLLAR____AnalogSerialOutput__, PARTICLES_2_5_FB__DOLLAR__ );
        
        FRIENDLYID__DOLLAR__ = new StringOutput( FRIENDLYID__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( FRIENDLYID__DOLLAR____AnalogSerialOutput__, FRIENDLYID__DOLLAR__ );
        
        DEBUG__DOLLAR__ = new StringOutput( DEBUG__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( DEBUG__DOLLAR____AnalogSerialOutput__, DEBUG__DOLLAR__ );
        
        
        // The handler is attached after DCGW_FB and all output signals have been created.
        DCGW_FB.OnSerialChange.Add( new InputChangeHandlerWrapper( DCGW_FB_OnChange_0, true ) );
        _SplusNVRAM.PopulateCustomAttributeList( true );
        NVRAM = _SplusNVRAM;
        
}
public override void LogosSimplSharpInitialize()
{
    
    
    // Creates the DCGWEncHandler object held in DCGWEN.
    DCGWEN = new DCGwEoIPProcessor.DCGWEncHandler();
    
}

public UserModuleClass_DCGW_EO_IP_A5_09_07_GAS_SENSOR_PARTICLES_V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName,  ReferenceID, nEncodingType) {}
/// <summary>
/// Returns 1 for null and 0 otherwise.
/// </summary>
public int IsNull ( object obj )
{
return (obj == null) ? 1 : 0;
}

}
}
