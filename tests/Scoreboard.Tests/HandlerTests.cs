/*
 * Checks the MD.Handlers value holders against LED displays. NumberHandler, ListHandler and
 * TimeHandler each hold a value shown on the LEDs attached by AddLEDNumber or AddLEDTime, and key
 * presses on an LED edit the handler in turn. Two handlers may share one LED, and in the first
 * test only the enabled one shows on it and takes its keys. The second test renders an LED to a
 * bitmap, to tell a blank value, which lights no segment, from a value set in code, which shows as
 * given.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MD.Handlers;
using MD.LED;
using Xunit;

namespace Scoreboard.Tests
{
    public class HandlerTests
    {
        /// <summary>An LED that takes keys the way a focused one does.</summary>
        private class KeyLEDNumber : LEDNumber
        {
            /// <summary>
            /// Raises PreviewKeyDown and then KeyDown, the order a focused control receives them;
            /// both are protected.
            /// </summary>
            public void Key(Keys k) { OnPreviewKeyDown(new PreviewKeyDownEventArgs(k)); OnKeyDown(new KeyEventArgs(k)); }
        }

        private class KeyLEDTime : LEDTime
        {
            public void Key(Keys k) { OnPreviewKeyDown(new PreviewKeyDownEventArgs(k)); OnKeyDown(new KeyEventArgs(k)); }
        }

        [Fact]
        public void KeysOnAFocusedLEDEditOnlyTheEnabledHandler()
        {
            // Both handlers are attached to one LED. AddLEDNumber leaves the reference as it was,
            // as Assert.Same checks, and the disabled tieBreak does not drive the LED.
            var sets = new NumberHandler(0, 9, true, true, false) { ClearKey = Keys.Back };
            var tieBreak = new NumberHandler(0, 99, false, true, false) { ClearKey = Keys.Back, Enabled = false };
            var led = new KeyLEDNumber();
            LEDNumber shared = led;
            sets.AddLEDNumber(ref shared);
            tieBreak.AddLEDNumber(ref shared);
            Assert.Same(led, shared);

            led.Key(Keys.D7);
            Assert.Equal("7", sets.Value);
            led.Key(Keys.Up); led.Key(Keys.Up); led.Key(Keys.Up);
            // Steps stay within 0 to 9: three Ups from 7 stop at 9.
            Assert.Equal("9", sets.Value);
            led.Key(Keys.Back);
            Assert.Equal("", sets.Value);
            Assert.Equal("0", tieBreak.Value);
            led.Key(Keys.Up);
            // Back blanks sets, and Up from blank gives 0, the lowest value, while tieBreak keeps
            // 0.
            Assert.Equal("0", sets.Value);
            tieBreak.Value = "5";
            // tieBreak's change to 5 does not reach the LED while tieBreak is disabled.
            Assert.Equal("0", led.Text);

            sets.Enabled = false;
            tieBreak.Enabled = true;
            // Once the enabled handlers swap, the LED shows tieBreak's 5.
            Assert.Equal("5", led.Text);
            led.Key(Keys.D1); led.Key(Keys.NumPad2);
            // Top-row and keypad digits both append while an entry is open, so 1 then 2 give 12.
            // sets keeps 0.
            Assert.Equal("12", led.Text);
            Assert.Equal("0", sets.Value);
            // The clear key and the steps end an entry: the next digit starts a new one.
            led.Key(Keys.Return); led.Key(Keys.D1); led.Key(Keys.Up); led.Key(Keys.D5);
            Assert.Equal("5", led.Text);
            led.Key(Keys.Return); led.Key(Keys.D1); led.Key(Keys.Back); led.Key(Keys.D2);
            Assert.Equal("2", led.Text);
            var points = new ListHandler(new[] { "0", "15", "30", "40", "AD" }, false, true) { ClearKey = Keys.Back };
            var pled = new KeyLEDNumber();
            LEDNumber pointsLed = pled;
            points.AddLEDNumber(ref pointsLed);
            pled.Key(Keys.D4); pled.Key(Keys.Back); pled.Key(Keys.D0);
            Assert.Equal("0", points.Value);
            pled.Key(Keys.D1); pled.Key(Keys.Up); pled.Key(Keys.D5);
            Assert.Equal("30", points.Value);

            // In HoursMinutes mode, typed digits fill h:mm from the right, so 1, 2, 3 give
            // 1:23:00.
            var match = new TimeHandler(new TimeSpan(9, 59, 59), false, 2) { TimeMode = TimeHandler.TimeModeEnum.HoursMinutes };
            var reasons = new List<TimeHandler.TimeChangedReason>();
            match.TimeChanged += (t, r) => reasons.Add(r);
            var tled = new KeyLEDTime();
            LEDTime time = tled;
            match.AddLEDTime(ref time);
            tled.Key(Keys.D1); tled.Key(Keys.D2); tled.Key(Keys.D3);
            Assert.Equal(new TimeSpan(1, 23, 0), match.Time);
            Assert.Equal("1:23", tled.Text);
            // The three digits raise at least three TimeChanged events, the third with reason
            // UserEntry.
            Assert.Equal(TimeHandler.TimeChangedReason.UserEntry, reasons[2]);
            // A step ends the entry too, and steps from the minute shown, which counting down rounds up.
            tled.Key(Keys.Up); tled.Key(Keys.D5);
            Assert.Equal("0:05", tled.Text);
            match.Time = new TimeSpan(1, 22, 40);
            // Worked: 1:22:40 is shown as 1:23, so the Up that follows lands on 1:24 rather than
            // on 1:23:40.
            Assert.Equal("1:23", tled.Text);
            tled.Key(Keys.Up);
            Assert.Equal("1:24", tled.Text);
            match.AllowUserEntry = false;
            tled.Key(Keys.Down);
            // With AllowUserEntry off, Down is ignored, and the time stays 1:24:00.
            Assert.Equal(new TimeSpan(1, 24, 0), match.Time);
        }

        [Fact]
        public void BlankValueDrawsNothingWhileCodeValuesShowAsGiven()
        {
            var h = new NumberHandler(0, 9, true, true, false);
            LEDNumber led = new LEDNumber { Size = new Size(60, 100), ForeColor = Color.Yellow, BackColor = Color.Black, MaxValue = 9 };
            h.AddLEDNumber(ref led);
            Assert.Equal("", led.Text);
            // A blank value leaves the text empty and draws no pixel in the fore colour.
            Assert.False(HasForeColor(led));
            h.Value = "-1";
            // -1 is below the 0 minimum, yet a value set in code is shown as given.
            Assert.Equal("-1", led.Text);
            Assert.True(HasForeColor(led));
        }

        /// <summary>
        /// Reports whether any pixel of the rendered control exactly matches ForeColor. Yellow on a
        /// Black background makes lit segments unmistakable.
        /// </summary>
        private static bool HasForeColor(Control c)
        {
            using (var bmp = new Bitmap(c.Width, c.Height))
            {
                c.DrawToBitmap(bmp, new Rectangle(Point.Empty, c.Size));
                for (int x = 0; x < bmp.Width; x++)
                    for (int y = 0; y < bmp.Height; y++)
                        if (bmp.GetPixel(x, y).ToArgb() == c.ForeColor.ToArgb()) return true;
                return false;
            }
        }
    }
}
