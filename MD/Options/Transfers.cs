using System;
using System.Collections.Generic;

namespace MD.Options
{
    /// <summary>Select controls bound to store keys, in the order they were added.</summary>
    internal sealed class Bindings<T> : List<KeyValuePair<string, T>>
    {
        /// <summary>Runs action for the select bound to storeKey, or for all of them when it is "".</summary>
        public void Each(string storeKey, Action<string, T> action)
        {
            foreach (var p in this)
                if (storeKey == "" || storeKey == p.Key) action(p.Key, p.Value);
        }
    }

    /// <summary>
    /// Binds KeySelect controls to key options. A key the user picks goes to the store at once;
    /// a key the store disallows is refused and the control keeps its previous key.
    /// </summary>
    public class KeyTransfer
    {
        private readonly OptionStore m_Store;
        private readonly Bindings<KeySelect> m_Selects = new Bindings<KeySelect>();

        public KeyTransfer(ref OptionStore store) { m_Store = store; }

        public void AddKeySelect(ref KeySelect keySelect, ref string storeKey)
        {
            string name = storeKey;
            keySelect.KeyAccept = key => m_Store.SetKey(name, key);
            m_Selects.Add(new KeyValuePair<string, KeySelect>(name, keySelect));
        }

        public void LoadFromStore(string storeKey) => m_Selects.Each(storeKey, (name, ks) => ks.KeyCode = m_Store[name]);

        public void LoadFromDefaults(string storeKey) => m_Selects.Each(storeKey, (name, ks) =>
        {
            m_Store.Reset("Key", name);
            ks.KeyCode = m_Store[name];
        });
    }

    /// <summary>Binds ColorSelect controls to colour options; a colour the user picks goes to the store at once.</summary>
    public class ColorTransfer
    {
        private readonly OptionStore m_Store;
        private readonly Bindings<ColorSelect> m_Selects = new Bindings<ColorSelect>();

        public ColorTransfer(ref OptionStore store) { m_Store = store; }

        public void AddColorSelect(ref ColorSelect colorSelect, ref string storeKey)
        {
            string name = storeKey;
            colorSelect.ColorPicked = color => m_Store.set_Color(name, color);
            m_Selects.Add(new KeyValuePair<string, ColorSelect>(name, colorSelect));
        }

        public void LoadFromStore(string storeKey) => m_Selects.Each(storeKey, (name, cs) => cs.SelectedColor = m_Store.get_Color(name));

        public void LoadFromDefaults(string storeKey) => m_Selects.Each(storeKey, (name, cs) =>
        {
            m_Store.Reset("Color", name);
            cs.SelectedColor = m_Store.get_Color(name);
        });
    }
}
