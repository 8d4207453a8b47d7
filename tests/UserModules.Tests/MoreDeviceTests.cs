/*
 * In each test Parsed feeds gateway lines to a licensed module in slot 1, and Outputs compares
 * signals by name. Several tests pin down how numbers become integer outputs. Some modules scale
 * to tenths with rounding, others keep only the whole part, and negatives wrap to unsigned 16-bit
 * values. Others check that a field missing from a line leaves its outputs empty or 0, and that
 * commands reach TO_DCGW as exact text.
 */
using Xunit;
using static UserModules.Tests.Helpers;

namespace UserModules.Tests
{
    /// <summary>Modules 034-046: feedback behind the licence, and commands on TO_DCGW.</summary>
    public class MoreDeviceTests
    {
        [Fact]
        public void SwitchActuator_F6_02_01()
        {
            var host = Parsed("F6_02_01_EEP", "telegram;deviceId=0185A1B2;switch=1/on;friendlyId=Act1");
            Outputs(host, "SWITCH_FB=1", "FRIENDLYID$=Act1");
            // SWITCHON and SWITCHOFF are separate inputs, sending switch=1 and switch=0.
            host.Set(1, "SWITCHON", "1");
            Assert.Equal("send;deviceId=0185A1B2;switch=1;\r\n", host.Get(1, "TO_DCGW"));
            host.Set(1, "SWITCHOFF", "1");
            Assert.Equal("send;deviceId=0185A1B2;switch=0;\r\n", host.Get(1, "TO_DCGW"));
        }

        [Fact]
        public void Temperature_A5_02_xx()
        {
            var host = Parsed("A5_02_XX", "telegram;deviceId=0185A1B2;temperature=-12.35;friendlyId=Temp1");
            // -12.35 rounds to -12.4, that is -124 tenths, which wraps to 65536 - 124 = 65412.
            Outputs(host, "TEMPERATURE_FB$=-12.35", "TEMPERATURE_FB=65412", "FRIENDLYID$=Temp1");
        }

        [Fact]
        public void Rounding_to_tenths_carries_into_the_whole_part_and_keeps_leading_zeros()
        {
            var host = Parsed("A5_02_XX", "telegram;deviceId=0185A1B2;temperature=21.96");
            // 21.96 rounds to 22.0; the carry reaches the whole part, giving 220.
            Outputs(host, "TEMPERATURE_FB=220");
            host.Set(1, "DCGW_FB", "telegram;deviceId=0185A1B2;temperature=-9.97;\r");
            // -9.97 rounds to -10.0, that is -100 tenths, which wraps to 65436.
            Outputs(host, "TEMPERATURE_FB=65436");
            host.Set(1, "DCGW_FB", "telegram;deviceId=0185A1B2;temperature=2.006;\r");
            // 2.006 gives 20. The digits 006 count as thousandths and round away; they are not
            // read as 6 tenths, which would give 26.
            Outputs(host, "TEMPERATURE_FB=20");
        }

        [Fact]
        public void Co2_A5_09_04()
        {
            var host = Parsed("A5_09_04", "telegram;deviceId=0185A1B2;humidity=48.5;concentration=650;temperature=22.8;friendlyId=Co2");
            // Humidity 48.5 goes out in tenths as 485, while concentration is passed through
            // unscaled.
            Outputs(host, "HUMIDITY_FB=485", "CONCENTRATION_FB=650", "TEMPERATURE_FB$=22.8", "TEMPERATURE_FB=228", "FRIENDLYID$=Co2");
        }

        [Fact]
        public void Particles_A5_09_07()
        {
            var host = Parsed("A5_09_07", "telegram;deviceId=0185A1B2;particles_1=12.7;particles_10=40;particles_2_5=22;friendlyId=Pm1");
            // The particle text 12.7 becomes 12: only the whole part is kept, with no rounding.
            Outputs(host, "PARTICLES_1_FB$=12.7", "PARTICLES_1_FB=12", "PARTICLES_10_FB=40", "PARTICLES_2_5_FB=22", "FRIENDLYID$=Pm1");
        }

        [Fact]
        public void TariffMeter_A5_12_01()
        {
            // channel=1 sets NIGHTTARIFF_FB and clears NORMALTARIFF_FB.
            var host = Parsed("FSS12", "telegram;deviceId=0185A1B2;channel=1;energy=345.6;power=120;friendlyId=Meter1");
            Outputs(host, "NIGHTTARIFF_FB=1", "NORMALTARIFF_FB=0", "ENERGY_FB$=345.6", "POWER_FB$=120", "FRIENDLYID$=Meter1");
        }

