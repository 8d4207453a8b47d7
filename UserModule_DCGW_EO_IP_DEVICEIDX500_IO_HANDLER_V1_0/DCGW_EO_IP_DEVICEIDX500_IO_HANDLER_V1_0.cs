/*
 * Keeps a TCP client session with a DCGW-EO-IP gateway and maps its per-device feedback onto up to
 * 500 string outputs. At start-up FunctionMain packs the 500 DEVICEID parameters into the
 * fixed-width lookup string IDSTRING, subscribes _ONEVENTCHECK to the DCGwEoIPProcessor event, and
 * schedules a wait that enables the connect input. Received CRLF lines drive a two-phase protocol.
 * While INITIALIZED is 0, the gateway greeting triggers the login and systemInfo commands, and the
 * chipId reply is handed to DCGWEN. Once _ONEVENTCHECK has set INITIALIZED to 1, telegram and
 * state lines go through PROCESSFEEDBACK to the FEEDBACK$ slot that matches their device ID.
 * SERIALACCEPTED, set from the event result, chooses between all 500 slots with unfiltered sends
 * and only the first five device IDs; connecting, disconnecting or a socket status other than 1
 * clears INITIALIZED so the handshake repeats.
 */
using System;
using System.Collections.Generic;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using DCGwEoIPProcessor;

namespace UserModule_DCGW_EO_IP_DEVICEIDX500_IO_HANDLER_V1_0
{
    /// <summary>
    /// Each module instance owns one TCP client, its own ID lookup strings and its own flags; apart
    /// from the constants, g_criticalSection is the only static member and so is shared by every
    /// instance.
    /// </summary>
    public class UserModuleClass_DCGW_EO_IP_DEVICEIDX500_IO_HANDLER_V1_0 : SplusObject
    {
        /// <summary>
        /// Shared by all instances and held only while _ONEVENTCHECK is added to the static
        /// PushEvents.onEventCheck event, which serializes those subscriptions.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        
        
        /// <summary>
        /// Signal indexes count within each kind, and analog and serial outputs share one
        /// numbering, which is why FEEDBACK$ starts at 2 after the status and information outputs.
        /// </summary>
        const uint DEBUG__DigitalInput__ = 0;
        const uint CONNECT_TCP_IP_CLIENT__DigitalInput__ = 1;
        const uint RECONNECT_TCP_IP_CLIENT__DigitalInput__ = 2;
        const uint TO_DCGW__AnalogSerialInput__ = 0;
        const uint DCGW_SERIALACCEPTED__DigitalOutput__ = 0;
        const uint TCP_IP_CLIENT_IS_CONNECTED__DigitalOutput__ = 1;
        const uint TCP_IP_CLIENT_STATUS__AnalogSerialOutput__ = 0;
        const uint INFORMATION__DOLLAR____AnalogSerialOutput__ = 1;
        /// <summary>
        /// FEEDBACK$ is the base of a 500-entry array, so it occupies output indexes 2 through 501.
        /// </summary>
        const uint FEEDBACK__DOLLAR____AnalogSerialOutput__ = 2;
        /// <summary>
        /// Parameters start at 10; DEVICEID is the base of a 500-entry array, so its entries take
        /// indexes 14 through 513.
        /// </summary>
        const uint DCGW_EO_IP_PASSWORD__Parameter__ = 10;
        const uint DCGW_EO_IP_IPADDRESS__Parameter__ = 11;
        const uint DCGW_EO_IP_SIMPLEAPIPORT__Parameter__ = 12;
        const uint DCGW_EO_IP_SN__Parameter__ = 13;
        const uint DEVICEID__Parameter__ = 14;
        
        Crestron.Logos.SplusObjects.DigitalInput DEBUG;
        Crestron.Logos.SplusObjects.DigitalInput CONNECT_TCP_IP_CLIENT;
        Crestron.Logos.SplusObjects.DigitalInput RECONNECT_TCP_IP_CLIENT;
        Crestron.Logos.SplusObjects.StringInput TO_DCGW;
        Crestron.Logos.SplusObjects.DigitalOutput DCGW_SERIALACCEPTED;
        Crestron.Logos.SplusObjects.DigitalOutput TCP_IP_CLIENT_IS_CONNECTED;
        Crestron.Logos.SplusObjects.AnalogOutput TCP_IP_CLIENT_STATUS;
        Crestron.Logos.SplusObjects.StringOutput INFORMATION__DOLLAR__;
        /// <summary>
        /// 1-based array of 500 outputs; slot n receives feedback for the device whose ID is the
        /// nth entry of IDSTRING, that is DEVICEID[n].
        /// </summary>
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput> FEEDBACK__DOLLAR__;
        
        Crestron.Logos.SplusObjects.SplusTcpClient DCGW_CLIENT;
        
        StringParameter DCGW_EO_IP_PASSWORD;
        StringParameter DCGW_EO_IP_IPADDRESS;
        UShortParameter DCGW_EO_IP_SIMPLEAPIPORT;
        StringParameter DCGW_EO_IP_SN;
        /// <summary>
        /// 1-based array of 500 device ID parameters; an empty entry still takes its slot in
        /// IDSTRING, as eight zeros.
        /// </summary>
        InOutArray<StringParameter> DEVICEID;
        
        /// <summary>
        /// Created in LogosSimplSharpInitialize; during the handshake it is given the chipId and
        /// the serial-number parameter.
        /// </summary>
        DCGwEoIPProcessor.DCGWEncHandler DCGWEN;
        ushort RXOK = 0;
        /// <summary>
        /// Scratch position shared by both receive loops: where the CR of the current line sits
        /// before it is overwritten.
        /// </summary>
        ushort REPLACEMARKER = 0;
        /// <summary>
        /// 0 while the login handshake is pending and 1 once _ONEVENTCHECK has run; it selects
        /// which branch of the receive handler parses incoming lines. It is cleared on connect, on
        /// disconnect and on any socket status other than 1.
        /// </summary>
        ushort INITIALIZED = 0;
        /// <summary>
        /// Mirrors the DCGW_SERIALACCEPTED output. A value of 1 allows all 500 feedback slots and
        /// unfiltered sends; 0 limits both to the first five device IDs.
        /// </summary>
        ushort SERIALACCEPTED = 0;
        /// <summary>
        /// Stays 0 until the start-up wait expires, so connect pushes before then do nothing.
        /// </summary>
        ushort CONNECTENABLE = 0;
        CrestronString TEMPSTRING;
        ushort OBJECTTYPE = 0;
        /// <summary>
        /// All 500 device IDs, each zero-padded to eight characters and followed by '|', so entry n
        /// starts at character 9(n-1)+1 and the full table is 500 × 9 = 4500 characters, exactly
        /// its capacity.
        /// </summary>
        CrestronString IDSTRING;
        /// <summary>
        /// Copy of the first five IDSTRING entries (5 × 9 = 45 characters), used to filter
        /// demo-mode sends.
        /// </summary>
        CrestronString IDSTRINGDEMO;
        Crestron.Logos.SplusObjects.SplusObject.WaitFunction __SPLS_TMPVAR__WAITLABEL_2___Callback;
        SplusNVRAM _SplusNVRAM = null;
        
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
            
        }
        
