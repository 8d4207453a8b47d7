/*
 * Each test builds a host with one licensed module in slot 1 and then does one of two things. It
 * either feeds gateway lines through DCGW_FB and checks the outputs, or it sets inputs and reads
 * the exact text the module leaves on TO_DCGW. Helpers give every module that has a DEVICEID input
 * the id 0185A1B2, so every expected command carries it and ends in CRLF. Each command is asserted
 * right after the input that produces it. Numeric feedback often appears twice: as the gateway's
 * text on a $ output and as an integer, usually in tenths.
 */
using Xunit;
using static UserModules.Tests.Helpers;

namespace UserModules.Tests
{
    /// <summary>Actuators and switches 012-021: feedback behind the licence, and commands on TO_DCGW.</summary>
    public class ActuatorTests
    {
        [Fact]
        public void BatteryValveActuator_A5_20_01_Feedback()
        {
            // temperature=21.5 gives TEMPERATURE_FB=215, the value in tenths. From
            // valve=40/percent both valve outputs keep only the number 40. Both contact=open and
            // window=open read as 1.
            var host = Parsed("A5_20_01", "telegram;deviceId=0185A1B2;actuatorObstructed=false;batteryLow=true;contact=open;temperature=21.5;valve=40/percent;window=open;friendlyId=Valve1");
            Outputs(host, "ACTUATOROBSTRUCTED_FB=0", "BATTERYLOW_FB=1", "CONTACT_FB=1", "TEMPERATURE_FB$=21.5", "TEMPERATURE_FB=215", "VALVE_FB$=40",
                "VALVE_FB=40", "WINDOW_FB=1", "FRIENDLYID$=Valve1");
        }

        [Fact]
        public void BatteryValveActuator_A5_20_01_Commands()
        {
            var host = Licensed("A5_20_01");
            // Besides the input that is set, each command fills in the message's other fields with
            // 0; here they come in alphabetical order, for example VALVE=50 brings
            // setPointInverse=0 and summerMode=0 with it.
            host.Set(1, "VALVE", "50");
            Assert.Equal("send;deviceId=0185A1B2;setPointInverse=0;summerMode=0;valve=50;\r\n", host.Get(1, "TO_DCGW"));
            host.Set(1, "TEMPERATURE", "215");
            Assert.Equal("send;deviceId=0185A1B2;summerMode=0;temperature=215;temperatureSetpoint=0;\r\n", host.Get(1, "TO_DCGW"));
            // VALVEMAINTENANCE=2 is sent as the word open, not as a number.
            host.Set(1, "VALVEMAINTENANCE", "2");
            Assert.Equal("send;deviceId=0185A1B2;runInitSequence=0;runLiftSet=0;valveMaintenance=open;\r\n", host.Get(1, "TO_DCGW"));
        }

        [Fact]
        public void BasicActuator_A5_20_02()
        {
            // Here the valve arrives without a unit, and setPointInverse=1 maps straight to 1.
            var host = Parsed("A5_20_02", "telegram;deviceId=0185A1B2;valve=30;setPointInverse=1;friendlyId=V2");
            Outputs(host, "VALVE_FB=30", "SETPOINTINVERSE_FB=1", "FRIENDLYID$=V2");
            host.Set(1, "VALVE", "50");
            Assert.Equal("send;deviceId=0185A1B2;setPointInverse=0;valve=50;\r\n", host.Get(1, "TO_DCGW"));
        }

        [Fact]
        public void LinePoweredActuator_A5_20_03()
        {
            // 22.36 rounds to 22.4, so TEMPERATURE_FB is 224 in tenths, while the $ output keeps
            // every digit the gateway sent.
            var host = Parsed("A5_20_03", "telegram;deviceId=0185A1B2;temperature=22.36;valve=55;friendlyId=V3");
            Outputs(host, "TEMPERATURE_FB$=22.36", "TEMPERATURE_FB=224", "VALVE_FB=55", "FRIENDLYID$=V3");
            host.Set(1, "VALVE", "60");
            // For A5_20_03 the valve command also carries temperature=0, and the temperature
            // command passes the input's 210 on unchanged.
            Assert.Equal("send;deviceId=0185A1B2;setPointInverse=0;temperature=0;valve=60;\r\n", host.Get(1, "TO_DCGW"));
            host.Set(1, "TEMPERATURE", "210");
            Assert.Equal("send;deviceId=0185A1B2;temperature=210;temperatureSetpoint=0;\r\n", host.Get(1, "TO_DCGW"));
        }

