/*
 * Tests two small modules through Run: one joins two text inputs, and the other turns a level into
 * a seven-byte command with a one-byte checksum. Each fact builds its own Run, sets inputs and
 * waits for the expected output line.
 */
using System.Threading;
using Xunit;

namespace Tests
{
    public class SerialConcatenateTests
    {
        [Fact]
        public void Joins_both_inputs_with_two_spaces()
        {
            using var run = new Run("SERIAL_CONCATENATE_2");
            run.Set("INPUT1=Hello", "INPUT2=World");
            run.WaitFor("COMBINED=Hello  World");
        }

        [Fact]
        public void An_empty_first_input_still_gives_the_separator()
        {
            using var run = new Run("SERIAL_CONCATENATE_2");
            run.Set("INPUT2=B");
            // INPUT1 is never set, so it counts as empty and the output starts with the two-space
            // separator.
            run.WaitFor("COMBINED=  B");
        }
    }

    public class TactVolumeTests
    {
        [Fact]
        public void A_level_change_sends_the_seven_byte_command()
        {
            using var run = new Run("TACT_VOLUME");
            run.Set("VOL_IN=300");
            run.WaitFor(@"VOL$=\x07\x01\x00p,\x01\xA5");
        }

        [Fact]
        public void The_checksum_keeps_only_the_low_byte_of_the_sum()
        {
            using var run = new Run("TACT_VOLUME");
            run.Set("VOL_IN=65535"); // 7+1+0+0x70+0xFF+0xFF = 0x276
            // The sum 0x276 keeps only its low byte, 0x76, which is the ASCII 'v' that ends the
            // expected string.
            run.WaitFor(@"VOL$=\x07\x01\x00p\xFF\xFFv");
        }

        [Fact]
        public void The_start_level_and_a_steady_level_send_nothing()
        {
            // A level given at start-up must produce no command.
            using var run = new Run("TACT_VOLUME", "VOL_IN=300");
            Thread.Sleep(600);
            Assert.Empty(run.Lines);
            run.Set("VOL_IN=301");
            run.WaitFor(l => l.StartsWith("VOL$="));
            Thread.Sleep(600);
            // Exactly one command for the change to 301: a level that stays put is not resent.
            Assert.Single(run.Lines);
        }
    }
}
