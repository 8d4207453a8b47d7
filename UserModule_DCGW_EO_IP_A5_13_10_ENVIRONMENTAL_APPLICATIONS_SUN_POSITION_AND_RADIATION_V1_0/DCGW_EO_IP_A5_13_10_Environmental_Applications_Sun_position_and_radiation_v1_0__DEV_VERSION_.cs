/*
 * Turns text lines arriving on the DCGW_FB serial input into sun elevation, azimuth, solar
 * radiation, day/night and friendly-ID outputs. FunctionMain subscribes _ONEVENTCHECK to
 * PushEvents.onEventCheck, and that handler sets or clears SERIALACCEPTED. DCGW_FB_OnChange_0
 * parses nothing while that flag is 0. Each "\r"-terminated line is searched for "key=value;"
 * pairs: the value text goes to a string output, and VALUE_TRUNCANDROUND turns it into a whole
 * number for an analog output. STRINGEXTRACTORDELIMITER leaves split-off pieces in shared fields
 * and VALUE_TRUNCANDROUND leaves the sign in INEGATIVE, so callers must read those right after the
 * call that set them.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using DCGwEoIPProcessor;

namespace UserModule_DCGW_EO_IP_A5_13_10_ENVIRONMENTAL_APPLICATIONS_SUN_POSITION_AND_RADIATION_V1_0
{
    public class UserModuleClass_DCGW_EO_IP_A5_13_10_ENVIRONMENTAL_APPLICATIONS_SUN_POSITION_AND_RADIATION_V1_0 : Crestron.Logos.SplusObjects.SplusObject
    {
        private DCGwEoIPProcessor.DCGWEncHandler DCGWEN;

        /// <summary>
        /// Each kind of signal is numbered on its own. Digital outputs are 0 and 1 and analog
        /// outputs 0 to 2, while string outputs continue the analog/serial output numbering at 3 to
        /// 8. LogosSplusInitialize uses each value both as the constructor index and as the key in
        /// the matching output or input list.
        /// </summary>
        const uint DCGW_FB__AnalogSerialInput__ = 0;
        const uint DAYTIME_FB__DigitalOutput__ = 0;
        const uint NIGHTTIME_FB__DigitalOutput__ = 1;
        const uint SUNELEVATION_FB__AnalogSerialOutput__ = 0;
        const uint SUNAZIMUTH_FB__AnalogSerialOutput__ = 1;
        const uint SOLARRADIATION_FB__AnalogSerialOutput__ = 2;
        const uint SUNELEVATION_FB__DOLLAR____AnalogSerialOutput__ = 3;
        const uint SUNAZIMUTH_FB__DOLLAR____AnalogSerialOutput__ = 4;
        const uint SOLARRADIATION_FB__DOLLAR____AnalogSerialOutput__ = 5;
        const uint DAYNIGHTVALUEKEY_FB__DOLLAR____AnalogSerialOutput__ = 6;
        const uint FRIENDLYID__DOLLAR____AnalogSerialOutput__ = 7;
        const uint DEBUG__DOLLAR____AnalogSerialOutput__ = 8;
        StringInput DCGW_FB;
        Crestron.Logos.SplusObjects.DigitalOutput DAYTIME_FB;
        Crestron.Logos.SplusObjects.DigitalOutput NIGHTTIME_FB;
        Crestron.Logos.SplusObjects.AnalogOutput SUNELEVATION_FB;
        Crestron.Logos.SplusObjects.AnalogOutput SUNAZIMUTH_FB;
        Crestron.Logos.SplusObjects.AnalogOutput SOLARRADIATION_FB;
        Crestron.Logos.SplusObjects.StringOutput SUNELEVATION_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput SUNAZIMUTH_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput SOLARRADIATION_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput DAYNIGHTVALUEKEY_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput FRIENDLYID__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput DEBUG__DOLLAR__;

        /// <summary>
        /// Gates parsing in DCGW_FB_OnChange_0. FunctionMain sets it to 0, an event whose ID
        /// contains "licenced" sets it to 1, and one containing "demo" sets it back to 0.
        /// </summary>
        ushort SERIALACCEPTED = 0;
        ushort IVALUE = 0;
        /// <summary>
        /// Set by VALUE_TRUNCANDROUND to 1 when its input contains "-" anywhere, else 0. The
        /// azimuth branch reads it immediately after that call.
        /// </summary>
        ushort INEGATIVE = 0;
        /// <summary>
        /// These four fields are written only by STRINGEXTRACTORDELIMITER, which clears all of them
        /// at the start of every call. VALUEKEYAVAILABLE and VALUEKEYEXTRACT describe the text
        /// after "/", MEANINGAVAILABLE and MEANINGEXTRACT the text inside "(" and ")", so they
        /// always reflect only the most recent call.
        /// </summary>
        ushort VALUEKEYAVAILABLE = 0;
        ushort MEANINGAVAILABLE = 0;
        CrestronString VALUEKEYEXTRACT;
        CrestronString MEANINGEXTRACT;
        private SplusNVRAM _SplusNVRAM;
        /// <summary>
        /// Returns LENGTH characters of SOURCESTR starting just after the first SEARCHSTR, using
        /// 1-based Find and Mid positions. For example, "a=" in "a=123;" is found at 1, so the
        /// start is 1 + 2 = 3 and LENGTH 3 returns "123". The result is held in a 30-character
        /// string.
        /// </summary>
        private CrestronString STRINGEXTRACTOR( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , ushort LENGTH )
        {
            CrestronString TEXTRETURN;
            TEXTRETURN = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            ushort SEARCHPOS = 0;
            
            
            __context__.SourceCodeLine = 101;
            // Find gives 0 when SEARCHSTR is absent, and then the start becomes Length(SEARCHSTR)
            // itself, inside the beginning of the source rather than after a match.
            SEARCHPOS = (ushort) ( Functions.Find( SEARCHSTR , SOURCESTR ) ) ; 
            __context__.SourceCodeLine = 102;
            TEXTRETURN.UpdateValue ( Functions.Mid (  SOURCESTR ,  (int) ( (SEARCHPOS + Functions.Length( SEARCHSTR )) ) ,  (int) ( LENGTH )  )  ) ; 
            __context__.SourceCodeLine = 104;
            return ( TEXTRETURN ) ; 
        }
        
        /// <summary>
        /// Returns the text before the first DELIMITER. For example, "12/3" with "/" finds position
        /// 3, so the length is 2 and "12" is returned.
        /// </summary>
        private CrestronString STRINGEXTRACTORTODELIMITER( SplusExecutionContext __context__, CrestronString SOURCESTR , CrestronString DELIMITER )
        {
            CrestronString TEXTRETURN;
            TEXTRETURN = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            ushort SEARCHPOS = 0;
            
            
            __context__.SourceCodeLine = 112;
            // With no DELIMITER, Find gives 0 and 0 - 1 wraps to 65535 in the ushort cast, so Mid
            // is asked for the whole source from its first character.
            SEARCHPOS = (ushort) ( (Functions.Find( DELIMITER , SOURCESTR ) - 1) ) ; 
            __context__.SourceCodeLine = 113;
            TEXTRETURN.UpdateValue ( Functions.Mid (  SOURCESTR ,  (int) ( 1 ) ,  (int) ( SEARCHPOS )  )  ) ; 
            __context__.SourceCodeLine = 115;
            return ( TEXTRETURN ) ; 
        }
        
        /// <summary>
        /// Returns the text between the end of the first SEARCHSTR and the next DELIMITER after it.
        /// For example, "sunElevation=" (13 characters) in "sunElevation=12.5;" gives a start of 1
        /// + 13 = 14, the ";" at 18, a length of 4 and the result "12.5".
        /// </summary>
        private CrestronString STRINGEXTRACTORDELIMITER_1( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER )
        {
            CrestronString TEXTRETURN;
            TEXTRETURN = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            ushort SEARCHPOS = 0;
            ushort ENDPOS = 0;
            ushort EXTRACTLEN = 0;
            
            
            __context__.SourceCodeLine = 122;
            SEARCHPOS = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 123;
            ENDPOS = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 125;
            SEARCHPOS = (ushort) ( (Functions.Find( SEARCHSTR , SOURCESTR ) + Functions.Length( SEARCHSTR )) ) ; 
            __context__.SourceCodeLine = 126;
            // The delimiter search starts at SEARCHPOS, so a delimiter earlier in the line, such
            // as the ";" closing a previous pair, is not matched.
            ENDPOS = (ushort) ( Functions.Find( DELIMITER , SOURCESTR , SEARCHPOS ) ) ; 
            __context__.SourceCodeLine = 127;
            // If no DELIMITER follows, ENDPOS is 0 and 0 - SEARCHPOS wraps in the ushort cast to a
            // large length, so Mid is asked for everything after SEARCHSTR. This is the path taken
            // when STRINGEXTRACTORDELIMITER searches TEMPTEXT, which has already been cut before
            // the delimiter.
            EXTRACTLEN = (ushort) ( (ENDPOS - SEARCHPOS) ) ; 
            __context__.SourceCodeLine = 128;
            TEXTRETURN.UpdateValue ( Functions.Mid (  SOURCESTR ,  (int) ( SEARCHPOS ) ,  (int) ( EXTRACTLEN )  )  ) ; 
            __context__.SourceCodeLine = 130;
            return ( TEXTRETURN ) ; 
        }
        
        /// <summary>
        /// Extracts the raw value after SEARCHSTR up to DELIMITER and splits it. The part before
        /// "/" or "(" is returned, the text after "/" goes to VALUEKEYEXTRACT and the text inside
        /// "(" ")" goes to MEANINGEXTRACT, with the matching flags set. For example, "1/N(night)"
        /// returns "1" with key "N" and meaning "night".
        /// </summary>
        private CrestronString STRINGEXTRACTORDELIMITER( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER )
        {
            CrestronString TEXTRETURN;
            TEXTRETURN = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            CrestronString TEMPTEXT;
            TEMPTEXT = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 60, this );
            
            
            __context__.SourceCodeLine = 136;
            // Clearing the shared fields first means a caller never sees a key or meaning left
            // over from an earlier pair or line.
            VALUEKEYEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 137;
            MEANINGEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 138;
            VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 139;
            MEANINGAVAILABLE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 141;
            // TEMPTEXT holds up to 60 characters of the raw value, while the returned text and
            // VALUEKEYEXTRACT hold 30 and MEANINGEXTRACT holds 50.
            TEMPTEXT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , SEARCHSTR, SOURCESTR, DELIMITER)  ) ; 
            __context__.SourceCodeLine = 143;
            // Each comparison with BoolToInt(1 == 1) only tests its condition for true. This
            // branch runs when the value holds "/" or "(", and the three inner cases cover "/"
            // only, "(" only, and both.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.Find( "/" , TEMPTEXT ) > 0) || (Functions.Find( "(" , TEMPTEXT ) > 0) ) == Functions.BoolToInt ( (1 == 1) ))  ) ) 
                {
                __context__.SourceCodeLine = 145;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.Find( "/" , TEMPTEXT ) > 0) && Functions.Find( "(" , TEMPTEXT ) == 0 ) == Functions.BoolToInt ( (1 == 1) ))  ) ) 
                    {
                    __context__.SourceCodeLine = 147;
                    VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 148;
                    MEANINGAVAILABLE = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 149;
                    TEXTRETURN  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TEMPTEXT, "/")  ) ; 
                    __context__.SourceCodeLine = 150;
                    // TEMPTEXT already ends before DELIMITER, so this search finds no delimiter
                    // and the wrapped length takes everything after "/". For example, "1/N" gives
                    // key "N".
                    VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", TEMPTEXT, DELIMITER)  ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 152;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "/" , TEMPTEXT ) == 0 && Functions.Find( "(" , TEMPTEXT ) > 0 ) == Functions.BoolToInt ( (1 == 1) ))  ) ) 
                        {
                        __context__.SourceCodeLine = 154;
                        VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 155;
                        MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 156;
                        TEXTRETURN  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TEMPTEXT, "(")  ) ; 
                        __context__.SourceCodeLine = 157;
                        // Takes the text between "(" and the following ")". For example, "3(low)"
                        // returns "3" with meaning "low".
                        MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", TEMPTEXT, ")")  ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 159;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.Find( "/" , TEMPTEXT ) > 0) && Functions.Find( "(" , TEMPTEXT ) > 0 ) == Functions.BoolToInt ( (1 == 1) ))  ) ) 
                            {
                            __context__.SourceCodeLine = 161;
                            VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 162;
                            MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 163;
                            TEXTRETURN  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TEMPTEXT, "/")  ) ; 
                            __context__.SourceCodeLine = 164;
                            // With both characters present the key ends at "(", so "1/N(night)"
                            // gives key "N" rather than "N(night)".
                            VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "/", TEMPTEXT, "(")  ) ; 
                            __context__.SourceCodeLine = 165;
                            MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "(", TEMPTEXT, ")")  ) ; 
                            }
                        
                        }
                    
                    }
                
                }
            
            else 
                {
                __context__.SourceCodeLine = 170;
                // With no "/" or "(", the raw value is returned unchanged and both flags stay 0
                // from the reset above.
                TEXTRETURN  .UpdateValue ( TEMPTEXT  ) ; 
                }
            
            __context__.SourceCodeLine = 173;
            return ( TEXTRETURN ) ; 
        }
        
        /// <summary>
        /// Converts decimal text to an integer. DECIMAL 0 gives the integer part without rounding,
        /// DECIMAL 1 gives the value times ten with one rounded decimal digit, and any other
        /// DECIMAL returns 0. INEGATIVE records whether the text contains "-". Every call in this
        /// module passes 0.
        /// </summary>
        private ushort VALUE_TRUNCANDROUND( SplusExecutionContext __context__, CrestronString TEMPERATUR_FLOAT , ushort DECIMAL )
        {
            CrestronString tg_zahler;
            tg_zahler = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
            
            CrestronString tg_dezi;
            tg_dezi = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 20, this );
            
            short ganzteil = 0;
            short dezi = 0;
            short roundcount = 0;
            short datareturn = 0;
            
            
            __context__.SourceCodeLine = 182;
            if ( Functions.TestForTrue  ( ( Functions.Find( "-" , TEMPERATUR_FLOAT ))  ) ) 
                {
                __context__.SourceCodeLine = 183;
                INEGATIVE = (ushort) ( 1 ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 184;
                INEGATIVE = (ushort) ( 0 ) ; 
                }
            
            __context__.SourceCodeLine = 186;
            if ( Functions.TestForTrue  ( ( Functions.Find( "." , TEMPERATUR_FLOAT ))  ) ) 
                {
                __context__.SourceCodeLine = 189;
                // The integer part is the text before ".". For example, "12.46" gives "12" and
                // ganzteil 12.
                tg_zahler  .UpdateValue ( Functions.Left( TEMPERATUR_FLOAT, (int) ( (Functions.Find( "." , TEMPERATUR_FLOAT ) - 1) ) )  ) ; 
                __context__.SourceCodeLine = 190;
                ganzteil = (short) ( Functions.Atoi( tg_zahler ) ) ; 
                __context__.SourceCodeLine = 191;
                dezi = (short) ( 0 ) ; 
                __context__.SourceCodeLine = 193;
                // Right takes Length minus the "." position characters, which is everything after
                // ".". For "12.46", the length is 5 and "." is at 3, so tg_dezi is "46".
                tg_dezi  .UpdateValue ( Functions.Right( TEMPERATUR_FLOAT, (int) ( (Functions.Length( TEMPERATUR_FLOAT ) - Functions.Find( "." , TEMPERATUR_FLOAT )) ) )  ) ; 
                __context__.SourceCodeLine = 194;
                // Each pass rounds away the last digit until one digit remains. For "46", the 6 is
                // removed and, since 6 > 4, "4" becomes 5. For "345", the 5 rounds "34" to 35,
                // then the 5 rounds "3" to 4.
                roundcount = (short) ( (Functions.Length( tg_dezi ) - 1) ) ; 
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt( roundcount > 0 ))  ) ) 
                    { 
                    roundcount = (short) ( (roundcount - 1) ) ; 
                    __context__.SourceCodeLine = 196;
                    dezi = (short) ( Functions.Atoi( Functions.Right( tg_dezi,  (int) ( 1 ) ) ) ) ; 
                    __context__.SourceCodeLine = 197;
                    Functions.ResizeString( ref tg_dezi, (Functions.Length( tg_dezi ) - 1) ) ;
                    
                    __context__.SourceCodeLine = 198;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (dezi > 4))  ) ) ) 
                        {
                        __context__.SourceCodeLine = 199;
                        // A carry can produce two digits, for example "96" becomes 10. With
                        // DECIMAL 1 that yields 12 * 10 + 10 = 130, which still equals 13.0 for
                        // "12.96".
                        dezi = (short) ( (Functions.Atoi( tg_dezi ) + 1) ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 200;
                        dezi = (short) ( Functions.Atoi( tg_dezi ) ) ; 
                        }
                    
                    __context__.SourceCodeLine = 201;
                    tg_dezi  .UpdateValue ( Functions.ItoA( (int) ( dezi ) )  ) ; 
                    __context__.SourceCodeLine = 194;
                    }
                
                __context__.SourceCodeLine = 203;
                dezi = (short) ( Functions.Atoi( tg_dezi ) ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 207;
                // Without ".", the whole text goes to Atoi and dezi stays 0, so DECIMAL 1 gives
                // ganzteil * 10.
                ganzteil = (short) ( Functions.Atoi( TEMPERATUR_FLOAT ) ) ; 
                }
            
            __context__.SourceCodeLine = 210;
            ushort __SPLS_TMPVAR__SWTCH_1___ = (ushort)( DECIMAL ) ;
            
                { 
                if ( __SPLS_TMPVAR__SWTCH_1___ == 0)
                    {
                    __context__.SourceCodeLine = 214;
                    datareturn = (short) ( ganzteil ) ; 
                    }
                
                else 
                if ( __SPLS_TMPVAR__SWTCH_1___ == 1)
                    {
                    __context__.SourceCodeLine = 218;
                    // For example, "12.46" gives 12 * 10 + 5 = 125.
                    datareturn = (short) ( ((ganzteil * 10) + dezi) ) ; 
                    }
                
                
            }
            
            __context__.SourceCodeLine = 222;
            // Casting the short to ushort wraps negative values, so -12 would return as 65524.
            return (ushort)( datareturn) ; 
            
            
        }
        
        /// <summary>
        /// Runs on each change of DCGW_FB. While SERIALACCEPTED is set, it handles one
        /// "\r"-terminated line per pass and checks it for five keys independently. One line may
        /// therefore carry several pairs in any order, and each key found updates only its own
        /// outputs.
        /// </summary>
        private object DCGW_FB_OnChange_0 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SPLS_TMPVAR__CEA__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SPLS_TMPVAR__CEA__);
                // STRING_BUILDER holds up to 1024 characters, the same capacity as DCGW_FB.
                CrestronString STRING_BUILDER;
                STRING_BUILDER  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1024, this );
                
                ushort INTEGER = 0;
                
                
                __context__.SourceCodeLine = 234;
                if ( Functions.TestForTrue  ( ( SERIALACCEPTED)  ) ) 
                    {
                    __context__.SourceCodeLine = 236;
                    while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "\r" , DCGW_FB ) > 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 238;
                        // Remove returns the text up to and including the first "\r" and deletes
                        // it from DCGW_FB, so each pass handles the next line and the loop ends
                        // once no "\r" remains.
                        STRING_BUILDER  .UpdateValue ( Functions.Remove ( "\r" , DCGW_FB )  ) ; 
                        __context__.SourceCodeLine = 241;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "sunElevation=" , STRING_BUILDER ))  ) ) 
                            {
                            __context__.SourceCodeLine = 243;
                            // Each field is extracted twice, once for the text output and once for
                            // the number, and both calls reset the shared key and meaning fields.
                            SUNELEVATION_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER ( __context__ , "sunElevation=", STRING_BUILDER , ";")  ) ; 
                            __context__.SourceCodeLine = 244;
                            // DECIMAL 0 gives the integer part with the fraction dropped, so
                            // "12.46" outputs 12.
                            INTEGER = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER ( __context__ , "sunElevation=", STRING_BUILDER , ";") , (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 245;
                            SUNELEVATION_FB  .Value = (ushort) ( INTEGER ) ; 
                            }
                        
                        __context__.SourceCodeLine = 247;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "sunAzimuth=" , STRING_BUILDER ))  ) ) 
                            {
                            __context__.SourceCodeLine = 249;
                            SUNAZIMUTH_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER ( __context__ , "sunAzimuth=", STRING_BUILDER , ";")  ) ; 
                            __context__.SourceCodeLine = 250;
                            INTEGER = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER ( __context__ , "sunAzimuth=", STRING_BUILDER , ";") , (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 251;
                            // INEGATIVE comes from the VALUE_TRUNCANDROUND call just above, so
                            // nothing that calls it again may be placed between them. 65536 -
                            // INTEGER is the 16-bit two's-complement form of -INTEGER, so 12
                            // becomes 65524.
                            if ( Functions.TestForTrue  ( ( INEGATIVE)  ) ) 
                                {
                                __context__.SourceCodeLine = 252;
                                SUNAZIMUTH_FB  .Value = (ushort) ( (65536 - INTEGER) ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 253;
                                SUNAZIMUTH_FB  .Value = (ushort) ( INTEGER ) ; 
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 255;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "solarRadiation=" , STRING_BUILDER ))  ) ) 
                            {
                            __context__.SourceCodeLine = 257;
                            SOLARRADIATION_FB__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER ( __context__ , "solarRadiation=", STRING_BUILDER , ";")  ) ; 
                            __context__.SourceCodeLine = 258;
                            INTEGER = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER ( __context__ , "solarRadiation=", STRING_BUILDER , ";") , (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 259;
                            SOLARRADIATION_FB  .Value = (ushort) ( INTEGER ) ; 
                            }
                        
                        __context__.SourceCodeLine = 261;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "dayNight=" , STRING_BUILDER ))  ) ) 
                            {
                            __context__.SourceCodeLine = 263;
                            // Only the number before "/" or "(" is converted. The key text is read
                            // afterwards from the shared fields this same call set.
                            INTEGER = (ushort) ( VALUE_TRUNCANDROUND( __context__ , STRINGEXTRACTORDELIMITER ( __context__ , "dayNight=", STRING_BUILDER , ";") , (ushort)( 0 ) ) ) ; 
                            __context__.SourceCodeLine = 264;
                            // A value of 0 sets day and 1 sets night. Any other number leaves both
                            // digital outputs unchanged.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( INTEGER == 0 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 266;
                                NIGHTTIME_FB  .Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 267;
                                DAYTIME_FB  .Value = (ushort) ( 1 ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 269;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( INTEGER == 1 ))  ) ) 
                                    {
                                    __context__.SourceCodeLine = 271;
                                    DAYTIME_FB  .Value = (ushort) ( 0 ) ; 
                                    __context__.SourceCodeLine = 272;
                                    NIGHTTIME_FB  .Value = (ushort) ( 1 ) ; 
                                    }
                                
                                }
                            
                            __context__.SourceCodeLine = 274;
                            // VALUEKEYEXTRACT must be read here, before the friendlyId extraction
                            // below clears it. When no key was found, the string output is set to
                            // empty.
                            if ( Functions.TestForTrue  ( ( VALUEKEYAVAILABLE)  ) ) 
                                {
                                __context__.SourceCodeLine = 275;
                                DAYNIGHTVALUEKEY_FB__DOLLAR__  .UpdateValue ( VALUEKEYEXTRACT  ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 276;
                                DAYNIGHTVALUEKEY_FB__DOLLAR__  .UpdateValue ( ""  ) ; 
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 278;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "friendlyId=" , STRING_BUILDER ))  ) ) 
                            {
                            __context__.SourceCodeLine = 280;
                            // The friendly ID is sent as text only, but a "/" or "(" inside it
                            // would still be split off like any other value.
                            FRIENDLYID__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER ( __context__ , "friendlyId=", STRING_BUILDER , ";")  ) ; 
                            }
                        
                        __context__.SourceCodeLine = 236;
                        }
                    
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SPLS_TMPVAR__CEA__); }
            return this;
            
        }
        
    /// <summary>
    /// Receives events from PushEvents.onEventCheck after FunctionMain subscribes, copying EventID
    /// into a 100-character string. An ID containing "licenced" enables parsing and writes
    /// "enabled" to DEBUG__DOLLAR__, and one containing "demo" disables it. Any other ID changes
    /// nothing, and because "licenced" is tested first, an ID containing both enables.
    /// </summary>
    public void _ONEVENTCHECK ( object __sender__ )
        { 
        DCGwEoIPProcessor.DCGwEoIPEventArgs eventTy;
        eventTy = (DCGwEoIPProcessor.DCGwEoIPEventArgs)__sender__;
        CrestronString IDEXTRACT;
        IDEXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 100, this );
        
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 290;
            IDEXTRACT  .UpdateValue ( eventTy . EventID  ) ; 
            __context__.SourceCodeLine = 292;
            if ( Functions.TestForTrue  ( ( Functions.Find( "licenced" , IDEXTRACT ))  ) ) 
                {
                __context__.SourceCodeLine = 294;
                SERIALACCEPTED = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 295;
                DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 297;
                if ( Functions.TestForTrue  ( ( Functions.Find( "demo" , IDEXTRACT ))  ) ) 
                    {
                    __context__.SourceCodeLine = 299;
                    SERIALACCEPTED = (ushort) ( 0 ) ; 
                    }
                
                }
            
        }
        finally { ObjectFinallyHandler( ); }
        
        }
        /// <summary>
        /// Clears SERIALACCEPTED, waits until initialization is complete, then adds _ONEVENTCHECK
        /// to PushEvents.onEventCheck. Parsing therefore stays off until the first enabling event
        /// arrives.
        /// </summary>
        public override object FunctionMain (  object __obj__ ) 
    { 
        
            try
            {
                SplusExecutionContext __context__ = SplusFunctionMainStartCode();
                __context__.SourceCodeLine = 311;
                SERIALACCEPTED = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 312;
                WaitForInitializationComplete ( ) ; 
                __context__.SourceCodeLine = 313;
                    try
                    {
                    // g_criticalSection is static, so the subscriptions made by every instance of
                    // this module pass through one lock.
                    g_criticalSection.Enter();
                    PushEvents.onEventCheck  += new DCGwEoIPEventHandler(_ONEVENTCHECK);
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
 /// Creates the shared strings and each signal object with its index, adds each one to its list
 /// under that index, and attaches DCGW_FB_OnChange_0 to serial changes of DCGW_FB.
 /// </summary>
 public override void LogosSplusInitialize()
 {
     _SplusNVRAM = new SplusNVRAM( this );
     
    // The key holds 30 characters and the meaning 50, the same capacities used inside
    // STRINGEXTRACTORDELIMITER.
    VALUEKEYEXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
    MEANINGEXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 50, this );
    DAYTIME_FB  = new Crestron.Logos.SplusObjects.DigitalOutput( DAYTIME_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( DAYTIME_FB__DigitalOutput__, DAYTIME_FB );
    
    NIGHTTIME_FB  = new Crestron.Logos.SplusObjects.DigitalOutput( NIGHTTIME_FB__DigitalOutput__, this );
    m_DigitalOutputList.Add( NIGHTTIME_FB__DigitalOutput__, NIGHTTIME_FB );
    
    SUNELEVATION_FB  = new Crestron.Logos.SplusObjects.AnalogOutput( SUNELEVATION_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( SUNELEVATION_FB__AnalogSerialOutput__, SUNELEVATION_FB );
    
    SUNAZIMUTH_FB  = new Crestron.Logos.SplusObjects.AnalogOutput( SUNAZIMUTH_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( SUNAZIMUTH_FB__AnalogSerialOutput__, SUNAZIMUTH_FB );
    
    SOLARRADIATION_FB  = new Crestron.Logos.SplusObjects.AnalogOutput( SOLARRADIATION_FB__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( SOLARRADIATION_FB__AnalogSerialOutput__, SOLARRADIATION_FB );
    
    // The input holds up to 1024 characters.
    DCGW_FB = new StringInput( DCGW_FB__AnalogSerialInput__, 1024, this );
    m_StringInputList.Add( DCGW_FB__AnalogSerialInput__, DCGW_FB );
    
    SUNELEVATION_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( SUNELEVATION_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( SUNELEVATION_FB__DOLLAR____AnalogSerialOutput__, SUNELEVATION_FB__DOLLAR__ );
    
    SUNAZIMUTH_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( SUNAZIMUTH_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( SUNAZIMUTH_FB__DOLLAR____AnalogSerialOutput__, SUNAZIMUTH_FB__DOLLAR__ );
    
    SOLARRADIATION_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( SOLARRADIATION_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( SOLARRADIATION_FB__DOLLAR____AnalogSerialOutput__, SOLARRADIATION_FB__DOLLAR__ );
    
    DAYNIGHTVALUEKEY_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( DAYNIGHTVALUEKEY_FB__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( DAYNIGHTVALUEKEY_FB__DOLLAR____AnalogSerialOutput__, DAYNIGHTVALUEKEY_FB__DOLLAR__ );
    
    FRIENDLYID__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( FRIENDLYID__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( FRIENDLYID__DOLLAR____AnalogSerialOutput__, FRIENDLYID__DOLLAR__ );
    
    DEBUG__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( DEBUG__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( DEBUG__DOLLAR____AnalogSerialOutput__, DEBUG__DOLLAR__ );
    
    DCGW_FB.OnSerialChange.Add( new InputChangeHandlerWrapper( DCGW_FB_OnChange_0, true ) );
    
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
 }
 
 /// <summary>
 /// Creates the DCGWEncHandler instance held in DCGWEN.
 /// </summary>
 public override void LogosSimplSharpInitialize()
 {
     DCGWEN  = new DCGwEoIPProcessor.DCGWEncHandler();
     
 }
 
 public UserModuleClass_DCGW_EO_IP_A5_13_10_ENVIRONMENTAL_APPLICATIONS_SUN_POSITION_AND_RADIATION_V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
 
 
 /// <summary>
 /// A single lock shared by all instances, used only in FunctionMain around the event subscription.
 /// </summary>
 static private Crestron.SimplSharp.CCriticalSection g_criticalSection = new Crestron.SimplSharp.CCriticalSection();
 
 
 /// <summary>
 /// The structure declares no members, so there are no persisted values to manage.
 /// </summary>
 [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]  
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        
        
    }
    
    
 /// <summary>
 /// Wraps CEvent so that Reset, Set and Wait report their bool results as 1 or 0.
 /// </summary>
 public class __CEvent__ : CEvent
 {
    public __CEvent__() : base() {}
    public void Close() { base.Close(); }
    public int Reset() { if ( base.Reset() ) return 1; else return 0; }
    public int Set() { if ( base.Set() ) return 1; else return 0; }
    public int Wait( int timeOutInMs ) { if ( base.Wait( timeOutInMs ) ) return 1; else return 0; }
    
 }
 
 /// <summary>
 /// Applies the same int conversion to CMutex, so WaitForMutex returns 1 on success and 0
 /// otherwise.
 /// </summary>
 public class __CMutex__ : CMutex
 {
    public __CMutex__() : base() {}
    public void Close() { base.Close(); }
    public void ReleaseMutex() { base.ReleaseMutex(); }
    public int WaitForMutex() { if ( base.WaitForMutex() ) return 1; else return 0; }
 
 }
 
     /// <summary>
     /// Returns 1 for null and 0 for any other object.
     /// </summary>
     public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }
 }
}
