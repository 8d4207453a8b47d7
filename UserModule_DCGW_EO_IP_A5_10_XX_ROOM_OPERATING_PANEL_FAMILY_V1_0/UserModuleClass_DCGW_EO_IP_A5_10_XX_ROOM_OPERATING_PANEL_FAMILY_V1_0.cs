/*
 * Turns carriage-return-terminated text lines arriving on the DCGW_FB string input into digital,
 * analog and string outputs, one "key=value;" field at a time. LogosSplusInitialize creates every
 * signal and hooks DCGW_FB_OnChange_0 to input changes; FunctionMain then sets SERIALACCEPTED to 0
 * and subscribes _ONEVENTCHECK to the processor's onEventCheck event. Lines are parsed only while
 * SERIALACCEPTED is 1, which _ONEVENTCHECK sets when an event id contains "licenced". Each field
 * goes through STRINGEXTRACTORDELIMITER, which cuts out the value and splits off "/" and "(" parts
 * into shared fields. Numeric fields then go through VALUE_TRUNCANDROUND, which leaves the sign in
 * the shared INEGATIVE flag.
 */
using System;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;
using System.Collections.Generic;
using Crestron;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;
using Crestron.SimplSharp;
using Crestron.SimplSharpPro;
using Crestron.SimplSharpPro.CrestronThread;
using Crestron.SimplSharpPro.Diagnostics;
using Crestron.SimplSharpPro.DeviceSupport;
using Amib.Threading;

namespace UserModule_DCGW_EO_IP_A5_10_XX_ROOM_OPERATING_PANEL_FAMILY_V1_0
{
    /// <summary>
    /// S+ module class set up through its SplusObject overrides LogosSplusInitialize,
    /// LogosSimplSharpInitialize and FunctionMain. All parser state lives in instance fields, so
    /// the helper methods are not independent. Each call of STRINGEXTRACTORDELIMITER overwrites the
    /// four extract fields, and each call of VALUE_TRUNCANDROUND overwrites INEGATIVE.
    /// </summary>
    public class UserModuleClass_DCGW_EO_IP_A5_10_XX_ROOM_OPERATING_PANEL_FAMILY_V1_0 : SplusObject
    {
        /// <summary>
        /// Static, so one lock object is shared by every instance of this module class;
        /// FunctionMain holds it only while adding its handler to onEventCheck.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        /// <summary>
        /// Incoming text, created in LogosSplusInitialize with room for 1024 characters; every
        /// change runs DCGW_FB_OnChange_0, which consumes whole lines ending in a carriage return
        /// from it.
        /// </summary>
        Crestron.Logos.SplusObjects.StringInput DCGW_FB;
        /// <summary>
        /// Digital feedback outputs; each is set only when its field's value contains one of two
        /// recognised words, and is otherwise left as it was.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput CONTACT_CLOSED_FB;
        Crestron.Logos.SplusObjects.DigitalOutput BATTERYLOW_FB;
        Crestron.Logos.SplusObjects.DigitalOutput OCCUPANCYBUTTON_FB;
        Crestron.Logos.SplusObjects.DigitalOutput OCCUPANCYENABLED_FB;
        Crestron.Logos.SplusObjects.DigitalOutput USERACTIVITY_FB;
        Crestron.Logos.SplusObjects.DigitalOutput UNOCCUPANCYBUTTON_FB;
        Crestron.Logos.SplusObjects.DigitalOutput SLIDESWITCH_DAY_FB;
        Crestron.Logos.SplusObjects.DigitalOutput SLIDESWITCH_NIGHT_FB;
        /// <summary>
        /// Analog feedback outputs. FANSPEED_FB and SETPOINTMODE_FB carry small codes chosen from
        /// word matches, while the rest carry the value returned by VALUE_TRUNCANDROUND for their
        /// field, which is the digits before the decimal point.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput FANSPEED_FB;
        Crestron.Logos.SplusObjects.AnalogOutput SETPOINT_FB;
        Crestron.Logos.SplusObjects.AnalogOutput TEMPERATURE_FB;
        Crestron.Logos.SplusObjects.AnalogOutput TEMPERATURESETPOINT_FB;
        Crestron.Logos.SplusObjects.AnalogOutput HUMIDITY_FB;
        Crestron.Logos.SplusObjects.AnalogOutput HUMIDITYSETPOINT_FB;
        Crestron.Logos.SplusObjects.AnalogOutput ILLUMINATION_FB;
        Crestron.Logos.SplusObjects.AnalogOutput ILLUMINATIONSETPOINT_FB;
        Crestron.Logos.SplusObjects.AnalogOutput ERRORCODE_FB;
        Crestron.Logos.SplusObjects.AnalogOutput SUPPLYVOLTAGE_FB;
        Crestron.Logos.SplusObjects.AnalogOutput SETPOINTMODE_FB;
        /// <summary>
        /// String feedback outputs that receive the main part of each field value as cut by
        /// STRINGEXTRACTORDELIMITER: the text before any "/" or "(", or the whole value when
        /// neither occurs.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput FANSPEED_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput SETPOINT_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput TEMPERATURE_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput TEMPERATURESETPOINT_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput HUMIDITY_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput HUMIDITYSETPOINT_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput ILLUMINATION_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput ILLUMINATIONSETPOINT_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput ERRORCODE_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput SUPPLYVOLTAGE_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput SETPOINTMODE_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput FRIENDLYID__DOLLAR__;
        /// <summary>
        /// Set to "enabled" when _ONEVENTCHECK sees an event id containing "licenced"; nothing in
        /// this class writes it otherwise.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput DEBUG__DOLLAR__;
        DCGwEoIPProcessor.DCGWEncHandler DCGWEN;
        /// <summary>
        /// Side result of STRINGEXTRACTORDELIMITER: the text after "/" in the last value it cut, or
        /// empty when that value had no "/". It is reset at the start of every call, so it never
        /// outlives the next extraction.
        /// </summary>
        CrestronString VALUEKEYEXTRACT; 
        /// <summary>
        /// Side result of STRINGEXTRACTORDELIMITER: the text between "(" and ")" in the last value
        /// it cut, or empty when that value had no "(". It is created with room for 50 characters.
        /// </summary>
        CrestronString MEANINGEXTRACT; 
        /// <summary>
        /// Gate for DCGW_FB_OnChange_0: while 0, incoming lines are not parsed at all. FunctionMain
        /// sets it to 0 at start-up; _ONEVENTCHECK sets 1 on a "licenced" event id and 0 on a
        /// "demo" one.
        /// </summary>
        ushort SERIALACCEPTED = 0;
        ushort IVALUE = 0;
        /// <summary>
        /// Sign flag written by every VALUE_TRUNCANDROUND call: 1 when the text held a "-", else 0.
        /// It must be read straight after the call it belongs to, before the next conversion
        /// overwrites it; only the two temperature branches read it.
        /// </summary>
        ushort INEGATIVE = 0;
        /// <summary>
        /// Set by STRINGEXTRACTORDELIMITER to 1 when its last call filled VALUEKEYEXTRACT, else 0.
        /// </summary>
        ushort VALUEKEYAVAILABLE = 0;
        /// <summary>
        /// Set by STRINGEXTRACTORDELIMITER to 1 when its last call filled MEANINGEXTRACT, else 0.
        /// </summary>
        ushort MEANINGAVAILABLE = 0;
        /// <summary>
        /// Returns LENGTH characters of SOURCESTR starting right after the first occurrence of
        /// SEARCHSTR, so the caller must know the value's length in advance. Example: "aa;id=XYZ;"
        /// with SEARCHSTR "id=" and LENGTH 3 gives "XYZ". The result holds up to 30 characters.
        /// </summary>
        private CrestronString STRINGEXTRACTOR ( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , ushort LENGTH ) 
            { 
            CrestronString result; // automatically added into Functions
            result  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            
            ushort POSITION = 0;
            
            
            __context__.SourceCodeLine = 115;
            // Functions.Find gives the 1-based position of the first match, or 0 when there is
            // none.
            POSITION = (ushort) ( Functions.Find( SEARCHSTR , SOURCESTR ) ) ; 
            __context__.SourceCodeLine = 116;
            // The value starts at the first character after the key: a key found at 4 with length
            // 3 starts the value at 7.
            result  .UpdateValue ( Functions.Mid (  SOURCESTR ,  (int) ( (POSITION + Functions.Length( SEARCHSTR )) ) ,  (int) ( LENGTH )  )  ) ; 
            __context__.SourceCodeLine = 118;
            return result; 
            
            }
            