        [Fact]
        public void ContactWithBatteryMonitor_A5_30_01()
        {
            // contact=closed also gives CONTACT_FB=1, as contact=open does for A5_20_01 above.
            var host = Parsed("A5_30_01", "telegram;deviceId=0185A1B2;batteryLow=false;contact=closed;friendlyId=C1");
            Outputs(host, "BATTERYLOW_FB=0", "CONTACT_FB=1", "FRIENDLYID$=C1");
        }

        [Fact]
        public void CentralCommand_A5_38_08_Feedback()
        {
            var host = Parsed("A5_38_08", "telegram;deviceId=0185A1B2;locked=true;switch=on;time=20;dimValue=80;setpointShift=-3;fanSpeed=2;friendlyId=Cmd1");
            // time=20 is published as 200. setpointShift=-3 becomes -30 in tenths, which as an
            // unsigned 16-bit value is 65536 - 30 = 65506. The one switch field drives both
            // S_SWITCH_FB and D_SWITCH_FB.
            Outputs(host, "S_LOCKED_FB=1", "S_SWITCH_FB=1", "D_SWITCH_FB=1", "S_TIME_FB=200", "D_DIMVALUE_FB=80", "SETPOINTSHIFT_FB=65506", "FANSPEED_FB$=2", "FRIENDLYID$=Cmd1");
            // A line with only switch=off clears both switch outputs but leaves S_LOCKED_FB at 1,
            // so a field missing from a line keeps its last output.
            host.Set(1, "DCGW_FB", "telegram;deviceId=0185A1B2;switch=off;\r");
            Outputs(host, "S_SWITCH_FB=0", "D_SWITCH_FB=0", "S_LOCKED_FB=1");
        }

        [Fact]
        public void CentralCommand_A5_38_08_Commands()
        {
            var host = Licensed("A5_38_08");
            // S_SWITCH=1 yields a duration switch message with locked=false and time=0 filled in.
            host.Set(1, "S_SWITCH", "1");
            Assert.Equal("send;deviceId=0185A1B2;locked=false;switch=on;switchType=duration;time=0;\r\n", host.Get(1, "TO_DCGW"));
            host.Set(1, "D_DIMVALUE", "60");
            // A D_DIMVALUE command also carries switch=off, rampingTime=0 and
            // storeFinalValue=false.
            Assert.Equal("send;deviceId=0185A1B2;dimValue=60;rampingTime=0;storeFinalValue=false;switch=off;\r\n", host.Get(1, "TO_DCGW"));
            host.Set(1, "FANSPEED", "1");
            // FANSPEED=1 is sent as the word auto.
            Assert.Equal("send;deviceId=0185A1B2;fanSpeed=auto;\r\n", host.Get(1, "TO_DCGW"));
        }

        [Fact]
        public void Dimmer_D2_01_02()
        {
            // For dimValue=80/percent the number goes to DIMVALUE_FB and the unit to DIMVALUE_FB$.
            // The localControl word gets its own VALUEKEY$ output.
            var host = Parsed("D2_01_02", "telegram;deviceId=0185A1B2;dimValue=80/percent;localControl=1/enabled;energy=12.5;friendlyId=Dim2");
            Outputs(host, "DIMVALUE_FB=80", "DIMVALUE_FB$=percent", "LOCALCONTROL_FB=1", "LOCALCONTROLVALUEKEY$=enabled", "ENERGY_FB$=12.5", "FRIENDLYID$=Dim2");
            host.Set(1, "DIMVALUE", "40");
            Assert.Equal("send;deviceId=0185A1B2;dimValue=40;\r\n", host.Get(1, "TO_DCGW"));
            // Pulsing QUERYENERGY sends query=0, whereas QUERYSTATUS in the next test sends
            // query=2.
            host.Set(1, "QUERYENERGY", "1");
            Assert.Equal("send;deviceId=0185A1B2;query=0;\r\n", host.Get(1, "TO_DCGW"));
        }

        [Fact]
        public void Dimmer_D2_01_03()
        {
            var host = Parsed("D2_01_03", "telegram;deviceId=0185A1B2;dimValue=55/percent;localControl=0/disabled;friendlyId=Dim3");
            Outputs(host, "DIMVALUE_FB=55", "LOCALCONTROL_FB=0", "LOCALCONTROLVALUEKEY$=disabled", "FRIENDLYID$=Dim3");
            host.Set(1, "DIMVALUE", "20");
            Assert.Equal("send;deviceId=0185A1B2;dimValue=20;\r\n", host.Get(1, "TO_DCGW"));
            host.Set(1, "QUERYSTATUS", "1");
            Assert.Equal("send;deviceId=0185A1B2;query=2;\r\n", host.Get(1, "TO_DCGW"));
        }

