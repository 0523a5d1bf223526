using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using MD.Common;
using MD.Handlers;
using MD.HttpRemote;
using MD.LED;

namespace Tennis_Scoreboard_Pro
{
internal partial class frmScoreboard : Form
{
	internal virtual ShapeContainer ShapeContainer1 {
		get {
			return _ShapeContainer1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			EventHandler eventos = HighlightNothing_Enter;
			PreviewKeyDownEventHandler eventos2 = ArrowKeys_PreviewKeyDown;
			if (_ShapeContainer1 != null) {
				_ShapeContainer1.Enter -= eventos;
				_ShapeContainer1.PreviewKeyDown -= eventos2;
			}

			_ShapeContainer1 = value;
			if (_ShapeContainer1 != null) {
				_ShapeContainer1.Enter += eventos;
				_ShapeContainer1.PreviewKeyDown += eventos2;
			}
		}
	}

	internal virtual LEDTime ledtTimeOfDay {
		get {
			return _ledtTimeOfDay;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			EventHandler eventos = HighlightNothing_Enter;
			if (_ledtTimeOfDay != null) {
				_ledtTimeOfDay.Enter -= eventos;
			}

			_ledtTimeOfDay = value;
			if (_ledtTimeOfDay != null) {
				_ledtTimeOfDay.Enter += eventos;
			}
		}
	}

	internal virtual LEDNumber lednScoreHome {
		get {
			return _lednScoreHome;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			EventHandler eventos = HighlightElement_Enter;
			if (_lednScoreHome != null) {
				_lednScoreHome.Enter -= eventos;
			}

			_lednScoreHome = value;
			if (_lednScoreHome != null) {
				_lednScoreHome.Enter += eventos;
			}
		}
	}

	internal virtual LEDNumber lednScoreVisitor {
		get {
			return _lednScoreVisitor;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			EventHandler eventos = HighlightElement_Enter;
			if (_lednScoreVisitor != null) {
				_lednScoreVisitor.Enter -= eventos;
			}

			_lednScoreVisitor = value;
			if (_lednScoreVisitor != null) {
				_lednScoreVisitor.Enter += eventos;
			}
		}
	}

	internal virtual Label lblCreatedBy {
		get {
			return _lblCreatedBy;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_lblCreatedBy = value;
		}
	}

	internal virtual Label lblTeamNameHome1 {
		get {
			return _lblTeamNameHome1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_lblTeamNameHome1 = value;
		}
	}

	internal virtual Label lblSets {
		get {
			return _lblSets;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_lblSets = value;
		}
	}

	internal virtual Label lblServe {
		get {
			return _lblServe;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			EventHandler eventos = lblServe_Click;
			if (_lblServe != null) {
				_lblServe.Click -= eventos;
			}

			_lblServe = value;
			if (_lblServe != null) {
				_lblServe.Click += eventos;
			}
		}
	}

	internal virtual Label lblPoints {
		get {
			return _lblPoints;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_lblPoints = value;
		}
	}

	internal virtual OvalShape shpServeHome1 {
		get {
			return _shpServeHome1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			EventHandler eventos = shpServeHome1_Click;
			EventHandler eventos2 = HighlightNothing_Enter;
			PreviewKeyDownEventHandler eventos3 = ArrowKeys_PreviewKeyDown;
			if (_shpServeHome1 != null) {
				_shpServeHome1.Click -= eventos;
				_shpServeHome1.Enter -= eventos2;
				_shpServeHome1.PreviewKeyDown -= eventos3;
			}

			_shpServeHome1 = value;
			if (_shpServeHome1 != null) {
				_shpServeHome1.Click += eventos;
				_shpServeHome1.Enter += eventos2;
				_shpServeHome1.PreviewKeyDown += eventos3;
			}
		}
	}