        /// <summary>
        /// Returns the text of SOURCESTR in front of the first DELIMITER. Find gives the
        /// delimiter's 1-based position, one less is the number of characters before it, and Mid
        /// takes that many from position 1. Example: "ab/cd" with "/" gives position 3, count 2,
        /// result "ab". Callers use it only with a delimiter they have already found in SOURCESTR.
        /// </summary>
        private CrestronString STRINGEXTRACTORTODELIMITER ( SplusExecutionContext __context__, CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString result; // automatically added into Functions
            result  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            
            ushort POSITION = 0;
            
            
            __context__.SourceCodeLine = 126;
            // A delimiter at position 1 gives a count of 0 and therefore an empty result.
            POSITION = (ushort) ( (Functions.Find( DELIMITER , SOURCESTR ) - 1) ) ; 
            __context__.SourceCodeLine = 127;
            result  .UpdateValue ( Functions.Mid (  SOURCESTR ,  (int)( 1 ) ,  (int) ( POSITION )  )  ) ; 
            __context__.SourceCodeLine = 129;
            return result; 
            
            }
            
        /// <summary>
        /// Returns the text between the first SEARCHSTR and the next DELIMITER after it, without
        /// either. STARTPOSITION is the first character after SEARCHSTR, ENDPOSITION is the
        /// delimiter found from there on, and their difference is the value length. Example:
        /// SEARCHSTR "k=", DELIMITER ";" and "a=1;k=ab/cd;" give start 5 + 2 = 7, end 12 and length
        /// 5, so the result is "ab/cd".
        /// </summary>
        private CrestronString STRINGEXTRACTORDELIMITER_1 ( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString result; // automatically added into Functions
            result  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            
            ushort STARTPOSITION = 0;
            ushort ENDPOSITION = 0;
            ushort POSITIONCOUNTER = 0;
            
            
            __context__.SourceCodeLine = 136;
            STARTPOSITION = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 137;
            ENDPOSITION = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 139;
            STARTPOSITION = (ushort) ( (Functions.Find( SEARCHSTR , SOURCESTR ) + Functions.Length( SEARCHSTR )) ) ; 
            __context__.SourceCodeLine = 140;
            // The search starts at STARTPOSITION rather than at 1. Otherwise an earlier delimiter,
            // such as the ";" ending the field before SEARCHSTR, would give an end in front of the
            // start.
            ENDPOSITION = (ushort) ( Functions.Find( DELIMITER , SOURCESTR , (int)( STARTPOSITION ) ) ) ; 
            __context__.SourceCodeLine = 141;
            // Length is end minus start: with start 7 and end 12 that is 5 characters, exactly
            // those before the delimiter.
            POSITIONCOUNTER = (ushort) ( (ENDPOSITION - STARTPOSITION) ) ; 
            __context__.SourceCodeLine = 142;
            result  .UpdateValue ( Functions.Mid (  SOURCESTR ,  (int)( STARTPOSITION ) ,  (int)( POSITIONCOUNTER )  )  ) ; 
            __context__.SourceCodeLine = 144;
            return result; 
            
            }
            