        /// <summary>
        /// Returns the text between the first occurrence of SEARCHSTR and the next DELIMITER after
        /// it. Find is 1-based, so the start is the match position plus the key length. Example: in
        /// 'state;deviceId=1234;' the key 'deviceId=' is found at 7, the start is 16, ';' is found
        /// at 20, the length is 4, giving '1234'. The result holds at most 30 characters. This copy
        /// serves the deviceId lookups.
        /// </summary>
        CrestronString STRINGEXTRACTORDELIMITER_1 (  SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            Crestron.Logos.SplusObjects.CrestronString RXSTR;
            RXSTR  = new Crestron.Logos.SplusObjects.CrestronString( 30, this );
            
            ushort STARTPOINT = 0;
            
            ushort ENDPOINT = 0;
            
            ushort THELENGTH = 0;
            
            
            __context__.SourceCodeLine = 154;
            STARTPOINT = (ushort) ( 0 ) ;
            __context__.SourceCodeLine = 155;
            ENDPOINT = (ushort) ( 0 ) ;
            __context__.SourceCodeLine = 157;
            STARTPOINT = (ushort) ( ((Functions.Find( SEARCHSTR , SOURCESTR ) + Functions.Length( SEARCHSTR ))) ) ;
            __context__.SourceCodeLine = 158;
            // The delimiter search starts at the first value character, so a delimiter earlier in
            // the text, such as the one after 'state', is not picked up.
            ENDPOINT = (ushort) ( Functions.Find( DELIMITER , SOURCESTR , (int)( STARTPOINT ) ) ) ;
            __context__.SourceCodeLine = 159;
            THELENGTH = (ushort) ( ((ENDPOINT - STARTPOINT)) ) ;
            __context__.SourceCodeLine = 160;
            RXSTR  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( STARTPOINT ) ,  (int) ( THELENGTH ) )  ) ; 
            __context__.SourceCodeLine = 162;
            return ( RXSTR ) ; 
            
            }
            
        /// <summary>
        /// Routes one normalised feedback line to the FEEDBACK$ slot of its device. It extracts the
        /// deviceId value, pads it to the eight-character form used in IDSTRING and appends '|' so
        /// the match ends on an entry separator. It then converts the match position into a slot
        /// number. A line whose ID is not in IDSTRING produces no output.
        /// </summary>
        void PROCESSFEEDBACK (  SplusExecutionContext __context__, CrestronString STR ) 
            { 
            ushort J = 0;
            
            ushort I = 0;
            
            ushort K = 0;
            
            ushort LENGTHMARKER = 0;
            
            
            CrestronString DEVICEIDPROCESSEXTRACTOR;
            DEVICEIDPROCESSEXTRACTOR  = new Crestron.Logos.SplusObjects.CrestronString( 10, this );
            
            CrestronString NEWDEVICEIDEXTRACTOR;
            NEWDEVICEIDEXTRACTOR  = new Crestron.Logos.SplusObjects.CrestronString( 15, this );
            
            
            __context__.SourceCodeLine = 172;
            // The receive handler has already turned the line ending into ';\r', so a deviceId in
            // the last field still ends with the ';' the extractor looks for.
            DEVICEIDPROCESSEXTRACTOR  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "deviceId=" , STR , ";")  ) ; 
            __context__.SourceCodeLine = 173;
            LENGTHMARKER = (ushort) ( Functions.Length( DEVICEIDPROCESSEXTRACTOR ) ) ;
            __context__.SourceCodeLine = 174;
            NEWDEVICEIDEXTRACTOR  .UpdateValue ( DEVICEIDPROCESSEXTRACTOR  ) ; 
            __context__.SourceCodeLine = 176;
            LENGTHMARKER = (ushort) ( Functions.Length( NEWDEVICEIDEXTRACTOR ) ) ;
            __context__.SourceCodeLine = 177;
            // Left-pads with zeros to eight characters, e.g. '1234' becomes '00001234'. An ID of
            // eight or more characters is left unchanged, so the slot arithmetic assumes
            // configured and received IDs are at most eight characters.
            while ( Functions.TestForTrue  ( ( Functions.BoolToInt (LENGTHMARKER < 8 ))  ) ) 
                { 
                __context__.SourceCodeLine = 179;
                MakeString ( NEWDEVICEIDEXTRACTOR , "0{0}", NEWDEVICEIDEXTRACTOR ) ; 
                __context__.SourceCodeLine = 180;
                LENGTHMARKER = (ushort) ( Functions.Length( NEWDEVICEIDEXTRACTOR ) ) ;
                __context__.SourceCodeLine = 177;
                } 
            
            __context__.SourceCodeLine = 182;
            MakeString ( DEVICEIDPROCESSEXTRACTOR , "{0}|", NEWDEVICEIDEXTRACTOR ) ; 
            __context__.SourceCodeLine = 186;
            // J is the 1-based character position of the padded ID in IDSTRING, or 0 if it is not
            // configured.
            J = (ushort) ( Functions.Find( DEVICEIDPROCESSEXTRACTOR , IDSTRING ) ) ;
            __context__.SourceCodeLine = 188;
            if ( Functions.TestForTrue  ( ( J)  ) ) 
                {
                __context__.SourceCodeLine = 190;
                // Keeps searching only while J is nonzero and not on an entry boundary; boundaries
                // are the positions where J mod 9 equals 1, i.e. 1, 10, 19 and so on.
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt(J > 0) ) && Functions.TestForTrue ( Functions.BoolToInt( !( (Functions.Mod( J, 9 ) == 1) ) ) ) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 192;
                    J = (ushort) ( Functions.Find( STR , IDSTRING , (int)( (J + 1) ) ) ) ;
                    __context__.SourceCodeLine = 190;
                    } 
                
                __context__.SourceCodeLine = 194;
                if ( Functions.TestForTrue  ( ( J)  ) ) 
                    { 
                    __context__.SourceCodeLine = 196;
                    K = (ushort) ( (Functions.Find( STR , "\r\n" ) - 1) ) ;
                    __context__.SourceCodeLine = 198;
                    I = (ushort) ( (I + 1) ) ;
                    __context__.SourceCodeLine = 199;
                    // Turns an entry start into its 1-based slot with (J + 8) / 9: position 1
                    // gives 1, position 10 gives 18 / 9 = 2, and position 4492 gives 4500 / 9 =
                    // 500.
                    J = (ushort) ( ((J + 8) / 9) ) ;
                    __context__.SourceCodeLine = 200;
                    // Licensed mode writes any matched slot, up to 500; both branches copy the
                    // same text and differ only in the slot range.
                    if ( Functions.TestForTrue  ( ( SERIALACCEPTED)  ) ) 
                        { 
                        __context__.SourceCodeLine = 202;
                        FEEDBACK__DOLLAR__ [ J] . UpdateValue ( Functions.Mid ( STR ,  (int) ( I ) ,  (int) ( ((K - (I + 2))) ) )  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 204;
                        // Demo mode writes only slots 1 to 5, the same IDs held in IDSTRINGDEMO.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (J < 6 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 206;
                            FEEDBACK__DOLLAR__ [ J] . UpdateValue ( Functions.Mid ( STR ,  (int) ( I ) ,  (int) ( ((K - (I + 2))) ) )  ) ; 
                            } 
                        
                        }
                    
                    }
                
                }
            
            
            }
            
        /// <summary>
        /// Shared by the push and release handlers of CONNECT_TCP_IP_CLIENT and by the start-up
        /// wait callback. With the input high it opens the socket, with it low it closes it, and
        /// neither happens until CONNECTENABLE is 1. Both paths first clear INITIALIZED so that the
        /// next received data is treated as a new handshake.
        /// </summary>
        void CONNECT_TCP_IP_CLIENTION (SplusExecutionContext __context__)
        {
            int CONNECTIONSTATUS = 0;
            
            
            __context__.SourceCodeLine = 215;
            if ( Functions.TestForTrue( Functions.BoolToInt  ( Functions.TestForTrue(  ( Functions.BoolToInt (CONNECT_TCP_IP_CLIENT.Value == 1) )  ) && Functions.TestForTrue(  ( Functions.BoolToInt (CONNECTENABLE == 1) )  )) )) 
                {
                __context__.SourceCodeLine = 218;
                INITIALIZED = (ushort) ( 0 ) ;
                __context__.SourceCodeLine = 219;
                // The RECONNECT input's current value is passed as the reconnect flag. A negative
                // return only prints an error; the outcome arrives later through the socket event
                // handlers.
                CONNECTIONSTATUS = (int) ( Functions.SocketConnectClient( DCGW_CLIENT , DCGW_EO_IP_IPADDRESS  , (ushort)( DCGW_EO_IP_SIMPLEAPIPORT.Value ) , (ushort)( RECONNECT_TCP_IP_CLIENT.Value ) ) ) ;
                __context__.SourceCodeLine = 220;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (CONNECTIONSTATUS < 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 221;
                    Print( "Error connecting socket to address {0} on port  {1:d}", DCGW_EO_IP_IPADDRESS , (short)DCGW_EO_IP_SIMPLEAPIPORT.Value) ; 
                    } 
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 224;
                if ( Functions.TestForTrue( Functions.BoolToInt  ( Functions.TestForTrue(  ( Functions.BoolToInt (CONNECT_TCP_IP_CLIENT.Value == 0) )  ) && Functions.TestForTrue(  ( Functions.BoolToInt (CONNECTENABLE == 1) )  )) )) 
                    {
                    __context__.SourceCodeLine = 226;
                    INITIALIZED = (ushort) ( 0 ) ;
                    __context__.SourceCodeLine = 227;
                    CONNECTIONSTATUS = (int) ( Functions.SocketDisconnectClient( DCGW_CLIENT ) ) ;
                    __context__.SourceCodeLine = 228;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (CONNECTIONSTATUS < 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 229;
                        Print( "Error disconnecting socket to address {0} on port  {1:d}", DCGW_EO_IP_IPADDRESS , (short)DCGW_EO_IP_SIMPLEAPIPORT.Value) ; 
                        } 
                    
                    } 
                
                }
            
            
        }
        
        /// <summary>
        /// Same extraction as STRINGEXTRACTORDELIMITER_1, used during the handshake to pull the
        /// chipId value from the systemInfo reply; see that method for a worked example.
        /// </summary>
        CrestronString STRINGEXTRACTORDELIMITER (  SplusExecutionContext __context__, CrestronString SEARCHSTR , CrestronString SOURCESTR , CrestronString DELIMITER ) 
            { 
            Crestron.Logos.SplusObjects.CrestronString RXSTR;
            RXSTR  = new Crestron.Logos.SplusObjects.CrestronString( 30, this );
            
            ushort STARTPOINT = 0;
            
            ushort ENDPOINT = 0;
            
            ushort THELENGTH = 0;
            
            
            __context__.SourceCodeLine = 241;
            STARTPOINT = (ushort) ( 0 ) ;
            __context__.SourceCodeLine = 242;
            ENDPOINT = (ushort) ( 0 ) ;
            __context__.SourceCodeLine = 243;
            STARTPOINT = (ushort) ( ((Functions.Find( SEARCHSTR , SOURCESTR ) + Functions.Length( SEARCHSTR ))) ) ;
            __context__.SourceCodeLine = 244;
            ENDPOINT = (ushort) ( Functions.Find( DELIMITER , SOURCESTR , (int)( STARTPOINT ) ) ) ;
            __context__.SourceCodeLine = 245;
            THELENGTH = (ushort) ( ((ENDPOINT - STARTPOINT)) ) ;
            __context__.SourceCodeLine = 246;
            RXSTR  .UpdateValue ( Functions.Mid ( SOURCESTR ,  (int) ( STARTPOINT ) ,  (int) ( THELENGTH ) )  ) ; 
            __context__.SourceCodeLine = 248;
            return ( RXSTR ) ; 
            
            }
            
    /// <summary>
    /// Both edges of the connect input run the same routine, which reads the input's current value
    /// to choose between connect and disconnect.
    /// </summary>
    object CONNECT_TCP_IP_CLIENT_OnPush_0 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 257;
            CONNECT_TCP_IP_CLIENTION ( __context__  ) ; 
            
        
        }
        catch(System.Exception __e__) { ObjectCatchHandler(__e__); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// On release the input reads 0, so the routine disconnects, provided connecting has been enabled.
/// </summary>
object CONNECT_TCP_IP_CLIENT_OnRelease_1 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 262;
            CONNECT_TCP_IP_CLIENTION ( __context__  ) ; 
            
        
        }
        catch(System.Exception __e__) { ObjectCatchHandler(__e__); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Raises TCP_IP_CLIENT_IS_CONNECTED and prints the requested address, the port and the remote
/// address. Lookup errors are only printed and do not stop the handler. The login itself starts
/// from the gateway greeting in the receive handler, not from this event.
/// </summary>
object DCGW_CLIENT_OnSocketConnect_2 ( Object __Info__ )
    
        { 
        Crestron.Logos.SplusObjects.SocketEventInfo socketInfo = (Crestron.Logos.SplusObjects.SocketEventInfo)__Info__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(socketInfo);
            int PORT = 0;
            
            short IERROR = 0;
            
            CrestronString REMOTEADDRESS;
            REMOTEADDRESS  = new Crestron.Logos.SplusObjects.CrestronString( 20, this );
            
            CrestronString TEMPLOCALADDRESS;
            TEMPLOCALADDRESS  = new Crestron.Logos.SplusObjects.CrestronString( 256, this );
            
            
            __context__.SourceCodeLine = 273;
            TCP_IP_CLIENT_IS_CONNECTED  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 274;
            // Error codes from these socket queries are negative; the requested address is read
            // into a 256-character buffer.
            IERROR = (short) ( Functions.SocketGetAddressAsRequested( DCGW_CLIENT , ref TEMPLOCALADDRESS ) ) ;
            __context__.SourceCodeLine = 275;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (IERROR < 0 ))  ) ) 
                {
                __context__.SourceCodeLine = 276;
                Print( "Error getting remote ip address. {0:d}\r\n", IERROR) ; 
                }
            
            __context__.SourceCodeLine = 277;
            Print( "OnConnect: Connect call to {0} successful\r\n", TEMPLOCALADDRESS ) ; 
            __context__.SourceCodeLine = 278;
            PORT = (int) ( Functions.SocketGetPortNumber( DCGW_CLIENT ) ) ;
            __context__.SourceCodeLine = 279;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (PORT < 0 ))  ) ) 
                {
                __context__.SourceCodeLine = 280;
                Print( "Error getting client port number. {0:d}\r\n", PORT) ; 
                }
            
            __context__.SourceCodeLine = 281;
            IERROR = (short) ( Functions.SocketGetRemoteIPAddress( DCGW_CLIENT , ref REMOTEADDRESS ) ) ;
            __context__.SourceCodeLine = 282;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (IERROR < 0 ))  ) ) 
                {
                __context__.SourceCodeLine = 283;
                Print( "Error getting remote ip address. {0:d}\r\n", IERROR) ; 
                }
            
            __context__.SourceCodeLine = 284;
            Print( "OnConnect: Connected to port {0:d} on address {1}\r\n", PORT, REMOTEADDRESS ) ; 
            
        
        }
        catch(System.Exception __e__) { ObjectCatchHandler(__e__); }
        finally { ObjectFinallyHandler( socketInfo ); }
        return this;
        
    }
    
