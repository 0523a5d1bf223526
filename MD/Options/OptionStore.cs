using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using MD.LED;
using MD.Timing;
using Microsoft.Win32;

namespace MD.Options
{
    /// <summary>
    /// The scoreboard's named options. Each has the default given to its *Add call and a current
    /// value; the kind of an option is the type of its default. Saved as strings under
    /// HKEY_CURRENT_USER\Software\&lt;program name&gt;, one value per option, named by its kind and name.
    /// </summary>
    public class OptionStore
    {
        private sealed class Entry
        {
            public object Default, Value;
            public Entry Clone() => (Entry)MemberwiseClone();
        }

        private Dictionary<string, Entry> m_Entries = new Dictionary<string, Entry>();
        private HashSet<Keys> m_Disallowed = new HashSet<Keys>();

        /// <summary>
        /// Options of different kinds may share a name (the colour and the text "Points", the key
        /// and the sound "Buzzer"), so each is held and saved under its kind and name.
        /// </summary>
        private static string Id(string kind, string name) => kind + "." + name;
        private void Add(string name, object value) => m_Entries[name] = new Entry { Default = value, Value = value };
        private T Get<T>(string name) => (T)m_Entries[name].Value;
        private void Set(string name, object value) => m_Entries[name].Value = value;

        public void KeyAdd(string name, Keys value) => Add(Id("Key", name), value);
        /// <summary>Records a key that may not be assigned to any key option.</summary>
        public void KeyDisallow(Keys key) => m_Disallowed.Add(key);
        public Keys this[string name] => Get<Keys>(Id("Key", name));

        public void ColorAdd(string name, Color value) => Add(Id("Color", name), value);
        public Color get_Color(string name) => Get<Color>(Id("Color", name));
        public void set_Color(string name, Color value) => Set(Id("Color", name), value);

        /// <param name="description">Always "" in the program; not used.</param>
        public void TextAdd(string name, string value, string description = "") => Add(Id("Text", name), value);
        public string get_Text(string name) => Get<string>(Id("Text", name));
        public void set_Text(string name, string value) => Set(Id("Text", name), value);

        public void PictureAdd(string name, string value) => Add(Id("Picture", name), value);
        public string get_Picture(string name) => Get<string>(Id("Picture", name));
        public void set_Picture(string name, string value) => Set(Id("Picture", name), value);

        public void SoundAdd(string name, string value) => Add(Id("Sound", name), value);
        public string get_Sound(string name) => Get<string>(Id("Sound", name));
        public void set_Sound(string name, string value) => Set(Id("Sound", name), value);
        public string get_SoundDefault(string name) => (string)m_Entries[Id("Sound", name)].Default;

        public void TimeAdd(string name, TimeSpan value) => Add(Id("Time", name), value);
        public TimeSpan get_Time(string name) => Get<TimeSpan>(Id("Time", name));
        public void set_Time(string name, TimeSpan value) => Set(Id("Time", name), value);

        public void DigitTypeAdd(string name, LEDTypeEnum value) => Add(Id("DigitType", name), value);
        public LEDTypeEnum get_DigitType(string name) => Get<LEDTypeEnum>(Id("DigitType", name));
        public void set_DigitType(string name, LEDTypeEnum value) => Set(Id("DigitType", name), value);

        public void ClockDirectionAdd(string name, TimeKeeper.CountDirectionEnum value) => Add(Id("ClockDirection", name), value);
        public TimeKeeper.CountDirectionEnum get_ClockDirection(string name) => Get<TimeKeeper.CountDirectionEnum>(Id("ClockDirection", name));
        public void set_ClockDirection(string name, TimeKeeper.CountDirectionEnum value) => Set(Id("ClockDirection", name), value);

        /// <summary>Assigns a key option unless the key is disallowed; false when refused.</summary>
        internal bool SetKey(string name, Keys key)
        {
            if (m_Disallowed.Contains(key)) return false;
            Set(Id("Key", name), key);
            return true;
        }

        /// <summary>Puts an option back to its default.</summary>
        internal void Reset(string kind, string name) => m_Entries[Id(kind, name)].Value = m_Entries[Id(kind, name)].Default;

        /// <summary>Makes this store a copy of source: values, defaults and disallowed keys.</summary>
        public void Copy(ref OptionStore source)
        {
            m_Entries = source.m_Entries.ToDictionary(p => p.Key, p => p.Value.Clone());
            m_Disallowed = new HashSet<Keys>(source.m_Disallowed);
        }

        /// <summary>
        /// Writes this store's options only: another store saved under the same name keeps its values.
        /// </summary>
        public void SaveToRegistry(string programName)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\" + programName))
                foreach (var p in m_Entries) key.SetValue(p.Key, ToText(p.Value.Value), RegistryValueKind.String);
        }

        /// <summary>Sets every option to its stored value, or to its default when it was never saved.</summary>
        public void LoadFromRegistry(string programName)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\" + programName))
                foreach (var p in m_Entries)
                    p.Value.Value = key?.GetValue(p.Key) is string s ? Parse(p.Value.Default, s) : p.Value.Default;
        }

        private static string ToText(object value)
        {
            switch (value)
            {
                case Keys k: return ((int)k).ToString(CultureInfo.InvariantCulture);
                case Color c: return c.ToArgb().ToString(CultureInfo.InvariantCulture);
                case TimeSpan t: return t.ToString("c", CultureInfo.InvariantCulture);
                case Enum e: return e.ToString();
                default: return (string)value ?? "";
            }
        }

        /// <summary>Reads stored text back as the kind of the option's default.</summary>
        private static object Parse(object defaultValue, string text)
        {
            switch (defaultValue)
            {
                case Keys _: return (Keys)int.Parse(text, CultureInfo.InvariantCulture);
                case Color _: return Color.FromArgb(int.Parse(text, CultureInfo.InvariantCulture));
                case TimeSpan _: return TimeSpan.Parse(text, CultureInfo.InvariantCulture);
                case Enum e: return Enum.Parse(e.GetType(), text);
                default: return text;
            }
        }
    }
}
