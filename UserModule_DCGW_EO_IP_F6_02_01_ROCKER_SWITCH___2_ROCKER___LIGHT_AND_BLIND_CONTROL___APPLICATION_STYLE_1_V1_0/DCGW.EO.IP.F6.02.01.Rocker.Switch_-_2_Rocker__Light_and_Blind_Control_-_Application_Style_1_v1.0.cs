/*
 * Turns text feedback arriving on the DCGW_FB serial input into button states and labels for a
 * two-rocker switch, but only after a licence event has enabled it. FunctionMain clears the
 * SERIALACCEPTED gate and subscribes _ONEVENTCHECK to PushEvents.onEventCheck. An event whose ID
 * contains "licenced" opens the gate, and one containing "demo" closes it. While the gate is open,
 * DCGW_FB_OnChange_0 cuts the input into carriage-return-ended lines and looks for key=value;
 * pairs. The numeric part drives the digital outputs, and a value key marked by "/" drives the
 * matching string outputs. STRINGEXTRACTORDELIMITER returns its side results through shared
 * fields, so each read of those fields belongs to the call made just before it.
 */
#define __SIMPLSHARP__
using System;
using System.Collections.Generic;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using DCGwEoIPProcessor;

namespace UserModule_DCGW_EO_IP_F6_02_01_ROCKER_SWITCH___2_ROCKER___LIGHT_AND_BLIND_CONTROL___APPLICATION_STYLE_1_V1_0
{
    /// <summary>
    /// S+ module class. LogosSplusInitialize builds its signals and wires the input handler, and
    /// FunctionMain hooks it to the gateway's event source.
    /// </summary>
    public class UserModuleClass_DCGW_EO_IP_F6_02_01_ROCKER_SWITCH___2_ROCKER___LIGHT_AND_BLIND_CONTROL___APPLICATION_STYLE_1_V1_0 : SplusObject
    {
        /// <summary>
        /// Static, so one lock is shared by every instance of this module in the program. Here it
        /// only guards adding the handler to PushEvents.onEventCheck.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        /// <summary>
        /// Signal indices. Each signal kind (string input, digital output, string output) has its
        /// own numbering from 0, which is why the same numbers repeat across kinds.
        /// </summary>
        const uint DCGW_FB__AnalogSerialInput__ = 0;
        const uint BUTTONA0_FB__DigitalOutput__ = 0;
        const uint BUTTONA1_FB__DigitalOutput__ = 1;
        const uint BUTTONB0_FB__DigitalOutput__ = 2;
        const uint BUTTONB1_FB__DigitalOutput__ = 3;
        const uint MULTIPLEBUTTONS_FB__DigitalOutput__ = 4;
        const uint BUTTONA0_FB__DOLLAR____AnalogSerialOutput__ = 0;
        const uint BUTTONA1_FB__DOLLAR____AnalogSerialOutput__ = 1;
        const uint BUTTONB0_FB__DOLLAR____AnalogSerialOutput__ = 2;
        const uint BUTTONB1_FB__DOLLAR____AnalogSerialOutput__ = 3;
        const uint MULTIPLEBUTTONS_FB__DOLLAR____AnalogSerialOutput__ = 4;
        const uint FRIENDLYID__DOLLAR____AnalogSerialOutput__ = 5;
        const uint DEBUG__DOLLAR____AnalogSerialOutput__ = 6;
        