/// <summary>
/// Drops the connected output. If the connect input is still high, the socket closed without a
/// local release, and the message reports a remote disconnect.
/// </summary>
object DCGW_CLIENT_OnSocketDisconnect_3 ( Object __Info__ )
    
        { 
        Crestron.Logos.SplusObjects.SocketEventInfo socketInfo = (Crestron.Logos.SplusObjects.SocketEventInfo)__Info__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(socketInfo);
            __context__.SourceCodeLine = 292;
            TCP_IP_CLIENT_IS_CONNECTED  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 293;
            if ( Functions.TestForTrue  ( ( CONNECT_TCP_IP_CLIENT .Value)  ) ) 
                {
                __context__.SourceCodeLine = 294;
                Print( "Socket disconnected remotely") ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 296;
                Print( "Local disconnect complete.") ; 
                }
            
            
        
        }
        catch(System.Exception __e__) { ObjectCatchHandler(__e__); }
        finally { ObjectFinallyHandler( socketInfo ); }
        return this;
        
    }
    
/// <summary>
/// Copies the socket status to TCP_IP_CLIENT_STATUS. On status 1 it sends a bare CRLF; on any other
/// status it clears INITIALIZED so the login sequence runs again on the next greeting.
/// </summary>
object DCGW_CLIENT_OnSocketStatus_4 ( Object __Info__ )
    
        { 
        Crestron.Logos.SplusObjects.SocketEventInfo socketInfo = (Crestron.Logos.SplusObjects.SocketEventInfo)__Info__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(socketInfo);
            short ISOCKETSTATUS = 0;
            
            
            __context__.SourceCodeLine = 303;
            ISOCKETSTATUS = (short) ( socketInfo.SocketStatus ) ;
            __context__.SourceCodeLine = 304;
            // The short status is cast to ushort for the analog output, so a negative value such
            // as -1 would show as 65535.
            TCP_IP_CLIENT_STATUS  .Value = (ushort) ( ISOCKETSTATUS ) ; 
            __context__.SourceCodeLine = 305;
            Print( "The SocketGetStatus returns:       {0:d}\r\n", (short)ISOCKETSTATUS) ; 
            __context__.SourceCodeLine = 306;
            Print( "The DCGW_Client.SocketStatus returns: {0:d}\r\n", (short)DCGW_CLIENT .SocketStatus) ; 
            __context__.SourceCodeLine = 307;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ISOCKETSTATUS == 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 310;
                Functions.SocketSend ( DCGW_CLIENT , "\r\n" ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 312;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ISOCKETSTATUS != 1 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 313;
                    INITIALIZED = (ushort) ( 0 ) ; 
                    }
                
                }
            
            
        
        }
        catch(System.Exception __e__) { ObjectCatchHandler(__e__); }
        finally { ObjectFinallyHandler( socketInfo ); }
        return this;
        
    }
    
