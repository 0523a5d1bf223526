namespace Tennis_Scoreboard_Pro
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    internal partial class frmScoreboard : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        private Microsoft.VisualBasic.PowerPacks.ShapeContainer _ShapeContainer1;
        private MD.LED.LEDTime _ledtTimeOfDay;
        private MD.LED.LEDNumber _lednScoreHome;
        private MD.LED.LEDNumber _lednScoreVisitor;
        private System.Windows.Forms.Label _lblCreatedBy;
        private System.Windows.Forms.Label _lblTeamNameHome1;
        private System.Windows.Forms.Label _lblSets;
        private System.Windows.Forms.Label _lblServe;
        private System.Windows.Forms.Label _lblPoints;
        private Microsoft.VisualBasic.PowerPacks.OvalShape _shpServeHome1;
        private Microsoft.VisualBasic.PowerPacks.OvalShape _shpServeHome2;
        private System.Windows.Forms.Label _lblTeamNameVisitor1;
        private System.Windows.Forms.Timer _tmrClocks;
        private System.Windows.Forms.Timer _tmrReg;
        private MD.Common.Highlight _MyHighlight;
        private MD.LED.LEDNumber _lednSetsHome1;
        private System.Windows.Forms.PictureBox _picScoreboardLogo;
        private MD.LED.LEDTime _ledtMatchTime;
        private Microsoft.VisualBasic.PowerPacks.OvalShape _shpServeVisitor1;
        private Microsoft.VisualBasic.PowerPacks.OvalShape _shpServeVisitor2;
        private System.Windows.Forms.Label _lblVs;
        private System.Windows.Forms.Label _lblMatchTime;
        private MD.LED.LEDNumber _lednSetsHome2;
        private MD.LED.LEDNumber _lednSetsHome3;
        private MD.LED.LEDNumber _lednSetsHome4;
        private MD.LED.LEDNumber _lednSetsHome5;
        private MD.LED.LEDNumber _lednSetsVisitor5;
        private MD.LED.LEDNumber _lednSetsVisitor4;
        private MD.LED.LEDNumber _lednSetsVisitor3;
        private MD.LED.LEDNumber _lednSetsVisitor2;
        private MD.LED.LEDNumber _lednSetsVisitor1;
        private System.Windows.Forms.Panel _pnlSetsHome;
        private System.Windows.Forms.Panel _pnlSetsVisitor;
        private System.Windows.Forms.Label _lblTimeOfDay;
        private System.Windows.Forms.Label _lblTeamNameVisitor2;
        private System.Windows.Forms.Label _lblTeamNameHome2;
        private System.Windows.Forms.Label _lblSets1;
        private System.Windows.Forms.Label _lblSets2;
        private System.Windows.Forms.Label _lblSets3;
        private System.Windows.Forms.Label _lblSets4;
        private System.Windows.Forms.Label _lblSets5;
        private System.Windows.Forms.Label _lblTitle;
        private System.Windows.Forms.Label _lblTimeout;

        internal MD.Common.HelpFile Help;
        private const string cWindowName = "Scoreboard";
        private MD.Common.Stretch m_oStretch;
        private MD.Common.WindowState m_oWindowState;
        private MD.Common.RedrawCover m_oCover;
        private MD.HttpRemote.HttpRemoteServer _m_oRemoteServer;
        private MD.HttpRemote.ContentTokenHandler _m_oContentTokenHandler;

        private const string LIST_NORMAL_AD = "AD";
        private string[] LIST_NORMAL;

        private MD.Handlers.ListHandler _hScoreNormalH;
        private MD.Handlers.ListHandler _hScoreNormalV;
        private MD.Handlers.NumberHandler _hScoreTieBreakH;
        private MD.Handlers.NumberHandler _hScoreTieBreakV;
        private MD.Handlers.NumberHandler _hSetsHome1;
        private MD.Handlers.NumberHandler _hSetsHome2;
        private MD.Handlers.NumberHandler _hSetsHome3;
        private MD.Handlers.NumberHandler _hSetsHome4;
        private MD.Handlers.NumberHandler _hSetsHome5;
        private MD.Handlers.NumberHandler _hSetsVisitor1;
        private MD.Handlers.NumberHandler _hSetsVisitor2;
        private MD.Handlers.NumberHandler _hSetsVisitor3;
        private MD.Handlers.NumberHandler _hSetsVisitor4;
        private MD.Handlers.NumberHandler _hSetsVisitor5;
        private MD.Handlers.TimeHandler _hMatchTime;
        private MD.Handlers.TimeHandler _hTimeOutTime;

        private MD.HttpRemote.RemoteNumber _m_oPointsHRemote;
        private MD.HttpRemote.RemoteNumber _m_oPointsVRemote;
        private MD.HttpRemote.RemoteNumber m_oSetsHome1Remote;
        private MD.HttpRemote.RemoteNumber m_oSetsHome2Remote;
        private MD.HttpRemote.RemoteNumber m_oSetsHome3Remote;
        private MD.HttpRemote.RemoteNumber m_oSetsHome4Remote;
        private MD.HttpRemote.RemoteNumber m_oSetsHome5Remote;
        private MD.HttpRemote.RemoteNumber m_oSetsVisitor1Remote;
        private MD.HttpRemote.RemoteNumber m_oSetsVisitor2Remote;
        private MD.HttpRemote.RemoteNumber m_oSetsVisitor3Remote;
        private MD.HttpRemote.RemoteNumber m_oSetsVisitor4Remote;
        private MD.HttpRemote.RemoteNumber m_oSetsVisitor5Remote;
        private MD.HttpRemote.RemoteTime m_oMatchTimeRemote;
        private MD.HttpRemote.RemoteButton _m_oTieBreakToggleRemote;
        private MD.HttpRemote.RemoteButton _m_oBuzzerToggleRemote;
        private MD.HttpRemote.RemoteButton _m_oHornToggleRemote;
        private MD.HttpRemote.RemoteButton _m_oNewGameRemote;
        private MD.HttpRemote.RemoteButton _m_oNewMatchRemote;
        private MD.HttpRemote.RemoteButton _m_oMatchTimeStartStopRemote;
        private MD.HttpRemote.RemoteButton _m_oMatchTimeResetRemote;
        private MD.HttpRemote.RemoteButton _m_oTimeoutToggleRemote;
        private MD.HttpRemote.RemoteButton _m_oServeHome1Remote;
        private MD.HttpRemote.RemoteButton _m_oServeHome2Remote;
        private MD.HttpRemote.RemoteButton _m_oServeVisitor1Remote;
        private MD.HttpRemote.RemoteButton _m_oServeVisitor2Remote;
        private MD.HttpRemote.RemoteButton _m_oServeNoneRemote;
        private MD.HttpRemote.RemoteGroupBox m_oRemoteBoxPointsHChange;
        private MD.HttpRemote.RemoteGroupBox m_oRemoteBoxPointsVChange;
        private MD.HttpRemote.RemoteGroupBox m_oRemoteBoxServe;
        private MD.HttpRemote.RemoteGroupBox m_oRemoteBoxMatchTimeChange;
        private MD.HttpRemote.RemoteGroupBox m_oRemoteBoxTimeOutChange;
        private MD.HttpRemote.RemoteGroupBox m_oRemoteBoxBuzzer;
        private MD.HttpRemote.RemoteGroupBox m_oRemoteBoxHorn;
        private MD.HttpRemote.RemoteGroupBox m_oRemoteBoxActionsGame;
        private MD.HttpRemote.RemoteGroupBox m_oRemoteBoxMatchTimeSet;
        private MD.HttpRemote.RemoteGroupBox m_oRemoteBoxActionsAdvanced;

        private MD.Common.TextAutoSize tasTeamNames;
        private MD.Common.TextAutoSize tasTitle;
        private MD.Common.TextAutoSize tasPoints;
        private MD.Common.TextAutoSize tasSets;
        private MD.Common.TextAutoSize tasServe;
        private MD.Common.TextAutoSize tasVs;
        private MD.Common.TextAutoSize tasTimeOfDay;
        private MD.Common.TextAutoSize tasMatchTime;

        private MD.Common.PlaySound psEndOfMatchBuzzer;
        private MD.Common.PlaySound psEndOfTimeOutHorn;
        private MD.Common.PlaySound psBuzzer;
        private MD.Common.PlaySound psHorn;

        private frmScoreboard.ShowModeEnum ShowMode;
        private bool m_IsTieBreakMode;
        private frmScoreboard.ServeEnum ServeIndicator;

        private frmScoreboard.ShowModeEnum m_PreviousShowMode;
        private System.TimeSpan m_PreviousMatchTime;
        private System.TimeSpan m_PreviousTimeOutTime;

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
    }
}
