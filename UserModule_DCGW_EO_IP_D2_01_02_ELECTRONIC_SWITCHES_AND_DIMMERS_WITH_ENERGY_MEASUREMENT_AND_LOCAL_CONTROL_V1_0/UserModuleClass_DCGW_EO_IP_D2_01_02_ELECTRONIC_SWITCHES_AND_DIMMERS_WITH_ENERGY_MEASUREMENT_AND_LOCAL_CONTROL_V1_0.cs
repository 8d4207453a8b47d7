/*
 * Sends commands for one device to a gateway as text lines and turns the gateway's reply lines
 * back into feedback signals. A change on DIMVALUE, or a push on one of the three digital inputs,
 * goes through SENDCOMMAND, which writes "send;deviceId=...;key=value;" plus CR LF to TO_DCGW.
 * Text arriving on DCGW_FB is taken one carriage-return line at a time and searched for dimValue,
 * localControl, energy and friendlyId. This parsing only runs while SERIALACCEPTED is 1, which
 * _ONEVENTCHECK sets when an event ID containing "licenced" arrives. STRINGEXTRACTORDELIMITER
 * leaves side results in shared fields, so callers must read them before its next call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Crestron.SimplSharp;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;

namespace UserModule_DCGW_EO_IP_D2_01_02_ELECTRONIC_SWITCHES_AND_DIMMERS_WITH_ENERGY_MEASUREMENT_AND_LOCAL_CONTROL_V1_0
{
    /// <summary>
    /// The critical section below is static and so shared by every instance of this module; all
    /// other fields belong to one instance.
    /// </summary>
    public class UserModuleClass_DCGW_EO_IP_D2_01_02_ELECTRONIC_SWITCHES_AND_DIMMERS_WITH_ENERGY_MEASUREMENT_AND_LOCAL_CONTROL_V1_0 : SplusObject
    {
        /// <summary>
        /// Static, so every instance of this module takes the same lock when FunctionMain adds its
        /// event handler.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        
        /// <summary>
        /// Each change event sends dimValue= with the value this input holds at that moment; no
        /// range check or filtering happens before the send.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogInput DIMVALUE;
        Crestron.Logos.SplusObjects.DigitalInput RESETMEASUREMENT;
        Crestron.Logos.SplusObjects.DigitalInput QUERYENERGY;
        Crestron.Logos.SplusObjects.DigitalInput QUERYSTATUS;
        /// <summary>
        /// Gateway reply text. DCGW_FB_OnChange_4 takes carriage-return-terminated lines off its
        /// front, and text after the last CR is not removed by that handler.
        /// </summary>
        Crestron.Logos.SplusObjects.StringInput DCGW_FB;
        Crestron.Logos.SplusObjects.AnalogOutput DIMVALUE_FB;
        Crestron.Logos.SplusObjects.DigitalOutput LOCALCONTROL_FB;
        Crestron.Logos.SplusObjects.StringOutput DIMVALUE_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput LOCALCONTROLVALUEKEY__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput ENERGY_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput FRIENDLYID__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput DEBUG__DOLLAR__;
        /// <summary>
        /// Every command is written here as one line ending in CR LF; see SENDCOMMAND for the
        /// layout.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput TO_DCGW;
        /// <summary>
        /// Inserted as-is after "deviceId=" in every command line.
        /// </summary>
        StringParameter DEVICEID;
        UShortParameter PRAMPINGMODE;
        DCGwEoIPProcessor.DCGWEncHandler DCGWEN;
        
        /// <summary>
        /// The structure declares no fields of its own.
        /// </summary>
        [SplusStruct(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
            
        }
        
        /// <summary>
        /// These wrappers return 1 or 0 instead of bool, matching the integer truth values used
        /// throughout this code.
        /// </summary>
        public class __CEvent__ : CEvent
        {
            public __CEvent__() {}
            public void Close() { base.Close(); }
            public int Reset() { return base.Reset() ? 1 : 0; }
            public int Set() { return base.Set() ? 1 : 0; }
            public int Wait( int timeOutInMs ){ return base.Wait( timeOutInMs ) ? 1 : 0; }
        }
        
        public class __CMutex__ : CMutex
        {
            public __CMutex__() {}
            public void Close() { base.Close(); }
            public void ReleaseMutex() { base.ReleaseMutex(); }
            public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        }
        
        /// <summary>
        /// Value-key part of the last field split by STRINGEXTRACTORDELIMITER: the text after "/".
        /// That call clears it at its start, so it must be read right after the call it belongs to.
        /// </summary>
        CrestronString VALUEKEYEXTRACT;
        /// <summary>
        /// Text between "(" and ")" in the last field split by STRINGEXTRACTORDELIMITER; cleared on
        /// each such call, like VALUEKEYEXTRACT.
        /// </summary>
        CrestronString MEANINGEXTRACT;
        private CrestronString STRINGEXTRACTOR ( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , ushort LENGTH ) 
            { 
            CrestronString TMPSTR;
            TMPSTR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            ushort POSITION = 0;
            
            __context__.SourceCodeLine = 153;
            POSITION = (ushort) ( Functions.Find( SEARCHSTR , SOURCESTR ) ) ; 
            __context__.SourceCodeLine = 154;
            TMPSTR  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( (POSITION + Functions.Length( SEARCHSTR )) ) ,  (int) ( LENGTH ) )  ) ; 
            __context__.SourceCodeLine = 156;
            return ( TMPSTR ) ; 
            
            }
            
        /// <summary>
        /// Returns the text before the first DELIMITER. For "50/ab" and "/", Find returns 3, the
        /// length becomes 2, and Mid from position 1 gives "50". Callers use it only after checking
        /// that DELIMITER occurs in SOURCESTR.
        /// </summary>
        private CrestronString STRINGEXTRACTORTODELIMITER ( SplusExecutionContext __context__, CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString TMPSTR;
            TMPSTR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            ushort POSITION = 0;
            
            __context__.SourceCodeLine = 164;
            // Find gives the 1-based start of DELIMITER, so subtracting 1 gives the number of
            // characters in front of it.
            POSITION = (ushort) ( (Functions.Find( DELIMITER , SOURCESTR ) - 1) ) ; 
            __context__.SourceCodeLine = 165;
            TMPSTR  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( 1 ) ,  (int) ( POSITION ) )  ) ; 
            __context__.SourceCodeLine = 167;
            return ( TMPSTR ) ; 
            
            }
            
        /// <summary>
        /// Returns the text after the first SEARCHSTR, up to the first DELIMITER at or after the
        /// start of that text. Example: in "telegram;dimValue=50;", "dimValue=" starts at 10 and is
        /// 9 long, so POSITION is 19. The next ";" from 19 is at 21, LENGTH is 2 and the result is
        /// "50". Callers first confirm that SEARCHSTR is present.
        /// </summary>
        private CrestronString STRINGEXTRACTORDELIMITER_1 ( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString TMPSTR;
            TMPSTR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            ushort POSITION = 0;
            ushort DELIMITERPOSITION = 0;
            ushort LENGTH = 0;
            
            __context__.SourceCodeLine = 174;
            POSITION = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 175;
            DELIMITERPOSITION = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 177;
            // Find is 1-based, so adding the key length lands on the first character of the value.
            POSITION = (ushort) ( (Functions.Find( SEARCHSTR , SOURCESTR ) + Functions.Length( SEARCHSTR )) ) ; 
            __context__.SourceCodeLine = 178;
            // Starting the search at POSITION skips delimiters in front of the value, such as the
            // ";" after "telegram" in the example above.
            DELIMITERPOSITION = (ushort) ( Functions.Find( DELIMITER , SOURCESTR , (int)POSITION ) ) ; 
            __context__.SourceCodeLine = 179;
            // Distance from the value start to the delimiter is the value length: 21 - 19 = 2 in
            // the example.
            LENGTH = (ushort) ( (DELIMITERPOSITION - POSITION) ) ; 
            __context__.SourceCodeLine = 180;
            TMPSTR  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( POSITION ) ,  (int) ( LENGTH ) )  ) ; 
            __context__.SourceCodeLine = 182;
            return ( TMPSTR ) ; 
            
            }
            
        /// <summary>
        /// Takes the field after SEARCHSTR up to DELIMITER and splits it. The text before "/" or
        /// "(" is returned, the text after "/" goes to VALUEKEYEXTRACT and the text inside "(...)"
        /// goes to MEANINGEXTRACT. VALUEKEYAVAILABLE and MEANINGAVAILABLE tell which parts were
        /// found. Example: field "50/ab(cd)" returns "50" with VALUEKEYEXTRACT "ab" and
        /// MEANINGEXTRACT "cd". Field "50" returns "50" with both flags 0.
        /// </summary>
        private CrestronString STRINGEXTRACTORDELIMITER ( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString TMPSTR;
            TMPSTR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            CrestronString TMPSTR2;
            TMPSTR2  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 60, this );
            
            
            __context__.SourceCodeLine = 188;
            // Clearing the side results and flags first keeps values from an earlier key out of a
            // field that has no "/" or "(".
            VALUEKEYEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 189;
            MEANINGEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 190;
            VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 191;
            MEANINGAVAILABLE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 193;
            // Raw field between the key and the delimiter, held in up to 60 characters before it
            // is split.
            TMPSTR2  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , SEARCHSTR, SOURCESTR, DELIMITER)  ) ; 
            __context__.SourceCodeLine = 195;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" , TMPSTR2 ) > 0) ))  || Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , TMPSTR2 ) > 0) )) )) )) 
                {
                __context__.SourceCodeLine = 197;
                // Only "/" is present, so the field is value/key: "50/ab" gives "50" and marks a
                // value key as found.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" , TMPSTR2 ) > 0) ))  && Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , TMPSTR2 ) == 0) )) )) )) 
                    {
                    __context__.SourceCodeLine = 199;
                    VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 200;
                    MEANINGAVAILABLE = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 201;
                    TMPSTR  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TMPSTR2, "/")  ) ; 
                    __context__.SourceCodeLine = 202;
                    VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", TMPSTR2, DELIMITER)  ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 204;
                    // Only "(" is present: "1(cd)" gives "1" and MEANINGEXTRACT "cd".
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" , TMPSTR2 ) == 0) ))  && Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , TMPSTR2 ) > 0) )) )) )) 
                        {
                        __context__.SourceCodeLine = 206;
                        VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 207;
                        MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 208;
                        TMPSTR  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TMPSTR2, "(")  ) ; 
                        __context__.SourceCodeLine = 209;
                        MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", TMPSTR2, ")")  ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 211;
                        // Both markers are present. The key is taken from "/" up to "(", so this
                        // relies on "/" coming before "(" as in "50/ab(cd)".
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "/" , TMPSTR2 ) > 0) ))  && Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "(" , TMPSTR2 ) > 0) )) )) )) 
                            {
                            __context__.SourceCodeLine = 213;
                            VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 214;
                            MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 215;
                            TMPSTR  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TMPSTR2, "/")  ) ; 
                            __context__.SourceCodeLine = 216;
                            VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", TMPSTR2, "(")  ) ; 
                            __context__.SourceCodeLine = 217;
                            MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", TMPSTR2, ")")  ) ; 
                            }
                        
                        }
                    
                    }
                
                }
                
            else 
                {
                // Neither marker is present: the whole field is returned and both flags stay 0.
                __context__.SourceCodeLine = 222;
                TMPSTR  .UpdateValue ( TMPSTR2  ) ; 
                }
            
            __context__.SourceCodeLine = 225;
            return ( TMPSTR ) ; 
            
            }
            
        ushort INEGATIVE = 0;
        
        private ushort VALUE_TRUNCANDROUND ( SplusExecutionContext __context__, CrestronString TEMPERATUR_FLOAT , ushort DECIMAL ) 
            { 
            CrestronString STR1;
            STR1  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
            
            CrestronString STR2;
            STR2  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 20, this );
            
            short INTERGERCELL = 0;
            short DECIMALPOINT_1 = 0;
            short ROUNDCOUNT = 0;
            short PRINTEDTEMPERATURE = 0;
            
            __context__.SourceCodeLine = 234;
            if ( Functions.TestForTrue  ( ( Functions.Find( "-" , TEMPERATUR_FLOAT ))  ) ) 
                {
                __context__.SourceCodeLine = 235;
                INEGATIVE = (ushort) ( 1 ) ; 
                }
            
            else 
                { 
                __context__.SourceCodeLine = 236;
                INEGATIVE = (ushort) ( 0 ) ; 
                } 
            
            __context__.SourceCodeLine = 238;
            if ( Functions.TestForTrue  ( ( Functions.Find( "." , TEMPERATUR_FLOAT ))  ) ) 
                {
                __context__.SourceCodeLine = 241;
                STR1  .UpdateValue ( Functions.Left ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Find( "." , TEMPERATUR_FLOAT ) - 1) ) )  ) ; 
                __context__.SourceCodeLine = 242;
                INTERGERCELL = (short) ( Functions.Atoi( STR1 ) ) ; 
                __context__.SourceCodeLine = 243;
                DECIMALPOINT_1 = (short) ( 0 ) ; 
                __context__.SourceCodeLine = 245;
                STR2  .UpdateValue ( Functions.Right ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Length( TEMPERATUR_FLOAT ) - Functions.Find( "." , TEMPERATUR_FLOAT )) ) )  ) ; 
                __context__.SourceCodeLine = 246;
                // Each pass drops the last digit and rounds it into the remaining digits: "46" has
                // 6>4, so it becomes 4+1 = "5". A carry such as "96" to "10" keeps two digits,
                // which count as ten tenths.
                ROUNDCOUNT = (short) ( (Functions.Length( STR2 ) - 1) ) ; 
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (ROUNDCOUNT > 0) ))  ) ) 
                    {
                    ROUNDCOUNT = (short) ( (ROUNDCOUNT - 1) ) ; 
                    __context__.SourceCodeLine = 248;
                    DECIMALPOINT_1 = (short) ( Functions.Atoi( Functions.Right ( STR2 ,  (int) ( 1 ) ) ) ) ; 
                    __context__.SourceCodeLine = 249;
                    Functions.ResizeString( ref STR2 , (int)( (Functions.Length( STR2 ) - 1) ), null ) ; 
                    __context__.SourceCodeLine = 250;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DECIMALPOINT_1 > 4 ))  ) ) 
                        {
                        __context__.SourceCodeLine = 251;
                        DECIMALPOINT_1 = (short) ( (Functions.Atoi( STR2 ) + 1) ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 252;
                        DECIMALPOINT_1 = (short) ( Functions.Atoi( STR2 ) ) ; 
                        }
                    
                    __context__.SourceCodeLine = 253;
                    STR2  .UpdateValue ( Functions.ItoA (  (int) ( DECIMALPOINT_1 ) )  ) ; 
                    __context__.SourceCodeLine = 246;
                    }
                    
                __context__.SourceCodeLine = 255;
                DECIMALPOINT_1 = (short) ( Functions.Atoi( STR2 ) ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 259;
                INTERGERCELL = (short) ( Functions.Atoi( TEMPERATUR_FLOAT ) ) ; 
                }
            
            __context__.SourceCodeLine = 262;
            
                {
                int __SPLS_TMPVAR__SWTCH_2__ = ((int)DECIMAL);
                
                if ( Functions.TestForTrue(  ( Functions.BoolToInt (  ( (__SPLS_TMPVAR__SWTCH_2__ == Functions.ToLongInteger( 
                       ( 0 )  )) ) )  )) ) 
                    {
                    __context__.SourceCodeLine = 266;
                    PRINTEDTEMPERATURE = (short) ( INTERGERCELL ) ; 
                    }
                
                else 
                    {
                    int __SPLS_TMPVAR__SWTCH_2____SPLS_TMPVAR__CASE_1__ = ((int)DECIMAL);
                    
                    if ( Functions.TestForTrue(  ( Functions.BoolToInt (  ( (__SPLS_TMPVAR__SWTCH_2____SPLS_TMPVAR__CASE_1__ == Functions.ToLongInteger( 
                       ( 1 )  )) ) )  )) ) 
                        {
                        __context__.SourceCodeLine = 270;
                        PRINTEDTEMPERATURE = (short) ( ((INTERGERCELL * 10) + DECIMALPOINT_1) ) ; 
                        }
                    
                    }
                    
                }
                
            __context__.SourceCodeLine = 274;
            return (ushort)( PRINTEDTEMPERATURE) ; 
            
            }
            
        ushort IVALUE = 0;
        
        private CrestronString INTEGERVALUETOFLOATSTRING ( SplusExecutionContext __context__, ushort FLOAT ) 
            { 
            CrestronString TEMPVALUESTRING;
            TEMPVALUESTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
            
            
            __context__.SourceCodeLine = 281;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( FLOAT < 100 ))  ) ) 
                {
                __context__.SourceCodeLine = 283;
                MakeString ( TEMPVALUESTRING , "0.{0:d}", (ushort)FLOAT) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 287;
                MakeString ( TEMPVALUESTRING , "{0:d}.{1:d}", (ushort)((ushort) ( FLOAT / 100 )) , (ushort)((ushort) ( Mod( (int)(FLOAT), (int)(100) ) ) )) ; 
                }
            
            __context__.SourceCodeLine = 289;
            return ( TEMPVALUESTRING ) ; 
            
            }
            
        private void INITIALIZE_PARAMETER (  SplusExecutionContext __context__ )
            { 
            
            }
            
        /// <summary>
        /// Writes one command line to TO_DCGW for CMD 1, 4 or 6; any other CMD writes nothing. The
        /// values for 4 and 6 come from CMDX04KEYX05VALUE and CMDX06KEYX01VALUE, which the push
        /// handlers set just before calling.
        /// </summary>
        private void SENDCOMMAND ( SplusExecutionContext __context__, ushort CMD ) 
            { 
            
            __context__.SourceCodeLine = 300;
            int __SPLS_TMPVAR__SWTCH_3__ = ((int)CMD);
            
            if ( Functions.TestForTrue(  ( Functions.BoolToInt (  ( (__SPLS_TMPVAR__SWTCH_3__ == Functions.ToLongInteger( 
                   ( 1 )  )) ) )  )) ) 
                {
                __context__.SourceCodeLine = 303;
                // With DEVICEID "0123" and DIMVALUE 40, the line is
                // "send;deviceId=0123;dimValue=40;" followed by CR LF; {2:d} prints the ushort in
                // decimal.
                MakeString ( TO_DCGW , "send;deviceId={0};{1}{2:d};\u000D\u000A", DEVICEID ,  "dimValue=" , (ushort)DIMVALUE.UshortValue) ; 
                }
            
            else 
                {
                int __SPLS_TMPVAR__SWTCH_3____SPLS_TMPVAR__CASE_1__ = ((int)CMD);
                
                if ( Functions.TestForTrue(  ( Functions.BoolToInt (  ( (__SPLS_TMPVAR__SWTCH_3____SPLS_TMPVAR__CASE_1__ == Functions.ToLongInteger( 
                       ( 4 )  )) ) )  )) ) 
                    {
                    __context__.SourceCodeLine = 306;
                    MakeString ( TO_DCGW , "send;deviceId={0};{1}{2:d};\u000D\u000A", DEVICEID ,  "resetMeasurement=" , (ushort)CMDX04KEYX05VALUE) ; 
                    }
                
                else 
                    {
                    int __SPLS_TMPVAR__SWTCH_3____SPLS_TMPVAR__CASE_2__ = ((int)CMD);
                    
                    if ( Functions.TestForTrue(  ( Functions.BoolToInt (  ( (__SPLS_TMPVAR__SWTCH_3____SPLS_TMPVAR__CASE_2__ == Functions.ToLongInteger( 
                           ( 6 )  )) ) )  )) ) 
                        {
                        __context__.SourceCodeLine = 309;
                        // Gives "query=0" when called from QUERYENERGY and "query=2" when called
                        // from QUERYSTATUS.
                        MakeString ( TO_DCGW , "send;deviceId={0};{1}{2:d};\u000D\u000A", DEVICEID ,  "query=" , (ushort)CMDX06KEYX01VALUE) ; 
                        }
                    
                    }
                    
                }
                
            
            }
            
        /// <summary>
        /// Gate for reply parsing. FunctionMain sets it to 0, _ONEVENTCHECK sets it to 1 on
        /// "licenced" and back to 0 on "demo".
        /// </summary>
        ushort SERIALACCEPTED = 0;
        /// <summary>
        /// Runs on every change of DIMVALUE and sends the new value through SENDCOMMAND.
        /// SERIALACCEPTED is not checked here, so commands go out even while reply parsing is off.
        /// </summary>
        object DIMVALUE_OnChange_0 ( Object __EventInfo__ )
        {
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
                __context__.SourceCodeLine = 323;
                SENDCOMMAND (  __context__ , (ushort)( 1 )) ; 
            }
            
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Sets the shared query value to 0 and then sends command 6, giving "query=0". The assignment
    /// must come first because SENDCOMMAND reads the shared field.
    /// </summary>
    object QUERYENERGY_OnPush_1 ( Object __EventInfo__ )
    {
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
            __context__.SourceCodeLine = 329;
            CMDX06KEYX01VALUE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 330;
            SENDCOMMAND (  __context__ , (ushort)( 6 )) ; 
        }
        
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
ushort CMDX01KEYX01VALUE = 0;
/// <summary>
/// Value sent after resetMeasurement=; set by RESETMEASUREMENT_OnPush_3 right before each send.
/// </summary>
ushort CMDX04KEYX05VALUE = 0;
/// <summary>
/// Value sent after query=; each query push overwrites it before sending, so it carries nothing
/// from one push to the next.
/// </summary>
ushort CMDX06KEYX01VALUE = 0;
/// <summary>
/// Same as QUERYENERGY_OnPush_1 but with query value 2, so the line carries "query=2".
/// </summary>
object QUERYSTATUS_OnPush_2 ( Object __EventInfo__ )
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 335;
        CMDX06KEYX01VALUE = (ushort) ( 2 ) ; 
        __context__.SourceCodeLine = 336;
        SENDCOMMAND (  __context__ , (ushort)( 6 )) ; 
    }
    
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Copies the input's current level into the reset value and sends command 4. This runs on a push,
/// so the level read is normally high, giving "resetMeasurement=1".
/// </summary>
object RESETMEASUREMENT_OnPush_3 ( Object __EventInfo__ )
{
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 341;
        CMDX04KEYX05VALUE = (ushort) ( RESETMEASUREMENT  .Value ) ; 
        __context__.SourceCodeLine = 342;
        SENDCOMMAND (  __context__ , (ushort)( 4 )) ; 
    }
    
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

    /// <summary>
    /// Parses gateway replies. When SERIALACCEPTED is 1, it removes complete lines from DCGW_FB
    /// and, for each line, updates the output of every key the line contains, so one line can
    /// update several outputs. When it is 0, the buffer is not touched and DEBUG$ shows "disabled".
    /// </summary>
    object DCGW_FB_OnChange_4 ( Object __EventInfo__ )
    {
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
            CrestronString CLOUDRESPONSE;
            // One removed line, up to 1024 characters, the same size as DCGW_FB.
            CLOUDRESPONSE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1024, this );
            
            
            __context__.SourceCodeLine = 349;
            if ( Functions.TestForTrue  ( ( SERIALACCEPTED)  ) ) 
                {
                __context__.SourceCodeLine = 351;
                // DEBUG$ is set to "enabled" on each change while parsing is on, then overwritten
                // with each line parsed below.
                DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
                __context__.SourceCodeLine = 352;
                // The direction=from test is absorbed by the OR, so a pass runs whenever the
                // buffer holds a carriage return and "telegram;" anywhere. Lines come off the
                // front, so a line without "telegram;" ahead of one that has it is still removed
                // and parsed.
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "\u000D" , DCGW_FB ) > 0) ))  && Functions.TestForTrue ( Functions.BoolToInt( Functions.TestForTrue ( Functions.BoolToInt( Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "direction=from" , DCGW_FB ) > 0) ))  && Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "telegram;" , DCGW_FB ) > 0) )) ) )  || Functions.TestForTrue ( Functions.BoolToInt( (Functions.Find( "telegram;" , DCGW_FB ) > 0) )) ) ) ) ) ) ) 
                    {
                    __context__.SourceCodeLine = 354;
                    // Remove returns the text up to and including the first carriage return and
                    // takes it off the front of DCGW_FB, which is what moves the loop forward; the
                    // CR stays at the end of CLOUDRESPONSE.
                    CLOUDRESPONSE  .UpdateValue ( Functions.Remove ( "\u000D" , DCGW_FB )  ) ; 
                    __context__.SourceCodeLine = 357;
                    DEBUG__DOLLAR__  .UpdateValue ( CLOUDRESPONSE  ) ; 
                    __context__.SourceCodeLine = 358;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "dimValue=" , CLOUDRESPONSE ))  ) ) 
                        {
                        __context__.SourceCodeLine = 360;
                        // Atoi of the part before any "/" or "(": a field "50/ab" sets DIMVALUE_FB
                        // to 50.
                        DIMVALUE_FB  .Value = (ushort) ( Functions.Atoi( STRINGEXTRACTORDELIMITER (  __context__ , "dimValue=", CLOUDRESPONSE, ";") ) ) ; 
                        __context__.SourceCodeLine = 361;
                        // Flag set by the extraction just above. It must be checked before the
                        // localControl extraction below resets it. DIMVALUE_FB$ keeps its last
                        // text when the field has no "/".
                        if ( Functions.TestForTrue  ( ( VALUEKEYAVAILABLE)  ) ) 
                            {
                            __context__.SourceCodeLine = 362;
                            DIMVALUE_FB__DOLLAR__  .UpdateValue ( VALUEKEYEXTRACT  ) ; 
                            }
                        
                        }
                    
                    __context__.SourceCodeLine = 364;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "localControl=" , CLOUDRESPONSE ))  ) ) 
                        {
                        __context__.SourceCodeLine = 366;
                        // Same pattern for localControl: the numeric part drives the digital
                        // output, and any value key after "/" goes to LOCALCONTROLVALUEKEY$.
                        LOCALCONTROL_FB  .Value = (ushort) ( Functions.Atoi( STRINGEXTRACTORDELIMITER (  __context__ , "localControl=", CLOUDRESPONSE, ";") ) ) ; 
                        __context__.SourceCodeLine = 367;
                        if ( Functions.TestForTrue  ( ( VALUEKEYAVAILABLE)  ) ) 
                            {
                            __context__.SourceCodeLine = 368;
                            LOCALCONTROLVALUEKEY__DOLLAR__  .UpdateValue ( VALUEKEYEXTRACT  ) ; 
                            }
                        
                        }
                    
                    __context__.SourceCodeLine = 371;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "energy=" , CLOUDRESPONSE ))  ) ) 
                        {
                        __context__.SourceCodeLine = 373;
                        // Only the part before any "/" or "(" is passed on, as text, so "12/ab"
                        // shows "12"; the value key and meaning are not output.
                        ENERGY_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "energy=", CLOUDRESPONSE, ";") ) ; 
                        }
                    
                    __context__.SourceCodeLine = 376;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "friendlyId=" , CLOUDRESPONSE ))  ) ) 
                        {
                        __context__.SourceCodeLine = 378;
                        // Uses the plain extractor, so the whole text up to the next ";" is kept,
                        // "/" and "(" included, and the shared flags are left alone.
                        FRIENDLYID__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "friendlyId=", CLOUDRESPONSE, ";")  ) ; 
                        }
                    
                    __context__.SourceCodeLine = 352;
                    }
                    
                }
                
            else 
                {
                __context__.SourceCodeLine = 382;
                // Parsing is off; lines stay in DCGW_FB and none of the feedback outputs change.
                DEBUG__DOLLAR__  .UpdateValue ( "disabled"  ) ; 
                }
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Handles events raised through DCGwEoIPProcessor.PushEvents. An ID containing "licenced"
    /// turns parsing on; otherwise an ID containing "demo" turns it off, and any other ID changes
    /// nothing. "licenced" is tested first, so an ID containing both words turns parsing on. There
    /// is no catch block, so an exception leaves this method after the finally handler runs.
    /// </summary>
    public void _ONEVENTCHECK( object __sender__ )
    {
        DCGwEoIPProcessor.DCGwEoIPEventArgs __ExTS_Args__ = (DCGwEoIPProcessor.DCGwEoIPEventArgs)__sender__;
        CrestronString EVENTIN;
        EVENTIN  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 100, this );
        
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 391;
            EVENTIN  .UpdateValue ( __ExTS_Args__ .EventID  ) ; 
            __context__.SourceCodeLine = 393;
            // Find returns 0 when the word is absent, so any position counts as true; the word may
            // appear anywhere in the ID.
            if ( Functions.TestForTrue  ( ( Functions.Find( "licenced" , EVENTIN ))  ) ) 
                {
                __context__.SourceCodeLine = 395;
                SERIALACCEPTED = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 396;
                DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 398;
                if ( Functions.TestForTrue  ( ( Functions.Find( "demo" , EVENTIN ))  ) ) 
                    {
                    __context__.SourceCodeLine = 400;
                    // DEBUG$ is not changed here, so it keeps showing "enabled" until the next
                    // DCGW_FB change sets it to "disabled".
                    SERIALACCEPTED = (ushort) ( 0 ) ; 
                    }
                
                }
            
            
            }
            finally { ObjectFinallyHandler( ); }
            
    }
    
/// <summary>
/// Set to 1 by STRINGEXTRACTORDELIMITER when its field held a "/" key, and reset at the start of
/// each such call.
/// </summary>
ushort VALUEKEYAVAILABLE = 0;
ushort MEANINGAVAILABLE = 0;
/// <summary>
/// SERIALACCEPTED is cleared before the handler is attached, so a "licenced" event arriving right
/// after subscription cannot be undone by this reset.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
        __context__.SourceCodeLine = 412;
        SERIALACCEPTED = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 413;
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 414;
        try
        {
            // The static lock makes registration one instance at a time, so two instances never
            // add their handlers at the same moment.
            g_criticalSection.Enter();
            DCGwEoIPProcessor.PushEvents .onEventCheck += new DCGwEoIPProcessor.DCGwEoIPEventHandler( _ONEVENTCHECK );
        }
        finally{ g_criticalSection.Leave(); }
        __context__.SourceCodeLine = 416;
        INITIALIZE_PARAMETER (  __context__  ) ; 
        
        
    }
    
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( ); }
    return __obj__;
    }
    
/// <summary>
/// Creates the working strings and every signal and parameter, and adds each to the list for its
/// kind under its index constant. Only then does it attach the input handlers, because the signals
/// must exist before handlers can be added to them.
/// </summary>
public override void LogosSplusInitialize()
{
    _SplusNVRAM = new SplusNVRAM( this );
    // These capacities, 30 and 50, set how much value-key and meaning text the parser can keep.
    VALUEKEYEXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
    MEANINGEXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 50, this );
    
    
    RESETMEASUREMENT = new Crestron.Logos.SplusObjects.DigitalInput( RESETMEASUREMENT__DigitalInput__, this );
    m_DigitalInputList.Add( RESETMEASUREMENT__DigitalInput__, RESETMEASUREMENT );
    
    QUERYENERGY = new Crestron.Logos.SplusObjects.DigitalInput( QUERYENERGY__DigitalInput__, this );
    m_DigitalInputList.Add( QUERYENERGY__DigitalInput__, QUERYENERGY );
    
    QUERYSTATUS = new Crestron.Logos.SplusObjects.DigitalInput( QUERYSTATUS__DigitalInput__, this );
    m_DigitalInputList.Add( QUERYSTATUS__DigitalInput__, QUERYSTATUS );
    
    LOCALCONTROL_FB = new Crestron.Logos.SplusObjects.DigitalOutput( LOCALCONTROL_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( LOCALCONTROL_FB__DigitalOutput__, LOCALCONTROL_FB );
    
    DIMVALUE = new Crestron.Logos.SplusObjects.AnalogInput( DIMVALUE__AnalogSerialInput__, this );
    m_AnalogInputList.Add( DIMVALUE__AnalogSerialInput__, DIMVALUE );
    
    DIMVALUE_FB = new Crestron.Logos.SplusObjects.AnalogOutput( DIMVALUE_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( DIMVALUE_FB__AnalogSerialOutput__, DIMVALUE_FB );
    
    // 1024 characters, matching CLOUDRESPONSE.
    DCGW_FB = new Crestron.Logos.SplusObjects.StringInput( DCGW_FB__AnalogSerialInput__, 1024, this );
    m_StringInputList.Add( DCGW_FB__AnalogSerialInput__, DCGW_FB );
    
    DIMVALUE_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( DIMVALUE_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( DIMVALUE_FB__DOLLAR____AnalogSerialOutput__, DIMVALUE_FB__DOLLAR__ );
    
    LOCALCONTROLVALUEKEY__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( LOCALCONTROLVALUEKEY__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( LOCALCONTROLVALUEKEY__DOLLAR____AnalogSerialOutput__, LOCALCONTROLVALUEKEY__DOLLAR__ );
    
    ENERGY_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( ENERGY_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( ENERGY_FB__DOLLAR____AnalogSerialOutput__, ENERGY_FB__DOLLAR__ );
    
    FRIENDLYID__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( FRIENDLYID__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( FRIENDLYID__DOLLAR____AnalogSerialOutput__, FRIENDLYID__DOLLAR__ );
    
    DEBUG__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( DEBUG__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( DEBUG__DOLLAR____AnalogSerialOutput__, DEBUG__DOLLAR__ );
    
    TO_DCGW = new Crestron.Logos.SplusObjects.StringOutput( TO_DCGW__AnalogSerialOutput__, this );
    m_StringOutputList.Add( TO_DCGW__AnalogSerialOutput__, TO_DCGW );
    
    PRAMPINGMODE = new UShortParameter( PRAMPINGMODE__Parameter__, this );
    m_ParameterList.Add( PRAMPINGMODE__Parameter__, PRAMPINGMODE );
    
    DEVICEID = new StringParameter( DEVICEID__Parameter__, this );
    m_ParameterList.Add( DEVICEID__Parameter__, DEVICEID );
    
    // Push handlers react to the rising edge only, so releasing a button sends nothing.
    DIMVALUE.OnAnalogChange.Add( new InputChangeHandlerWrapper( DIMVALUE_OnChange_0, false ) );
    QUERYENERGY.OnDigitalPush.Add( new InputChangeHandlerWrapper( QUERYENERGY_OnPush_1, false ) );
    QUERYSTATUS.OnDigitalPush.Add( new InputChangeHandlerWrapper( QUERYSTATUS_OnPush_2, false ) );
    RESETMEASUREMENT.OnDigitalPush.Add( new InputChangeHandlerWrapper( RESETMEASUREMENT_OnPush_3, false ) );
    DCGW_FB.OnSerialChange.Add( new InputChangeHandlerWrapper( DCGW_FB_OnChange_4, true ) );
    
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

public override void LogosSimplSharpInitialize()
{
    DCGWEN = new DCGwEoIPProcessor.DCGWEncHandler();
    
}

public UserModuleClass_DCGW_EO_IP_D2_01_02_ELECTRONIC_SWITCHES_AND_DIMMERS_WITH_ENERGY_MEASUREMENT_AND_LOCAL_CONTROL_V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}

/// <summary>
/// Returns 1 for null and 0 otherwise, the same integer truth values as the wrappers above.
/// </summary>
public int IsNull(object obj)
    {
    return (obj == null) ? 1 : 0; 
    }

/// <summary>
/// Index of each signal within its kind; digital, analog-serial input, analog-serial output and
/// parameter indexes are counted separately, so one number can repeat across kinds. Analog and
/// string signals share one numbering, which is why DCGW_FB is input 1 after DIMVALUE and the
/// string outputs start at 1 after DIMVALUE_FB.
/// </summary>
const uint DIMVALUE__AnalogSerialInput__ = 0;
const uint RESETMEASUREMENT__DigitalInput__ = 0;
const uint QUERYENERGY__DigitalInput__ = 1;
const uint QUERYSTATUS__DigitalInput__ = 2;
const uint DCGW_FB__AnalogSerialInput__ = 1;
const uint DIMVALUE_FB__AnalogSerialOutput__ = 0;
const uint LOCALCONTROL_FB__DigitalOutput__ = 0;
const uint DIMVALUE_FB__DOLLAR____AnalogSerialOutput__ = 1;
const uint LOCALCONTROLVALUEKEY__DOLLAR____AnalogSerialOutput__ = 2;
const uint ENERGY_FB__DOLLAR____AnalogSerialOutput__ = 3;
const uint FRIENDLYID__DOLLAR____AnalogSerialOutput__ = 4;
const uint DEBUG__DOLLAR____AnalogSerialOutput__ = 5;
const uint TO_DCGW__AnalogSerialOutput__ = 6;
const uint DEVICEID__Parameter__ = 10;
const uint PRAMPINGMODE__Parameter__ = 11;


/// <summary>
/// Created in LogosSplusInitialize and assigned to NVRAM there.
/// </summary>
SplusNVRAM _SplusNVRAM = null;

}

}