/// <summary>
/// Drains every complete CRLF line from the receive buffer and handles it according to INITIALIZED.
/// In each line the CR and LF are overwritten with ';\r', so 'systemInfo;chipId=AB12\r\n' becomes
/// 'systemInfo;chipId=AB12;\r' and the last field ends with the delimiter the extractors need. STR
/// holds one line of up to 1024 characters.
/// </summary>
object DCGW_CLIENT_OnSocketReceive_5 ( Object __Info__ )
    
        { 
        Crestron.Logos.SplusObjects.SocketEventInfo socketInfo = (Crestron.Logos.SplusObjects.SocketEventInfo)__Info__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(socketInfo);
            CrestronString STR;
            STR  = new Crestron.Logos.SplusObjects.CrestronString( 1024, this );
            
            CrestronString NEWDEVICEIDEXTRACTOR;
            NEWDEVICEIDEXTRACTOR  = new Crestron.Logos.SplusObjects.CrestronString( 50, this );
            
            CrestronString DEVICEIDEXTRACTOR;
            DEVICEIDEXTRACTOR  = new Crestron.Logos.SplusObjects.CrestronString( 10, this );
            
            
            __context__.SourceCodeLine = 325;
            if ( Functions.TestForTrue  ( ( Functions.Not( INITIALIZED ))  ) ) 
                { 
                __context__.SourceCodeLine = 327;
                // Handshake phase: only the greeting and the systemInfo reply are acted on; other
                // lines are dropped.
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Find( "\r\n" , DCGW_CLIENT .SocketRxBuf ) > 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 329;
                    // Remove returns the text up to and including the first CRLF and deletes it
                    // from the buffer, so the loop stops once at most an incomplete line remains.
                    STR  .UpdateValue ( Functions.Remove ( "\r\n" , DCGW_CLIENT .SocketRxBuf )  ) ; 
                    __context__.SourceCodeLine = 330;
                    REPLACEMARKER = (ushort) ( Functions.Find( "\r" , STR ) ) ;
                    __context__.SourceCodeLine = 331;
                    Functions.SetString ( STR , REPLACEMARKER , ";\r" ) ; 
                    __context__.SourceCodeLine = 333;
                    // On the gateway greeting, three commands are sent in this order, reusing one
                    // buffer: the visibility setting, the login with the password parameter, and a
                    // systemInfo request.
                    if ( Functions.TestForTrue  ( ( Functions.Find( "version;DC-GW" , STR ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 335;
                        Print( "Rx: Login to DCGW-EO-IP") ; 
                        __context__.SourceCodeLine = 336;
                        MakeString ( NEWDEVICEIDEXTRACTOR , "set;visible=friendlyId,valueKey,meaning\r\n") ; 
                        __context__.SourceCodeLine = 337;
                        Functions.SocketSend ( DCGW_CLIENT , NEWDEVICEIDEXTRACTOR ) ; 
                        __context__.SourceCodeLine = 338;
                        MakeString ( NEWDEVICEIDEXTRACTOR , "login;password={0}\r\n", DCGW_EO_IP_PASSWORD ) ; 
                        __context__.SourceCodeLine = 339;
                        Functions.SocketSend ( DCGW_CLIENT , NEWDEVICEIDEXTRACTOR ) ; 
                        __context__.SourceCodeLine = 340;
                        MakeString ( NEWDEVICEIDEXTRACTOR , "systemInfo\r\n") ; 
                        __context__.SourceCodeLine = 341;
                        Functions.SocketSend ( DCGW_CLIENT , NEWDEVICEIDEXTRACTOR ) ; 
                        __context__.SourceCodeLine = 342;
                        INITIALIZED = (ushort) ( 0 ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 344;
                        if ( Functions.TestForTrue  ( ( Functions.Find( "systemInfo;" , STR ))  ) ) 
                            {
                            __context__.SourceCodeLine = 347;
                            if ( Functions.TestForTrue  ( ( Functions.Find( "chipId=" , STR ))  ) ) 
                                {
                                __context__.SourceCodeLine = 349;
                                // The chipId is published on INFORMATION$ and passed to DCGWEN
                                // together with the serial-number parameter. INITIALIZED is not
                                // set here; only _ONEVENTCHECK sets it.
                                DEVICEIDEXTRACTOR  .UpdateValue ( STRINGEXTRACTORDELIMITER (  __context__ , "chipId=" , STR , ";")  ) ; 
                                __context__.SourceCodeLine = 350;
                                INFORMATION__DOLLAR__  .UpdateValue ( DEVICEIDEXTRACTOR  ) ; 
                                __context__.SourceCodeLine = 351;
                                DCGWEN . Encryption ( DEVICEIDEXTRACTOR.ToString(), "ENCRYPTION_KEY_PLACEHOLDER") ; 
                                __context__.SourceCodeLine = 352;
                                DCGWEN . EncCheck ( DCGW_EO_IP_SN .ToString()) ; 
                                } 
                            
                            }
                        
                        }
                    
                    __context__.SourceCodeLine = 327;
                    } 
                
                __context__.SourceCodeLine = 357;
                // A partial line without a CRLF is kept for the next receive. The buffer is cleared
                // only when it is full without a complete line.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( DCGW_CLIENT .SocketRxBuf ) >= 8192 ))  ) ) 
                    {
                    Functions.ClearBuffer ( DCGW_CLIENT .SocketRxBuf ) ; 
                    }
                } 
            
            else 
                {
                __context__.SourceCodeLine = 361;
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Find( "\r\n" , DCGW_CLIENT .SocketRxBuf ) > 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 363;
                    STR  .UpdateValue ( Functions.Remove ( "\r\n" , DCGW_CLIENT .SocketRxBuf )  ) ; 
                    __context__.SourceCodeLine = 364;
                    REPLACEMARKER = (ushort) ( Functions.Find( "\r" , STR ) ) ;
                    __context__.SourceCodeLine = 365;
                    Functions.SetString ( STR , REPLACEMARKER , ";\r" ) ; 
                    __context__.SourceCodeLine = 369;
                    // Running phase: only lines containing 'telegram;' or 'state;' reach
                    // PROCESSFEEDBACK; every other line is discarded.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Find( "telegram;" , STR ) > 0 ))  ) ) 
                        {
                        __context__.SourceCodeLine = 371;
                        PROCESSFEEDBACK ( __context__ , STR) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 374;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Find( "state;" , STR ) > 0 ))  ) ) 
                            {
                            __context__.SourceCodeLine = 376;
                            PROCESSFEEDBACK ( __context__ , STR) ; 
                            }
                        
                        }
                    
                    __context__.SourceCodeLine = 361;
                    } 
                
                __context__.SourceCodeLine = 379;
                // An unterminated remainder is kept for the next receive. The buffer is cleared
                // only when it is full without a complete line.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( DCGW_CLIENT .SocketRxBuf ) >= 8192 ))  ) ) 
                    {
                    Functions.ClearBuffer ( DCGW_CLIENT .SocketRxBuf ) ; 
                    }
                }
            
            
        
        }
        catch(System.Exception __e__) { ObjectCatchHandler(__e__); }
        finally { ObjectFinallyHandler( socketInfo ); }
        return this;
        
    }
    
