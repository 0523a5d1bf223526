// Stand-in for the registration library. It registers nothing: no key, serial or code is
// accepted or made, every feature stays disabled, and start-up goes on only for an unlimited
// trial that the program itself declares.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MD.Registration
{
    public class RegMain
    {
        public enum VerifyRegReturn { Quit, Continue }
        public enum FeatureStateReturn { Disable, Enable }

        public delegate void VerifyRegDuringRunVisibleChangedEventHandler(bool Visible);
        /// <summary>Raised when the during-run verification message shows (true) and closes (false).</summary>
        public event VerifyRegDuringRunVisibleChangedEventHandler VerifyRegDuringRunVisibleChanged;

        private readonly string m_ProgramName;
        private readonly Collection<long> m_LowerCodes = new Collection<long>();
        private bool m_TrialUnlimited;

        public RegMain(string programName, long programCode, string version, string url)
        {
            m_ProgramName = programName;
        }

        public bool HideSerialReg { get; set; }
        public string RegisterNowURL { get; set; }
        public Icon Icon { get; set; }
        /// <summary>Forms that carry the unlicensed notice.</summary>
        public Collection<Form> UnlicensedNoticeContainers { get; } = new Collection<Form>();

        public void AddLowerProgramCode(long code) => m_LowerCodes.Add(code);

        /// <summary>The program declares an unlimited trial, which lets start-up go on.</summary>
        public void TrialUnlimited() => m_TrialUnlimited = true;

        public VerifyRegReturn VerifyRegStartUp() => m_TrialUnlimited ? VerifyRegReturn.Continue : VerifyRegReturn.Quit;

        public bool ProgramCodeRegistered(long code) => false;

        public bool ProgramCodeRequiresOverride(long code) => true;

        public FeatureStateReturn FeatureEnable(long code, ref string featureName) => FeatureStateReturn.Disable;

        /// <summary>Names the unregistered features in use in a plain message.</summary>
        public void VerifyRegDuringRun(int seconds, long programCode, Microsoft.VisualBasic.Collection features, string text)
        {
            VerifyRegDuringRunVisibleChanged?.Invoke(true);
            string list = features == null || features.Count == 0 ? "none" : string.Join(", ", features.Cast<object>());
            try { MessageBox.Show("This copy is not registered. Unregistered features in use: " + list + ".", m_ProgramName); }
            finally { VerifyRegDuringRunVisibleChanged?.Invoke(false); }
        }
    }
}
