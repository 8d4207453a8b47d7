/*
 * Each test feeds one gateway line into a licensed sensor module in slot 1 and checks its outputs.
 * The Barometer test also reads the host log, where each output change is written as slot, name
 * and value. Integer outputs follow per-module rules. Barometer, supply voltage and most
 * temperatures use rounded tenths, while illumination, VOC, radon and the panel's values are cut
 * to whole numbers; negatives wrap to unsigned 16 bits. Word fields such as slide switch or end
 * position map to one digital output per word. Several tests send a line without a field and check
 * that its outputs stay empty or 0.
 */
using Xunit;
using static UserModules.Tests.Helpers;

namespace UserModules.Tests
{
    /// <summary>Sensors 001-011: gateway lines on DCGW_FB to outputs, behind the licence.</summary>
    public class SensorTests
    {
        [Fact]
        public void Barometer_A5_05_01()
        {
            var host = Licensed("A5_05_01", out var log);
            host.Set(1, "DCGW_FB", "telegram;deviceId=0185A1B2;barometer=1013.27;trigger=1/event;friendlyId=Baro1;\r");
            // 1013.27 rounds to 1013.3, so BAROMETER_FB is 10133 in tenths.
            Outputs(host, "BAROMETER_FB$=1013.27", "BAROMETER_FB=10133", "TRIGGERVALUEKEY_FB$=event", "FRIENDLYID$=Baro1");
            // A trigger pulses TRIGGEREVENT_FB to 1 and straight back to 0, so only the log shows
            // it. CRLF is turned into LF before the match.
            Assert.Contains("1 TRIGGEREVENT_FB = 1\n1 TRIGGEREVENT_FB = 0", log.ToString().Replace("\r\n", "\n"));
        }

        [Fact]
        public void LightSensor_A5_06_xx()
        {
            var host = Parsed("A5_06_XX", "telegram;deviceId=0185A1B2;supplyVoltage=3.24;errorCode=2;illumination=512.6/lux;friendlyId=Light1");
            // 3.24 rounds to 32 tenths, while illumination 512.6 is cut to 512. The unit lux goes
            // to its own VALUEKEY output.
            Outputs(host, "SUPPLYVOLTAGE_FB$=3.24", "SUPPLYVOLTAGE_FB=32", "ERRORCODE_FB=2", "ILLUMINATION_FB$=512.6", "ILLUMINATION_FB=512",
                "ILLUMINATIONVALUEKEY_FB$=lux", "FRIENDLYID$=Light1");
        }

        [Fact]
        public void LightTemperatureOccupancy_A5_08_xx()
        {
            var host = Parsed("A5_08_XX", "telegram;deviceId=0185A1B2;supplyVoltage=3.3;pirStatus=1/motion;temperature=-5.4;illumination=220;occupancyButton=0/released;friendlyId=Occ1");
            // -5.4 is -54 in tenths, which wraps to 65536 - 54 = 65482.
            Outputs(host, "SUPPLYVOLTAGE_FB=33", "PIRSTATUS_FB=1", "PIRSTATUSVALUEKEY_FB$=motion", "TEMPERATURE_FB$=-5.4", "TEMPERATURE_FB=65482",
                "ILLUMINATION_FB=220", "OCCUPANCYBUTTON_FB=0", "OCCUPANCYBUTTONVALUEKEY_FB$=released", "FRIENDLYID$=Occ1");
        }

        [Fact]
        public void VocSensor_A5_09_05()
        {
            var host = Parsed("A5_09_05", "telegram;deviceId=0185A1B2;methanol=120.6;ethanol=45;voctTotal=300.25;friendlyId=Voc1");
            // VOC integers keep the whole part only: 300.25 becomes 300 and 120.6 becomes 120.
            Outputs(host, "VOCTTOTAL_FB$=300.25", "VOCTTOTAL_FB=300", "METHANOL_FB$=120.6", "METHANOL_FB=120", "ETHANOL_FB$=45", "ETHANOL_FB=45", "FRIENDLYID$=Voc1");
        }

        [Fact]
        public void VocSensor_A5_09_05_MethanolLineLeavesEthanol()
        {
            var host = Parsed("A5_09_05", "telegram;deviceId=0185A1B2;methanol=77");
            // A line with only methanol leaves ethanol's text empty and its integer at 0.
            Outputs(host, "METHANOL_FB=77", "ETHANOL_FB$=", "ETHANOL_FB=0");
        }

        [Fact]
        public void RadonSensor_A5_09_06()
        {
            var host = Parsed("A5_09_06", "telegram;deviceId=0185A1B2;radon=250.4;friendlyId=Radon1");
            Outputs(host, "RADON_FB$=250.4", "RADON_FB=250", "FRIENDLYID$=Radon1");
        }

        [Fact]
        public void RoomOperatingPanel_A5_10_xx()
        {
            var host = Parsed("A5_10_XX", "telegram;deviceId=0185A1B2;fanSpeed=auto;contact=closed;setpoint=128;temperature=21.46;slideSwitch=pos0DayOn;humidity=40.5;batteryLow=true;setpointMode=auto;friendlyId=Panel1");
            // fanSpeed=auto and setpointMode=auto each map to 1. Temperature 21.46 and humidity
            // 40.5 are cut to 21 and 40. slideSwitch=pos0DayOn sets the day output and clears the
            // night output.
            Outputs(host, "FANSPEED_FB$=auto", "FANSPEED_FB=1", "CONTACT_CLOSED_FB=1", "SETPOINT_FB=128", "TEMPERATURE_FB$=21.46", "TEMPERATURE_FB=21",
                "SLIDESWITCH_DAY_FB=1", "SLIDESWITCH_NIGHT_FB=0", "HUMIDITY_FB=40", "BATTERYLOW_FB=1", "SETPOINTMODE_FB=1", "FRIENDLYID$=Panel1");
        }