        [Fact]
        public void DimmerWithMetering_D2_01_05_Feedback()
        {
            // errorLevel=2/warning splits into ERRORLEVEL_FB=2 and ERRORLEVELVALUEKEY$=warning.
            var host = Parsed("D2_01_05", "telegram;deviceId=0185A1B2;dimValue=70/percent;rampingMode=1/fast;errorLevel=2/warning;localControl=1/enabled;energy=3.4;power=60;friendlyId=Dim5");
            Outputs(host, "DIMVALUE_FB=70", "ERRORLEVEL_FB=2", "ERRORLEVELVALUEKEY$=warning", "LOCALCONTROL_FB=1", "ENERGY_FB$=3.4", "POWER_FB$=60", "FRIENDLYID$=Dim5");
        }

        [Fact]
        public void DimmerWithMetering_D2_01_05_Commands()
        {
            var host = Licensed("D2_01_05");
            host.Set(1, "DIMVALUE", "30");
            // The D2_01_05 dim command adds rampingMode=0.
            Assert.Equal("send;deviceId=0185A1B2;dimValue=30;rampingMode=0;\r\n", host.Get(1, "TO_DCGW"));
            // RAMPINGTIME1 is set before CONFIGUREACTUATOR so that the configuration message
            // carries it. It is in hundredths: 250 prints as rampingTime1=2.50, and the unset
            // times print as 0.00. The fields here are not in alphabetical order, so the expected
            // text fixes their exact order.
            host.Set(1, "RAMPINGTIME1", "250");
            host.Set(1, "CONFIGUREACTUATOR", "1");
            Assert.Equal("send;deviceId=0185A1B2;defaultState=0;overcurrentSwitchOffReset=0;localControl=0;overcurrentSwitchOffMode=0;userInterfaceIndication=0;"
                + "rampingTime1=2.50;rampingTime2=0.00;rampingTime3=0.00;taughtInDevices=0;\r\n", host.Get(1, "TO_DCGW"));
        }

        [Fact]
        public void Switch_D2_01_07()
        {
            var host = Parsed("D2_01_07", "telegram;deviceId=0185A1B2;switch=1/on;friendlyId=Sw7");
            // switch=1/on splits into SWITCH_FB=1 and SWITCH_FB$=on.
            Outputs(host, "SWITCH_FB=1", "SWITCH_FB$=on", "FRIENDLYID$=Sw7");
            // OUTPUT_SWITCH=1 sends the plain number 1, not the word.
            host.Set(1, "OUTPUT_SWITCH", "1");
            Assert.Equal("send;deviceId=0185A1B2;switch=1;\r\n", host.Get(1, "TO_DCGW"));
        }

        [Fact]
        public void SwitchWithMetering_D2_01_08_Feedback()
        {
            var host = Parsed("D2_01_08", "telegram;deviceId=0185A1B2;switch=1/on;errorLevel=0/ok;localControl=1/enabled;overcurrentSwitchOff=0/ready;energy=5.5;power=40;friendlyId=Sw8");
            Outputs(host, "SWITCH_FB=1", "ERRORLEVELVALUEKEY$=ok", "LOCALCONTROL_FB=1", "LOCALCONTROLVALUEKEY$=enabled", "OVERCURRENTSWITCHOFF_FB=0",
                "OVERCURRENTSWITCHOFFVALUEKEY$=ready", "ENERGY_FB$=5.5", "POWER_FB$=40", "FRIENDLYID$=Sw8");
        }

        [Fact]
        public void SwitchWithMetering_D2_01_08_ConfigurationInputsReachTheCommand()
        {
            var host = Licensed("D2_01_08");
            // Each configuration input is echoed on its _FB output as soon as it is set, before
            // any command is sent.
            foreach (var input in new[] { "LOCALCONTROL", "OVERCURRENTSWITCHOFFMODE", "USERINTERFACEINDICATION" }) host.Set(1, input, "1");
            Outputs(host, "LOCALCONTROL_FB=1", "OVERCURRENTSWITCHOFFMODE_FB=1", "USERINTERFACEINDICATION_FB=1");
            // The configuration message then carries the three inputs as 1 and the rest as 0, this
            // time in alphabetical order.
            host.Set(1, "CONFIGUREACTUATOR", "1");
            Assert.Equal("send;deviceId=0185A1B2;defaultState=0;localControl=1;overcurrentSwitchOffMode=1;overcurrentSwitchOffReset=0;taughtInDevices=0;"
                + "userInterfaceIndication=1;\r\n", host.Get(1, "TO_DCGW"));
            // SWITCH_SET yields the same switch message that OUTPUT_SWITCH does for D2_01_07.
            host.Set(1, "SWITCH_SET", "1");
            Assert.Equal("send;deviceId=0185A1B2;switch=1;\r\n", host.Get(1, "TO_DCGW"));
        }
    }
}