	internal virtual OvalShape shpServeHome2 {
		get {
			return _shpServeHome2;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			EventHandler eventos = shpServeHome2_Click;
			EventHandler eventos2 = HighlightNothing_Enter;
			PreviewKeyDownEventHandler eventos3 = ArrowKeys_PreviewKeyDown;
			if (_shpServeHome2 != null) {
				_shpServeHome2.Click -= eventos;
				_shpServeHome2.Enter -= eventos2;
				_shpServeHome2.PreviewKeyDown -= eventos3;
			}

			_shpServeHome2 = value;
			if (_shpServeHome2 != null) {
				_shpServeHome2.Click += eventos;
				_shpServeHome2.Enter += eventos2;
				_shpServeHome2.PreviewKeyDown += eventos3;
			}
		}
	}

	internal virtual Label lblTeamNameVisitor1 {
		get {
			return _lblTeamNameVisitor1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_lblTeamNameVisitor1 = value;
		}
	}

	internal virtual Timer tmrClocks {
		get {
			return _tmrClocks;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			EventHandler eventos = tmrClocks_Tick;
			if (_tmrClocks != null) {
				_tmrClocks.Tick -= eventos;
			}

			_tmrClocks = value;
			if (_tmrClocks != null) {
				_tmrClocks.Tick += eventos;
			}
		}
	}

	internal virtual Timer tmrReg {
		get {
			return _tmrReg;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			EventHandler eventos = tmrReg_Tick;
			if (_tmrReg != null) {
				_tmrReg.Tick -= eventos;
			}

			_tmrReg = value;
			if (_tmrReg != null) {
				_tmrReg.Tick += eventos;
			}
		}
	}

	internal virtual Highlight MyHighlight {
		get {
			return _MyHighlight;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_MyHighlight = value;
		}
	}

	internal virtual LEDNumber lednSetsHome1 {
		get {
			return _lednSetsHome1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			EventHandler eventos = HighlightElement_Enter;
			if (_lednSetsHome1 != null) {
				_lednSetsHome1.Enter -= eventos;
			}

			_lednSetsHome1 = value;
			if (_lednSetsHome1 != null) {
				_lednSetsHome1.Enter += eventos;
			}
		}
	}

	internal virtual PictureBox picScoreboardLogo {
		get {
			return _picScoreboardLogo;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_picScoreboardLogo = value;
		}
	}

	internal virtual LEDTime ledtMatchTime {
		get {
			return _ledtMatchTime;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			EventHandler eventos = HighlightElement_Enter;
			if (_ledtMatchTime != null) {
				_ledtMatchTime.Enter -= eventos;
			}

			_ledtMatchTime = value;
			if (_ledtMatchTime != null) {
				_ledtMatchTime.Enter += eventos;
			}
		}
	}

	internal virtual OvalShape shpServeVisitor1 {
		get {
			return _shpServeVisitor1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			EventHandler eventos = shpServeVisitor1_Click;
			EventHandler eventos2 = HighlightNothing_Enter;
			PreviewKeyDownEventHandler eventos3 = ArrowKeys_PreviewKeyDown;
			if (_shpServeVisitor1 != null) {
				_shpServeVisitor1.Click -= eventos;
				_shpServeVisitor1.Enter -= eventos2;
				_shpServeVisitor1.PreviewKeyDown -= eventos3;
			}

			_shpServeVisitor1 = value;
			if (_shpServeVisitor1 != null) {
				_shpServeVisitor1.Click += eventos;
				_shpServeVisitor1.Enter += eventos2;
				_shpServeVisitor1.PreviewKeyDown += eventos3;
			}
		}
	}

	internal virtual OvalShape shpServeVisitor2 {
		get {
			return _shpServeVisitor2;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			EventHandler eventos = shpServeVisitor2_Click;
			EventHandler eventos2 = HighlightNothing_Enter;
			PreviewKeyDownEventHandler eventos3 = ArrowKeys_PreviewKeyDown;
			if (_shpServeVisitor2 != null) {
				_shpServeVisitor2.Click -= eventos;
				_shpServeVisitor2.Enter -= eventos2;
				_shpServeVisitor2.PreviewKeyDown -= eventos3;
			}

			_shpServeVisitor2 = value;
			if (_shpServeVisitor2 != null) {
				_shpServeVisitor2.Click += eventos;
				_shpServeVisitor2.Enter += eventos2;
				_shpServeVisitor2.PreviewKeyDown += eventos3;
			}
		}
	}