/// <summary>
/// Forwards TO_DCGW to the socket. Licensed mode sends the input as received. Demo mode splits it
/// into CRLF lines, removing each one from the input, and sends a line only if its deviceId value
/// appears in IDSTRINGDEMO. In demo mode any text after the last CRLF stays in the input and is not
/// sent.
/// </summary>
object TO_DCGW_OnChange_6 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            short SOCKETSENDCONNECTED = 0;
            
            CrestronString STR;
            STR  = new Crestron.Logos.SplusObjects.CrestronString( 300, this );
            
            CrestronString DEVICEIDEXTRACTOR;
            DEVICEIDEXTRACTOR  = new Crestron.Logos.SplusObjects.CrestronString( 10, this );
            
            
            __context__.SourceCodeLine = 393;
            if ( Functions.TestForTrue  ( ( SERIALACCEPTED)  ) ) 
                { 
                __context__.SourceCodeLine = 395;
                // Licensed mode does no per-line check; the input goes out in one send, CRLFs
                // included.
                SOCKETSENDCONNECTED = (short) ( Functions.SocketSend( DCGW_CLIENT , TO_DCGW ) ) ;
                __context__.SourceCodeLine = 396;
                if ( Functions.TestForTrue  ( ( DEBUG .Value)  ) ) 
                    {
                    __context__.SourceCodeLine = 397;
                    INFORMATION__DOLLAR__  .UpdateValue ( "Socket Send licenced mode"  ) ; 
                    }
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 401;
                if ( Functions.TestForTrue  ( ( DEBUG .Value)  ) ) 
                    {
                    __context__.SourceCodeLine = 402;
                    INFORMATION__DOLLAR__  .UpdateValue ( "Socket Send demo mode"  ) ; 
                    }
                
                __context__.SourceCodeLine = 403;
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Find( "\r\n" , TO_DCGW ) > 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 405;
                    STR  .UpdateValue ( Functions.Remove ( "\r\n" , TO_DCGW )  ) ; 
                    __context__.SourceCodeLine = 406;
                    DEVICEIDEXTRACTOR  .UpdateValue ( STRINGEXTRACTORDELIMITER_1 (  __context__ , "deviceId=" , STR , ";")  ) ; 
                    __context__.SourceCodeLine = 407;
                    // This is a substring search, so an unpadded ID such as '123' matches inside
                    // the padded entry '00000123|'.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Find( DEVICEIDEXTRACTOR , IDSTRINGDEMO ) > 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 409;
                        SOCKETSENDCONNECTED = (short) ( Functions.SocketSend( DCGW_CLIENT , STR ) ) ;
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 411;
                        INFORMATION__DOLLAR__  .UpdateValue ( "not allowed in demo mode"  ) ; 
                        }
                    
                    __context__.SourceCodeLine = 403;
                    } 
                
                }
            
            __context__.SourceCodeLine = 414;
            // SOCKETSENDCONNECTED holds the result of the last send, or 0 if nothing was sent, so
            // only the last failure is printed.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (SOCKETSENDCONNECTED < 0 ))  ) ) 
                {
                __context__.SourceCodeLine = 415;
                Print( "Error Sending to DCGW_Client: {0:d}\r\n", (short)SOCKETSENDCONNECTED) ; 
                }
            
            
        
        }
        catch(System.Exception __e__) { ObjectCatchHandler(__e__); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Handler for the processor library's onEventCheck event, and the only place INITIALIZED becomes
/// 1, which switches the receive handler to feedback parsing. The event ID text chooses the mode.
/// 'licenced' sets both DCGW_SERIALACCEPTED and SERIALACCEPTED to 1; otherwise 'demo' sets both to
/// 0; an ID containing neither leaves them unchanged. It then sends 'state', and any reply lines
/// containing 'state;' go to PROCESSFEEDBACK.
/// </summary>
public void _ONEVENTCHECK ( object __sender__ )
    { 
    DCGwEoIPEventArgs eventArgs = (DCGwEoIPEventArgs)__sender__;
    
    CrestronString EVENTRESULT;
    EVENTRESULT  = new Crestron.Logos.SplusObjects.CrestronString( 100, this );
    
    CrestronString TEMPSTRING;
    TEMPSTRING  = new Crestron.Logos.SplusObjects.CrestronString( 50, this );
    
    try
    {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        __context__.SourceCodeLine = 426;
        EVENTRESULT  .UpdateValue ( eventArgs .EventID  ) ; 
        __context__.SourceCodeLine = 427;
        INITIALIZED = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 429;
        if ( Functions.TestForTrue  ( ( Functions.Find( "licenced" , EVENTRESULT ))  ) ) 
            { 
            __context__.SourceCodeLine = 431;
            DCGW_SERIALACCEPTED  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 432;
            SERIALACCEPTED = (ushort) ( 1 ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 434;
            if ( Functions.TestForTrue  ( ( Functions.Find( "demo" , EVENTRESULT ))  ) ) 
                { 
                __context__.SourceCodeLine = 436;
                DCGW_SERIALACCEPTED  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 437;
                SERIALACCEPTED = (ushort) ( 0 ) ; 
                }
            
            }
        
        __context__.SourceCodeLine = 439;
        MakeString ( TEMPSTRING , "state\r\n") ; 
        __context__.SourceCodeLine = 440;
        // The state request goes out on this instance's socket whichever mode was chosen.
        Functions.SocketSend ( DCGW_CLIENT , TEMPSTRING ) ; 
        
        
    }
    finally { ObjectFinallyHandler(); }
    
    }
    
object DEBUG_OnPush_7 ( Object __EventInfo__ )
    
        { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
        
        }
        catch(System.Exception __e__) { ObjectCatchHandler(__e__); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Start-up sequence: it builds IDSTRING and IDSTRINGDEMO from the DEVICEID parameters, starts in
/// demo mode, subscribes to the processor event and schedules the first connect attempt.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    ushort COUNTER = 0;
    
    ushort COUNTERX = 0;
    
    
    CrestronString USERCARDDEVICEIDEXTRACT;
    USERCARDDEVICEIDEXTRACT  = new Crestron.Logos.SplusObjects.CrestronString( 15, this );
    
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        __context__.SourceCodeLine = 469;
        RXOK = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 471;
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 473;
        // Cleared first because the loop below only appends to it.
        IDSTRING  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 474;
        {
        int __FN_FORSTART_VAL__1 = (int) ( 1 ) ;
        int __FN_FOREND_VAL__1 = (int)500; 
        int __FN_FORSTEP_VAL__1 = (int)1; 
        // Visits slots 1 to 500 in order, so entry n of IDSTRING belongs to DEVICEID[n]. An empty
        // parameter is written as '00000000|' to keep later entries on the nine-character grid.
        for ( COUNTER  = (ushort)__FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (COUNTER  >= __FN_FORSTART_VAL__1) && (COUNTER  <= __FN_FOREND_VAL__1) ) : ( (COUNTER  <= __FN_FORSTART_VAL__1) && (COUNTER  >= __FN_FOREND_VAL__1) ) ; COUNTER  += (ushort)__FN_FORSTEP_VAL__1) 
            { 
            __context__.SourceCodeLine = 476;
            if ( Functions.TestForTrue  ( ( Functions.Length( DEVICEID [ COUNTER] ))  ) ) 
                { 
                __context__.SourceCodeLine = 478;
                USERCARDDEVICEIDEXTRACT  .UpdateValue ( DEVICEID [ COUNTER]  ) ; 
                __context__.SourceCodeLine = 479;
                COUNTERX = (ushort) ( Functions.Length( USERCARDDEVICEIDEXTRACT ) ) ;
                __context__.SourceCodeLine = 481;
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt (COUNTERX < 8 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 483;
                    // Same padding as PROCESSFEEDBACK, so configured and received IDs compare
                    // equal: a parameter '42' and a received deviceId '42' both become '00000042'.
                    MakeString ( USERCARDDEVICEIDEXTRACT , "0{0}", USERCARDDEVICEIDEXTRACT ) ; 
                    __context__.SourceCodeLine = 484;
                    COUNTERX = (ushort) ( Functions.Length( USERCARDDEVICEIDEXTRACT ) ) ;
                    __context__.SourceCodeLine = 481;
                    } 
                
                __context__.SourceCodeLine = 486;
                MakeString ( IDSTRING , "{0}{1}|", IDSTRING , USERCARDDEVICEIDEXTRACT ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 490;
                MakeString ( IDSTRING , "{0}00000000|", IDSTRING ) ; 
                }
            
            __context__.SourceCodeLine = 493;
            // After each of slots 1 to 5 the whole IDSTRING built so far is copied, so
            // IDSTRINGDEMO ends up holding exactly the first five entries, 45 characters.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (COUNTER < 6 ))  ) ) 
                { 
                __context__.SourceCodeLine = 494;
                MakeString ( IDSTRINGDEMO , "{0}", IDSTRING ) ; 
                } 
            
            __context__.SourceCodeLine = 474;
            } 
        
        }
        
        __context__.SourceCodeLine = 499;
        // Demo mode is the starting state until the event result says otherwise.
        DCGW_SERIALACCEPTED  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 500;
        SERIALACCEPTED = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 501;
        try
        {
            g_criticalSection.Enter();
            DCGwEoIPProcessor.PushEvents.onEventCheck += new DCGwEoIPProcessor.DCGwEoIPEventHandler(_ONEVENTCHECK);
        }
        finally { g_criticalSection.Leave(); }
        __context__.SourceCodeLine = 502;
        // The wait is 1500 hundredths of a second (15 s). Until its callback runs, CONNECTENABLE
        // is 0 and connect pushes do nothing.
        CreateWait ( "__SPLS_TMPVAR__WAITLABEL_2__" , 1500 , __SPLS_TMPVAR__WAITLABEL_2___Callback ) ;
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    
    return __obj__;
    
    }
    
/// <summary>
/// Wait callback: it enables connecting and immediately applies the current CONNECT_TCP_IP_CLIENT
/// value, so a connect input already high connects now.
/// </summary>
public void __SPLS_TMPVAR__WAITLABEL_2___CallbackFn( object stateInfo )
{
try{
    Crestron.Logos.SplusObjects.Wait __LocalWait__ = (Crestron.Logos.SplusObjects.Wait)stateInfo;
    SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
    __LocalWait__.RemoveFromList();
    

    {
        __context__.SourceCodeLine = 505;
        CONNECTENABLE = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 506;
        CONNECT_TCP_IP_CLIENTION ( __context__  ) ; 
        
    }
    
    
 }
 catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    }

/// <summary>
/// Creates the strings, the TCP client, every signal and parameter, and attaches the event
/// handlers; the handlers and FunctionMain use the objects built here.
/// </summary>
public override void LogosSplusInitialize()
{
_SplusNVRAM = new SplusNVRAM( this );
    TEMPSTRING  = new Crestron.Logos.SplusObjects.CrestronString( 512, this );
    IDSTRING  = new Crestron.Logos.SplusObjects.CrestronString( 4500, this );
    IDSTRINGDEMO  = new Crestron.Logos.SplusObjects.CrestronString( 100, this );
    // Receive buffer of 8192 bytes. The handlers drain complete lines from it and clear it only when it is
    // full without one.
    DCGW_CLIENT  = new Crestron.Logos.SplusObjects.SplusTcpClient( (int) ( 8192 ), this );
    DEBUG = new Crestron.Logos.SplusObjects.DigitalInput( DEBUG__DigitalInput__, this );
    m_DigitalInputList.Add( DEBUG__DigitalInput__, DEBUG );
    
    CONNECT_TCP_IP_CLIENT = new Crestron.Logos.SplusObjects.DigitalInput( CONNECT_TCP_IP_CLIENT__DigitalInput__, this );
    m_DigitalInputList.Add( CONNECT_TCP_IP_CLIENT__DigitalInput__, CONNECT_TCP_IP_CLIENT );
    
    RECONNECT_TCP_IP_CLIENT = new Crestron.Logos.SplusObjects.DigitalInput( RECONNECT_TCP_IP_CLIENT__DigitalInput__, this );
    m_DigitalInputList.Add( RECONNECT_TCP_IP_CLIENT__DigitalInput__, RECONNECT_TCP_IP_CLIENT );
    
    DCGW_SERIALACCEPTED = new Crestron.Logos.SplusObjects.DigitalOutput( DCGW_SERIALACCEPTED__DigitalOutput__, this );
    m_DigitalOutputList.Add( DCGW_SERIALACCEPTED__DigitalOutput__, DCGW_SERIALACCEPTED );
    
    TCP_IP_CLIENT_IS_CONNECTED = new Crestron.Logos.SplusObjects.DigitalOutput( TCP_IP_CLIENT_IS_CONNECTED__DigitalOutput__, this );
    m_DigitalOutputList.Add( TCP_IP_CLIENT_IS_CONNECTED__DigitalOutput__, TCP_IP_CLIENT_IS_CONNECTED );
    
    TCP_IP_CLIENT_STATUS = new Crestron.Logos.SplusObjects.AnalogOutput( TCP_IP_CLIENT_STATUS__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( TCP_IP_CLIENT_STATUS__AnalogSerialOutput__, TCP_IP_CLIENT_STATUS );
    
    // TO_DCGW holds up to 8192 characters; demo mode consumes only its CRLF-terminated lines.
    TO_DCGW = new Crestron.Logos.SplusObjects.StringInput( TO_DCGW__AnalogSerialInput__, 8192, this );
    m_StringInputList.Add( TO_DCGW__AnalogSerialInput__, TO_DCGW );
    
    INFORMATION__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( INFORMATION__DOLLAR____AnalogSerialOutput__, this );
    m_StringOutputList.Add( INFORMATION__DOLLAR____AnalogSerialOutput__, INFORMATION__DOLLAR__ );
    
    FEEDBACK__DOLLAR__ = new InOutArray<StringOutput>( 500, this );
    // Array slots are 1-based while signal indexes are not: slot i+1 is bound to output index 2 +
    // i.
    for( uint i = 0; i < 500; i++ )
    {
        FEEDBACK__DOLLAR__[i+1] = new Crestron.Logos.SplusObjects.StringOutput( FEEDBACK__DOLLAR____AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( FEEDBACK__DOLLAR____AnalogSerialOutput__ + i, FEEDBACK__DOLLAR__[i+1] );
    }
    
    
    
    
    DCGW_EO_IP_SIMPLEAPIPORT = new UShortParameter( DCGW_EO_IP_SIMPLEAPIPORT__Parameter__, this );
    m_ParameterList.Add( DCGW_EO_IP_SIMPLEAPIPORT__Parameter__, DCGW_EO_IP_SIMPLEAPIPORT );
    
    DCGW_EO_IP_PASSWORD = new StringParameter( DCGW_EO_IP_PASSWORD__Parameter__, this );
    m_ParameterList.Add( DCGW_EO_IP_PASSWORD__Parameter__, DCGW_EO_IP_PASSWORD );
    
    DCGW_EO_IP_IPADDRESS = new StringParameter( DCGW_EO_IP_IPADDRESS__Parameter__, this );
    m_ParameterList.Add( DCGW_EO_IP_IPADDRESS__Parameter__, DCGW_EO_IP_IPADDRESS );
    
    DCGW_EO_IP_SN = new StringParameter( DCGW_EO_IP_SN__Parameter__, this );
    m_ParameterList.Add( DCGW_EO_IP_SN__Parameter__, DCGW_EO_IP_SN );
    
    DEVICEID = new InOutArray<StringParameter>( 500, this );
    // Same mapping for the parameters: DEVICEID[i+1] uses index 14 + i.
    for( uint i = 0; i < 500; i++ )
    {
        DEVICEID[i+1] = new StringParameter( DEVICEID__Parameter__ + i, DEVICEID__Parameter__, this );
        m_ParameterList.Add( DEVICEID__Parameter__ + i, DEVICEID[i+1] );
    }
    
    
    __SPLS_TMPVAR__WAITLABEL_2___Callback = new Crestron.Logos.SplusObjects.SplusObject.WaitFunction( __SPLS_TMPVAR__WAITLABEL_2___CallbackFn );
    
    // Push and release both call CONNECT_TCP_IP_CLIENTION.
    CONNECT_TCP_IP_CLIENT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CONNECT_TCP_IP_CLIENT_OnPush_0, false ) );
    CONNECT_TCP_IP_CLIENT.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CONNECT_TCP_IP_CLIENT_OnRelease_1, false ) );
    DCGW_CLIENT.OnSocketConnect.Add( new Crestron.Logos.SplusObjects.SocketHandlerWrapper( DCGW_CLIENT_OnSocketConnect_2, false ) );
    DCGW_CLIENT.OnSocketDisconnect.Add( new Crestron.Logos.SplusObjects.SocketHandlerWrapper( DCGW_CLIENT_OnSocketDisconnect_3, false ) );
    DCGW_CLIENT.OnSocketStatus.Add( new Crestron.Logos.SplusObjects.SocketHandlerWrapper( DCGW_CLIENT_OnSocketStatus_4, false ) );
    DCGW_CLIENT.OnSocketReceive.Add( new Crestron.Logos.SplusObjects.SocketHandlerWrapper( DCGW_CLIENT_OnSocketReceive_5, true ) );
    TO_DCGW.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( TO_DCGW_OnChange_6, false ) );
    DEBUG.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DEBUG_OnPush_7, false ) );
    
    
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

/// <summary>
/// DCGWEN is created here and is used only in the handshake branch of the receive handler.
/// </summary>
public override void LogosSimplSharpInitialize()
{
    DCGWEN = new DCGwEoIPProcessor.DCGWEncHandler();
    
}

public UserModuleClass_DCGW_EO_IP_DEVICEIDX500_IO_HANDLER_V1_0 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}

    

/// <summary>
/// Returns 1 for null and 0 otherwise, as an integer result.
/// </summary>
public int IsNull (Object obj)
    { return (obj == null) ? 1 : 0; }
    
/// <summary>
/// Event wrapper whose Reset, Set and Wait return 1 or 0 instead of a bool.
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
/// Mutex wrapper whose WaitForMutex returns 1 or 0 instead of a bool.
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
