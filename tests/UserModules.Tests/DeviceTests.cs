/*
 * Each test builds a module host from a module name and a semicolon-separated telegram. It then
 * checks the feedback outputs the host derives. For actuators it also sets inputs and checks the
 * command text read from TO_DCGW. Outputs compares name=value pairs, so a numeric feedback and its
 * text twin (suffix $) are checked separately. The expected values show how raw numbers are
 * scaled, truncated or rounded before they reach numeric outputs.
 */
using Xunit;
using static UserModules.Tests.Helpers;

namespace UserModules.Tests
{
    /// <summary>Modules 022-028 and 030-032: feedback behind the licence, and commands on TO_DCGW.</summary>
    public class DeviceTests
    {
        [Fact]
        public void Dimmer_D2_01_09()
        {
            var host = Parsed("D2_01_09", "telegram;deviceId=0185A1B2;dimValue=65/percent;rampingMode=2/slow;errorLevel=1/warning;overcurrentSwitchOff=1/executed;energy=7.5;power=25;friendlyId=Dim9");
            // From a value such as "65/percent", the number before the slash feeds the numeric
            // output; errorLevel 1/warning gives ERRORLEVEL_FB=1 and "warning" on the value-key
            // output.
            Outputs(host, "DIMVALUE_FB=65", "ERRORLEVEL_FB=1", "ERRORLEVELVALUEKEY$=warning", "OVERCURRENTSWITCHOFF_FB=1", "ENERGY_FB$=7.5", "POWER_FB$=25", "FRIENDLYID$=Dim9");
            host.Set(1, "DIMVALUE", "45");
            // A plain dim command carries rampingMode=0 and ends with a semicolon before CRLF.
            Assert.Equal("send;deviceId=0185A1B2;dimValue=45;rampingMode=0;\r\n", host.Get(1, "TO_DCGW"));
            // Ramping times are given in hundredths: 105 becomes 1.05 and 7 becomes 0.07 in the
            // command read after CONFIGUREACTUATOR is set.
            host.Set(1, "RAMPINGTIME1", "105");
            host.Set(1, "RAMPINGTIME2", "7");
            host.Set(1, "CONFIGUREACTUATOR", "1");
            Assert.Contains("rampingTime1=1.05;rampingTime2=0.07;", host.Get(1, "TO_DCGW"));
        }

        [Fact]
        public void SwitchWithMetering_D2_01_0B()
        {
            var host = Parsed("D2_01_0B", "telegram;deviceId=0185A1B2;switch=on;localControl=on;powerFailureDetected=false;energy=1234.6;power=87.2;friendlyId=Sw11");
            // The $ output keeps the full text, but the numeric output drops the fraction: 1234.6
            // gives 1234 and 87.2 gives 87.
            Outputs(host, "OUTPUT_SWITCH_FB=1", "LOCALCONTROL_FB=1", "POWERFAILUREDETECTED_FB=0", "ENERGY_FB$=1234.6", "ENERGY_FB=1234", "POWER_FB$=87.2", "POWER_FB=87", "FRIENDLYID$=Sw11");
            host.Set(1, "OUTPUT_SWITCH", "1");
            // Unlike the dimmer command, this command ends without a semicolon before CRLF.
            Assert.Equal("send;deviceId=0185A1B2;switch=on\r\n", host.Get(1, "TO_DCGW"));
        }

        [Fact]
        public void Blinds_D2_05_00()
        {
            var host = Parsed("D2_05_00", "telegram;deviceId=0185A1B2;angle=30;lockingMode=unblock;position=75;friendlyId=Blind5");
            // lockingMode keeps its word on the text output and maps "unblock" to 3 on the numeric
            // one.
            Outputs(host, "ANGLE_FB=30", "LOCKINGMODE_FB$=unblock", "LOCKINGMODE_FB=3", "POSITION_FB=75", "FRIENDLYID$=Blind5");
            host.Set(1, "POSITION", "40");
            // Setting only POSITION fills the other fields with angle=127, lockingMode=noChange
            // and repositioning=direct.
            Assert.Equal("send;deviceId=0185A1B2;angle=127;lockingMode=noChange;position=40;repositioning=direct\r\n", host.Get(1, "TO_DCGW"));
            host.Set(1, "STOP", "1");
            // STOP produces a command holding only stop=true.
            Assert.Equal("send;deviceId=0185A1B2;stop=true;\r\n", host.Get(1, "TO_DCGW"));
        }

