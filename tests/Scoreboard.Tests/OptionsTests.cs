/*
 * Exercises OptionStore and its helpers without the board. It covers registering options of each
 * kind, saving to and loading from a registry key, and copying one store into another. It also
 * edits a copy through KeyTransfer and KeySelect, and checks that a TextSelect raises TextChanged.
 * Each instance uses its own program name, so values land under a fresh key that Dispose deletes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MD.LED;
using MD.Options;
using MD.Timing;
using Microsoft.Win32;
using Xunit;

namespace Scoreboard.Tests
{
    public class OptionsTests : IDisposable
    {
        /// <summary>
        /// A GUID in "N" form makes the registry key unique per instance.
        /// </summary>
        private readonly string m_Program = "ScoreboardTest" + Guid.NewGuid().ToString("N");

        /// <summary>
        /// Passing false keeps DeleteSubKeyTree from throwing when a test saved nothing.
        /// </summary>
        public void Dispose() => Registry.CurrentUser.DeleteSubKeyTree(@"Software\" + m_Program, false);

        /// <summary>A store registering one option of each kind, as the board does before loading.</summary>
        private static OptionStore BoardStore()
        {
            var store = new OptionStore();
            // Escape is disallowed here, which the KeyTransfer test relies on to see Escape
            // refused.
            store.KeyDisallow(Keys.Escape);
            store.KeyAdd("Clear", Keys.Back);
            store.ColorAdd("Sets", Color.Yellow);
            store.TextAdd("Title", "Tennis");
            store.TextAdd("Sets", "Sets");
            store.PictureAdd("ScoreboardLogo", "");
            store.SoundAdd("Horn", "Horn.wav");
            store.TimeAdd("TimeOutLength", new TimeSpan(0, 0, 30));
            store.DigitTypeAdd("DigitType", LEDTypeEnum.Segments);
            store.ClockDirectionAdd("ClockDirection", TimeKeeper.CountDirectionEnum.Up);
            return store;
        }

        [Fact]
        public void SavedOptionsLoadBackAndUnsavedOnesKeepTheirDefaults()
        {
            // The saving store registers fewer options than BoardStore and sets non-default
            // values. The load then shows saved values replacing defaults while unsaved options
            // keep theirs.
            var saved = new OptionStore();
            saved.KeyAdd("Clear", Keys.Back);
            saved.ColorAdd("Sets", Color.Yellow);
            saved.TimeAdd("TimeOutLength", TimeSpan.Zero);
            saved.DigitTypeAdd("DigitType", LEDTypeEnum.Segments);
            saved.ClockDirectionAdd("ClockDirection", TimeKeeper.CountDirectionEnum.Up);
            saved.TextAdd("Sets", "Sets");
            // Alpha 128 shows that the alpha channel survives the round trip.
            saved.set_Color("Sets", Color.FromArgb(128, 1, 2, 3));
            saved.set_Text("Sets", "Games");
            saved.set_Time("TimeOutLength", new TimeSpan(0, 1, 15));
            saved.set_DigitType("DigitType", LEDTypeEnum.Font);
            saved.set_ClockDirection("ClockDirection", TimeKeeper.CountDirectionEnum.Down);
            saved.SaveToRegistry(m_Program);

            var loaded = BoardStore();
            // Title was never saved and reads "Tennis" after loading, so loading puts an unsaved
            // option back to its default instead of keeping an earlier change.
            loaded.set_Text("Title", "changed before loading");
            loaded.LoadFromRegistry(m_Program);

            // The indexer returns the key held by a key option.
            Assert.Equal(Keys.Back, loaded["Clear"]);
            Assert.Equal(Color.FromArgb(128, 1, 2, 3).ToArgb(), loaded.get_Color("Sets").ToArgb());
            Assert.Equal(new TimeSpan(0, 1, 15), loaded.get_Time("TimeOutLength"));
            Assert.Equal(LEDTypeEnum.Font, loaded.get_DigitType("DigitType"));
            Assert.Equal(TimeKeeper.CountDirectionEnum.Down, loaded.get_ClockDirection("ClockDirection"));
            Assert.Equal("Tennis", loaded.get_Text("Title"));
            Assert.Equal("Games", loaded.get_Text("Sets"));
            Assert.Equal("Horn.wav", loaded.get_Sound("Horn"));
            Assert.Equal("", loaded.get_Picture("ScoreboardLogo"));
        }

        [Fact]
        public void SavingOneStoreKeepsTheOtherStoresValues()
        {
            // Both stores save under the same program name; the second save must not remove the
            // first store's Title.
            var board = BoardStore();
            board.set_Text("Title", "Final");
            board.SaveToRegistry(m_Program);
            var remote = new OptionStore();
            remote.TextAdd("RemotePort", "80", "");
            remote.set_Text("RemotePort", "8080");
            remote.SaveToRegistry(m_Program);

            var board2 = BoardStore();
            board2.LoadFromRegistry(m_Program);
            var remote2 = new OptionStore();
            remote2.TextAdd("RemotePort", "80", "");
            remote2.LoadFromRegistry(m_Program);
            Assert.Equal("Final", board2.get_Text("Title"));
            Assert.Equal("8080", remote2.get_Text("RemotePort"));
        }

        [Fact]
        public void CopyCarriesDefaultsAndStaysIndependentOfTheSource()
        {
            var board = BoardStore();
            board.set_Sound("Horn", "Other.wav");
            var page = new OptionStore();
            // Copy takes the source by ref, yet the page gets values and defaults of its own.
            page.Copy(ref board);

            Assert.Equal("Other.wav", page.get_Sound("Horn"));
            Assert.Equal("Horn.wav", page.get_SoundDefault("Horn"));
            // Changing the copy leaves the source's Horn at "Other.wav".
            page.set_Sound("Horn", "");
            Assert.Equal("Other.wav", board.get_Sound("Horn"));
        }

        [Fact]
        public void KeyTransferRefusesADisallowedKeyAndStoresAnAllowedOne()
        {
            // As in the options dialog: a page store copied from the board's, edited through KeyTransfer.
            var board = BoardStore();
            var page = new OptionStore();
            page.Copy(ref board);
            var keys = new KeyTransfer(ref page);
            var select = new KeySelect();
            string name = "Clear";
            // AddKeySelect binds the select to the store's Clear option, and LoadFromStore then
            // shows its current key.
            keys.AddKeySelect(ref select, ref name);
            keys.LoadFromStore("");
            Assert.Equal(Keys.Back, select.KeyCode);

            // Escape is disallowed in BoardStore, so Assign returns false and both the select and
            // the page keep Back.
            Assert.False(select.Assign(Keys.Escape));
            Assert.Equal(Keys.Back, select.KeyCode);
            Assert.Equal(Keys.Back, page["Clear"]);

            Assert.True(select.Assign(Keys.C));
            Assert.Equal(Keys.C, page["Clear"]);
            // The edit reaches the page store only, not the board store it was copied from.
            Assert.Equal(Keys.Back, board["Clear"]);

            // LoadFromDefaults writes the default back to both the select and the page.
            keys.LoadFromDefaults("");
            Assert.Equal(Keys.Back, select.KeyCode);
            Assert.Equal(Keys.Back, page["Clear"]);
        }

        [Fact]
        public void TextSetFromCodeRaisesTextChangedSoTheStoreFollows()
        {
            var store = BoardStore();
            var select = new TextSelect();
            select.TextChanged += (s, e) => store.set_Text("Title", select.Text);
            // Setting Text from code raises TextChanged, so a page handler that copies text into
            // its store also follows programmatic fills.
            select.Text = "Doubles";
            Assert.Equal("Doubles", store.get_Text("Title"));
        }
    }
}