	internal virtual Label lblVs {
		get {
			return _lblVs;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_lblVs = value;
		}
	}

	internal virtual Label lblMatchTime {
		get {
			return _lblMatchTime;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_lblMatchTime = value;
		}
	}

	internal virtual LEDNumber lednSetsHome2 {
		get {
			return _lednSetsHome2;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			EventHandler eventos = HighlightElement_Enter;
			if (_lednSetsHome2 != null) {
				_lednSetsHome2.Enter -= eventos;
			}

			_lednSetsHome2 = value;
			if (_lednSetsHome2 != null) {
				_lednSetsHome2.Enter += eventos;
			}
		}
	}

	internal virtual LEDNumber lednSetsHome3 {
		get {
			return _lednSetsHome3;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			EventHandler eventos = HighlightElement_Enter;
			if (_lednSetsHome3 != null) {
				_lednSetsHome3.Enter -= eventos;
			}

			_lednSetsHome3 = value;
			if (_lednSetsHome3 != null) {
				_lednSetsHome3.Enter += eventos;
			}
		}
	}

	internal virtual LEDNumber lednSetsHome4 {
		get {
			return _lednSetsHome4;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			EventHandler eventos = HighlightElement_Enter;
			if (_lednSetsHome4 != null) {
				_lednSetsHome4.Enter -= eventos;
			}

			_lednSetsHome4 = value;
			if (_lednSetsHome4 != null) {
				_lednSetsHome4.Enter += eventos;
			}
		}
	}

	internal virtual LEDNumber lednSetsHome5 {
		get {
			return _lednSetsHome5;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			EventHandler eventos = HighlightElement_Enter;
			if (_lednSetsHome5 != null) {
				_lednSetsHome5.Enter -= eventos;
			}

			_lednSetsHome5 = value;
			if (_lednSetsHome5 != null) {
				_lednSetsHome5.Enter += eventos;
			}
		}
	}

	internal virtual LEDNumber lednSetsVisitor5 {
		get {
			return _lednSetsVisitor5;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			EventHandler eventos = HighlightElement_Enter;
			if (_lednSetsVisitor5 != null) {
				_lednSetsVisitor5.Enter -= eventos;
			}

			_lednSetsVisitor5 = value;
			if (_lednSetsVisitor5 != null) {
				_lednSetsVisitor5.Enter += eventos;
			}
		}
	}

	internal virtual LEDNumber lednSetsVisitor4 {
		get {
			return _lednSetsVisitor4;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			EventHandler eventos = HighlightElement_Enter;
			if (_lednSetsVisitor4 != null) {
				_lednSetsVisitor4.Enter -= eventos;
			}

			_lednSetsVisitor4 = value;
			if (_lednSetsVisitor4 != null) {
				_lednSetsVisitor4.Enter += eventos;
			}
		}
	}

	internal virtual LEDNumber lednSetsVisitor3 {
		get {
			return _lednSetsVisitor3;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			EventHandler eventos = HighlightElement_Enter;
			if (_lednSetsVisitor3 != null) {
				_lednSetsVisitor3.Enter -= eventos;
			}

			_lednSetsVisitor3 = value;
			if (_lednSetsVisitor3 != null) {
				_lednSetsVisitor3.Enter += eventos;
			}
		}
	}

	internal virtual LEDNumber lednSetsVisitor2 {
		get {
			return _lednSetsVisitor2;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			EventHandler eventos = HighlightElement_Enter;
			if (_lednSetsVisitor2 != null) {
				_lednSetsVisitor2.Enter -= eventos;
			}

			_lednSetsVisitor2 = value;
			if (_lednSetsVisitor2 != null) {
				_lednSetsVisitor2.Enter += eventos;
			}
		}
	}