        Crestron.Logos.SplusObjects.StringInput DCGW_FB;
        Crestron.Logos.SplusObjects.DigitalOutput BUTTONA0_FB;
        Crestron.Logos.SplusObjects.DigitalOutput BUTTONA1_FB;
        Crestron.Logos.SplusObjects.DigitalOutput BUTTONB0_FB;
        Crestron.Logos.SplusObjects.DigitalOutput BUTTONB1_FB;
        Crestron.Logos.SplusObjects.DigitalOutput MULTIPLEBUTTONS_FB;
        Crestron.Logos.SplusObjects.StringOutput BUTTONA0_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput BUTTONA1_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput BUTTONB0_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput BUTTONB1_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput MULTIPLEBUTTONS_FB__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput FRIENDLYID__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput DEBUG__DOLLAR__;
        DCGwEoIPProcessor.DCGWEncHandler DCGWEN;
        /// <summary>
        /// Gate for incoming feedback. It is 0 from FunctionMain onward until a "licenced" event
        /// sets it to 1, and a "demo" event sets it back to 0. While it is 0, DCGW_FB changes are
        /// ignored.
        /// </summary>
        ushort SERIALACCEPTED = 0;
        ushort IVALUE = 0;
        ushort INEGATIVE = 0;
        /// <summary>
        /// Set to 1 by STRINGEXTRACTORDELIMITER only when the extracted value held a "/" value key.
        /// The feedback handler reads it right after each call to decide whether to update a string
        /// output.
        /// </summary>
        ushort VALUEKEYAVAILABLE = 0;
        /// <summary>
        /// Set to 1 by STRINGEXTRACTORDELIMITER only when the extracted value held a "(" meaning
        /// part.
        /// </summary>
        ushort MEANINGAVAILABLE = 0;
        /// <summary>
        /// Text after the "/" from the latest STRINGEXTRACTORDELIMITER call. It is cleared at the
        /// start of each call, so a call without "/" leaves it empty.
        /// </summary>
        CrestronString VALUEKEYEXTRACT;
        /// <summary>
        /// Text between "(" and ")" from the latest STRINGEXTRACTORDELIMITER call. It is cleared at
        /// the start of each call.
        /// </summary>
        CrestronString MEANINGEXTRACT;
        SplusNVRAM _SplusNVRAM = null;
        
        private CrestronString STRINGEXTRACTOR( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , ushort LENGTH ) 
            { 
            CrestronString RETURNVALUE;
            RETURNVALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            ushort POSITION = 0;
            
            __context__.SourceCodeLine = 95;
            POSITION = (ushort) ( Functions.Find( SEARCHSTR , SOURCESTR ) ) ;
            __context__.SourceCodeLine = 96;
            RETURNVALUE  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( (POSITION + Functions.Length( SEARCHSTR )) ) ,  (int) ( LENGTH ) )  ) ; 
            