        [Fact]
        public void DigitalInputs_A5_30_03()
        {
            var host = Parsed("A5_30_03", "telegram;deviceId=0185A1B2;analogInput=23.4;digitalInput0=high;digitalInput1=low;friendlyId=Di1");
            // high and low map to 1 and 0. analogInput 23.4 becomes 234 in tenths.
            Outputs(host, "ANALOGINPUT_FB$=23.4", "ANALOGINPUT_FB=234", "DIGITALINPUT0_FB=1", "DIGITALINPUT1_FB=0", "FRIENDLYID$=Di1");
        }

        [Fact]
        public void CurrentClamp1_D2_32_00()
        {
            var host = Parsed("D2_32_00", "telegram;deviceId=0185A1B2;current1=5.55/A;powerFailureDetected=true;friendlyId=Clamp1");
            // The $ output drops the unit /A. The integer rounds 5.55 to 5.6, giving 56.
            Outputs(host, "CURRENT1_FB$=5.55", "CURRENT1_FB=56", "POWERFAILUREDETECTED_FB=1", "FRIENDLYID$=Clamp1");
        }

        [Fact]
        public void Hydrogen_A5_09_0A()
        {
            var host = Parsed("A5_09_0A", "telegram;deviceId=0185A1B2;concentration=150;supplyVoltage=3.1;temperature=-2.5;friendlyId=H2");
            // Unlike A5_02_XX, TEMPERATURE_FB here keeps the whole part only: -2.5 becomes -2,
            // which wraps to 65534.
            Outputs(host, "CONCENTRATION_FB=150", "SUPPLYVOLTAGE_FB$=3.1", "TEMPERATURE_FB$=-2.5", "TEMPERATURE_FB=65534", "FRIENDLYID$=H2");
        }

        [Fact]
        public void Contact_D5_00_01()
        {
            var host = Parsed("D5_00_01", "telegram;deviceId=0185A1B2;contact=1/closed;friendlyId=Door1");
            Outputs(host, "CONTACT_FB=1", "CONTACTVALUEKEY_FB$=closed", "FRIENDLYID$=Door1");
        }

        [Fact]
        public void Switch_D2_01_01()
        {
            var host = Parsed("D2_01_01", "telegram;deviceId=0185A1B2;localControl=1/enabled;switch=0/off;friendlyId=Sw1");
            Outputs(host, "LOCALCONTROL_FB=1", "SWITCH_FB=0", "SWITCH_FB$=off", "FRIENDLYID$=Sw1");
            host.Set(1, "OUTPUT_SWITCH", "1");
            Assert.Equal("send;deviceId=0185A1B2;switch=1;\r\n", host.Get(1, "TO_DCGW"));
            host.Set(1, "OUTPUT_SWITCH", "0");
            Assert.Equal("send;deviceId=0185A1B2;switch=0;\r\n", host.Get(1, "TO_DCGW"));
            // QUERYSTATUS sends query=2, as it does for D2_01_03.
            host.Set(1, "QUERYSTATUS", "1");
            Assert.Equal("send;deviceId=0185A1B2;query=2;\r\n", host.Get(1, "TO_DCGW"));
        }

        [Fact]
        public void Occupancy_A5_07_xx()
        {
            var host = Parsed("A5_07_XX", "telegram;deviceId=0185A1B2;supplyVoltage=3.2;pirStatus=1/occupied;errorCode=0;illumination=150;friendlyId=Pir1");
            // supplyVoltage 3.2 gives 32 in tenths.
            Outputs(host, "SUPPLYVOLTAGE_FB=32", "PIRSTATUS_FB=1", "PIRSTATUSVALUEKEY_FB$=occupied", "ERRORCODE_FB=0", "ILLUMINATION_FB=150", "FRIENDLYID$=Pir1");
        }

        [Fact]
        public void TemperatureHumidity_A5_04_02()
        {
            var host = Parsed("A5_04_02", "telegram;deviceId=0185A1B2;humidity=55.5;supplyVoltage=3.0;temperature=23.4;friendlyId=Th1");
            Outputs(host, "HUMIDITY_FB=555", "SUPPLYVOLTAGE_FB=30", "TEMPERATURE_FB$=23.4", "TEMPERATURE_FB=234", "FRIENDLYID$=Th1");
        }

        [Fact]
        public void AmrMeter_A5_12_01_PublishesReadingsOnlyWithAChannel()
        {
            // Without a channel field the energy and power texts stay empty and CHANNEL_FB stays
            // 0.
            var host = Parsed("AUTOMATED_METER", "telegram;deviceId=0185A1B2;energy=10.5;power=3");
            Outputs(host, "ENERGY_FB$=", "POWER_FB$=", "CHANNEL_FB=0");
            // Once a line carries channel=2, the readings in that same line are published.
            host.Set(1, "DCGW_FB", "telegram;deviceId=0185A1B2;channel=2;energy=345.6;power=120;friendlyId=Amr1;\r");
            Outputs(host, "CHANNEL_FB=2", "ENERGY_FB$=345.6", "POWER_FB$=120", "FRIENDLYID$=Amr1");
        }
    }
}