        [Fact]
        public void WindowHandle_D2_06_01()
        {
            var host = Parsed("D2_06_01", "telegram;deviceId=0185A1B2;battery=80;burglaryAlarm=off;buttonLeft=pressed;handle=tilted;humidity=45.5;temperature=19.8;vacationMode=on;vacationBlinkInterval=5;alarmCounter=3;friendlyId=Win1");
            // Temperature is scaled by ten (19.8 gives 198), while humidity 45.5 is truncated to
            // 45.
            Outputs(host, "BATTERY_FB=80", "BURGLARYALARM_FB=0", "BUTTONLEFT_FB=1", "HANDLE_FB$=tilted", "HANDLE_FB=3", "HUMIDITY_FB=45", "TEMPERATURE_FB=198",
                "VACATIONMODE_FB=1", "VACATIONBLINKINVERVAL_FB$=5", "VACATIONBLINKINVERVAL_FB=5", "ALARMCOUNTER_FB=3", "FRIENDLYID$=Win1");
            host.Set(1, "VACATIONMODE", "1");
            host.Set(1, "QUERY", "1");
            host.Set(1, "SEND_CONFIGURATION", "1");
            // The command read after SEND_CONFIGURATION carries the vacation mode and the query
            // set before it, with QUERY=1 sent as query=all and the remaining fields as noChange.
            Assert.Equal("send;deviceId=0185A1B2;batteryLowClick=noChange;handleClosedClick=noChange;query=all;sensorUpdateInverval=noChange;"
                + "vacationBlinkInterval=noChange;vacationMode=on\r\n", host.Get(1, "TO_DCGW"));
        }

        [Fact]
        public void CurrentClamp2_D2_32_01()
        {
            var host = Parsed("D2_32_01", "telegram;deviceId=0185A1B2;current1=3.46/A;current2=12.5;powerFailureDetected=true;friendlyId=Clamp2");
            // Currents are given in tenths and rounded: 3.46 gives 35 with the "/A" unit dropped,
            // and 12.5 without a unit gives 125.
            Outputs(host, "CURRENT1_FB$=3.46", "CURRENT1_FB=35", "CURRENT2_FB=125", "POWERFAILUREDETECTED_FB=1", "FRIENDLYID$=Clamp2");
        }

        [Fact]
        public void CurrentClamp3_D2_32_02()
        {
            var host = Parsed("D2_32_02", "telegram;deviceId=0185A1B2;current1=1.2/A;current2=2.36/A(phase 2);current3=4;powerFailureDetected=false;friendlyId=Clamp3");
            // Any text after the number, such as "/A(phase 2)", is dropped: 2.36 gives 24 and 4
            // gives 40.
            Outputs(host, "CURRENT1_FB=12", "CURRENT2_FB$=2.36", "CURRENT2_FB=24", "CURRENT3_FB=40", "POWERFAILUREDETECTED_FB=0", "FRIENDLYID$=Clamp3");
        }

        [Fact]
        public void Valve_D2_A0_01()
        {
            var host = Parsed("D2_A0_01", "telegram;deviceId=0185A1B2;valve=1/open;friendlyId=Valve");
            // One valve value fills the open and close flags as opposites: 1/open gives
            // VALVEOPEN_FB=1 and VALVECLOSE_FB=0.
            Outputs(host, "VALVE_FB=1", "VALVEOPEN_FB=1", "VALVECLOSE_FB=0", "VALVEVALUEKEY_FB$=open", "FRIENDLYID$=Valve");
            host.Set(1, "VALVEOPEN", "1");
            // Setting VALVEOPEN to 1 sends valve=1.
            Assert.Equal("send;deviceId=0185A1B2;valve=1;\r\n", host.Get(1, "TO_DCGW"));
        }

        [Fact]
        public void RockerNumeric_F6_02_01()
        {
            var host = Parsed("F6_02_01_ROCKER", "telegram;deviceId=0185A1B2;buttonA0=1/pressed;buttonBI=0/released;multipleButtons=0/no;friendlyId=Rocker1");
            // In this module the telegram key buttonBI is expected on BUTTONB1_FB$, while F6_02_02
            // exposes it as BUTTONBI_FB.
            Outputs(host, "BUTTONA0_FB=1", "BUTTONA0_FB$=pressed", "BUTTONB1_FB$=released", "MULTIPLEBUTTONS_FB$=no", "FRIENDLYID$=Rocker1");
        }

        [Fact]
        public void RockerWords_F6_02_02()
        {
            var host = Parsed("F6_02_02", "telegram;deviceId=0185A1B2;buttonA0=pressed;buttonBI=released;friendlyId=Rocker2");
            // Word values map to flags: pressed gives 1 and released gives 0.
            Outputs(host, "BUTTONA0_FB=1", "BUTTONBI_FB=0", "FRIENDLYID$=Rocker2");
        }

        [Fact]
        public void Leakage_F6_05_01()
        {
            var host = Parsed("F6_05_01", "telegram;deviceId=0185A1B2;liquidDetected=true;friendlyId=Leak1");
            // liquidDetected=true becomes 1.
            Outputs(host, "LIQUIDDETECTED_FB=1", "FRIENDLYID$=Leak1");
        }
    }
}