	internal virtual LEDNumber lednSetsVisitor1 {
		get {
			return _lednSetsVisitor1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			EventHandler eventos = HighlightElement_Enter;
			if (_lednSetsVisitor1 != null) {
				_lednSetsVisitor1.Enter -= eventos;
			}

			_lednSetsVisitor1 = value;
			if (_lednSetsVisitor1 != null) {
				_lednSetsVisitor1.Enter += eventos;
			}
		}
	}

	internal virtual Panel pnlSetsHome {
		get {
			return _pnlSetsHome;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_pnlSetsHome = value;
		}
	}

	internal virtual Panel pnlSetsVisitor {
		get {
			return _pnlSetsVisitor;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_pnlSetsVisitor = value;
		}
	}

	internal virtual Label lblTimeOfDay {
		get {
			return _lblTimeOfDay;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_lblTimeOfDay = value;
		}
	}

	internal virtual Label lblTeamNameVisitor2 {
		get {
			return _lblTeamNameVisitor2;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_lblTeamNameVisitor2 = value;
		}
	}

	internal virtual Label lblTeamNameHome2 {
		get {
			return _lblTeamNameHome2;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_lblTeamNameHome2 = value;
		}
	}

	internal virtual Label lblSets1 {
		get {
			return _lblSets1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_lblSets1 = value;
		}
	}

	internal virtual Label lblSets2 {
		get {
			return _lblSets2;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_lblSets2 = value;
		}
	}

	internal virtual Label lblSets3 {
		get {
			return _lblSets3;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_lblSets3 = value;
		}
	}

	internal virtual Label lblSets4 {
		get {
			return _lblSets4;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_lblSets4 = value;
		}
	}

	internal virtual Label lblSets5 {
		get {
			return _lblSets5;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_lblSets5 = value;
		}
	}

	internal virtual Label lblTitle {
		get {
			return _lblTitle;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_lblTitle = value;
		}
	}

	internal virtual Label lblTimeout {
		get {
			return _lblTimeout;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_lblTimeout = value;
		}
	}

	internal virtual HttpRemoteServer m_oRemoteServer {
		get {
			return _m_oRemoteServer;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_m_oRemoteServer = value;
		}
	}

	private ContentTokenHandler m_oContentTokenHandler {
		get {
			return _m_oContentTokenHandler;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_m_oContentTokenHandler = value;
		}
	}

	internal virtual ListHandler hScoreNormalH {
		get {
			return _hScoreNormalH;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			ListHandler.ValueChangingEventHandler eventos = hScoreNormalH_ValueChanging;
			if (_hScoreNormalH != null) {
				_hScoreNormalH.ValueChanging -= eventos;
			}

			_hScoreNormalH = value;
			if (_hScoreNormalH != null) {
				_hScoreNormalH.ValueChanging += eventos;
			}
		}
	}

	internal virtual ListHandler hScoreNormalV {
		get {
			return _hScoreNormalV;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			ListHandler.ValueChangingEventHandler eventos = hScoreNormalV_ValueChanging;
			if (_hScoreNormalV != null) {
				_hScoreNormalV.ValueChanging -= eventos;
			}

			_hScoreNormalV = value;
			if (_hScoreNormalV != null) {
				_hScoreNormalV.ValueChanging += eventos;
			}
		}
	}

	internal virtual NumberHandler hScoreTieBreakH {
		get {
			return _hScoreTieBreakH;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_hScoreTieBreakH = value;
		}
	}

	internal virtual NumberHandler hScoreTieBreakV {
		get {
			return _hScoreTieBreakV;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_hScoreTieBreakV = value;
		}
	}

	internal virtual NumberHandler hSetsHome1 {
		get {
			return _hSetsHome1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_hSetsHome1 = value;
		}
	}

	internal virtual NumberHandler hSetsHome2 {
		get {
			return _hSetsHome2;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_hSetsHome2 = value;
		}
	}

	internal virtual NumberHandler hSetsHome3 {
		get {
			return _hSetsHome3;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_hSetsHome3 = value;
		}
	}