        /// <summary>
        /// Cuts the value of field SEARCHSTR up to DELIMITER and splits it on "/" and "(". The
        /// returned main part is the text before "/", or before "(" when there is no "/".
        /// VALUEKEYEXTRACT gets the part after "/", MEANINGEXTRACT the part inside the parentheses,
        /// and the two flags record which side fields were filled. Every call first empties all
        /// four, so they describe only the most recent call, including the repeated calls
        /// DCGW_FB_OnChange_0 makes for the same field.
        /// </summary>
        private CrestronString STRINGEXTRACTORDELIMITER ( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString result; // automatically added into Functions
            result  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            CrestronString TEMPSTRING; 
            TEMPSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 60, this );
            
            
            __context__.SourceCodeLine = 150;
            VALUEKEYEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 151;
            MEANINGEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 152;
            VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 153;
            MEANINGAVAILABLE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 155;
            // TEMPSTRING holds the raw value between the key and DELIMITER; everything below only
            // splits it further.
            TEMPSTRING  .UpdateValue ( STRINGEXTRACTORDELIMITER_1( __context__ , SEARCHSTR , SOURCESTR , DELIMITER )  ) ; 
            __context__.SourceCodeLine = 157;
            // A value containing neither "/" nor "(" skips all splitting and is returned as it
            // stands in the else branch at the bottom, with both flags left at 0.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ( (Functions.Find( "/" , TEMPSTRING ) > 0) ) || (Functions.Find( "(" , TEMPSTRING ) > 0) ))  ) ) 
                { 
                __context__.SourceCodeLine = 159;
                // Slash only: "ab/cd" returns "ab" and fills VALUEKEYEXTRACT from the text
                // starting just after the slash.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue (  Functions.BoolToInt ( (Functions.Find( "/" , TEMPSTRING ) > 0) )) && Functions.TestForTrue (  Functions.BoolToInt ( (Functions.Find( "(" , TEMPSTRING ) == 0) )) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 161;
                    VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 162;
                    MEANINGAVAILABLE = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 163;
                    result  .UpdateValue ( STRINGEXTRACTORTODELIMITER( __context__ , TEMPSTRING , "/" )  ) ; 
                    __context__.SourceCodeLine = 164;
                    VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1( __context__ , "/" , TEMPSTRING , DELIMITER )  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 166;
                    // Parenthesis only: "ab(cd)" returns "ab" and puts "cd", the text between "("
                    // and ")", into MEANINGEXTRACT.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue (  Functions.BoolToInt ( (Functions.Find( "/" , TEMPSTRING ) == 0) )) && Functions.TestForTrue (  Functions.BoolToInt ( (Functions.Find( "(" , TEMPSTRING ) > 0) )) ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 168;
                        VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 169;
                        MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 170;
                        result  .UpdateValue ( STRINGEXTRACTORTODELIMITER( __context__ , TEMPSTRING , "(" )  ) ; 
                        __context__.SourceCodeLine = 171;
                        MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1( __context__ , "(" , TEMPSTRING , ")" )  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 173;
                        // Both present: "ab/cd(ef)" returns "ab", with VALUEKEYEXTRACT "cd" (from
                        // after the slash up to "(") and MEANINGEXTRACT "ef". This test is true
                        // whenever the two above were false, because the outer test already
                        // required at least one of the characters.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue (  Functions.BoolToInt ( (Functions.Find( "/" , TEMPSTRING ) > 0) )) && Functions.TestForTrue (  Functions.BoolToInt ( (Functions.Find( "(" , TEMPSTRING ) > 0) )) ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 175;
                            VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 176;
                            MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 177;
                            result  .UpdateValue ( STRINGEXTRACTORTODELIMITER( __context__ , TEMPSTRING , "/" )  ) ; 
                            __context__.SourceCodeLine = 178;
                            VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1( __context__ , "/" , TEMPSTRING , "(" )  ) ; 
                            __context__.SourceCodeLine = 179;
                            MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1( __context__ , "(" , TEMPSTRING , ")" )  ) ; 
                            } 
                        
                        }
                    
                    } 
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 184;
                // Neither character: the whole value is the result, e.g. "21.5" stays "21.5".
                result  .UpdateValue ( TEMPSTRING  ) ; 
                }
            
            __context__.SourceCodeLine = 187;
            return result; 
            
            }
            
        /// <summary>
        /// Converts decimal text to an integer. With DECIMAL 0 it returns the number formed by the
        /// digits before the point; with DECIMAL 1 it returns the value in tenths, with the tenths
        /// digit rounded from the digits after it. A "-" is only reported through INEGATIVE for the
        /// caller to act on. Every call in this class passes DECIMAL 0.
        /// </summary>
        private ushort VALUE_TRUNCANDROUND ( SplusExecutionContext __context__, CrestronString TEMPERATUR_FLOAT , ushort DECIMAL ) 
            { 
            CrestronString DECIMALSTRING; 
            DECIMALSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
            CrestronString DECIMALSTRING2; 
            DECIMALSTRING2  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 20, this );
            
            short TRUNCVALUE = 0;
            short PRECISEVALUE = 0;
            short ROUNDCOUNT = 0;
            short RETURNVALUE = 0;
            
            
            __context__.SourceCodeLine = 196;
            // Any nonzero position counts as true, so a "-" anywhere in the text sets the flag.
            if ( Functions.TestForTrue  ( ( Functions.Find( "-" , TEMPERATUR_FLOAT ))  ) ) 
                { 
                __context__.SourceCodeLine = 197;
                INEGATIVE = (ushort) ( 1 ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 198;
                INEGATIVE = (ushort) ( 0 ) ; 
                }
            
            __context__.SourceCodeLine = 200;
            // With a point, "21.46" splits into "21" before it and "46" after it. Without one, the
            // whole text is read as the integer part and PRECISEVALUE stays 0.
            if ( Functions.TestForTrue  ( ( Functions.Find( "." , TEMPERATUR_FLOAT ))  ) ) 
                { 
                __context__.SourceCodeLine = 203;
                // Left takes Find(".") - 1 characters, the digits in front of the point: for
                // "21.46" the point is at 3, so two characters, "21".
                DECIMALSTRING  .UpdateValue ( Functions.Left( TEMPERATUR_FLOAT ,  (int) ( (Functions.Find( "." , TEMPERATUR_FLOAT ) - 1) ) )  ) ; 
                __context__.SourceCodeLine = 204;
                TRUNCVALUE = (short) ( Functions.Atoi( DECIMALSTRING ) ) ; 
                __context__.SourceCodeLine = 205;
                PRECISEVALUE = (short) ( 0 ) ; 
                __context__.SourceCodeLine = 207;
                // Right takes the length minus the point's position, which is everything after the
                // point: 5 - 3 = 2 characters, "46".
                DECIMALSTRING2  .UpdateValue ( Functions.Right( TEMPERATUR_FLOAT ,  (int) ( (Functions.Length( TEMPERATUR_FLOAT ) - Functions.Find( "." , TEMPERATUR_FLOAT )) )  )  ) ; 
                __context__.SourceCodeLine = 208;
                // One rounding pass runs per digit beyond the first, so "46" needs one pass and
                // "5" none; each pass folds the last digit into the ones before it.
                ROUNDCOUNT = (short) ( (Functions.Length( DECIMALSTRING2 ) - 1) ) ; 
                // Rounds from right to left. For "46", the last digit 6 is read and "4" remains;
                // since 6 > 4 the remainder becomes 4 + 1 = 5. For "449", 9 rounds "44" up to 45,
                // then 5 rounds "4" up to 5. The loop ends with a single tenths value in
                // DECIMALSTRING2.
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( ROUNDCOUNT > 0 ))  ) ) 
                    { 
                    ROUNDCOUNT = (short) ( (ROUNDCOUNT - 1) ) ; 
                    __context__.SourceCodeLine = 210;
                    // Reads the last remaining digit as the one to round away.
                    PRECISEVALUE = (short) ( Functions.Atoi( Functions.Right( DECIMALSTRING2 ,  (int)( 1 ) ) ) ) ; 
                    __context__.SourceCodeLine = 211;
                    // Drops that digit, so DECIMALSTRING2 now holds the digits it is rounded into.
                    DECIMALSTRING2  .UpdateValue ( Functions.Left( DECIMALSTRING2 ,  (int) ( (Functions.Length( DECIMALSTRING2 ) - 1) ) )  ) ; 
                    __context__.SourceCodeLine = 212;
                    // Digits 5 to 9 round up and 0 to 4 round down, so "44" gives 4 and "45" gives
                    // 5.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PRECISEVALUE > 4 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 213;
                        // Carry: one is added to the shortened number, e.g. "4" becomes 5.
                        PRECISEVALUE = (short) ( (Functions.Atoi( DECIMALSTRING2 ) + 1) ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 214;
                        PRECISEVALUE = (short) ( Functions.Atoi( DECIMALSTRING2 ) ) ; 
                        }
                    
                    __context__.SourceCodeLine = 215;
                    // Turns the rounded remainder back into text so the next pass can drop its
                    // last digit. A carry can lengthen it, so "99" becomes 10, which counts as ten
                    // tenths.
                    DECIMALSTRING2  .UpdateValue ( Functions.ItoA( (int)( PRECISEVALUE ) )  ) ; 
                    __context__.SourceCodeLine = 208;
                    } 
                
                __context__.SourceCodeLine = 217;
                // Reads the final tenths value. After a carry it can be 10, which case 1 below
                // still adds correctly: integer part 21 with fraction "96" gives 21 * 10 + 10 =
                // 220.
                PRECISEVALUE = (short) ( Functions.Atoi( DECIMALSTRING2 ) ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 221;
                // No point: the whole text, e.g. "22", is the integer part and PRECISEVALUE keeps
                // its initial 0.
                TRUNCVALUE = (short) ( Functions.Atoi( TEMPERATUR_FLOAT ) ) ; 
                }
            
            __context__.SourceCodeLine = 224;
            // DECIMAL picks the scale of the result; values other than 0 and 1 match no case and
            // return the initial 0.
            switch ( DECIMAL )
                { 
                case 0 : 
                    { 
                    __context__.SourceCodeLine = 228;
                    // Rounding of the fraction has no effect here: "21.96" returns 21.
                    RETURNVALUE = (short) ( TRUNCVALUE ) ; 
                    } 
                    
                    break; 
                case 1 : 
                    { 
                    __context__.SourceCodeLine = 232;
                    // Tenths: "21.46" gives 21 * 10 + 5 = 215.
                    RETURNVALUE = (short) ( ((TRUNCVALUE * 10) + PRECISEVALUE) ) ; 
                    } 
                    
                    break; 
                
                } 
            
            __context__.SourceCodeLine = 236;
            // The signed working value is cast to ushort for the analog outputs; any sign is dealt
            // with by the caller through INEGATIVE.
            return (ushort)( RETURNVALUE ) ; 
            
            }
            
        /// <summary>
        /// Runs on every change of DCGW_FB. While SERIALACCEPTED is 1 it takes complete lines off
        /// the input one at a time. Every known key is checked independently, so one line can
        /// update many outputs and keys may come in any order. Each matched key's value is cut with
        /// STRINGEXTRACTORDELIMITER up to the next ";", then copied to a string output, converted
        /// to a number or compared with known words. Exceptions go to ObjectCatchHandler, and
        /// ObjectFinallyHandler runs with the event arguments on every exit.
        /// </summary>
        object DCGW_FB_OnChange_0 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
                CrestronString TEMPSTRING; 
                // Holds one line at a time; its 1024-character capacity matches that of DCGW_FB.
                TEMPSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1024, this );
                
                ushort RESULTVALUE = 0;
                
                
                __context__.SourceCodeLine = 249;
                // With the gate closed nothing is removed from DCGW_FB, and no line is parsed on
                // this change.
                if ( Functions.TestForTrue  ( ( SERIALACCEPTED)  ) ) 
                    { 
                    __context__.SourceCodeLine = 251;
                    // Repeats while a carriage return remains, so several lines delivered in one
                    // change are all handled; text after the last carriage return is left in
                    // DCGW_FB.
                    while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "\r" , DCGW_FB ) > 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 253;
                        // Remove returns the text up to and including the first carriage return
                        // and deletes it from DCGW_FB, which is what lets the loop advance. The
                        // line in TEMPSTRING therefore still ends with that carriage return.
                        TEMPSTRING  .UpdateValue ( Functions.Remove ( "\r" , DCGW_FB )  ) ; 
                        __context__.SourceCodeLine = 256;
                        // Fan speed is mapped in order: "auto" gives 1, "speed0" to "speed5" give
                        // 2 to 7, and "off" gives 8. The first word found wins, and any other
                        // value leaves FANSPEED_FB unchanged while the string output is still
                        // updated.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "fanSpeed=" , TEMPSTRING ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 258;
                            FANSPEED_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER( __context__ , "fanSpeed=" , TEMPSTRING , ";" )  ) ; 
                            __context__.SourceCodeLine = 259;
                            // Each test calls STRINGEXTRACTORDELIMITER again on the same line
                            // rather than reusing the string output, which also resets the shared
                            // extract fields every time. Matching is by substring of the main
                            // part, so "speed3" gives 3 + 2 = 5.
                            if ( Functions.TestForTrue  ( ( Functions.Find( "auto" , STRINGEXTRACTORDELIMITER( __context__ , "fanSpeed=" , TEMPSTRING , ";" )))  ) ) 
                                { 
                                __context__.SourceCodeLine = 259;
                                FANSPEED_FB  .Value = (ushort) ( 1 ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 260;
                                if ( Functions.TestForTrue  ( ( Functions.Find( "speed0" , STRINGEXTRACTORDELIMITER( __context__ , "fanSpeed=" , TEMPSTRING , ";" )))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 260;
                                    FANSPEED_FB  .Value = (ushort) ( 2 ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 261;
                                    if ( Functions.TestForTrue  ( ( Functions.Find( "speed1" , STRINGEXTRACTORDELIMITER( __context__ , "fanSpeed=" , TEMPSTRING , ";" )))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 261;
                                        FANSPEED_FB  .Value = (ushort) ( 3 ) ; 
                                        }
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 262;
                                        if ( Functions.TestForTrue  ( ( Functions.Find( "speed2" , STRINGEXTRACTORDELIMITER( __context__ , "fanSpeed=" , TEMPSTRING , ";" )))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 262;
                                            FANSPEED_FB  .Value = (ushort) ( 4 ) ; 
                                            }
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 263;
                                            if ( Functions.TestForTrue  ( ( Functions.Find( "speed3" , STRINGEXTRACTORDELIMITER( __context__ , "fanSpeed=" , TEMPSTRING , ";" )))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 263;
                                                FANSPEED_FB  .Value = (ushort) ( 5 ) ; 
                                                }
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 264;
                                                if ( Functions.TestForTrue  ( ( Functions.Find( "speed4" , STRINGEXTRACTORDELIMITER( __context__ , "fanSpeed=" , TEMPSTRING , ";" )))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 264;
                                                    FANSPEED_FB  .Value = (ushort) ( 6 ) ; 
                                                    }
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 265;
                                                    if ( Functions.TestForTrue  ( ( Functions.Find( "speed5" , STRINGEXTRACTORDELIMITER( __context__ , "fanSpeed=" , TEMPSTRING , ";" )))  ) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 265;
                                                        FANSPEED_FB  .Value = (ushort) ( 7 ) ; 
                                                        }
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 266;
                                                        if ( Functions.TestForTrue  ( ( Functions.Find( "off" , STRINGEXTRACTORDELIMITER( __context__ , "fanSpeed=" , TEMPSTRING , ";" )))  ) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 266;
                                                            FANSPEED_FB  .Value = (ushort) ( 8 ) ; 
                                                            }
                                                        
                                                        }
                                                    
                                                    }
                                                
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 269;
                        // Contact: "closed" sets 1 and "open" sets 0. The two tests are separate,
                        // so a value containing neither word leaves the output unchanged.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "contact=" , TEMPSTRING ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 271;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "closed" , STRINGEXTRACTORDELIMITER( __context__ , "contact=" , TEMPSTRING , ";" )))  ) ) 
                                { 
                                __context__.SourceCodeLine = 271;
                                CONTACT_CLOSED_FB  .Value = (ushort) ( 1 ) ; 
                                }
                            
                            __context__.SourceCodeLine = 272;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "open" , STRINGEXTRACTORDELIMITER( __context__ , "contact=" , TEMPSTRING , ";" )))  ) ) 
                                { 
                                __context__.SourceCodeLine = 272;
                                CONTACT_CLOSED_FB  .Value = (ushort) ( 0 ) ; 
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 275;
                        // The leading ";" keeps this key from matching inside
                        // "unoccupancyButton=", which contains "occupancyButton=" preceded by "n".
                        // As a result, this field is recognised only when a ";" directly precedes
                        // it on the line.
                        if ( Functions.TestForTrue  ( ( Functions.Find( ";occupancyButton=" , TEMPSTRING ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 277;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "pressed" , STRINGEXTRACTORDELIMITER( __context__ , ";occupancyButton=" , TEMPSTRING , ";" )))  ) ) 
                                { 
                                __context__.SourceCodeLine = 277;
                                OCCUPANCYBUTTON_FB  .Value = (ushort) ( 1 ) ; 
                                }
                            
                            __context__.SourceCodeLine = 278;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "released" , STRINGEXTRACTORDELIMITER( __context__ , ";occupancyButton=" , TEMPSTRING , ";" )))  ) ) 
                                { 
                                __context__.SourceCodeLine = 278;
                                OCCUPANCYBUTTON_FB  .Value = (ushort) ( 0 ) ; 
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 281;
                        // Same pattern as batteryLow and userActivity below: "true" sets 1,
                        // "false" sets 0, and anything else leaves the output as it was.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "occupancyEnabled=" , TEMPSTRING ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 283;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "true" , STRINGEXTRACTORDELIMITER( __context__ , "occupancyEnabled=" , TEMPSTRING , ";" )))  ) ) 
                                { 
                                __context__.SourceCodeLine = 283;
                                OCCUPANCYENABLED_FB  .Value = (ushort) ( 1 ) ; 
                                }
                            
                            __context__.SourceCodeLine = 284;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "false" , STRINGEXTRACTORDELIMITER( __context__ , "occupancyEnabled=" , TEMPSTRING , ";" )))  ) ) 
                                { 
                                __context__.SourceCodeLine = 284;
                                OCCUPANCYENABLED_FB  .Value = (ushort) ( 0 ) ; 
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 287;
                        // The raw main part goes to SETPOINT_FB__DOLLAR__ and the converted number
                        // to SETPOINT_FB. INEGATIVE is not read in this branch, so a "-" in this
                        // value is not applied.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "setpoint=" , TEMPSTRING ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 289;
                            SETPOINT_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER( __context__ , "setpoint=" , TEMPSTRING , ";" )  ) ; 
                            __context__.SourceCodeLine = 290;
                            // DECIMAL 0 keeps only the digits before the point: "21.5" becomes 21.
                            RESULTVALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "setpoint=" , TEMPSTRING , ";" ) , (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 291;
                            SETPOINT_FB  .Value = (ushort) ( RESULTVALUE ) ; 
                            }
                        
                        __context__.SourceCodeLine = 295;
                        // Temperature and its setpoint are the only quantities whose sign is acted
                        // on; the flag left by the conversion just below decides the encoding.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "temperature=" , TEMPSTRING ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 297;
                            TEMPERATURE_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER( __context__ , "temperature=" , TEMPSTRING , ";" )  ) ; 
                            __context__.SourceCodeLine = 298;
                            RESULTVALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "temperature=" , TEMPSTRING , ";" ) , (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 299;
                            // INEGATIVE must be read before any other VALUE_TRUNCANDROUND call
                            // overwrites it; nothing runs in between here.
                            if ( Functions.TestForTrue  ( ( INEGATIVE)  ) ) 
                                { 
                                __context__.SourceCodeLine = 300;
                                // Negative values are written as 65536 minus the returned number,
                                // the 16-bit two's-complement form: a returned 5 becomes 65531,
                                // read as -5 by a signed consumer. A returned 0 gives 65536, which
                                // the ushort cast wraps back to 0.
                                TEMPERATURE_FB  .Value = (ushort) ( (65536 - RESULTVALUE) ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 301;
                                TEMPERATURE_FB  .Value = (ushort) ( RESULTVALUE ) ; 
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 304;
                        // Same encoding as temperature, with its own read of INEGATIVE straight
                        // after its own conversion.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "temperatureSetpoint=" , TEMPSTRING ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 306;
                            TEMPERATURESETPOINT_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER( __context__ , "temperatureSetpoint=" , TEMPSTRING , ";" )  ) ; 
                            __context__.SourceCodeLine = 307;
                            RESULTVALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "temperatureSetpoint=" , TEMPSTRING , ";" ) , (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 308;
                            if ( Functions.TestForTrue  ( ( INEGATIVE)  ) ) 
                                { 
                                __context__.SourceCodeLine = 309;
                                TEMPERATURESETPOINT_FB  .Value = (ushort) ( (65536 - RESULTVALUE) ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 310;
                                TEMPERATURESETPOINT_FB  .Value = (ushort) ( RESULTVALUE ) ; 
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 313;
                        // The two slide-switch outputs are set as a pair, and the one turning off
                        // is written first, so they are not both 1 after an update. A value
                        // matching neither position leaves both as they were.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "slideSwitch=" , TEMPSTRING ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 315;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "pos0DayOn" , STRINGEXTRACTORDELIMITER( __context__ , "slideSwitch=" , TEMPSTRING , ";" )))  ) ) 
                                { 
                                __context__.SourceCodeLine = 315;
                                SLIDESWITCH_NIGHT_FB  .Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 315;
                                SLIDESWITCH_DAY_FB  .Value = (ushort) ( 1 ) ; 
                                }
                            
                            __context__.SourceCodeLine = 316;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "pos1NightOff" , STRINGEXTRACTORDELIMITER( __context__ , "slideSwitch=" , TEMPSTRING , ";" )))  ) ) 
                                { 
                                __context__.SourceCodeLine = 316;
                                SLIDESWITCH_DAY_FB  .Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 316;
                                SLIDESWITCH_NIGHT_FB  .Value = (ushort) ( 1 ) ; 
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 319;
                        // Humidity, both illumination keys, error code and supply voltage reuse
                        // the setpoint pattern: raw text to the string output and the converted
                        // number to the analog output, with no sign handling.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "humidity=" , TEMPSTRING ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 321;
                            HUMIDITY_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER( __context__ , "humidity=" , TEMPSTRING , ";" )  ) ; 
                            __context__.SourceCodeLine = 322;
                            RESULTVALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "humidity=" , TEMPSTRING , ";" ) , (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 323;
                            HUMIDITY_FB  .Value = (ushort) ( RESULTVALUE ) ; 
                            }
                        
                        __context__.SourceCodeLine = 326;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "humiditySetpoint=" , TEMPSTRING ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 328;
                            HUMIDITYSETPOINT_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER( __context__ , "humiditySetpoint=" , TEMPSTRING , ";" )  ) ; 
                            __context__.SourceCodeLine = 329;
                            RESULTVALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "humiditySetpoint=" , TEMPSTRING , ";" ) , (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 330;
                            HUMIDITYSETPOINT_FB  .Value = (ushort) ( RESULTVALUE ) ; 
                            }
                        
                        __context__.SourceCodeLine = 333;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "illumination=" , TEMPSTRING ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 335;
                            ILLUMINATION_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER( __context__ , "illumination=" , TEMPSTRING , ";" )  ) ; 
                            __context__.SourceCodeLine = 336;
                            RESULTVALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "illumination=" , TEMPSTRING , ";" ) , (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 337;
                            ILLUMINATION_FB  .Value = (ushort) ( RESULTVALUE ) ; 
                            }
                        
                        __context__.SourceCodeLine = 340;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "illuminationSetpoint=" , TEMPSTRING ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 342;
                            ILLUMINATIONSETPOINT_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER( __context__ , "illuminationSetpoint=" , TEMPSTRING , ";" )  ) ; 
                            __context__.SourceCodeLine = 343;
                            RESULTVALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "illuminationSetpoint=" , TEMPSTRING , ";" ) , (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 344;
                            ILLUMINATIONSETPOINT_FB  .Value = (ushort) ( RESULTVALUE ) ; 
                            }
                        
                        __context__.SourceCodeLine = 347;
                        // For errorCode, the word "noError" first sets 0. The numeric conversion
                        // of the same value below runs regardless and writes ERRORCODE_FB again,
                        // so the number from VALUE_TRUNCANDROUND is what remains.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "errorCode=" , TEMPSTRING ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 349;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "noError" , STRINGEXTRACTORDELIMITER( __context__ , "errorCode=" , TEMPSTRING , ";" )))  ) ) 
                                { 
                                __context__.SourceCodeLine = 349;
                                ERRORCODE_FB  .Value = (ushort) ( 0 ) ; 
                                }
                            
                            __context__.SourceCodeLine = 350;
                            ERRORCODE_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER( __context__ , "errorCode=" , TEMPSTRING , ";" )  ) ; 
                            __context__.SourceCodeLine = 351;
                            RESULTVALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "errorCode=" , TEMPSTRING , ";" ) , (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 352;
                            ERRORCODE_FB  .Value = (ushort) ( RESULTVALUE ) ; 
                            }
                        
                        __context__.SourceCodeLine = 355;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "supplyVoltage=" , TEMPSTRING ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 357;
                            SUPPLYVOLTAGE_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER( __context__ , "supplyVoltage=" , TEMPSTRING , ";" )  ) ; 
                            __context__.SourceCodeLine = 358;
                            RESULTVALUE = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER( __context__ , "supplyVoltage=" , TEMPSTRING , ";" ) , (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 359;
                            SUPPLYVOLTAGE_FB  .Value = (ushort) ( RESULTVALUE ) ; 
                            }
                        
                        __context__.SourceCodeLine = 362;
                        // unoccupancyButton: "pressed" sets 1 and "released" sets 0; any other
                        // value leaves the output unchanged.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "unoccupancyButton=" , TEMPSTRING ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 364;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "pressed" , STRINGEXTRACTORDELIMITER( __context__ , "unoccupancyButton=" , TEMPSTRING , ";" )))  ) ) 
                                { 
                                __context__.SourceCodeLine = 364;
                                UNOCCUPANCYBUTTON_FB  .Value = (ushort) ( 1 ) ; 
                                }
                            
                            __context__.SourceCodeLine = 365;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "released" , STRINGEXTRACTORDELIMITER( __context__ , "unoccupancyButton=" , TEMPSTRING , ";" )))  ) ) 
                                { 
                                __context__.SourceCodeLine = 365;
                                UNOCCUPANCYBUTTON_FB  .Value = (ushort) ( 0 ) ; 
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 368;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "batteryLow=" , TEMPSTRING ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 370;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "true" , STRINGEXTRACTORDELIMITER( __context__ , "batteryLow=" , TEMPSTRING , ";" )))  ) ) 
                                { 
                                __context__.SourceCodeLine = 370;
                                BATTERYLOW_FB  .Value = (ushort) ( 1 ) ; 
                                }
                            
                            __context__.SourceCodeLine = 371;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "false" , STRINGEXTRACTORDELIMITER( __context__ , "batteryLow=" , TEMPSTRING , ";" )))  ) ) 
                                { 
                                __context__.SourceCodeLine = 371;
                                BATTERYLOW_FB  .Value = (ushort) ( 0 ) ; 
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 374;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "userActivity=" , TEMPSTRING ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 376;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "true" , STRINGEXTRACTORDELIMITER( __context__ , "userActivity=" , TEMPSTRING , ";" )))  ) ) 
                                { 
                                __context__.SourceCodeLine = 376;
                                USERACTIVITY_FB  .Value = (ushort) ( 1 ) ; 
                                }
                            
                            __context__.SourceCodeLine = 377;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "false" , STRINGEXTRACTORDELIMITER( __context__ , "userActivity=" , TEMPSTRING , ";" )))  ) ) 
                                { 
                                __context__.SourceCodeLine = 377;
                                USERACTIVITY_FB  .Value = (ushort) ( 0 ) ; 
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 380;
                        // setpointMode mapping, where the first match wins: "auto" gives 1,
                        // "frost" 2 and "setpoint" 3. "setpoint" is tested last, so a value that
                        // also contains an earlier word takes that word's code.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "setpointMode=" , TEMPSTRING ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 382;
                            SETPOINTMODE_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER( __context__ , "setpointMode=" , TEMPSTRING , ";" )  ) ; 
                            __context__.SourceCodeLine = 383;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "auto" , STRINGEXTRACTORDELIMITER( __context__ , "setpointMode=" , TEMPSTRING , ";" )))  ) ) 
                                { 
                                __context__.SourceCodeLine = 383;
                                SETPOINTMODE_FB  .Value = (ushort) ( 1 ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 384;
                                if ( Functions.TestForTrue  ( ( Functions.Find( "frost" , STRINGEXTRACTORDELIMITER( __context__ , "setpointMode=" , TEMPSTRING , ";" )))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 384;
                                    SETPOINTMODE_FB  .Value = (ushort) ( 2 ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 385;
                                    if ( Functions.TestForTrue  ( ( Functions.Find( "setpoint" , STRINGEXTRACTORDELIMITER( __context__ , "setpointMode=" , TEMPSTRING , ";" )))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 385;
                                        SETPOINTMODE_FB  .Value = (ushort) ( 3 ) ; 
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 390;
                        // friendlyId has no numeric form; only the main part of the value reaches
                        // FRIENDLYID__DOLLAR__.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "friendlyId=" , TEMPSTRING ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 392;
                            FRIENDLYID__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER( __context__ , "friendlyId=" , TEMPSTRING , ";" )  ) ; 
                            }
                        
                        __context__.SourceCodeLine = 251;
                        } 
                    
                    }
                
                
                }
                catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArgs__ ); }
            // Returns the module object itself as the handler result.
            return this; 
            
        }
        
    /// <summary>
    /// Handler added to onEventCheck in FunctionMain. It copies the event's EventID, opens the
    /// parsing gate when the id contains "licenced", closes it when it contains "demo", and leaves
    /// SERIALACCEPTED alone for any other id. There is no catch block, so an exception from this
    /// body passes on to the caller after ObjectFinallyHandler runs.
    /// </summary>
    public void _ONEVENTCHECK ( Object __sender__ ) 
        {
        DCGwEoIPProcessor.DCGwEoIPEventArgs Args = (DCGwEoIPProcessor.DCGwEoIPEventArgs)__sender__;
        
        
        CrestronString tempstring; 
        tempstring  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 100, this );
        
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 402;
            // The id is copied into a 100-character string so that Functions.Find can search it.
            tempstring  .UpdateValue ( Args . EventID  ) ; 
            __context__.SourceCodeLine = 404;
            // "licenced" is tested first, so an id containing both words opens the gate.
            if ( Functions.TestForTrue  ( ( Functions.Find( "licenced" , tempstring ))  ) ) 
                { 
                __context__.SourceCodeLine = 406;
                SERIALACCEPTED = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 407;
                DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 409;
                // Closing the gate stops parsing from the next DCGW_FB change on; DEBUG__DOLLAR__
                // keeps whatever it last held.
                if ( Functions.TestForTrue  ( ( Functions.Find( "demo" , tempstring ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 411;
                    SERIALACCEPTED = (ushort) ( 0 ) ; 
                    } 
                
                } 
            
        }
        finally { ObjectFinallyHandler(); }
        
        } 
        
        
    /// <summary>
    /// Start-up: closes the parsing gate, waits until initialisation is complete, then subscribes
    /// _ONEVENTCHECK. Because the gate starts at 0, no DCGW_FB line is parsed until an accepting
    /// event arrives.
    /// </summary>
    public override object FunctionMain (  object __obj__ ) 
        { 
        try
        {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            
            __context__.SourceCodeLine = 423;
            SERIALACCEPTED = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 424;
            WaitForInitializationComplete ( ) ; 
            __context__.SourceCodeLine = 425;
            // The subscription is made while holding the static lock, so instances of this class
            // starting at the same time add their handlers one at a time.
            try { g_criticalSection.Enter();
            
            DCGwEoIPProcessor.PushEvents.onEventCheck  += new DCGwEoIPProcessor.DCGwEoIPEventHandler(_ONEVENTCHECK);
            
             } 
            finally { g_criticalSection.Leave(); }
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        return __obj__;
        }
        
        /// <summary>
        /// Wraps CEvent so that Reset, Set and Wait report their bool results as 1 or 0.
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
        /// Wraps CMutex so that WaitForMutex reports its bool result as 1 or 0.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            public __CMutex__() {}
            public void Close() { base.Close(); }
            public void ReleaseMutex() { base.ReleaseMutex(); }
            public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; } 
        }
         /// <summary>
         /// Returns 1 when obj is null and 0 otherwise.
         /// </summary>
         public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }
       
        
        /// <summary>
        /// Creates the two extract strings and every input and output signal, and registers each in
        /// the base class's list under its index constant. It then attaches DCGW_FB_OnChange_0 to
        /// DCGW_FB. It must run before FunctionMain and the handlers, since all of them use these
        /// objects.
        /// </summary>
        public override void LogosSplusInitialize()
        {
            _SplusNVRAM = new SplusNVRAM( this );
            // VALUEKEYEXTRACT holds up to 30 characters and MEANINGEXTRACT up to 50.
            VALUEKEYEXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            MEANINGEXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 50, this );
            
            CONTACT_CLOSED_FB = new DigitalOutput( CONTACT_CLOSED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( CONTACT_CLOSED_FB__DigitalOutput__, CONTACT_CLOSED_FB );
            
            BATTERYLOW_FB = new DigitalOutput( BATTERYLOW_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( BATTERYLOW_FB__DigitalOutput__, BATTERYLOW_FB );
            
            OCCUPANCYBUTTON_FB = new DigitalOutput( OCCUPANCYBUTTON_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( OCCUPANCYBUTTON_FB__DigitalOutput__, OCCUPANCYBUTTON_FB );
            
            OCCUPANCYENABLED_FB = new DigitalOutput( OCCUPANCYENABLED_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( OCCUPANCYENABLED_FB__DigitalOutput__, OCCUPANCYENABLED_FB );
            
            USERACTIVITY_FB = new DigitalOutput( USERACTIVITY_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( USERACTIVITY_FB__DigitalOutput__, USERACTIVITY_FB );
            
            UNOCCUPANCYBUTTON_FB = new DigitalOutput( UNOCCUPANCYBUTTON_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( UNOCCUPANCYBUTTON_FB__DigitalOutput__, UNOCCUPANCYBUTTON_FB );
            
            SLIDESWITCH_DAY_FB = new DigitalOutput( SLIDESWITCH_DAY_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( SLIDESWITCH_DAY_FB__DigitalOutput__, SLIDESWITCH_DAY_FB );
            
            SLIDESWITCH_NIGHT_FB = new DigitalOutput( SLIDESWITCH_NIGHT_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( SLIDESWITCH_NIGHT_FB__DigitalOutput__, SLIDESWITCH_NIGHT_FB );
            
            FANSPEED_FB = new AnalogOutput( FANSPEED_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( FANSPEED_FB__AnalogSerialOutput__, FANSPEED_FB );
            
            SETPOINT_FB = new AnalogOutput( SETPOINT_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( SETPOINT_FB__AnalogSerialOutput__, SETPOINT_FB );
            
            TEMPERATURE_FB = new AnalogOutput( TEMPERATURE_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( TEMPERATURE_FB__AnalogSerialOutput__, TEMPERATURE_FB );
            
            TEMPERATURESETPOINT_FB = new AnalogOutput( TEMPERATURESETPOINT_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( TEMPERATURESETPOINT_FB__AnalogSerialOutput__, TEMPERATURESETPOINT_FB );
            
            HUMIDITY_FB = new AnalogOutput( HUMIDITY_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( HUMIDITY_FB__AnalogSerialOutput__, HUMIDITY_FB );
            
            HUMIDITYSETPOINT_FB = new AnalogOutput( HUMIDITYSETPOINT_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( HUMIDITYSETPOINT_FB__AnalogSerialOutput__, HUMIDITYSETPOINT_FB );
            
            ILLUMINATION_FB = new AnalogOutput( ILLUMINATION_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( ILLUMINATION_FB__AnalogSerialOutput__, ILLUMINATION_FB );
            
            ILLUMINATIONSETPOINT_FB = new AnalogOutput( ILLUMINATIONSETPOINT_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( ILLUMINATIONSETPOINT_FB__AnalogSerialOutput__, ILLUMINATIONSETPOINT_FB );
            
            ERRORCODE_FB = new AnalogOutput( ERRORCODE_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( ERRORCODE_FB__AnalogSerialOutput__, ERRORCODE_FB );
            
            SUPPLYVOLTAGE_FB = new AnalogOutput( SUPPLYVOLTAGE_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( SUPPLYVOLTAGE_FB__AnalogSerialOutput__, SUPPLYVOLTAGE_FB );
            
            SETPOINTMODE_FB = new AnalogOutput( SETPOINTMODE_FB__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( SETPOINTMODE_FB__AnalogSerialOutput__, SETPOINTMODE_FB );
            
            // DCGW_FB is the only input, with a 1024-character capacity.
            DCGW_FB = new StringInput( DCGW_FB__AnalogSerialInput__, 1024, this );
            m_StringInputList.Add( DCGW_FB__AnalogSerialInput__, DCGW_FB );
            
            FANSPEED_FB__DOLLAR__ = new StringOutput( FANSPEED_FB__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( FANSPEED_FB__DOLLAR____AnalogSerialOutput__, FANSPEED_FB__DOLLAR__ );
            
            SETPOINT_FB__DOLLAR__ = new StringOutput( SETPOINT_FB__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( SETPOINT_FB__DOLLAR____AnalogSerialOutput__, SETPOINT_FB__DOLLAR__ );
            
            TEMPERATURE_FB__DOLLAR__ = new StringOutput( TEMPERATURE_FB__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( TEMPERATURE_FB__DOLLAR____AnalogSerialOutput__, TEMPERATURE_FB__DOLLAR__ );
            
            TEMPERATURESETPOINT_FB__DOLLAR__ = new StringOutput( TEMPERATURESETPOINT_FB__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( TEMPERATURESETPOINT_FB__DOLLAR____AnalogSerialOutput__, TEMPERATURESETPOINT_FB__DOLLAR__ );
            
            HUMIDITY_FB__DOLLAR__ = new StringOutput( HUMIDITY_FB__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( HUMIDITY_FB__DOLLAR____AnalogSerialOutput__, HUMIDITY_FB__DOLLAR__ );
            
            HUMIDITYSETPOINT_FB__DOLLAR__ = new StringOutput( HUMIDITYSETPOINT_FB__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( HUMIDITYSETPOINT_FB__DOLLAR____AnalogSerialOutput__, HUMIDITYSETPOINT_FB__DOLLAR__ );
            
            ILLUMINATION_FB__DOLLAR__ = new StringOutput( ILLUMINATION_FB__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( ILLUMINATION_FB__DOLLAR____AnalogSerialOutput__, ILLUMINATION_FB__DOLLAR__ );
            
            ILLUMINATIONSETPOINT_FB__DOLLAR__ = new StringOutput( ILLUMINATIONSETPOINT_FB__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( ILLUMINATIONSETPOINT_FB__DOLLAR____AnalogSerialOutput__, ILLUMINATIONSETPOINT_FB__DOLLAR__ );
            
            ERRORCODE_FB__DOLLAR__ = new StringOutput( ERRORCODE_FB__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( ERRORCODE_FB__DOLLAR____AnalogSerialOutput__, ERRORCODE_FB__DOLLAR__ );
            
            SUPPLYVOLTAGE_FB__DOLLAR__ = new StringOutput( SUPPLYVOLTAGE_FB__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( SUPPLYVOLTAGE_FB__DOLLAR____AnalogSerialOutput__, SUPPLYVOLTAGE_FB__DOLLAR__ );
            
            SETPOINTMODE_FB__DOLLAR__ = new StringOutput( SETPOINTMODE_FB__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( SETPOINTMODE_FB__DOLLAR____AnalogSerialOutput__, SETPOINTMODE_FB__DOLLAR__ );
            
            FRIENDLYID__DOLLAR__ = new StringOutput( FRIENDLYID__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( FRIENDLYID__DOLLAR____AnalogSerialOutput__, FRIENDLYID__DOLLAR__ );
            
            DEBUG__DOLLAR__ = new StringOutput( DEBUG__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( DEBUG__DOLLAR____AnalogSerialOutput__, DEBUG__DOLLAR__ );
            
            
            // Without this registration no line would ever be parsed, as DCGW_FB_OnChange_0 is the
            // only code that reads DCGW_FB.
            DCGW_FB.OnSerialChange.Add( new InputChangeHandlerWrapper( DCGW_FB_OnChange_0, true) );
            
            
            _SplusNVRAM.PopulateCustomAttributeList( true );
            
            NVRAM = _SplusNVRAM;
        }
        /// <summary>
        /// Creates the DCGwEoIPProcessor handler object held in DCGWEN.
        /// </summary>
        public override void LogosSimplSharpInitialize()
        {
            DCGWEN  = new DCGwEoIPProcessor.DCGWEncHandler();
            
            
        }
        
        /// <summary>
        /// Passes the instance name, reference id and string encoding straight to SplusObject; all
        /// setup happens in the initialise overrides.
        /// </summary>
        public UserModuleClass_DCGW_EO_IP_A5_10_XX_ROOM_OPERATING_PANEL_FAMILY_V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
        
        
        /// <summary>
        /// Signal indexes: DCGW_FB is input 0, and digital outputs use 0 to 7. Analog outputs use 0
        /// to 10, and string outputs continue the same sequence at 11 to 23, since both kinds are
        /// keyed as analog-serial outputs. A new output needs the next free number in its sequence
        /// and a registration in LogosSplusInitialize.
        /// </summary>
        const uint DCGW_FB__AnalogSerialInput__ = 0;
        const uint CONTACT_CLOSED_FB__DigitalOutput__ = 0;
        const uint BATTERYLOW_FB__DigitalOutput__ = 1;
        const uint OCCUPANCYBUTTON_FB__DigitalOutput__ = 2;
        const uint OCCUPANCYENABLED_FB__DigitalOutput__ = 3;
        const uint USERACTIVITY_FB__DigitalOutput__ = 4;
        const uint UNOCCUPANCYBUTTON_FB__DigitalOutput__ = 5;
        const uint SLIDESWITCH_DAY_FB__DigitalOutput__ = 6;
        const uint SLIDESWITCH_NIGHT_FB__DigitalOutput__ = 7;
        const uint FANSPEED_FB__AnalogSerialOutput__ = 0;
        const uint SETPOINT_FB__AnalogSerialOutput__ = 1;
        const uint TEMPERATURE_FB__AnalogSerialOutput__ = 2;
        const uint TEMPERATURESETPOINT_FB__AnalogSerialOutput__ = 3;
        const uint HUMIDITY_FB__AnalogSerialOutput__ = 4;
        const uint HUMIDITYSETPOINT_FB__AnalogSerialOutput__ = 5;
        const uint ILLUMINATION_FB__AnalogSerialOutput__ = 6;
        const uint ILLUMINATIONSETPOINT_FB__AnalogSerialOutput__ = 7;
        const uint ERRORCODE_FB__AnalogSerialOutput__ = 8;
        const uint SUPPLYVOLTAGE_FB__AnalogSerialOutput__ = 9;
        const uint SETPOINTMODE_FB__AnalogSerialOutput__ = 10;
        const uint FANSPEED_FB__DOLLAR____AnalogSerialOutput__ = 11;
        const uint SETPOINT_FB__DOLLAR____AnalogSerialOutput__ = 12;
        const uint TEMPERATURE_FB__DOLLAR____AnalogSerialOutput__ = 13;
        const uint TEMPERATURESETPOINT_FB__DOLLAR____AnalogSerialOutput__ = 14;
        const uint HUMIDITY_FB__DOLLAR____AnalogSerialOutput__ = 15;
        const uint HUMIDITYSETPOINT_FB__DOLLAR____AnalogSerialOutput__ = 16;
        const uint ILLUMINATION_FB__DOLLAR____AnalogSerialOutput__ = 17;
        const uint ILLUMINATIONSETPOINT_FB__DOLLAR____AnalogSerialOutput__ = 18;
        const uint ERRORCODE_FB__DOLLAR____AnalogSerialOutput__ = 19;
        const uint SUPPLYVOLTAGE_FB__DOLLAR____AnalogSerialOutput__ = 20;
        const uint SETPOINTMODE_FB__DOLLAR____AnalogSerialOutput__ = 21;
        const uint FRIENDLYID__DOLLAR____AnalogSerialOutput__ = 22;
        const uint DEBUG__DOLLAR____AnalogSerialOutput__ = 23;
        
        /// <summary>
        /// NVRAM structure that declares no members, so none of this module's state is kept in it.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
            
        }
        
        /// <summary>
        /// Created in LogosSplusInitialize and handed to NVRAM there.
        /// </summary>
        SplusNVRAM _SplusNVRAM = null;
        
    }
}
