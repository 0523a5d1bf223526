using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using MD.LED;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.PowerPacks;

namespace MD.Common
{
    public static class CommonFunctions
    {
        /// <summary>The time of day for the time-of-day LED (two parts): 12-hour "h:mm", e.g. "1:05".</summary>
        public static string GetCurrentTimeForLed() => DateTime.Now.ToString("h:mm", CultureInfo.InvariantCulture);

        /// <summary>
        /// Sets propertyName to value on every control of controlType (or a subclass) inside target, at
        /// any depth. Excluded controls are skipped with everything inside them. value is then read back
        /// from the last control set.
        /// </summary>
        public static void SetProperty(ref Control target, ref Type controlType, ref string propertyName, ref object value, ref Collection excluded)
        {
            Type type = controlType;
            object v = value;
            var property = type.GetProperty(propertyName);
            Control last = null;
            ForEachControl(target, excluded, c =>
            {
                if (!type.IsInstanceOfType(c)) return;
                property.SetValue(c, v, null);
                last = c;
            });
            if (last != null) value = property.GetValue(last, null);
        }

        /// <summary>Sets DigitType on every LEDNumber and LEDTime inside container, skipping exclusions.</summary>
        public static void SetDigitType(Control container, LEDTypeEnum digitType, ref Collection excluded)
        {
            ForEachControl(container, excluded, c =>
            {
                if (c is LEDNumber n) n.DigitType = digitType;
                else if (c is LEDTime t) t.DigitType = digitType;
            });
        }

        /// <summary>
        /// Scales the shapes as Windows Forms scales child controls: X and Width by factor.Width when
        /// specified includes Width, Y and Height by factor.Height when it includes Height.
        /// </summary>
        public static void ScaleShapes(ref ShapeContainer shapeContainer, SizeF factor, BoundsSpecified specified)
        {
            if (shapeContainer == null) return;
            bool sx = (specified & BoundsSpecified.Width) != 0, sy = (specified & BoundsSpecified.Height) != 0;
            foreach (var s in shapeContainer.Shapes)
            {
                float fx = sx ? factor.Width : 1f, fy = sy ? factor.Height : 1f;
                s.Location = new Point((int)Math.Round(s.Location.X * fx), (int)Math.Round(s.Location.Y * fy));
                s.Size = new Size((int)Math.Round(s.Size.Width * fx), (int)Math.Round(s.Size.Height * fy));
            }
        }

        private static void ForEachControl(Control parent, Collection excluded, Action<Control> action)
        {
            foreach (Control c in parent.Controls)
            {
                if (IsExcluded(excluded, c)) continue;
                action(c);
                ForEachControl(c, excluded, action);
            }
        }

        /// <summary>True when c or a control containing it is in the collection (null means none).</summary>
        internal static bool IsExcluded(Collection excluded, Control c)
        {
            if (excluded == null) return false;
            for (; c != null; c = c.Parent)
                foreach (object o in excluded)
                    if (ReferenceEquals(o, c)) return true;
            return false;
        }
    }
}