            __context__.SourceCodeLine = 98;
            return ( RETURNVALUE ) ; 
            
            }
            
        /// <summary>
        /// Returns the text before the first DELIMITER in SOURCESTR. For "1/on" with "/", Find
        /// gives 2, POSITION becomes 1, and Mid returns "1". Callers here only pass a delimiter
        /// they have already found in the source.
        /// </summary>
        private CrestronString STRINGEXTRACTORTODELIMITER( SplusExecutionContext __context__, CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString EXTRACT;
            EXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            ushort POSITION = 0;
                
            
            __context__.SourceCodeLine = 106;
            // Find is 1-based, so subtracting 1 gives the number of characters before the
            // delimiter.
            POSITION = (ushort) ( (Functions.Find( DELIMITER , SOURCESTR ) - 1) ) ;
            __context__.SourceCodeLine = 107;
            EXTRACT  .UpdateValue ( Functions.Mid ( SOURCESTR ,  1 ,  (int) ( POSITION ) )  ) ; 
            
            __context__.SourceCodeLine = 109;
            return ( EXTRACT ) ; 
            
            }
            
        /// <summary>
        /// Returns the text between SEARCHSTR and the next DELIMITER after it. It expects both to
        /// be present, with the delimiter coming after the key.
        /// </summary>
        private CrestronString STRINGEXTRACTORDELIMITER_1( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString RETURNVALUE;
            RETURNVALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            ushort STARTPOSITION = 0;
            ushort ENDPOSITION = 0;
            ushort STRINGLENGTH = 0;
            
            
            __context__.SourceCodeLine = 116;
            STARTPOSITION = (ushort) ( (0) ) ; 
            __context__.SourceCodeLine = 117;
            ENDPOSITION = (ushort) ( (0) ) ; 
            __context__.SourceCodeLine = 119;
            // Position of the first character after the key. For "buttonA0=1/on;", Find returns 1
            // and the key is 9 characters long, so the value starts at 10.
            STARTPOSITION = (ushort) ( (Functions.Find( SEARCHSTR , SOURCESTR ) + Functions.Length( SEARCHSTR )) ) ; 
            __context__.SourceCodeLine = 120;
            // The search starts at STARTPOSITION, so a delimiter earlier in the line, such as the
            // ";" ending a previous pair, is not matched.
            ENDPOSITION = (ushort) ( Functions.Find( DELIMITER , SOURCESTR , STARTPOSITION ) ) ; 
            __context__.SourceCodeLine = 121;
            // Continuing the example, ";" sits at 14, so the length is 14 - 10 = 4 and Mid returns
            // "1/on".
            STRINGLENGTH = (ushort) ( (ENDPOSITION - STARTPOSITION) ) ; 
            __context__.SourceCodeLine = 122;
            RETURNVALUE  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( STARTPOSITION ) ,  (int) ( STRINGLENGTH ) )  ) ; 
            
            __context__.SourceCodeLine = 124;
            return ( RETURNVALUE ) ; 
            
            }
            
        /// <summary>
        /// Extracts a key's value and splits it. The part before any "/" or "(" is returned, and
        /// any value key or meaning goes into the shared fields. With "1/on(pressed)" it returns
        /// "1", VALUEKEYEXTRACT becomes "on" and MEANINGEXTRACT becomes "pressed". Both flags are
        /// set.
        /// </summary>
        private CrestronString STRINGEXTRACTORDELIMITER( SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            CrestronString RETURNVALUE;
            RETURNVALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
            
            CrestronString TRENNSTR;
            TRENNSTR  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 60, this );
            
            
            __context__.SourceCodeLine = 130;
            // The shared results are reset first so that the flags and texts always describe this
            // call and never one made for an earlier key.
            VALUEKEYEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 131;
            MEANINGEXTRACT  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 132;
            VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 133;
            MEANINGAVAILABLE = (ushort) ( 0 ) ; 
            
            __context__.SourceCodeLine = 135;
            // TRENNSTR holds the raw value between the key and DELIMITER, for example
            // "1/on(pressed)" from "buttonA0=1/on(pressed);". It has a declared capacity of 60,
            // larger than the 30 of the returned value.
            TRENNSTR  .UpdateValue ( STRINGEXTRACTORDELIMITER_1( __context__ , SEARCHSTR , SOURCESTR , DELIMITER )  ) ; 
            
            __context__.SourceCodeLine = 137;
            // With neither "/" nor "(" present, the whole raw value is returned and both flags
            // stay 0. Otherwise, one of the three inner cases below picks how to split it.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "/" , TRENNSTR ) > 0 ) ))  || Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "(" , TRENNSTR ) > 0 ) )) ))  ) ) 
                { 
                __context__.SourceCodeLine = 139;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "/" , TRENNSTR ) > 0 ) ))  && Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "(" , TRENNSTR ) == 0 ) )) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 141;
                    VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 142;
                    MEANINGAVAILABLE = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 143;
                    // Case with "/" only: the numeric part is everything before the "/".
                    RETURNVALUE  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TRENNSTR, "/" )  ) ; 
                    __context__.SourceCodeLine = 144;
                    VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1( __context__ , "/" , TRENNSTR , DELIMITER )  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 146;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "/" , TRENNSTR ) == 0 ) ))  && Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "(" , TRENNSTR ) > 0 ) )) ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 148;
                        VALUEKEYAVAILABLE = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 149;
                        MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 150;
                        // Case with "(" only: the returned part ends at "(". For "1(pressed)", "("
                        // is at 2, so this returns "1".
                        RETURNVALUE  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TRENNSTR, "(" )  ) ; 
                        __context__.SourceCodeLine = 151;
                        // The meaning runs from after "(" to ")". For "1(pressed)", it starts at
                        // 3, ")" is at 10, and the length is 7, giving "pressed".
                        MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1( __context__ , "(" , TRENNSTR , ")" )  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 153;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "/" , TRENNSTR ) > 0 ) ))  && Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "(" , TRENNSTR ) > 0 ) )) ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 155;
                            VALUEKEYAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 156;
                            MEANINGAVAILABLE = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 157;
                            // Case with both markers. This split assumes "/" comes before "(", as
                            // in "1/on(pressed)".
                            RETURNVALUE  .UpdateValue ( STRINGEXTRACTORTODELIMITER (  __context__ , TRENNSTR, "/" )  ) ; 
                            __context__.SourceCodeLine = 158;
                            // The value key runs from after "/" up to "(". In "1/on(pressed)", "/"
                            // is at 2 and "(" is at 5, so the start is 3, the length is 2, and the
                            // result is "on".
                            VALUEKEYEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1( __context__ , "/" , TRENNSTR , "(" )  ) ; 
                            __context__.SourceCodeLine = 159;
                            // The meaning runs from after "(" at 5, so it starts at 6. ")" is at
                            // 13, so the length is 7, giving "pressed".
                            MEANINGEXTRACT  .UpdateValue ( STRINGEXTRACTORDELIMITER_1( __context__ , "(" , TRENNSTR , ")" )  ) ; 
                            } 
                        
                        } 
                    
                    } 
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 164;
                // Plain value with no markers, for example "0" from "buttonB0=0;".
                RETURNVALUE  .UpdateValue ( TRENNSTR  ) ; 
                }
            
            __context__.SourceCodeLine = 167;
            return ( RETURNVALUE ) ; 
            
            }
            
        private ushort VALUE_TRUNCANDROUND( SplusExecutionContext __context__, CrestronString TEMPERATUR_FLOAT , ushort DECIMAL ) 
            { 
            CrestronString KOMMA;
            KOMMA  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 10, this );
            
            CrestronString FRACTION;
            FRACTION  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 20, this );
            
            short TEMPERATUR_INTEGER = 0;
            short FRACTION_INTEGER = 0;
            short ROUNDCOUNT = 0;
            
            short TEMPERATUR = 0;
            
            
            __context__.SourceCodeLine = 176;
            if ( Functions.TestForTrue  ( ( Functions.Find( "-" , TEMPERATUR_FLOAT ))  ) ) 
                { 
                __context__.SourceCodeLine = 177;
                INEGATIVE = (ushort) ( 1 ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 178;
                INEGATIVE = (ushort) ( 0 ) ; 
                } 
            
            __context__.SourceCodeLine = 180;
            if ( Functions.TestForTrue  ( ( Functions.Find( "." , TEMPERATUR_FLOAT ))  ) ) 
                { 
                __context__.SourceCodeLine = 183;
                KOMMA  .UpdateValue ( Functions.Left ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Find( "." , TEMPERATUR_FLOAT ) - 1) ) )  ) ; 
                __context__.SourceCodeLine = 184;
                TEMPERATUR_INTEGER = (short) ( Functions.Atoi( KOMMA ) ) ; 
                __context__.SourceCodeLine = 185;
                FRACTION_INTEGER = (short) ( 0 ) ; 
                __context__.SourceCodeLine = 187;
                FRACTION  .UpdateValue ( Functions.Right ( TEMPERATUR_FLOAT ,  (int) ( (Functions.Length( TEMPERATUR_FLOAT ) - Functions.Find( "." , TEMPERATUR_FLOAT )) ) )  ) ; 
                __context__.SourceCodeLine = 188;
                // Rounds the fraction from its last digit one place at a time until a single digit
                // is left. A dropped digit of 5 or more adds one to the digits that remain. For
                // "47", the 7 is dropped and 4 becomes 5. A carry such as "95" turns into "10",
                // which counts as ten tenths.
                ROUNDCOUNT = (short) ( (Functions.Length( FRACTION ) - 1) ) ; 
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt( ROUNDCOUNT > 0 ) ))  ) 
                    { 
                    ROUNDCOUNT = (short) ( (ROUNDCOUNT - 1) ) ; 
                    __context__.SourceCodeLine = 190;
                    FRACTION_INTEGER = (short) ( Functions.Atoi( Functions.Right( FRACTION, 1 ) ) ) ; 
                    __context__.SourceCodeLine = 191;
                    Functions.ResizeString( ref FRACTION , (int)( (Functions.Length( FRACTION ) - 1) ), null); 
                    __context__.SourceCodeLine = 192;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (FRACTION_INTEGER > 4))  ) ) 
                        {
                        __context__.SourceCodeLine = 193;
                        FRACTION_INTEGER = (short) ( (Functions.Atoi( FRACTION ) + 1) ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 194;
                        FRACTION_INTEGER = (short) ( Functions.Atoi( FRACTION ) ) ; 
                        }
                    
                    __context__.SourceCodeLine = 195;
                    FRACTION  .UpdateValue ( Functions.ItoA (  (int) ( FRACTION_INTEGER ) )  ) ; 
                    __context__.SourceCodeLine = 188;
                    }
                
                __context__.SourceCodeLine = 197;
                FRACTION_INTEGER = (short) ( Functions.Atoi( FRACTION ) ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 201;
                TEMPERATUR_INTEGER = (short) ( Functions.Atoi( TEMPERATUR_FLOAT ) ) ; 
                
                } 
            
            __context__.SourceCodeLine = 204;
            switch ((int)DECIMAL)
            
                { 
                case 0 : 

                    { 
                    __context__.SourceCodeLine = 208;
                    TEMPERATUR = (short) ( TEMPERATUR_INTEGER ) ; 
                    } 
                    
                    break; 
                case 1 : 

                    { 
                    __context__.SourceCodeLine = 212;
                    TEMPERATUR = (short) ( ((TEMPERATUR_INTEGER * 10) + FRACTION_INTEGER) ) ; 
                    } 
                    
                    break; 
            
                } 
            
            __context__.SourceCodeLine = 216;
            return (ushort)( TEMPERATUR) ; 
            
            }
            
        /// <summary>
        /// Runs on every change of DCGW_FB. It handles each complete line in the input and sets the
        /// outputs for every key found on that line.
        /// </summary>
        object DCGW_FB_OnChange_0 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SPlusSEA = (SignalEventArgs)__EventInfo__;
            try
                { 
                SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusSEA);
                CrestronString RXDATA;
                // RXDATA has a declared capacity of 1024, the same as DCGW_FB, so one line can be
                // as long as the whole input.
                RXDATA  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1024, this );
                
                __context__.SourceCodeLine = 229;
                // Nothing is read or removed from DCGW_FB until a licence event has set
                // SERIALACCEPTED.
                if ( Functions.TestForTrue  ( ( SERIALACCEPTED)  ) ) 
                    { 
                    __context__.SourceCodeLine = 231;
                    // Loops while a carriage return remains. Text after the last "\r" is not
                    // handled in this pass.
                    while ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Find( "\r" , DCGW_FB ) > 0 ) ))  ) 
                        { 
                        __context__.SourceCodeLine = 233;
                        // Remove takes everything up to and including the first "\r" off the front
                        // of DCGW_FB and returns it. RXDATA therefore ends in "\r", and each pass
                        // works on the next line.
                        RXDATA  .UpdateValue ( Functions.Remove ( "\r" , DCGW_FB )  ) ; 
                        __context__.SourceCodeLine = 237;
                        // Each key check is independent. A line carrying several pairs, such as
                        // "buttonA0=1;buttonB0=0;", updates every matching output in this same
                        // pass.
                        if ( Functions.TestForTrue  ( ( Functions.Find("buttonA0=", RXDATA ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 239;
                            // Atoi turns the returned numeric part into the digital level, so "1"
                            // drives BUTTONA0_FB high and "0" drives it low. The call also sets
                            // the shared flags read on the next line.
                            BUTTONA0_FB  .Value = (ushort) ( Functions.Atoi( STRINGEXTRACTORDELIMITER( __context__ , "buttonA0=", RXDATA, ";" ) ) ) ; 
                            __context__.SourceCodeLine = 240;
                            // Only reads the flags from the STRINGEXTRACTORDELIMITER call just
                            // made. Without a "/" the string output keeps its previous text.
                            if ( Functions.TestForTrue  ( ( VALUEKEYAVAILABLE)  ) ) 
                                {
                                __context__.SourceCodeLine = 241;
                                BUTTONA0_FB__DOLLAR__  .UpdateValue ( VALUEKEYEXTRACT  ) ; 
                                }
                            
                            } 
                        
                        __context__.SourceCodeLine = 243;
                        // Same pattern for the key spelled "buttonAI=", which feeds BUTTONA1_FB
                        // and BUTTONA1_FB$.
                        if ( Functions.TestForTrue  ( ( Functions.Find("buttonAI=", RXDATA ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 245;
                            BUTTONA1_FB  .Value = (ushort) ( Functions.Atoi( STRINGEXTRACTORDELIMITER( __context__ , "buttonAI=", RXDATA, ";" ) ) ) ; 
                            __context__.SourceCodeLine = 246;
                            if ( Functions.TestForTrue  ( ( VALUEKEYAVAILABLE)  ) ) 
                                {
                                __context__.SourceCodeLine = 247;
                                BUTTONA1_FB__DOLLAR__  .UpdateValue ( VALUEKEYEXTRACT  ) ; 
                                }
                            
                            } 
                        
                        __context__.SourceCodeLine = 249;
                        // Same pattern for "buttonB0=", which feeds BUTTONB0_FB and BUTTONB0_FB$.
                        if ( Functions.TestForTrue  ( ( Functions.Find("buttonB0=", RXDATA ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 251;
                            BUTTONB0_FB  .Value = (ushort) ( Functions.Atoi( STRINGEXTRACTORDELIMITER( __context__ , "buttonB0=", RXDATA, ";" ) ) ) ; 
                            __context__.SourceCodeLine = 252;
                            if ( Functions.TestForTrue  ( ( VALUEKEYAVAILABLE)  ) ) 
                                {
                                __context__.SourceCodeLine = 253;
                                BUTTONB0_FB__DOLLAR__  .UpdateValue ( VALUEKEYEXTRACT  ) ; 
                                }
                            
                            } 
                        
                        __context__.SourceCodeLine = 255;
                        // Same pattern for the key spelled "buttonBI=", which feeds BUTTONB1_FB
                        // and BUTTONB1_FB$.
                        if ( Functions.TestForTrue  ( ( Functions.Find("buttonBI=", RXDATA ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 257;
                            BUTTONB1_FB  .Value = (ushort) ( Functions.Atoi( STRINGEXTRACTORDELIMITER( __context__ , "buttonBI=", RXDATA, ";" ) ) ) ; 
                            __context__.SourceCodeLine = 258;
                            if ( Functions.TestForTrue  ( ( VALUEKEYAVAILABLE)  ) ) 
                                {
                                __context__.SourceCodeLine = 259;
                                BUTTONB1_FB__DOLLAR__  .UpdateValue ( VALUEKEYEXTRACT  ) ; 
                                }
                            
                            } 
                        
                        __context__.SourceCodeLine = 261;
                        if ( Functions.TestForTrue  ( ( Functions.Find("multipleButtons=", RXDATA ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 263;
                            // Same pattern for "multipleButtons=", which feeds MULTIPLEBUTTONS_FB
                            // and its string output.
                            MULTIPLEBUTTONS_FB  .Value = (ushort) ( Functions.Atoi( STRINGEXTRACTORDELIMITER( __context__ , "multipleButtons=", RXDATA, ";" ) ) ) ; 
                            __context__.SourceCodeLine = 264;
                            if ( Functions.TestForTrue  ( ( VALUEKEYAVAILABLE)  ) ) 
                                {
                                __context__.SourceCodeLine = 265;
                                MULTIPLEBUTTONS_FB__DOLLAR__  .UpdateValue ( VALUEKEYEXTRACT  ) ; 
                                }
                            
                            } 
                        
                        __context__.SourceCodeLine = 267;
                        if ( Functions.TestForTrue  ( ( Functions.Find("friendlyId=", RXDATA ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 269;
                            // friendlyId is copied whole up to its ";" through
                            // STRINGEXTRACTORDELIMITER_1. It is not split on "/" or "(", and it
                            // does not touch the shared flags.
                            FRIENDLYID__DOLLAR__  .UpdateValue ( STRINGEXTRACTORDELIMITER_1( __context__ , "friendlyId=" , RXDATA , ";" )  ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 231;
                        }
                    
                    } 
                
                
                }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SPlusSEA ); }
            return this;
            
        }
        
    /// <summary>
    /// Handler for PushEvents.onEventCheck, added in FunctionMain. It opens or closes the
    /// SERIALACCEPTED gate based on the event ID text.
    /// </summary>
    public void _ONEVENTCHECK ( object __sender__ )
        { 
            DCGwEoIPProcessor.DCGwEoIPEventArgs EVENTARGS = (DCGwEoIPProcessor.DCGwEoIPEventArgs)__sender__;
            CrestronString EVENTARG2;
            EVENTARG2  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 100, this );
            
            try
            { 
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 280;
            // The event ID is copied into a string with a declared capacity of 100 so that Find
            // can search it.
            EVENTARG2  .UpdateValue ( EVENTARGS . EventID  ) ; 
            __context__.SourceCodeLine = 282;
            // "licenced" is tested first, so an ID containing both words enables the gate. DEBUG$
            // reports "enabled" only on this path.
            if ( Functions.TestForTrue  ( ( Functions.Find( "licenced" , EVENTARG2 ))  ) ) 
                { 
                __context__.SourceCodeLine = 284;
                SERIALACCEPTED = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 285;
                DEBUG__DOLLAR__  .UpdateValue ( "enabled"  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 287;
                // A "demo" ID closes the gate without changing DEBUG$. Any other ID leaves
                // SERIALACCEPTED as it was.
                if ( Functions.TestForTrue  ( ( Functions.Find( "demo" , EVENTARG2 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 289;
                    SERIALACCEPTED = (ushort) ( 0 ) ; 
                    } 
                
                } 
            
            
            }
            finally { ObjectFinallyHandler(); }
            }
            
    /// <summary>
    /// Start-up entry for the module. It keeps feedback disabled, waits for initialization, and
    /// only then subscribes to licence events.
    /// </summary>
    public override object FunctionMain (  object __obj__ ) 
        { 
        try
        {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            
            __context__.SourceCodeLine = 301;
            // Starts with the gate closed, so feedback received before any licence event is
            // ignored.
            SERIALACCEPTED = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 302;
            // Blocks until the module's initialization has finished, before the event handler is
            // attached.
            WaitForInitializationComplete ( ) ; 
            __context__.SourceCodeLine = 303;
            // PushEvents.onEventCheck is a static event shared by all instances. The static lock
            // keeps instances from adding their handlers at the same moment.
            try { g_criticalSection.Enter(); PushEvents.onEventCheck  += new DCGwEoIPEventHandler ( _ONEVENTCHECK ) ; }
            finally { g_criticalSection.Leave(); }
            
            
            }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        return __obj__;
        }
        
    /// <summary>
    /// Creates every signal object, registers each one under its kind-specific index, and attaches
    /// the DCGW_FB change handler.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        SocketInfo __socketinfo__ = new SocketInfo( 1, this );
        InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
        _SplusNVRAM = new SplusNVRAM( this );
        
        // Capacities are 30 for the value key and 50 for the meaning text.
        VALUEKEYEXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 30, this );
        MEANINGEXTRACT  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 50, this );
        // Each output is stored in the base class list under the index constant of its kind, which
        // is how the signal is matched to its position.
        BUTTONA0_FB = new Crestron.Logos.SplusObjects.DigitalOutput( BUTTONA0_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( BUTTONA0_FB__DigitalOutput__, BUTTONA0_FB );
        
        BUTTONA1_FB = new Crestron.Logos.SplusObjects.DigitalOutput( BUTTONA1_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( BUTTONA1_FB__DigitalOutput__, BUTTONA1_FB );
        
        BUTTONB0_FB = new Crestron.Logos.SplusObjects.DigitalOutput( BUTTONB0_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( BUTTONB0_FB__DigitalOutput__, BUTTONB0_FB );
        
        BUTTONB1_FB = new Crestron.Logos.SplusObjects.DigitalOutput( BUTTONB1_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( BUTTONB1_FB__DigitalOutput__, BUTTONB1_FB );
        
        MULTIPLEBUTTONS_FB = new Crestron.Logos.SplusObjects.DigitalOutput( MULTIPLEBUTTONS_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( MULTIPLEBUTTONS_FB__DigitalOutput__, MULTIPLEBUTTONS_FB );
        
        // The single serial input accepts up to 1024 characters and is the only source of feedback
        // lines.
        DCGW_FB = new Crestron.Logos.SplusObjects.StringInput( DCGW_FB__AnalogSerialInput__, 1024, this );
        m_StringInputList.Add( DCGW_FB__AnalogSerialInput__, DCGW_FB );
        
        BUTTONA0_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( BUTTONA0_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( BUTTONA0_FB__DOLLAR____AnalogSerialOutput__, BUTTONA0_FB__DOLLAR__ );
        
        BUTTONA1_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( BUTTONA1_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( BUTTONA1_FB__DOLLAR____AnalogSerialOutput__, BUTTONA1_FB__DOLLAR__ );
        
        BUTTONB0_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( BUTTONB0_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( BUTTONB0_FB__DOLLAR____AnalogSerialOutput__, BUTTONB0_FB__DOLLAR__ );
        
        BUTTONB1_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( BUTTONB1_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( BUTTONB1_FB__DOLLAR____AnalogSerialOutput__, BUTTONB1_FB__DOLLAR__ );
        
        MULTIPLEBUTTONS_FB__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( MULTIPLEBUTTONS_FB__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( MULTIPLEBUTTONS_FB__DOLLAR____AnalogSerialOutput__, MULTIPLEBUTTONS_FB__DOLLAR__ );
        
        FRIENDLYID__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( FRIENDLYID__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( FRIENDLYID__DOLLAR____AnalogSerialOutput__, FRIENDLYID__DOLLAR__ );
        
        DEBUG__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( DEBUG__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( DEBUG__DOLLAR____AnalogSerialOutput__, DEBUG__DOLLAR__ );
        
        
        // Attaches DCGW_FB_OnChange_0 so that it runs whenever the DCGW_FB text changes.
        DCGW_FB.OnSerialChange.Add( new InputChangeHandlerWrapper( DCGW_FB_OnChange_0, true ) );
        
        // The NVRAM structure declares no members, so it holds no stored state for this module.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
        
    }
    
    public override void LogosSimplSharpInitialize()
    {
        DCGWEN  = new DCGWEncHandler();
        
        
    }
    
    public UserModuleClass_DCGW_EO_IP_F6_02_01_ROCKER_SWITCH___2_ROCKER___LIGHT_AND_BLIND_CONTROL___APPLICATION_STYLE_1_V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    
    /// <summary>
    /// Gives S+ code an integer null test, returning 1 for null and 0 otherwise.
    /// </summary>
    public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }
    
    
    [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        
        
    }
    
    /// <summary>
    /// Wraps CEvent so that its bool results come back as 1 or 0 for S+ code.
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
    /// Wraps CMutex so that WaitForMutex reports 1 or 0 instead of a bool.
    /// </summary>
    public class __CMutex__ : CMutex
    {
        public __CMutex__() {}
        public void Close() { base.Close(); }
    
        public void ReleaseMutex() { base.ReleaseMutex(); }
        public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        
    }

}

}