	internal virtual NumberHandler hSetsHome4 {
		get {
			return _hSetsHome4;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_hSetsHome4 = value;
		}
	}

	internal virtual NumberHandler hSetsHome5 {
		get {
			return _hSetsHome5;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_hSetsHome5 = value;
		}
	}

	internal virtual NumberHandler hSetsVisitor1 {
		get {
			return _hSetsVisitor1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_hSetsVisitor1 = value;
		}
	}

	internal virtual NumberHandler hSetsVisitor2 {
		get {
			return _hSetsVisitor2;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_hSetsVisitor2 = value;
		}
	}

	internal virtual NumberHandler hSetsVisitor3 {
		get {
			return _hSetsVisitor3;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_hSetsVisitor3 = value;
		}
	}

	internal virtual NumberHandler hSetsVisitor4 {
		get {
			return _hSetsVisitor4;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_hSetsVisitor4 = value;
		}
	}

	internal virtual NumberHandler hSetsVisitor5 {
		get {
			return _hSetsVisitor5;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			_hSetsVisitor5 = value;
		}
	}

	internal virtual TimeHandler hMatchTime {
		get {
			return _hMatchTime;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			TimeHandler.TimeTickedEventHandler eventos = hMatchTime_TimeTicked;
			TimeHandler.TimeChangedEventHandler eventos2 = hMatchTime_TimeChanged;
			TimeHandler.RunningChangedEventHandler eventos3 = hMatchTime_RunningChanged;
			if (_hMatchTime != null) {
				_hMatchTime.TimeTicked -= eventos;
				_hMatchTime.TimeChanged -= eventos2;
				_hMatchTime.RunningChanged -= eventos3;
			}

			_hMatchTime = value;
			if (_hMatchTime != null) {
				_hMatchTime.TimeTicked += eventos;
				_hMatchTime.TimeChanged += eventos2;
				_hMatchTime.RunningChanged += eventos3;
			}
		}
	}

	internal virtual TimeHandler hTimeOutTime {
		get {
			return _hTimeOutTime;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			TimeHandler.TimeTickedEventHandler eventos = hTimeOutTime_TimeTicked;
			if (_hTimeOutTime != null) {
				_hTimeOutTime.TimeTicked -= eventos;
			}

			_hTimeOutTime = value;
			if (_hTimeOutTime != null) {
				_hTimeOutTime.TimeTicked += eventos;
			}
		}
	}

	private RemoteNumber m_oPointsHRemote {
		get {
			return _m_oPointsHRemote;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			RemoteNumber.ChangeNumberEventHandler eventos = m_oPointsHRemote_ChangeNumber;
			if (_m_oPointsHRemote != null) {
				_m_oPointsHRemote.ChangeNumber -= eventos;
			}

			_m_oPointsHRemote = value;
			if (_m_oPointsHRemote != null) {
				_m_oPointsHRemote.ChangeNumber += eventos;
			}
		}
	}

	private RemoteNumber m_oPointsVRemote {
		get {
			return _m_oPointsVRemote;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			RemoteNumber.ChangeNumberEventHandler eventos = m_oPointsVRemote_ChangeNumber;
			if (_m_oPointsVRemote != null) {
				_m_oPointsVRemote.ChangeNumber -= eventos;
			}

			_m_oPointsVRemote = value;
			if (_m_oPointsVRemote != null) {
				_m_oPointsVRemote.ChangeNumber += eventos;
			}
		}
	}

	private RemoteButton m_oTieBreakToggleRemote {
		get {
			return _m_oTieBreakToggleRemote;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set {
			RemoteButton.ClickEventHandler eventos = m_oTieBreakToggleRemote_Click;
			if (_m_oTieBreakToggleRemote != null) {
				_m_oTieBreakToggleRemote.Click -= eventos;
			}

			_m_oTieBreakToggleRemote = value;
			if (_m_oTieBreakToggleRemote != null) {
				_m_oTieBreakToggleRemote.Click += eventos;
			}
		}
	}
}
}