        [Fact]
        public void RoomOperatingPanel_A5_10_xx_UnoccupancyButtonLeavesOccupancyButton()
        {
            var host = Parsed("A5_10_XX", "telegram;deviceId=0185A1B2;unoccupancyButton=pressed");
            // A line with only unoccupancyButton leaves OCCUPANCYBUTTON_FB at 0.
            Outputs(host, "UNOCCUPANCYBUTTON_FB=1", "OCCUPANCYBUTTON_FB=0");
        }

        [Fact]
        public void ControllerStatus_A5_11_01()
        {
            var host = Parsed("A5_11_01", "telegram;deviceId=0185A1B2;contact=closed;dimValue=75;dimming=enabled;illumination=300;occupancy=occupied;repeater=enabled;friendlyId=Ctl1");
            // The words closed, enabled and occupied each map to 1.
            Outputs(host, "CONTACT_FB=1", "DIMVALUE_FB=75", "DIMMING_FB=1", "ILLUMINATION_FB=300", "OCCUPANCY_FB=1", "REPEATER_FB=1", "FRIENDLYID$=Ctl1");
        }

        [Fact]
        public void BlindStatus_A5_11_03()
        {
            var host = Parsed("A5_11_03", "telegram;deviceId=0185A1B2;angle=-45;endPosition=notReached;errorCode=noError;movement=opening;position=60;serviceMode=false;friendlyId=Blind1");
            // -45 wraps to 65491. Each endPosition, errorCode and movement word has its own
            // output, and only the one that matches is 1.
            Outputs(host, "ANGLE_FB$=-45", "ANGLE_FB=65491", "ENDPOSITION_NOTREACHED_FB=1", "ENDPOSITION_CLOSED_FB=0", "ERRORCODE_NOERROR_FB=1",
                "MOVEMENT_OPENING_FB=1", "MOVEMENT_STOPPED_FB=0", "POSITION_FB=60", "SERVICEMODE_FB=0", "FRIENDLYID$=Blind1");
        }

        [Fact]
        public void SunPosition_A5_13_10()
        {
            var host = Parsed("A5_13_10", "telegram;deviceId=0185A1B2;sunElevation=35;sunAzimuth=-20;solarRadiation=800;dayNight=1/night;friendlyId=Sun1");
            // dayNight=1/night sets NIGHTTIME_FB and clears DAYTIME_FB. The azimuth -20 is kept
            // whole and wraps to 65516.
            Outputs(host, "SUNELEVATION_FB=35", "SUNAZIMUTH_FB$=-20", "SUNAZIMUTH_FB=65516", "SOLARRADIATION_FB=800", "DAYTIME_FB=0", "NIGHTTIME_FB=1",
                "DAYNIGHTVALUEKEY_FB$=night", "FRIENDLYID$=Sun1");
        }

        [Fact]
        public void WeatherStation_A5_13_xx()
        {
            var host = Parsed("A5_13_XX", "telegram;deviceId=0185A1B2;temperature=-3.5;windSpeed=12.4;rainIndication=1/rain;day=24;month=12;year=2026;weekday=3/wednesday;hour=18;latitude=48.1;friendlyId=Wx1");
            // -3.5 is -35 in tenths, which wraps to 65501; windSpeed 12.4 is cut to 12.
            Outputs(host, "TEMPERATURE_FB=65501", "WINDSPEED_FB=12", "RAIN_FB=1", "NORAIN_FB=0", "DAY_FB$=24", "DAY_FB=24", "MONTH_FB=12", "YEAR_FB=2026",
                "WEEKDAY_FB=3", "WEEKDAYVALUEKEY_FB$=wednesday", "HOUR_FB=18", "LATITUDE_FB$=48.1", "FRIENDLYID$=Wx1");
        }

        [Fact]
        public void WeatherStation_A5_13_xx_WeekdayLineLeavesDay()
        {
            var host = Parsed("A5_13_XX", "telegram;deviceId=0185A1B2;weekday=5/friday");
            // A line with only weekday leaves DAY_FB$ empty and DAY_FB at 0.
            Outputs(host, "WEEKDAY_FB=5", "DAY_FB$=", "DAY_FB=0");
        }

        [Fact]
        public void MultiFunctionSensor_A5_14_xx_OverRangeHoldsUntilANumber()
        {
            var host = Parsed("A5_14_XX", "telegram;deviceId=0185A1B2;supplyVoltage=3.27;illumination=overRange;vibration=true;friendlyId=Multi1");
            // 3.27 rounds to 33 in tenths. illumination=overRange sets the over-range flag and
            // keeps the word on the $ output.
            Outputs(host, "SUPPLYVOLTAGE_FB$=3.27", "SUPPLYVOLTAGE_FB=33", "ILLUMINATION_OVERRANGE_FB=1", "ILLUMINATION_FB$=overRange", "VIBRATION_FB=1", "FRIENDLYID$=Multi1");
            host.Set(1, "DCGW_FB", "telegram;deviceId=0185A1B2;illumination=420;\r");
            // A numeric illumination then clears the over-range flag.
            Outputs(host, "ILLUMINATION_FB=420", "ILLUMINATION_OVERRANGE_FB=0");
        }
    }
}
